using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Numerics;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Panel for one simulator session: connection state, command and adjust buttons, licensed preset
/// buttons, and mode-dependent icons.
/// </summary>
internal class SessionPanel : ThemedControl {
	readonly WindowButtonPainter buttonPainter;

	public SessionPanel() {
		primaryIndex = Module1.xf<int>(2291145673u);
		secondaryIndex = Module1.wp<int>(1841256002u);
		// The designer also runs this constructor, so the splash message is shown only at run
		// time.
		if (!DesignMode) { SplashForm.ShowMessage(Module1.xf<string>(886386305u)); }
		InitializeComponent();

		// Built after InitializeComponent because the painter takes the Caption and marks controls
		// that must already exist.
		buttonPainter = new WindowButtonPainter(DesignMode, Caption, Module1.ws<int>(458507554u) != 0);
	}

	void HandleLoad(object sender, System.EventArgs e) {
		// In the designer AppHub and the client are not set up, so nothing below may run there.
		if (DesignMode) { return; }
		try {
			UpdateClientLayout();

			LoadImages();

			// Subscribing last ensures OnDataReceived never runs before UpdateClientLayout has set
			// client. If an earlier step throws, the catch logs it and the panel never subscribes.
			AppContext2.AppHub.DataChanged += OnDataReceived;
			AppContext2.AppHub.ClientChanged += OnClientChanged;
			AppContext2.AppHub.SettingsChanged += OnSettingsChanged;
		} catch (System.Exception ex) { Log.Error(ex, Module1.xf<string>(203260265u)); }
	}
	void OnClientChanged() {
		UpdateClientLayout();
	}
	void OnSettingsChanged() {
		UpdatePresetButtons();
	}

	/// <summary>
	/// Called again on every ClientChanged, so client is refetched each time rather than cached
	/// once.
	/// </summary>
	void UpdateClientLayout() {
		client = ServiceClient.GetInstance();
		if (client is TelemetryBridge) {
			WindowButtonPainter.HideControl(gaugeBox);
			WindowButtonPainter.HideControl(arrowButton11);
			WindowButtonPainter.HideControl(arrowButton12);
			WindowButtonPainter.HideControl(arrowButton13);
			WindowButtonPainter.HideControl(arrowButton14);
			WindowButtonPainter.HideControl(flushButton);

			// With gaugeBox, the four arrow buttons and flushButton hidden, sideGroup moves to
			// another column. The else branch must restore the other position.
			sideGroup.Left = Module1.wr<int>(3291333291u);


		} else {



			WindowButtonPainter.RevealControl(gaugeBox);
			WindowButtonPainter.RevealControl(arrowButton11);
			WindowButtonPainter.RevealControl(arrowButton12);
			WindowButtonPainter.RevealControl(arrowButton13);
			WindowButtonPainter.RevealControl(arrowButton14);
			WindowButtonPainter.RevealControl(flushButton);
			sideGroup.Left = Module1.xa<int>(4018200614u);
		}
	}



	ServiceClient client;

	private SourceBase source;

	/// <summary>
	/// Every arrow and adjust image is derived from a few base bitmaps. Rotated copies come from
	/// ImageTools, while buttons set directly share the same instance.
	/// </summary>
	void LoadImages() {
		System.Drawing.Bitmap baseImage = LocalizedResources.Image003;
		System.Drawing.Bitmap altImage = LocalizedResources.Image006;

		arrowButton1.Image = (System.Drawing.Image) baseImage;
		arrowButton2.Image = (System.Drawing.Image) altImage;
		arrowButton3.Image = (System.Drawing.Image) ImageTools.Rotate(baseImage, (Module1.wp<float>(1029912547u)), Module1.wp<int>(3761960705u), Module1.wr<int>(4136959822u), (Module1.wp<int>(3761960705u) != 0));
		arrowButton4.Image = (System.Drawing.Image) ImageTools.Rotate(altImage, (Module1.wp<float>(1029912547u)), Module1.wr<int>(4136959822u), Module1.xf<int>(887652438u), (Module1.xf<int>(887652438u) != 0));
		arrowButton5.Image = (System.Drawing.Image) ImageTools.Rotate(baseImage, (Module1.xa<float>(3885227033u)), (Module1.xa<int>(3702629010u)), Module1.ws<int>(458507554u), (Module1.xf<int>(887652438u) != 0));
		arrowButton6.Image = (System.Drawing.Image) ImageTools.Rotate(altImage, (Module1.xa<float>(3885227033u)), (Module1.xa<int>(3702629010u)), Module1.wp<int>(3761960705u), (Module1.xa<int>(3702629010u) != 0));
		arrowButton7.Image = (System.Drawing.Image) ImageTools.Rotate(baseImage, (Module1.xf<float>(3975888334u)), (Module1.xa<int>(3702629010u)), Module1.wp<int>(3761960705u), (Module1.ws<int>(458507554u) != 0));
		arrowButton8.Image = (System.Drawing.Image) ImageTools.Rotate(altImage, (Module1.wp<float>(939200969u)), Module1.wr<int>(4136959822u), (Module1.xa<int>(3702629010u)), (Module1.xf<int>(887652438u) != 0));
		arrowButton9.Image = (System.Drawing.Image) baseImage;
		arrowButton10.Image = (System.Drawing.Image) ImageTools.Rotate(baseImage, (Module1.ws<float>(1865313113u)), (Module1.wp<int>(3761960705u)), (Module1.wp<int>(3761960705u)), (Module1.xf<int>(887652438u) != 0));
		arrowButton11.Image = (System.Drawing.Image) ImageTools.Rotate(baseImage, (Module1.wp<float>(939200969u)), Module1.ws<int>(458507554u), Module1.wp<int>(3761960705u), (Module1.xa<int>(3702629010u) != 0));
		arrowButton12.Image = (System.Drawing.Image) ImageTools.Rotate(baseImage, (Module1.xf<float>(925444372u)), Module1.ws<int>(458507554u), Module1.ws<int>(458507554u), (Module1.xa<int>(3702629010u) != 0));
		arrowButton13.Image = (System.Drawing.Image) baseImage;
		arrowButton14.Image = (System.Drawing.Image) ImageTools.Rotate(baseImage, (Module1.wr<float>(1507017753u)), (Module1.wp<int>(3761960705u)), Module1.xf<int>(887652438u), Module1.wr<int>(4136959822u) != 0);
		sideButton3.Image = (System.Drawing.Image) LocalizedResources.Image185;
		sideButton4.Image = (System.Drawing.Image) LocalizedResources.Image186;
		sideButton1.Image = (System.Drawing.Image) LocalizedResources.Image183;
		sideButton2.Image = (System.Drawing.Image) LocalizedResources.Image184;
		// These three steps depend on settings and live state, so they also run on their own from
		// other handlers.
		UpdatePresetButtons();
		LoadAdjustImages();
		UpdateIcons();
	}

	/// <summary>
	/// Decides whether preset buttons are updated. Anything thrown while decoding the key is caught
	/// and gives the fallback result. Every failed check files an error report, and that includes
	/// each SettingsChanged.
	/// </summary>
	private static bool IsLicenseValid(LicenseManager2.LicenseInfo license) {
		// A null licence, or a tier and kind outside the accepted set, returns before the key is
		// read.
		if (license == null || ((int) license.Tier != Module1.wr<int>(2526492409u) && (int) license.LicenseKind != Module1.xf<int>(3096000459u) && (int) license.LicenseKind != Module1.wp<int>(1841256002u))) { return Module1.wr<int>(4136959822u) != 0; }

		bool valid = Module1.wp<int>(3761960705u) != 0;
		try {
			System.Numerics.BigInteger number = BigInteger.Zero;

			bool charsValid = (string.IsNullOrEmpty(license.Key) ? 1 : 0) == Module1.wp<int>(3761960705u);

			// Separator characters are removed first, so they never reach the alphabet lookup
			// below.
			string codeFromServer = (license.Key ?? string.Empty).Replace(Module1.ws<string>(4272919244u), string.Empty);

			for (int index = Module1.xf<int>(887652438u); index < codeFromServer.Length; index += Module1.ws<int>(3943356771u)) {
				char character = codeFromServer[index];

				// IndexOf gives -1 for a character outside the table. Such a character clears
				// charsValid and adds a fixed digit instead of aborting, so the loop always
				// finishes.
				int value = Module1.wr<string>(2597672801u).IndexOf(character);

				charsValid &= (value < Module1.wr<int>(4136959822u) ? 1 : 0) == Module1.xf<int>(887652438u);

				// Builds one BigInteger from the key, one table position per character, so long
				// keys cannot overflow.
				number = (number * (Module1.wp<int>(535582651u))) + ((value < Module1.ws<int>(458507554u)) ? Module1.xf<int>(887652438u) : value);
			}

			string charTable = Module1.xf<string>(3651581981u);
			// Some leading decimal digits of number are kept out of codeBlocks. They are read back
			// as the checksum at the final comparison. A number with too few digits makes this
			// length negative and throws, which the catch turns into the fallback.
			char[] codeBlocks = new char[number.ToString().Length - Module1.xa<int>(288298111u)];
			for (int pos = Module1.ws<int>(1607521439u); pos < number.ToString().Length; pos += Module1.wr<int>(3293658459u)) {
				// Each remaining decimal digit is shifted back by the matching charTable entry and
				// wrapped into a fixed range of characters.
				codeBlocks[pos - Module1.wp<int>(1841256002u)] = (char)(Module1.xa<int>(2740496311u) + (number.ToString()[pos] - charTable[pos - Module1.xf<int>(2534603165u)] + Module1.wp<int>(2428952353u)) % Module1.wr<int>(452237614u));
			}

			uint hash = (uint)Module1.wr<int>(4136959822u);
			byte[] bytes = Encoding.UTF8.GetBytes(new string(codeBlocks));
			// Byte mixing uses adds, shifts and xors on a uint. It relies on unchecked wraparound,
			// so turning on overflow checking would make this throw.
			for (int byteIndex = Module1.wr<int>(4136959822u); byteIndex < bytes.Length; byteIndex += Module1.wp<int>(2385525470u)) {
				byte currentByte = bytes[byteIndex];
				hash += currentByte;

				hash += hash << Module1.xa<int>(1002159410u);
				hash ^= hash >> Module1.wr<int>(3065252520u);
			}

			// Final mixing rounds, applied once after all bytes.
			hash += hash << Module1.xf<int>(3096000459u);
			hash ^= hash >> Module1.xf<int>(1496296168u);
			hash += hash << Module1.wr<int>(3831255986u);
			int verify = (int)(hash % (uint)Module1.wr<int>(3105347729u));

			// The zero test guards the division. A nonzero remainder is scaled up by the integer
			// quotient of the modulus.
			if (verify != 0 && Module1.wr<int>(3105347729u) / verify > Module1.wr<int>(3293658459u)) { verify *= Module1.wr<int>(3105347729u) / verify; }
			if (verify == Module1.ws<int>(146749041u)) { verify = Module1.xf<int>(3506230017u); }

			// The checksum digits taken from number must equal verify. int.Parse on a short string
			// throws and lands in the catch.
			if (!charsValid || number.Sign <= Module1.wr<int>(4136959822u) || codeBlocks.Length < Module1.xf<int>(2514592603u) || int.Parse(number.ToString().Substring(Module1.ws<int>(458507554u), Module1.xf<int>(2534603165u))) != verify) {
				valid = Module1.wr<int>(4136959822u) != 0;
			} else if (codeBlocks[Module1.xa<int>(638771444u)] == Module1.wp<int>(4002572309u) || codeBlocks[Module1.wr<int>(4136959822u)] == Module1.ws<int>(3396519374u)) {
				valid = Module1.wr<int>(3293658459u) != 0;
			} else {
				valid = codeBlocks[Module1.wp<int>(3761960705u)] == Module1.xa<int>(864996072u);
			}
		} catch (System.Exception) {
			valid = Module1.xa<int>(3702629010u) != 0;
		}

		if (!valid) { ErrorReporter.Report((ErrorCode) Module1.xa<int>(2025745891u), Module1.wp<string>(2086308374u)); }
		return valid;
	}

