/*
 * Runs a failure-injection page. It keeps a catalogue of failure items for the current simulator
 * mode, shows it as paged category and item buttons, and applies the armed failures each time
 * simulator data arrives. LoadFailures clears both dictionaries, resets every failure source and
 * adds the built-in items for the mode; each source's Changed handler then merges its own items
 * and states into the same dictionaries. Main_SimDataReceived walks _activeFailures on the UI
 * thread, checks each entry's time, altitude and speed window, and writes it through the simulator
 * interface, memory offsets or the owning source. Dialogs, simulator switch events, the random
 * timer and clear-all change entries or ask a source to schedule or clear, UpdateItemStates
 * repaints the buttons from the dictionary, and _reloading holds data ticks off during a rebuild.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

#endregion

namespace RenriRix {

	#region CustomFlowControl

	/// <summary>
	/// All page state lives in two dictionaries that share the same string keys: _items, the
	/// failures offered in the current mode, and _activeFailures, the ones armed or applied. The
	/// data, switch-event and source Changed handlers re-post themselves to the UI thread with
	/// BeginInvoke before touching either dictionary.
	/// </summary>
	internal class CustomFlowControl : PageControlBase
	{
		#region Private vars

		/// <summary>
		/// Simulator interface, fetched again by InitSimInterface on every connection change.
		/// Availability, window, leak and dialog values are read from it, and variable failures and
		/// fuel quantities are sent through it. Testing it against OfflineSimInterface selects the
		/// offline branches throughout the page.
		/// </summary>
		ServiceClient _sim;
		/// <summary>
		/// Failure sources taken from their shared Instance properties in the constructor. Each
		/// raises Changed when its own list changes, and the matching handler below replaces that
		/// type's items in _items. Sim failures also raise ScheduledChanged for their schedule.
		/// </summary>
		SimFailures _simFailures;
		CustomFailures _customFailures;
		GaugeFailures _gaugeFailures;
		PanelFailures _panelFailures;
		/// <summary>
		/// Byte-level access to memory offsets for the offset failure type. ReadByte and WriteByte
		/// move single bytes, and the static IsBitSet and SetBit helpers test or change one bit of
		/// a byte already read.
		/// </summary>
		OffsetAccess _offsets;
		ScriptedFailures _scriptedFailures;
		/// <summary>
		/// Hosts the failure and random-failure dialogs. The closed callback passed with each
		/// dialog is where its result is applied to the page.
		/// </summary>
		ControlDialogRegistry _dialogs;
		/// <summary>
		/// Instance animator used only to flash buttons after paging and clear-all clicks. Labels
		/// and the item group are faded through static Animator methods instead.
		/// </summary>
		Animator _animator;
		/// <summary>
		/// Capacity of one item page, columns times rows. Every RenderItems call recomputes it, and
		/// the item paging buttons use it as their step.
		/// </summary>
		int _itemsPerPage;
		/// <summary>
		/// Index of the first item shown in the sorted list of the current category. SelectCategory
		/// and pnlItems_SizeChanged reset it to 0, and the item paging buttons move it by one page.
		/// </summary>
		int _itemOffset;
		/// <summary>
		/// Number of category buttons drawn on one page. It is the full count when all categories
		/// fit; otherwise it is the computed page size, which serves as both the loop limit in
		/// RenderCategories and the paging step.
		/// </summary>
		int _categoriesPerPage;
		/// <summary>
		/// Index of the first category drawn. RenderCategories forces it back to 0 whenever all
		/// categories fit on one page, so a previous-page button cannot stay after a resize.
		/// </summary>
		int _categoryOffset;
		/// <summary>
		/// Category whose items are on screen. LoadFailures sets it to null and RenderItems sets
		/// it. The script, custom and gauge handlers pass it back to RenderCategories so the same
		/// category stays selected.
		/// </summary>
		string _currentCategory;
		/// <summary>
		/// Set once Load has hooked up its events; pnlItems_SizeChanged does nothing until then.
		/// </summary>
		bool _loaded;
		/// <summary>
		/// True while InitSimInterface or Main_FailuresReset rebuilds the lists.
		/// Main_SimDataReceived returns without applying anything while it is set.
		/// </summary>
		bool _reloading;
		/// <summary>
		/// Profile settings, read again on every LoadFailures. Mode chooses which built-in set is
		/// added and which source handlers act. The random-failure fields feed tmrRandom_Tick and
		/// the random dialog, which writes them back on close.
		/// </summary>
		OtherSettings _failureSettings;
		/// <summary>
		/// Created by each StartRandomFailures call and read only by tmrRandom_Tick, which fires
		/// only after that call has enabled the timer.
		/// </summary>
		Random _random;
		/// <summary>
		/// Time of the last random pick that passed the window checks. tmrRandom_Tick compares the
		/// gap since then with MinMinutesBetweenFailures.
		/// </summary>
		DateTime _lastRandomFailure;
		/// <summary>
		/// Every failure offered in the current mode, by key. Built-in items come from the Add
		/// methods inside LoadFailures and source items from the Changed handlers. A key can appear
		/// only once, so a clash makes Dictionary.Add throw.
		/// </summary>
		Dictionary<string, FailureItem> _items;
		/// <summary>
		/// Armed and applied failures, keyed like _items. An entry's presence makes its item armed.
		/// The data handler, switch events, source handlers, dialogs, the random timer and
		/// clear-all add, flag or remove entries, mostly under a lock on the dictionary itself.
		/// </summary>
		Dictionary<string, ActiveFailure> _activeFailures;

		/// <summary>
		/// Designer-created members. components owns tmrRandom, so disposing the container in
		/// Dispose also releases the timer.
		/// </summary>
		System.ComponentModel.IContainer components;
		ThemedLinkLabel lnkNotice;
		ThemedLabel lblNotice;
		TableLayoutPanel tlpMain;
		Panel pnlCategories;
		Panel pnlItems;
		ThemedGroupBox grpItems;
		TableLayoutPanel tlpItems;
		ThemedLabel lblHint;
		ThemedLabel lblHeader;
		RateLimitedToolTip toolTip;
		/// <summary>
		/// Timer behind random failures. Its Enabled flag also serves as the running state: the
		/// random dialog and the category frame both read it.
		/// </summary>
		Timer tmrRandom;

		#endregion

		#region CT

		/// <summary>
		/// Takes the shared sources before InitializeComponent and creates the dictionaries after
		/// it. Hub and source events are hooked only in the Load handler, so they are handled only
		/// after the control has loaded.
		/// </summary>
		public CustomFlowControl()
		{
			_simFailures = SimFailures.Instance;
			_customFailures = CustomFailures.Instance;
			_gaugeFailures = GaugeFailures.Instance;
			_panelFailures = PanelFailures.Instance;
			_offsets = OffsetAccess.Instance;
			_scriptedFailures = ScriptedFailures.Instance;
			_dialogs = ControlDialogRegistry.Instance;
			_lastRandomFailure = DateTime.MinValue;
			if(!DesignMode)
			{
				logger.Trace(Module.aaf<string>(2460657794u));
			}
			InitializeComponent();
			_animator = new Animator(DesignMode, Title, false);
			// Created after InitializeComponent. Layout events raised while the designer code runs
			// must not touch these dictionaries, and _loaded, still false, keeps
			// pnlItems_SizeChanged out.
			_items = new Dictionary<string, FailureItem>();
			_activeFailures = new Dictionary<string, ActiveFailure>();
		}

		#endregion

		#region Public

		public override bool IsEnabled
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Read from a stored string on each access; the constructor also hands it to the Animator.
		/// </summary>
		public override string Title
		{
			get
			{
				return Module.aaf<string>(3508328257u);
			}
		}

		/// <summary>
		/// Refresh, Reset and key handling are empty overrides. The page is driven by the events
		/// hooked in Load, its buttons and its timer.
		/// </summary>
		public override void Refresh()
		{
		}

		public override void Reset()
		{
		}

		public override void HandleKeyDown(KeyEventArgs e)
		{
		}

		#endregion

		#region UserControl

		/// <summary>
		/// Hooks up the hub and every failure source, then marks the page loaded and builds the
		/// first list. In the designer it does nothing. If any subscription throws, the remaining
		/// ones and the first load are skipped and the error is logged.
		/// </summary>
		private void CustomFlowControl_Load(object sender, EventArgs e)
		{
			if(DesignMode)
				return;
			try
			{
				AppContext.AppHub.DataUpdated += Main_SimDataReceived;
				AppContext.AppHub.ClientChanged += Main_SimConnectionChanged;
				AppContext.AppHub.AircraftChanged += Main_AircraftChanged;
				AppContext.AppHub.AircraftLoaded += Main_AircraftLoaded;
				AppContext.AppHub.Reset += Main_FailuresReset;
				AppContext.AppHub.CategoryDeselected += Main_CategoryDeselected;
				_scriptedFailures.Changed += ScriptedFailures_Changed;
				_simFailures.Changed += SimFailures_Changed;
				_simFailures.ScheduledChanged += SimFailures_ScheduledChanged;
				_customFailures.Changed += CustomFailures_Changed;
				_gaugeFailures.Changed += GaugeFailures_Changed;
				_panelFailures.Changed += PanelFailures_Changed;
				// Set before InitSimInterface so that resize events raised while the first list
				// renders are already handled.
				_loaded = true;
				InitSimInterface();
			}
			catch(Exception ex)
			{
				logger.Error(ex, Module.aah<string>(2472644661u));
			}
		}

		#endregion

		#region Protected

		/// <summary>
		/// Disposes the designer container, which also releases tmrRandom, then the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Private

		#region Handlers

		/// <summary>
		/// On a connection change the interface is fetched again and the whole list is rebuilt.
		/// </summary>
		private void Main_SimConnectionChanged()
		{
			InitSimInterface();
		}

		/// <summary>
		/// Both aircraft events rebuild the list without touching _reloading. The per-tank
		/// fuel-leak items are recreated from the tanks the interface reports at that moment.
		/// </summary>
		private void Main_AircraftChanged()
		{
			LoadFailures();
		}

		private void Main_AircraftLoaded()
		{
			LoadFailures();
		}

		/// <summary>
		/// Unlike the aircraft handlers, this one sets _reloading around the rebuild itself and
		/// also forgets which failures were chosen for random selection.
		/// </summary>
		private void Main_FailuresReset()
		{
			// _reloading keeps Main_SimDataReceived from applying failures while the lists are
			// cleared and rebuilt.
			_reloading = true;
			LoadFailures();
			// The random selection is cleared after reloading, because LoadFailures may restart
			// the random timer, and that timer returns early on an empty selection.
			_failureSettings.RandomFailures.Clear();
			_reloading = false;
		}

		/// <summary>
		/// Brings back the Selected look of the shown category's button after the hub reports a
		/// deselect. Nothing happens when no category is shown, or when its button is not on the
		/// rendered page, since FindCategoryButton searches only rendered buttons.
		/// </summary>
		private void Main_CategoryDeselected()
		{
			if (string.IsNullOrEmpty(_currentCategory))
				return;
			MagicButton button = FindCategoryButton(_currentCategory);
			if (button == null)
				return;
			button.State = MagicButton.ButtonVisualState.Selected;
		}

		/// <summary>
		/// Applies the armed failures whenever new simulator data arrives
		/// </summary>
		private void Main_SimDataReceived()
		{
			// Data can arrive after the control is disposed. BeginInvoke on a disposed control
			// would throw.
			if (IsDisposed)
				return;
			// Data arrives off the UI thread, and buttons and dictionaries are touched below, so
			// the work is re-posted to the UI thread.
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(Main_SimDataReceived));
				return;
			}
			try
			{
				// While LoadFailures rebuilds _items and _activeFailures, applying failures would
				// act on a half-built list.
				if (_reloading)
					return;
				// Availability only matters for visible buttons. Active-failure processing below
				// still runs while hidden.
				if (Visible)
				{
					// Availability is recomputed only while the page is visible. Items gated on
					// the primary count need at least 1, 2 or a stored larger number. For example,
					// with a count of 1 the first two keys stay enabled, while the third, which
					// needs 2, is disabled and shown as Normal.
					int primaryCount = _sim.GetInt(Module.aaj<string>(766597966u));
					SetAvailable(Module.aaj<string>(243352633u), primaryCount >= 1);
					SetAvailable(Module.aai<string>(1558759497u), primaryCount >= 1);
					SetAvailable(Module.aaj<string>(4196083226u), primaryCount >= 2);
					SetAvailable(Module.aaj<string>(432922835u), primaryCount >= Module.aaj<int>(254973229u));
					SetAvailable(Module.aah<string>(1927908063u), primaryCount >= Module.aai<int>(4144048935u));
					SetAvailable(Module.aag<string>(4293613731u), primaryCount >= Module.aag<int>(2130038423u));
					SetAvailable(Module.aah<string>(4265710044u), primaryCount >= Module.aai<int>(638512516u));
					SetAvailable(Module.aaf<string>(2322883826u), primaryCount >= Module.aag<int>(2408446800u));
					// The secondary count gates a second group the same way, from at least 1 up to
					// stored larger counts.
					int secondaryCount = _sim.GetInt(Module.aaj<string>(3920535695u));
					SetAvailable(Module.aaj<string>(2521803412u), secondaryCount >= 1);
					SetAvailable(Module.aaj<string>(507451908u), secondaryCount >= 2);
					SetAvailable(Module.aaj<string>(2255539124u), secondaryCount >= Module.aah<int>(3790991200u));
					SetAvailable(Module.aag<string>(2214393255u), secondaryCount >= Module.aai<int>(638512516u));
					// For each tank the interface reports, its leak item is enabled when the
					// tank's reading differs from the compared value. The whole-aircraft leak
					// stays enabled as long as at least one tank qualifies.
					bool anyTank = false;
					foreach (KeyValuePair<string, string> tank in _sim.ExtraProperties)
					{
						bool hasTank = _sim.GetDouble(string.Concat(Module.aag<string>(4139807093u), tank.Key, Module.aag<string>(2510081926u))) != Module.aai<double>(3431107061u);
						string key = string.Concat(Module.aai<string>(1899347613u), tank.Key, Module.aaj<string>(848245269u));
						SetAvailable(key, hasTank);
						anyTank |= hasTank;
					}
					// This key comes from the same stored string as the whole-aircraft leak that
					// AddFuelLeakFailures adds first.
					SetAvailable(Module.aaf<string>(102148072u), anyTank);
				}
				bool changed = false;
				// Each SyncState mirrors a simulator state into the active list. The result is
				// ORed into changed so one UpdateItemStates call covers all of them.
				changed |= SyncState(Module.aaf<string>(1009981377u), _sim.GetBool(Module.aaf<string>(1009981377u)));
				// The item key and the variable read are passed separately, so an item can mirror
				// a variable stored under another name. The calls just above and below use one
				// string for both.
				changed |= SyncState(Module.aaj<string>(432922835u), _sim.GetBool(Module.aaf<string>(295952400u)));
				changed |= SyncState(Module.aaf<string>(3036912803u), _sim.GetBool(Module.aaf<string>(3036912803u)));
				changed |= SyncState(Module.aai<string>(2530983954u), _sim.GetBool(Module.aaj<string>(2332954881u)));
				// Integer states count as on for any non-zero value, so a negative reading also
				// switches the failure on.
				changed |= SyncState(Module.aaf<string>(4238786127u), _sim.GetInt(Module.aai<string>(145375271u)) != 0);
				changed |= SyncState(Module.aai<string>(2937969816u), _sim.GetInt(Module.aai<string>(2937969816u)) != 0);
				changed |= SyncState(Module.aai<string>(3053907453u), _sim.GetInt(Module.aah<string>(978165978u)) != 0);
				changed |= SyncState(Module.aaj<string>(278812992u), _sim.GetInt(Module.aag<string>(2972715067u)) != 0);
				changed |= SyncState(Module.aaf<string>(2595336977u), _sim.GetInt(Module.aag<string>(4228635017u)) != 0);
				changed |= SyncState(Module.aai<string>(589401502u), _sim.GetInt(Module.aah<string>(4137083041u)) != 0);
				// Altitude and speed are read once per tick and shared by the window checks of
				// every entry in the loop.
				double altitude = _sim.GetDouble(Module.aag<string>(21588455u));
				double speed = _sim.GetDouble(Module.aaj<string>(1336751914u));
				List<string> toRemove = new List<string>();
				// Fuel quantities are read once per tick, before any leak in this pass is applied.
				Dictionary<string, double> quantities = GetFuelQuantities();
				lock (_activeFailures)
				{
					foreach (KeyValuePair<string, ActiveFailure> kvp in _activeFailures)
					{
						string key = kvp.Key;
						ActiveFailure failure = kvp.Value;
						// Sim failures are applied by the simulator's own schedule, so the loop
						// skips them. Their entries are kept for display and cancelling, and
						// SimFailures_ScheduledChanged rebuilds them.
						if (failure.Item.Type == FailureType.SimFailure)
							continue;
						bool shouldApply = false;
						// A finished one-shot failure stays in the list for its Armed/Active
						// display but is never applied again; only Repeat items pass this check.
						if (failure.IsDone && !failure.Item.Repeat)
							continue;
						// A failure marked for removal is dropped once it is no longer active.
						// Repeat items and the type compared here are dropped at once, even while
						// active, so nothing is written back to undo them.
						if (failure.IsRemoving)
						{
							if (!failure.IsActive || failure.Item.Repeat || (int)failure.Item.Type == Module.aah<int>(2088303864u))
							{
								toRemove.Add(key);
								changed = true;
								continue;
							}
						}
						// A removing failure that is still active keeps shouldApply false, so the
						// branches below switch it off before a later pass drops it.
						if (!failure.IsRemoving)
						{
							shouldApply = true;
							// Time, altitude and speed gates apply only while the failure is still
							// armed. Once active it stays applied even if the aircraft leaves the
							// window.
							if (!failure.IsActive)
							{
								// DateTime.MinValue, which CreateActiveFailure and random picks
								// use, passes this check on the first tick. The comparison is in
								// local time.
								shouldApply &= DateTime.Now >= failure.TriggerTime;
								shouldApply &= altitude >= failure.MinAltitude;
								shouldApply &= altitude <= failure.MaxAltitude;
								shouldApply &= speed >= failure.MinSpeed;
								shouldApply &= speed <= failure.MaxSpeed;
							}
						}
						// This branch drains fuel. The button and IsActive follow shouldApply on
						// every change, and fuel is taken only while shouldApply holds.
						if ((int)failure.Item.Type == Module.aaf<int>(139447607u))
						{
							if (shouldApply != failure.IsActive)
							{
								SetButtonActive(_items[key].Button, shouldApply);
								failure.IsActive = shouldApply;
								changed = true;
							}
							// Leaks drain only while neither of these two simulator flags is set,
							// so no fuel is taken while they are true.
							if (shouldApply && !_sim.GetBool(Module.aai<string>(2571924459u)) && !_sim.GetBool(Module.aaj<string>(2999386512u)))
							{
								// Only the key compared here takes the whole-aircraft path. Any
								// other key in this branch names one tank's quantity in the
								// dictionary read above.
								if (key == Module.aai<string>(1783409976u))
								{
									// The whole-aircraft leak spreads the per-tick amount over all
									// tanks still holding fuel. The result replaces the shared
									// quantities dictionary, so a single-tank leak later in the
									// same pass sees the reduced values.
									quantities = DistributeLeak(quantities, failure.LeakRate / Module.aag<double>(3743794895u));
									// All tank quantities go to the simulator in one call,
									// including tanks the leak did not change.
									_sim.Send(quantities);
								}
								else
								{
									// A single-tank leak is clamped at the floor value so a
									// quantity is never written below it.
									double quantity = Math.Max(quantities[key] - failure.LeakRate / Module.aaf<double>(3646340967u), Module.aaf<double>(3686974029u));
									_sim.Send(key, quantity);
								}
							}
						}
						else if ((int)failure.Item.Type == Module.aaj<int>(3219340756u))
						{
							// Fires only on the edge from armed to applied. IsDone then stops it
							// from firing again on later ticks.
							if (shouldApply && shouldApply != failure.IsActive)
							{
								_customFailures.Trigger(failure.Item.Key, failure.Duration, failure.Inverted);
								failure.IsDone = true;
							}
						}
						else if ((int)failure.Item.Type == Module.aaj<int>(482890474u))
						{
							// Memory-offset branch. It first reads the failure's real state back
							// when the item has a state offset, then writes OnValue or OffValue as
							// a whole byte or as one bit.
							int value;
							// Items with a state offset read their real on/off state back from
							// memory. IsActive follows the simulator rather than what this panel
							// last wrote.
							if (failure.Item.StateOffset > Module.aai<int>(3556102281u))
							{
								bool isSet;
								byte stateByte = _offsets.ReadByte(failure.Item.StateOffset);
								// A StateBit above 0 tests that bit against StateValue read as a
								// boolean; otherwise the whole byte must equal StateValue. For
								// example, StateValue 0 with StateBit 3 counts the failure as set
								// while bit 3 is clear.
								if (failure.Item.StateBit > 0)
								{
									isSet = OffsetAccess.IsBitSet(stateByte, failure.Item.StateBit) == Convert.ToBoolean(failure.Item.StateValue);
								}
								else
								{
									isSet = stateByte == failure.Item.StateValue;
								}
								if (isSet != failure.IsActive)
								{
									failure.IsActive = isSet;
									changed = true;
								}
							}
							// This sentinel means "write nothing this tick". Only a switch-on, a
							// repeat, or a switch-off replaces it.
							value = Module.aai<int>(3556102281u);
							if (shouldApply)
							{
								// Repeat items rewrite OnValue on every tick while applied; others
								// write it only on the change.
								if (shouldApply != failure.IsActive || failure.Item.Repeat)
								{
									value = failure.Item.OnValue;
								}
							}
							else if (shouldApply != failure.IsActive)
							{
								value = failure.Item.OffValue;
							}
							if (value > Module.aah<int>(1896443662u))
							{
								byte data;
								// With a bit number, only that bit is changed by read-modify-write
								// so the other bits of the byte survive. Without one, the whole
								// byte is overwritten with the value.
								if (failure.Item.Bit > 0)
								{
									data = _offsets.ReadByte(failure.Item.Offset);
									// Convert.ToBoolean turns the value into set or clear, so any
									// non-zero OnValue or OffValue sets the bit and 0 clears it.
									data = OffsetAccess.SetBit(data, failure.Item.Bit, Convert.ToBoolean(value));
								}
								else
								{
									// The cast keeps only the low 8 bits of the value; for
									// example, 300 would be written as 44.
									data = (byte)value;
								}
								_offsets.WriteByte(failure.Item.Offset, data);
								// Items without a state offset cannot be read back, so IsActive is
								// taken from what was just written.
								if (shouldApply != failure.IsActive && failure.Item.StateOffset == Module.aag<int>(734356857u))
								{
									failure.IsActive = shouldApply;
									changed = true;
								}
							}
						}
						else if (failure.Item.Type == FailureType.Event)
						{
							if (shouldApply)
							{
								// Events are sent again on each tick while applied, unless IsDone
								// (set here) makes the earlier check skip them for non-repeat
								// items.
								_sim.TryInvokeEvent(key, null);
								failure.IsDone = true;
								if (!failure.IsActive)
								{
									failure.IsActive = true;
									changed = true;
								}
							}
							else if (failure.IsActive)
							{
								failure.IsActive = false;
								changed = true;
							}
						}
						else if (shouldApply != failure.IsActive)
						{
							// Script, gauge and panel types are switched through their sources by
							// key. Any other type is sent to the simulator as 1 or 0 under its
							// key.
							if ((int)failure.Item.Type == Module.aag<int>(903727781u))
							{
								_scriptedFailures.SetActive(key, shouldApply);
							}
							else if ((int)failure.Item.Type == Module.aai<int>(638512516u))
							{
								_gaugeFailures.SetActive(key, shouldApply);
							}
							else if ((int)failure.Item.Type == Module.aai<int>(3971346612u))
							{
								_panelFailures.SetActive(key, shouldApply);
							}
							else
							{
								int state = shouldApply ? 1 : 0;
								_sim.Send(key, state);
							}
							// After the first real application the failure no longer counts as
							// random, so SyncState may mirror the simulator state into it again.
							failure.IsRandom = false;
							failure.IsDone = true;
							changed = true;
						}
					}
					// Removal waits until enumeration ends, because removing from a Dictionary
					// while iterating it throws.
					foreach (string key in toRemove)
					{
						_activeFailures.Remove(key);
					}
				}
				if (changed)
				{
					UpdateItemStates();
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aah<string>(1433139951u));
			}
		}

		/// <summary>
		/// Toggles a failure when the simulator reports one of its switch events
		/// </summary>
		private void Sim_EventReceived(string name, uint data)
		{
			if (InvokeRequired)
			{
				// The name and data are passed to BeginInvoke so the UI-thread call runs with the
				// same arguments.
				BeginInvoke(new Action<string, uint>(Sim_EventReceived), name, data);
				return;
			}
			try
			{
				// Only these simulator events toggle a failure. Any other event name is ignored
				// before the key lookup.
				if (!(name == Module.aah<string>(3649719877u)
					|| name == Module.aaj<string>(4196083226u)
					|| name == Module.aaf<string>(3854272256u)
					|| name == Module.aah<string>(4265710044u)
					|| name == Module.aah<string>(2935331293u)
					|| name == Module.aaj<string>(2066690593u)
					|| name == Module.aaj<string>(1268619400u)
					|| name == Module.aah<string>(3830475971u)
					|| name == Module.aah<string>(3786674961u)
					|| name == Module.aaj<string>(812063239u)
					|| name == Module.aaf<string>(1982575286u)
					|| name == Module.aaj<string>(1115952899u)))
					return;
				// The event name doubles as the item key, so a listed event is ignored unless the
				// current mode built an item under that name.
				string key = name;
				if (!_items.ContainsKey(key))
					return;
				ActiveFailure failure;
				// A known failure flips between active and armed, and IsDone is cleared so the
				// data handler applies the new state again.
				if (_activeFailures.ContainsKey(key))
				{
					failure = _activeFailures[key];
					failure.IsActive = !failure.IsActive;
					failure.IsDone = false;
				}
				else
				{
					// CreateActiveFailure starts active, so the first event for an unlisted
					// failure shows it as active.
					failure = CreateActiveFailure();
					failure.Item = _items[key];
					lock (_activeFailures)
					{
						_activeFailures.Add(key, failure);
					}
				}
				// A failure the instructor asked to remove is dropped once the event turns it off,
				// rather than being re-armed.
				if (failure.IsRemoving && !failure.IsActive)
				{
					lock (_activeFailures)
					{
						_activeFailures.Remove(key);
					}
				}
				else
				{
					// The button gets the toggled look at once; UpdateItemStates below then
					// repaints every visible item from the dictionary.
					SetButtonActive(failure.Item.Button, failure.IsActive);
				}
				UpdateItemStates();
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aai<string>(3368004654u));
			}
		}

		/// <summary>
		/// Replaces every script item with the source's current list and makes their active entries
		/// match the source. The shown category is kept, so its buttons are rebuilt in place.
		/// </summary>
		private void ScriptedFailures_Changed()
		{
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(ScriptedFailures_Changed));
				return;
			}
			try
			{
				// oldKeys first collects every script item, then loses each key that comes back
				// from the source. What remains are scripts that vanished, and their active
				// entries are removed.
				List<string> oldKeys = new List<string>();
				lock (_items)
				{
					foreach (FailureItem item in _items.Values)
					{
						if ((int)item.Type == Module.aag<int>(903727781u))
							oldKeys.Add(item.Key);
					}
					foreach (string oldKey in oldKeys)
					{
						// ToList snapshots the matches so _items can be modified inside the loop.
						foreach (KeyValuePair<string, FailureItem> kvp in _items.Where(p => p.Key == oldKey).ToList())
						{
							_items.Remove(kvp.Key);
						}
					}
				}
				// The source's Items dictionary is locked while it is read, so code that also
				// locks it cannot change it during the rebuild.
				lock (_scriptedFailures.Items)
				{
					foreach (ScriptedFailures.Failure scripted in _scriptedFailures.Items.Values)
					{
						FailureItem item = new FailureItem();
						item.Key = scripted.Key;
						item.IsAvailable = true;
						item.Text = scripted.Definition.Text;
						item.Category = scripted.Definition.Category;
						item.Tooltip = scripted.Definition.Tooltip;
						// The type comes from the same stored constant that found the old script
						// items above. The next rebuild therefore finds these items again, and the
						// data handler routes them to the script source.
						item.Type = (FailureType)Module.aag<int>(903727781u);
						item.CanBeRandom = true;
						item.IsDefault = true;
						lock (_items)
						{
							// Add throws if the key already exists, for example when a built-in
							// item uses the same key. The rest of the rebuild then stops in the
							// catch.
							_items.Add(item.Key, item);
						}
						// The source's own IsActive is authoritative: the active entry is created,
						// updated or removed to match it.
						UpdateActiveFromSource(item, scripted.IsActive);
						if (oldKeys.Contains(item.Key))
							oldKeys.Remove(item.Key);
					}
				}
				RemoveActiveByKeys(oldKeys);
				// Passing the current category makes RenderCategories select it again, which also
				// re-renders its item buttons so new script items appear.
				RenderCategories(_currentCategory);
				UpdateItemStates();
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aag<string>(258965700u));
			}
		}

		/// <summary>
		/// Rebuilds the sim-failure items from the source. Old items and their active entries are
		/// found by reference and the new items take their keys. The column then restarts at the
		/// first category, and the entries come back through SimFailures_ScheduledChanged.
		/// </summary>
		private void SimFailures_Changed()
		{
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(SimFailures_Changed));
				return;
			}
			try
			{
				// Sim failures are rebuilt only offline or in the mode that uses them. Otherwise
				// the event is ignored.
				if (!(_sim is OfflineSimInterface) && (int)_failureSettings.Mode != 1)
					return;
				List<FailureItem> oldItems = new List<FailureItem>();
				lock (_items)
				{
					foreach (FailureItem item in _items.Values)
					{
						if ((int)item.Type == Module.aag<int>(2846826322u))
							oldItems.Add(item);
					}
					lock (_activeFailures)
					{
						foreach (FailureItem oldItem in oldItems)
						{
							// Old sim-failure items and their active entries are matched by
							// reference, because the new items reuse the same keys.
							foreach (KeyValuePair<string, FailureItem> kvp in _items.Where(p => p.Value == oldItem).ToList())
							{
								_items.Remove(kvp.Key);
							}
							// Active entries that still point at a removed item are dropped with
							// it, so no entry holds an item that is no longer listed.
							foreach (KeyValuePair<string, ActiveFailure> kvp in _activeFailures.Where(p => p.Value.Item == oldItem).ToList())
							{
								_activeFailures.Remove(kvp.Key);
							}
						}
					}
				}
				foreach (SimFailures.Failure simFailure in _simFailures.Items.Values)
				{
					FailureItem item = new FailureItem();
					item.Key = simFailure.Key;
					item.IsAvailable = true;
					item.Text = simFailure.Text;
					item.Category = simFailure.Category;
					item.Tooltip = simFailure.Tooltip;
					item.Type = FailureType.SimFailure;
					// Only failures with a RandomId are marked random-eligible; the others are
					// left out of the candidates in btnRandom_Click.
					if (!string.IsNullOrEmpty(simFailure.RandomId))
					{
						item.CanBeRandom = true;
					}
					item.IsDefault = true;
					lock (_items)
					{
						// Dictionary.Add throws if another source has already added the same key.
						// The whole rebuild then stops in the catch.
						_items.Add(item.Key, item);
					}
				}
				// Passing null selects the first category, so the shown category is not kept
				// across a sim-failure rebuild.
				RenderCategories(null);
				UpdateItemStates();
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aah<string>(691298808u));
			}
		}

		/// <summary>
		/// Replaces every sim-failure entry in _activeFailures with one entry per key of each
		/// scheduled failure. Each entry copies the source's window, trigger time, state and
		/// schedule id.
		/// </summary>
		private void SimFailures_ScheduledChanged()
		{
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(SimFailures_ScheduledChanged));
				return;
			}
			try
			{
				// Same mode guard as SimFailures_Changed, so scheduled entries are never added
				// without their items.
				if (!(_sim is OfflineSimInterface) && (int)_failureSettings.Mode != 1)
					return;
				lock (_activeFailures)
				{
					List<string> toRemove = new List<string>();
					foreach (KeyValuePair<string, ActiveFailure> kvp in _activeFailures)
					{
						// Sim-failure entries are rebuilt from the schedule each time, so entries
						// cancelled in the simulator disappear here too.
						if (kvp.Value.Item.Type == FailureType.SimFailure)
							toRemove.Add(kvp.Key);
					}
					foreach (string key in toRemove)
					{
						_activeFailures.Remove(key);
					}
					foreach (SimFailures.ScheduledFailure scheduled in _simFailures.Scheduled.Values)
					{
						foreach (string key in scheduled.Keys)
						{
							// A key shared by several schedules keeps the first one found.
							if (_activeFailures.ContainsKey(key))
								continue;
							// A scheduled key with no item is logged and skipped rather than
							// creating an entry with a null Item.
							if (!_items.ContainsKey(key))
							{
								logger.Error(Module.aah<string>(80860695u), key);
							}
							else
							{
								ActiveFailure failure = new ActiveFailure();
								failure.Item = _items[key];
								failure.IsActive = scheduled.IsActive;
								// MaxSpeed is not copied from the schedule; a stored bound is used
								// instead.
								failure.MaxSpeed = Module.aai<double>(3575826598u);
								failure.MinSpeed = scheduled.MinSpeed;
								failure.MinAltitude = scheduled.MinAltitude;
								failure.MaxAltitude = scheduled.MaxAltitude;
								failure.TriggerTime = scheduled.TriggerTime;
								// The schedule id is kept so FailureDialog_Closed and clear-all
								// can cancel this schedule in the source.
								failure.Id = scheduled.Id;
								_activeFailures.Add(key, failure);
							}
						}
					}
				}
				UpdateItemStates();
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aah<string>(2196881599u));
			}
		}

		/// <summary>
		/// Same rebuild as ScriptedFailures_Changed, for custom failures, which also carry
		/// inversion, toggle and command fields.
		/// </summary>
		private void CustomFailures_Changed()
		{
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(CustomFailures_Changed));
				return;
			}
			try
			{
				// Acts only offline or when the mode equals the stored constant; any other mode
				// ignores the event.
				if (!(_sim is OfflineSimInterface) && (int)_failureSettings.Mode != Module.aaf<int>(2191060686u))
					return;
				List<string> oldKeys = new List<string>();
				lock (_items)
				{
					foreach (FailureItem item in _items.Values)
					{
						if ((int)item.Type == Module.aaf<int>(695147343u))
							oldKeys.Add(item.Key);
					}
					foreach (string oldKey in oldKeys)
					{
						foreach (KeyValuePair<string, FailureItem> kvp in _items.Where(p => p.Key == oldKey).ToList())
						{
							_items.Remove(kvp.Key);
						}
					}
				}
				foreach (CustomFailures.Failure custom in _customFailures.Items.Values)
				{
					FailureItem item = new FailureItem();
					item.Key = custom.Key;
					item.IsAvailable = true;
					item.Text = custom.Text;
					item.Category = custom.Category;
					item.Tooltip = custom.Tooltip;
					item.Inverted = custom.Inverted;
					item.IsToggle = custom.IsToggle;
					item.OnCommand = custom.OnCommand;
					item.OffCommand = custom.OffCommand;
					item.Type = (FailureType)Module.aai<int>(4144048935u);
					item.CanBeRandom = true;
					// IsDefault is false here, while script, gauge and sim-failure items set it to
					// true.
					item.IsDefault = false;
					lock (_items)
					{
						_items.Add(item.Key, item);
					}
					UpdateActiveFromSource(item, custom.IsActive);
					if (oldKeys.Contains(item.Key))
						oldKeys.Remove(item.Key);
				}
				RemoveActiveByKeys(oldKeys);
				RenderCategories(_currentCategory);
				UpdateItemStates();
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aaj<string>(3984042743u));
			}
		}

		/// <summary>
		/// Same rebuild as ScriptedFailures_Changed, for gauge failures, under its own mode check.
		/// </summary>
		private void GaugeFailures_Changed()
		{
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(GaugeFailures_Changed));
				return;
			}
			try
			{
				if (!(_sim is OfflineSimInterface) && (int)_failureSettings.Mode != Module.aah<int>(1393039758u))
					return;
				List<string> oldKeys = new List<string>();
				lock (_items)
				{
					foreach (FailureItem item in _items.Values)
					{
						if ((int)item.Type == Module.aaf<int>(1930432564u))
							oldKeys.Add(item.Key);
					}
					foreach (string oldKey in oldKeys)
					{
						foreach (KeyValuePair<string, FailureItem> kvp in _items.Where(p => p.Key == oldKey).ToList())
						{
							_items.Remove(kvp.Key);
						}
					}
				}
				foreach (GaugeFailures.Failure gauge in _gaugeFailures.Items.Values)
				{
					FailureItem item = new FailureItem();
					item.Key = gauge.Key;
					item.IsAvailable = true;
					item.Text = gauge.Text;
					item.Category = gauge.Category;
					item.Tooltip = gauge.Tooltip;
					item.Type = (FailureType)Module.aai<int>(638512516u);
					item.CanBeRandom = true;
					item.IsDefault = true;
					lock (_items)
					{
						_items.Add(item.Key, item);
					}
					UpdateActiveFromSource(item, gauge.IsActive);
					if (oldKeys.Contains(item.Key))
						oldKeys.Remove(item.Key);
				}
				RemoveActiveByKeys(oldKeys);
				RenderCategories(_currentCategory);
				UpdateItemStates();
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aaf<string>(354045950u));
			}
		}

		/// <summary>
		/// Merges the panel source's states into _activeFailures without rebuilding items. The
		/// panel items themselves come from AddPanelFailures in LoadFailures.
		/// </summary>
		private void PanelFailures_Changed()
		{
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(PanelFailures_Changed));
				return;
			}
			try
			{
				if (!(_sim is OfflineSimInterface) && (int)_failureSettings.Mode != Module.aai<int>(2700849135u))
					return;
				lock (_activeFailures)
				{
					// Panel states are merged into the active list. A source state of off removes
					// the entry only when it differs from the local state.
					foreach (KeyValuePair<string, bool> state in _panelFailures.States)
					{
						// A state for a key with no built item is only logged, since an entry
						// needs an Item to hold.
						if (!_items.ContainsKey(state.Key))
						{
							logger.Info(Module.aai<string>(4216608482u), state.Key);
						}
						else if (_activeFailures.ContainsKey(state.Key))
						{
							if (_activeFailures[state.Key].IsActive != state.Value)
							{
								// A state that already matches the entry changes nothing. An entry
								// the source switches off is removed outright, not marked
								// removing, so the data handler writes nothing back to the panel.
								if (state.Value)
									_activeFailures[state.Key].IsActive = true;
								else
									_activeFailures.Remove(state.Key);
							}
						}
						else if (state.Value)
						{
							ActiveFailure failure = CreateActiveFailure();
							failure.Item = _items[state.Key];
							failure.IsActive = true;
							_activeFailures.Add(state.Key, failure);
						}
					}
				}
				UpdateItemStates();
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aaf<string>(380790793u));
			}
		}

		#endregion

		#region Loading

		/// <summary>
		/// Called on Load and on every connection change.
		/// </summary>
		private void InitSimInterface()
		{
			// _reloading covers the interface swap and the reload so data ticks do not run against
			// a half-built list.
			_reloading = true;
			// GetInstance hands back the current interface. When it is an OfflineSimInterface,
			// LoadFailures takes its offline branch and the source handlers accept events in any
			// mode.
			_sim = ServiceClient.GetInstance();
			// Each call adds another handler to the interface returned here. If the same instance
			// comes back, events are delivered more than once.
			_sim.MetricRecorded += Sim_EventReceived;
			LoadFailures();
			_reloading = false;
		}

		/// <summary>
		/// Rebuilds the failure list for the current simulator mode
		/// </summary>
		private void LoadFailures()
		{
			try
			{
				// Settings are read again so the mode branch below uses the current profile.
				_failureSettings = AppContext.AppHub.Preferences.Source;
				lock (_items)
				{
					// Items and active failures are cleared before the sources reset, because a
					// reset may raise Changed events that repopulate them.
					_items.Clear();
				}
				lock (_activeFailures)
				{
					_activeFailures.Clear();
				}
				_currentCategory = null;
				// The random timer is stopped while the list is rebuilt. It is restarted at the
				// end only if auto-start and the profile both allow it.
				tmrRandom.Enabled = false;
				_simFailures.Reset();
				_customFailures.Reset();
				_gaugeFailures.Reset();
				_panelFailures.Reset();
				// Offline, only fuel leaks are offered. Other lists come from source Changed
				// events.
				if (_sim is OfflineSimInterface)
				{
					// Every supported branch fades the notice label and link out; only the final
					// fallback fades them in.
					Animator.FadeOut(lblNotice);
					Animator.FadeOut(lnkNotice);
					lock (_items)
					{
						// AddItem takes no lock of its own, so each caller holds the _items lock
						// around the Add methods.
						AddFuelLeakFailures();
					}
				}
				else if ((int)_failureSettings.Mode == 1 && SimFeatures.Current.SupportsSimFailures())
				{
					Animator.FadeOut(lblNotice);
					Animator.FadeOut(lnkNotice);
					lock (_items)
					{
						AddSystemFailures(true);
						AddFuelLeakFailures();
					}
					_simFailures.Load();
				}
				else if ((int)_failureSettings.Mode == Module.aaj<int>(254973229u) && SimFeatures.Current.SupportsCustomFailures())
				{
					Animator.FadeOut(lblNotice);
					Animator.FadeOut(lnkNotice);
					lock (_items)
					{
						AddFuelLeakFailures();
						// In this mode, texts and categories are upper-cased, including the
						// fuel-leak entries added just above.
						foreach (FailureItem item in _items.Values)
						{
							item.Text = item.Text.ToUpper();
							item.Category = item.Category.ToUpper();
						}
					}
					_customFailures.Load();
				}
				else if ((int)_failureSettings.Mode == Module.aaj<int>(3219340756u))
				{
					Animator.FadeOut(lblNotice);
					Animator.FadeOut(lnkNotice);
					lock (_items)
					{
						AddFuelLeakFailures();
						AddOffsetFailuresSetB();
					}
					_offsets.Load();
					// The offset branches render here and again after the chain.
					RenderCategories(null);
				}
				else if ((int)_failureSettings.Mode == Module.aah<int>(3856692715u))
				{
					Animator.FadeOut(lblNotice);
					Animator.FadeOut(lnkNotice);
					lock (_items)
					{
						AddFuelLeakFailures();
						AddOffsetFailuresSetA();
					}
					_offsets.Load();
					RenderCategories(null);
				}
				else if ((int)_failureSettings.Mode == Module.aai<int>(1139303433u))
				{
					Animator.FadeOut(lblNotice);
					Animator.FadeOut(lnkNotice);
					lock (_items)
					{
						// The default, full system and leak sets are added in that order. A key
						// repeated among them would make AddItem throw and stop the load in the
						// catch.
						AddDefaultFailures();
						AddSystemFailures(false);
						AddFuelLeakFailures();
					}
					_gaugeFailures.Load();
				}
				else if ((int)_failureSettings.Mode == Module.aai<int>(2700849135u))
				{
					Animator.FadeOut(lblNotice);
					Animator.FadeOut(lnkNotice);
					lock (_items)
					{
						AddDefaultFailures();
						AddFuelLeakFailures();
						AddPanelFailures();
					}
					_panelFailures.Load();
				}
				else
				{
					Animator.FadeIn(lblNotice);
					Animator.FadeIn(lnkNotice);
					lock (_items)
					{
						AddDefaultFailures();
						AddSystemFailures(false);
						AddFuelLeakFailures();
					}
				}
				// Renders with no selection, so the first category is selected and its items are
				// drawn.
				RenderCategories(null);
				// Random failures restart only when both the global auto-start flag and the
				// profile enable them; otherwise the timer stays off from the stop above.
				if (AppContext.GlobalFlags.StyleSettings.AutoStartRandomFailures && _failureSettings.RandomFailuresEnabled)
				{
					StartRandomFailures();
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aai<string>(3041407931u));
			}
		}

		/// <summary>
		/// Dictionary.Add throws on a duplicate key, so each add set for one mode must use distinct
		/// keys.
		/// </summary>
		private FailureItem AddItem(string key, string text, string category, string tooltip, FailureType type)
		{
			// Every item built here starts available, random-eligible and default. Callers change
			// fields on the returned object after it is already in _items.
			FailureItem item = new FailureItem();
			item.Key = key;
			item.IsAvailable = true;
			item.Text = text;
			item.Category = category;
			item.Tooltip = tooltip;
			item.Type = type;
			item.CanBeRandom = true;
			item.IsDefault = true;
			_items.Add(item.Key, item);
			return item;
		}

		/// <summary>
		/// Adds the default set of event and variable items, used by three branches of
		/// LoadFailures. The last six are Repeat items, so while applied the data handler sends
		/// their event again on every tick instead of once.
		/// </summary>
		private void AddDefaultFailures()
		{
			AddItem(Module.aag<string>(1835636758u), Module.aag<string>(2303625588u), Module.aaj<string>(3170094788u), Module.aah<string>(4216356980u), FailureType.Event);
			AddItem(Module.aah<string>(2081211598u), Module.aaj<string>(1269341071u), Module.aah<string>(1774604528u), Module.aaf<string>(2007256939u), FailureType.Variable);
			AddItem(Module.aaf<string>(273333937u), Module.aai<string>(845817623u), Module.aaf<string>(4001808063u), Module.aaj<string>(2257704137u), FailureType.Event);
			AddItem(Module.aai<string>(2772492288u), Module.aah<string>(184195744u), Module.aai<string>(1230670903u), Module.aaf<string>(1293227962u), FailureType.Variable);
			AddItem(Module.aai<string>(2964918928u), Module.aai<string>(2059550414u), Module.aaj<string>(3170094788u), Module.aai<string>(2415046317u), FailureType.Event);
			AddItem(Module.aaf<string>(3036912803u), Module.aah<string>(668782881u), Module.aag<string>(360527047u), Module.aaj<string>(3093400702u), FailureType.Variable);
			AddItem(Module.aah<string>(4265710044u), Module.aah<string>(603081366u), Module.aaj<string>(3170094788u), Module.aaj<string>(3625207607u), FailureType.Event);
			AddItem(Module.aag<string>(596997102u), Module.aah<string>(1780156582u), Module.aag<string>(360527047u), Module.aai<string>(3821205748u), FailureType.Variable);
			AddItem(Module.aai<string>(2723410594u), Module.aaj<string>(2032050385u), Module.aai<string>(1230670903u), Module.aah<string>(1736355572u), FailureType.Event);
			AddItem(Module.aai<string>(2146130674u), Module.aag<string>(313233036u), Module.aaj<string>(3170094788u), Module.aai<string>(643757923u), FailureType.Event);
			AddItem(Module.aaj<string>(1268619400u), Module.aai<string>(4033356705u), Module.aaf<string>(4001808063u), Module.aaf<string>(2152729556u), FailureType.Event);
			AddItem(Module.aaf<string>(373569628u), Module.aag<string>(3926377430u), Module.aai<string>(1230670903u), Module.aaf<string>(3693879825u), FailureType.Event);
			AddItem(Module.aaj<string>(356228749u), Module.aah<string>(1473549512u), Module.aai<string>(1230670903u), Module.aah<string>(2105888130u), FailureType.Event);
			AddItem(Module.aaf<string>(4237754532u), Module.aai<string>(1164273157u), Module.aaf<string>(4001808063u), Module.aag<string>(2830428625u), FailureType.Event);
			AddItem(Module.aaj<string>(697743781u), Module.aag<string>(2332830487u), Module.aah<string>(1774604528u), Module.aaf<string>(2481213067u), FailureType.Event);
			AddItem(Module.aai<string>(86202320u), Module.aag<string>(1924060273u), Module.aaf<string>(4001808063u), Module.aai<string>(105926637u), FailureType.Event);
			AddItem(Module.aah<string>(4112406509u), Module.aah<string>(471678336u), Module.aaf<string>(3285715896u), Module.aaf<string>(3308334359u), FailureType.Event).Repeat = true;
			AddItem(Module.aai<string>(1492361751u), Module.aai<string>(4092529656u), Module.aaf<string>(3285715896u), Module.aah<string>(950713419u), FailureType.Event).Repeat = true;
			AddItem(Module.aag<string>(520093783u), Module.aaf<string>(1812421016u), Module.aaj<string>(4004348011u), Module.aaf<string>(1835039479u), FailureType.Event).Repeat = true;
			AddItem(Module.aag<string>(3120761607u), Module.aah<string>(3981003479u), Module.aai<string>(3900103016u), Module.aah<string>(3288515400u), FailureType.Event).Repeat = true;
			AddItem(Module.aaf<string>(1417113711u), Module.aah<string>(2678077287u), Module.aag<string>(4216710412u), Module.aai<string>(626441871u), FailureType.Event).Repeat = true;
			AddItem(Module.aah<string>(3877053008u), Module.aai<string>(3322823096u), Module.aaf<string>(3285715896u), Module.aaj<string>(848966940u), FailureType.Event).Repeat = true;
		}

		/// <summary>
		/// limited puts the shared entries into another category and leaves out the extra items.
		/// </summary>
		private void AddSystemFailures(bool limited = false)
		{
			// The first two items appear in both forms, under a category chosen by limited. The
			// four others are added only when limited is false.
			AddItem(Module.aah<string>(759160928u), Module.aaj<string>(697022110u), limited ? Module.aai<string>(1840174662u) : Module.aai<string>(2447845633u), Module.aag<string>(3251123444u), FailureType.Variable);
			if (!limited)
			{
				AddItem(Module.aai<string>(2937969816u), Module.aai<string>(665890505u), Module.aaj<string>(1226762482u), Module.aaj<string>(3585417222u), FailureType.Variable);
				AddItem(Module.aag<string>(2563944853u), Module.aaf<string>(1230607175u), Module.aai<string>(2447845633u), Module.aaj<string>(3433472392u), FailureType.Variable);
			}
			AddItem(Module.aah<string>(1610504596u), Module.aaj<string>(886592312u), limited ? Module.aai<string>(1840174662u) : Module.aai<string>(2447845633u), Module.aah<string>(956265473u), FailureType.Variable);
			if (!limited)
			{
				// This item's text spans two lines, joined with Environment.NewLine.
				AddItem(Module.aaf<string>(2595336977u), string.Concat(Module.aag<string>(3790255495u), Environment.NewLine, Module.aaj<string>(658675067u)), Module.aaf<string>(2520891161u), Module.aag<string>(3950226640u), FailureType.Variable);
				AddItem(Module.aag<string>(1787938338u), Module.aaf<string>(3139211684u), Module.aaf<string>(2520891161u), Module.aag<string>(312828627u), FailureType.Variable);
			}
		}

		private void AddFuelLeakFailures()
		{
			// The whole-aircraft leak is added first. Its key is the one the data handler enables
			// when any tank qualifies.
			AddItem(Module.aaf<string>(102148072u), Module.aai<string>(3305507044u), Module.aai<string>(1109916736u), Module.aaj<string>(1570344047u), (FailureType)Module.aag<int>(258083103u));
			// One leak item is added per tank reported by the interface. If no tanks are reported,
			// only the whole-aircraft leak exists.
			foreach (KeyValuePair<string, string> tank in _sim.ExtraProperties)
			{
				// Per-tank keys wrap tank.Key between two stored parts. The tank's display name
				// becomes the button text and, lower-cased, part of the tooltip.
				AddItem(string.Concat(Module.aaf<string>(906650901u), tank.Key, Module.aai<string>(300761542u)), tank.Value, Module.aaf<string>(1144660560u), string.Concat(Module.aaf<string>(2425182707u), tank.Value.ToLower(), Module.aaj<string>(1988553165u)), (FailureType)Module.aag<int>(258083103u));
			}
		}

		/// <summary>
		/// Adds the memory-offset items for one offset mode. Each sets Offset and OnValue. Some add
		/// a StateOffset with StateBit and StateValue so the data handler reads their state back,
		/// and others a Bit with OnValue 1 and OffValue 0 for single-bit writes.
		/// </summary>
		private void AddOffsetFailuresSetA()
		{
			FailureItem item;
			item = AddItem(Module.aaj<string>(3774987424u), Module.aag<string>(2137489936u), Module.aaj<string>(587131158u), Module.aai<string>(3421444681u), (FailureType)Module.aah<int>(1393039758u));
			item.Offset = Module.aaj<int>(1446618246u); item.StateOffset = Module.aag<int>(4058381496u); item.StateBit = (byte)Module.aah<int>(1393039758u); item.StateValue = 1; item.OnValue = Module.aag<int>(90734224u); item.IsDefault = false;
			item = AddItem(Module.aaj<string>(657953396u), Module.aai<string>(320485859u), Module.aaj<string>(581980981u), Module.aag<string>(2795059219u), (FailureType)Module.aah<int>(1393039758u));
			item.Offset = Module.aah<int>(1112962114u); item.StateOffset = Module.aaf<int>(1297593084u); item.StateBit = 1; item.StateValue = 1; item.OnValue = Module.aaj<int>(1620311686u); item.IsDefault = false;
			item = AddItem(Module.aah<string>(605857393u), Module.aaf<string>(4226961098u), Module.aai<string>(4210875558u), Module.aaf<string>(1733772193u), (FailureType)Module.aai<int>(1139303433u));
			item.Offset = Module.aaj<int>(1446618246u); item.StateOffset = Module.aaf<int>(1297593084u); item.StateBit = 2; item.StateValue = 1; item.OnValue = Module.aah<int>(2931627162u); item.IsDefault = false;
			item = AddItem(Module.aai<string>(2632013804u), Module.aaf<string>(2731047755u), Module.aai<string>(4210875558u), Module.aah<string>(2305768702u), (FailureType)Module.aai<int>(1139303433u));
			item.Offset = Module.aah<int>(3423311536u); item.OnValue = Module.aai<int>(41508279u); item.IsDefault = false;
			item = AddItem(Module.aai<string>(3922235598u), Module.aah<string>(2514285066u), Module.aaf<string>(2969057414u), Module.aai<string>(2040742491u), (FailureType)Module.aag<int>(3474786297u));
			item.Offset = Module.aai<int>(3397391351u); item.OnValue = Module.aah<int>(2079975783u); item.IsDefault = false;
			item = AddItem(Module.aaj<string>(2280075938u), Module.aai<string>(634583060u), Module.aai<string>(4210875558u), Module.aah<string>(1227707325u), (FailureType)Module.aaf<int>(4208230273u));
			item.Offset = Module.aaj<int>(1598563076u); item.OnValue = Module.aaf<int>(4253467199u); item.IsDefault = false;
			item = AddItem(Module.aah<string>(28731604u), Module.aaj<string>(1519630117u), Module.aah<string>(1194395001u), Module.aaj<string>(227377391u), (FailureType)Module.aaj<int>(482890474u));
			item.Offset = Module.aaj<int>(1598563076u); item.OnValue = Module.aag<int>(1809691724u); item.IsDefault = false;
			item = AddItem(Module.aaf<string>(1307116181u), Module.aah<string>(1140105305u), Module.aag<string>(1728719722u), Module.aah<string>(2971419644u), (FailureType)Module.aaf<int>(4208230273u));
			// Bit 0 fails the data handler's Bit above 0 test, so this item writes the whole byte
			// as 1 or 0 rather than a single bit. Items from here on also keep the IsDefault of
			// true that AddItem set.
			item.Offset = Module.aaj<int>(3220685618u); item.Bit = 0; item.OnValue = 1; item.OffValue = 0;
			item = AddItem(Module.aaf<string>(3324285768u), Module.aai<string>(2368831085u), Module.aai<string>(4210875558u), Module.aaf<string>(4106170134u), (FailureType)Module.aai<int>(1139303433u));
			// Bit 1 is a single-bit write: the data handler reads the byte, sets or clears bit 1
			// with SetBit, and writes the byte back.
			item.Offset = Module.aaf<int>(417536217u); item.Bit = 1; item.OnValue = 1; item.OffValue = 0;
			item = AddItem(Module.aah<string>(2122852003u), Module.aai<string>(269454097u), Module.aah<string>(3278026714u), Module.aai<string>(962671654u), (FailureType)Module.aaj<int>(482890474u));
			item.Offset = Module.aah<int>(3423311536u); item.OnValue = Module.aag<int>(2254640162u); item.IsDefault = false;
			item = AddItem(Module.aag<string>(3469908796u), Module.aaj<string>(2811882843u), Module.aag<string>(2841948821u), Module.aah<string>(160134634u), (FailureType)Module.aag<int>(3474786297u));
			item.Offset = Module.aag<int>(4265242243u); item.Bit = 0; item.OnValue = 1; item.OffValue = 0;
			item = AddItem(Module.aah<string>(1991448973u), Module.aaj<string>(1557255489u), Module.aag<string>(2841948821u), Module.aaf<string>(94449423u), (FailureType)Module.aag<int>(3474786297u));
			item.Offset = Module.aaj<int>(1699793976u); item.Bit = 1; item.OnValue = 1; item.OffValue = 0;
			item = AddItem(Module.aaj<string>(2051437022u), Module.aaf<string>(2655493717u), Module.aag<string>(2841948821u), Module.aah<string>(726771737u), (FailureType)Module.aaf<int>(4208230273u));
			item.Offset = Module.aai<int>(1959924475u); item.Bit = 2; item.OnValue = 1; item.OffValue = 0;
			item = AddItem(Module.aai<string>(3871203836u), Module.aaf<string>(1635599692u), Module.aaf<string>(4128788597u), Module.aaf<string>(377696008u), (FailureType)Module.aaf<int>(4208230273u));
			item.Offset = Module.aag<int>(2073344633u); item.Bit = (byte)Module.aah<int>(3790991200u); item.OnValue = 1; item.OffValue = 0;
		}

		/// <summary>
		/// Builds the offset set for the other offset mode. It starts with two event items whose
		/// keys also occur in AddDefaultFailures. This is allowed because the two sets are never
		/// added in the same mode.
		/// </summary>
		private void AddOffsetFailuresSetB()
		{
			FailureItem item;
			AddItem(Module.aag<string>(1835636758u), Module.aai<string>(4168443182u), Module.aah<string>(1194395001u), Module.aaj<string>(3740248736u), FailureType.Event);
			AddItem(Module.aaf<string>(273333937u), Module.aai<string>(2473643791u), Module.aag<string>(1728719722u), Module.aaj<string>(2257704137u), FailureType.Event);
			item = AddItem(Module.aag<string>(2765449911u), Module.aaf<string>(4204342635u), Module.aaj<string>(581980981u), Module.aai<string>(416699179u), (FailureType)Module.aaf<int>(4208230273u));
			// Items that set OffValue write that byte when switched off, instead of the default
			// kept in the FailureItem field.
			item.Offset = Module.aah<int>(3171917295u); item.OnValue = Module.aai<int>(594130072u); item.OffValue = Module.aaf<int>(57149888u);
			item = AddItem(Module.aaj<string>(1722288877u), Module.aaj<string>(2292442825u), Module.aaj<string>(581980981u), Module.aaf<string>(1733772193u), (FailureType)Module.aah<int>(1393039758u));
			item.Offset = Module.aah<int>(3171917295u); item.OnValue = Module.aah<int>(3584321102u); item.OffValue = Module.aai<int>(305490112u);
			item = AddItem(Module.aaj<string>(2507271512u), Module.aaf<string>(898952252u), Module.aag<string>(654499710u), Module.aag<string>(3351471564u), (FailureType)Module.aaj<int>(482890474u));
			// StateBit is cast from a stored int here. The data handler treats any StateBit above
			// 0 as a bit number and 0 as a whole-byte comparison.
			item.Offset = Module.aai<int>(2075862112u); item.StateOffset = Module.aag<int>(379045161u); item.StateBit = (byte)Module.aaj<int>(3219340756u); item.StateValue = 1; item.OnValue = Module.aai<int>(3589359794u);
			item = AddItem(Module.aag<string>(810022356u), Module.aag<string>(1876361853u), Module.aah<string>(22249789u), Module.aah<string>(2076274966u), (FailureType)Module.aah<int>(1393039758u));
			item.Offset = Module.aai<int>(2075862112u); item.StateOffset = Module.aai<int>(669702681u); item.StateBit = (byte)Module.aaj<int>(482890474u); item.StateValue = 1; item.OnValue = Module.aaj<int>(341049038u);
			item = AddItem(Module.aag<string>(312424218u), Module.aaj<string>(1024726913u), Module.aah<string>(22249789u), Module.aaf<string>(2202092862u), (FailureType)Module.aai<int>(1139303433u));
			item.Offset = Module.aaj<int>(2079656051u); item.StateOffset = Module.aah<int>(110161177u); item.StateBit = 1; item.StateValue = 1; item.OnValue = Module.aag<int>(3468621790u);
			item = AddItem(Module.aah<string>(1356334328u), Module.aag<string>(3979431539u), Module.aaj<string>(2032050385u), Module.aah<string>(767796720u), (FailureType)Module.aaf<int>(4208230273u));
			item.Offset = Module.aaj<int>(2079656051u); item.StateOffset = Module.aah<int>(110161177u); item.StateBit = (byte)Module.aaj<int>(3219340756u); item.StateValue = 1; item.OnValue = Module.aaj<int>(1201380897u);
			item = AddItem(Module.aah<string>(3538056747u), Module.aah<string>(3538056747u), Module.aah<string>(22249789u), Module.aag<string>(3481833401u), (FailureType)Module.aag<int>(3474786297u));
			item.Offset = Module.aah<int>(3171917295u); item.StateOffset = Module.aaj<int>(1281584858u); item.StateBit = (byte)Module.aaj<int>(254973229u); item.StateValue = 1; item.OnValue = Module.aaf<int>(1800911356u);
			item = AddItem(Module.aah<string>(1118204800u), Module.aag<string>(1319545099u), Module.aaf<string>(3764906626u), Module.aaj<string>(2468924469u), (FailureType)Module.aah<int>(1393039758u));
			// Repeat makes the data handler write OnValue again on every tick while the failure is
			// applied.
			item.Offset = Module.aaf<int>(1936144650u); item.OnValue = Module.aag<int>(1122917542u); item.Repeat = true;
			item = AddItem(Module.aai<string>(3217434913u), Module.aai<string>(2543941673u), Module.aaj<string>(704960491u), Module.aah<string>(3450454727u), (FailureType)Module.aai<int>(1139303433u));
			item.Offset = Module.aaf<int>(3567692144u); item.StateOffset = Module.aah<int>(3259519315u); item.StateBit = (byte)Module.aah<int>(1393039758u); item.StateValue = 1; item.OnValue = Module.aaj<int>(2424156247u);
			item = AddItem(Module.aag<string>(442786055u), Module.aai<string>(1157506559u), Module.aaf<string>(688164920u), Module.aag<string>(2735436194u), (FailureType)Module.aag<int>(3474786297u));
			item.Offset = Module.aaj<int>(2079656051u); item.StateOffset = Module.aaf<int>(2184871116u); item.StateBit = (byte)Module.aag<int>(2290009568u); item.StateValue = 1; item.OnValue = Module.aaj<int>(378674410u);
			item = AddItem(Module.aah<string>(3869340349u), Module.aai<string>(2447728353u), Module.aaj<string>(704960491u), Module.aaj<string>(605796124u), (FailureType)Module.aag<int>(3474786297u));
			item.Offset = Module.aah<int>(3171917295u); item.StateOffset = Module.aaj<int>(3751049181u); item.StateBit = 1; item.StateValue = 1; item.OnValue = Module.aai<int>(2521380214u);
			item = AddItem(Module.aaj<string>(4178664642u), Module.aai<string>(965079919u), Module.aai<string>(574951912u), Module.aaf<string>(2724380701u), (FailureType)Module.aaf<int>(4208230273u));
			// StateValue 0 makes the failure count as set while its state bit is clear.
			item.Offset = Module.aai<int>(2075862112u); item.StateOffset = Module.aag<int>(2902809666u); item.StateBit = (byte)Module.aaf<int>(4208230273u); item.StateValue = 0; item.OnValue = Module.aag<int>(2028072667u);
			item = AddItem(Module.aah<string>(1058055339u), Module.aah<string>(4132146409u), Module.aag<string>(313233036u), Module.aai<string>(2987967904u), (FailureType)Module.aai<int>(1139303433u));
			item.Offset = Module.aai<int>(2075862112u); item.StateOffset = Module.aag<int>(2902809666u); item.StateBit = (byte)Module.aaj<int>(3219340756u); item.StateValue = 1; item.OnValue = Module.aai<int>(2287096675u);
			item = AddItem(Module.aaf<string>(469201455u), Module.aaf<string>(3877998941u), Module.aaf<string>(3877998941u), Module.aag<string>(703509729u), (FailureType)Module.aai<int>(1139303433u));
			item.Offset = Module.aai<int>(2075862112u); item.StateOffset = Module.aag<int>(2464430144u); item.StateBit = 1; item.StateValue = 0; item.OnValue = Module.aaf<int>(411900758u);
			item = AddItem(Module.aag<string>(1171498559u), Module.aai<string>(2679603627u), Module.aag<string>(2011172189u), Module.aag<string>(3523367314u), (FailureType)Module.aai<int>(1139303433u));
			item.Offset = Module.aag<int>(3578063652u); item.StateOffset = Module.aah<int>(110161177u); item.StateBit = (byte)Module.aag<int>(3474786297u); item.StateValue = 1; item.OnValue = Module.aaj<int>(219512870u);
			item = AddItem(Module.aah<string>(2191329545u), Module.aaf<string>(3812130115u), Module.aah<string>(3838182002u), Module.aaf<string>(3290873871u), (FailureType)Module.aah<int>(1393039758u));
			item.Offset = Module.aaj<int>(2079656051u); item.StateOffset = Module.aag<int>(1558061792u); item.StateBit = (byte)Module.aaj<int>(3219340756u); item.StateValue = 0; item.OnValue = Module.aaj<int>(1620311686u);
			item = AddItem(Module.aaf<string>(646022779u), Module.aah<string>(1238196011u), Module.aai<string>(4073839013u), Module.aah<string>(3069510350u), (FailureType)Module.aai<int>(1139303433u));
			item.Offset = Module.aah<int>(3171917295u); item.OnValue = Module.aaj<int>(4261829147u); item.OffValue = Module.aag<int>(1874768810u);
			item = AddItem(Module.aaj<string>(2353883340u), Module.aaj<string>(3570163651u), Module.aah<string>(3390305266u), Module.aaj<string>(415504251u), (FailureType)Module.aaf<int>(4208230273u));
			item.Offset = Module.aah<int>(3171917295u); item.StateOffset = Module.aai<int>(2290421334u); item.StateBit = 1; item.StateValue = 1; item.OnValue = Module.aai<int>(3008637935u);
			item = AddItem(Module.aag<string>(2338590585u), Module.aai<string>(3316056498u), Module.aaj<string>(1061630614u), Module.aaf<string>(1817578991u), (FailureType)Module.aah<int>(1393039758u));
			item.Offset = Module.aag<int>(3578063652u); item.StateOffset = Module.aaj<int>(1811948421u); item.StateBit = (byte)Module.aai<int>(4144048935u); item.StateValue = 1; item.OnValue = Module.aai<int>(3162649615u);
			item = AddItem(Module.aaf<string>(83655989u), Module.aah<string>(1011478302u), Module.aag<string>(4121717981u), Module.aag<string>(425101352u), (FailureType)Module.aah<int>(1393039758u));
			item.Offset = Module.aah<int>(3171917295u); item.StateOffset = Module.aaf<int>(2208521174u); item.StateBit = (byte)Module.aah<int>(1393039758u); item.StateValue = 1; item.OnValue = Module.aag<int>(874118473u);
			item = AddItem(Module.aaj<string>(186865335u), Module.aaj<string>(757019283u), Module.aaj<string>(1061630614u), Module.aai<string>(3624420775u), (FailureType)Module.aag<int>(3474786297u));
			item.Offset = Module.aai<int>(2075862112u); item.StateOffset = Module.aaj<int>(1811948421u); item.StateBit = (byte)Module.aaf<int>(1068867780u); item.StateValue = 1; item.OnValue = Module.aag<int>(4107697552u);
			item = AddItem(Module.aag<string>(2747360799u), Module.aah<string>(3976066847u), Module.aah<string>(335338674u), Module.aaj<string>(4177942971u), (FailureType)Module.aah<int>(1393039758u));
			item.Offset = Module.aag<int>(3578063652u); item.StateOffset = Module.aah<int>(1737588073u); item.StateBit = (byte)Module.aah<int>(3856692715u); item.StateValue = 1; item.OnValue = Module.aaj<int>(135602074u);
			item = AddItem(Module.aag<string>(525853881u), Module.aai<string>(2546349938u), Module.aaj<string>(529102038u), Module.aai<string>(3239567495u), (FailureType)Module.aaf<int>(4208230273u));
			item.Offset = Module.aag<int>(3578063652u); item.StateOffset = Module.aah<int>(1737588073u); item.StateBit = (byte)Module.aag<int>(258083103u); item.StateValue = 1; item.OnValue = Module.aah<int>(3889389617u);
			item = AddItem(Module.aai<string>(2237985661u), Module.aai<string>(3335780815u), Module.aai<string>(2719052261u), Module.aag<string>(336273428u), (FailureType)Module.aaf<int>(4208230273u));
			item.Offset = Module.aag<int>(3578063652u); item.StateOffset = Module.aaj<int>(405376237u); item.StateBit = 0; item.StateValue = 1; item.OnValue = Module.aai<int>(4062743402u);
			item = AddItem(Module.aah<string>(9607126u), Module.aah<string>(3083698196u), Module.aah<string>(335338674u), Module.aaj<string>(3949304055u), (FailureType)Module.aag<int>(3474786297u));
			item.Offset = Module.aah<int>(3171917295u); item.StateOffset = Module.aah<int>(2326125681u); item.StateBit = 2; item.StateValue = 1; item.OnValue = Module.aag<int>(3461648465u);
			item = AddItem(Module.aag<string>(2409733806u), Module.aaj<string>(794644655u), Module.aaj<string>(529102038u), Module.aah<string>(1186682342u), (FailureType)Module.aai<int>(1139303433u));
			item.Offset = Module.aaj<int>(2079656051u); item.StateOffset = Module.aag<int>(971635730u); item.StateBit = (byte)Module.aag<int>(2408446800u); item.StateValue = 1; item.OnValue = Module.aaf<int>(2463513837u);
			item = AddItem(Module.aag<string>(934624095u), Module.aah<string>(2952295166u), Module.aaj<string>(529102038u), Module.aag<string>(715434334u), (FailureType)Module.aaf<int>(4208230273u));
			item.Offset = Module.aag<int>(3578063652u); item.StateOffset = Module.aaj<int>(405376237u); item.StateBit = (byte)Module.aai<int>(2700849135u); item.StateValue = 1; item.OnValue = Module.aaj<int>(502277111u);
			item = AddItem(Module.aai<string>(1352341464u), Module.aaf<string>(457376426u), Module.aaf<string>(1126168477u), Module.aaj<string>(3036913404u), (FailureType)Module.aag<int>(3474786297u));
			item.Offset = Module.aai<int>(2075862112u); item.StateOffset = Module.aag<int>(1296933709u); item.StateBit = 0; item.StateValue = 1; item.OnValue = Module.aag<int>(3373629359u);
			item = AddItem(Module.aaf<string>(399282876u), Module.aah<string>(2303608097u), Module.aag<string>(3859781080u), Module.aaf<string>(1158548779u), (FailureType)Module.aaj<int>(482890474u));
			item.Offset = Module.aaf<int>(3567692144u); item.StateOffset = Module.aaj<int>(2381380698u); item.StateBit = (byte)Module.aaj<int>(178279143u); item.StateValue = 1; item.OnValue = Module.aag<int>(896754456u);
			item = AddItem(Module.aah<string>(3436882303u), Module.aaj<string>(376435537u), Module.aai<string>(2539583340u), Module.aai<string>(2092690647u), (FailureType)Module.aah<int>(1393039758u));
			item.Offset = Module.aah<int>(3171917295u); item.StateOffset = Module.aai<int>(1395144077u); item.StateBit = 1; item.StateValue = 1; item.OnValue = Module.aag<int>(3984309040u);
			item = AddItem(Module.aaj<string>(3416775479u), Module.aaf<string>(3481583414u), Module.aaf<string>(2967471708u), Module.aaf<string>(1464413827u), (FailureType)Module.aai<int>(1139303433u));
			item.Offset = Module.aah<int>(3171917295u); item.StateOffset = Module.aag<int>(3838382917u); item.StateBit = (byte)Module.aai<int>(4144048935u); item.StateValue = 1; item.OnValue = Module.aaf<int>(417058733u);
			item = AddItem(Module.aaj<string>(2048550338u), Module.aai<string>(3614787715u), Module.aag<string>(3859781080u), Module.aaf<string>(3504201877u), (FailureType)Module.aaf<int>(4208230273u));
			item.Offset = Module.aai<int>(2075862112u); item.OnValue = Module.aag<int>(329226324u); item.Repeat = true;
			item = AddItem(Module.aag<string>(851151860u), Module.aag<string>(2136681118u), Module.aaf<string>(2967471708u), Module.aaj<string>(2542731871u), (FailureType)Module.aai<int>(1139303433u));
			item.Offset = Module.aaj<int>(2079656051u); item.OnValue = Module.aaf<int>(1034424288u); item.Repeat = true;
			item = AddItem(Module.aaj<string>(2466759456u), Module.aaj<string>(71824206u), Module.aaj<string>(3850861359u), Module.aag<string>(3143801999u), (FailureType)Module.aah<int>(1393039758u));
			item.Offset = Module.aah<int>(3171917295u); item.OnValue = Module.aai<int>(2372760541u); item.Repeat = true;
			// The two trailing event items repeat, like the last six of the default set.
			AddItem(Module.aai<string>(606717554u), Module.aaj<string>(2788067700u), Module.aaj<string>(1858258465u), Module.aaf<string>(3308334359u), FailureType.Event).Repeat = true;
			AddItem(Module.aah<string>(1648753552u), Module.aaf<string>(2549068456u), Module.aag<string>(2924612238u), Module.aaj<string>(2027621879u), FailureType.Event).Repeat = true;
		}

		/// <summary>
		/// Adds the panel items for panel mode. Their states come from PanelFailures_Changed. The
		/// data handler routes each item by its Type, so only items whose type matches the panel
		/// branch are switched through the panel source.
		/// </summary>
		private void AddPanelFailures()
		{
			AddItem(Module.aaf<string>(1747660412u), Module.aah<string>(1890274529u), Module.aaf<string>(2506926315u), Module.aaj<string>(1136159687u), (FailureType)Module.aag<int>(2290009568u));
			AddItem(Module.aaj<string>(2846621531u), Module.aaf<string>(2529544778u), Module.aah<string>(3721588868u), Module.aag<string>(2237433647u), (FailureType)Module.aah<int>(2679617499u));
			AddItem(Module.aai<string>(2845081155u), Module.aaf<string>(557612117u), Module.aah<string>(3721588868u), Module.aaf<string>(4093313510u), (FailureType)Module.aah<int>(2679617499u));
			AddItem(Module.aah<string>(494194263u), Module.aaj<string>(717950569u), Module.aai<string>(3229934435u), Module.aaj<string>(1971856252u), (FailureType)Module.aai<int>(3971346612u));
			AddItem(Module.aaf<string>(1078868361u), Module.aag<string>(1959025270u), Module.aai<string>(3229934435u), Module.aah<string>(4285449944u), (FailureType)Module.aai<int>(3971346612u));
			AddItem(Module.aaf<string>(2359390508u), Module.aag<string>(703105320u), Module.aah<string>(3721588868u), Module.aaj<string>(4176499629u), (FailureType)Module.aai<int>(3971346612u));
			AddItem(Module.aaj<string>(1629619549u), Module.aaf<string>(104211262u), Module.aai<string>(3229934435u), Module.aaf<string>(364839384u), (FailureType)Module.aai<int>(3971346612u));
			AddItem(Module.aaf<string>(387457847u), Module.aaf<string>(387457847u), Module.aai<string>(2447845633u), Module.aah<string>(1712294462u), (FailureType)Module.aai<int>(3971346612u));
			AddItem(Module.aai<string>(2768592152u), Module.aaj<string>(2047828667u), Module.aaf<string>(2520891161u), Module.aag<string>(3653324742u), (FailureType)Module.aaj<int>(178279143u));
			AddItem(Module.aag<string>(3594106126u), Module.aag<string>(365478327u), Module.aaj<string>(1226762482u), Module.aaf<string>(432694773u), (FailureType)Module.aai<int>(3971346612u));
			AddItem(Module.aaf<string>(3707768044u), Module.aai<string>(785152801u), Module.aaj<string>(1226762482u), Module.aaf<string>(172066651u), (FailureType)Module.aaj<int>(178279143u));
			AddItem(Module.aai<string>(804877118u), Module.aah<string>(3772172776u), Module.aag<string>(3521246897u), Module.aah<string>(2607439140u), (FailureType)Module.aah<int>(2679617499u));
			AddItem(Module.aag<string>(993438302u), Module.aaj<string>(697022110u), Module.aah<string>(8369654u), Module.aai<string>(3693684983u), (FailureType)Module.aag<int>(2290009568u));
			AddItem(Module.aaj<string>(3985486085u), Module.aag<string>(2913496451u), Module.aai<string>(2447845633u), Module.aaf<string>(2598431762u), (FailureType)Module.aah<int>(2679617499u));
			AddItem(Module.aaj<string>(3833541255u), Module.aaj<string>(1325008218u), Module.aag<string>(3521246897u), Module.aah<string>(562671805u), (FailureType)Module.aaj<int>(178279143u));
			AddItem(Module.aaj<string>(2502941486u), Module.aaf<string>(2432957983u), Module.aah<string>(8369654u), Module.aag<string>(2379720089u), (FailureType)Module.aaj<int>(178279143u));
			AddItem(Module.aag<string>(436621548u), Module.aag<string>(3914048416u), Module.aaf<string>(2520891161u), Module.aah<string>(4137698463u), (FailureType)Module.aaj<int>(178279143u));
			AddItem(Module.aah<string>(1717846516u), Module.aaf<string>(2145030907u), Module.aai<string>(1152690029u), Module.aaj<string>(3452957509u), (FailureType)Module.aai<int>(3971346612u));
			AddItem(Module.aaj<string>(2084732368u), Module.aaf<string>(1408383467u), Module.aai<string>(1152690029u), Module.aah<string>(2612991194u), (FailureType)Module.aaj<int>(178279143u));
			AddItem(Module.aaj<string>(2578913901u), Module.aah<string>(1414015473u), Module.aah<string>(781676855u), Module.aah<string>(3790066410u), (FailureType)Module.aaj<int>(178279143u));
			AddItem(Module.aag<string>(347793624u), Module.aaf<string>(3470789980u), Module.aaf<string>(2949533736u), Module.aah<string>(2591090689u), (FailureType)Module.aaj<int>(178279143u));
			AddItem(Module.aag<string>(3386840970u), Module.aag<string>(3386840970u), Module.aai<string>(844325752u), Module.aaf<string>(3255398784u), (FailureType)Module.aag<int>(2290009568u));
		}

		/// <summary>
		/// Items are matched by key, so an active entry created for an earlier instance of the item
		/// keeps its old Item reference and only has IsActive changed.
		/// </summary>
		private void UpdateActiveFromSource(FailureItem item, bool isActive)
		{
			if (isActive)
			{
				if (_activeFailures.ContainsKey(item.Key))
				{
					// An existing entry keeps its window and flags; only IsActive is raised.
					_activeFailures[item.Key].IsActive = true;
				}
				else
				{
					ActiveFailure failure = CreateActiveFailure();
					failure.Item = item;
					failure.IsActive = true;
					lock (_activeFailures)
					{
						_activeFailures.Add(item.Key, failure);
					}
				}
			}
			else
			{
				// The entry is dropped at once instead of being marked removing, because the
				// source already reports the failure off and nothing needs switching.
				lock (_activeFailures)
				{
					if (_activeFailures.ContainsKey(item.Key))
						_activeFailures.Remove(item.Key);
				}
			}
		}

		/// <summary>
		/// Matches on Item.Key rather than the dictionary key, so every entry pointing at a removed
		/// item goes.
		/// </summary>
		private void RemoveActiveByKeys(List<string> keys)
		{
			lock (_activeFailures)
			{
				foreach (string oldKey in keys)
				{
					foreach (KeyValuePair<string, ActiveFailure> kvp in _activeFailures.Where(p => p.Value.Item.Key == oldKey).ToList())
					{
						_activeFailures.Remove(kvp.Key);
					}
				}
			}
		}

		#endregion

		#region Rendering

		/// <summary>
		/// Render the category column
		/// </summary>
		private void RenderCategories(string selected = null)
		{
			try
			{
				// Categories are the distinct Category values of all items, gathered in dictionary
				// order and sorted below.
				List<string> categories = new List<string>();
				int height;
				Font font;
				int y;
				bool selectFirst;
				int count;
				lock (_items)
				{
					foreach (FailureItem item in _items.Values)
					{
						if (!categories.Contains(item.Category))
							categories.Add(item.Category);
					}
				}
				// Old buttons are removed before the empty check, so an empty list leaves the
				// column blank, without random or clear-all buttons.
				ClearAndDispose(pnlCategories.Controls);
				if (categories.Count == 0)
					return;
				// The header and hint labels fade out as soon as there is at least one category.
				Animator.FadeOut(lblHeader);
				Animator.FadeOut(lblHint);
				// List.Sort with no comparer orders the names by the current culture's string
				// comparison.
				categories.Sort();
				// Button height is the panel height shared among the categories plus two extra
				// rows, capped at a maximum. Below the minimum, the list is paged.
				height = Math.Min((pnlCategories.Height - Module.aaj<int>(2117379903u)) / (categories.Count + 2) - Module.aaf<int>(1171166661u), Module.aaf<int>(3992839077u));
				if (height < Module.aah<int>(1371139253u))
				{
					// When paged, the page size is derived from the category count, and height is
					// recomputed for that page size.
					_categoriesPerPage = (int)Math.Ceiling(categories.Count / Module.aaj<double>(1040776015u));
					height = Math.Min((pnlCategories.Height - Module.aaj<int>(1129016837u)) / (_categoriesPerPage + Module.aai<int>(4144048935u)) - Module.aah<int>(3246254602u), Module.aaj<int>(3941439534u));
				}
				else
				{
					// Everything fits on one page, so any earlier page offset is reset.
					_categoriesPerPage = categories.Count;
					_categoryOffset = 0;
				}
				// Font size steps down with the button height.
				if (height >= Module.aaf<int>(3992839077u))
					font = FontFactory.GetFont(Module.aaf<float>(891568972u), FontStyle.Regular);
				else if (height >= Module.aaj<int>(1291786732u))
					font = FontFactory.GetFont(Module.aai<float>(956509853u), FontStyle.Regular);
				else if (height >= Module.aai<int>(3346935066u))
					font = FontFactory.GetFont(Module.aah<float>(2762590598u), FontStyle.Regular);
				else if (height >= Module.aaf<int>(2404388692u))
					font = FontFactory.GetFont(Module.aag<float>(1056725601u), FontStyle.Regular);
				else
					font = FontFactory.GetFont(Module.aaf<float>(4030377354u), FontStyle.Regular);
				y = Module.aai<int>(3334893741u);
				// A previous-page button is shown only after the first page.
				if (_categoryOffset > 0)
				{
					// The previous-page button only moves the offset back one page and renders
					// again.
					MagicButton bPrevious = new MagicButton();
					bPrevious.Text = Module.aai<string>(106384834u);
					bPrevious.CornerRadius = Module.aaf<float>(3686974029u);
					bPrevious.Font = font;
					bPrevious.UseMnemonic = false;
					bPrevious.Location = new Point(Module.aaj<int>(4207703822u), y);
					bPrevious.Size = new Size(Module.aah<int>(344899256u), height);
					bPrevious.Margin = new Padding(Module.aag<int>(2408446800u));
					bPrevious.BorderWidth = Module.aaj<int>(1162312183u);
					bPrevious.Click += new EventHandler(btnPreviousCategories_Click);
					pnlCategories.Controls.Add(bPrevious);
					y += height + Module.aai<int>(927152476u);
				}
				selectFirst = true;
				count = 0;
				// Category buttons carry their name in Tag. Paging, random and clear-all buttons
				// leave Tag null, and FindCategoryButton and pnlCategories_Paint rely on that to
				// tell them apart.
				for (int i = _categoryOffset; i < categories.Count; i++)
				{
					string category = categories[i];
					MagicButton bCategory = new MagicButton();
					bCategory.Text = category;
					bCategory.Tag = category;
					bCategory.CornerRadius = Module.aag<float>(1750877517u);
					bCategory.Font = font;
					bCategory.UseMnemonic = false;
					bCategory.Location = new Point(Module.aaj<int>(4207703822u), y);
					bCategory.Size = new Size(Module.aag<int>(1174354015u), height);
					bCategory.Margin = new Padding(Module.aah<int>(3856692715u));
					bCategory.BorderWidth = Module.aaf<int>(2404388692u);
					bCategory.Click += new EventHandler(CategoryButton_Click);
					pnlCategories.Controls.Add(bCategory);
					// Selects the named category. With none named, the first rendered category is
					// selected. & is used here, so both sides are always evaluated.
					if (category == selected || string.IsNullOrEmpty(selected) & selectFirst)
					{
						selectFirst = false;
						// SelectCategory renders the item grid, so the item area is rebuilt while
						// this loop is still adding buttons.
						SelectCategory(bCategory);
					}
					y += height + Module.aaf<int>(1171166661u);
					count++;
					// Stops after one page of categories.
					if (count == _categoriesPerPage)
						break;
				}
				y += Module.aaf<int>(1171166661u);
				// A next-page button appears only on the first page. With the current offset step
				// there are only two pages.
				if (_categoryOffset == 0 && _categoriesPerPage != categories.Count)
				{
					MagicButton bNext = new MagicButton();
					bNext.Text = Module.aai<string>(1300393308u);
					bNext.CornerRadius = Module.aag<float>(1750877517u);
					bNext.Font = font;
					bNext.UseMnemonic = false;
					bNext.Location = new Point(Module.aaf<int>(1171166661u), y);
					bNext.Size = new Size(Module.aag<int>(1174354015u), height);
					bNext.Margin = new Padding(Module.aaj<int>(2991423511u));
					bNext.BorderWidth = Module.aag<int>(1975827376u);
					bNext.Click += new EventHandler(btnNextCategories_Click);
					pnlCategories.Controls.Add(bNext);
					y += height + Module.aaf<int>(3709592492u);
				}
				// The random and clear-all buttons follow on every page. pnlCategories_Paint
				// frames an untagged button by the timer state only when its text matches the
				// string it compares.
				MagicButton bRandom = new MagicButton();
				bRandom.Name = Module.aag<string>(2936132434u);
				bRandom.Text = Module.aah<string>(2891837994u);
				bRandom.CornerRadius = Module.aag<float>(1750877517u);
				bRandom.Font = font;
				bRandom.Location = new Point(Module.aag<int>(903727781u), y);
				bRandom.Size = new Size(Module.aag<int>(1174354015u), height);
				bRandom.Margin = new Padding(Module.aai<int>(638512516u));
				bRandom.BorderWidth = Module.aah<int>(3317508171u);
				bRandom.Click += new EventHandler(btnRandom_Click);
				pnlCategories.Controls.Add(bRandom);
				y += height + Module.aag<int>(903727781u);
				MagicButton bClearAll = new MagicButton();
				bClearAll.Name = Module.aag<string>(4162443076u);
				bClearAll.Text = Module.aaf<string>(924665500u);
				bClearAll.CornerRadius = Module.aai<float>(3431107061u);
				bClearAll.Font = font;
				bClearAll.Location = new Point(Module.aag<int>(903727781u), y);
				bClearAll.Size = new Size(Module.aag<int>(1174354015u), height);
				bClearAll.Margin = new Padding(Module.aai<int>(638512516u));
				bClearAll.BorderWidth = Module.aai<int>(4102192036u);
				bClearAll.Click += new EventHandler(btnClearAll_Click);
				pnlCategories.Controls.Add(bClearAll);
				// Invalidate raises pnlCategories_Paint, which draws the state frames round the
				// new buttons.
				pnlCategories.Invalidate();
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aaj<string>(867008715u));
			}
		}

		/// <summary>
		/// Render the failures of a category
		/// </summary>
		private void RenderItems(string category)
		{
			// Null or empty means no category is selected, and the item area is left as is.
			if (string.IsNullOrEmpty(category))
				return;
			try
			{
				// _currentCategory is set before the empty check, so an empty category still
				// becomes the current one.
				_currentCategory = category;
				// The group title is the category with one stored substring replaced, followed by
				// a stored suffix.
				grpItems.Text = string.Concat(category.Replace(Module.aag<string>(3315293340u), Module.aaj<string>(1285217833u)), Module.aaf<string>(1230530548u));
				// The link starts from a base string, and four categories append their own part.
				grpItems.LinkUrl = Module.aag<string>(1751355705u);
				if (category == Module.aaj<string>(3170094788u))
					grpItems.LinkUrl += Module.aah<string>(2609907456u);
				else if (category == Module.aaf<string>(1144660560u))
					grpItems.LinkUrl += Module.aai<string>(3130854653u);
				else if (category == Module.aaf<string>(3285715896u))
					grpItems.LinkUrl += Module.aaf<string>(1253149011u);
				else if (category == Module.aai<string>(2447845633u))
					grpItems.LinkUrl += Module.aai<string>(1031477665u);
				List<FailureItem> items = new List<FailureItem>();
				int total, columns, rows, rowCount, index;
				lock (_items)
				{
					foreach (KeyValuePair<string, FailureItem> kvp in _items)
					{
						if (kvp.Value.Category == category)
							items.Add(kvp.Value);
					}
				}
				// Old buttons are disposed and the row and column styles cleared, so every render
				// builds the grid from nothing.
				ClearAndDispose(tlpItems.Controls);
				tlpItems.ColumnStyles.Clear();
				tlpItems.RowStyles.Clear();
				// An empty category shows one disabled placeholder with no Tag, so
				// UpdateItemStates skips it.
				if (items.Count == 0)
				{
					MagicButton bEmpty = new MagicButton();
					bEmpty.Text = Module.aaj<string>(2918985591u);
					bEmpty.CornerRadius = Module.aaf<float>(3686974029u);
					bEmpty.Size = new Size(Module.aai<int>(3399341419u), Module.aaf<int>(457137684u));
					bEmpty.Margin = new Padding(Module.aah<int>(3856692715u));
					bEmpty.BorderWidth = Module.aag<int>(1975827376u);
					bEmpty.Enabled = false;
					tlpItems.RowStyles.Add(new RowStyle((SizeType)Module.aaf<int>(2191060686u), Module.aaf<float>(2511845548u)));
					tlpItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, Module.aag<float>(1839301032u)));
					tlpItems.Controls.Add(bEmpty, 0, 0);
					return;
				}
				// Items are sorted by Category and Text, except in the mode compared here when
				// online, where source order is kept.
				if (_failureSettings.Mode != 0 || _sim is OfflineSimInterface)
					items.Sort();
				total = items.Count;
				// Columns grow with the item count but are capped by how many fit the panel width,
				// and never drop below the minimum.
				columns = (int)Math.Ceiling(total / Module.aaf<double>(125559388u));
				columns = Math.Min(columns, (pnlItems.Width - Module.aag<int>(903727781u)) / Module.aaf<int>(4088470904u));
				if (columns < Module.aaj<int>(254973229u))
					columns = Module.aaf<int>(2191060686u);
				tlpItems.ColumnCount = columns;
				// Rows is how many fixed-height rows fit the panel after a stored margin. Integer
				// division drops any partial row.
				rows = (pnlItems.Height - Module.aag<int>(381471615u)) / Module.aaf<int>(2916437208u);
				_itemsPerPage = columns * rows;
				// Rows needed for this page. For example, 10 items in 3 columns with room for 12
				// gives ceil(10/3) = 4 rows.
				rowCount = (int)Math.Ceiling(Math.Min(total, _itemsPerPage) / (double)columns);
				tlpItems.RowCount = rowCount;
				// Drawing starts at _itemOffset, so with 12 items per page the second page starts
				// at index 12.
				index = _itemOffset;
				for (int row = 0; row < rowCount; row++)
				{
					// Each row takes an equal percentage share of the height.
					tlpItems.RowStyles.Add(new RowStyle(SizeType.Percent, Module.aaf<float>(2511845548u) / rowCount));
					for (int col = 0; col < columns; col++)
					{
						// Stops when the list runs out part way through the last row.
						if (index == items.Count)
							break;
						FailureItem item = items[index];
						MagicButton bItem = new MagicButton();
						bItem.Name = item.Text;
						bItem.Text = item.Text;
						bItem.Tag = item.Key;
						bItem.CornerRadius = Module.aaf<float>(3686974029u);
						bItem.Size = new Size(Module.aai<int>(3399341419u), Module.aag<int>(1502078448u));
						bItem.Margin = new Padding(Module.aaf<int>(1930432564u));
						bItem.BorderWidth = Module.aah<int>(3317508171u);
						bItem.UseMnemonic = false;
						// Texts longer than the stored length get a smaller font.
						if (item.Text.Length > Module.aaj<int>(3484161702u))
						{
							bItem.Font = FontFactory.GetFont(Module.aah<float>(1970473258u), FontStyle.Regular);
						}
						bItem.Click += new EventHandler(ItemButton_Click);
						// The item keeps the button so background updates can reach it. After a
						// re-render it points at the new button.
						item.Button = bItem;
						if (!string.IsNullOrEmpty(item.Tooltip))
						{
							toolTip.SetToolTip(bItem, item.Tooltip);
						}
						// The new button takes its look from _activeFailures straight away.
						UpdateItemState(bItem);
						// Column styles are added only while the first row is filled, one per
						// column placed.
						if (row == 0)
						{
							tlpItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, Module.aag<float>(1839301032u) / columns));
						}
						tlpItems.Controls.Add(bItem, col, row);
						index++;
					}
				}
				Animator.FadeIn(grpItems);
				// Paging buttons appear only when the category does not fit on one page. Next is
				// disabled once the last item is shown.
				if (items.Count > _itemsPerPage)
				{
					tlpItems.RowStyles.Add(new RowStyle(SizeType.Absolute, Module.aag<float>(2985068674u)));
					MagicButton bPrevious = new MagicButton();
					bPrevious.Text = Module.aaj<string>(411174225u);
					bPrevious.Tag = category;
					bPrevious.CornerRadius = Module.aag<float>(1750877517u);
					bPrevious.Size = new Size(Module.aai<int>(3399341419u), Module.aaf<int>(933157002u));
					bPrevious.Margin = new Padding(Module.aaj<int>(2991423511u));
					bPrevious.BorderWidth = Module.aai<int>(4102192036u);
					// Previous is disabled on the first page, when _itemOffset is 0.
					bPrevious.Enabled = _itemOffset > 0;
					bPrevious.Click += new EventHandler(btnPreviousItems_Click);
					tlpItems.Controls.Add(bPrevious, 0, rowCount);
					tlpItems.RowStyles.Add(new RowStyle(SizeType.Absolute, Module.aah<float>(2353270529u)));
					MagicButton bNext = new MagicButton();
					bNext.Text = Module.aag<string>(1650603176u);
					bNext.Tag = category;
					bNext.CornerRadius = Module.aai<float>(3431107061u);
					bNext.Size = new Size(Module.aai<int>(3399341419u), Module.aah<int>(1371139253u));
					bNext.Margin = new Padding(Module.aaj<int>(2991423511u));
					bNext.BorderWidth = Module.aag<int>(1975827376u);
					bNext.Enabled = index < total;
					bNext.Click += new EventHandler(btnNextItems_Click);
					// Next goes in the last column of the paging row, and Previous in the first.
					tlpItems.Controls.Add(bNext, columns - 1, rowCount);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aaf<string>(255873449u));
			}
		}

		/// <summary>
		/// Detaches all controls and disposes them once the current event has finished, since the
		/// clicked button may be among them.
		/// </summary>
		private void ClearAndDispose(Control.ControlCollection controls)
		{
			// The controls are copied first, since Clear empties the collection.
			List<Control> old = controls.Cast<Control>().ToList();
			controls.Clear();
			foreach (Control control in old)
				toolTip.SetToolTip(control, null);
			// BeginInvoke needs a window handle, so without one the controls are disposed at once.
			if (IsHandleCreated)
				BeginInvoke(new Action(() => old.ForEach(c => c.Dispose())));
			else
				old.ForEach(c => c.Dispose());
		}

		/// <summary>
		/// Only item buttons carry a string Tag. The empty placeholder and the paging buttons are
		/// skipped.
		/// </summary>
		private void UpdateItemStates()
		{
			// The foreach casts every control to MagicButton, which holds because RenderItems
			// places only MagicButtons in tlpItems.
			foreach (MagicButton button in tlpItems.Controls)
			{
				if (button.Tag is string)
					UpdateItemState(button);
			}
			// Invalidating the category panel makes its frames follow the same changes.
			pnlCategories.Invalidate();
		}

		/// <summary>
		/// Sets every category button to Normal, starts the item list at its first page and renders
		/// it, and only then marks the chosen button Selected.
		/// </summary>
		private void SelectCategory(MagicButton button)
		{
			string category = (string)button.Tag;
			foreach (MagicButton other in pnlCategories.Controls)
			{
				other.State = MagicButton.ButtonVisualState.Normal;
			}
			_itemOffset = 0;
			RenderItems(category);
			button.State = MagicButton.ButtonVisualState.Selected;
		}

		/// <summary>
		/// Searches only the rendered buttons, so a category on another page gives null.
		/// </summary>
		private MagicButton FindCategoryButton(string category)
		{
			foreach (MagicButton button in pnlCategories.Controls)
			{
				if ((string)button.Tag == category)
					return button;
			}
			return null;
		}

		/// <summary>
		/// Presence in _activeFailures means armed; IsActive decides whether it is active.
		/// </summary>
		private FailureState GetFailureState(string key)
		{
			if (_activeFailures.ContainsKey(key))
			{
				ActiveFailure failure = _activeFailures[key];
				if (failure.IsActive)
					return FailureState.Active;
				return FailureState.Armed;
			}
			return FailureState.None;
		}

		/// <summary>
		/// None maps to Normal; Armed and Active map to two stored looks.
		/// </summary>
		private void UpdateItemState(MagicButton button)
		{
			string key = (string)button.Tag;
			switch (GetFailureState(key))
			{
				case FailureState.None:
					button.State = MagicButton.ButtonVisualState.Normal;
					return;
				case FailureState.Armed:
					button.State = (MagicButton.ButtonVisualState)Module.aah<int>(3246254602u);
					return;
				case FailureState.Active:
					button.State = (MagicButton.ButtonVisualState)Module.aah<int>(2679617499u);
					return;
			}
		}

		/// <summary>
		/// Draws a rectangle round one category button on the panel's Graphics during Paint, in the
		/// colour the style settings hold for the given state.
		/// </summary>
		private void DrawStateFrame(Graphics graphics, MagicButton button, FailureState state)
		{
			Color color;
			if (state == FailureState.None)
				color = AppContext.GlobalFlags.StyleSettings.Colors[Module.aag<string>(3445655177u)];
			else if (state == FailureState.Armed)
				color = AppContext.GlobalFlags.StyleSettings.Colors[Module.aaf<string>(777129693u)];
			else
				color = AppContext.GlobalFlags.StyleSettings.Colors[Module.aai<string>(646624385u)];
			// The rectangle's top edge is two pixels above the button's top. Its left edge and its
			// size come from stored values added to the button's width and height.
			graphics.DrawRectangle(new Pen(color, Module.aah<float>(1677130901u)), Module.aag<int>(258083103u), button.Top - 2, button.Width + Module.aag<int>(2408446800u), button.Height + Module.aaf<int>(1930432564u));
		}

		/// <summary>
		/// A disabled button is always shown as Normal, whatever the failure state.
		/// </summary>
		private void SetButtonActive(MagicButton button, bool active)
		{
			if (button == null)
				return;
			if (button.Enabled)
			{
				if (active)
				{
					button.State = (MagicButton.ButtonVisualState)Module.aag<int>(2290009568u);
					return;
				}
				button.State = (MagicButton.ButtonVisualState)Module.aah<int>(3246254602u);
				return;
			}
			button.State = MagicButton.ButtonVisualState.Normal;
		}

		/// <summary>
		/// Keys not built for the current mode are ignored. A button is disabled only if it has
		/// been rendered.
		/// </summary>
		private void SetAvailable(string key, bool available)
		{
			if (!_items.ContainsKey(key))
				return;
			_items[key].IsAvailable = available;
			if (_items[key].Button == null)
				return;
			if (available)
			{
				_items[key].Button.Enabled = true;
				return;
			}
			_items[key].Button.Enabled = false;
			// A disabled button is also reset to Normal, so it shows no failure state while
			// unavailable.
			_items[key].Button.State = MagicButton.ButtonVisualState.Normal;
		}

		#endregion Rendering

		#region Events

		private void btnPreviousCategories_Click(object sender, EventArgs e)
		{
			MagicButton button = (MagicButton)sender;
			// Clamped at 0 so the offset never goes negative.
			_categoryOffset = Math.Max(_categoryOffset - _categoriesPerPage, 0);
			// Passing the current category keeps it selected when it is on the new page.
			RenderCategories(_currentCategory);
			_animator.Flash(button, false);
		}

		private void btnNextCategories_Click(object sender, EventArgs e)
		{
			MagicButton button = (MagicButton)sender;
			// There is no upper clamp. Next is shown only on the first page, which keeps the
			// offset in range.
			_categoryOffset += _categoriesPerPage;
			RenderCategories(_currentCategory);
			_animator.Flash(button, false);
		}

		/// <summary>
		/// Frames each category button by the strongest state among its items. One untagged button
		/// is framed by whether the random timer runs; the other untagged buttons get no frame.
		/// </summary>
		private void pnlCategories_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				// Category buttons show the strongest state among their items: Active wins over
				// Armed, and Armed wins over None.
				foreach (MagicButton button in pnlCategories.Controls)
				{
					if (button.Tag != null)
					{
						FailureState state = FailureState.None;
						string category = (string)button.Tag;
						lock (_items)
						{
							foreach (FailureItem item in _items.Values)
							{
								if (item.Category != category)
									continue;
								FailureState itemState = GetFailureState(item.Key);
								if (itemState == FailureState.Active)
								{
									state = itemState;
									break;
								}
								if (itemState == FailureState.Armed && state == FailureState.None)
								{
									state = itemState;
								}
							}
						}
						DrawStateFrame(e.Graphics, button, state);
					}
					else if (button.Text == Module.aaj<string>(372827182u))
					{
						FailureState state;
						if (tmrRandom.Enabled)
							state = FailureState.Armed;
						else
							state = FailureState.None;
						DrawStateFrame(e.Graphics, button, state);
					}
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aah<string>(2826136479u));
			}
		}

		private void CategoryButton_Click(object sender, EventArgs e)
		{
			MagicButton button = (MagicButton)sender;
			SelectCategory(button);
		}

		/// <summary>
		/// Item paging keeps the category in the button's Tag and moves _itemOffset back one page,
		/// clamped at 0.
		/// </summary>
		private void btnPreviousItems_Click(object sender, EventArgs e)
		{
			MagicButton button = (MagicButton)sender;
			string category = (string)button.Tag;
			_itemOffset = Math.Max(_itemOffset - _itemsPerPage, 0);
			RenderItems(category);
			_animator.Flash(button, false);
		}

		private void btnNextItems_Click(object sender, EventArgs e)
		{
			MagicButton button = (MagicButton)sender;
			string category = (string)button.Tag;
			// Going forward is not clamped; the Next button's enabled check in RenderItems keeps
			// its clicks below the item count.
			_itemOffset += _itemsPerPage;
			RenderItems(category);
			_animator.Flash(button, false);
		}

		/// <summary>
		/// _loaded blocks layout events fired during InitializeComponent, before the lists exist.
		/// </summary>
		private void pnlItems_SizeChanged(object sender, EventArgs e)
		{
			if (!_loaded)
				return;
			// RenderCategories(null) selects the first rendered category, which sets
			// _currentCategory before the call below reads it.
			RenderCategories(null);
			pnlCategories.Invalidate();
			// Paging restarts at the first item because the items per page change with the size.
			_itemOffset = 0;
			RenderItems(_currentCategory);
		}

		/// <summary>
		/// Opens the failure dialog for the clicked item, passing its entry when it is armed or
		/// active. FailureDialog_Closed applies the result.
		/// </summary>
		private void ItemButton_Click(object sender, EventArgs e)
		{
			MagicButton button = (MagicButton)sender;
			string key = (string)button.Tag;
			FailureItem item = _items[key];
			FailureDialog dialog = new FailureDialog();
			dialog.Item = item;
			// For one type the dialog also shows a current simulator reading.
			if ((int)item.Type == Module.aaj<int>(3294591500u))
			{
				dialog.CurrentValue = _sim.GetDouble(Module.aah<string>(144709316u));
			}
			if (_activeFailures.ContainsKey(key))
			{
				dialog.ActiveFailure = _activeFailures[key];
			}
			_dialogs.AttachDialog(this, dialog, new DialogBase.ClosedHandler(FailureDialog_Closed));
		}

		private void FailureDialog_Closed(DialogBase dialogBase)
		{
			FailureDialog dialog = (FailureDialog)dialogBase;
			// A dialog closed with this result changes nothing.
			if ((int)dialog.DialogResult == 2)
				return;
			// Sim failures are scheduled or cancelled in the source. The active list follows
			// through SimFailures_ScheduledChanged.
			if ((int)dialog.Item.Type == Module.aaf<int>(2191060686u))
			{
				if (dialog.Activate)
				{
					_simFailures.Schedule(dialog.Item.Key, dialog.ActiveFailure.MinSpeed, dialog.ActiveFailure.MinAltitude, dialog.ActiveFailure.MaxAltitude, dialog.ActiveFailure.TriggerTime);
					return;
				}
				_simFailures.Cancel(dialog.ActiveFailure.Id);
				return;
			}
			// This is the look given to the item's button before UpdateItemStates repaints every
			// item from the dictionary.
			MagicButton.ButtonVisualState state;
			if (dialog.Activate)
			{
				lock (_activeFailures)
				{
					// The dialog's entry replaces any existing one, because Dictionary.Add throws
					// on a duplicate key.
					if (_activeFailures.ContainsKey(dialog.Item.Key))
						_activeFailures.Remove(dialog.Item.Key);
					// The dialog's own ActiveFailure object is stored, so a later dialog for this
					// key receives that same object through ItemButton_Click.
					_activeFailures.Add(dialog.Item.Key, dialog.ActiveFailure);
				}
				state = (MagicButton.ButtonVisualState)Module.aaj<int>(4207703822u);
			}
			else
			{
				lock (_activeFailures)
				{
					if (_activeFailures.ContainsKey(dialog.Item.Key))
					{
						// An armed entry is removed at once. An active one is marked removing so
						// the data handler switches it off first.
						if (!_activeFailures[dialog.Item.Key].IsActive)
						{
							_activeFailures.Remove(dialog.Item.Key);
						}
						else
						{
							_activeFailures[dialog.Item.Key].IsRemoving = true;
							_activeFailures[dialog.Item.Key].IsDone = false;
						}
					}
				}
				state = MagicButton.ButtonVisualState.Normal;
			}
			if (dialog.Item.Button != null)
			{
				dialog.Item.Button.State = state;
			}
			UpdateItemStates();
		}

		/// <summary>
		/// Offers every available, random-eligible item as a candidate and fills the dialog from
		/// the profile settings. The button stays Selected until the dialog closes.
		/// </summary>
		private void btnRandom_Click(object sender, EventArgs e)
		{
			MagicButton button = (MagicButton)sender;
			button.State = MagicButton.ButtonVisualState.Selected;
			Dictionary<string, FailureItem> candidates = new Dictionary<string, FailureItem>();
			lock (_items)
			{
				foreach (KeyValuePair<string, FailureItem> kvp in _items)
				{
					if (kvp.Value.IsAvailable && kvp.Value.CanBeRandom)
						candidates.Add(kvp.Key, kvp.Value);
				}
			}
			RandomFailuresDialog dialog = new RandomFailuresDialog();
			dialog.CurrentValue = _sim.GetDouble(Module.aaf<string>(2562001707u));
			dialog.IsRunning = tmrRandom.Enabled;
			dialog.Items = candidates;
			dialog.SelectedKeys = _failureSettings.RandomFailures;
			dialog.MinAltitude = _failureSettings.MinAltitude;
			dialog.MaxAltitude = _failureSettings.MaxAltitude;
			dialog.MinSpeed = _failureSettings.MinSpeed;
			dialog.MaxSpeed = _failureSettings.MaxSpeed;
			dialog.MinLeakRate = _failureSettings.MinLeakRate;
			dialog.MaxLeakRate = _failureSettings.MaxLeakRate;
			dialog.MeanTimeBetweenFailures = _failureSettings.MeanTimeBetweenFailures;
			dialog.MinMinutesBetweenFailures = _failureSettings.MinMinutesBetweenFailures;
			// The button is carried in Tag so RandomFailuresDialog_Closed can reset its look.
			dialog.Tag = button;
			_dialogs.AttachDialog(this, dialog, new DialogBase.ClosedHandler(RandomFailuresDialog_Closed));
		}

		private void RandomFailuresDialog_Closed(DialogBase dialogBase)
		{
			RandomFailuresDialog dialog = (RandomFailuresDialog)dialogBase;
			MagicButton button = (MagicButton)dialog.Tag;
			button.State = MagicButton.ButtonVisualState.Normal;
			if ((int)dialog.DialogResult == Module.aaj<int>(254973229u))
				return;
			// A dialog closed with this result keeps the old settings. Otherwise all settings are
			// taken, and random failures start or stop to match.
			_failureSettings.RandomFailuresEnabled = dialog.Activate;
			// The chosen keys replace the profile's list, which tmrRandom_Tick picks from.
			_failureSettings.RandomFailures = dialog.SelectedKeys;
			_failureSettings.MinAltitude = dialog.MinAltitude;
			_failureSettings.MaxAltitude = dialog.MaxAltitude;
			_failureSettings.MinSpeed = dialog.MinSpeed;
			_failureSettings.MaxSpeed = dialog.MaxSpeed;
			_failureSettings.MinLeakRate = dialog.MinLeakRate;
			_failureSettings.MaxLeakRate = dialog.MaxLeakRate;
			_failureSettings.MeanTimeBetweenFailures = dialog.MeanTimeBetweenFailures;
			_failureSettings.MinMinutesBetweenFailures = dialog.MinMinutesBetweenFailures;
			if (dialog.Activate)
				StartRandomFailures();
			else
				StopRandomFailures();
			UpdateItemStates();
		}

		/// <summary>
		/// Each tick rolls for a random failure. If the roll, gap, altitude and speed checks pass,
		/// it picks one selected key and arms it with no trigger delay, so the data handler applies
		/// it on a later tick.
		/// </summary>
		private void tmrRandom_Tick(object sender, EventArgs e)
		{
			try
			{
				// Nothing is picked while these simulator flags are set or when no random failures
				// are selected.
				if (_sim.GetBool(Module.aai<string>(2571924459u)) || _sim.GetBool(Module.aag<string>(1577743947u)) || _failureSettings.RandomFailures.Count == 0)
					return;
				// Random.Next excludes its upper bound, so the chance per tick is 1 in (N - 1),
				// where N is the constant divided by the mean time and rounded. If that quotient
				// rounds below 1, Next throws and the tick is logged.
				int chance = _random.Next(1, (int)Math.Round(Module.aah<double>(584881678u) / _failureSettings.MeanTimeBetweenFailures));
				if (chance != 1)
					return;
				// Enforces the minimum gap since the last random failure. MinValue makes the first
				// one always pass.
				if ((DateTime.Now - _lastRandomFailure).TotalMinutes < _failureSettings.MinMinutesBetweenFailures)
					return;
				double altitude = _sim.GetDouble(Module.aai<string>(2723986071u));
				if (altitude < _failureSettings.MinAltitude || altitude > _failureSettings.MaxAltitude)
					return;
				double speed = _sim.GetDouble(Module.aah<string>(210718542u));
				if (speed < _failureSettings.MinSpeed || speed > _failureSettings.MaxSpeed)
					return;
				// The time is stamped before the key checks, so a skipped pick also resets the
				// gap.
				_lastRandomFailure = DateTime.Now;
				// Next with Count as the exclusive bound gives each selected key the same chance.
				// Count is above 0 because of the check at the top.
				int index = _random.Next(0, _failureSettings.RandomFailures.Count);
				string key = _failureSettings.RandomFailures[index];
				// A selected key not built in the current mode is only logged, and the stamp above
				// still counts as a pick.
				if (!_items.ContainsKey(key))
				{
					logger.Info(Module.aaf<string>(3338173987u));
					return;
				}
				// A failure that is already armed or active is not picked again.
				if (_activeFailures.ContainsKey(key))
				{
					logger.Debug(Module.aah<string>(77776957u));
					return;
				}
				FailureItem item = _items[key];
				if (_items[key].Button != null)
				{
					_items[key].Button.State = (MagicButton.ButtonVisualState)Module.aag<int>(903727781u);
				}
				if (item.Type == FailureType.SimFailure)
				{
					// Sim failures are scheduled in the source with stored limits and no trigger
					// time. Their entry arrives through SimFailures_ScheduledChanged.
					_simFailures.Schedule(item.Key, Module.aah<double>(2438096522u), Module.aag<double>(2736269605u), Module.aai<double>(3575826598u), DateTime.MinValue);
				}
				else
				{
					ActiveFailure failure = new ActiveFailure();
					failure.Item = item;
					failure.IsRandom = true;
					failure.TriggerTime = DateTime.MinValue;
					failure.MinAltitude = Module.aag<double>(2736269605u);
					failure.MaxAltitude = Module.aai<double>(3575826598u);
					failure.MinSpeed = Module.aaf<double>(3967125829u);
					failure.MaxSpeed = Module.aaf<double>(722369670u);
					if ((int)failure.Item.Type == Module.aah<int>(2088303864u))
					{
						// The minimum is clamped to the maximum so Random.Next cannot throw. The
						// maximum itself is never drawn.
						if (_failureSettings.MinLeakRate > _failureSettings.MaxLeakRate)
							_failureSettings.MinLeakRate = _failureSettings.MaxLeakRate;
						failure.LeakRate = _random.Next(_failureSettings.MinLeakRate, _failureSettings.MaxLeakRate);
					}
					lock (_activeFailures)
					{
						_activeFailures.Add(key, failure);
					}
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aaf<string>(2624145010u));
			}
		}

		private void btnClearAll_Click(object sender, EventArgs e)
		{
			try
			{
				MagicButton button = (MagicButton)sender;
				_animator.Flash(button, false);
				// Source-side clear-all runs only for the matching mode. Local entries are handled
				// below in every mode.
				if (_failureSettings.Mode == 0 && _sim is OfflineSimInterface)
					_scriptedFailures.ClearAll();
				else if ((int)_failureSettings.Mode == 2)
					_customFailures.ClearAll();
				else if ((int)_failureSettings.Mode == Module.aag<int>(3474786297u))
					_gaugeFailures.ClearAll();
				lock (_activeFailures)
				{
					List<string> toRemove = new List<string>();
					foreach (KeyValuePair<string, ActiveFailure> kvp in _activeFailures)
					{
						// These types are left untouched by clear-all.
						if ((int)kvp.Value.Item.Type == Module.aaj<int>(3219340756u) || (int)kvp.Value.Item.Type == Module.aaj<int>(2991423511u))
							continue;
						if ((int)kvp.Value.Item.Type == Module.aag<int>(2846826322u))
						{
							// Sim-failure entries are cancelled in the source by schedule id and
							// left in the dictionary. SimFailures_ScheduledChanged then rebuilds
							// them from the schedule.
							_simFailures.Cancel(kvp.Value.Id);
						}
						else
						{
							// Armed entries are removed. Active ones are marked removing so the
							// data handler undoes them first.
							if (!kvp.Value.IsActive)
							{
								toRemove.Add(kvp.Key);
							}
							else
							{
								kvp.Value.IsRemoving = true;
								kvp.Value.IsDone = false;
							}
							if (kvp.Value.Item.Button != null)
								kvp.Value.Item.Button.State = MagicButton.ButtonVisualState.Normal;
						}
					}
					foreach (string key in toRemove)
					{
						_activeFailures.Remove(key);
					}
				}
				UpdateItemStates();
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.aag<string>(566578976u));
			}
		}

		private void lnkNotice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SupportHelper.OpenLink(this, Module.aag<string>(1413728712u), null);
		}

		#endregion

		#region Util

		/// <summary>
		/// New entries start active, with no time gate and the widest altitude and speed window.
		/// </summary>
		private ActiveFailure CreateActiveFailure()
		{
			ActiveFailure failure = new ActiveFailure();
			failure.TriggerTime = DateTime.MinValue;
			failure.MinAltitude = Module.aaj<double>(2795259790u);
			failure.MaxAltitude = Module.aaj<double>(3594774325u);
			failure.MinSpeed = Module.aaf<double>(3967125829u);
			failure.MaxSpeed = Module.aag<double>(1741477738u);
			failure.IsActive = true;
			return failure;
		}

		/// <summary>
		/// Mirrors a simulator state into the list of active failures
		/// </summary>
		private bool SyncState(string key, bool state)
		{
			if (!_items.ContainsKey(key))
				return false;
			// Only a switch-on creates an entry. A switch-off with no entry changes nothing.
			if (_activeFailures.ContainsKey(key))
			{
				ActiveFailure failure = _activeFailures[key];
				// A random entry is skipped so the simulator's state does not overwrite it before
				// its first application.
				if (!failure.IsRandom && failure.IsActive != state)
				{
					SetButtonActive(_items[key].Button, state);
					failure.IsActive = state;
					// IsDone is cleared so the data handler applies the entry again under its new
					// state.
					failure.IsDone = false;
					return true;
				}
			}
			else if (state)
			{
				// A new entry starts active with no trigger time, since the simulator already
				// shows the failure set.
				ActiveFailure failure = CreateActiveFailure();
				failure.Item = _items[key];
				lock (_activeFailures)
				{
					_activeFailures.Add(key, failure);
				}
				SetButtonActive(_items[key].Button, true);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the quantity reading of each reported tank whose capacity reading differs from
		/// the compared value. Each is keyed by tank.Key between a prefix shared with the per-tank
		/// leak keys and a stored suffix.
		/// </summary>
		private Dictionary<string, double> GetFuelQuantities()
		{
			Dictionary<string, double> quantities = new Dictionary<string, double>();
			foreach (KeyValuePair<string, string> tank in _sim.ExtraProperties)
			{
				double capacity = _sim.GetDouble(Module.aah<string>(277349818u) + tank.Key + Module.aaf<string>(4252674346u));
				// Tanks whose capacity equals this value are left out, so leaks never touch them.
				if (capacity != Module.aaf<double>(3686974029u))
				{
					string key = Module.aaf<string>(906650901u) + tank.Key + Module.aag<string>(2635088074u);
					quantities.Add(key, _sim.GetDouble(key));
				}
			}
			return quantities;
		}

		/// <summary>
		/// Spreads the leaked amount over the tanks that still hold fuel
		/// </summary>
		private Dictionary<string, double> DistributeLeak(Dictionary<string, double> quantities, double amount)
		{
			int filledTanks = 0;
			double share;
			foreach (string key in quantities.Keys.ToList())
			{
				// Only tanks above this value share the leak. With none left, the rest of the
				// amount is dropped.
				if (quantities[key] > Module.aaj<double>(1053044422u))
					filledTanks++;
			}
			if (filledTanks == 0)
				return quantities;
			share = amount / filledTanks;
			// The keys are snapshotted with ToList so values can be reassigned while looping.
			foreach (string key in quantities.Keys.ToList())
			{
				// Each tank gives its share, or all it holds. For example, 30 spread over tanks
				// holding 10 and 50 gives a share of 15. The first tank gives 10, the second gives
				// 15, and the remaining 5 goes round again.
				quantities[key] = Drain(quantities[key], share, ref amount);
			}
			// Recursion stops once the remainder falls below this value. Each pass empties at
			// least one tank or uses up the amount, so it ends.
			if (amount < Module.aaf<double>(2448594023u))
				return quantities;
			return DistributeLeak(quantities, amount);
		}

		/// <summary>
		/// Takes one share from one tank and lowers remaining by the amount actually taken.
		/// remaining is passed by ref so DistributeLeak sees what is left after every tank.
		/// </summary>
		private double Drain(double quantity, double share, ref double remaining)
		{
			if (quantity > share)
			{
				quantity -= share;
				remaining = remaining - share;
			}
			else
			{
				remaining = remaining - quantity;
				// A tank with less than its share is emptied to the floor value, and only what it
				// held is taken from the remainder.
				quantity = Module.aah<double>(2657716994u);
			}
			return quantity;
		}

		private void StartRandomFailures()
		{
			// A new Random and a reset last-failure time give each start a fresh sequence, with no
			// gap from before.
			_random = new Random();
			_lastRandomFailure = DateTime.MinValue;
			tmrRandom.Enabled = true;
		}

		/// <summary>
		/// Only turns the timer off; the selected keys and limits stay in the profile.
		/// </summary>
		private void StopRandomFailures()
		{
			tmrRandom.Enabled = false;
		}

		#endregion

		#region Designer

		/// <summary>
		/// Designer layout: a two-column table holds the category panel on the left and the item
		/// panel on the right. The notice label and link are added before the table, so they sit
		/// above it in z-order.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			tlpMain = new TableLayoutPanel();
			pnlItems = new Panel();
			grpItems = new ThemedGroupBox();
			tlpItems = new TableLayoutPanel();
			lblHint = new ThemedLabel();
			lblHeader = new ThemedLabel();
			pnlCategories = new Panel();
			lnkNotice = new ThemedLinkLabel();
			lblNotice = new ThemedLabel();
			toolTip = new RateLimitedToolTip();
			tmrRandom = new Timer(components);
			tlpMain.SuspendLayout();
			pnlItems.SuspendLayout();
			grpItems.SuspendLayout();
			SuspendLayout();
			// 
			// tlpMain
			// 
			tlpMain.Anchor = (AnchorStyles)Module.aag<int>(1673974198u);
			tlpMain.ColumnCount = 2;
			tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, Module.aaj<float>(3441386153u)));
			tlpMain.ColumnStyles.Add(new ColumnStyle((SizeType)Module.aaf<int>(2191060686u), Module.aai<float>(2712890460u)));
			tlpMain.Controls.Add(pnlItems, 1, 0);
			tlpMain.Controls.Add(pnlCategories, 0, 0);
			tlpMain.Location = new Point(0, 0);
			tlpMain.Margin = new Padding(0);
			tlpMain.Name = Module.aah<string>(951021130u);
			tlpMain.RowCount = 1;
			tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, Module.aah<float>(815298547u)));
			tlpMain.Size = new Size(Module.aaf<int>(832921311u), Module.aag<int>(1377072300u));
			tlpMain.TabIndex = Module.aaf<int>(2727236744u);
			// 
			// pnlItems
			// 
			pnlItems.Controls.Add(grpItems);
			pnlItems.Controls.Add(lblHint);
			pnlItems.Controls.Add(lblHeader);
			pnlItems.Dock = (DockStyle)Module.aai<int>(1139303433u);
			pnlItems.Location = new Point(Module.aah<int>(2258878983u), Module.aai<int>(3334893741u));
			pnlItems.Margin = new Padding(0, Module.aaf<int>(1171166661u), 0, 0);
			pnlItems.Name = Module.aai<string>(3498391881u);
			pnlItems.Size = new Size(Module.aah<int>(1436225346u), Module.aaj<int>(2186758799u));
			pnlItems.TabIndex = Module.aaf<int>(1963844461u);
			pnlItems.SizeChanged += new EventHandler(pnlItems_SizeChanged);
			// 
			// grpItems
			// 
			grpItems.AutoSize = true;
			grpItems.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			grpItems.Controls.Add(tlpItems);
			grpItems.FlatStyle = FlatStyle.Flat;
			grpItems.Location = new Point(Module.aai<int>(3334893741u), 0);
			grpItems.LinkUrl = Module.aaj<string>(676716842u);
			grpItems.Name = Module.aaf<string>(4165295279u);
			grpItems.Padding = new Padding(Module.aag<int>(2130038423u), Module.aag<int>(2130038423u), Module.aaf<int>(3176511219u), Module.aaf<int>(695147343u));
			grpItems.Size = new Size(Module.aah<int>(1371139253u), Module.aaf<int>(933157002u));
			grpItems.TabIndex = Module.aag<int>(546394040u);
			grpItems.TabStop = false;
			grpItems.Visible = false;
			// 
			// tlpItems
			// 
			tlpItems.AutoSize = true;
			tlpItems.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tlpItems.ColumnCount = 2;
			tlpItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, Module.aai<float>(1422668666u)));
			tlpItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, Module.aai<float>(1422668666u)));
			tlpItems.Dock = (DockStyle)Module.aaf<int>(4208230273u);
			tlpItems.Font = new Font(Module.aai<string>(884349863u), Module.aag<float>(2581151368u));
			tlpItems.Location = new Point(Module.aaf<int>(695147343u), Module.aag<int>(127316857u));
			tlpItems.Margin = new Padding(0);
			tlpItems.Name = Module.aai<string>(397433059u);
			tlpItems.Padding = new Padding(Module.aaj<int>(24169300u), 1, Module.aaf<int>(2293359567u), Module.aah<int>(2964324064u));
			tlpItems.RowCount = Module.aaj<int>(254973229u);
			tlpItems.RowStyles.Add(new RowStyle((SizeType)Module.aaj<int>(254973229u), Module.aaf<float>(472057498u)));
			tlpItems.RowStyles.Add(new RowStyle((SizeType)Module.aag<int>(2846826322u), Module.aai<float>(1422668666u)));
			tlpItems.Size = new Size(Module.aag<int>(624914995u), Module.aaj<int>(3369120573u));
			tlpItems.TabIndex = 0;
			// 
			// lblHint
			// 
			lblHint.Location = new Point(0, Module.aah<int>(3487467868u));
			lblHint.Name = Module.aah<string>(907220120u);
			lblHint.Size = new Size(Module.aaj<int>(4294402822u), Module.aaj<int>(3437154607u));
			lblHint.TabIndex = Module.aaf<int>(2699460306u);
			lblHint.Text = Module.aag<string>(2012079379u);
			// 
			// lblHeader
			// 
			lblHeader.Font = new Font(Module.aaj<string>(1202127188u), Module.aah<float>(667547066u), FontStyle.Bold, (GraphicsUnit)Module.aai<int>(4144048935u), 0);
			lblHeader.Location = new Point(0, Module.aai<int>(253659236u));
			lblHeader.Name = Module.aah<string>(3937510180u);
			lblHeader.Size = new Size(Module.aaj<int>(3391590854u), Module.aai<int>(2012448108u));
			lblHeader.TabIndex = Module.aaj<int>(3215732401u);
			lblHeader.Text = Module.aag<string>(2829619807u);
			// 
			// pnlCategories
			// 
			pnlCategories.Dock = (DockStyle)Module.aai<int>(1139303433u);
			pnlCategories.Location = new Point(Module.aah<int>(3246254602u), Module.aai<int>(3334893741u));
			pnlCategories.Margin = new Padding(Module.aag<int>(903727781u), Module.aah<int>(3246254602u), 0, 0);
			pnlCategories.Name = Module.aaj<string>(333758468u);
			pnlCategories.Size = new Size(Module.aai<int>(253659236u), Module.aah<int>(2046663459u));
			pnlCategories.TabIndex = Module.aah<int>(1130233698u);
			pnlCategories.Paint += new PaintEventHandler(pnlCategories_Paint);
			// 
			// lnkNotice
			// 
			lnkNotice.Anchor = (AnchorStyles)Module.aai<int>(2700849135u);
			lnkNotice.Font = new Font(Module.aah<string>(902283488u), Module.aah<float>(876063430u));
			lnkNotice.LinkBehavior = (LinkBehavior)Module.aaf<int>(2191060686u);
			lnkNotice.Location = new Point(Module.aaf<int>(1188703776u), Module.aah<int>(4043923996u));
			lnkNotice.Name = Module.aai<string>(4216725762u);
			lnkNotice.Size = new Size(Module.aah<int>(344899256u), Module.aah<int>(150263027u));
			lnkNotice.TabIndex = Module.aai<int>(1893984926u);
			lnkNotice.TabStop = true;
			lnkNotice.Text = Module.aai<string>(3215143928u);
			lnkNotice.UseCompatibleTextRendering = true;
			lnkNotice.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkNotice_LinkClicked);
			// 
			// lblNotice
			// 
			lblNotice.Anchor = (AnchorStyles)Module.aah<int>(2088303864u);
			lblNotice.Font = new Font(Module.aai<string>(884349863u), Module.aah<float>(876063430u));
			lblNotice.Location = new Point(Module.aag<int>(903727781u), Module.aaf<int>(2671206384u));
			lblNotice.Name = Module.aai<string>(943064617u);
			lblNotice.Size = new Size(Module.aaj<int>(2511052207u), Module.aaj<int>(2117379903u));
			lblNotice.TabIndex = Module.aai<int>(3709996681u);
			lblNotice.Text = Module.aai<string>(37696103u);
			// 
			// toolTip
			// 
			toolTip.OwnerDraw = true;
			// 
			// tmrRandom
			// 
			tmrRandom.Interval = Module.aag<int>(1721268209u);
			tmrRandom.Tick += new EventHandler(tmrRandom_Tick);
			// 
			// CustomFlowControl
			// 
			AutoScaleDimensions = new SizeF(Module.aaj<float>(4181625186u), Module.aaj<float>(2960293178u));
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.Black;
			Controls.Add(lnkNotice);
			Controls.Add(lblNotice);
			Controls.Add(tlpMain);
			DoubleBuffered = true;
			Font = new Font(Module.aaf<string>(2243757519u), Module.aaf<float>(2657318165u), FontStyle.Regular, (GraphicsUnit)Module.aah<int>(3790991200u), 0);
			ForeColor = Color.White;
			Name = Module.aah<string>(819618100u);
			Size = new Size(Module.aai<int>(2535371607u), Module.aaj<int>(812137099u));
			Load += new EventHandler(CustomFlowControl_Load);
			tlpMain.ResumeLayout(false);
			pnlItems.ResumeLayout(false);
			pnlItems.PerformLayout();
			grpItems.ResumeLayout(false);
			grpItems.PerformLayout();
			ResumeLayout(false);
		}

		#endregion

		#endregion

		#region Nested types

		/// <summary>
		/// One offered failure: display text and category, Type, and the optional offset, bit,
		/// command and repeat settings that the data handler reads. Button is the button from the
		/// last render, or null if the item has never been drawn.
		/// </summary>
		public class FailureItem : IComparable
		{
			/// <summary>
			/// Offset, state offset and the on and off values start from stored defaults instead of
			/// 0, so items that never set them keep those values.
			/// </summary>
			private int _offset = Module.aaj<int>(1200560746u);
			private int _stateOffset = Module.aaf<int>(3906969089u);
			private int _onValue = Module.aaf<int>(3906969089u);
			private int _offValue = Module.aag<int>(734356857u);

			/// <summary>
			/// Key is the dictionary key and, for non-offset types, the name used with the
			/// simulator or the source.
			/// </summary>
			public string Key { get; set; }
			/// <summary>
			/// Rewritten by SetAvailable on data ticks while the page is visible; btnRandom_Click
			/// offers only available items.
			/// </summary>
			public bool IsAvailable { get; set; }
			public string Text { get; set; }
			public string Category { get; set; }
			public string Tooltip { get; set; }
			public FailureType Type { get; set; }
			/// <summary>
			/// The toggle and command fields are filled only for custom failures.
			/// </summary>
			public bool IsToggle { get; set; }
			public string OnCommand { get; set; }
			public string OffCommand { get; set; }
			public bool Inverted { get; set; }
			public int Offset { get { return _offset; } set { _offset = value; } }
			/// <summary>
			/// A Bit above 0 makes offset writes change only that bit of the byte.
			/// </summary>
			public byte Bit { get; set; }
			public int StateOffset { get { return _stateOffset; } set { _stateOffset = value; } }
			public byte StateBit { get; set; }
			public byte StateValue { get; set; }
			public int OnValue { get { return _onValue; } set { _onValue = value; } }
			public int OffValue { get { return _offValue; } set { _offValue = value; } }
			public bool CanBeRandom { get; set; }
			public bool IsDefault { get; set; }
			/// <summary>
			/// Read only by the data handler, where it changes whether an applied entry is written
			/// again and how it is removed.
			/// </summary>
			public bool Repeat { get; set; }
			/// <summary>
			/// Set by RenderItems; a re-render points it at the new button.
			/// </summary>
			public MagicButton Button { get; set; }

			/// <summary>
			/// Ordering uses ToString, which combines Category and Text, so sorting groups by
			/// category first.
			/// </summary>
			public int CompareTo(object obj)
			{
				return ToString().CompareTo(obj.ToString());
			}

			public override string ToString()
			{
				return string.Format(Module.aah<string>(3789758699u), Category, Text);
			}
		}

		/// <summary>
		/// Per-failure runtime state. Presence in the dictionary means armed, IsActive means
		/// applied, IsRemoving means switch off then drop, and IsDone means a one-shot failure has
		/// been applied.
		/// </summary>
		public class ActiveFailure
		{
			public FailureItem Item { get; set; }
			/// <summary>
			/// The window bounds are inclusive: altitude and speed must lie between min and max,
			/// both ends allowed, and the current time must be at or after TriggerTime.
			/// </summary>
			public DateTime TriggerTime { get; set; }
			public double MinAltitude { get; set; }
			public double MaxAltitude { get; set; }
			public double MinSpeed { get; set; }
			public double MaxSpeed { get; set; }
			/// <summary>
			/// Divided by a stored constant on each data tick to give the amount drained per tick.
			/// Random picks draw it from the profile's leak-rate range.
			/// </summary>
			public double LeakRate { get; set; }
			public bool IsActive { get; set; }
			public bool IsRandom { get; set; }
			public bool IsRemoving { get; set; }
			public bool IsDone { get; set; }
			/// <summary>
			/// Schedule id in the sim-failure source, used to cancel that schedule.
			/// </summary>
			public int Id { get; set; }
			/// <summary>
			/// Duration and Inverted are passed to the custom source's Trigger when the entry first
			/// applies.
			/// </summary>
			public int Duration { get; set; }
			public bool Inverted { get; set; }
		}

		/// <summary>
		/// Derived per item by GetFailureState. pnlCategories_Paint ranks the states in this order
		/// when framing a category.
		/// </summary>
		public enum FailureState : int
		{
			None = 0,
			Armed = 1,
			Active = 2,
		}

		/// <summary>
		/// The data handler branches on this value, and many comparisons cast it to int and compare
		/// it with stored constants.
		/// </summary>
		public enum FailureType : int
		{
			Variable = 0,
			Event = 1,
			SimFailure = 2,
			Custom = 3,
			Offset = 4,
			Gauge = 5,
			Script = 6,
			Panel = 7,
			FuelLeak = 8,
		}

		#endregion
	}

	#endregion	// CustomFlowControl
}
