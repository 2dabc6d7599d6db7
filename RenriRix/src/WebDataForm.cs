/*
 * A popup that loads a page into an embedded WebBrowser and processes each completed document. A
 * marker in the body HTML decides what happens. On one kind of page, form elements are filled from
 * exportOptions and appContext values. On another, ScrapedText is built from regex matches and
 * DataPoints from pairs of parsed numbers, and the text is shown with the apply button enabled.
 * Callers read ScrapedText and DataPoints after the dialog is dismissed with the apply result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NLog;

internal class WebDataForm : PopupDialogBase
{
	private string scrapedText;

	/// <summary>
	/// This holds null until the second kind of page is parsed; each parse replaces it with a new
	/// list.
	/// </summary>
	private List<ParseUtil.DataPoint> dataPoints;

	private IContainer components;

	private Panel contentPanel;

	private WebBrowser browser;

	private InputBox resultBox;

	private ActionButton applyButton;

	private ColoredLabel resultLabel;

	public string ScrapedText
	{
		get
		{
			return scrapedText;
		}
		set
		{
			scrapedText = value;
		}
	}

	public List<ParseUtil.DataPoint> DataPoints
	{
		get
		{
			return dataPoints;
		}
		set
		{
			dataPoints = value;
		}
	}

	private ExportOptions exportOptions = ExportOptions.mg;

	private ThemeSettings themeSettings = ThemeSettings.mg;

	private ColorOptions colorOptions = ColorOptions.mg;

	private DisplayOptions displayOptions = DisplayOptions.mg;

	private AppContext appContext = AppContext.mg;

	private Logger logger = LogManager.GetLogger(Module.aal<string>(94095279u));

	public WebDataForm()
	{
		InitializeComponent();
	}

	private void HandleLoad(object sender, EventArgs e)
	{
		if (DesignMode)
		{
			return;
		}
		// Navigation happens only at runtime, so the designer does not load the page.
		browser.Navigate(Module.aal<string>(4223574584u));
	}

	private void HandleProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
	{
		// The wait cursor set here is reset to Default at the end of HandleDocumentCompleted.
		if (e.CurrentProgress < e.MaximumProgress)
		{
			Cursor.Current = Cursors.WaitCursor;
		}
	}

	private void HandleDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
	{
		// The result controls and the apply button are reset from Module values on every completed
		// document before either branch runs.
		resultLabel.Enabled = (Module.aap<int>(3446130816u) != 0);
		resultBox.Enabled = (Module.aao<int>(2642779100u) != 0);
		if (!string.IsNullOrEmpty(ScrapedText))
		{
			resultBox.Text = string.Empty;
		}
		applyButton.Enabled = (Module.aao<int>(2642779100u) != 0);
		try
		{
			if (browser.Document.Body.OuterHtml.Contains(Module.aal<string>(1800700169u)))
			{
				HtmlElementCollection elementsByTagName = browser.Document.GetElementsByTagName(Module.aam<string>(3999068281u));
				foreach (HtmlElement item in elementsByTagName)
				{
					// An attribute is copied from an exportOptions value only when that value is
					// non-null and the element's attribute matches the Module string.
					if (exportOptions.U7.DFD != null && item.GetAttribute(Module.aal<string>(481956146u)) == Module.aan<string>(876738445u))
					{
						item.SetAttribute(Module.aal<string>(565377279u), exportOptions.U7.DFD.Dk);
					}
					if (exportOptions.U7.enj != null && item.GetAttribute(Module.aan<string>(214754792u)) == Module.aap<string>(3621516935u))
					{
						item.SetAttribute(Module.aap<string>(4168387594u), exportOptions.U7.enj.Dk);
					}
					if (item.GetAttribute(Module.aao<string>(3183153409u)) == Module.aan<string>(131734162u) || item.GetAttribute(Module.aao<string>(3183153409u)) == Module.aam<string>(3643188644u))
					{
						if (exportOptions.du)
						{
							item.SetAttribute(Module.aam<string>(4035286499u), Module.aal<string>(594040098u));
						}
						else
						{
							item.SetAttribute(Module.aap<string>(913116431u), string.Empty);
						}
					}
				}
				HtmlElementCollection elementsByTagName2 = browser.Document.GetElementsByTagName(Module.aap<string>(3539379356u));
				foreach (HtmlElement item2 in elementsByTagName2)
				{
					if (item2.GetAttribute(Module.aap<string>(2976733855u)) == Module.aam<string>(3533747701u))
					{
						// exportOptions.LAA chooses one of three attribute values; any value
						// matching neither Module constant takes the last branch.
						if ((int)exportOptions.LAA == Module.aam<int>(3204878840u))
						{
							item2.SetAttribute(Module.aan<string>(454705359u), Module.aap<string>(1732503543u));
						}
						else if ((int)exportOptions.LAA == Module.aap<int>(2899260157u))
						{
							item2.SetAttribute(Module.aal<string>(565377279u), Module.aap<string>(1952650890u));
						}
						else
						{
							item2.SetAttribute(Module.aao<string>(2419150082u), Module.aal<string>(1837127569u));
						}
					}
					if (item2.GetAttribute(Module.aan<string>(214754792u)) == Module.aam<string>(2029131307u))
					{
						// The appContext value is formatted with a Module format string before it
						// is written into the element.
						string value = appContext.eke.dUb.ToString(Module.aao<string>(1539927140u));
						item2.SetAttribute(Module.aan<string>(454705359u), value);
					}
				}
			}
			else if (browser.Document.Body.OuterHtml.Contains(Module.aan<string>(3507998850u)))
			{
				// The HTML is cut down in three steps: from the first marker to the end, then from
				// the second marker, then up to the third marker. If a marker is missing, IndexOf
				// gives -1, Substring throws, and the catch below logs the failure.
				string text = browser.Document.Body.OuterHtml.Substring(browser.Document.Body.OuterHtml.IndexOf(Module.aao<string>(1054985443u)));
				string text2 = text.Substring(text.IndexOf(Module.aal<string>(131072642u)));
				text2 = text2.Substring(Module.aam<int>(2420683130u), text2.IndexOf(Module.aam<string>(22976115u)));
				text2 = text2.Replace(Module.aap<string>(366245772u), Module.aao<string>(926487138u));
				string pattern = Module.aam<string>(1545701618u);
				ScrapedText = string.Empty;
				MatchCollection matchCollection = Regex.Matches(text2, pattern, (RegexOptions)Module.aan<int>(3671283147u));
				for (int i = Module.aal<int>(1965346585u); i < matchCollection.Count; i += Module.aal<int>(1984455131u))
				{
					// The first group is appended only for matches strictly between the two Module
					// bounds, while the second group is appended for every match.
					if (i > Module.aao<int>(1871789270u) && i < matchCollection.Count - Module.aan<int>(3671283147u))
					{
						ScrapedText = ScrapedText + matchCollection[i].Groups[Module.aal<int>(1984455131u)].Value + Module.aam<string>(4011514364u);
					}
					ScrapedText = ScrapedText + matchCollection[i].Groups[Module.aao<int>(3260612267u)] + Module.aao<string>(3543912418u);
				}
				// The array holds only '\0' entries, so trailing '\0' characters are trimmed. If
				// its length is zero, trailing white space is trimmed instead.
				ScrapedText = ScrapedText.TrimEnd(new char[Module.aam<int>(2420683130u)]);
				// The start of the coordinate block is located in a lower-cased copy, and that
				// index plus a Module offset is then applied to the original text.
				string text3 = text.Substring(text.ToLower().IndexOf(Module.aam<string>(934721877u)) + Module.aap<int>(1066280628u));
				text3 = text3.Substring(Module.aal<int>(1965346585u), text3.ToLower().IndexOf(Module.aap<string>(3567471750u)));
				text3 = text3.Replace(Module.aap<string>(3208446926u), Module.aam<string>(2063593482u));
				DataPoints = new List<ParseUtil.DataPoint>();
				string[] array = text3.Split(new char[] { (char)Module.aam<int>(186198353u) });
				for (int j = Module.aal<int>(3210223748u); j < array.Length - Module.aam<int>(806625793u); j += Module.aan<int>(3671283147u))
				{
					string[] array2 = array[j].Split(new char[] { (char)Module.aam<int>(4098515493u) }, (StringSplitOptions)Module.aal<int>(1984455131u));
					// The field index starts at a Module value and moves up by one when the row
					// has at least a Module count of parts. The field at the index is read as
					// latitude and a later field as longitude, both parsed by ParseUtil.DeD with
					// appContext.fkB.pMB.
					int num = Module.aap<int>(3145672894u);
					if (array2.Length >= Module.aan<int>(2205700034u))
					{
						num += Module.aan<int>(3671283147u);
					}
					double latitude_ = ParseUtil.DeD(array2[num], appContext.fkB.pMB);
					double longitude_ = ParseUtil.DeD(array2[num + Module.aam<int>(3204878840u)], appContext.fkB.pMB);
					DataPoints.Add(new ParseUtil.DataPoint(latitude_, longitude_));
				}
				// The result controls are enabled only when at least one match produced text.
				if (!string.IsNullOrEmpty(ScrapedText))
				{
					resultLabel.Enabled = (Module.aao<int>(1871789270u) != 0);
					resultBox.Enabled = (Module.aao<int>(1871789270u) != 0);
					resultBox.Text = ScrapedText;
					applyButton.Enabled = (Module.aal<int>(1984455131u) != 0);
				}
			}
		}
		catch (Exception ex)
		{
			// A failure is logged at Debug level, and the controls keep the state set at the top
			// of the method.
			logger.Debug(ex, Module.aam<string>(2721995183u));
		}
		Cursor.Current = Cursors.Default;
	}

	private void HandleApplyClick(object sender, EventArgs e)
	{
		CloseWith((DialogResult)Module.aal<int>(1984455131u));
	}

	/// <summary>
	/// The browser has its own key check, so the matching key also closes the dialog while the
	/// browser has focus.
	/// </summary>
	private void HandleBrowserPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
	{
		if ((int)e.KeyCode == Module.aam<int>(3047413113u))
		{
			CloseAsCancel();
		}
	}

	/// <summary>
	/// With HandleKeys set, the base ProcessKeyPreview replays key messages from child controls as
	/// this event.
	/// </summary>
	private void HandleKeyDown(object sender, KeyEventArgs e)
	{
		if ((int)e.KeyCode == Module.aap<int>(1567942069u))
		{
			CloseAsCancel();
			e.Handled = (Module.aap<int>(2023839182u) != 0);
		}
	}

	private void HandleNavigating(object sender, WebBrowserNavigatingEventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		// DoEvents lets pending messages run so that the wait cursor shows while navigation
		// starts.
		Application.DoEvents();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		contentPanel = new Panel();
		resultLabel = new ColoredLabel();
		resultBox = new InputBox();
		applyButton = new ActionButton();
		browser = new WebBrowser();
		contentPanel.SuspendLayout();
		SuspendLayout();
		contentPanel.Controls.Add(resultLabel);
		contentPanel.Controls.Add(resultBox);
		contentPanel.Controls.Add(applyButton);
		contentPanel.Controls.Add(browser);
		contentPanel.Location = new Point(Module.aap<int>(1148418207u), Module.aao<int>(2949092426u));
		contentPanel.Name = Module.aam<string>(2375563245u);
		contentPanel.Size = new Size(Module.aam<int>(3110389619u), Module.aam<int>(1733323277u));
		contentPanel.TabIndex = Module.aan<int>(3671283147u);
		resultLabel.BackColor = Color.Black;
		resultLabel.Enabled = (Module.aao<int>(2642779100u) != 0);
		resultLabel.Font = new Font(Module.aal<string>(3204332723u), Module.aan<float>(3812451490u), (FontStyle)Module.aal<int>(1965346585u), (GraphicsUnit)Module.aap<int>(3145672894u), (byte)Module.aal<int>(1965346585u));
		resultLabel.ForeColor = Color.White;
		resultLabel.Location = new Point(Module.aam<int>(2420683130u), Module.aao<int>(3614287386u));
		resultLabel.Name = Module.aap<string>(312200587u);
		resultLabel.Size = new Size(Module.aal<int>(2307220443u), Module.aal<int>(515918762u));
		resultLabel.TabIndex = Module.aap<int>(2404295080u);
		resultLabel.Text = Module.aan<string>(4128155714u);
		resultLabel.TextAlign = (ContentAlignment)Module.aao<int>(482966273u);
		resultBox.BackColor = Color.White;
		resultBox.Enabled = (Module.aam<int>(2420683130u) != 0);
		resultBox.ForeColor = Color.White;
		resultBox.Location = new Point(Module.aap<int>(3446130816u), Module.aap<int>(534942300u));
		resultBox.jZb = (Module.aap<int>(2023839182u) != 0);
		resultBox.Name = Module.aap<string>(558613324u);
		resultBox.Padding = new Padding(Module.aap<int>(2023839182u));
		resultBox.vJB = (char)Module.aan<int>(717051545u);
		resultBox.sC = (Module.aal<int>(1984455131u) != 0);
		resultBox.Size = new Size(Module.aal<int>(2307220443u), Module.aao<int>(1491210517u));
		resultBox.TabIndex = Module.aao<int>(1871789270u);
		resultBox.Text = Module.aao<string>(1567604446u);
		resultBox.hd = (Module.aam<int>(2420683130u) != 0);
		applyButton.Enabled = (Module.aap<int>(3446130816u) != 0);
		applyButton.FlatStyle = (FlatStyle)Module.aap<int>(3446130816u);
		applyButton.ForeColor = Color.White;
		applyButton.Location = new Point(Module.aao<int>(36870553u), Module.aap<int>(2107283699u));
		applyButton.Name = Module.aam<string>(998496903u);
		applyButton.Size = new Size(Module.aap<int>(2115090283u), Module.aan<int>(756437845u));
		applyButton.cLb = Module.aap<float>(3446130816u);
		applyButton.TabIndex = Module.aal<int>(3210223748u);
		applyButton.Text = Module.aal<string>(1473033214u);
		applyButton.UseVisualStyleBackColor = (Module.aal<int>(1984455131u) != 0);
		applyButton.Click += new EventHandler(HandleApplyClick);
		browser.IsWebBrowserContextMenuEnabled = (Module.aan<int>(717051545u) != 0);
		browser.Location = new Point(Module.aan<int>(717051545u), Module.aam<int>(131871026u));
		browser.MinimumSize = new Size(Module.aao<int>(532282989u), Module.aap<int>(547502363u));
		browser.Name = Module.aap<string>(2607773593u);
		browser.ScriptErrorsSuppressed = (Module.aan<int>(3671283147u) != 0);
		browser.Size = new Size(Module.aan<int>(3261378888u), Module.aam<int>(2150631304u));
		browser.TabIndex = Module.aap<int>(3446130816u);
		browser.WebBrowserShortcutsEnabled = (Module.aao<int>(2642779100u) != 0);
		browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(HandleDocumentCompleted);
		browser.Navigating += new WebBrowserNavigatingEventHandler(HandleNavigating);
		browser.ProgressChanged += new WebBrowserProgressChangedEventHandler(HandleProgressChanged);
		browser.PreviewKeyDown += new PreviewKeyDownEventHandler(HandleBrowserPreviewKeyDown);
		base.AutoScaleDimensions = new SizeF(Module.aan<float>(1249027136u), Module.aao<float>(4101454520u));
		base.AutoScaleMode = (AutoScaleMode)Module.aao<int>(1871789270u);
		BackColor = Color.Black;
		base.Controls.Add(contentPanel);
		IsModal = (Module.aan<int>(3671283147u) != 0);
		HandleKeys = (Module.aal<int>(1984455131u) != 0);
		Caption = Module.aal<string>(3335571822u);
		base.Name = Module.aam<string>(4089613826u);
		base.Size = new Size(Module.aal<int>(4292232181u), Module.aam<int>(3153623283u));
		Text = Module.aan<string>(4247562825u);
		base.Load += new EventHandler(HandleLoad);
		base.KeyDown += new KeyEventHandler(HandleKeyDown);
		contentPanel.ResumeLayout(Module.aam<int>(2420683130u) != 0);
		ResumeLayout(Module.aal<int>(1965346585u) != 0);
	}
}