	/// <summary>
	/// SimpleMode hides textButton3 and textButton4 whatever the licence says.
	/// </summary>
	void UpdatePresetButtons() {
		if (AppContext2.GlobalFlags.Settings.SimpleMode) {
			WindowButtonPainter.HideControl(textButton4);
			WindowButtonPainter.HideControl(textButton3);
		} else {
			WindowButtonPainter.RevealControl(textButton4);
			WindowButtonPainter.RevealControl(textButton3);
		}

		// On a failed licence the preset buttons keep their earlier visibility and text.
		if (!IsLicenseValid(AppContext2.AppHub.License)) { return; }

		// Each preset button reflects one preset slot. It is shown with that slot's title only
		// while the slot is enabled.
		if (AppContext2.GlobalFlags.Settings.Presets[Module1.ws<int>(458507554u)].Enabled) {
			WindowButtonPainter.RevealControl(presetButton1);
			presetButton1.Text = AppContext2.GlobalFlags.Settings.Presets[Module1.xa<int>(3702629010u)].Title;
		} else { WindowButtonPainter.HideControl(presetButton1); }

		if (AppContext2.GlobalFlags.Settings.Presets[Module1.xa<int>(2025745891u)].Enabled) {
			WindowButtonPainter.RevealControl(presetButton2);
			presetButton2.Text = AppContext2.GlobalFlags.Settings.Presets[Module1.xa<int>(2025745891u)].Title;
		} else { WindowButtonPainter.HideControl(presetButton2); }

		if (AppContext2.GlobalFlags.Settings.Presets[Module1.xa<int>(4016362696u)].Enabled) {
			WindowButtonPainter.RevealControl(presetButton3);
			presetButton3.Text = AppContext2.GlobalFlags.Settings.Presets[Module1.ws<int>(420699992u)].Title;
		} else { WindowButtonPainter.HideControl(presetButton3); }
	}

	void LoadAdjustImages() {
		System.Drawing.Bitmap baseImage = LocalizedResources.Image003;
		System.Drawing.Bitmap sliderImage = LocalizedResources.Image008;

		adjustButton7.Image = (System.Drawing.Image) baseImage;
		adjustButton3.Image = (System.Drawing.Image) ImageTools.Rotate(baseImage, (Module1.wr<float>(1507017753u)), (Module1.wp<int>(3761960705u)), Module1.ws<int>(458507554u), (Module1.wr<int>(4136959822u) != 0));
		adjustButton9.Image = (System.Drawing.Image) ImageTools.Rotate(baseImage, (Module1.ws<float>(301788298u)), (Module1.wr<int>(4136959822u)), (Module1.xf<int>(887652438u)), (Module1.xa<int>(3702629010u) != 0));
		adjustButton5.Image = (System.Drawing.Image) ImageTools.Rotate(baseImage, (Module1.wr<float>(3884651216u)), (Module1.xa<int>(3702629010u)), Module1.ws<int>(458507554u), (Module1.ws<int>(458507554u) != 0));
		adjustButton4.Image = (System.Drawing.Image) ImageTools.RotateFlip(sliderImage, (System.Drawing.RotateFlipType) (Module1.wr<int>(2373059199u)));
		adjustButton6.Image = (System.Drawing.Image) sliderImage;
		adjustButton10.Image = (System.Drawing.Image) baseImage;
		adjustButton11.Image = (System.Drawing.Image) ImageTools.Rotate(baseImage, (Module1.xf<float>(1206143019u)), Module1.ws<int>(458507554u), (Module1.xf<int>(887652438u)), (Module1.wp<int>(3761960705u) != 0));
		adjustButton12.Image = (System.Drawing.Image) ImageTools.Rotate(sliderImage, (Module1.xa<float>(4283350394u)), (Module1.xf<int>(887652438u)), Module1.wp<int>(3761960705u), Module1.wr<int>(4136959822u) != 0);
		adjustButton8.Image = (System.Drawing.Image) ImageTools.RotateFlip(sliderImage, (System.Drawing.RotateFlipType) (Module1.wp<int>(646243923u)));
		adjustButton2.Image = (System.Drawing.Image) ImageTools.Rotate(sliderImage, (Module1.ws<float>(301788298u)), (Module1.xa<int>(3702629010u)), Module1.wr<int>(4136959822u), (Module1.xa<int>(3702629010u) != 0));
		adjustButton1.Image = (System.Drawing.Image) ImageTools.RotateFlip(sliderImage, (System.Drawing.RotateFlipType) (Module1.wp<int>(646243923u)));
	}

	/// <summary>
	/// All three icons come from the mode fields last stored by OnDataReceived. The constructor
	/// gives primaryIndex and secondaryIndex their first values.
	/// </summary>
	void UpdateIcons() {
		System.Drawing.Bitmap mainIcon = IconRenderer.SelectIcon((IconRenderer.IconStyle) Module1.xf<int>(887652438u), currentMode, primaryIndex, secondaryIndex, currentKey);

		System.Drawing.Bitmap overlayIcon = IconRenderer.SelectIcon((IconRenderer.IconStyle) Module1.xf<int>(3254970360u), currentMode, primaryIndex, secondaryIndex, currentKey);
		System.Drawing.Bitmap secondIcon = IconRenderer.SelectIcon((IconRenderer.IconStyle) Module1.wp<int>(2385525470u), currentMode, primaryIndex, secondaryIndex, currentKey);

		// Only the main icon is scaled, and the same bitmap is shared by iconBox1 and iconBox2.
		mainIcon = ImageTools.ScaleToFit(mainIcon, (Module1.ws<int>(965716126u)),(Module1.ws<int>(2914626832u)));
		iconBox1.Image = (System.Drawing.Image) mainIcon;
		iconBox2.Image = (System.Drawing.Image) mainIcon;

		overlayBox1.Image = (System.Drawing.Image) overlayIcon;
		overlayBox2.Image = (System.Drawing.Image) secondIcon;
	}







	public string currentMode;
	public int primaryIndex;
	public int secondaryIndex;
	public string currentKey;

	/// <summary>
	/// Polls the client on each AppHub data event and repaints only when something shown has
	/// changed.
	/// </summary>
	private void OnDataReceived() {
		// Updates that arrive while hidden are dropped, and the next event after showing catches
		// up.
		if (IsDisposed || !Visible) { return; }
		// AppHub may raise the event on another thread. The method re-queues itself on the UI
		// thread and returns.
		if (InvokeRequired) { BeginInvoke(new System.Action(OnDataReceived)); return; }

		try {
			bool connected = client.GetBool(Module1.wp<string>(480080686u));
			if (this.connected != connected) {
				// A connection made elsewhere still needs a sender here, so Reset, Flush and
				// Adjust have a source.
				if (connected && source == null) { source = client.CreateSender(); }
				SetConnected(connected);
			}

			string currentMode = client.GetString(Module1.ws<string>(615806988u));
			int primaryIndex = client.GetInt(Module1.ws<string>(1137187091u));
			int secondaryIndex = client.GetInt(Module1.wp<string>(983129498u));
			string currentKey = client.GetString(Module1.ws<string>(1285814099u));

			// The locals shadow the fields, which is why the assignments below use this. An
			// unchanged state skips icon rendering.
			if (this.currentMode == currentMode && this.primaryIndex == primaryIndex && this.secondaryIndex == secondaryIndex && this.currentKey == currentKey) return;

			this.currentMode = currentMode;
			this.primaryIndex = primaryIndex;
			this.secondaryIndex = secondaryIndex;
			this.currentKey = currentKey;

			UpdateIcons();

			// GaugeBox_Paint reads the fields just stored, so it must run after them.
			gaugeBox.Invalidate();
		} catch (Exception ex) { Log.Error(ex, Module1.xf<string>(1008115051u)); }
	}

	void PresetButton_Click(object sender, System.EventArgs e) {
		ThemedButton button = (ThemedButton) sender;
		// The preset index comes from digits at a fixed place in the button Name. Renaming a
		// preset button breaks this, and a non-digit there makes int.Parse throw.
		int index = int.Parse(button.Name.Substring(Module1.wr<int>(1451297355u), Module1.wr<int>(3293658459u))) - Module1.ws<int>(3943356771u);
		client.SetBounds(AppContext2.GlobalFlags.Settings.Presets[index].Value1, AppContext2.GlobalFlags.Settings.Presets[index].Value2, AppContext2.GlobalFlags.Settings.Presets[index].Value3, AppContext2.GlobalFlags.Settings.Presets[index].Value4, AppContext2.GlobalFlags.Settings.Presets[index].Value5, AppContext2.GlobalFlags.Settings.Presets[index].Value6);
		buttonPainter.SetItemState(button, Module1.ws<int>(458507554u) != 0);
	}

