using System;

internal class CalendarDialog : DialogBase
{
	private DateTime selectedDate = default(DateTime);

	private System.ComponentModel.IContainer components;

	private ThemedButton okButton;

	private ThemedButton cancelButton;

	private Pabo.Calendar.MonthCalendar monthCalendar;

	public DateTime SelectedDate
	{
		get
		{
			return selectedDate;
		}
		set
		{
			selectedDate = value;
			monthCalendar.SelectDate(selectedDate);
		}
	}

	private readonly AppContext appContext = AppContext.Instance;

	public CalendarDialog()
	{
		InitializeComponent();
	}

	private void FormCalendar_Load(object sender, EventArgs e)
	{
		System.Drawing.Font normalFont = FontFactory.GetCachedFont(Module1.wr<float>(3419189653u), (System.Drawing.FontStyle)Module1.wp<int>(3761960705u));
		System.Drawing.Font boldFont = FontFactory.GetCachedFont(Module1.wr<float>(3419189653u), (System.Drawing.FontStyle)Module1.ws<int>(3943356771u));
		System.Drawing.Font footerFont = FontFactory.GetCachedFont(Module1.xa<float>(957402755u), (System.Drawing.FontStyle)Module1.xa<int>(3702629010u));
		System.Drawing.Color backColor = WindowButtonPainter.GetBorderColor(base.DesignMode);
		System.Drawing.Color foreColor = WindowButtonPainter.GetButtonColor(base.DesignMode, base.Enabled);
		System.Drawing.Color highlightColor = WindowButtonPainter.GetSuccessColor(base.DesignMode);
		System.Drawing.Color disabledColor = WindowButtonPainter.GetDisabledColor(base.DesignMode);
		monthCalendar.Month.DateFont = normalFont;
		monthCalendar.Month.TextFont = normalFont;
		monthCalendar.Header.Font = boldFont;
		monthCalendar.Footer.Font = footerFont;
		monthCalendar.Weekdays.Font = normalFont;
		monthCalendar.Weeknumbers.Font = normalFont;
		monthCalendar.BorderColor = foreColor;
		monthCalendar.TodayColor = (base.DesignMode ? System.Drawing.Color.LightBlue : appContext.Storage.ExportSettings.ColorPalette[Module1.wp<string>(482262231u)]);
		monthCalendar.Month.Colors.BackColor1 = backColor;
		monthCalendar.Month.Colors.BackColor2 = backColor;
		monthCalendar.Month.Colors.Selected.Border = foreColor;
		monthCalendar.Month.Colors.Selected.BackColor = highlightColor;
		monthCalendar.Month.Colors.Selected.Date = foreColor;
		monthCalendar.Month.Colors.Selected.Text = foreColor;
		monthCalendar.Month.Colors.Selected.Border = foreColor;
		monthCalendar.Month.Colors.Focus.BackColor = highlightColor;
		monthCalendar.Month.Colors.Focus.Border = highlightColor;
		monthCalendar.Month.Colors.Focus.Date = foreColor;
		monthCalendar.Month.Colors.Focus.Text = foreColor;
		monthCalendar.Month.Colors.Days.BackColor1 = backColor;
		monthCalendar.Month.Colors.Days.BackColor2 = backColor;
		monthCalendar.Month.Colors.Days.Date = foreColor;
		monthCalendar.Month.Colors.Days.Border = foreColor;
		monthCalendar.Month.Colors.Days.Text = foreColor;
		monthCalendar.Month.Colors.Weekend.BackColor1 = disabledColor;
		monthCalendar.Month.Colors.Weekend.BackColor2 = disabledColor;
		monthCalendar.Month.Colors.Weekend.Date = foreColor;
		monthCalendar.Month.Colors.Weekend.Text = foreColor;
		monthCalendar.Month.Colors.Disabled.BackColor1 = backColor;
		monthCalendar.Month.Colors.Disabled.BackColor2 = backColor;
		monthCalendar.Month.Colors.Disabled.Date = disabledColor;
		monthCalendar.Month.Colors.Disabled.Text = disabledColor;
		monthCalendar.Month.Colors.Trailing.BackColor1 = backColor;
		monthCalendar.Month.Colors.Trailing.BackColor2 = backColor;
		monthCalendar.Month.Colors.Trailing.Date = disabledColor;
		monthCalendar.Month.Colors.Trailing.Text = disabledColor;
		monthCalendar.Header.BackColor1 = backColor;
		monthCalendar.Header.BackColor2 = backColor;
		monthCalendar.Header.TextColor = foreColor;
		monthCalendar.Footer.BackColor1 = backColor;
		monthCalendar.Footer.BackColor2 = backColor;
		monthCalendar.Footer.TextColor = foreColor;
		monthCalendar.Weekdays.BackColor1 = backColor;
		monthCalendar.Weekdays.BackColor2 = backColor;
		monthCalendar.Weekdays.TextColor = foreColor;
		monthCalendar.Weeknumbers.BackColor1 = backColor;
		monthCalendar.Weeknumbers.BackColor2 = backColor;
		monthCalendar.Weeknumbers.TextColor = foreColor;
	}

