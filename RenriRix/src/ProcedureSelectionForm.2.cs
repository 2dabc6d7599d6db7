/*
 * Lets the user pick a runway at CurrentAirport, then a STAR or SID type, then one procedure from
 * those ProcedureFinder returns for that runway and type. Choosing a runway stores its RouteEnd in
 * runwayDefinition, which UpdateProcedure needs before it lists anything. Choosing a procedure
 * raises ProcedureChosen with the airport, runway and procedure. The clear button resets the
 * controls and raises it with nulls. CurrentAirport must be set before ShowSelection runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

internal class ProcedureSelectionForm : BaseForm {
	#region Fields
	/// <summary>
	/// Only runwayList_ItemChosen sets this. It stays null until a runway is chosen, and
	/// UpdateProcedure does nothing while it is null.
	/// </summary>
	Measurements.RouteEnd runwayDefinition;
	System.ComponentModel.IContainer components;
	Panel panel;
	CaptionLabel procedureLabel;
	SelectionList procedureListBox;
	CaptionLabel typeLabel;
	RadioOption sidRadioButton;
	RadioOption starRadioButton;
	CaptionLabel runwayLabel;
	SelectionList runwayList;
	PushButton clearBtn;
	#endregion
	#region Properties
	public Airport CurrentAirport {
	get {
		return airport;
	} set {
		airport = value;
	}} Airport airport;
	#endregion
	#region Events
	/// <summary>
	/// After a clear, handlers get the current airport with a null runway and a null procedure.
	/// </summary>
	public event ProcedureChosenHandler ProcedureChosen;
	public delegate void ProcedureChosenHandler(Airport airport, Measurements.RouteEnd runwayDefinition, Markers procedure);
	#endregion
	#region Contructors
	public ProcedureSelectionForm() {
		InitializeComponent();
		return;
	}
	#endregion
	#region Updater
	/// <summary>
	/// Reads CurrentAirport.Runways, so CurrentAirport must not be null. The procedure list is not
	/// refilled here, so a procedure is selected only if it is already listed.
	/// </summary>
	public void ShowSelection(Measurements.RouteEnd selectedRunwayDefinition, List<Markers> selectedProcedures) {
		runwayList.Items.Clear();
		// With no runways, a single placeholder item is added and the method returns before any
		// earlier runway or procedure is restored.
		if (CurrentAirport.Runways == null /*no runway for this airport*/) {
			runwayList.Items.Add(Module1.wl<string>(235748612u));
			runwayList.Enabled = Module1.we<int>(1298001981u) != 0;
			return;
		}
		// A runway with a non-empty opposite designator gives two entries, one for each end.
		foreach (AircraftItem runway in CurrentAirport.Runways) {
			runwayList.Items.Add(runway.Designator);
			if (string.IsNullOrEmpty(runway.OppositeDesignator) == false) {
				runwayList.Items.Add(runway.OppositeDesignator);
			}
		}
		runwayList.Sorted = Module1.we<int>(3445991367u) != 0;
		runwayList.Enabled = Module1.wl<int>(952728712u) != 0;
		if (selectedRunwayDefinition != null) {
			string des = Measurements.GetDesignator(selectedRunwayDefinition);
			// The earlier runway is selected only if its designator is in the list; otherwise no
			// runway is selected.
			if (runwayList.Items.Contains(des)) {
				runwayList.SelectedItem = des;
			}
		}
		if (selectedProcedures != null && Module1.ww<int>(3343373935u) < selectedProcedures.Count) {
			// Only the first procedure is used. Its type picks the radio button, and any type
			// other than Star or Sid throws NotImplementedException.
			Markers procedure = selectedProcedures.First();
			switch (procedure.ProcedureType) {
			case Markers.MarkerRole.Star:
				starRadioButton.Checked = Module1.we<int>(3445991367u) != 0;
				break;
			case Markers.MarkerRole.Sid:
				sidRadioButton.Checked = Module1.ww<int>(679145845u) != 0;
				break;
			default:
				throw new NotImplementedException();
			}
			if (procedureListBox.Items.Contains(procedure)) {
				procedureListBox.SelectedItem = procedure;
			}
		}
		return;
	}
	void UpdateProcedure() {
		if (runwayDefinition == null) {
			return;
		}
		// If the STAR button is not checked, the type is SID.
		Markers.MarkerRole procedureType = starRadioButton.Checked ? Markers.MarkerRole.Star : Markers.MarkerRole.Sid;
		procedureListBox.Items.Clear();
		List<Markers> procedures = ProcedureFinder.GetProcedures(procedureType, CurrentAirport, runwayDefinition);
		// Sort uses the ordering Markers defines for itself.
		procedures.Sort();
		foreach (Markers procedure in procedures) {
			procedureListBox.Items.Add(procedure);
		}
		return;
	}
	#endregion
	#region Event handlers
	void runwayList_ItemChosen(object sender, EventArgs e) {
		if (runwayList.SelectedIndex == Module1.wi<int>(644434393u)) {
			return;
		}
		string designator = (string)runwayList.SelectedItem;
		// Turns the chosen designator back into the RouteEnd that ProcedureFinder needs and that
		// ProcedureChosen later passes on.
		runwayDefinition = Measurements.GetDefinition(CurrentAirport, designator);
		UpdateProcedure();
		return;
	}
	void procedureType_CheckedChanged(object sender, EventArgs e) {
		//react on both Star and Sid radio buttons
		UpdateProcedure();
		return;
	}
	/// <summary>
	/// Wired to procedureListBox.ItemChosen in InitializeComponent, not to a button. It passes
	/// whatever runwayDefinition holds at that moment.
	/// </summary>
	void carBtn_Click(object sender, EventArgs e) {
		if (procedureListBox.SelectedIndex == Module1.wl<int>(1901547782u)) {
			return;
		}
		Markers selectedProcedure = (Markers)procedureListBox.SelectedItem;
		ProcedureChosen?.Invoke(CurrentAirport, runwayDefinition, selectedProcedure);
		return;
	}
	/// <summary>
	/// Resets the runway, type and procedure controls, then tells listeners that nothing is chosen
	/// while keeping the airport.
	/// </summary>
	void clearBtn_Click(object sender, EventArgs e) {
		runwayList.SelectedIndex = Module1.ww<int>(775119355u);
		starRadioButton.Checked = Module1.wl<int>(952728712u) != 0;
		procedureListBox.SelectedIndex = Module1.ww<int>(775119355u);
		ProcedureChosen?.Invoke(CurrentAirport, null, null);
		return;
	}
	/// <summary>
	/// Closes the form for one key code only and marks that key handled. All other keys pass
	/// through.
	/// </summary>
	void form_KeyDown(object sender, KeyEventArgs e) {
	if ((int)e.KeyCode != Module1.wl<int>(762050638u)) {
		return;
	}
	CloseForm();
	e.Handled = Module1.wl<int>(952728712u) != 0;
	}
	#endregion
	#region Designer
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Builds the controls inside panel and wires runway choice, procedure choice, both radio
	/// buttons, the clear button and KeyDown to the handlers above. Layout stays suspended until
	/// every property is set.
	/// </summary>
	void InitializeComponent() {
		panel = new Panel();
		clearBtn = new PushButton();
		procedureLabel = new CaptionLabel();
		procedureListBox = new SelectionList();
		typeLabel = new CaptionLabel();
		sidRadioButton = new RadioOption();
		starRadioButton = new RadioOption();
		runwayLabel = new CaptionLabel();
		runwayList = new SelectionList();
		panel.SuspendLayout();
		this.SuspendLayout();
		panel.AutoSize = Module1.wl<int>(952728712u) != 0;
		panel.AutoSizeMode = (AutoSizeMode)Module1.ww<int>(3343373935u);
		panel.Controls.Add(clearBtn);
		panel.Controls.Add(procedureLabel);
		panel.Controls.Add(procedureListBox);
		panel.Controls.Add(typeLabel);
		panel.Controls.Add(sidRadioButton);
		panel.Controls.Add(starRadioButton);
		panel.Controls.Add(runwayLabel);
		panel.Controls.Add(runwayList);
		panel.Location = new Point(Module1.wn<int>(2140645957u), Module1.wi<int>(2528046028u));
		panel.Margin = new Padding(Module1.we<int>(67111557u), Module1.ww<int>(1161387767u), Module1.wn<int>(2111398496u), Module1.ww<int>(748150885u));
		panel.Name = Module1.we<string>(3450830663u);
		panel.Size = new Size(Module1.we<int>(689671886u), Module1.we<int>(1535698841u));
		panel.TabIndex = Module1.wi<int>(1441076586u);
		clearBtn.FlatStyle = (FlatStyle)Module1.ww<int>(3343373935u);
		clearBtn.Location = new Point(Module1.wl<int>(169983694u), Module1.wn<int>(3302432253u));
		clearBtn.Name = Module1.wl<string>(3998126642u);
		clearBtn.Size = new Size(Module1.ww<int>(3741542717u), Module1.ww<int>(1900614959u));
		clearBtn.BorderWidth = Module1.we<float>(1298001981u);
		clearBtn.TabIndex = Module1.wl<int>(4273652428u);
		clearBtn.Text = Module1.wi<string>(240623190u);
		clearBtn.UseVisualStyleBackColor = Module1.wn<int>(2036095632u) != 0;
		clearBtn.Click += new EventHandler(clearBtn_Click);
		procedureLabel.Location = new Point(Module1.wl<int>(1315039841u), Module1.ww<int>(3343373935u));
		procedureLabel.Name = Module1.wi<string>(372243175u);
		procedureLabel.Size = new Size(Module1.wi<int>(1510985801u), Module1.wl<int>(3833806305u));
		procedureLabel.TabIndex = Module1.ww<int>(770755886u);
		procedureLabel.Text = Module1.we<string>(2835385451u);
		procedureListBox.BorderStyle = (BorderStyle)Module1.wn<int>(2036095632u);
		procedureListBox.FormattingEnabled = Module1.ww<int>(679145845u) != 0;
		procedureListBox.ItemHeight = Module1.ww<int>(2562506852u);
		procedureListBox.Location = new Point(Module1.we<int>(2838754914u), Module1.ww<int>(2011259890u));
		procedureListBox.Name = Module1.wn<string>(302286440u);
		procedureListBox.Size = new Size(Module1.wn<int>(2145680130u), Module1.wl<int>(3604417705u));
		procedureListBox.TabIndex = Module1.ww<int>(2286883371u);
		procedureListBox.ItemChosen += new EventHandler(carBtn_Click);
		typeLabel.Location = new Point(Module1.wl<int>(169983694u), Module1.wn<int>(116538350u));
		typeLabel.Name = Module1.wi<string>(1208565203u);
		typeLabel.Size = new Size(Module1.wi<int>(3475209116u), Module1.wi<int>(1374321548u));
		typeLabel.TabIndex = Module1.we<int>(224007288u);
		typeLabel.Text = Module1.ww<string>(2670791666u);
		sidRadioButton.AutoSize = Module1.wl<int>(952728712u) != 0;
		sidRadioButton.Location = new Point(Module1.wl<int>(582997116u), Module1.we<int>(3062408061u));
		sidRadioButton.Name = Module1.we<string>(1762402234u);
		sidRadioButton.Size = new Size(Module1.wn<int>(3734445620u), Module1.ww<int>(357519004u));
		sidRadioButton.TabIndex = Module1.we<int>(67111557u);
		sidRadioButton.Text = Module1.ww<string>(3465491196u);
		sidRadioButton.UseVisualStyleBackColor = Module1.wl<int>(952728712u) != 0;
		sidRadioButton.CheckedChanged += new EventHandler(procedureType_CheckedChanged);
		starRadioButton.AutoSize = Module1.wl<int>(952728712u) != 0;
		starRadioButton.Checked = Module1.we<int>(3445991367u) != 0;
		starRadioButton.Location = new Point(Module1.wn<int>(3379440540u), Module1.wi<int>(3313985756u));
		starRadioButton.Name = Module1.we<string>(1918286489u);
		starRadioButton.Size = new Size(Module1.ww<int>(1532984758u), Module1.we<int>(2061239640u));
		starRadioButton.TabIndex = Module1.we<int>(1145152154u);
		starRadioButton.TabStop = Module1.wl<int>(952728712u) != 0;
		starRadioButton.Text = Module1.wi<string>(4254087687u);
		starRadioButton.UseVisualStyleBackColor = Module1.we<int>(3445991367u) != 0;
		starRadioButton.CheckedChanged += new EventHandler(procedureType_CheckedChanged);
		runwayLabel.Location = new Point(Module1.ww<int>(3343373935u), Module1.wl<int>(4105602970u));
		runwayLabel.Name = Module1.wn<string>(1423092554u);
		runwayLabel.Size = new Size(Module1.ww<int>(1764191595u), Module1.we<int>(2331537634u));
		runwayLabel.TabIndex = Module1.ww<int>(679145845u);
		runwayLabel.Text = Module1.we<string>(434375329u);
		runwayList.BorderStyle = (BorderStyle)Module1.wi<int>(2449324439u);
		runwayList.FormattingEnabled = Module1.wl<int>(952728712u) != 0;
		runwayList.ItemHeight = Module1.ww<int>(2562506852u);
		runwayList.Location = new Point(Module1.wi<int>(3445605741u), Module1.wl<int>(381682193u));
		runwayList.Name = Module1.wi<string>(3990847717u);
		runwayList.Size = new Size(Module1.wn<int>(2145680130u), Module1.we<int>(775495610u));
		runwayList.TabIndex = Module1.wn<int>(116538350u);
		runwayList.ItemChosen += new EventHandler(runwayList_ItemChosen);
		this.AutoScaleDimensions = new SizeF(Module1.wn<float>(2718189831u), Module1.wi<float>(3848652065u));
		this.AutoScaleMode = (AutoScaleMode)Module1.we<int>(3445991367u);
		this.Controls.Add(panel);
		ShowCaption = Module1.wl<int>(952728712u) != 0;
		ShowCloseButton = Module1.wl<int>(952728712u) != 0;
		HelpTopic = Module1.wl<string>(183070913u);
		this.Name = Module1.we<string>(2532720225u);
		this.Size = new Size(Module1.wn<int>(2115725871u), Module1.wi<int>(4280025602u));
		this.Text = Module1.wn<string>(482139629u);
		this.KeyDown += new KeyEventHandler(form_KeyDown);
		panel.ResumeLayout(Module1.ww<int>(3343373935u) != 0);
		panel.PerformLayout();
		this.ResumeLayout(Module1.wl<int>(4105602970u) != 0);
		this.PerformLayout();
	}
	#endregion
}