	void GaugeBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
		System.Drawing.Color color = WindowButtonPainter.GetButtonColor(DesignMode, Module1.wp<int>(2385525470u) != 0);

		System.Drawing.Bitmap icon = IconRenderer.SelectIcon((IconRenderer.IconStyle) Module1.xa<int>(3702629010u), currentMode, primaryIndex, secondaryIndex, currentKey);
		icon = ImageTools.TintImage(icon, color);
		icon = ImageTools.ScaleToFit(icon, (Module1.xa<int>(75214126u)),(Module1.wp<int>(421063567u)));

		e.Graphics.DrawImage(icon, ((currentMode == Module1.wp<string>(1463692072u)) ? Module1.xf<int>(3977002929u) : Module1.wr<int>(4136959822u)), (Module1.xa<int>(4031055571u)));

		System.Drawing.SolidBrush brush = FontFactory.CreateBrush(color);
		System.Drawing.Font font = FontFactory.CreateFont((Module1.ws<float>(3574886915u)), ((System.Drawing.FontStyle) Module1.xa<int>(3702629010u)));
		e.Graphics.DrawString(Module1.wr<string>(2211499767u), font, brush, (Module1.wp<float>(605328902u)), (Module1.wp<float>(2798168339u)));
		// Translate comes before rotate, so the second string turns about the gauge centre, not
		// the corner.
		e.Graphics.TranslateTransform(gaugeBox.Width / Module1.ws<float>(2068073443u), gaugeBox.Height / Module1.wr<float>(191279323u));
		e.Graphics.RotateTransform(Module1.wr<float>(3731218006u));
		e.Graphics.DrawString(Module1.ws<string>(3695841865u), font, brush, (Module1.wp<float>(333194168u)), (Module1.wr<float>(447308498u)));
	}

	private bool connected;
	/// <summary>
	/// Only OnDataReceived calls this, so the button text and enabled states follow the client's
	/// reported state.
	/// </summary>
	void SetConnected(bool value) {
		connected = value;
		if (connected) {
			connectButton.Text = Module1.xf<string>(4105805449u);
			connectButton.State = (ThemedButton.ButtonVisualState) (Module1.wp<int>(2385525470u));

			resetButton.Enabled = (Module1.wp<int>(2385525470u) != 0);
			flushButton.Enabled = (Module1.xa<int>(2025745891u) != 0);
			adjustButton5.Enabled = (Module1.ws<int>(3943356771u) != 0);
			adjustButton10.Enabled = (Module1.wr<int>(3293658459u) != 0);
			adjustButton3.Enabled = (Module1.xa<int>(2025745891u) != 0);
			adjustButton12.Enabled = (Module1.ws<int>(3943356771u) != 0);
			adjustButton7.Enabled = (Module1.wr<int>(3293658459u) != 0);
			adjustButton8.Enabled = (Module1.xf<int>(2291145673u) != 0);
			adjustButton6.Enabled = (Module1.xa<int>(2025745891u) != 0);
			adjustButton4.Enabled = (Module1.xf<int>(2291145673u) != 0);
			adjustButton2.Enabled = (Module1.wp<int>(2385525470u) != 0);
			adjustButton11.Enabled = (Module1.wp<int>(2385525470u) != 0);
			adjustButton1.Enabled = (Module1.wp<int>(2385525470u) != 0);
			adjustButton9.Enabled = (Module1.ws<int>(3943356771u) != 0);
		} else {
			connectButton.Text = Module1.xa<string>(2703703335u);
			connectButton.State = (ThemedButton.ButtonVisualState) (Module1.xf<int>(887652438u));

			resetButton.Enabled = (Module1.wr<int>(4136959822u) != 0);
			flushButton.Enabled = (Module1.wp<int>(3761960705u) != 0);
			adjustButton5.Enabled = (Module1.ws<int>(458507554u) != 0);
			adjustButton10.Enabled = (Module1.xf<int>(887652438u) != 0);
			adjustButton3.Enabled = (Module1.wr<int>(4136959822u) != 0);
			adjustButton12.Enabled = (Module1.wr<int>(4136959822u) != 0);
			adjustButton7.Enabled = (Module1.xf<int>(887652438u) != 0);
			adjustButton8.Enabled = (Module1.wr<int>(4136959822u) != 0);
			adjustButton6.Enabled = (Module1.wp<int>(3761960705u) != 0);
			adjustButton4.Enabled = (Module1.xa<int>(3702629010u) != 0);
			adjustButton2.Enabled = (Module1.wr<int>(4136959822u) != 0);
			adjustButton11.Enabled = (Module1.wr<int>(4136959822u) != 0);
			adjustButton1.Enabled = (Module1.xf<int>(887652438u) != 0);
			adjustButton9.Enabled = (Module1.wr<int>(4136959822u) != 0);
		}
		// Adjust images are reloaded after the enabled states change.
		LoadAdjustImages();
	}

	void MarkButton(string tag) {
		ThemedButton button = this.FindButton(tag);
		buttonPainter.SetItemState(button, Module1.ws<int>(458507554u) != 0);
	}
	/// <summary>
	/// leftGroup.Controls lists direct children only, so the nested sideGroup is searched on its
	/// own. The first match in left, side, right order wins, which matters for tags shared by
	/// several buttons.
	/// </summary>
	ThemedButton FindButton(string tag) {
		foreach (object a in leftGroup.Controls) {
			ThemedButton button = a as ThemedButton;
			if (button != null && (string) button.Tag == tag) { return button; }
		}
		foreach (object a in sideGroup.Controls) {
			ThemedButton button = a as ThemedButton;
			if (button != null && (string) button.Tag == tag) { return button; }
		}
		foreach (object a in rightGroup.Controls) {
			ThemedButton button = a as ThemedButton;
			if (button != null && (string) button.Tag == tag) { return button; }
		}
		// An unknown tag throws, and this reaches the click handlers that call MarkButton.
		throw new System.ArgumentException();
	}

	void CommandButton_Click(object sender, System.EventArgs e) {
		ThemedButton button = (ThemedButton) sender;
		string tag = (string) button.Tag;

		Log.Debug(Module1.wr<string>(677167667u), tag);

		// The tag is sent as the event name with no argument.
		this.client.TryInvokeEvent(tag, null);
		this.MarkButton(tag);
	}

	/// <summary>
	/// This does not call SetConnected. The connected flag and button look change only when
	/// OnDataReceived sees the new state.
	/// </summary>
	void ConnectButton_Click(object sender, System.EventArgs e) {
		if (connected) {
			// When connected with no sender there is nothing to deactivate, and the click does
			// nothing.
			if (source == null) return;
			source.Deactivate();
			source = null;
		} else {
			source = this.client.CreateSender();
			source.Activate();
		}
	}
	/// <summary>
	/// The button is marked even when no source exists and the reset is skipped.
	/// </summary>
	void ResetButton_Click(object sender, System.EventArgs e) {
		this.source?.Reset();

		buttonPainter.SetItemState(resetButton, Module1.wr<int>(4136959822u) != 0);
	}
	void FlushButton_Click(object sender, System.EventArgs e) {
		if (this.source == null) return;
		this.source.Flush();

		buttonPainter.SetItemState(this.flushButton, Module1.xa<int>(3702629010u) != 0);
	}

	void AdjustButton_Click(object gamepadButton, EventArgs e) {
		if (this.source == null) return;

		ThemedButton button = (ThemedButton) gamepadButton;
		string buttonTag = (string) button.Tag;
		// The tag splits into a gamepad name and a trailing input name of fixed length. A tag
		// shorter than that suffix makes Substring throw.
		string gamepadName = buttonTag.Substring(Module1.xa<int>(3702629010u), buttonTag.Length - Module1.wr<int>(3293658459u));
		string inputName = buttonTag.Substring(buttonTag.Length - Module1.xf<int>(2291145673u), Module1.wp<int>(2385525470u));
		source.Adjust(gamepadName, inputName);

		MarkButton(buttonTag);
	}










	public override bool IsActive { get { return Module1.wr<int>(3293658459u) != 0; } }
	public override string Caption { get { return Module1.ws<string>(3338042278u); } }


	/// <summary>
	/// These picture boxes are raised together when the panel is active and lowered in the same
	/// order in Deactivate.
	/// </summary>
	public override void Activate() {
		iconBox1.BringToFront();
		gaugeBox.BringToFront();
		iconBox2.BringToFront();
		overlayBox1.BringToFront();
		overlayBox2.BringToFront();
	}
	public override void Deactivate() {
		iconBox1.SendToBack();
		gaugeBox.SendToBack();
		iconBox2.SendToBack();
		overlayBox1.SendToBack();
		overlayBox2.SendToBack();
	}

	public override void HandleKeyDown(KeyEventArgs e) {
	}










	protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

	private void InitializeComponent() {
		layoutTable = new System.Windows.Forms.TableLayoutPanel();
		leftGroup = new ThemedGroupBox();

		presetButton3 = new ThemedButton();
		presetButton2 = new ThemedButton();

		presetButton1 = new ThemedButton();
		sideGroup = new ThemedGroupBox();
		sideButton1 = new ThemedButton();
		sideButton2 = new ThemedButton();
		sideButton3 = new ThemedButton();
		sideButton4 = new ThemedButton();
		textButton1 = new ThemedButton();
		arrowButton10 = new ThemedButton();
		arrowButton7 = new ThemedButton();
		arrowButton9 = new ThemedButton();
		arrowButton14 = new ThemedButton();
		arrowButton6 = new ThemedButton();
		textButton2 = new ThemedButton();
		textButton3 = new ThemedButton();
		arrowButton12 = new ThemedButton();
		arrowButton5 = new ThemedButton();
		arrowButton13 = new ThemedButton();
		textButton4 = new ThemedButton();
		arrowButton11 = new ThemedButton();
		gaugeBox = new System.Windows.Forms.PictureBox();
		arrowButton4 = new ThemedButton();
		arrowButton3 = new ThemedButton();
		arrowButton2 = new ThemedButton();
		arrowButton1 = new ThemedButton();
		arrowButton8 = new ThemedButton();
		iconBox1 = new BorderedPictureBox();

		rightGroup = new ThemedGroupBox();
		label1 = new ThemedLabel();
		label2 = new ThemedLabel();
		label3 = new ThemedLabel();
		label4 = new ThemedLabel();
		label5 = new ThemedLabel();
		label6 = new ThemedLabel();
		label7 = new ThemedLabel();
		label8 = new ThemedLabel();
		label9 = new ThemedLabel();
		label10 = new ThemedLabel();
		label11 = new ThemedLabel();
		label12 = new ThemedLabel();
		adjustButton1 = new ThemedButton();
		adjustButton2 = new ThemedButton();
		overlayBox2 = new BorderedPictureBox();
		flushButton = new ThemedButton();
		connectButton = new ThemedButton();
		resetButton = new ThemedButton();
		adjustButton3 = new ThemedButton();
		adjustButton4 = new ThemedButton();
		adjustButton5 = new ThemedButton();
		adjustButton6 = new ThemedButton();
		adjustButton7 = new ThemedButton();
		adjustButton8 = new ThemedButton();
		adjustButton9 = new ThemedButton();
		adjustButton10 = new ThemedButton();
		adjustButton11 = new ThemedButton();
		adjustButton12 = new ThemedButton();
		overlayBox1 = new BorderedPictureBox();
		iconBox2 = new BorderedPictureBox();
		layoutTable.SuspendLayout();
		leftGroup.SuspendLayout();
		sideGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (gaugeBox)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (iconBox1)).BeginInit();
		rightGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (overlayBox2)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (overlayBox1)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (iconBox2)).BeginInit();
		this.SuspendLayout();
		//
		//layoutTable
		//
		layoutTable.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xf<int>(887652438u));
		layoutTable.ColumnCount = Module1.wp<int>(101974455u);
		layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType) (Module1.ws<int>(420699992u)), (Module1.xa<float>(3975614545u))));
		layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType) (Module1.xa<int>(4016362696u)), (Module1.wr<float>(44821617u))));
		layoutTable.Controls.Add(leftGroup, Module1.ws<int>(458507554u), Module1.wr<int>(4136959822u));
		layoutTable.Controls.Add(rightGroup, Module1.wr<int>(3293658459u), Module1.wr<int>(4136959822u));
		layoutTable.Location = new System.Drawing.Point(Module1.xa<int>(3702629010u), Module1.wr<int>(4136959822u));
		layoutTable.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u));
		layoutTable.Name = Module1.xf<string>(3020252016u);
		layoutTable.Padding = new System.Windows.Forms.Padding(Module1.xa<int>(4245706707u), (Module1.xa<int>(2592648602u)), Module1.xf<int>(1570778478u), Module1.xf<int>(2094934617u));
		layoutTable.RowCount = Module1.ws<int>(3943356771u);
		layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType) (Module1.wp<int>(101974455u)), (Module1.xf<float>(973805403u))));
		layoutTable.Size = new System.Drawing.Size(Module1.xf<int>(3318332794u), Module1.xf<int>(2672447909u));
		layoutTable.TabIndex = Module1.xa<int>(2834907246u);
		//
		//leftGroup
		//
		leftGroup.Controls.Add(presetButton3);
		leftGroup.Controls.Add(presetButton2);
		leftGroup.Controls.Add(presetButton1);
		leftGroup.Controls.Add(sideGroup);
		leftGroup.Controls.Add(textButton1);
		leftGroup.Controls.Add(arrowButton10);
		leftGroup.Controls.Add(arrowButton7);
		leftGroup.Controls.Add(arrowButton9);
		leftGroup.Controls.Add(arrowButton14);
		leftGroup.Controls.Add(arrowButton6);
		leftGroup.Controls.Add(textButton2);
		leftGroup.Controls.Add(textButton3);
		leftGroup.Controls.Add(arrowButton12);
		leftGroup.Controls.Add(arrowButton5);
		leftGroup.Controls.Add(arrowButton13);
		leftGroup.Controls.Add(textButton4);
		leftGroup.Controls.Add(arrowButton11);
		leftGroup.Controls.Add(gaugeBox);
		leftGroup.Controls.Add(arrowButton4);
		leftGroup.Controls.Add(arrowButton3);
		leftGroup.Controls.Add(arrowButton2);
		leftGroup.Controls.Add(arrowButton1);
		leftGroup.Controls.Add(arrowButton8);
		leftGroup.Controls.Add(iconBox1);
		leftGroup.Dock = (System.Windows.Forms.DockStyle) (Module1.ws<int>(2756535324u));
		leftGroup.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.wr<int>(4136959822u));
		leftGroup.Location = new System.Drawing.Point(Module1.wp<int>(208447598u), Module1.wp<int>(4124807017u));
		leftGroup.LinkUrl = Module1.wr<string>(1060169400u);
		leftGroup.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u),(Module1.xa<int>(3702629010u)),Module1.xf<int>(3096000459u), Module1.xf<int>(887652438u));
		leftGroup.Name = Module1.wr<string>(2363770393u);
		leftGroup.Size = new System.Drawing.Size(Module1.ws<int>(3168251312u), (Module1.wr<int>(1707521676u)));
		leftGroup.TabIndex = Module1.wp<int>(3761960705u);
		leftGroup.TabStop = Module1.ws<int>(458507554u) != 0;
		leftGroup.Text = Module1.ws<string>(2490116637u);
		//
		//presetButton3
		//
		presetButton3.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(3697607618u));
		presetButton3.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.xa<int>(3702629010u);
		presetButton3.Location = new System.Drawing.Point(Module1.wp<int>(3277752303u), Module1.ws<int>(439603773u));
		presetButton3.Name = Module1.wr<string>(1750037553u);
		presetButton3.Size = new System.Drawing.Size(Module1.wp<int>(1084040248u), Module1.wp<int>(2780555546u));
		presetButton3.TabIndex = Module1.wp<int>(1931967580u);
		presetButton3.Tag = (object) Module1.xf<string>(2136287059u);
		presetButton3.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		presetButton3.Visible = Module1.xa<int>(3702629010u) != 0;
		presetButton3.Click += PresetButton_Click;
		//
		//presetButton2
		//
		presetButton2.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xa<int>(1002159410u));
		presetButton2.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.wr<int>(4136959822u);
		presetButton2.Location = new System.Drawing.Point(Module1.wr<int>(2463852263u), Module1.wr<int>(2219625989u));
		presetButton2.Name = Module1.xf<string>(2458854722u);
		presetButton2.Size = new System.Drawing.Size(Module1.wr<int>(1602405397u), Module1.ws<int>(2297663319u));
		presetButton2.TabIndex = Module1.xa<int>(4016362696u);
		presetButton2.Tag = (object) Module1.xa<string>(3718746193u);
		presetButton2.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		presetButton2.Visible = Module1.ws<int>(458507554u) != 0;
		presetButton2.Click += PresetButton_Click;
		//
		//presetButton1
		//
		presetButton1.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xa<int>(1002159410u));
		presetButton1.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.xf<int>(887652438u);
		presetButton1.Location = new System.Drawing.Point(Module1.wp<int>(4074537128u), Module1.xf<int>(1290079831u));
		presetButton1.Name = Module1.wr<string>(3442453199u);
		presetButton1.Size = new System.Drawing.Size(Module1.wp<int>(1084040248u), Module1.xa<int>(2740496311u));
		presetButton1.TabIndex = Module1.xf<int>(2291145673u);
		presetButton1.Tag = (object) Module1.ws<string>(3862550289u);
		presetButton1.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
		presetButton1.Visible = Module1.xf<int>(887652438u) != 0;
		presetButton1.Click += PresetButton_Click;
		//
		//sideGroup
		//
		sideGroup.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wr<int>(452237614u));
		sideGroup.Controls.Add(sideButton1);
		sideGroup.Controls.Add(sideButton2);
		sideGroup.Controls.Add(sideButton3);
		sideGroup.Controls.Add(sideButton4);
		sideGroup.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.ws<int>(458507554u);
		sideGroup.Location = new System.Drawing.Point(Module1.xf<int>(2070045266u), Module1.wr<int>(1455463972u));
		sideGroup.LinkUrl = Module1.xa<string>(1799241924u);
		sideGroup.Name = Module1.xf<string>(2645060497u);
		sideGroup.Size = new System.Drawing.Size(Module1.ws<int>(1091322597u), Module1.wp<int>(1357047600u));
		sideGroup.TabIndex = Module1.wr<int>(2444544176u);
		sideGroup.TabStop = (Module1.wp<int>(3761960705u) != 0);
		sideGroup.Text = Module1.wp<string>(3237893570u);
		//
		//sideButton1
		//
		sideButton1.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.wp<int>(3761960705u));
		sideButton1.Location = new System.Drawing.Point(Module1.wr<int>(3291333291u), Module1.xf<int>(3363913856u));
		sideButton1.Name = Module1.ws<string>(720022483u);
		sideButton1.Size = new System.Drawing.Size(Module1.wp<int>(1084040248u), Module1.xa<int>(3741372909u));
		sideButton1.TabIndex = Module1.ws<int>(420699992u);
		sideButton1.Tag = (object) Module1.xf<string>(1713324399u);
		sideButton1.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		sideButton1.Click += CommandButton_Click;
		//
		//sideButton2
		//
		sideButton2.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.xa<int>(3702629010u);
		sideButton2.Location = new System.Drawing.Point(Module1.wr<int>(502823957u), Module1.wr<int>(292991484u));
		sideButton2.Name = Module1.ws<string>(1492333000u);
		sideButton2.Size = new System.Drawing.Size(Module1.xf<int>(2663557223u), Module1.xa<int>(3741372909u));
		sideButton2.TabIndex = Module1.ws<int>(2398735737u);
		sideButton2.Tag = (object) Module1.wp<string>(4161231906u);
		sideButton2.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		sideButton2.Click += CommandButton_Click;
		//
		//sideButton3
		//
		sideButton3.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.xf<int>(887652438u);
		sideButton3.Location = new System.Drawing.Point(Module1.wr<int>(3291333291u), Module1.wr<int>(2219625989u));
		sideButton3.Name = Module1.wp<string>(3403555161u);
		sideButton3.Size = new System.Drawing.Size(Module1.ws<int>(4206637453u), Module1.xa<int>(3741372909u));
		sideButton3.TabIndex = Module1.wp<int>(3761960705u);
		sideButton3.Tag = (object) Module1.xa<string>(1374129409u);
		sideButton3.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
		sideButton3.Click += CommandButton_Click;
		//
		//sideButton4
		//
		sideButton4.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.wp<int>(3761960705u));
		sideButton4.Location = new System.Drawing.Point(Module1.wp<int>(577133624u), Module1.xf<int>(1290079831u));
		sideButton4.Name = Module1.wr<string>(680655419u);
		sideButton4.Size = new System.Drawing.Size(Module1.xa<int>(3741372909u), Module1.xf<int>(2663557223u));
		sideButton4.TabIndex = Module1.ws<int>(3943356771u);
		sideButton4.Tag = (object) Module1.wp<string>(2240527203u);
		sideButton4.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		sideButton4.Click += CommandButton_Click;
		//
		//textButton1
		//
		textButton1.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(3697607618u));
		textButton1.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.ws<int>(458507554u);
		textButton1.Location = new System.Drawing.Point(Module1.xf<int>(505183459u), Module1.ws<int>(926934885u));
		textButton1.Name = Module1.ws<string>(2584635542u);
		textButton1.Size = new System.Drawing.Size(Module1.xa<int>(75214126u), Module1.xf<int>(2663557223u));
		textButton1.TabIndex = Module1.xa<int>(4245706707u);
		textButton1.Tag = (object) Module1.ws<string>(3707793560u);
		textButton1.Text = Module1.wr<string>(1830823202u);
		textButton1.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
		textButton1.Click += CommandButton_Click;
		//
		//arrowButton10
		//
		arrowButton10.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wr<int>(4136959822u));
		arrowButton10.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.wr<int>(4136959822u);
		arrowButton10.Location = new System.Drawing.Point(Module1.wp<int>(1687167847u), Module1.wr<int>(884551594u));
		arrowButton10.Name = Module1.ws<string>(3131472939u);
		arrowButton10.Size = new System.Drawing.Size(Module1.xa<int>(3741372909u), Module1.ws<int>(4206637453u));
		arrowButton10.TabIndex = Module1.xa<int>(638771444u);
		arrowButton10.Tag = (object) Module1.xf<string>(103614827u);
		arrowButton10.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		arrowButton10.Click += CommandButton_Click;
		//
		//arrowButton7
		//
		arrowButton7.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wp<int>(3761960705u));
		arrowButton7.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.wr<int>(4136959822u);
		arrowButton7.Location = new System.Drawing.Point(Module1.xa<int>(2170700227u), Module1.wp<int>(1481937185u));
		arrowButton7.Name = Module1.xf<string>(642928813u);
		arrowButton7.Size = new System.Drawing.Size(Module1.wr<int>(1602405397u), Module1.xa<int>(3741372909u));
		arrowButton7.TabIndex = Module1.wr<int>(3600524879u);
		arrowButton7.Tag = (object) Module1.ws<string>(3226183546u);
		arrowButton7.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
		arrowButton7.Click += CommandButton_Click;
		//
		//arrowButton9
		//
		arrowButton9.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xf<int>(887652438u));
		arrowButton9.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.xa<int>(3702629010u);
		arrowButton9.Location = new System.Drawing.Point(Module1.wp<int>(1687167847u), Module1.wp<int>(824139584u));
		arrowButton9.Name = Module1.xa<string>(1691027235u);
		arrowButton9.Size = new System.Drawing.Size(Module1.ws<int>(4206637453u), Module1.wr<int>(1602405397u));
		arrowButton9.TabIndex = Module1.wp<int>(646243923u);
		arrowButton9.Tag = (object) Module1.wp<string>(2822489832u);
		arrowButton9.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		arrowButton9.Click += CommandButton_Click;
		//
		//arrowButton14
		//
		arrowButton14.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wp<int>(3793483835u));
		arrowButton14.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.wp<int>(3761960705u));
		arrowButton14.Location = new System.Drawing.Point(Module1.ws<int>(3197875800u), Module1.xf<int>(3714033506u));
		arrowButton14.Name = Module1.wr<string>(296491102u);
		arrowButton14.Size = new System.Drawing.Size(Module1.ws<int>(4206637453u), Module1.xf<int>(2663557223u));
		arrowButton14.TabIndex = Module1.ws<int>(2783672617u);
		arrowButton14.Tag = (object) Module1.xa<string>(2524857968u);
		arrowButton14.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
		arrowButton14.Click += CommandButton_Click;
		//
		//arrowButton6
		//
		arrowButton6.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xa<int>(3702629010u));
		arrowButton6.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.xf<int>(887652438u);
		arrowButton6.Location = new System.Drawing.Point(Module1.xa<int>(60732342u), Module1.xa<int>(3123715706u));
		arrowButton6.Name = Module1.wp<string>(516546230u);
		arrowButton6.Size = new System.Drawing.Size(Module1.xa<int>(3741372909u), Module1.wr<int>(1602405397u));
		arrowButton6.TabIndex = Module1.xf<int>(532471481u);
		arrowButton6.Tag = (object) Module1.ws<string>(4017397844u);
		arrowButton6.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		arrowButton6.Click += CommandButton_Click;
		//
		//textButton2
		//
		textButton2.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wr<int>(452237614u));
		textButton2.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.wp<int>(3761960705u));
		textButton2.Location = new System.Drawing.Point(Module1.wr<int>(1020173837u), Module1.wr<int>(603066876u));
		textButton2.Name = Module1.ws<string>(3545983869u);
		textButton2.Size = new System.Drawing.Size(Module1.wr<int>(1602405397u), Module1.wp<int>(1084040248u));
		textButton2.TabIndex = Module1.xa<int>(2834907246u);
		textButton2.Tag = (object) Module1.ws<string>(1582926851u);
		textButton2.Text = Module1.ws<string>(833445169u);
		textButton2.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
		textButton2.Click += CommandButton_Click;
		//
		//textButton3
		//
		textButton3.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(25092843u));
		textButton3.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.wp<int>(3761960705u));
		textButton3.Location = new System.Drawing.Point(Module1.xa<int>(2414796789u), Module1.xa<int>(3787018685u));
		textButton3.Name = Module1.wp<string>(2074404621u);
		textButton3.Size = new System.Drawing.Size(Module1.xa<int>(3139297702u), Module1.wr<int>(2411424471u));
		textButton3.TabIndex = Module1.xf<int>(2534603165u);
		textButton3.Tag = (object) Module1.xf<string>(1787806709u);
		textButton3.Text = Module1.wr<string>(372626415u);
		textButton3.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
		textButton3.Click += CommandButton_Click;
		//
		//arrowButton12
		//
		arrowButton12.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wp<int>(3793483835u));
		arrowButton12.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.ws<int>(458507554u);
		arrowButton12.Location = new System.Drawing.Point(Module1.wp<int>(577133624u), Module1.wp<int>(2564624066u));
		arrowButton12.Name = Module1.xf<string>(2083663203u);
		arrowButton12.Size = new System.Drawing.Size(Module1.xa<int>(3741372909u), Module1.ws<int>(4206637453u));
		arrowButton12.TabIndex = Module1.ws<int>(3142844456u);
		arrowButton12.Tag = (object) Module1.ws<string>(3146451666u);
		arrowButton12.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		arrowButton12.Click += CommandButton_Click;
		//
		//arrowButton5
		//
		arrowButton5.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xa<int>(3702629010u));
		arrowButton5.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.wp<int>(3761960705u));
		arrowButton5.Location = new System.Drawing.Point(Module1.wr<int>(2463852263u), Module1.xf<int>(3727933351u));
		arrowButton5.Name = Module1.wp<string>(4251482493u);
		arrowButton5.Size = new System.Drawing.Size(Module1.xa<int>(3741372909u), Module1.xf<int>(2663557223u));
		arrowButton5.TabIndex = Module1.xa<int>(2086310552u);
		arrowButton5.Tag = (object) Module1.xa<string>(2001596781u);
		arrowButton5.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		arrowButton5.Click += CommandButton_Click;
		//
		//arrowButton13
		//
		arrowButton13.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xa<int>(638771444u));
		arrowButton13.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.xf<int>(887652438u);
		arrowButton13.Location = new System.Drawing.Point(Module1.wp<int>(3136228535u), Module1.xa<int>(1522949406u));
		arrowButton13.Name = Module1.wr<string>(1522794198u);
		arrowButton13.Size = new System.Drawing.Size(Module1.ws<int>(4206637453u), Module1.xf<int>(2663557223u));
		arrowButton13.TabIndex = Module1.xf<int>(740353192u);
		arrowButton13.Tag = (object) Module1.xa<string>(2211124282u);
		arrowButton13.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		arrowButton13.Click += CommandButton_Click;
		//
		//textButton4
		//
		textButton4.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.wp<int>(3761960705u));
		textButton4.Location = new System.Drawing.Point(Module1.xa<int>(4245706707u), Module1.xa<int>(3787018685u));
		textButton4.Name = Module1.ws<string>(3489272526u);
		textButton4.Size = new System.Drawing.Size(Module1.wp<int>(3609193818u), Module1.wp<int>(2780555546u));
		textButton4.TabIndex = Module1.wr<int>(4136959822u);
		textButton4.Tag = (object) Module1.xa<string>(493493012u);
		textButton4.Text = Module1.xf<string>(1363296008u);
		textButton4.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		textButton4.Click += CommandButton_Click;
		//
		//arrowButton11
		//
		arrowButton11.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xa<int>(638771444u));
		arrowButton11.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.ws<int>(458507554u);
		arrowButton11.Location = new System.Drawing.Point(Module1.ws<int>(1683136563u), Module1.wp<int>(2564624066u));
		arrowButton11.Name = Module1.xa<string>(2463448943u);
		arrowButton11.Size = new System.Drawing.Size(Module1.wr<int>(1602405397u), Module1.wr<int>(1602405397u));
		arrowButton11.TabIndex = Module1.wr<int>(811987667u);
		arrowButton11.Tag = (object) Module1.wp<string>(105330621u);
		arrowButton11.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
		arrowButton11.Click += CommandButton_Click;
		//
		//gaugeBox
		//
		gaugeBox.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(1400952100u));
		gaugeBox.Location = new System.Drawing.Point(Module1.xa<int>(3346142921u), Module1.wr<int>(2744156312u));
		gaugeBox.Name = Module1.wr<string>(3587748321u);
		gaugeBox.Size = new System.Drawing.Size(Module1.wp<int>(2043831787u), Module1.xf<int>(2780224662u));
		gaugeBox.TabIndex = Module1.xa<int>(3702629010u);
		gaugeBox.TabStop = (Module1.wr<int>(4136959822u) != 0);
		gaugeBox.Paint += GaugeBox_Paint;
		//
		//arrowButton4
		//
		arrowButton4.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(458507554u));
		arrowButton4.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.xa<int>(3702629010u));
		arrowButton4.Location = new System.Drawing.Point(Module1.ws<int>(876403701u), Module1.wp<int>(2213020873u));
		arrowButton4.Name = Module1.xa<string>(2777182629u);
		arrowButton4.Size = new System.Drawing.Size(Module1.xf<int>(2663557223u), Module1.ws<int>(4206637453u));
		arrowButton4.TabIndex = Module1.xf<int>(4019804022u);
		arrowButton4.Tag = (object) Module1.wp<string>(1173919863u);
		arrowButton4.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		arrowButton4.Click += CommandButton_Click;
		//
		//arrowButton3
		//
		arrowButton3.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wr<int>(4136959822u));
		arrowButton3.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.wp<int>(3761960705u);
		arrowButton3.Location = new System.Drawing.Point(Module1.wr<int>(2678307194u), Module1.wp<int>(1481937185u));
		arrowButton3.Name = Module1.wp<string>(1463231081u);
		arrowButton3.Size = new System.Drawing.Size(Module1.ws<int>(4206637453u), Module1.ws<int>(4206637453u));
		arrowButton3.TabIndex = Module1.xa<int>(915765483u);
		arrowButton3.Tag = (object) Module1.ws<string>(4036301625u);
		arrowButton3.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		arrowButton3.Click += CommandButton_Click;
		//
		//arrowButton2
		//
		arrowButton2.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(458507554u));
		arrowButton2.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.wr<int>(4136959822u);
		arrowButton2.Location = new System.Drawing.Point(Module1.xa<int>(2675230197u), Module1.xf<int>(2606882359u));
		arrowButton2.Name = Module1.xf<string>(24279802u);
		arrowButton2.Size = new System.Drawing.Size(Module1.xf<int>(2663557223u), Module1.wp<int>(1084040248u));
		arrowButton2.TabIndex = Module1.xa<int>(2592648602u);
		arrowButton2.Tag = (object) Module1.xa<string>(456753365u);
		arrowButton2.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		arrowButton2.Click += CommandButton_Click;
		//
		//arrowButton1
		//
		arrowButton1.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wp<int>(3761960705u));
		arrowButton1.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.xa<int>(3702629010u));
		arrowButton1.Location = new System.Drawing.Point(Module1.wp<int>(53025834u), Module1.ws<int>(2661259661u));
		arrowButton1.Name = Module1.xa<string>(1751591896u);
		arrowButton1.Size = new System.Drawing.Size(Module1.wr<int>(1602405397u), Module1.xf<int>(2663557223u));
		arrowButton1.TabIndex = Module1.wr<int>(1220566248u);
		arrowButton1.Tag = (object) Module1.wr<string>(3193343772u);
		arrowButton1.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		arrowButton1.Click += CommandButton_Click;
		//
		//arrowButton8
		//
		arrowButton8.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xa<int>(3702629010u));
		arrowButton8.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.wp<int>(3761960705u));
		arrowButton8.Location = new System.Drawing.Point(Module1.wp<int>(320099821u), Module1.xf<int>(2606882359u));
		arrowButton8.Name = Module1.ws<string>(3090920873u);
		arrowButton8.Size = new System.Drawing.Size(Module1.xf<int>(2663557223u), Module1.xa<int>(3741372909u));
		arrowButton8.TabIndex = Module1.wp<int>(3083552776u);
		arrowButton8.Tag = (object) Module1.ws<string>(3489464228u);
		arrowButton8.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
		arrowButton8.Click += CommandButton_Click;
		//
		//iconBox1
		//
		iconBox1.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(458507554u));
		iconBox1.Location = new System.Drawing.Point(Module1.wp<int>(4072330901u), Module1.ws<int>(2339587637u));
		iconBox1.Name = Module1.wr<string>(1286250171u);
		iconBox1.Size = new System.Drawing.Size(Module1.wr<int>(570765426u), Module1.xf<int>(2593520256u));
		iconBox1.SizeMode = (System.Windows.Forms.PictureBoxSizeMode) Module1.wp<int>(1931967580u);
		iconBox1.TabIndex = Module1.xa<int>(3702629010u);
		iconBox1.TabStop = Module1.wp<int>(3761960705u) != 0;
		//
		//rightGroup
		//
		rightGroup.Controls.Add(label1);
		rightGroup.Controls.Add(label2);
		rightGroup.Controls.Add(label3);
		rightGroup.Controls.Add(label4);
		rightGroup.Controls.Add(label5);
		rightGroup.Controls.Add(label6);
		rightGroup.Controls.Add(label7);
		rightGroup.Controls.Add(label8);
		rightGroup.Controls.Add(label9);
		rightGroup.Controls.Add(label10);
		rightGroup.Controls.Add(label11);
		rightGroup.Controls.Add(label12);
		rightGroup.Controls.Add(adjustButton1);
		rightGroup.Controls.Add(adjustButton2);
		rightGroup.Controls.Add(overlayBox2);
		rightGroup.Controls.Add(flushButton);
		rightGroup.Controls.Add(connectButton);
		rightGroup.Controls.Add(resetButton);
		rightGroup.Controls.Add(adjustButton3);
		rightGroup.Controls.Add(adjustButton4);
		rightGroup.Controls.Add(adjustButton5);
		rightGroup.Controls.Add(adjustButton6);
		rightGroup.Controls.Add(adjustButton7);
		rightGroup.Controls.Add(adjustButton8);
		rightGroup.Controls.Add(adjustButton9);
		rightGroup.Controls.Add(adjustButton10);
		rightGroup.Controls.Add(adjustButton11);
		rightGroup.Controls.Add(adjustButton12);
		rightGroup.Controls.Add(overlayBox1);
		rightGroup.Controls.Add(iconBox2);
		rightGroup.Dock = (System.Windows.Forms.DockStyle) (Module1.wr<int>(1836624256u));
		rightGroup.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.wr<int>(4136959822u);
		rightGroup.Location = new System.Drawing.Point(Module1.xa<int>(3585341858u), Module1.xf<int>(1570778478u));
		rightGroup.LinkUrl = Module1.xf<string>(2307110133u);
		rightGroup.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(1607521439u), Module1.xf<int>(887652438u), Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u));
		rightGroup.Name = Module1.wr<string>(365650911u);
		rightGroup.Size = new System.Drawing.Size(Module1.wp<int>(585709525u), Module1.ws<int>(2056787680u));
		rightGroup.TabIndex = Module1.wp<int>(2385525470u);
		rightGroup.TabStop = Module1.xf<int>(887652438u) != 0;
		rightGroup.Text = Module1.xa<string>(3910988051u);
		//
		//label1
		//
		label1.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wr<int>(4136959822u));
		label1.Location = new System.Drawing.Point(Module1.wp<int>(2397429223u), Module1.xf<int>(2342785304u));
		label1.Name = Module1.ws<string>(1169596471u);
		label1.Size = new System.Drawing.Size(Module1.xf<int>(2833647000u), (Module1.xa<int>(3787018685u)));
		label1.TabIndex = Module1.ws<int>(2058467679u);
		label1.Text = Module1.wr<string>(3740018947u);
		label1.TextAlign = (System.Drawing.ContentAlignment) (Module1.xf<int>(2534603165u));
		//
		//label2
		//
		label2.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wp<int>(3761960705u));
		label2.Location = new System.Drawing.Point(Module1.wr<int>(1487253825u), Module1.wp<int>(4170758103u));
		label2.Name = Module1.xa<string>(364617449u);
		label2.Size = new System.Drawing.Size(Module1.ws<int>(1641519992u), (Module1.xa<int>(3787018685u)));
		label2.TabIndex = Module1.wp<int>(846956139u);
		label2.Text = Module1.xf<string>(1353290727u);
		//
		//label3
		//
		label3.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(458507554u));
		label3.Location = new System.Drawing.Point(Module1.wp<int>(2213020873u), (Module1.ws<int>(2624541823u)));
		label3.Name = Module1.xa<string>(2668967940u);
		label3.Size = new System.Drawing.Size(Module1.xa<int>(476893971u), Module1.wp<int>(1750544424u));
		label3.TabIndex = Module1.xa<int>(1498476200u);
		label3.Text = Module1.xf<string>(670164687u);
		//
		//label4
		//
		label4.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wr<int>(4136959822u));
		label4.Location = new System.Drawing.Point(Module1.wp<int>(2213020873u), Module1.wp<int>(542743633u));
		label4.Name = Module1.wp<string>(2946139459u);
		label4.Size = new System.Drawing.Size(Module1.xf<int>(2663557223u), Module1.wp<int>(1750544424u));
		label4.TabIndex = Module1.wp<int>(535582651u);
		label4.Text = Module1.wp<string>(481165288u);
		//
		//label5
		//
		label5.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xf<int>(887652438u));
		label5.Location = new System.Drawing.Point(Module1.ws<int>(1125961863u), (Module1.ws<int>(3120888424u)));
		label5.Name = Module1.wr<string>(4123020680u);
		label5.Size = new System.Drawing.Size(Module1.ws<int>(4206637453u), Module1.xa<int>(2871646893u));
		label5.TabIndex = Module1.xf<int>(551367448u);
		label5.Text = Module1.ws<string>(2507648166u);
		//
		//label6
		//
		label6.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xa<int>(3702629010u));
		label6.Location = new System.Drawing.Point(Module1.ws<int>(2892978547u), (Module1.xf<int>(3102111176u)));
		label6.Name = Module1.xa<string>(617786474u);
		label6.Size = new System.Drawing.Size(Module1.ws<int>(3131866440u), (Module1.xf<int>(3833598247u)));
		label6.TabIndex = Module1.wp<int>(2776037100u);
		label6.Text = Module1.wp<string>(465403723u);
		label6.TextAlign = (System.Drawing.ContentAlignment) (Module1.xf<int>(2534603165u));
		//
		//label7
		//
		label7.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wp<int>(2428952353u));
		label7.Location = new System.Drawing.Point((Module1.ws<int>(2714560568u)), (Module1.ws<int>(3110167717u)));
		label7.Name = Module1.xf<string>(707405842u);
		label7.Size = new System.Drawing.Size((Module1.ws<int>(1254146355u)), (Module1.ws<int>(439603773u)));
		label7.TabIndex = Module1.xf<int>(877647157u);
		label7.Text = Module1.wp<string>(2023262114u);
		label7.TextAlign = (System.Drawing.ContentAlignment) (Module1.wr<int>(955552852u));
		//
		//label8
		//
		label8.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(3697607618u));
		label8.Location = new System.Drawing.Point((Module1.xa<int>(1969023400u)), (Module1.wp<int>(1668302755u)));
		label8.Name = Module1.xa<string>(4200896723u);
		label8.Size = new System.Drawing.Size((Module1.xf<int>(3577919321u)), (Module1.xf<int>(1290079831u)));
		label8.TabIndex = Module1.xa<int>(3008584221u);
		label8.Text = Module1.ws<string>(887412008u);
		//
		//label9
		//
		label9.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wp<int>(3793483835u));
		label9.Location = new System.Drawing.Point((Module1.wr<int>(577685174u)), (Module1.wr<int>(2363479747u)));
		label9.Name = Module1.ws<string>(3751180956u);
		label9.Size = new System.Drawing.Size(Module1.wr<int>(333681924u), (Module1.wp<int>(1750544424u)));
		label9.TabIndex = Module1.wr<int>(3670847272u);
		label9.Text = Module1.xa<string>(2097982130u);
		label9.TextAlign = (System.Drawing.ContentAlignment) (Module1.xf<int>(682550696u));
		//
		//label10
		//
		label10.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wp<int>(3793483835u));
		label10.Location = new System.Drawing.Point(Module1.xf<int>(944891118u), (Module1.wp<int>(2785946610u)));
		label10.Name = Module1.xa<string>(3441389648u);
		label10.Size = new System.Drawing.Size(Module1.wp<int>(2500374871u), (Module1.ws<int>(439603773u)));
		label10.TabIndex = Module1.xa<int>(1831137275u);
		label10.Text = Module1.wr<string>(2900205336u);
		//
		//label11
		//
		label11.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(1400952100u));
		label11.Location = new System.Drawing.Point(Module1.wp<int>(4124807017u), (Module1.wp<int>(994861922u)));
		label11.Name = Module1.wp<string>(315503697u);
		label11.Size = new System.Drawing.Size(Module1.xa<int>(4031055571u), (Module1.wr<int>(2219625989u)));
		label11.TabIndex = Module1.wr<int>(2016796898u);
		label11.Text = Module1.xa<string>(3525779323u);
		label11.TextAlign = (System.Drawing.ContentAlignment) (Module1.ws<int>(57103650u));
		//
		//label12
		//
		label12.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wr<int>(3065252520u));
		label12.Location = new System.Drawing.Point(Module1.wr<int>(455725366u), Module1.ws<int>(3675908895u));
		label12.Name = Module1.wp<string>(4156913103u);
		label12.Size = new System.Drawing.Size(Module1.wp<int>(28345710u), Module1.wp<int>(1750544424u));
		label12.TabIndex = Module1.xa<int>(3192282456u);
		label12.Text = Module1.xa<string>(3839513009u);
		label12.TextAlign = (System.Drawing.ContentAlignment) (Module1.xa<int>(4016362696u));
		//
		//adjustButton1
		//
		adjustButton1.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xf<int>(4019804022u));
		adjustButton1.Enabled = Module1.xa<int>(3702629010u) != 0;
		adjustButton1.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.xa<int>(3702629010u);
		adjustButton1.Location = new System.Drawing.Point(Module1.wr<int>(2619610641u), Module1.xf<int>(673777343u));
		adjustButton1.Name = Module1.wr<string>(1212440026u);
		adjustButton1.Size = new System.Drawing.Size(Module1.xf<int>(2663557223u), Module1.wr<int>(1602405397u));
		adjustButton1.TabIndex = Module1.wp<int>(3083552776u);
		adjustButton1.Tag = (object) Module1.xa<string>(2898311951u);
		adjustButton1.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		adjustButton1.Click += AdjustButton_Click;
		//
		//adjustButton2
		//
		adjustButton2.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xf<int>(4019804022u));
		adjustButton2.Enabled = (Module1.xa<int>(3702629010u) != 0);
		adjustButton2.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.wr<int>(4136959822u);
		adjustButton2.Location = new System.Drawing.Point(Module1.wp<int>(1402126068u), (Module1.xa<int>(2183811032u)));
		adjustButton2.Name = Module1.wr<string>(2362607809u);
		adjustButton2.Size = new System.Drawing.Size(Module1.xa<int>(3741372909u), (Module1.ws<int>(4206637453u)));
		adjustButton2.TabIndex = Module1.xf<int>(1168351085u);
		adjustButton2.Tag = (object) Module1.wp<string>(1585465789u);
		adjustButton2.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		adjustButton2.Click += AdjustButton_Click;
		//
		//overlayBox2
		//
		overlayBox2.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xa<int>(1002159410u));
		overlayBox2.Location = new System.Drawing.Point((Module1.wp<int>(2766657550u)), (Module1.wp<int>(3460814703u)));
		overlayBox2.Name = Module1.xa<string>(4177071709u);
		overlayBox2.Size = new System.Drawing.Size((Module1.xf<int>(3460019954u)), (Module1.xa<int>(1807086251u)));
		overlayBox2.SizeMode = (System.Windows.Forms.PictureBoxSizeMode) (Module1.wr<int>(2526492409u));
		overlayBox2.TabIndex = Module1.xf<int>(872087219u);
		overlayBox2.TabStop = (Module1.xf<int>(887652438u) != 0);
		//
		//flushButton
		//
		flushButton.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wr<int>(3907391299u));
		flushButton.Enabled = (Module1.wp<int>(3761960705u) != 0);
		flushButton.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.wr<int>(4136959822u));
		flushButton.Location = new System.Drawing.Point(Module1.ws<int>(1414699839u), Module1.xf<int>(1290079831u));
		flushButton.Name = Module1.xf<string>(1894677459u);
		flushButton.Size = new System.Drawing.Size(Module1.wr<int>(570765426u), Module1.wp<int>(2780555546u));
		flushButton.TabIndex = Module1.wp<int>(101974455u);
		flushButton.Tag = (object) Module1.ws<string>(3862550289u);
		flushButton.Text = Module1.xf<string>(819129307u);
		flushButton.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
		flushButton.Click += FlushButton_Click;
		//
		//connectButton
		//
		connectButton.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.ws<int>(458507554u);
		connectButton.Location = new System.Drawing.Point(Module1.xa<int>(4245706707u), Module1.xa<int>(3787018685u));
		connectButton.Name = Module1.xf<string>(2905748582u);
		connectButton.Size = new System.Drawing.Size(Module1.ws<int>(965716126u), Module1.wr<int>(2411424471u));
		connectButton.TabIndex = Module1.xa<int>(3702629010u);
		connectButton.Text = Module1.wr<string>(1825010282u);
		connectButton.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		connectButton.Click += ConnectButton_Click;
		//
		//resetButton
		//
		resetButton.Enabled = (Module1.xa<int>(3702629010u) != 0);
		resetButton.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.wp<int>(3761960705u));
		resetButton.Location = new System.Drawing.Point(Module1.wp<int>(824139584u), Module1.wr<int>(2219625989u));
		resetButton.Name = Module1.xf<string>(660159406u);
		resetButton.Size = new System.Drawing.Size(Module1.ws<int>(965716126u), Module1.wp<int>(2780555546u));
		resetButton.TabIndex = Module1.ws<int>(3943356771u);
		resetButton.Tag = (object) Module1.ws<string>(3862550289u);
		resetButton.Text = Module1.wp<string>(1163431029u);
		resetButton.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
		resetButton.Click += ResetButton_Click;
		//
		//adjustButton3
		//
		adjustButton3.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xf<int>(887652438u));
		adjustButton3.Enabled = Module1.xa<int>(3702629010u) != 0;
		adjustButton3.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.wr<int>(4136959822u);
		adjustButton3.Location = new System.Drawing.Point(Module1.ws<int>(542996903u), Module1.wr<int>(2589299823u));
		adjustButton3.Name = Module1.wr<string>(904411022u);
		adjustButton3.Size = new System.Drawing.Size(Module1.xf<int>(2663557223u), Module1.xf<int>(2663557223u));
		adjustButton3.TabIndex = Module1.xa<int>(638771444u);
		adjustButton3.Tag = (object) Module1.xa<string>(1595727179u);
		adjustButton3.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
		adjustButton3.Click += AdjustButton_Click;
		//
		//adjustButton4
		//
		adjustButton4.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wr<int>(4136959822u));
		adjustButton4.Enabled = Module1.wr<int>(4136959822u) != 0;
		adjustButton4.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.wr<int>(4136959822u);
		adjustButton4.Location = new System.Drawing.Point(Module1.wp<int>(320099821u), Module1.xa<int>(2588640098u));
		adjustButton4.Name = Module1.xa<string>(2391973901u);
		adjustButton4.Size = new System.Drawing.Size(Module1.xf<int>(2663557223u), Module1.wp<int>(1084040248u));
		adjustButton4.TabIndex = Module1.xf<int>(1570778478u);
		adjustButton4.Tag = (object) Module1.xa<string>(3233735u);
		adjustButton4.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
		adjustButton4.Click += AdjustButton_Click;
		//
		//adjustButton5
		//
		adjustButton5.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(458507554u));
		adjustButton5.Enabled = (Module1.wr<int>(4136959822u) != 0);
		adjustButton5.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.ws<int>(458507554u);
		adjustButton5.Location = new System.Drawing.Point(Module1.wr<int>(2678307194u), Module1.ws<int>(765841564u));
		adjustButton5.Name = Module1.ws<string>(1886567897u);
		adjustButton5.Size = new System.Drawing.Size(Module1.xf<int>(2663557223u), (Module1.xa<int>(3741372909u)));
		adjustButton5.TabIndex = Module1.xa<int>(1313888844u);
		adjustButton5.Tag = (object) Module1.xa<string>(172013085u);
		adjustButton5.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
		adjustButton5.Click += AdjustButton_Click;
		//
		//adjustButton6
		//
		adjustButton6.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(458507554u));
		adjustButton6.Enabled = (Module1.wp<int>(3761960705u) != 0);
		adjustButton6.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.wr<int>(4136959822u);
		adjustButton6.Location = new System.Drawing.Point(Module1.ws<int>(876403701u), (Module1.xa<int>(2588640098u)));
		adjustButton6.Name = Module1.xf<string>(2503321189u);
		adjustButton6.Size = new System.Drawing.Size(Module1.xf<int>(2663557223u), (Module1.ws<int>(4206637453u)));
		adjustButton6.TabIndex = Module1.xf<int>(2534603165u);
		adjustButton6.Tag = (object) Module1.ws<string>(4075289737u);
		adjustButton6.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
		adjustButton6.Click += AdjustButton_Click;
		//
		//adjustButton7
		//
		adjustButton7.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xf<int>(887652438u));
		adjustButton7.Enabled = (Module1.wr<int>(4136959822u) != 0);
		adjustButton7.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.wr<int>(4136959822u));
		adjustButton7.Location = new System.Drawing.Point(Module1.xa<int>(762990311u), Module1.xf<int>(2748044814u));
		adjustButton7.Name = (Module1.wp<string>(3545409246u));
		adjustButton7.Size = new System.Drawing.Size(Module1.wp<int>(1084040248u), Module1.xf<int>(2663557223u));
		adjustButton7.TabIndex = Module1.xf<int>(3096000459u);
		adjustButton7.Tag = (object) Module1.wp<string>(1261858231u);
		adjustButton7.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		adjustButton7.Click += AdjustButton_Click;
		//
		//adjustButton8
		//
		adjustButton8.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wp<int>(3793483835u));
		adjustButton8.Enabled = Module1.ws<int>(458507554u) != 0;
		adjustButton8.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.xa<int>(3702629010u);
		adjustButton8.Location = new System.Drawing.Point(Module1.wp<int>(208447598u), Module1.wp<int>(709489826u));
		adjustButton8.Name = (Module1.xf<string>(1445003630u));
		adjustButton8.Size = new System.Drawing.Size(Module1.ws<int>(4206637453u), (Module1.xf<int>(2663557223u)));
		adjustButton8.TabIndex = Module1.wp<int>(2428952353u);
		adjustButton8.Tag = (object) Module1.xf<string>(3531622905u);
		adjustButton8.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
		adjustButton8.Click += AdjustButton_Click;
		//
		//adjustButton9
		//
		adjustButton9.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xf<int>(887652438u));
		adjustButton9.Enabled = Module1.xa<int>(3702629010u) != 0;
		adjustButton9.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.wr<int>(4136959822u);
		adjustButton9.Location = new System.Drawing.Point(Module1.xa<int>(2170700227u), (Module1.ws<int>(765841564u)));
		adjustButton9.Name = (Module1.wp<string>(536165607u));
		adjustButton9.Size = new System.Drawing.Size(Module1.xf<int>(2663557223u), Module1.xa<int>(3741372909u));
		adjustButton9.TabIndex = Module1.xf<int>(569712636u);
		adjustButton9.Tag = (object) Module1.wr<string>(1664601568u);
		adjustButton9.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
		adjustButton9.Click += AdjustButton_Click;
		//
		//adjustButton10
		//
		adjustButton10.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(1400952100u));
		adjustButton10.Enabled = (Module1.xa<int>(3702629010u) != 0);
		adjustButton10.FlatStyle = (System.Windows.Forms.FlatStyle) (Module1.xa<int>(3702629010u));
		adjustButton10.Location = new System.Drawing.Point((Module1.ws<int>(1560723607u)), (Module1.ws<int>(3133188254u)));
		adjustButton10.Name = (Module1.ws<string>(2078350211u));
		adjustButton10.Size = new System.Drawing.Size(Module1.xa<int>(3741372909u), (Module1.ws<int>(4206637453u)));
		adjustButton10.TabIndex = Module1.wp<int>(768478631u);
		adjustButton10.Tag = (object) Module1.xa<string>(2253921442u);
		adjustButton10.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		adjustButton10.Click += AdjustButton_Click;
		//
		//adjustButton11
		//
		adjustButton11.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xf<int>(1354556860u));
		adjustButton11.Enabled = (Module1.wr<int>(4136959822u) != 0);
		adjustButton11.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.xa<int>(3702629010u);
		adjustButton11.Location = new System.Drawing.Point(Module1.wp<int>(3609193818u), Module1.wp<int>(2242880077u));
		adjustButton11.Name = (Module1.xa<string>(4015194236u));
		adjustButton11.Size = new System.Drawing.Size(Module1.ws<int>(4206637453u), (Module1.ws<int>(4206637453u)));
		adjustButton11.TabIndex = Module1.ws<int>(176323091u);
		adjustButton11.Tag = (object) Module1.xf<string>(2446069472u);
		adjustButton11.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
		adjustButton11.Click += AdjustButton_Click;
		//
		//adjustButton12
		//
		adjustButton12.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.wr<int>(3065252520u));
		adjustButton12.Enabled = (Module1.wp<int>(3761960705u) != 0);
		adjustButton12.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.xf<int>(887652438u);
		adjustButton12.Location = new System.Drawing.Point(Module1.wr<int>(3291333291u), (Module1.wp<int>(1610223591u)));
		adjustButton12.Name = (Module1.xf<string>(2324340726u));
		adjustButton12.Size = new System.Drawing.Size(Module1.xa<int>(3741372909u), (Module1.wr<int>(1602405397u)));
		adjustButton12.TabIndex = Module1.ws<int>(25092843u);
		adjustButton12.Tag = (object) Module1.wr<string>(1280437251u);
		adjustButton12.UseVisualStyleBackColor = (Module1.wp<int>(2385525470u) != 0);
		adjustButton12.Click += AdjustButton_Click;
		//
		//overlayBox1
		//
		overlayBox1.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.xf<int>(1354556860u));
		overlayBox1.Location = new System.Drawing.Point(Module1.xa<int>(476893971u), Module1.xf<int>(2239020448u));
		overlayBox1.Name = Module1.wp<string>(3016901343u);
		overlayBox1.Size = new System.Drawing.Size((Module1.xf<int>(3460019954u)), (Module1.xf<int>(4236025640u)));
		overlayBox1.SizeMode = (System.Windows.Forms.PictureBoxSizeMode) (Module1.wr<int>(2526492409u));
		overlayBox1.TabIndex = Module1.wp<int>(2889895550u);
		overlayBox1.TabStop = (Module1.wp<int>(3761960705u) != 0);
		//
		//iconBox2
		//
		iconBox2.Anchor = (System.Windows.Forms.AnchorStyles) (Module1.ws<int>(458507554u));
		iconBox2.Location = new System.Drawing.Point(Module1.wr<int>(2705046626u), Module1.xa<int>(2091404349u));
		iconBox2.Name = (Module1.wr<string>(2890904664u));
		iconBox2.Size = new System.Drawing.Size((Module1.ws<int>(965716126u)),(Module1.wr<int>(3963762684u)));
		iconBox2.SizeMode = (System.Windows.Forms.PictureBoxSizeMode) (Module1.ws<int>(2398735737u));
		iconBox2.TabIndex = Module1.wp<int>(1707117541u);
		iconBox2.TabStop = Module1.ws<int>(458507554u) != 0;
		//
		//SessionPanel
		//
		this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode) (Module1.xa<int>(3702629010u));
		this.BackColor = System.Drawing.Color.Black;
		this.Controls.Add(layoutTable);
		this.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.xa<float>(957402755u), (System.Drawing.FontStyle) Module1.xf<int>(887652438u), (System.Drawing.GraphicsUnit) Module1.xa<int>(2194525241u), (byte) Module1.ws<int>(458507554u));
		this.ForeColor = System.Drawing.Color.White;
		this.Name = Module1.xf<string>(4269240u);
		this.Size = new System.Drawing.Size((Module1.wr<int>(1341447106u)), (Module1.xf<int>(2672447909u)));
		Load += HandleLoad;
		layoutTable.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
		leftGroup.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
		sideGroup.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
		((System.ComponentModel.ISupportInitialize) (gaugeBox)).EndInit();
		((System.ComponentModel.ISupportInitialize) (iconBox1)).EndInit();
		rightGroup.ResumeLayout(Module1.ws<int>(458507554u) != 0);
		((System.ComponentModel.ISupportInitialize) (overlayBox2)).EndInit();
		((System.ComponentModel.ISupportInitialize) (overlayBox1)).EndInit();
		((System.ComponentModel.ISupportInitialize) (iconBox2)).EndInit();
		this.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
	}

	private System.ComponentModel.IContainer components;
	System.Windows.Forms.TableLayoutPanel layoutTable;
	ThemedGroupBox leftGroup;
	ThemedButton presetButton1;
	ThemedGroupBox sideGroup;

	ThemedButton sideButton1;
	ThemedButton sideButton2;
	ThemedButton sideButton3;
	ThemedButton sideButton4;
	ThemedButton textButton1;
	ThemedButton arrowButton10;
	ThemedButton arrowButton7;
	ThemedButton arrowButton9;
	ThemedButton arrowButton14;
	ThemedButton arrowButton6;
	ThemedButton textButton2;
	ThemedButton textButton3;
	ThemedButton arrowButton12;
	ThemedButton arrowButton5;
	ThemedButton arrowButton13;
	ThemedButton textButton4;
	ThemedButton arrowButton11;
	System.Windows.Forms.PictureBox gaugeBox;
	ThemedButton arrowButton4;
	ThemedButton arrowButton3;
	ThemedButton arrowButton2;
	ThemedButton arrowButton1;
	ThemedButton arrowButton8;
	BorderedPictureBox iconBox1;

	ThemedGroupBox rightGroup;
	ThemedLabel label1;
	ThemedLabel label2;
	ThemedLabel label3;
	ThemedLabel label4;
	ThemedLabel label5;
	ThemedLabel label6;
	ThemedLabel label7;
	ThemedLabel label8;
	ThemedLabel label9;
	ThemedLabel label10;
	ThemedLabel label11;
	ThemedLabel label12;
	ThemedButton adjustButton1;
	ThemedButton adjustButton2;
	BorderedPictureBox overlayBox2;
	ThemedButton flushButton;
	ThemedButton connectButton;
	ThemedButton resetButton;
	ThemedButton adjustButton3;
	ThemedButton adjustButton4;
	ThemedButton adjustButton5;
	ThemedButton adjustButton6;
	ThemedButton adjustButton7;
	ThemedButton adjustButton8;
	ThemedButton adjustButton9;
	ThemedButton adjustButton10;
	ThemedButton adjustButton11;
	ThemedButton adjustButton12;
	BorderedPictureBox overlayBox1;
	BorderedPictureBox iconBox2;

	ThemedButton presetButton3;
	ThemedButton presetButton2;
}