	private void MonthCalendar_DaySelectionChanged(object sender, Pabo.Calendar.DaySelectedEventArgs e)
	{
		okButton.Enabled = ((System.Collections.ReadOnlyCollectionBase)monthCalendar.SelectedDates).Count > Module1.ws<int>(458507554u);
	}

	private void MonthCalendar_DayDoubleClick(object sender, Pabo.Calendar.DayClickEventArgs e)
	{
		selectedDate = e.Date;
		CloseWithResult((System.Windows.Forms.DialogResult)Module1.ws<int>(3943356771u));
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		selectedDate = monthCalendar.SelectedDates[Module1.xf<int>(887652438u)];
		CloseWithResult((System.Windows.Forms.DialogResult)Module1.xa<int>(2025745891u));
	}

	private void CancelButton_Click(object sender, EventArgs e)
	{
		BOB();
	}

	private void FormCalendar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if ((int)e.KeyCode != Module1.ws<int>(1048641521u))
		{
				return;
		}
		BOB();
		e.Handled = Module1.ws<int>(3943356771u) != 0;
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
		okButton = new ThemedButton();
		cancelButton = new ThemedButton();
		monthCalendar = new Pabo.Calendar.MonthCalendar();
		SuspendLayout();
		okButton.Enabled = Module1.xf<int>(887652438u) != 0;
		okButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
		okButton.Font = new System.Drawing.Font(Module1.wr<string>(1417873065u), Module1.xa<float>(2817984109u), (System.Drawing.FontStyle)Module1.xf<int>(2291145673u), (System.Drawing.GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.xa<int>(3702629010u));
		okButton.Location = new System.Drawing.Point(Module1.ws<int>(1683136563u), Module1.wr<int>(718925191u));
		okButton.Name = Module1.wr<string>(4181661477u);
		okButton.Size = new System.Drawing.Size(Module1.ws<int>(1869288605u), Module1.xa<int>(2740496311u));
		okButton.TabIndex = Module1.xa<int>(2025745891u);
		okButton.Text = Module1.ws<string>(1974059059u);
		okButton.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
		okButton.Click += OkButton_Click;
		cancelButton.DialogResult = (System.Windows.Forms.DialogResult)Module1.wp<int>(101974455u);
		cancelButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
		cancelButton.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.wr<float>(3419189653u), (System.Drawing.FontStyle)Module1.wr<int>(4136959822u), (System.Drawing.GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.xf<int>(887652438u));
		cancelButton.Location = new System.Drawing.Point(Module1.wp<int>(4290007617u), Module1.wr<int>(718925191u));
		cancelButton.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(2194525241u), Module1.wr<int>(2526492409u), Module1.ws<int>(1683136563u), Module1.ws<int>(1683136563u));
		cancelButton.Name = Module1.wr<string>(1484624072u);
		cancelButton.Size = new System.Drawing.Size(Module1.wp<int>(795919624u), Module1.xa<int>(2740496311u));
		cancelButton.TabIndex = Module1.xa<int>(4016362696u);
		cancelButton.Text = Module1.xf<string>(1323799589u);
		cancelButton.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		cancelButton.Click += CancelButton_Click;
		monthCalendar.ActiveMonth.Month = Module1.wr<int>(2373059199u);
		monthCalendar.ActiveMonth.Year = Module1.wr<int>(1041221654u);
		monthCalendar.BorderColor = System.Drawing.Color.Empty;
		monthCalendar.Footer.Font = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.wp<float>(74060130u), (System.Drawing.FontStyle)Module1.wr<int>(3293658459u));
		monthCalendar.Header.FlatButtonStyle = Module1.wr<int>(3293658459u) != 0;
		monthCalendar.Header.Font = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.xf<float>(2141721533u), (System.Drawing.FontStyle)Module1.wp<int>(2385525470u));
		monthCalendar.Header.MonthContextMenu = Module1.wp<int>(3761960705u) != 0;
		monthCalendar.Header.TextColor = System.Drawing.Color.White;
		monthCalendar.Header.YearSelectors = Module1.xa<int>(2025745891u) != 0;
		monthCalendar.ImageList = null;
		((System.Windows.Forms.Control)monthCalendar).Location = new System.Drawing.Point(Module1.wp<int>(208447598u), Module1.xa<int>(2954032316u));
		((System.Windows.Forms.Control)monthCalendar).Margin = new System.Windows.Forms.Padding(Module1.xf<int>(1449049732u), Module1.ws<int>(1400952100u), Module1.xa<int>(1313888844u), Module1.wr<int>(3065252520u));
		monthCalendar.MaxDate = new DateTime(Module1.ws<int>(1183187824u), Module1.wp<int>(1841256002u), Module1.wr<int>(3293658459u), Module1.xf<int>(2550719163u), Module1.ws<int>(685352926u), Module1.wr<int>(3261106107u), Module1.wp<int>(53025834u));
		monthCalendar.MinDate = new DateTime(Module1.xf<int>(897198199u), Module1.ws<int>(1607521439u), Module1.xa<int>(2025745891u), Module1.ws<int>(2783672617u), Module1.wr<int>(3831255986u), Module1.ws<int>(1842600323u), Module1.wr<int>(2463852263u));
		monthCalendar.Month.BackgroundImage = null;
		monthCalendar.Month.DateFont = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.wr<float>(2958555487u));
		monthCalendar.Month.TextFont = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.xa<float>(892678175u));
		monthCalendar.Month.Transparency.Background = Module1.wp<int>(518275493u) != 0;
		monthCalendar.Month.Transparency.Text = Module1.ws<int>(620715818u) != 0;
		monthCalendar.MonthMargin = Module1.xa<int>(2194525241u);
		((System.Windows.Forms.Control)monthCalendar).Name = Module1.ws<string>(3236495630u);
		monthCalendar.OverrideHeaderHeight = Module1.ws<int>(1708901604u);
		monthCalendar.SelectionMode = (Pabo.Calendar.mcSelectionMode)Module1.xa<int>(2025745891u);
		monthCalendar.ShowFooter = Module1.wp<int>(3761960705u) != 0;
		((System.Windows.Forms.Control)monthCalendar).Size = new System.Drawing.Size(Module1.xf<int>(530216217u), Module1.xa<int>(3167583240u));
		((System.Windows.Forms.Control)monthCalendar).TabIndex = Module1.xa<int>(3702629010u);
		monthCalendar.Weekdays.Font = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.wp<float>(74060130u));
		monthCalendar.Weeknumbers.Font = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.wr<float>(2958555487u));
		monthCalendar.DayDoubleClick += MonthCalendar_DayDoubleClick;
		monthCalendar.DaySelected += MonthCalendar_DaySelectionChanged;
		monthCalendar.DayDeselected += MonthCalendar_DaySelectionChanged;
		AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.xf<int>(887652438u);
		AutoSize = Module1.wr<int>(3293658459u) != 0;
		AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.ws<int>(458507554u);
		base.Controls.Add(cancelButton);
		base.Controls.Add(okButton);
		base.Controls.Add(monthCalendar);
		HandlesKeys = Module1.ws<int>(3943356771u) != 0;
		HeaderText = Module1.xf<string>(3606079141u);
		base.Name = Module1.xa<string>(3306245481u);
		Size = new System.Drawing.Size(Module1.wr<int>(3557648661u), Module1.ws<int>(3833743094u));
		Text = Module1.xf<string>(1286007655u);
		Load += FormCalendar_Load;
		KeyDown += FormCalendar_KeyDown;
		ResumeLayout(Module1.ws<int>(458507554u) != 0);
	}

}
