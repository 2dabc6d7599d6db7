/*
 * Searches sources, listings and model items for names that begin with the text typed into
 * queryBox, and lists what it finds. OnSearchClick picks the search path from the option check
 * boxes. It scans the three sources or the listings directly, and hands model items to
 * CollectMatches through a callback. Every hit is wrapped in a ResultItem, sorted and shown in
 * resultList. Selecting a result fills detailBox and sets the two buttons: go-to moves the view
 * through appContext.cXA and closes the dialog, and pick raises PointChosen. Flags, limits and
 * other numbers all come from Module1 fetch calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary> Represents a dialog for searching sources, listings and model items by the beginning of their names. </summary>
internal class SearchForm :
	ExA {
	/// <summary>
	/// Backs StrictTypeMatch; only OnResultSelected reads it, when it decides whether a model item
	/// can be picked.
	/// </summary>
	private bool strictTypeMatch;
	private IContainer components;
	private Label titleLabel;
	/// <summary>
	/// In this class, fij is read as the selected entry; OnResultSelected treats a string there as
	/// "nothing selectable".
	/// </summary>
	private ResultList resultList;
	private ActionButton searchButton;
	private Label resultsLabel;
	private GroupControl contentGroup;
	private QueryBox queryBox;
	private Label queryLabel;
	private DetailBox2 detailBox;
	private ActionButton pickButton;
	private OptionCheckBox typeOption;
	private GroupBox optionsGroup;
	private CheckBox tertiarySourceCheck;
	private CheckBox secondarySourceCheck;
	private CheckBox primarySourceCheck;
	private OptionCheckBox sourceOption;
	private OptionCheckBox memberOption;
	private OptionCheckBox otherOption;
	private OptionCheckBox listingOption;
	private OptionCheckBox methodOption;
	private OptionCheckBox fieldOption;
	private OptionCheckBox propertyOption;
	private CheckBox kindTwoCheck;
	private CheckBox kindOneCheck;
	private ActionButton goToButton;

	/// <summary> Occurs when the user picks the selected model item. </summary>
	public event PointPickedHandler PointChosen;

	/// <summary> Gets or sets a value indicating whether only nodes of a particular type may be picked. </summary>
	public bool StrictTypeMatch
	{
		get { return strictTypeMatch; }
		set { strictTypeMatch = value; }
	}

	#region Protected variables

	// Current application context.
	private readonly AppContext appContext = AppContext.epy;
	// The sources to search in.
	private readonly PrimarySource primarySource = PrimarySource.evf;
	/// <summary>
	/// Read only at search time; a source whose z3b is null is skipped, not treated as an error.
	/// </summary>
	private readonly SecondarySource secondarySource = SecondarySource.evb;
	private readonly TertiarySource tertiarySource = TertiarySource.eve;
	// A utility interface to display the message boxes.
	private readonly MessageBoxes messageBoxes = MessageBoxes.ery;

	#endregion

	/// <summary> Initializes a new instance of the <see cref="SearchForm"/> class. </summary>
	public SearchForm() {
		// Wires every event handler used below, so nothing responds before this call.
		this.InitializeComponent();
	}

	/// <summary> Restores the method search option. </summary>
	public void RestoreMethodRadio() {
		methodOption.Checked = Module1.FetchInt<int>(3080358705u) != 0;
	}

	/// <summary>
	/// Acts only on the one key code fetched from Module1; any other key is left for normal
	/// handling.
	/// </summary>
	private void OnFormKeyDown(object sender, KeyEventArgs e) {
		if ((int)e.KeyCode != Module1.FetchAlt<int>(3627553501u)) {
			return;
		}
		wfB();
		// set the event as handled
		e.Handled = Module1.FetchExtra<int>(737947139u) != 0;
	}

	/// <summary>
	/// Resets the result view, runs one of three searches into results, then either lists the
	/// sorted hits or shows a message in the list.
	/// </summary>
	private void OnSearchClick(object sender, EventArgs e) {
		wl.TLb(searchButton, Module1.FetchInt<int>(2917825503u) != 0);
		// Lets pending UI messages run before a possibly long search blocks the UI thread.
		Application.DoEvents();
		// Both buttons are reset here; OnResultSelected sets them again once a result is chosen.
		goToButton.Enabled = Module1.FetchOther<int>(3809872187u) != 0;
		pickButton.Enabled = Module1.FetchAlt<int>(3120286570u) != 0;
		// clear the result list
		resultList.fii = Module1.FetchHidden<int>(2477434517u);
		resultList.RyA();
		detailBox.Text = string.Empty;
		// get the keyword to search
		var query = queryBox.Text.ToLower();
		var results = new List<ResultItem>();
		// Set only when a loop stops because the count reached its limit; later sources, and the
		// warning below, depend on it.
		var limitReached = Module1.FetchExtra<int>(4104903245u) != 0;

		if (sourceOption.Checked) {
			// exit if no source is chosen
			if (!primarySourceCheck.Checked && !secondarySourceCheck.Checked && !tertiarySourceCheck.Checked) {
				messageBoxes.CO(this, Module1.FetchHidden<string>(2437831466u), Module1.FetchAlt<string>(2083006761u), (MessageIcon)Module1.FetchAlt<int>(3120286570u), (MessageButtonSet)Module1.FetchHidden<int>(1143130746u), null);
				return;
			}

			// Every checked source that has data is searched in turn, until the limit is
			// reached.
			if (primarySourceCheck.Checked && primarySource.z3b != null) {
				// The count carries over between sources. A later source only adds to what earlier
				// ones found, and it is skipped entirely once limitReached is set.
				foreach (SourceMember member in primarySource.z3b) {
					if (member.euq.ToLower().StartsWith(query)) {
						results.Add(new ResultItem(member));
						// check if enough
						if (results.Count == Module1.FetchAlt<int>(4136244881u)) {
							limitReached = Module1.FetchHidden<int>(3517491254u) != 0;
							break;
						}
					}
				}
			}
			if (!limitReached && secondarySourceCheck.Checked && secondarySource.z3b != null) {
				foreach (SourceMember member in secondarySource.z3b) {
					if (member.euq.ToLower().StartsWith(query)) {
						results.Add(new ResultItem(member));
						// check if enough
						if (results.Count == Module1.FetchInt<int>(3702131524u)) {
							limitReached = Module1.FetchHidden<int>(3517491254u) != 0;
							break;
						}
					}
				}
			}
			if (!limitReached && tertiarySourceCheck.Checked && tertiarySource.z3b != null) {
				foreach (SourceMember member in tertiarySource.z3b) {
					if (member.euq.ToLower().StartsWith(query)) {
						results.Add(new ResultItem(member));
						// check if enough
						if (results.Count == Module1.FetchExtra<int>(281551348u)) {
							limitReached = Module1.FetchExtra<int>(737947139u) != 0;
							break;
						}
					}
				}
			}
		} else if (listingOption.Checked) {
			// Unlike the sources, this collection is enumerated without a null check.
			foreach (ListingItem listing in appContext.Ek.d2B.Dgc) {
				if (listing.wf.ToLower().StartsWith(query)) {
					results.Add(new ResultItem(listing));
					// check if enough
					if (results.Count == Module1.FetchInt<int>(3702131524u)) {
						limitReached = Module1.FetchInt<int>(3080358705u) != 0;
						break;
					}
				}
			}
		} else {
			// exit if no member kind is chosen
			if (memberOption.Checked && !kindOneCheck.Checked && !kindTwoCheck.Checked) {
				messageBoxes.CO(this, Module1.FetchAlt<string>(218964894u), Module1.FetchHidden<string>(921040855u), (MessageIcon)Module1.FetchAlt<int>(3120286570u), (MessageButtonSet)Module1.FetchAlt<int>(2631537476u), null);
				return;
			}

			Type targetType;
			// The first checked option decides the node type. The member option maps to MethodNode
			// because CollectMatches reads member entries from MethodNode.CaD.
			if (typeOption.Checked) {
				targetType = typeof(TypeNode);
			} else if (propertyOption.Checked) {
				targetType = typeof(PropertyNode);
			} else if (fieldOption.Checked) {
				targetType = typeof(FieldNode);
			} else if (methodOption.Checked || memberOption.Checked) {
				targetType = typeof(MethodNode);
			} else if (otherOption.Checked) {
				targetType = typeof(OtherNode);
			} else {
				// unknown option
				throw new InvalidOperationException();
			}

			List<MemberInfo> memberFilter = null;
			// Starts at a fetched value. It is narrowed only when exactly one of the two kind
			// boxes is checked; with both checked it keeps this initial value.
			var memberKind = (MemberKind)Module1.FetchAlt<int>(3769577947u);
			if (memberOption.Checked) {
				// Allocated only for member searches; CollectMatches uses it to add a member once
				// even if several methods list it.
				memberFilter = new List<MemberInfo>();
				if (kindOneCheck.Checked && !kindTwoCheck.Checked) {
					memberKind = (MemberKind)Module1.FetchAlt<int>(2631537476u);
				} else if (!kindOneCheck.Checked && kindTwoCheck.Checked) {
					memberKind = (MemberKind)Module1.FetchExtra<int>(737947139u);
				}
			}

			Cursor.Current = Cursors.WaitCursor;
			// The lambda passes the locals by ref, so CollectMatches updates results, memberFilter
			// and limitReached in place. The code below reads them as soon as xzB returns.
			appContext.Mxb.nKA.xzB(new CallbackHost.CompletionCallback(b => CollectMatches(b, targetType, query, memberKind, ref results, ref memberFilter, ref limitReached)));
			Cursor.Current = Cursors.Default;
		}

		// check if any object found
		if (results.Count > Module1.FetchExtra<int>(4104903245u)) {
			// Orders by display text through ResultItem.CompareTo.
			results.Sort();
			// check the limit
			if (limitReached) {
				// The warning is shown, but the results found up to the limit are still listed.
				messageBoxes.CO(this, Module1.FetchOther<string>(1520276685u), Module1.FetchHidden<string>(641368041u), (MessageIcon)Module1.FetchAlt<int>(3120286570u), (MessageButtonSet)Module1.FetchExtra<int>(1803021223u), null);
			}
			object[] items = results.ToArray();
			resultList.KlA(items);
			resultList.fii = Module1.FetchAlt<int>(3120286570u);
			return;
		}
		// Shown when nothing matched; OnResultSelected later sees this string and keeps both
		// buttons disabled.
		resultList.Bbb(Module1.FetchHidden<string>(4115868350u));
	}

	/// <summary>
	/// Walks model.xi and adds items whose exact runtime type equals targetType, so subclasses are
	/// not matched. It returns at once if the count is already at the limit.
	/// </summary>
	private void CollectMatches(Dec model, Type targetType, string query, MemberKind memberKind, ref List<ResultItem> results, ref List<MemberInfo> memberFilter, ref bool limitReached) {
		if (results.Count == Module1.FetchExtra<int>(281551348u)) {
			limitReached = Module1.FetchHidden<int>(3517491254u) != 0;
			return;
		}
		foreach (ModelItem item in model.xi) {
			if (item.GetType() != targetType) {
				continue;
			}
			if (memberOption.Checked) {
				// The cast holds because member mode always sets targetType to MethodNode, and the
				// type test above passed.
				var method = (MethodNode)item;
				if (method.CaD == null) {
					continue;
				}
				foreach (MemberInfo member in method.CaD) {
					if (memberFilter.Contains(member)) {
						continue;
					}
					// A member passes when either kind equals the fetched value, or when its kind
					// equals memberKind.
					if ((int)memberKind == Module1.FetchInt<int>(1664274466u) || (int)member.pEA == Module1.FetchInt<int>(1664274466u) || member.pEA == memberKind) {
						if (member.wf.ToLower().StartsWith(query)) {
							results.Add(new ResultItem(member));
							memberFilter.Add(member);
							// check if enough
							if (results.Count >= Module1.FetchHidden<int>(1643907165u)) {
								limitReached = Module1.FetchHidden<int>(3517491254u) != 0;
								// Ends the scan of this method's members only; the outer loop goes
								// on with the next item.
								break;
							}
						}
					}
				}
			} else {
				// Uses the same name text that ResultItem displays, so what matched is what the
				// user sees.
				var name = TypeNameResolver.XUA(item);
				if (name.ToLower().StartsWith(query)) {
					results.Add(new ResultItem(item));
					// check if enough
					if (results.Count >= Module1.FetchAlt<int>(4136244881u)) {
						limitReached = Module1.FetchExtra<int>(737947139u) != 0;
						return;
					}
				}
			}
		}
	}

	/// <summary>
	/// Attached to every option's CheckedChanged. The kind boxes get one pair of fetched states
	/// when memberOption is checked and another otherwise; the source boxes follow sourceOption the
	/// same way.
	/// </summary>
	private void OnOptionChanged(object sender, EventArgs e) {
		if (memberOption.Checked) {
			kindOneCheck.Enabled = Module1.FetchOther<int>(1082637973u) != 0;
			kindTwoCheck.Enabled = Module1.FetchOther<int>(1082637973u) != 0;
		} else {
			kindOneCheck.Enabled = Module1.FetchExtra<int>(4104903245u) != 0;
			kindTwoCheck.Enabled = Module1.FetchInt<int>(2917825503u) != 0;
		}
		if (sourceOption.Checked) {
			primarySourceCheck.Enabled = Module1.FetchInt<int>(3080358705u) != 0;
			secondarySourceCheck.Enabled = Module1.FetchInt<int>(3080358705u) != 0;
			tertiarySourceCheck.Enabled = Module1.FetchAlt<int>(2145637280u) != 0;
		} else {
			primarySourceCheck.Enabled = Module1.FetchInt<int>(2917825503u) != 0;
			secondarySourceCheck.Enabled = Module1.FetchHidden<int>(4145325880u) != 0;
			tertiarySourceCheck.Enabled = Module1.FetchInt<int>(2917825503u) != 0;
		}
	}

	private void OnResultSelected(object sender, EventArgs e) {
		// check if no valid item is selected
		if (resultList.fii == Module1.FetchAlt<int>(2417286585u) || resultList.fij is string) {
			goToButton.Enabled = Module1.FetchAlt<int>(3120286570u) != 0;
			pickButton.Enabled = Module1.FetchExtra<int>(4104903245u) != 0;
			return;
		}

		var text = string.Empty;
		var selected = (ResultItem)resultList.fij;
		if (selected == null) {
			return;
		}

		// Each item kind has its own formatter. Member and source results set pickButton to fixed
		// fetched states.
		switch (selected.Item) {
			case MemberInfo member:
				text = DescriptionFormatter.JwB(member);
				pickButton.Enabled = Module1.FetchInt<int>(2917825503u) != 0;
				break;
			case SourceMember source:
				text = DescriptionFormatter.pNA(source);
				pickButton.Enabled = Module1.FetchAlt<int>(3120286570u) != 0;
				break;
			case ModelItem model:
				text = DescriptionFormatter.TpA(model);
				// With StrictTypeMatch on, enabling depends on whether the model item is an
				// OtherNode; otherwise a fetched constant is used.
				pickButton.Enabled = StrictTypeMatch
					? (model is OtherNode ? 1 : 0) == Module1.FetchInt<int>(2917825503u)
					: Module1.FetchHidden<int>(4145325880u) != 0;
				break;
		}
		// show the item
		detailBox.Text = string.Format(FormatStrings.kNd, text);
		goToButton.Enabled = Module1.FetchHidden<int>(3517491254u) != 0;
	}

	private void OnGoToClick(object sender, EventArgs e) {
		var selected = (ResultItem)resultList.fij;
		if (selected == null) {
			return;
		}

		switch (selected.Item) {
			case MemberInfo member:
				// A member is shown at the point GeometryHelper.zv computes from the coordinates
				// of its two ends, jxd and gVC.
				GeometryHelper.CoordinatePair middle = GeometryHelper.zv(member.jxd.Yc, member.jxd.UE, member.gVC.Yc, member.gVC.UE);
				appContext.cXA.Asc(middle.Yc, middle.UE, Module1.FetchHidden<int>(2704593542u));
				break;
			case SourceMember source:
				appContext.cXA.Asc(source.Yc, source.UE, Module1.FetchExtra<int>(330631443u));
				break;
			case ModelItem model:
				PointF point = PointConverter.Kd(model.JE);
				// Y is passed before X, matching the Yc, UE order of the other Asc calls.
				appContext.cXA.Asc(point.Y, point.X, Module1.FetchAlt<int>(3710802224u));
				break;
		}
		// Switches the tool mode first, then closes the dialog through mX with a fetched result.
		appContext.cXA.lfD((ToolMode)Module1.FetchHidden<int>(1143130746u));
		mX((DialogResult)Module1.FetchInt<int>(3080358705u));
	}

	private void OnPickClick(object sender, EventArgs e) {
		var selected = (ResultItem)resultList.fij;
		if (selected == null) {
			return;
		}
		// The direct cast throws InvalidCastException if the selected item is not a ModelItem.
		var model = (ModelItem)selected.Item;
		// emit the item
		PointChosen?.Invoke(model);
		wl.TLb(pickButton, Module1.FetchHidden<int>(4145325880u) != 0);
	}

	private void OnQueryKeyDown(object sender, KeyEventArgs e) {
		// On the fetched key code, runs the same path as clicking searchButton.
		if ((int)e.KeyCode == Module1.FetchOther<int>(2446255080u)) {
			// press the search button
			searchButton.PerformClick();
		}
	}

	/// <summary> Overridden. Releases the unmanaged resources used by this dialog and optionally releases the managed resources. </summary>
	/// <param name="disposing"> (i) <see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources. </param>
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Layout is suspended while the controls are built and resumed at the end, so positions apply
	/// together. Buttons, the list, the query box and every option box get their handlers here.
	/// </summary>
	private void InitializeComponent() {
		titleLabel = new Label();
		resultList = new ResultList();
		searchButton = new ActionButton();
		resultsLabel = new Label();
		contentGroup = new GroupControl();
		detailBox = new DetailBox2();
		goToButton = new ActionButton();
		optionsGroup = new GroupBox();
		kindTwoCheck = new CheckBox();
		kindOneCheck = new CheckBox();
		tertiarySourceCheck = new CheckBox();
		otherOption = new OptionCheckBox();
		secondarySourceCheck = new CheckBox();
		primarySourceCheck = new CheckBox();
		sourceOption = new OptionCheckBox();
		memberOption = new OptionCheckBox();
		listingOption = new OptionCheckBox();
		methodOption = new OptionCheckBox();
		fieldOption = new OptionCheckBox();
		propertyOption = new OptionCheckBox();
		typeOption = new OptionCheckBox();
		pickButton = new ActionButton();
		queryBox = new QueryBox();
		queryLabel = new Label();
		contentGroup.SuspendLayout();
		optionsGroup.SuspendLayout();
		SuspendLayout();
		titleLabel.Location = new System.Drawing.Point(Module1.FetchHidden<int>(4145325880u), Module1.FetchHidden<int>(1963597733u));
		titleLabel.Name = Module1.FetchAlt<string>(1838632214u);
		titleLabel.Size = new System.Drawing.Size(Module1.FetchAlt<int>(3837110591u), Module1.FetchHidden<int>(3812800679u));
		titleLabel.TabIndex = Module1.FetchHidden<int>(3623083162u);
		titleLabel.Text = Module1.FetchInt<string>(287981786u);
		titleLabel.TextAlign = (ContentAlignment)Module1.FetchInt<int>(1775615196u);
		resultList.CT = Module1.FetchOther<int>(1082637973u) != 0;
		resultList.Location = new System.Drawing.Point(Module1.FetchExtra<int>(4104903245u), Module1.FetchExtra<int>(595210934u));
		resultList.Name = Module1.FetchExtra<string>(2907574091u);
		resultList.Size = new System.Drawing.Size(Module1.FetchAlt<int>(762685861u), Module1.FetchExtra<int>(942731007u));
		resultList.TabIndex = Module1.FetchInt<int>(525049421u);
		resultList.fil += new EventHandler(this.OnResultSelected);
		searchButton.FlatStyle = (FlatStyle)Module1.FetchHidden<int>(4145325880u);
		searchButton.Location = new System.Drawing.Point(Module1.FetchHidden<int>(2356770328u), Module1.FetchOther<int>(459084612u));
		searchButton.Name = Module1.FetchInt<string>(2406883936u);
		searchButton.Size = new System.Drawing.Size(Module1.FetchExtra<int>(2834686535u), Module1.FetchOther<int>(487098202u));
		searchButton.TabIndex = Module1.FetchInt<int>(3080358705u);
		searchButton.Text = Module1.FetchOther<string>(2126130687u);
		searchButton.UseVisualStyleBackColor = Module1.FetchInt<int>(3080358705u) != 0;
		searchButton.Click += new EventHandler(this.OnSearchClick);
		resultsLabel.Location = new System.Drawing.Point(Module1.FetchAlt<int>(3120286570u), Module1.FetchAlt<int>(2750770738u));
		resultsLabel.Name = Module1.FetchAlt<string>(629579520u);
		resultsLabel.Size = new System.Drawing.Size(Module1.FetchExtra<int>(1728550664u), Module1.FetchHidden<int>(3812800679u));
		resultsLabel.TabIndex = Module1.FetchOther<int>(348176945u);
		resultsLabel.Text = Module1.FetchHidden<string>(1126507849u);
		resultsLabel.TextAlign = (ContentAlignment)Module1.FetchInt<int>(1775615196u);
		contentGroup.AutoSize = Module1.FetchOther<int>(1082637973u) != 0;
		contentGroup.AutoSizeMode = (AutoSizeMode)Module1.FetchHidden<int>(4145325880u);
		contentGroup.Controls.Add(detailBox);
		contentGroup.Controls.Add(goToButton);
		contentGroup.Controls.Add(optionsGroup);
		contentGroup.Controls.Add(pickButton);
		contentGroup.Controls.Add(queryBox);
		contentGroup.Controls.Add(queryLabel);
		contentGroup.Controls.Add(resultsLabel);
		contentGroup.Controls.Add(searchButton);
		contentGroup.Controls.Add(resultList);
		contentGroup.Controls.Add(titleLabel);
		contentGroup.Location = new System.Drawing.Point(Module1.FetchHidden<int>(1963597733u), Module1.FetchHidden<int>(2293208090u));
		contentGroup.Margin = new System.Windows.Forms.Padding(Module1.FetchHidden<int>(3287755983u), Module1.FetchExtra<int>(3418778302u), Module1.FetchAlt<int>(2634386374u), Module1.FetchOther<int>(2888994543u));
		contentGroup.Name = Module1.FetchOther<string>(879023965u);
		contentGroup.Size = new System.Drawing.Size(Module1.FetchInt<int>(571668574u), Module1.FetchAlt<int>(1253185578u));
		contentGroup.TabIndex = Module1.FetchInt<int>(3921827722u);
		detailBox.PBA = (BorderStyle)Module1.FetchHidden<int>(3517491254u);
		detailBox.Location = new System.Drawing.Point(Module1.FetchExtra<int>(4104903245u), Module1.FetchExtra<int>(2560833083u));
		detailBox.Name = Module1.FetchOther<string>(4020092847u);
		detailBox.Size = new System.Drawing.Size(Module1.FetchOther<int>(3219929128u), Module1.FetchInt<int>(2893663966u));
		detailBox.TabIndex = Module1.FetchOther<int>(283873432u);
		goToButton.Enabled = Module1.FetchInt<int>(2917825503u) != 0;
		goToButton.FlatStyle = (FlatStyle)Module1.FetchAlt<int>(3120286570u);
		goToButton.Location = new System.Drawing.Point(Module1.FetchInt<int>(1982484310u), Module1.FetchExtra<int>(1486119745u));
		goToButton.Name = Module1.FetchExtra<string>(1361969405u);
		goToButton.Size = new System.Drawing.Size(Module1.FetchAlt<int>(3796852705u), Module1.FetchOther<int>(487098202u));
		goToButton.TabIndex = Module1.FetchAlt<int>(3769577947u);
		goToButton.Text = Module1.FetchHidden<string>(2400728556u);
		goToButton.UseVisualStyleBackColor = Module1.FetchExtra<int>(737947139u) != 0;
		goToButton.Click += new EventHandler(this.OnGoToClick);
		optionsGroup.Controls.Add(kindTwoCheck);
		optionsGroup.Controls.Add(kindOneCheck);
		optionsGroup.Controls.Add(tertiarySourceCheck);
		optionsGroup.Controls.Add(otherOption);
		optionsGroup.Controls.Add(secondarySourceCheck);
		optionsGroup.Controls.Add(primarySourceCheck);
		optionsGroup.Controls.Add(sourceOption);
		optionsGroup.Controls.Add(memberOption);
		optionsGroup.Controls.Add(listingOption);
		optionsGroup.Controls.Add(methodOption);
		optionsGroup.Controls.Add(fieldOption);
		optionsGroup.Controls.Add(propertyOption);
		optionsGroup.Controls.Add(typeOption);
		optionsGroup.FlatStyle = (FlatStyle)Module1.FetchExtra<int>(4104903245u);
		optionsGroup.Location = new System.Drawing.Point(Module1.FetchExtra<int>(3612939599u), Module1.FetchInt<int>(2645444202u));
		optionsGroup.bf = Module1.FetchOther<string>(3233424947u);
		optionsGroup.Name = Module1.FetchHidden<string>(3119693736u);
		optionsGroup.Size = new System.Drawing.Size(Module1.FetchInt<int>(3326922261u), Module1.FetchHidden<int>(2647876786u));
		optionsGroup.TabIndex = Module1.FetchAlt<int>(3478406810u);
		optionsGroup.TabStop = Module1.FetchInt<int>(2917825503u) != 0;
		optionsGroup.Text = Module1.FetchOther<string>(1362764864u);
		kindTwoCheck.Checked = Module1.FetchHidden<int>(3517491254u) != 0;
		kindTwoCheck.CheckState = (CheckState)Module1.FetchHidden<int>(3517491254u);
		kindTwoCheck.Enabled = Module1.FetchOther<int>(3809872187u) != 0;
		kindTwoCheck.Location = new System.Drawing.Point(Module1.FetchAlt<int>(447835492u), Module1.FetchAlt<int>(2649261545u));
		kindTwoCheck.Name = Module1.FetchAlt<string>(223238241u);
		kindTwoCheck.Size = new System.Drawing.Size(Module1.FetchExtra<int>(3521170236u), Module1.FetchHidden<int>(2361697088u));
		kindTwoCheck.TabIndex = Module1.FetchAlt<int>(1335803620u);
		kindTwoCheck.Text = Module1.FetchOther<string>(3400371806u);
		kindTwoCheck.UseVisualStyleBackColor = Module1.FetchHidden<int>(3517491254u) != 0;
		kindOneCheck.Checked = Module1.FetchInt<int>(3080358705u) != 0;
		kindOneCheck.CheckState = (CheckState)Module1.FetchAlt<int>(2145637280u);
		kindOneCheck.Enabled = Module1.FetchAlt<int>(3120286570u) != 0;
		kindOneCheck.Location = new System.Drawing.Point(Module1.FetchExtra<int>(3350246855u), Module1.FetchInt<int>(3268430211u));
		kindOneCheck.Name = Module1.FetchHidden<string>(1561710114u);
		kindOneCheck.Size = new System.Drawing.Size(Module1.FetchAlt<int>(3766729049u), Module1.FetchInt<int>(2969017975u));
		kindOneCheck.TabIndex = Module1.FetchAlt<int>(1023265748u);
		kindOneCheck.Text = Module1.FetchInt<string>(2531917348u);
		kindOneCheck.UseVisualStyleBackColor = Module1.FetchInt<int>(3080358705u) != 0;
		tertiarySourceCheck.Checked = Module1.FetchInt<int>(3080358705u) != 0;
		tertiarySourceCheck.CheckState = (CheckState)Module1.FetchAlt<int>(2145637280u);
		tertiarySourceCheck.Enabled = Module1.FetchExtra<int>(4104903245u) != 0;
		tertiarySourceCheck.Location = new System.Drawing.Point(Module1.FetchAlt<int>(2603258723u), Module1.FetchExtra<int>(174389533u));
		tertiarySourceCheck.Name = Module1.FetchExtra<string>(1258766998u);
		tertiarySourceCheck.Size = new System.Drawing.Size(Module1.FetchExtra<int>(3521170236u), Module1.FetchInt<int>(2969017975u));
		tertiarySourceCheck.TabIndex = Module1.FetchHidden<int>(1723829807u);
		tertiarySourceCheck.Text = Module1.FetchInt<string>(3847879446u);
		tertiarySourceCheck.UseVisualStyleBackColor = Module1.FetchHidden<int>(3517491254u) != 0;
		otherOption.Location = new System.Drawing.Point(Module1.FetchOther<int>(459084612u), Module1.FetchOther<int>(327299001u));
		otherOption.Name = Module1.FetchHidden<string>(3028563182u);
		otherOption.Size = new System.Drawing.Size(Module1.FetchOther<int>(1387858360u), Module1.FetchExtra<int>(84872210u));
		otherOption.TabIndex = Module1.FetchAlt<int>(3118862121u);
		otherOption.Text = Module1.FetchAlt<string>(1929028655u);
		otherOption.UseVisualStyleBackColor = Module1.FetchAlt<int>(2145637280u) != 0;
		otherOption.CheckedChanged += new EventHandler(this.OnOptionChanged);
		secondarySourceCheck.Checked = Module1.FetchHidden<int>(3517491254u) != 0;
		secondarySourceCheck.CheckState = (CheckState)Module1.FetchHidden<int>(3517491254u);
		secondarySourceCheck.Enabled = Module1.FetchExtra<int>(4104903245u) != 0;
		secondarySourceCheck.Location = new System.Drawing.Point(Module1.FetchOther<int>(487098202u), Module1.FetchExtra<int>(3204992809u));
		secondarySourceCheck.Name = Module1.FetchHidden<string>(2611912372u);
		secondarySourceCheck.Size = new System.Drawing.Size(Module1.FetchOther<int>(1846003796u), Module1.FetchOther<int>(3996288803u));
		secondarySourceCheck.TabIndex = Module1.FetchInt<int>(1775615196u);
		secondarySourceCheck.Text = Module1.FetchInt<string>(1781662399u);
		secondarySourceCheck.UseVisualStyleBackColor = Module1.FetchAlt<int>(2145637280u) != 0;
		primarySourceCheck.Checked = Module1.FetchAlt<int>(2145637280u) != 0;
		primarySourceCheck.CheckState = (CheckState)Module1.FetchInt<int>(3080358705u);
		primarySourceCheck.Enabled = Module1.FetchHidden<int>(4145325880u) != 0;
		primarySourceCheck.Location = new System.Drawing.Point(Module1.FetchExtra<int>(3238939718u), Module1.FetchOther<int>(2354579700u));
		primarySourceCheck.Name = Module1.FetchAlt<string>(3706947428u);
		primarySourceCheck.Size = new System.Drawing.Size(Module1.FetchExtra<int>(3521170236u), Module1.FetchExtra<int>(635555205u));
		primarySourceCheck.TabIndex = Module1.FetchHidden<int>(3113675077u);
		primarySourceCheck.Text = Module1.FetchInt<string>(3086405908u);
		primarySourceCheck.UseVisualStyleBackColor = Module1.FetchInt<int>(3080358705u) != 0;
		sourceOption.Location = new System.Drawing.Point(Module1.FetchHidden<int>(1963597733u), Module1.FetchInt<int>(2113672261u));
		sourceOption.Name = Module1.FetchAlt<string>(4111864258u);
		sourceOption.Size = new System.Drawing.Size(Module1.FetchOther<int>(1387858360u), Module1.FetchOther<int>(1385564974u));
		sourceOption.TabIndex = Module1.FetchHidden<int>(2467288996u);
		sourceOption.Text = Module1.FetchHidden<string>(778346037u);
		sourceOption.UseVisualStyleBackColor = Module1.FetchInt<int>(3080358705u) != 0;
		sourceOption.CheckedChanged += new EventHandler(this.OnOptionChanged);
		memberOption.Location = new System.Drawing.Point(Module1.FetchInt<int>(1775615196u), Module1.FetchOther<int>(3144045956u));
		memberOption.Name = Module1.FetchInt<string>(2024654536u);
		memberOption.Size = new System.Drawing.Size(Module1.FetchHidden<int>(3676161281u), Module1.FetchInt<int>(4168391278u));
		memberOption.TabIndex = Module1.FetchAlt<int>(4092086962u);
		memberOption.Text = Module1.FetchAlt<string>(3201246366u);
		memberOption.UseVisualStyleBackColor = Module1.FetchInt<int>(3080358705u) != 0;
		memberOption.CheckedChanged += new EventHandler(this.OnOptionChanged);
		listingOption.Location = new System.Drawing.Point(Module1.FetchHidden<int>(1963597733u), Module1.FetchExtra<int>(213112858u));
		listingOption.Name = Module1.FetchExtra<string>(1499842772u);
		listingOption.Size = new System.Drawing.Size(Module1.FetchHidden<int>(3676161281u), Module1.FetchHidden<int>(670825571u));
		listingOption.TabIndex = Module1.FetchExtra<int>(1012883400u);
		listingOption.Text = Module1.FetchOther<string>(1943409638u);
		listingOption.UseVisualStyleBackColor = Module1.FetchExtra<int>(737947139u) != 0;
		listingOption.CheckedChanged += new EventHandler(this.OnOptionChanged);
		methodOption.Location = new System.Drawing.Point(Module1.FetchHidden<int>(1963597733u), Module1.FetchAlt<int>(138146518u));
		methodOption.Name = Module1.FetchOther<string>(1176348248u);
		methodOption.Size = new System.Drawing.Size(Module1.FetchExtra<int>(1988174360u), Module1.FetchExtra<int>(84872210u));
		methodOption.TabIndex = Module1.FetchAlt<int>(2796353106u);
		methodOption.Text = Module1.FetchAlt<string>(1648107695u);
		methodOption.UseVisualStyleBackColor = Module1.FetchOther<int>(1082637973u) != 0;
		methodOption.CheckedChanged += new EventHandler(this.OnOptionChanged);
		fieldOption.Location = new System.Drawing.Point(Module1.FetchAlt<int>(119628681u), Module1.FetchExtra<int>(595210934u));
		fieldOption.Name = Module1.FetchAlt<string>(221813792u);
		fieldOption.Size = new System.Drawing.Size(Module1.FetchAlt<int>(2140570165u), Module1.FetchAlt<int>(608377775u));
		fieldOption.TabIndex = Module1.FetchExtra<int>(1184617254u);
		fieldOption.Text = Module1.FetchOther<string>(3203765700u);
		fieldOption.UseVisualStyleBackColor = Module1.FetchAlt<int>(2145637280u) != 0;
		fieldOption.CheckedChanged += new EventHandler(this.OnOptionChanged);
		propertyOption.Location = new System.Drawing.Point(Module1.FetchInt<int>(1775615196u), Module1.FetchExtra<int>(2169813269u));
		propertyOption.Name = Module1.FetchAlt<string>(707713988u);
		propertyOption.Size = new System.Drawing.Size(Module1.FetchInt<int>(2532447264u), Module1.FetchExtra<int>(84872210u));
		propertyOption.TabIndex = Module1.FetchOther<int>(2288743259u);
		propertyOption.Text = Module1.FetchAlt<string>(1129093525u);
		propertyOption.UseVisualStyleBackColor = Module1.FetchInt<int>(3080358705u) != 0;
		propertyOption.CheckedChanged += new EventHandler(this.OnOptionChanged);
		typeOption.Checked = Module1.FetchHidden<int>(3517491254u) != 0;
		typeOption.Location = new System.Drawing.Point(Module1.FetchExtra<int>(2077957484u), Module1.FetchAlt<int>(608377775u));
		typeOption.Name = Module1.FetchHidden<string>(2785993278u);
		typeOption.Size = new System.Drawing.Size(Module1.FetchHidden<int>(3676161281u), Module1.FetchOther<int>(1385564974u));
		typeOption.TabIndex = Module1.FetchHidden<int>(2224719092u);
		typeOption.TabStop = Module1.FetchOther<int>(1082637973u) != 0;
		typeOption.Text = Module1.FetchAlt<string>(1960855794u);
		typeOption.UseVisualStyleBackColor = Module1.FetchInt<int>(3080358705u) != 0;
		typeOption.CheckedChanged += new EventHandler(this.OnOptionChanged);
		pickButton.Enabled = Module1.FetchInt<int>(2917825503u) != 0;
		pickButton.FlatStyle = (FlatStyle)Module1.FetchExtra<int>(4104903245u);
		pickButton.Location = new System.Drawing.Point(Module1.FetchInt<int>(1239971957u), Module1.FetchExtra<int>(1486119745u));
		pickButton.Name = Module1.FetchInt<string>(2677772606u);
		pickButton.Size = new System.Drawing.Size(Module1.FetchOther<int>(1443885540u), Module1.FetchAlt<int>(2603258723u));
		pickButton.TabIndex = Module1.FetchHidden<int>(1858005825u);
		pickButton.Text = Module1.FetchHidden<string>(1772893930u);
		pickButton.UseVisualStyleBackColor = Module1.FetchInt<int>(3080358705u) != 0;
		pickButton.Click += new EventHandler(this.OnPickClick);
		queryBox.Location = new System.Drawing.Point(Module1.FetchHidden<int>(1838843443u), Module1.FetchHidden<int>(1963597733u));
		queryBox.Name = Module1.FetchInt<string>(2241365472u);
		queryBox.Padding = new System.Windows.Forms.Padding(Module1.FetchInt<int>(3080358705u));
		queryBox.Size = new System.Drawing.Size(Module1.FetchHidden<int>(1024319010u), Module1.FetchAlt<int>(2675695395u));
		queryBox.TabIndex = Module1.FetchInt<int>(2917825503u);
		queryBox.KeyDown += new KeyEventHandler(this.OnQueryKeyDown);
		queryLabel.Location = new System.Drawing.Point(Module1.FetchInt<int>(2917825503u), Module1.FetchOther<int>(749154514u));
		queryLabel.Name = Module1.FetchOther<string>(97958783u);
		queryLabel.Size = new System.Drawing.Size(Module1.FetchAlt<int>(1734812427u), Module1.FetchOther<int>(1262560666u));
		queryLabel.TabIndex = Module1.FetchHidden<int>(1013270561u);
		queryLabel.Text = Module1.FetchExtra<string>(1465982285u);
		queryLabel.TextAlign = (ContentAlignment)Module1.FetchOther<int>(459084612u);
		this.AutoScaleMode = (AutoScaleMode)Module1.FetchAlt<int>(3120286570u);
		this.AutoSize = Module1.FetchExtra<int>(737947139u) != 0;
		this.AutoSizeMode = (AutoSizeMode)Module1.FetchInt<int>(2917825503u);
		this.Controls.Add(contentGroup);
		this.fbv = Module1.FetchExtra<int>(737947139u) != 0;
		this.bf = Module1.FetchHidden<string>(530059311u);
		this.Name = Module1.FetchOther<string>(3215725588u);
		this.Size = new System.Drawing.Size(Module1.FetchHidden<int>(730682903u), Module1.FetchOther<int>(1790095351u));
		this.Text = Module1.FetchOther<string>(721512144u);
		this.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
		contentGroup.ResumeLayout(Module1.FetchInt<int>(2917825503u) != 0);
		optionsGroup.ResumeLayout(Module1.FetchAlt<int>(3120286570u) != 0);
		this.ResumeLayout(Module1.FetchHidden<int>(4145325880u) != 0);
		this.PerformLayout();
	}
	#endregion

	/// <summary> Wraps a found item for the result list. </summary>
	private class ResultItem : IComparable {
		/// <summary>
		/// Holds a MemberInfo, SourceMember or ModelItem; any other object displays as an empty
		/// string.
		/// </summary>
		private readonly object item;
		public ResultItem(object item) {
			this.item = item;
		}
		public object Item
		{
			get { return item; }
		}
		/// <summary>
		/// Returns the same name each search matched against, so the sorted order follows the
		/// displayed text.
		/// </summary>
		public string ToString2() {
			switch (Item) {
				case MemberInfo member:
					return member.wf;
				case SourceMember source:
					return source.euq;
				case ModelItem model:
					return TypeNameResolver.XUA(model);
				default:
					return string.Empty;
			}
		}
		public override string ToString() {
			return ToString2();
		}
		public int CompareTo(object obj) {
			// Compares display strings with a fetched StringComparison; a null obj throws
			// NullReferenceException.
			return string.Compare(ToString(), obj.ToString(), (StringComparison)Module1.FetchAlt<int>(3120286570u));
		}
	}

	/// <summary> A delegate to process the picked model item. </summary>
	public delegate void PointPickedHandler(ModelItem point);
}
