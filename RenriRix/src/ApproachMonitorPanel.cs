/*
 * Records simulator flight data into a sample list and turns an armed approach into live deviation
 * values and touchdown figures shown in labels and charts. HandleLoad creates flightSamples,
 * connects the reader, loads limits and wires map events; ShowApproach then stores the plan and
 * runway point and fills the runway and navaid labels. On each OnRefreshTick, CaptureSample reads
 * the sim, appends the sample and, while recording, computes along-track distance and localizer
 * deviation. RefreshAirportCandidates rebuilds the nearby-airport buttons and watches the
 * ground-contact flag to fill the touchdown snapshot. The flags isRecording, isInsideGate and
 * isFinalPhase, the two index fields and currentSnapshot are shared by these paths, and
 * ResetDisplays puts them back to their Module values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NLog;

internal partial class ApproachMonitorPanel : UserControl, IReportView
{
	#region Member Variables

	private readonly int sampleIntervalMs;
	private SimDataReader simReader;
	private AppConfig Model;
	private DialogService dialogService;
	private Logger logger;
	private AircraftLimits limits;
	private ExportOptions flightOptions;
	private bool isLive;
	private ApproachCalc.ApproachPlan approachPlan;
	private GeoMath.GeoPoint runwayPoint;
	private bool isRecording;
	/// <summary>
	/// Index into flightSamples of the first sample captured while recording. CaptureSample sets it
	/// only while it still equals one Module value, and while it is above that value it takes the
	/// previous sample's distance as its gate distance.
	/// </summary>
	private int lastRecordIndex;
	/// <summary>
	/// Derived from flightSamples.Count in RefreshAirportCandidates when the rollout threshold is
	/// reached after ground contact, and set back to the same Module value that CaptureSample tests
	/// lastRecordIndex against.
	/// </summary>
	private int lastSampleIndex;
	/// <summary>
	/// Set once the reader flag that CaptureSample stores as OnGround is first seen while
	/// recording. It decides whether RefreshAirportCandidates fills the touchdown labels or the
	/// rollout distance.
	/// </summary>
	private bool isFinalPhase;
	/// <summary>
	/// Set by CaptureSample the first time the along-track distance drops below its threshold. It
	/// flips the gate-distance comparison in CaptureSample and chooses the course line in
	/// ComputeRunwayDistance.
	/// </summary>
	private bool isInsideGate;
	private int currentIndex;
	private List<AirportBase> airportCandidates;
	private List<FlightSample> flightSamples;
	/// <summary>
	/// Guidance state last written by LogStateChange. ShowApproach clears it to null, so the first
	/// guidance check after a new plan finds no stored state and logs one.
	/// </summary>
	private string lastAlertState;
	/// <summary>
	/// Touchdown values filled in RefreshAirportCandidates: Top holds the ComputeRunwayDistance
	/// result, Right the vertical speed, Bottom the g-force, Weight the pitch and Scale the bank.
	/// Left is added later as the distance from runway point to the rollout position.
	/// </summary>
	private ApproachMonitorPanel.AttitudeSnapshot currentSnapshot;
	private bool hasLoggedClearError;

	private IContainer components;
	private MainTabControl mainTabs;
	private TabPage chartsTab;
	private TabPage chartTab;
	private Chart bottomChart;
	private Chart localizerChart;
	private InfoIndicator headerIndicator;
	private CaptionLabel footerLabelTwo;
	private CaptionLabel bankLabel;
	private CaptionLabel footerLabelOne;
	private CaptionLabel detailLabelThree;
	private CaptionLabel detailLabelTwo;
	private CaptionLabel detailLabelOne;
	private CaptionLabel altitudeLabel;
	private CaptionLabel inboundLabel;
	private CaptionLabel courseLabel;
	private CaptionLabel groupLabelThree;
	private CaptionLabel groupLabelTwo;
	private CaptionLabel groupLabelOne;
	private InfoIndicator summaryIndicator;
	private CaptionLabel limitLabel;
	private CaptionLabel offsetLabel;
	private CaptionLabel middleLabelOne;
	private CaptionLabel dateLabel;
	private CaptionLabel glidePathLabel;
	private CaptionLabel localizerLabel;
	private CaptionLabel glideDeviationLabel;
	private CaptionLabel sampleCountLabel;
	private Chart altitudeChart;
	private Chart verticalSpeedChart;
	private Chart airspeedChart;
	private Chart attitudeChart;
	private CaptionLabel touchdownSpeedLabel;
	private CaptionLabel flapLabel;
	private AlertBanner alertBanner;
	private CaptionLabel runwayLabel;
	private CaptionLabel fuelLabel;
	private TableLayoutPanel chartsLayout;
	private Panel chartHost;
	private TableLayoutPanel chartLayout;
	private Panel bottomPanel;
	private ActionButton closeButton;
	private ActionButton backButton;
	private ActionButton lastButton;
	private ActionButton firstButton;
	private ActionButton exportButton;
	private FeedSource positionScrollBar;
	private OptionCheckBox labelsCheck;
	private ActionButton spareButton;
	private OptionCheckBox notesCheck;
	private OptionCheckBox asiGauge;
	private ActionButton helpButton;
	private CaptionLabel headingFeedLabel;
	private ActionButton settingsButton;
	private ActionButton clearButton;
	private System.Windows.Forms.Timer playTimer;
	private ContainerPanel overlay;
	private CaptionLabel scratchLabel;
	private CaptionLabel gearLabel;
	private CaptionLabel alertLabel;
	private ActionButton hideButton;
	private ActionButton backdropOne;
	private System.Windows.Forms.Timer startupTimer;
	private ActionButton backdropTwo;
	private ContainerPanel airportButtonPanel;
	private CaptionLabel emptyStateLabel;
	#endregion

	/// <summary>
	/// Sets the live flag, the index fields and currentIndex from Module values before
	/// InitializeComponent. The child controls used after the DesignMode check exist only once
	/// InitializeComponent has run.
	/// </summary>
	public ApproachMonitorPanel()
	{
		sampleIntervalMs = Module.rz<int>(3031870402u);
		Model = AppConfig.Instance;
		dialogService = DialogService.Instance;
		logger = LogManager.GetLogger(Module.sa<string>(2592323154u));
		isLive = Module.sa<int>(726963258u) != 0;
		lastRecordIndex = Module.sa<int>(2970051340u);
		lastSampleIndex = Module.sa<int>(2970051340u);
		currentIndex = Module.sg<int>(334550067u);

		// The diagnostics context is set only when the control is not in the designer.
		if (!DesignMode)
		{
			DiagnosticsHub.SetContext(Module.ro<string>(3351430874u));
		}

		InitializeComponent();
		// A designer-hosted instance stops here, so the anchors below are applied only at run
		// time.
		if (DesignMode) { return; }

		chartLayout.Anchor = (AnchorStyles)Module.sa<int>(3563978532u);
		backdropOne.Anchor = (AnchorStyles)Module.sg<int>(1761748617u);
		backdropTwo.Anchor = (AnchorStyles)Module.sg<int>(1761748617u);
	}

	#region Form Event Handlers

	/// <summary>
	/// Order matters here. flightSamples must exist before any CaptureSample call adds to it, and
	/// OnRefreshTick dereferences simReader, so ConnectSim must have run before the refresh timer
	/// fires.
	/// </summary>
	private void HandleLoad(object sender, EventArgs e)
	{
		if (DesignMode) { return; }

		try
		{
			flightSamples = new List<FlightSample>();

			ConnectSim();
			LoadNavSources();
			ConfigureCharts();

			// Map events drive this panel: refresh rebuilds airport candidates, load reconnects
			// the reader, pan resets the displays, a defined runway arms an approach, a view
			// change reloads limits and options, close and select switch or re-theme the charts,
			// and focus reapplies unit labels.
			Model.Map.Refreshed += new MapView.RefreshHandler(RefreshAirportCandidates);
			Model.Map.MapLoaded += new MapView.MapLoadedHandler(OnBridgeConnected);
			Model.Map.Panned += new MapView.PanHandler(OnBridgeReset);
			Model.Map.RunwayDefined += new MapView.RunwayDefinedHandler(ShowApproach);
			Model.Map.ViewChanged += new MapView.ViewChangedHandler(OnNavChanged);
			Model.Map.Closed += new MapView.CloseHandler(ShowChartsTab);
			Model.Map.Selected += new MapView.SelectHandler(OnChartsReset);
			Model.Map.Focused += new MapView.FocusHandler(RefreshAfterSettings);

			UpdateButtonStates();

			// The startup timer is switched on last, after the handlers are attached and the
			// buttons are in their first state.
			startupTimer.Enabled = Module.rz<int>(1718485925u) != 0;
		}
		catch (Exception ex)
		{
			// Errors are logged and not rethrown, so an exception in ConnectSim or LoadNavSources
			// leaves the later steps, including the event subscriptions, undone.
			logger.Error(ex, Module.sa<string>(2099857170u));
		}
	}

	private void OnBridgeConnected()
	{
		ConnectSim();
	}

	private void OnBridgeReset()
	{
		ResetDisplays();
	}

	/// <summary>
	/// Arms an approach. It stores the plan, derives the runway point that every distance in
	/// CaptureSample is measured from, then fills the touchdown, glide and localizer labels from
	/// the map's landing record. If a list holds no more than a Module count, fixed text is written
	/// instead.
	/// </summary>
	private void ShowApproach(ApproachCalc.ApproachPlan plan)
	{
		approachPlan = plan;
		runwayPoint = ApproachCalc.GetRunwayPoint(plan);
		isLive = Module.sa<int>(726963258u) != 0;
		UpdateButtonStates();

		sampleCountLabel.Text = Model.Map.SelectedAirport.ToString();
		runwayLabel.Text = ApproachCalc.GetRunwayName();

		LandingRecord record = Model.Map.Weather;

		if (record.Touchdowns.Count > Module.sd<int>(4091143215u))
		{
			TouchdownRecord touchdown = record.Touchdowns[Module.sa<int>(3187938584u)];
			int decimals = Module.sd<int>(4091143215u);

			// The decimal count comes from two unit preferences: if either differs from its
			// expected Module value, a different Module count of decimals is used.
			if ((int)Model.Preferences.Display.Units[Module.rz<string>(2614174302u)] != 0 || (int)Model.Preferences.Display.Units[Module.ro<string>(793264809u)] != Module.ro<int>(2405984874u))
			{
				decimals = Module.sa<int>(726963258u);
			}

			touchdownSpeedLabel.Text = UnitFormat.FormatSpeed(touchdown.Speed.Value, decimals, Module.sd<int>(1647369205u) != 0);
		}
		else
		{
			touchdownSpeedLabel.Text = Module.sg<string>(868109862u);
		}

		if (record.Glides.Count > Module.rz<int>(3037442559u))
		{
			GlideRecord glide = record.Glides[Module.sa<int>(3187938584u)];
			glideDeviationLabel.Text = UnitFormat.FormatAltitude(glide.Threshold.Height, Module.sg<int>(1473059015u), Module.sg<int>(2542674885u) != 0) + Module.sd<string>(347841813u);

			// When the slope is unavailable, fixed text is appended instead of a formatted angle,
			// so the label still ends with a slope part.
			if (glide.Slope.IsUnavailable)
			{
				glideDeviationLabel.Text += Module.ro<string>(610346729u);
			}
			else
			{
				glideDeviationLabel.Text += UnitFormat.FormatAngle(glide.Slope.Angle, Module.sa<int>(3187938584u), Module.rz<int>(1718485925u) != 0);
			}

			// The crossing height is appended only when the crossing distance exceeds a Module
			// threshold.
			if (glide.Crossing.Distance > Module.sg<double>(1473059015u))
			{
				glideDeviationLabel.Text += Module.sd<string>(2219714398u) + UnitFormat.FormatAltitude(glide.Crossing.Height, Module.rz<int>(3037442559u), Module.ro<int>(2405984874u) != 0);
			}
		}
		else
		{
			glideDeviationLabel.Text = Module.sa<string>(2929106299u);
		}

		if (record.Navaids.Localizers.Count > Module.sg<int>(1473059015u))
		{
			LocalizerRecord localizer = record.Navaids.Localizers[Module.sd<int>(4091143215u)];
			localizerLabel.Text = UnitFormat.FormatFrequency(localizer.Localizer.Frequency, Module.sd<int>(1647369205u), Module.sg<int>(2542674885u) != 0);
			glidePathLabel.Text = UnitFormat.FormatFrequency(localizer.GlidePath.Frequency, Module.ro<int>(2405984874u), Module.sg<int>(2542674885u) != 0);
		}
		else
		{
			localizerLabel.Text = Module.sd<string>(2308768002u);
			glidePathLabel.Text = Module.sa<string>(2929106299u);
		}

		// Each place that resizes overlay calls PositionOverlayBadge right after, here and in
		// CaptureSample's out-of-gate branch.
		ErrorHandler.HideControl(overlay);
		ErrorHandler.HideControl(alertLabel);
		overlay.Height = Module.sd<int>(1137505677u);
		PositionOverlayBadge();

		// The recording flag is set last, after the labels and plan fields it depends on are in
		// place.
		lastAlertState = null;
		isRecording = Module.sa<int>(726963258u) != 0;
	}

	private void OnNavChanged()
	{
		LoadNavSources();
	}

	private void ShowChartsTab()
	{
		mainTabs.SelectedTab = chartsTab;
	}

	private void OnChartsReset()
	{
		ConfigureCharts();
	}

	/// <summary>
	/// Called when the map takes focus. It reapplies unit-dependent tooltips and axis titles,
	/// clears the charts, then either replays ShowApproach with the stored plan so its labels are
	/// reformatted in the current units, or resets everything when no approach is recording.
	/// </summary>
	private void RefreshAfterSettings()
	{
		SetAirspeedChartLabels();
		SetLocalizerChartLabels();
		ClearAllCharts();

		if (isRecording)
		{
			ShowApproach(approachPlan);
			return;
		}

		ResetDisplays();
	}

	private void ConnectSim()
	{
		simReader = SimDataReader.Create();
	}

	private void LoadNavSources()
	{
		limits = Model.Map.Routes.Limits;
		flightOptions = Model.Map.Routes.Options;
		SyncOptionCheckBoxes();
	}

	private void ConfigureCharts()
	{
		ApplyTheme(airspeedChart, Module.sd<string>(3977015801u));
		ApplyTheme(altitudeChart, Module.rz<string>(151456681u));
		ApplyTheme(verticalSpeedChart, Module.sg<string>(3351131153u));
		ApplyTheme(attitudeChart, Module.ro<string>(3403388014u));
		ApplyTheme(localizerChart, Module.sd<string>(3977015801u));
		ApplyTheme(bottomChart, Module.ro<string>(3403388014u));
	}

	/// <summary>
	/// Puts the panel back to its idle state: sets the recording flag and both phase flags, the two
	/// index fields and the label texts from Module values, clears the localizer and bottom charts,
	/// and shows the overlay. CaptureSample also calls it in the middle of a sample when the
	/// aircraft leaves the approach window.
	/// </summary>
	private void ResetDisplays()
	{
		isRecording = Module.ro<int>(2714864848u) != 0;
		// Blocks the calling thread for a Module number of milliseconds before any chart is
		// cleared.
		System.Threading.Thread.Sleep(Module.sg<int>(3286276800u));

		ClearChartSeries(localizerChart);
		ClearChartSeries(bottomChart);

		sampleCountLabel.Text = Module.sa<string>(2929106299u);
		runwayLabel.Text = Module.sd<string>(2308768002u);
		touchdownSpeedLabel.Text = Module.sd<string>(2308768002u);
		glideDeviationLabel.Text = Module.ro<string>(2157052279u);
		localizerLabel.Text = Module.sa<string>(2929106299u);
		glidePathLabel.Text = Module.sg<string>(868109862u);

		ErrorHandler.ShowControl(overlay);

		detailLabelOne.Text = Module.sg<string>(1191325901u);
		detailLabelTwo.Text = Module.sg<string>(1906236905u);
		detailLabelThree.Text = Module.sa<string>(2852312230u);
		footerLabelOne.Text = Module.sd<string>(1335476353u);
		footerLabelTwo.Text = Module.rz<string>(3090234097u);
		bankLabel.Text = Module.sd<string>(1335476353u);

		// The phase flags and indices are reset together. CaptureSample's first-index check and
		// gate logic read them on the next recorded sample.
		isFinalPhase = Module.sd<int>(4091143215u) != 0;
		isInsideGate = Module.sg<int>(1473059015u) != 0;
		lastRecordIndex = Module.ro<int>(4224497396u);
		lastSampleIndex = Module.rz<int>(4293301283u);
	}

	/// <summary>
	/// Timer step. A sample is captured and appended whenever the reader is connected, the panel is
	/// live and the reader flag tested here is clear, even when no approach is recording. Only the
	/// landing charts and button states wait for recording, and the buttons also wait for the
	/// control to be visible.
	/// </summary>
	private void OnRefreshTick(object sender, EventArgs e)
	{
		if (!simReader.IsConnected || !isLive || simReader.ReadBool(Module.sg<string>(165640309u)))
		{
			return;
		}

		FlightSample sample = CaptureSample();
		AppendSample(sample);

		if (!isRecording) { return; }

		UpdateLandingCharts(sample);

		if (!Visible) { return; }
		UpdateButtonStates();
	}

	/// <summary>
	/// Map events may arrive off the UI thread. The call re-posts itself through BeginInvoke and
	/// returns, so the control and list work below always runs on the thread that owns the control.
	/// </summary>
	private void RefreshAirportCandidates()
	{
		if (InvokeRequired)
		{
			BeginInvoke(new MapView.RefreshHandler(RefreshAirportCandidates));
			return;
		}

		try
		{
			// The candidate list is rebuilt when no approach is recording, or when the panel is
			// visible.
			if (!isRecording || Visible)
			{
				double latitude = simReader.ReadDouble(Module.ro<string>(2134031543u));
				double longitude = simReader.ReadDouble(Module.rz<string>(3351982033u));

				List<AirportBase> nearby = AirportFinder.FindNearby(latitude, longitude, Module.rz<double>(1853015733u), (GeoMath.GeoFrame)Module.sg<int>(1107351605u), typeof(Airport));
				// CompareByDistance reads the sim position on every comparison, so a sort of n
				// airports makes about n log n pairs of reader calls.
				nearby.Sort(new Comparison<AirportBase>(CompareByDistance));

				if (nearby.Count > Module.sa<int>(1871236020u))
				{
					// The list is trimmed to its nearest entries, keeping those that come first
					// after the distance sort.
					nearby.RemoveRange(Module.ro<int>(3593185868u), nearby.Count - Module.sd<int>(4288670123u));
				}

				// Airports without runways are gathered first and removed after the loop. Removing
				// them inside the foreach over nearby would throw InvalidOperationException.
				List<AirportBase> withoutRunways = null;
				foreach (AirportBase candidate in nearby)
				{
					Airport airport = (Airport)candidate;
					if (airport.Runways == null || airport.Runways.Count == 0)
					{
						if (withoutRunways == null)
						{
							withoutRunways = new List<AirportBase>();
						}
						withoutRunways.Add(airport);
					}
				}

				if (withoutRunways != null)
				{
					foreach (AirportBase candidate in withoutRunways)
					{
						nearby.Remove(candidate);
					}
				}

				bool changed = Module.ro<int>(2714864848u) != 0;
				// A change is assumed when there is no previous list or the count differs.
				// Otherwise the loop compares entries by reference, stopping at the first mismatch
				// or at a Module index.
				if (airportCandidates == null || airportCandidates.Count != nearby.Count)
				{
					changed = Module.ro<int>(2405984874u) != 0;
				}

				if (!changed)
				{
					for (int index = Module.sg<int>(1473059015u); index < nearby.Count; index += Module.sa<int>(726963258u))
					{
						if (!ReferenceEquals(nearby[index], airportCandidates[index]))
						{
							changed = Module.rz<int>(1718485925u) != 0;
							break;
						}
						if (index == Module.sd<int>(3165546572u)) { break; }
					}
				}

				// Buttons are rebuilt only on a change. This avoids clearing and recreating
				// controls on every map refresh when the nearest airports are the same.
				if (changed)
				{
					airportCandidates = nearby;
					airportButtonPanel.Controls.Clear();

					if (airportCandidates.Count > Module.rz<int>(3037442559u))
					{
						ErrorHandler.ShowControl(airportButtonPanel);
						ErrorHandler.HideControl(emptyStateLabel);

						// The panel width is count × stride − gap, both from Module, so three
						// airports span 3 × stride − gap. Its Left is the overlay's spare width
						// divided by a Module value.
						airportButtonPanel.Width = airportCandidates.Count * Module.ro<int>(1720939462u) - Module.rz<int>(3146426919u);
						airportButtonPanel.Left = (overlay.Width - airportButtonPanel.Width) / Module.ro<int>(4268747999u);

						for (int index = Module.sa<int>(3187938584u); index < airportCandidates.Count; index += Module.sg<int>(2542674885u))
						{
							Airport airport = (Airport)airportCandidates[index];
							ActionButton button = new ActionButton();
							button.Name = Module.sg<string>(2266443043u) + airport.Ident;
							button.Text = airport.Ident;
							button.Font = FontFactory.Create(Module.sd<float>(3869434789u), (FontStyle)Module.sg<int>(2542674885u));
							button.Size = new Size(Module.sg<int>(954754896u), Module.sg<int>(481645504u));
							// Each button is offset by index times a Module stride. Its Tag holds
							// the airport for ShowRecordDialog.
							button.Location = new Point(Module.sg<int>(370435513u) * index, Module.sg<int>(1473059015u));
							button.Click += new EventHandler(ShowRecordDialog);
							button.Tag = airport;
							airportButtonPanel.Controls.Add(button);
						}
					}
					else
					{
						ErrorHandler.HideControl(airportButtonPanel);
						ErrorHandler.ShowControl(emptyStateLabel);
					}
				}
			}

			// The touchdown logic below runs only while recording and while the same reader flag
			// that OnRefreshTick tests is clear.
			if (!isRecording || simReader.ReadBool(Module.sg<string>(165640309u)))
			{
				return;
			}

			// After ground contact, once a reader value falls to or below a Module threshold,
			// recording ends: lastSampleIndex marks the end of the run and Left becomes the
			// straight distance from the runway point to the current position.
			if (isFinalPhase && simReader.ReadDouble(Module.ro<string>(3179885819u)) <= Module.sd<double>(1387804400u))
			{
				isRecording = Module.sg<int>(1473059015u) != 0;
				lastSampleIndex = flightSamples.Count - Module.sg<int>(2542674885u);

				currentSnapshot.Left = GeoMath.Distance(runwayPoint.Latitude, runwayPoint.Longitude, simReader.ReadDouble(Module.sg<string>(994130406u)), simReader.ReadDouble(Module.sd<string>(1973719457u)), (GeoMath.GeoFrame)Module.sd<int>(1647369205u));
				detailLabelOne.Text = UnitFormat.FormatDistance(currentSnapshot.Left, Module.ro<int>(4268747999u), Module.ro<int>(2405984874u) != 0);
			}
			else if (!isFinalPhase && simReader.ReadBool(Module.sg<string>(2441044840u)))
			{
				isFinalPhase = Module.sd<int>(1647369205u) != 0;

				FlightSample touchdown = CaptureSample();
				currentSnapshot = new ApproachMonitorPanel.AttitudeSnapshot();
				currentSnapshot.Top = ComputeRunwayDistance(touchdown);
				currentSnapshot.Right = touchdown.VerticalSpeed;
				currentSnapshot.Bottom = touchdown.GeForce;
				currentSnapshot.Weight = touchdown.PitchAngle;
				currentSnapshot.Scale = touchdown.BankAngle;

				// The sign picks the wording. A value equal to the Module value is shown as is, a
				// negative one is shown as its magnitude with one suffix, and a positive one with
				// another. Pitch and bank below follow the same pattern.
				if (currentSnapshot.Top == Module.rz<double>(3037442559u))
				{
					detailLabelTwo.Text = UnitFormat.FormatDistance(currentSnapshot.Top, Module.sa<int>(2129880723u), Module.rz<int>(1718485925u) != 0);
				}
				else if (currentSnapshot.Top < Module.sg<double>(1473059015u))
				{
					detailLabelTwo.Text = UnitFormat.FormatDistance(-currentSnapshot.Top, Module.sa<int>(2129880723u), Module.rz<int>(1718485925u) != 0) + Module.ro<string>(3691524682u);
				}
				else
				{
					detailLabelTwo.Text = UnitFormat.FormatDistance(currentSnapshot.Top, Module.sg<int>(3437688958u), Module.sd<int>(1647369205u) != 0) + Module.sa<string>(2596647973u);
				}

				detailLabelThree.Text = UnitFormat.FormatVerticalSpeed(currentSnapshot.Right, Module.sd<int>(4091143215u), Module.rz<int>(1718485925u) != 0);
				footerLabelOne.Text = UnitFormat.FormatGForce(currentSnapshot.Bottom, Module.sg<int>(2542674885u), Module.sa<int>(726963258u) != 0);

				if (currentSnapshot.Weight == Module.rz<double>(3037442559u))
				{
					footerLabelTwo.Text = UnitFormat.FormatAngle(currentSnapshot.Weight, Module.sg<int>(3437688958u), Module.sd<int>(1647369205u) != 0);
				}
				else if (currentSnapshot.Weight > Module.sg<double>(1473059015u))
				{
					footerLabelTwo.Text = UnitFormat.FormatAngle(currentSnapshot.Weight, Module.sg<int>(3437688958u), Module.sa<int>(726963258u) != 0) + Module.sg<string>(382559019u);
				}
				else
				{
					footerLabelTwo.Text = UnitFormat.FormatAngle(-currentSnapshot.Weight, Module.sd<int>(2021743722u), Module.ro<int>(2405984874u) != 0) + Module.ro<string>(3845964669u);
				}

				if (currentSnapshot.Scale == Module.ro<double>(2714864848u))
				{
					bankLabel.Text = UnitFormat.FormatAngle(currentSnapshot.Scale, Module.sd<int>(2021743722u), Module.sa<int>(726963258u) != 0);
				}
				else if (currentSnapshot.Scale > Module.ro<double>(2714864848u))
				{
					bankLabel.Text = UnitFormat.FormatAngle(currentSnapshot.Scale, Module.ro<int>(4268747999u), Module.rz<int>(1718485925u) != 0) + Module.sa<string>(2682862874u);
				}
				else
				{
					bankLabel.Text = UnitFormat.FormatAngle(-currentSnapshot.Scale, Module.sd<int>(2021743722u), Module.sg<int>(2542674885u) != 0) + Module.rz<string>(2802637662u);
				}
			}
		}
		catch (Exception ex)
		{
			logger.Error(ex, Module.sg<string>(2260941771u));
		}
	}
	#endregion

	/// <summary>
	/// Sorts airports by distance from the current sim position. Location.Y is used as latitude and
	/// Location.X as longitude.
	/// </summary>
	private int CompareByDistance(AirportBase first, AirportBase second)
	{
		double latitude = simReader.ReadDouble(Module.rz<string>(599512248u));
		double longitude = simReader.ReadDouble(Module.sd<string>(1973719457u));
		double firstDistance = GeoMath.Distance(first.Location.Y, first.Location.X, latitude, longitude, (GeoMath.GeoFrame)Module.ro<int>(1624301658u));
		double secondDistance = GeoMath.Distance(second.Location.Y, second.Location.X, latitude, longitude, (GeoMath.GeoFrame)Module.sg<int>(1107351605u));
		return firstDistance.CompareTo(secondDistance);
	}

	/// <summary>
	/// Reads every sim value into a new FlightSample and adds it to flightSamples. While recording,
	/// it also computes the along-track distance and localizer deviation, checks that the aircraft
	/// is still inside the approach window, and calls ResetDisplays if it is not.
	/// </summary>
	private FlightSample CaptureSample()
	{
		// The gate distance defaults to a Module value. Once a recorded index exists, it is the
		// previous sample's distance, read before the new sample is added to the list.
		double gateDistance = Module.ro<double>(206794429u);
		if (lastRecordIndex > Module.rz<int>(4293301283u))
		{
			gateDistance = flightSamples.Last().DistanceToLandingPoint;
		}

		FlightSample sample = new FlightSample();
		sample.Time = DateTime.Now;
		sample.Latitude = simReader.ReadDouble(Module.sd<string>(850595906u));
		sample.Longitude = simReader.ReadDouble(Module.rz<string>(3351982033u));
		sample.Altitude = simReader.ReadDouble(Module.sd<string>(1512333474u));
		sample.GroundAltitude = simReader.ReadDouble(Module.ro<string>(3814750835u)) * Module.sa<double>(3360566401u);
		sample.OnGround = simReader.ReadBool(Module.sg<string>(2441044840u));
		sample.AirspeedTrue = simReader.ReadDouble(Module.sd<string>(722225842u));
		sample.AirspeedIndicated = simReader.ReadDouble(Module.sg<string>(2729400188u));
		sample.GroundSpeed = simReader.ReadDouble(Module.sg<string>(933870770u));
		sample.HeadingTrue = simReader.ReadDouble(Module.sd<string>(26248623u));
		sample.HeadingMagnetic = simReader.ReadDouble(Module.rz<string>(583945363u));
		sample.GeForce = simReader.ReadDouble(Module.sa<string>(974342608u));
		// Pitch is stored with its sign reversed from the reader value, and the touchdown pitch
		// labels rely on that sign.
		sample.PitchAngle = -simReader.ReadDouble(Module.sa<string>(3568490933u));
		sample.BankAngle = simReader.ReadDouble(Module.sa<string>(1366160310u));
		// Bank readings above a Module limit are reduced by a Module amount, so one side of the
		// range is reported as negative.
		if (sample.BankAngle > Module.ro<double>(2415468155u))
		{
			sample.BankAngle -= Module.sd<double>(639055366u);
		}
		sample.VerticalSpeed = simReader.ReadDouble(Module.ro<string>(2368850263u));
		sample.GearDown = simReader.ReadBool(Module.sg<string>(2318752407u));
		sample.FlapsCurrent = simReader.ReadScaled(Module.sd<string>(3416298575u));
		sample.SpoilersCurrent = simReader.ReadDouble(Module.ro<string>(3816612329u));
		sample.AutopilotMaster = simReader.ReadBool(Module.rz<string>(3488827178u));
		sample.FuelRemaining = simReader.ReadDouble(Module.sa<string>(1990163220u));
		sample.TemperatureAmbient = simReader.ReadDouble(Module.ro<string>(2309186586u));
		sample.TemperatureTotalAir = simReader.ReadDouble(Module.sd<string>(2281752295u));
		sample.WindVelocity = simReader.ReadDouble(Module.ro<string>(3139188704u));
		sample.WindDirection = simReader.ReadDouble(Module.sd<string>(35505193u));
		sample.WarningStall = simReader.ReadBool(Module.ro<string>(3109836364u));
		sample.WarningOverspeed = simReader.ReadBool(Module.sd<string>(389209923u));
		flightSamples.Add(sample);

		if (isRecording)
		{
			sample.ApproachRecording = Module.ro<int>(2405984874u) != 0;

			// The bearing is taken from the runway point to the aircraft. AlongTrackDistance
			// projects the straight distance onto the runway heading offset by a Module angle.
			double distance = GeoMath.Distance(sample.Latitude, sample.Longitude, runwayPoint.Latitude, runwayPoint.Longitude, (GeoMath.GeoFrame)Module.sa<int>(726963258u));
			double runwayHeading = ApproachCalc.GetRunwayHeading();
			double bearing = GeoMath.Bearing(runwayPoint.Latitude, runwayPoint.Longitude, sample.Latitude, sample.Longitude);
			double alongTrack = GeoMath.AlongTrackDistance(distance, bearing, GeoMath.AddAngle(runwayHeading, Module.sg<double>(594548758u)), (GeoMath.GeoFrame)Module.rz<int>(1718485925u));

			// Crossing the threshold into the gate happens once per recording, and the first
			// sample inside uses a Module gate distance instead of the previous along-track value.
			if (alongTrack < Module.sa<double>(3187938584u) && !isInsideGate)
			{
				gateDistance = Module.rz<double>(51277561u);
				isInsideGate = Module.sd<int>(1647369205u) != 0;
			}

			// The window is left when the aircraft is beyond a Module range, or when it moves the
			// wrong way relative to the previous sample. Outside the gate it must not exceed, and
			// inside it must not fall below, the gate distance. The rest of this block still runs
			// for the current sample after the reset.
			if (distance > Module.sa<double>(2725902616u) || (isInsideGate && distance < gateDistance) || (!isInsideGate && distance > gateDistance))
			{
				ResetDisplays();
				alertLabel.ForeColor = Model.Preferences.Display.Colors[Module.sg<string>(99625045u)];
				ErrorHandler.ShowControl(alertLabel);
				overlay.Height = Module.sd<int>(3035821424u);
				PositionOverlayBadge();
			}

			sample.DistanceToLandingPoint = alongTrack;

			// The courses are rounded to whole Module precision so that the equality tests below
			// compare course values rather than raw doubles.
			double approachCourse = Math.Round(ApproachCalc.GetApproachCourse(approachPlan), Module.sd<int>(1647369205u));
			bool hasPrimaryNav = simReader.ReadBool(Module.rz<string>(3815923701u));
			double primaryCourse = Math.Round(simReader.ReadDouble(Module.sa<string>(3406388574u)), Module.sg<int>(2542674885u));
			bool hasSecondaryNav = simReader.ReadBool(Module.sg<string>(101143850u));
			double secondaryCourse = Math.Round(simReader.ReadDouble(Module.sa<string>(710247594u)), Module.sd<int>(1647369205u));

			// Radio guidance is used only when the preference is on and a receiver's rounded
			// course equals the approach course. The primary receiver is checked before the
			// secondary one, and the geometric method is used otherwise.
			if (Model.Preferences.Options.UseRadioGuidance && hasPrimaryNav && primaryCourse == approachCourse)
			{
				if (lastAlertState != Module.sg<string>(990656651u))
				{
					lastAlertState = Module.rz<string>(2714935787u);
					LogStateChange(lastAlertState, approachCourse, hasPrimaryNav, primaryCourse, hasSecondaryNav, secondaryCourse);
				}

				// Degrees per dot depend on along-track distance through atan, so the scale
				// changes per sample. At zero along-track distance the division yields infinity
				// and atan returns π/2.
				double degreesPerDot = Module.rz<double>(1592785094u) * Math.Atan(Module.sd<double>(1815055729u) / (alongTrack * Module.sg<double>(4214632759u))) * Module.sg<double>(2706274138u);
				// The receiver reading is converted to dots by a Module divisor, and degrees
				// follow as dots × degreesPerDot.
				sample.LocalizerDeviationDots = simReader.ReadDouble(Module.sg<string>(1350862789u)) / Module.sg<double>(1529590540u);
				sample.LocalizerDeviationDegrees = sample.LocalizerDeviationDots * degreesPerDot;
			}
			else if (Model.Preferences.Options.UseRadioGuidance && hasSecondaryNav && secondaryCourse == approachCourse)
			{
				if (lastAlertState != Module.ro<string>(2646516403u))
				{
					lastAlertState = Module.rz<string>(954469556u);
					LogStateChange(lastAlertState, approachCourse, hasPrimaryNav, primaryCourse, hasSecondaryNav, secondaryCourse);
				}

				double degreesPerDot = Module.sa<double>(766220061u) * Math.Atan(Module.sg<double>(274370329u) / (alongTrack * Module.sg<double>(4214632759u))) * Module.sg<double>(2706274138u);
				sample.LocalizerDeviationDots = simReader.ReadDouble(Module.ro<string>(1295392141u)) / Module.sa<double>(178712389u);
				sample.LocalizerDeviationDegrees = sample.LocalizerDeviationDots * degreesPerDot;
			}
			else
			{
				if (lastAlertState != Module.ro<string>(2588714220u))
				{
					lastAlertState = Module.ro<string>(2588714220u);
					LogStateChange(lastAlertState, approachCourse, hasPrimaryNav, primaryCourse, hasSecondaryNav, secondaryCourse);
				}

				// The final course comes from the plan. A Module marker value means none is set,
				// and then the runway heading or its offset reciprocal is used according to
				// IsReciprocal.
				double finalCourse = ApproachCalc.GetFinalCourse(approachPlan);
				if (finalCourse == Module.rz<double>(3037442559u))
				{
					if (approachPlan.IsReciprocal)
					{
						finalCourse = GeoMath.AddAngle(runwayHeading, Module.sd<double>(639055366u));
					}
					else
					{
						finalCourse = runwayHeading;
					}
				}
				else
				{
					finalCourse = GeoMath.AddAngle(finalCourse, Module.sd<double>(639055366u));
				}

				// Without a plan guidance point, the runway point serves as the origin for
				// bearing, distance and cross-track.
				GeoMath.GeoPoint guidancePoint = ApproachCalc.GetGuidancePoint(approachPlan);
				if (guidancePoint == null)
				{
					guidancePoint = new GeoMath.GeoPoint(runwayPoint.Latitude, runwayPoint.Longitude);
				}

				double guidanceBearing = GeoMath.Bearing(guidancePoint.Latitude, guidancePoint.Longitude, sample.Latitude, sample.Longitude);
				double guidanceDistance = GeoMath.Distance(sample.Latitude, sample.Longitude, guidancePoint.Latitude, guidancePoint.Longitude, (GeoMath.GeoFrame)Module.rz<int>(1718485925u));
				double alongGuidance = GeoMath.AlongTrackDistance(guidanceDistance, guidanceBearing, finalCourse, (GeoMath.GeoFrame)Module.sa<int>(726963258u));
				bool isRightOfCourse = Module.sd<int>(4091143215u) != 0;

				// The abeam point is where the final course line through the guidance point meets
				// a line through the aircraft at a Module offset. If the cross-track exceeds a
				// Module limit, the lines are swapped and the side flag is recomputed.
				GeoMath.GeoPoint abeamPoint = GeoMath.Intersection(guidancePoint.Latitude, guidancePoint.Longitude, finalCourse, sample.Latitude, sample.Longitude, GeoMath.AddAngle(finalCourse, Module.ro<double>(2151268845u)));
				double crossTrack = GeoMath.Distance(sample.Latitude, sample.Longitude, abeamPoint.Latitude, abeamPoint.Longitude, (GeoMath.GeoFrame)Module.sd<int>(1647369205u));
				if (crossTrack > Module.ro<double>(945531350u))
				{
					abeamPoint = GeoMath.Intersection(sample.Latitude, sample.Longitude, finalCourse, guidancePoint.Latitude, guidancePoint.Longitude, GeoMath.AddAngle(finalCourse, Module.sd<double>(1844791116u)));
					crossTrack = GeoMath.Distance(sample.Latitude, sample.Longitude, abeamPoint.Latitude, abeamPoint.Longitude, (GeoMath.GeoFrame)Module.sd<int>(1647369205u));
					isRightOfCourse = (isRightOfCourse ? 1 : 0) == Module.sa<int>(3187938584u);
				}

				// The ratio of two distances converted to radians equals crossTrack /
				// guidanceDistance. For 0.5 and 2 that is asin(0.25) ≈ 14.48°. A ratio above 1,
				// such as 3 over 2, gives NaN, and the inverted ratio 2/3 gives ≈ 41.8°.
				sample.LocalizerDeviationDegrees = AngleMath.ToDegrees(Math.Asin(AngleMath.ToRadians(crossTrack) / AngleMath.ToRadians(guidanceDistance)));
				if (double.IsNaN(sample.LocalizerDeviationDegrees))
				{
					sample.LocalizerDeviationDegrees = AngleMath.ToDegrees(Math.Asin(AngleMath.ToRadians(guidanceDistance) / AngleMath.ToRadians(crossTrack)));
				}

				double degreesPerDot = Module.rz<double>(1592785094u) * Math.Atan(Module.ro<double>(1727214566u) / (guidanceDistance * Module.sg<double>(4214632759u))) * Module.ro<double>(2087621619u);
				// The degrees are turned into dots with a distance-dependent scale, and a Module
				// multiplier applies when the aircraft is not on the right of course.
				sample.LocalizerDeviationDots = sample.LocalizerDeviationDegrees / degreesPerDot;
				if (!isRightOfCourse)
				{
					sample.LocalizerDeviationDots *= Module.sa<double>(4292954543u);
				}
			}

			// The first recorded sample's index is stored once, and CaptureSample uses it from
			// then on to take the gate distance from the previous sample.
			if (lastRecordIndex == Module.rz<int>(4293301283u))
			{
				lastRecordIndex = flightSamples.Count - Module.sa<int>(726963258u);
			}
		}

		return sample;
	}

	/// <summary>
	/// Writes one debug entry describing which guidance source was chosen and the courses behind
	/// that choice. The array length is a Module value and must cover all seven slots written
	/// below, or an IndexOutOfRangeException is thrown.
	/// </summary>
	private void LogStateChange(string state, double approachCourse, bool hasPrimaryNav, double primaryCourse, bool hasSecondaryNav, double secondaryCourse)
	{
		object[] values = new object[Module.sg<int>(1265449586u)];
		values[Module.sa<int>(3187938584u)] = state;
		values[Module.sa<int>(726963258u)] = approachCourse;
		values[Module.sa<int>(2129880723u)] = hasPrimaryNav;
		values[Module.sd<int>(2437476837u)] = primaryCourse;
		values[Module.sd<int>(3165546572u)] = hasSecondaryNav;
		values[Module.rz<int>(1053435451u)] = secondaryCourse;
		values[Module.sd<int>(1284407905u)] = Model.Preferences.Options.UseRadioGuidance;
		logger.Debug(Module.rz<string>(186006879u), values);
	}

	/// <summary>
	/// Measures how far the sample lies along the runway direction from the runway point. Inside
	/// the gate the course line is the runway heading, otherwise it is offset by a Module angle.
	/// The result is the distance from the aircraft to where that line meets a line through the
	/// aircraft. RefreshAirportCandidates formats negative and positive results with different
	/// suffixes.
	/// </summary>
	private double ComputeRunwayDistance(FlightSample sample)
	{
		double runwayHeading = ApproachCalc.GetRunwayHeading();
		double course;
		if (isInsideGate)
		{
			course = runwayHeading;
		}
		else
		{
			course = GeoMath.AddAngle(runwayHeading, Module.rz<double>(491797180u));
		}

		GeoMath.GeoPoint abeamPoint = GeoMath.Intersection(runwayPoint.Latitude, runwayPoint.Longitude, course, sample.Latitude, sample.Longitude, GeoMath.AddAngle(runwayHeading, Module.sd<double>(3436524594u)));
		return GeoMath.Distance(sample.Latitude, sample.Longitude, abeamPoint.Latitude, abeamPoint.Longitude, (GeoMath.GeoFrame)Module.sg<int>(2542674885u));
	}

	/// <summary>
	/// Rewrites tooltips and axis titles with the current unit names. RefreshAfterSettings calls it
	/// before clearing the charts, so a unit change appears on the next drawn data.
	/// </summary>
	private void SetAirspeedChartLabels()
	{
		airspeedChart.Series[Module.sa<string>(2820006394u)].ToolTip = Module.sa<string>(296295216u) + UnitFormat.AirspeedUnit();
		airspeedChart.Series[Module.ro<string>(1546469932u)].ToolTip = Module.ro<string>(2685352024u) + UnitFormat.AirspeedUnit();
		airspeedChart.ChartAreas[Module.sa<int>(3187938584u)].AxisY.Title = string.Format(Module.sd<string>(3868408964u), UnitFormat.AirspeedUnit());
		airspeedChart.ChartAreas[Module.rz<int>(3037442559u)].AxisX.Title = string.Format(Module.ro<string>(3254793070u), UnitFormat.DistanceUnit());

		altitudeChart.Series[Module.sa<string>(2130287186u)].ToolTip = Module.sd<string>(2194063287u) + UnitFormat.AltitudeUnit();
		altitudeChart.Series[Module.sa<string>(1957857384u)].ToolTip = Module.sg<string>(1689063839u) + UnitFormat.AltitudeUnit();
		altitudeChart.ChartAreas[Module.sd<int>(4091143215u)].AxisY.Title = string.Format(Module.ro<string>(1652591017u), UnitFormat.AltitudeUnit());
		altitudeChart.ChartAreas[Module.sg<int>(1473059015u)].AxisX.Title = string.Format(Module.sa<string>(2757270542u), UnitFormat.DistanceUnit());

		verticalSpeedChart.Series[Module.sd<string>(656800235u)].ToolTip = Module.sd<string>(2194063287u) + UnitFormat.VerticalSpeedUnit();
		verticalSpeedChart.ChartAreas[Module.ro<int>(2714864848u)].AxisY.Title = string.Format(Module.sa<string>(1566039682u), UnitFormat.VerticalSpeedUnit());
		verticalSpeedChart.ChartAreas[Module.sg<int>(1473059015u)].AxisX.Title = string.Format(Module.sa<string>(2757270542u), UnitFormat.DistanceUnit());

		attitudeChart.Series[Module.sg<string>(3173898567u)].ToolTip = Module.sd<string>(2194063287u) + UnitFormat.AngleUnit();
		attitudeChart.Series[Module.sg<string>(3888809571u)].ToolTip = Module.sd<string>(2194063287u) + UnitFormat.AngleUnit();
		attitudeChart.ChartAreas[Module.sa<int>(3187938584u)].AxisY.Title = string.Format(Module.rz<string>(2256709719u), UnitFormat.AngleUnit());
		attitudeChart.ChartAreas[Module.rz<int>(3037442559u)].AxisX.Title = string.Format(Module.sg<string>(3479091985u), UnitFormat.DistanceUnit());
	}

	/// <summary>
	/// Same as SetAirspeedChartLabels for the localizer and bottom charts. Their horizontal axes
	/// use the short distance unit.
	/// </summary>
	private void SetLocalizerChartLabels()
	{
		localizerChart.Series[Module.sd<string>(4035990491u)].ToolTip = Module.sa<string>(3227601850u);
		localizerChart.ChartAreas[Module.sd<int>(4091143215u)].AxisY.Title = Module.sg<string>(1558472218u);
		localizerChart.ChartAreas[Module.sd<int>(4091143215u)].AxisX.Title = string.Format(Module.rz<string>(2589234956u), UnitFormat.ShortDistanceUnit());

		bottomChart.Series[Module.sa<string>(3164865998u)].ToolTip = Module.sa<string>(296295216u) + UnitFormat.AltitudeUnit();
		bottomChart.Series[Module.sd<string>(1799009471u)].ToolTip = Module.sd<string>(2194063287u) + UnitFormat.AltitudeUnit();
		bottomChart.ChartAreas[Module.rz<int>(3037442559u)].AxisY.Title = string.Format(Module.sa<string>(2083329088u), UnitFormat.AngleUnit());
		bottomChart.ChartAreas[Module.ro<int>(2714864848u)].AxisX.Title = string.Format(Module.rz<string>(2589234956u), UnitFormat.ShortDistanceUnit());
	}
}
