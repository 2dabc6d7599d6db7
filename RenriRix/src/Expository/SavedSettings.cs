/*
 * Holds the application's saved settings as one AqlaSerializer object and brings a newly created
 * or freshly loaded instance up to the current layout. CheckAndUpdate first applies first-time
 * defaults, then fills every null sub-setting and completes each aircraft profile through
 * CompleteAircraftModelAndHost. It then runs a chain of steps, each gated on the stored version,
 * in the order written, and finally stamps version with versionLastChanged. Nested members can be
 * null after loading older data, so CheckAndUpdate has to run before code such as FindSimulator
 * reads them. Many per-profile and per-simulator steps catch and log exceptions through logger, so
 * a failing entry is skipped while the rest continue.
 */
using AqlaSerializer;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Expository
{
    /// <summary>
    /// ImplicitFieldsMode.None means only members marked SerializableMember are written and read,
    /// so the logger field is not part of saved data. Each member number is that member's identity
    /// in saved data. Numbers must stay unique and unchanged; gaps between them are allowed.
    /// Renumbering a member would stop existing saved values from loading into it.
    /// </summary>
    [SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
    internal class SavedSettings
    {
        /// <summary>
        /// Read once, when the type is initialized, from a value supplied by Module1.
        /// CheckAndUpdate writes it into version both for a brand-new object and after all steps
        /// have run. A step runs only when the stored version is below that step's own threshold,
        /// so this value decides which steps a stamped object skips.
        /// </summary>
        private static readonly int versionLastChanged = Module1.ValueF<int>(3034319179u);
        /// <summary>
        /// NLog logger named SavedSettings. The steps in CheckAndUpdate log caught exceptions
        /// through it at Info level instead of letting them escape.
        /// </summary>
        readonly Logger logger = LogManager.GetLogger("SavedSettings");

        /// <summary>
        /// Layout version this object was last brought up to. An old file without this member
        /// leaves it at 0, which is below every positive threshold, so all such steps run for that
        /// file.
        /// </summary>
        [SerializableMember(1)]
        public int version { get; set; }

        /// <summary>
        /// False on a new object. CheckAndUpdate's first-time branch runs while it is false and
        /// then assigns it from a Module1 value, so that branch repeats on later calls only if the
        /// value is zero.
        /// </summary>
        [SerializableMember(2)]
        public bool initialized { get; set; }

        /// <summary>
        /// Assigned from a Module1 value only in the first-time branch of CheckAndUpdate.
        /// </summary>
        [SerializableMember(6)]
        public bool isProfessionalVersion { get; set; }

        /// <summary>
        /// Set to null, together with mrPassWord, in the first-time branch. The later steps leave
        /// both as loaded.
        /// </summary>
        [SerializableMember(7)]
        public string mrUserName { get; set; }

        [SerializableMember(8)]
        public string mrPassWord { get; set; }

        /// <summary>
        /// Assigned in the first-time branch from the same Module1 value as isProfessionalVersion.
        /// </summary>
        [SerializableMember(11)]
        public bool Disable3rdPartyOnBlackout { get; set; }

        /// <summary>
        /// Aircraft profiles. CheckAndUpdate makes sure the list exists, and when it has to create
        /// the list it seeds it with one profile named ProfileNames.Default. Every item is
        /// completed with default sub-settings before the later steps read item.Display,
        /// item.Warnings or item.CabinLights.
        /// </summary>
        [SerializableMember(12)]
        public List<AircraftModelAndHost> AircraftAndHost { get; set; }

        /// <summary>
        /// Simulator entries searched by FindSimulator. CheckAndUpdate creates an empty list when
        /// none was loaded, and one step appends a DcsSimulator built from older settings.
        /// </summary>
        [SerializableMember(21)]
        public List<Simulator> Simulators { get; set; }

        [SerializableMember(22)]
        public Simulator Simulator { get; set; }

        [SerializableMember(51)]
        public DataRefDisplayList ReceivedSugarLines { get; set; }

        [SerializableMember(52)]
        public SugarString SugarStrings { get; set; }

        [SerializableMember(61)]
        public FormSize FormSize { get; set; }

        [SerializableMember(62)]
        public MotionAutomation motionAutomation { get; set; }

        [SerializableMember(63)]
        public MotionHardwareSettings motionHardwareSettings { get; set; }

        [SerializableMember(64)]
        public VoiceAlert voiceAlert { get; set; }

        [SerializableMember(67)]
        public VhfRtcFrequencyAutomation vhfRtcFrequencyAutomation { get; set; }

        [SerializableMember(68)]
        public CabinLightsAutomation CabinLightsAutomation { get; set; }

        [SerializableMember(70)]
        public AircraftAutostart AircraftAutostart { get; set; }

        [SerializableMember(71)]
        public StickAndRudderSettings StickAndRudderSettings { get; set; }

        /// <summary>
        /// Obsolete settings, read only by steps in CheckAndUpdate that copy its values into a
        /// DcsSimulator. CheckAndUpdate neither creates this object nor clears it.
        /// </summary>
        [SerializableMember(81)]
        [Obsolete("use Simulator instead")]
        public DcsSettings DcsSettings { get; set; }

        [SerializableMember(82)]
        public SimulatorDefaults SimulatorDefaults { get; set; }

        /// <summary>
        /// Obsolete. CheckAndUpdate creates it whenever a step needs to write to it, fills it from
        /// older settings, then gives each simulator's ThirdParty a clone of it and sets this
        /// member back to null.
        /// </summary>
        [Obsolete("use Simulator.ThirdParty instead")]
        [SerializableMember(83)]
        public MergeIntegration mergeIntegration { get; set; }

        [SerializableMember(88)]
        public NetworkSettings NetworkSettings { get; set; }

        [SerializableMember(89)]
        public IosCockpitManager IosCockpitManager { get; set; }

        /// <summary>
        /// Seeded with a single switch only in the first-time branch. It is not among the members
        /// that CheckAndUpdate fills when null.
        /// </summary>
        [SerializableMember(101)]
        public List<InopSwitch> InopSwitches { get; set; }

        [SerializableMember(102)]
        public List<KnobOffset> KnobOffsets { get; set; }

        [SerializableMember(111)]
        public List<int> FilterWindowDuration { get; set; }

        [SerializableMember(1001)]
        public bool DebugLog { get; set; }

        [SerializableMember(1002)]
        public bool AutoStartMode { get; set; }

        [SerializableMember(1003)]
        public bool ShowInTrayOnStart { get; set; }

        [SerializableMember(1004)]
        public bool FS2UCSharpHack_totallyDisableMagnetoCHeck { get; set; }

        /// <summary>
        /// Upgrades this object in three phases: first-time defaults, filling every null
        /// sub-setting, then the version-gated steps. The fill phase has to come first because the
        /// steps dereference motionAutomation, SimulatorDefaults, voiceAlert, IosCockpitManager and
        /// the profiles' sub-settings without null checks. version is written only at the very end.
        /// If an exception escapes an unguarded step, the stored version stays old and the steps
        /// run again on the next call.
        /// </summary>
        public void CheckAndUpdate()
        {
            // First-time setup. Setting version to versionLastChanged here makes each later check
            // compare against the current version, so on a new object only steps whose threshold
            // is above it run. For example, say versionLastChanged is 40: a step gated on version
            // < 35 is skipped for a new object, while a loaded object at version 30 runs it.
            if (!this.initialized)
            {
                this.version = versionLastChanged;
                this.initialized = Module1.ValueF<int>(1700932385u) != 0;
                this.isProfessionalVersion = Module1.ValueS<int>(155977689u) != 0;
                this.mrUserName = null;
                this.mrPassWord = null;
                this.Disable3rdPartyOnBlackout = Module1.ValueS<int>(155977689u) != 0;
                // Replaces the list with one InopSwitch for the
                // Fallback_Toggle_flap_switch_override data ref, rather than adding to a loaded
                // list.
                this.InopSwitches = new List<InopSwitch>()
                {
                    new InopSwitch()
                    {
                        DataRef = InopSwitch.DataRefs.Fallback_Toggle_flap_switch_override
                    }
                };
            }

            // Fill phase: each member that saved data lacks gets a freshly constructed default.
            // For motionAutomation, CabinLightsAutomation, AircraftAutostart and
            // IosCockpitManager, an existing object gets its own CheckAndUpdate instead, so nested
            // settings get the same upgrade chance. The other existing members are kept as loaded.
            if (Simulators == null)
            {
                Simulators = new List<Simulator>();
            }
            if (ReceivedSugarLines == null)
            {
                ReceivedSugarLines = new DataRefDisplayList();
            }
            if (SugarStrings == null)
            {
                SugarStrings = new SugarString(true);
            }
            if (FormSize == null)
            {
                FormSize = new FormSize(true);
            }
            if (motionAutomation == null)
            {
                motionAutomation = new MotionAutomation(true);
            }
            else
            {
                motionAutomation.CheckAndUpdate();
            }
            if (motionHardwareSettings == null)
            {
                motionHardwareSettings = new MotionHardwareSettings(true);
            }
            if (voiceAlert == null)
            {
                voiceAlert = new VoiceAlert(true);
            }
            if (vhfRtcFrequencyAutomation == null)
            {
                vhfRtcFrequencyAutomation = new VhfRtcFrequencyAutomation(Module1.ValueF<int>(1700932385u) != 0);
            }
            if (CabinLightsAutomation == null)
            {
                CabinLightsAutomation = new CabinLightsAutomation(Module1.ValueF<int>(1700932385u) != 0);
            }
            else
            {
                CabinLightsAutomation.CheckAndUpdate();
            }
            if (AircraftAutostart == null)
            {
                AircraftAutostart = new AircraftAutostart(true);
            }
            else
            {
                AircraftAutostart.CheckAndUpdate();
            }
            if (StickAndRudderSettings == null)
            {
                StickAndRudderSettings = new StickAndRudderSettings(true);
            }
            if (SimulatorDefaults == null)
            {
                SimulatorDefaults = new SimulatorDefaults(true);
            }
            if (NetworkSettings == null)
            {
                NetworkSettings = new NetworkSettings(Module1.ValueA<int>(2768701358u) != 0);
            }
            if (IosCockpitManager == null)
            {
                IosCockpitManager = new IosCockpitManager(Module1.ValueF<int>(1700932385u) != 0);
            }
            else
            {
                IosCockpitManager.CheckAndUpdate();
            }
            // A new profile list does not stay empty. It gets a default profile whose Aliases list
            // is empty but not null.
            if (AircraftAndHost == null)
            {
                AircraftAndHost = new List<AircraftModelAndHost>();
                AircraftModelAndHost defaultItem = new AircraftModelAndHost() { Name = ProfileNames.Default, Aliases = new List<string>() };
                AircraftAndHost.Add(defaultItem);
            }

            // Moves color entries in each profile's Colors and NightColors tables. Where a group
            // holds the source key, its value is written under another key through SetColor or
            // SetNightColor, and an entry is removed. This step runs before the profiles are
            // completed below. A profile whose Display is still null, or that lacks a color group,
            // therefore throws. The catch logs it and moves on to the next profile, so that
            // profile's remaining moves are not made.
            if (version < Module1.ValueS<int>(560122293u))
            {
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    try
                    {
                        DisplaySettings display = item.Display;
                        // ContainsKey guards each move, so a profile without the source key is
                        // left alone. The outer group indexer still throws KeyNotFoundException if
                        // the group itself is absent.
                        if (display.Colors[Module1.ValueU<string>(1410377403u)].ContainsKey(Module1.ValueA<string>(48355743u)))
                        {
                            display.SetColor(Module1.ValueA<string>(1600615787u), Module1.ValueU<string>(1726231568u), display.Colors[Module1.ValueF<string>(247944310u)][Module1.ValueS<string>(3978977324u)]);
                            display.Colors[Module1.ValueS<string>(4089807744u)].Remove(Module1.ValueS<string>(3978977324u));
                        }
                        if (display.Colors[Module1.ValueZ<string>(3323745179u)].ContainsKey(Module1.ValueZ<string>(1522508969u)))
                        {
                            display.SetColor(Module1.ValueS<string>(4203586262u), Module1.ValueZ<string>(3987497194u), display.Colors[Module1.ValueU<string>(3649947341u)][Module1.ValueZ<string>(1522508969u)]);
                            display.Colors[Module1.ValueS<string>(4203586262u)].Remove(Module1.ValueU<string>(2141407527u));
                        }
                        if (display.Colors[Module1.ValueZ<string>(319320503u)].ContainsKey(Module1.ValueF<string>(1276830138u)))
                        {
                            display.SetColor(Module1.ValueS<string>(2368827778u), Module1.ValueS<string>(2310979547u), display.Colors[Module1.ValueA<string>(3227078529u)][Module1.ValueS<string>(3978977324u)]);
                            display.Colors[Module1.ValueS<string>(2368827778u)].Remove(Module1.ValueU<string>(2141407527u));
                        }
                        if (display.Colors[Module1.ValueS<string>(4008966986u)].ContainsKey(Module1.ValueU<string>(2141407527u)))
                        {
                            display.SetColor(Module1.ValueZ<string>(2611338015u), Module1.ValueS<string>(2310979547u), display.Colors[Module1.ValueA<string>(2247549929u)][Module1.ValueA<string>(48355743u)]);
                            display.Colors[Module1.ValueS<string>(4008966986u)].Remove(Module1.ValueZ<string>(1522508969u));
                        }
                        if (display.NightColors[Module1.ValueF<string>(247944310u)].ContainsKey(Module1.ValueU<string>(2141407527u)))
                        {
                            display.SetNightColor(Module1.ValueS<string>(4089807744u), Module1.ValueS<string>(2310979547u), display.NightColors[Module1.ValueF<string>(247944310u)][Module1.ValueF<string>(1276830138u)]);
                            display.NightColors[Module1.ValueU<string>(1410377403u)].Remove(Module1.ValueS<string>(3978977324u));
                        }
                        if (display.NightColors[Module1.ValueZ<string>(3323745179u)].ContainsKey(Module1.ValueF<string>(1276830138u)))
                        {
                            display.SetNightColor(Module1.ValueA<string>(3905269277u), Module1.ValueZ<string>(3987497194u), display.NightColors[Module1.ValueU<string>(3649947341u)][Module1.ValueU<string>(2141407527u)]);
                            display.NightColors[Module1.ValueF<string>(4289764888u)].Remove(Module1.ValueZ<string>(1522508969u));
                        }
                        if (display.NightColors[Module1.ValueS<string>(2368827778u)].ContainsKey(Module1.ValueF<string>(1276830138u)))
                        {
                            display.SetNightColor(Module1.ValueF<string>(1910301020u), Module1.ValueU<string>(1726231568u), display.NightColors[Module1.ValueU<string>(1178261305u)][Module1.ValueA<string>(48355743u)]);
                            display.NightColors[Module1.ValueA<string>(3227078529u)].Remove(Module1.ValueU<string>(2141407527u));
                        }
                        if (display.NightColors[Module1.ValueS<string>(4008966986u)].ContainsKey(Module1.ValueA<string>(48355743u)))
                        {
                            display.SetNightColor(Module1.ValueZ<string>(2611338015u), Module1.ValueS<string>(2310979547u), display.NightColors[Module1.ValueS<string>(4008966986u)][Module1.ValueS<string>(3978977324u)]);
                            display.NightColors[Module1.ValueU<string>(2393782145u)].Remove(Module1.ValueF<string>(1276830138u));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logged at Info level only. The loop continues and version is still
                        // advanced at the end.
                        logger.Info(ex, Module1.ValueA<string>(2747131754u));
                    }
                }
            }

            // Every profile, loaded or seeded, gets its missing Warnings, Display, Motion, Extras,
            // Behavior, CabinLights and Autostart before the steps below, which read those members
            // directly.
            foreach (AircraftModelAndHost item in AircraftAndHost)
            {
                CompleteAircraftModelAndHost(item);
            }

            // Discards each profile's warning sounds by replacing the list with an empty one.
            if (version < Module1.ValueS<int>(420048034u))
            {
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    item.Warnings.Sounds = new List<WarningSound>();
                }
            }
            // Overwrites the loaded motion scale factors, the default polling interval and every
            // profile's font size with fixed values from Module1.
            if (version < Module1.ValueA<int>(4124360530u))
            {
                motionAutomation.ScaleX = Module1.ValueF<double>(3468991324u);
                motionAutomation.ScaleY = Module1.ValueU<double>(1874370927u);
                motionAutomation.ScaleZ = Module1.ValueZ<double>(1107095659u);
                SimulatorDefaults.PollingIntervalMs = Module1.ValueZ<int>(1303368789u);
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    item.Display.FontSize = Module1.ValueS<int>(224706530u);
                }
            }
            if (version < Module1.ValueU<int>(273306083u))
            {
                motionAutomation.UpdateIntervalMs = Module1.ValueU<int>(1168594634u);
            }
            // mergeIntegration may be absent in older data, so it is created first. It then takes
            // the remote address and both ports from motionHardwareSettings, so it starts with the
            // same endpoint.
            if (version < Module1.ValueZ<int>(552262620u))
            {
                if (mergeIntegration == null)
                {
                    mergeIntegration = new MergeIntegration(Module1.ValueA<int>(2768701358u) != 0);
                }
                mergeIntegration.RemoteAddress = motionHardwareSettings.RemoteAddress;
                mergeIntegration.RemotePort = motionHardwareSettings.RemotePort;
                mergeIntegration.LocalPort = motionHardwareSettings.LocalPort;
            }
            // Converts the four voice alert values one by one. A value equal to its own Module1
            // marker is replaced by a fixed value. Any other value is divided by
            // UnitConversion.Factor, rounded with Math.Round and cast back to int. When the
            // quotient ends in .5, Math.Round's default midpoint rule rounds to the even
            // neighbour, so 2.5 becomes 2 and 3.5 becomes 4.
            if (version < Module1.ValueU<int>(3819210173u))
            {
                if (voiceAlert.First.Value == Module1.ValueU<int>(2096962425u))
                {
                    voiceAlert.First.Value = Module1.ValueU<int>(3475060689u);
                }
                else
                {
                    voiceAlert.First.Value = (int)Math.Round(voiceAlert.First.Value / UnitConversion.Factor);
                }
                if (voiceAlert.Second.Value == Module1.ValueS<int>(4125782381u))
                {
                    voiceAlert.Second.Value = Module1.ValueU<int>(4276614890u);
                }
                else
                {
                    voiceAlert.Second.Value = (int)Math.Round(voiceAlert.Second.Value / UnitConversion.Factor);
                }
                if (voiceAlert.Third.Value == Module1.ValueF<int>(2191489920u))
                {
                    voiceAlert.Third.Value = Module1.ValueU<int>(1874957399u);
                }
                else
                {
                    voiceAlert.Third.Value = (int)Math.Round(voiceAlert.Third.Value / UnitConversion.Factor);
                }
                if (voiceAlert.Fourth.Value == Module1.ValueU<int>(1326418852u))
                {
                    voiceAlert.Fourth.Value = Module1.ValueZ<int>(2150047661u);
                }
                else
                {
                    voiceAlert.Fourth.Value = (int)Math.Round(voiceAlert.Fourth.Value / UnitConversion.Factor);
                }
            }
            // Overwrites the default timeout in SimulatorDefaults with a fixed Module1 value.
            if (version < Module1.ValueA<int>(357276218u))
            {
                SimulatorDefaults.TimeoutMs = Module1.ValueS<int>(2671903639u);
            }
            // Besides setting motion status flags, this step moves color entries in the day, night
            // and dim tables of every profile. It also moves each profile's warning sound files
            // into every simulator sound folder, under names derived from the sound names. Unlike
            // the earlier color step, these moves have no ContainsKey guard and no per-profile
            // try. A missing key in any profile therefore ends the whole step in the outer catch,
            // and the profiles after it are left as they were.
            if (version < Module1.ValueZ<int>(1553737512u))
            {
                motionAutomation.ShowStatus = true;
                motionAutomation.ShowWarnings = Module1.ValueU<int>(3200812434u) != 0;
                motionAutomation.ShowMessages = Module1.ValueA<int>(3785987480u) != 0;
                try
                {
                    // This is the folder the sounds are migrated out of. It is deleted at the end
                    // of this block, unless a copy failed or no sound folder exists.
                    string oldSoundFolder = string.Concat(AppFolders.GetDataFolder(), Module1.ValueU<string>(861119407u));
                    // Only the Values are used: each sound file is copied into every one of these
                    // folders.
                    Dictionary<string, string> soundFolders = SimulatorCatalog.GetSoundFolders();
                    bool keepOldFolder = soundFolders.Count == 0;
                    foreach (AircraftModelAndHost item in AircraftAndHost)
                    {
                        DisplaySettings display = item.Display;
                        display.SetColor(Module1.ValueZ<string>(3171921037u), Module1.ValueZ<string>(1881925850u), display.Colors[Module1.ValueZ<string>(3171921037u)][Module1.ValueS<string>(1075044129u)]);
                        display.Colors[Module1.ValueS<string>(4089807744u)].Remove(Module1.ValueA<string>(1729845632u));
                        display.SetColor(Module1.ValueF<string>(247944310u), Module1.ValueA<string>(234976381u), display.Colors[Module1.ValueU<string>(1410377403u)][Module1.ValueZ<string>(3690962358u)]);
                        display.Colors[Module1.ValueZ<string>(3171921037u)].Remove(Module1.ValueZ<string>(3690962358u));
                        display.SetColor(Module1.ValueF<string>(4289764888u), Module1.ValueF<string>(3484559025u), display.Colors[Module1.ValueA<string>(3905269277u)][Module1.ValueZ<string>(898207400u)]);
                        display.Colors[Module1.ValueF<string>(4289764888u)].Remove(Module1.ValueZ<string>(898207400u));
                        display.SetColor(Module1.ValueZ<string>(3323745179u), Module1.ValueZ<string>(630082235u), display.Colors[Module1.ValueU<string>(3649947341u)][Module1.ValueA<string>(1390750258u)]);
                        display.Colors[Module1.ValueZ<string>(3323745179u)].Remove(Module1.ValueZ<string>(3690962358u));
                        display.SetColor(Module1.ValueZ<string>(1609863123u), Module1.ValueA<string>(3380867390u), display.Colors[Module1.ValueA<string>(589830581u)][Module1.ValueA<string>(1729845632u)]);
                        display.Colors[Module1.ValueA<string>(589830581u)].Remove(Module1.ValueU<string>(3506020186u));
                        display.SetColor(Module1.ValueU<string>(3001542565u), Module1.ValueA<string>(234976381u), display.Colors[Module1.ValueA<string>(589830581u)][Module1.ValueA<string>(1390750258u)]);
                        display.Colors[Module1.ValueF<string>(3825804448u)].Remove(Module1.ValueA<string>(1390750258u));
                        display.SetColor(Module1.ValueS<string>(2368827778u), Module1.ValueZ<string>(1881925850u), display.Colors[Module1.ValueZ<string>(319320503u)][Module1.ValueA<string>(1729845632u)]);
                        display.Colors[Module1.ValueF<string>(1910301020u)].Remove(Module1.ValueZ<string>(898207400u));
                        display.SetColor(Module1.ValueA<string>(3227078529u), Module1.ValueU<string>(705200109u), display.Colors[Module1.ValueF<string>(1910301020u)][Module1.ValueS<string>(157664887u)]);
                        display.Colors[Module1.ValueS<string>(2368827778u)].Remove(Module1.ValueF<string>(3810878773u));
                        display.SetColor(Module1.ValueZ<string>(2611338015u), Module1.ValueU<string>(4240466880u), display.Colors[Module1.ValueA<string>(2247549929u)][Module1.ValueZ<string>(898207400u)]);
                        display.Colors[Module1.ValueZ<string>(2611338015u)].Remove(Module1.ValueS<string>(1075044129u));
                        display.SetColor(Module1.ValueU<string>(2393782145u), Module1.ValueS<string>(697917494u), display.Colors[Module1.ValueF<string>(1755647540u)][Module1.ValueF<string>(3810878773u)]);
                        display.Colors[Module1.ValueF<string>(1755647540u)].Remove(Module1.ValueF<string>(3810878773u));

                        display.SetNightColor(Module1.ValueU<string>(1410377403u), Module1.ValueA<string>(3380867390u), display.NightColors[Module1.ValueA<string>(1600615787u)][Module1.ValueS<string>(1075044129u)]);
                        display.NightColors[Module1.ValueU<string>(1410377403u)].Remove(Module1.ValueF<string>(705643411u));
                        display.SetNightColor(Module1.ValueZ<string>(3171921037u), Module1.ValueZ<string>(630082235u), display.NightColors[Module1.ValueU<string>(1410377403u)][Module1.ValueS<string>(157664887u)]);
                        display.NightColors[Module1.ValueU<string>(1410377403u)].Remove(Module1.ValueS<string>(157664887u));
                        display.SetNightColor(Module1.ValueZ<string>(3323745179u), Module1.ValueF<string>(3484559025u), display.NightColors[Module1.ValueS<string>(4203586262u)][Module1.ValueU<string>(3506020186u)]);
                        display.NightColors[Module1.ValueZ<string>(3323745179u)].Remove(Module1.ValueF<string>(705643411u));
                        display.SetNightColor(Module1.ValueF<string>(4289764888u), Module1.ValueS<string>(697917494u), display.NightColors[Module1.ValueZ<string>(3323745179u)][Module1.ValueU<string>(3809900396u)]);
                        display.NightColors[Module1.ValueF<string>(4289764888u)].Remove(Module1.ValueS<string>(157664887u));
                        display.SetNightColor(Module1.ValueU<string>(3001542565u), Module1.ValueS<string>(1156607115u), display.NightColors[Module1.ValueA<string>(589830581u)][Module1.ValueU<string>(3506020186u)]);
                        display.NightColors[Module1.ValueU<string>(3001542565u)].Remove(Module1.ValueU<string>(3506020186u));
                        display.SetNightColor(Module1.ValueZ<string>(1609863123u), Module1.ValueA<string>(234976381u), display.NightColors[Module1.ValueU<string>(3001542565u)][Module1.ValueS<string>(157664887u)]);
                        display.NightColors[Module1.ValueZ<string>(1609863123u)].Remove(Module1.ValueU<string>(3809900396u));
                        display.SetNightColor(Module1.ValueU<string>(1178261305u), Module1.ValueA<string>(3380867390u), display.NightColors[Module1.ValueZ<string>(319320503u)][Module1.ValueF<string>(705643411u)]);
                        display.NightColors[Module1.ValueS<string>(2368827778u)].Remove(Module1.ValueZ<string>(898207400u));
                        display.SetNightColor(Module1.ValueU<string>(1178261305u), Module1.ValueZ<string>(630082235u), display.NightColors[Module1.ValueA<string>(3227078529u)][Module1.ValueS<string>(157664887u)]);
                        display.NightColors[Module1.ValueZ<string>(319320503u)].Remove(Module1.ValueU<string>(3809900396u));
                        display.SetNightColor(Module1.ValueZ<string>(2611338015u), Module1.ValueU<string>(4240466880u), display.NightColors[Module1.ValueA<string>(2247549929u)][Module1.ValueU<string>(3506020186u)]);
                        display.NightColors[Module1.ValueS<string>(4008966986u)].Remove(Module1.ValueA<string>(1729845632u));
                        display.SetNightColor(Module1.ValueZ<string>(2611338015u), Module1.ValueU<string>(705200109u), display.NightColors[Module1.ValueU<string>(2393782145u)][Module1.ValueF<string>(3810878773u)]);
                        display.NightColors[Module1.ValueF<string>(1755647540u)].Remove(Module1.ValueF<string>(3810878773u));

                        // The dim table is handled the same way, through SetDimColor and
                        // DimColors.
                        display.SetDimColor(Module1.ValueZ<string>(3171921037u), Module1.ValueA<string>(4211532874u), display.DimColors[Module1.ValueF<string>(247944310u)][Module1.ValueS<string>(1992423371u)]);
                        display.DimColors[Module1.ValueF<string>(247944310u)].Remove(Module1.ValueF<string>(1895375345u));
                        display.SetDimColor(Module1.ValueU<string>(3649947341u), Module1.ValueS<string>(4145738031u), display.DimColors[Module1.ValueU<string>(3649947341u)][Module1.ValueA<string>(4027998206u)]);
                        display.DimColors[Module1.ValueZ<string>(3323745179u)].Remove(Module1.ValueU<string>(1986619136u));
                        display.SetDimColor(Module1.ValueS<string>(534069294u), Module1.ValueZ<string>(2696954574u), display.DimColors[Module1.ValueS<string>(534069294u)][Module1.ValueA<string>(4027998206u)]);
                        display.DimColors[Module1.ValueU<string>(3001542565u)].Remove(Module1.ValueA<string>(4027998206u));
                        display.SetDimColor(Module1.ValueF<string>(1910301020u), Module1.ValueA<string>(4211532874u), display.DimColors[Module1.ValueU<string>(1178261305u)][Module1.ValueS<string>(1992423371u)]);
                        display.DimColors[Module1.ValueF<string>(1910301020u)].Remove(Module1.ValueZ<string>(2400419738u));
                        display.SetDimColor(Module1.ValueF<string>(1755647540u), Module1.ValueZ<string>(2696954574u), display.DimColors[Module1.ValueA<string>(2247549929u)][Module1.ValueF<string>(1895375345u)]);
                        display.DimColors[Module1.ValueU<string>(2393782145u)].Remove(Module1.ValueS<string>(1992423371u));

                        // Sounds with no matching file are collected here and removed after the
                        // loop. Removing them from item.Warnings.Sounds while enumerating it would
                        // make the List enumerator throw InvalidOperationException.
                        List<WarningSound> missingSounds = new List<WarningSound>();
                        foreach (WarningSound sound in item.Warnings.Sounds)
                        {
                            try
                            {
                                // The new base name comes from the sound's Name, not from its old
                                // FileName. The extension is added separately for each copied file
                                // below.
                                string newFileName = FileNames.FromName(sound.Name);
                                bool copied = false;
                                // Searches the old folder for the old file name without its
                                // extension, followed by a Module1 search suffix. GetFiles throws
                                // if the old folder does not exist. The catch below logs that for
                                // this sound, which is then neither renamed nor removed.
                                string[] files = Directory.GetFiles(oldSoundFolder, string.Concat(Path.GetFileNameWithoutExtension(sound.FileName), Module1.ValueS<string>(3668199697u)));
                                if (files.Length != 0)
                                {
                                    foreach (string file in files)
                                    {
                                        foreach (string folder in soundFolders.Values)
                                        {
                                            try
                                            {
                                                // Built by plain concatenation of folder, new name
                                                // and the source file's extension, with no separator
                                                // added. Each folder value therefore has to end with
                                                // a directory separator for the file to land inside
                                                // that folder.
                                                string target = string.Concat(folder, newFileName, Path.GetExtension(file));
                                                // Overwrite is true, so an existing target file is
                                                // replaced. A failure for one folder is logged, and
                                                // the loops go on with the next folder and file.
                                                File.Copy(file, target, true);
                                                copied = true;
                                            }
                                            catch (Exception ex)
                                            {
                                                keepOldFolder = true;
                                                logger.Info(ex, Module1.ValueZ<string>(1649313569u), file);
                                            }
                                        }
                                    }
                                    // The sound is renamed only if at least one copy succeeded.
                                    if (copied)
                                    {
                                        sound.FileName = newFileName;
                                    }
                                }
                                else
                                {
                                    // No file matches, so there is nothing to move. The sound
                                    // entry is dropped from the profile after the enumeration
                                    // ends.
                                    missingSounds.Add(sound);
                                }
                            }
                            catch (Exception ex)
                            {
                                // An error for one sound, such as GetFiles failing, leaves that
                                // sound in the list unchanged, and the loop continues with the
                                // next sound.
                                logger.Info(ex, Module1.ValueA<string>(4159788371u), sound.Name);
                            }
                        }
                        foreach (WarningSound sound in missingSounds)
                        {
                            item.Warnings.Sounds.Remove(sound);
                        }
                    }
                    // The true argument deletes the old folder recursively. This line is reached
                    // only if every profile above was processed without an uncaught exception,
                    // and the folder is kept if any copy failed or no sound folder exists.
                    if (!keepOldFolder)
                    {
                        // If the old folder does not exist, Delete throws
                        // DirectoryNotFoundException and the outer catch logs it.
                        Directory.Delete(oldSoundFolder, true);
                    }
                }
                catch (Exception ex)
                {
                    logger.Info(ex, Module1.ValueF<string>(3085107279u));
                }
            }
            // Resets every profile's cabin light settings to fixed values. It copies the day and
            // night colors from the shared CabinLightsAutomation, which the fill phase has made
            // non-null.
            if (version < Module1.ValueS<int>(1393535121u))
            {
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    item.CabinLights.Groups = new List<string>();
                    item.CabinLights.Brightness = Module1.ValueU<double>(1512478164u);
                    item.CabinLights.DimLevel = Module1.ValueA<double>(347689332u);
                    item.CabinLights.FadeIn = Module1.ValueA<double>(1666313306u);
                    item.CabinLights.FadeOut = Module1.ValueU<double>(1816358374u);
                    item.CabinLights.StepCount = Module1.ValueA<int>(3050076963u);
                    item.CabinLights.StepDelayMs = Module1.ValueU<int>(3778565817u);
                    item.CabinLights.DayColor = CabinLightsAutomation.DayColor;
                    item.CabinLights.NightColor = CabinLightsAutomation.NightColor;
                }
            }
            // mergeIntegration can be null here, so this step and the similar ones below create it
            // before writing to it. The constructor argument varies between steps: sometimes the
            // literal true, sometimes a Module1 value.
            if (version < Module1.ValueZ<int>(3904978341u))
            {
                AutoStartMode = Module1.ValueA<int>(2768701358u) != 0;
                if (mergeIntegration == null)
                {
                    mergeIntegration = new MergeIntegration(true);
                }
                mergeIntegration.RetryCount = Module1.ValueF<int>(1042031550u);
            }
            // Resets the account fields of AircraftAutostart, clearing the name to an empty
            // string.
            if (version < Module1.ValueS<int>(336863034u))
            {
                AircraftAutostart.AccountName = string.Empty;
                AircraftAutostart.AccountKey = Module1.ValueZ<string>(2209274332u);
            }
            if (version < Module1.ValueF<int>(3193888398u))
            {
                if (mergeIntegration == null)
                {
                    mergeIntegration = new MergeIntegration(true);
                }
                mergeIntegration.TimeoutMs = Module1.ValueF<int>(1559570777u);
            }
            // Besides the mergeIntegration interval, this resets every profile's display window:
            // fixed width, height, opacity and position, with AutoSize turned on.
            if (version < Module1.ValueF<int>(3247467185u))
            {
                if (mergeIntegration == null)
                {
                    mergeIntegration = new MergeIntegration(Module1.ValueF<int>(1700932385u) != 0);
                }
                mergeIntegration.IntervalMs = Module1.ValueF<int>(2077110004u);
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    item.Display.Width = Module1.ValueZ<int>(1763057611u);
                    item.Display.Height = Module1.ValueA<int>(3050076963u);
                    item.Display.AutoSize = true;
                    item.Display.Opacity = Module1.ValueS<double>(1284445087u);
                    item.Display.Left = Module1.ValueZ<int>(552262620u);
                    item.Display.Top = Module1.ValueU<int>(729126398u);
                }
            }
            if (version < Module1.ValueF<int>(1944494796u))
            {
                if (mergeIntegration == null)
                {
                    mergeIntegration = new MergeIntegration(Module1.ValueF<int>(1700932385u) != 0);
                }
                mergeIntegration.Port = Module1.ValueF<int>(3683306472u);
            }
            if (version < Module1.ValueA<int>(2203060852u))
            {
                if (mergeIntegration == null)
                {
                    mergeIntegration = new MergeIntegration(Module1.ValueA<int>(2768701358u) != 0);
                }
                mergeIntegration.BufferSize = Module1.ValueS<int>(1943377845u);
            }
            // Derives each profile's Behavior.Mode from its cabin light mode, read as its
            // underlying int. Three specific Module1 values map to chosen modes, and any other
            // value falls through to a default mode. Behavior exists here because the profiles
            // were completed earlier in this method.
            if (version < Module1.ValueZ<int>(3595386301u))
            {
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    int cabinMode = (int)item.CabinLights.Mode;
                    if (cabinMode == Module1.ValueU<int>(1033006608u))
                    {
                        item.Behavior.Mode = (BehaviorSettings.BehaviorMode)Module1.ValueS<int>(1698807259u);
                    }
                    else if (cabinMode == Module1.ValueS<int>(420048034u))
                    {
                        item.Behavior.Mode = (BehaviorSettings.BehaviorMode)Module1.ValueS<int>(420048034u);
                    }
                    else if (cabinMode == Module1.ValueS<int>(2671903639u))
                    {
                        item.Behavior.Mode = (BehaviorSettings.BehaviorMode)Module1.ValueU<int>(4153097420u);
                    }
                    else
                    {
                        item.Behavior.Mode = (BehaviorSettings.BehaviorMode)Module1.ValueS<int>(155977689u);
                    }
                }
            }
            // Sets the refresh rate and moves more Colors and NightColors entries per profile. A
            // few lines only remove an entry without copying it first, which discards that value.
            // Each profile has its own try, so a missing key stops only that profile's remaining
            // moves.
            if (version < Module1.ValueZ<int>(1815232071u))
            {
                motionAutomation.RefreshRate = Module1.ValueS<int>(836363741u);
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    try
                    {
                        DisplaySettings display = item.Display;
                        display.SetColor(Module1.ValueF<string>(247944310u), Module1.ValueU<string>(1726231568u), display.Colors[Module1.ValueZ<string>(3171921037u)][Module1.ValueA<string>(3952483162u)]);
                        display.Colors[Module1.ValueU<string>(1410377403u)].Remove(Module1.ValueZ<string>(2266148030u));
                        display.SetColor(Module1.ValueA<string>(3905269277u), Module1.ValueA<string>(3533342126u), display.Colors[Module1.ValueS<string>(4203586262u)][Module1.ValueA<string>(3952483162u)]);
                        display.Colors[Module1.ValueS<string>(4203586262u)].Remove(Module1.ValueS<string>(3827181855u));
                        display.Colors[Module1.ValueS<string>(534069294u)].Remove(Module1.ValueU<string>(1297570004u));
                        display.SetColor(Module1.ValueA<string>(3227078529u), Module1.ValueU<string>(1726231568u), display.Colors[Module1.ValueU<string>(1178261305u)][Module1.ValueS<string>(3827181855u)]);
                        display.Colors[Module1.ValueU<string>(1178261305u)].Remove(Module1.ValueS<string>(3827181855u));
                        display.SetColor(Module1.ValueA<string>(2247549929u), Module1.ValueU<string>(1726231568u), display.Colors[Module1.ValueA<string>(2247549929u)][Module1.ValueZ<string>(2266148030u)]);
                        display.Colors[Module1.ValueF<string>(1755647540u)].Remove(Module1.ValueZ<string>(2266148030u));
                        display.SetNightColor(Module1.ValueZ<string>(3171921037u), Module1.ValueZ<string>(3987497194u), display.NightColors[Module1.ValueS<string>(4089807744u)][Module1.ValueA<string>(3952483162u)]);
                        display.NightColors[Module1.ValueF<string>(247944310u)].Remove(Module1.ValueS<string>(3827181855u));
                        display.SetNightColor(Module1.ValueA<string>(3905269277u), Module1.ValueA<string>(3533342126u), display.NightColors[Module1.ValueZ<string>(3323745179u)][Module1.ValueZ<string>(2266148030u)]);
                        display.NightColors[Module1.ValueZ<string>(3323745179u)].Remove(Module1.ValueZ<string>(2266148030u));
                        display.NightColors[Module1.ValueA<string>(589830581u)].Remove(Module1.ValueA<string>(3952483162u));
                        display.SetNightColor(Module1.ValueS<string>(2368827778u), Module1.ValueF<string>(3245912353u), display.NightColors[Module1.ValueF<string>(1910301020u)][Module1.ValueS<string>(3827181855u)]);
                        display.NightColors[Module1.ValueZ<string>(319320503u)].Remove(Module1.ValueZ<string>(2266148030u));
                        display.SetNightColor(Module1.ValueA<string>(2247549929u), Module1.ValueF<string>(3245912353u), display.NightColors[Module1.ValueF<string>(1755647540u)][Module1.ValueF<string>(4274839213u)]);
                        display.NightColors[Module1.ValueF<string>(1755647540u)].Remove(Module1.ValueS<string>(3827181855u));
                    }
                    catch (Exception ex)
                    {
                        logger.Info(ex, Module1.ValueU<string>(1104985543u));
                    }
                }
            }
            // Runs LegacyMigration.Upgrade on the old settings. It then replaces a null ExportPath
            // with an empty string and a zero PollingDelayMs with a Module1 default, so a later
            // step copies non-null, non-zero values into a DcsSimulator.
            if (version < Module1.ValueF<int>(3962240059u) && DcsSettings != null)
            {
                // This block reads and writes DcsSettings only when it is present.
                LegacyMigration.Upgrade(DcsSettings);
                if (DcsSettings.ExportPath == null)
                {
                    DcsSettings.ExportPath = string.Empty;
                }
                if (DcsSettings.PollingDelayMs == 0)
                {
                    DcsSettings.PollingDelayMs = Module1.ValueU<int>(1448182567u);
                }
            }
            // Order matters here. An enabled auto-save is first forced to 1 minute, so the zero
            // check that follows only catches a disabled one at 0 minutes, which is then enabled
            // with a Module1 default. Minutes above the upper limit are clamped to a Module1
            // value. For example, enabled with 30 minutes becomes 1, and disabled with 0 becomes
            // enabled with the default. Every profile's motion gain and damping are also reset.
            if (version < Module1.ValueU<int>(2202168332u))
            {
                if (motionAutomation.AutoSaveEnabled)
                {
                    motionAutomation.AutoSaveMinutes = 1;
                }
                if (motionAutomation.AutoSaveMinutes == 0)
                {
                    motionAutomation.AutoSaveEnabled = true;
                    motionAutomation.AutoSaveMinutes = Module1.ValueA<int>(2768701358u);
                }
                else if (motionAutomation.AutoSaveMinutes > Module1.ValueF<int>(4157139422u))
                {
                    motionAutomation.AutoSaveMinutes = Module1.ValueU<int>(193922291u);
                }
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    item.Motion.Gain = Module1.ValueU<double>(2525418260u);
                    item.Motion.Damping = Module1.ValueZ<double>(2183425169u);
                }
            }
            // Builds a DcsSimulator from older settings. HostName comes from
            // motionHardwareSettings, and Type is the zero value of SimulatorCatalog.Kind. When
            // DcsSettings exists, its address, export path and polling delay are copied too. The
            // simulator is appended to Simulators, so when a later step that loops over Simulators
            // runs in the same call, it applies to this one as well.
            if (version < Module1.ValueZ<int>(1763057611u))
            {
                DcsSimulator dcsSimulator = new DcsSimulator(Module1.ValueA<int>(2768701358u) != 0)
                {
                    Type = default(SimulatorCatalog.Kind),
                    HostName = motionHardwareSettings.HostName
                };
                if (DcsSettings != null)
                {
                    dcsSimulator.Address = DcsSettings.Address;
                    dcsSimulator.ExportPath = DcsSettings.ExportPath;
                    dcsSimulator.PollingDelayMs = DcsSettings.PollingDelayMs;
                }
                Simulators.Add(dcsSimulator);
            }
            if (version < Module1.ValueU<int>(10070229u))
            {
                IosCockpitManager.Host = Module1.ValueZ<string>(3906858707u);
                IosCockpitManager.Path = Module1.ValueA<string>(2115824136u);
                IosCockpitManager.Query = Module1.ValueZ<string>(629191377u);
            }
            if (version < Module1.ValueS<int>(2491018294u))
            {
                motionAutomation.ConfirmExit = Module1.ValueF<int>(1700932385u) != 0;
            }
            // Gives every simulator its own FormSize carrying the shared layout, a voice alert
            // mode taken from the top-level voiceAlert, and a ThirdParty from Cloner.Clone of
            // mergeIntegration, which is created first if absent.
            if (version < Module1.ValueA<int>(3166238825u))
            {
                if (mergeIntegration == null)
                {
                    mergeIntegration = new MergeIntegration(true);
                }
                foreach (Simulator simulator in Simulators)
                {
                    simulator.FormSize = new SimulatorFormSize(false) { Layout = FormSize.Layout };
                    // Casting one enum to another converts by underlying number, so the mode
                    // carries over only while both enums keep matching values.
                    simulator.VoiceAlert = new SimulatorVoiceAlert(Module1.ValueU<int>(3200812434u) != 0) { Mode = (SimulatorVoiceAlert.AlertMode)voiceAlert.Mode };
                    simulator.ThirdParty = Cloner.Clone<MergeIntegration>(mergeIntegration);
                }
                // From here on mergeIntegration's settings survive only in the simulators. With an
                // empty Simulators list, nothing receives them before this reset.
                mergeIntegration = null;
            }
            // Flips the sign of every profile's warning offset, so 5 becomes -5 and -3 becomes 3.
            // Applying it twice restores the original sign, so it relies on version being advanced
            // at the end of CheckAndUpdate.
            if (version < Module1.ValueS<int>(3074876122u))
            {
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    item.Warnings.Offset = -item.Warnings.Offset;
                }
            }
            // Turns on auto-connect and the toolbar, and gives the cockpit manager a new instance
            // id from CreateInstanceId.
            if (version < Module1.ValueF<int>(558696357u))
            {
                IosCockpitManager.AutoConnect = true;
                IosCockpitManager.InstanceId = IosCockpitManager.CreateInstanceId();
                IosCockpitManager.ShowToolbar = true;
                IosCockpitManager.StartMinimized = Module1.ValueF<int>(1700932385u) != 0;
            }
            // Enables AircraftAutostart, resets the sync settings and, in each profile, replaces
            // some colors that still equal plain green or blue with other named colors.
            if (version < Module1.ValueF<int>(2535028595u))
            {
                AircraftAutostart.Enabled = true;
                IosCockpitManager.Synchronize = Module1.ValueF<int>(1700932385u) != 0;
                IosCockpitManager.SyncFolder = string.Empty;
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    try
                    {
                        Dictionary<string, Dictionary<string, Color>> colors = item.Display.Colors;
                        // ToArgb is compared because System.Drawing.Color equality also checks
                        // name and known-color state, so a loaded unnamed color with Green's ARGB
                        // value would not equal Color.Green. A missing group or key throws
                        // KeyNotFoundException, which is logged for that profile only.
                        if (colors[Module1.ValueA<string>(1600615787u)][Module1.ValueF<string>(2247331185u)].ToArgb() == Color.Green.ToArgb())
                        {
                            colors[Module1.ValueA<string>(1600615787u)][Module1.ValueS<string>(920395339u)] = Color.DarkGreen;
                        }
                        if (colors[Module1.ValueU<string>(3649947341u)][Module1.ValueU<string>(3106234752u)].ToArgb() == Color.Green.ToArgb())
                        {
                            colors[Module1.ValueS<string>(4203586262u)][Module1.ValueZ<string>(3038196762u)] = Color.LightGreen;
                        }
                        if (colors[Module1.ValueA<string>(589830581u)][Module1.ValueZ<string>(3038196762u)].ToArgb() == Color.Blue.ToArgb())
                        {
                            colors[Module1.ValueZ<string>(1609863123u)][Module1.ValueF<string>(2247331185u)] = Color.LightSlateGray;
                        }
                        if (colors[Module1.ValueA<string>(3227078529u)][Module1.ValueF<string>(2247331185u)].ToArgb() == Color.Blue.ToArgb())
                        {
                            colors[Module1.ValueS<string>(2368827778u)][Module1.ValueZ<string>(3038196762u)] = Color.LightBlue;
                        }
                        if (colors[Module1.ValueU<string>(2393782145u)][Module1.ValueS<string>(920395339u)].ToArgb() == Color.Blue.ToArgb())
                        {
                            colors[Module1.ValueF<string>(1755647540u)][Module1.ValueS<string>(920395339u)] = Color.LightBlue;
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.Info(ex, Module1.ValueF<string>(1425332024u));
                    }
                }
            }
            // Turns on both alert and sound warnings for every profile, overriding the saved
            // choices.
            if (version < Module1.ValueZ<int>(3235969420u))
            {
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    item.Warnings.AlertEnabled = true;
                    item.Warnings.SoundEnabled = true;
                }
            }
            // Sets the snapping options and the first voice alert range, an IntRange built from
            // two Module1 values.
            if (version < Module1.ValueZ<int>(3144473696u))
            {
                motionAutomation.SnapEnabled = Module1.ValueF<int>(1700932385u) != 0;
                motionAutomation.SnapToGrid = Module1.ValueA<int>(2768701358u) != 0;
                motionAutomation.SnapDistance = Module1.ValueZ<int>(203070482u);
                voiceAlert.FirstRange = new IntRange(Module1.ValueZ<int>(3688609385u), Module1.ValueS<int>(2890983493u));
            }
            // The account fields move to IosCockpitManager. The motionAutomation value is
            // preferred, with a fallback to AircraftAutostart when it is null or empty. For
            // example, an empty motionAutomation.AccountName and a filled
            // AircraftAutostart.AccountName give the latter.
            if (version < Module1.ValueS<int>(2115513673u))
            {
                IosCockpitManager.AccountName = string.IsNullOrEmpty(motionAutomation.AccountName) ? AircraftAutostart.AccountName : motionAutomation.AccountName;
                IosCockpitManager.AccountKey = string.IsNullOrEmpty(motionAutomation.AccountKey) ? AircraftAutostart.AccountKey : motionAutomation.AccountKey;
            }
            // A StartCondition that equals a specific Module1 string after TextHelper.Clean is
            // replaced with Defaults.StartCondition. Each profile then gets one limit derived from
            // another: the source limit times a Module1 factor, so a source of 100 with a factor
            // of, say, 0.5 gives 50. This loop has no try, so a profile without the source limit
            // throws KeyNotFoundException out of CheckAndUpdate before version is advanced.
            if (version < Module1.ValueA<int>(75900613u))
            {
                if (TextHelper.Clean(StickAndRudderSettings.StartCondition) == Module1.ValueA<string>(2426553979u))
                {
                    StickAndRudderSettings.StartCondition = Defaults.StartCondition;
                }
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    Dictionary<string, double> limits = item.Warnings.Limits;
                    limits[Module1.ValueF<string>(2389008677u)] = limits[Module1.ValueZ<string>(124098118u)] * Module1.ValueS<double>(1624276999u);
                }
            }
            // Where a profile's color equals white by ARGB value, another entry is set to black.
            // Lookup failures are logged per profile.
            if (version < Module1.ValueF<int>(956912248u))
            {
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    try
                    {
                        if (item.Display.Colors[Module1.ValueA<string>(589830581u)][Module1.ValueF<string>(3074177372u)].ToArgb() == Color.White.ToArgb())
                        {
                            item.Display.Colors[Module1.ValueS<string>(534069294u)][Module1.ValueS<string>(656324994u)] = Color.Black;
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.Info(ex, Module1.ValueS<string>(4160703269u));
                    }
                }
            }
            // Copies entries between groups of the nested AircraftAutostart.Actions lookup and
            // removes others. All of this sits inside one try, so the first missing key skips
            // every move and removal after it.
            if (version < Module1.ValueU<int>(1792707133u))
            {
                try
                {
                    var actions = AircraftAutostart.Actions;
                    actions[Module1.ValueF<string>(247944310u)][Module1.ValueA<string>(1874242502u)] = actions[Module1.ValueS<string>(4089807744u)][Module1.ValueS<string>(2384692802u)];
                    actions[Module1.ValueS<string>(4089807744u)][Module1.ValueF<string>(2150293292u)] = actions[Module1.ValueS<string>(4089807744u)][Module1.ValueZ<string>(2269687811u)];
                    actions[Module1.ValueS<string>(347950795u)][Module1.ValueF<string>(1478100585u)] = actions[Module1.ValueZ<string>(2327870618u)][Module1.ValueA<string>(3721405633u)];
                    actions[Module1.ValueU<string>(3803508224u)][Module1.ValueF<string>(2150293292u)] = actions[Module1.ValueA<string>(1320026878u)][Module1.ValueF<string>(56161776u)];
                    actions[Module1.ValueA<string>(1600615787u)].Remove(Module1.ValueA<string>(3721405633u));
                    actions[Module1.ValueZ<string>(3171921037u)].Remove(Module1.ValueS<string>(1112634782u));
                    actions[Module1.ValueA<string>(1600615787u)].Remove(Module1.ValueS<string>(783115215u));
                    actions[Module1.ValueZ<string>(3171921037u)].Remove(Module1.ValueU<string>(3191502657u));
                    actions[Module1.ValueS<string>(4089807744u)].Remove(Module1.ValueU<string>(2061176970u));
                    actions[Module1.ValueF<string>(247944310u)].Remove(Module1.ValueA<string>(3537872744u));
                    actions[Module1.ValueS<string>(4089807744u)].Remove(Module1.ValueF<string>(699560530u));
                    actions[Module1.ValueA<string>(1320026878u)].Remove(Module1.ValueS<string>(2384692802u));
                    actions[Module1.ValueA<string>(1320026878u)].Remove(Module1.ValueS<string>(1112634782u));
                    actions[Module1.ValueF<string>(221566705u)].Remove(Module1.ValueS<string>(783115215u));
                    actions[Module1.ValueF<string>(221566705u)].Remove(Module1.ValueF<string>(3804795892u));
                    actions[Module1.ValueA<string>(1320026878u)].Remove(Module1.ValueF<string>(419047523u));
                    actions[Module1.ValueS<string>(347950795u)].Remove(Module1.ValueU<string>(2127921922u));
                    actions[Module1.ValueS<string>(347950795u)].Remove(Module1.ValueS<string>(227115956u));
                }
                catch (Exception ex)
                {
                    logger.Info(ex, Module1.ValueF<string>(3697638318u));
                }
                // These resets sit outside the try, so they happen even when the Actions changes
                // fail. The sequence returns to DefaultSequence, and SugarStrings is emptied with
                // LastChanged set to DateTime.MinValue.
                AircraftAutostart.Sequence = AircraftAutostart.DefaultSequence;
                AircraftAutostart.DelayMs = Module1.ValueA<int>(3224680918u);
                SugarStrings.Text = string.Empty;
                SugarStrings.LastChanged = DateTime.MinValue;
            }
            // Per profile, copies four limits to other names through SetLimit, then removes four
            // entries from Limits. Each profile has its own try, so a missing source key stops
            // only that profile's changes. ShareScreens is enabled once, after the loop.
            if (version < Module1.ValueS<int>(4089565002u))
            {
                foreach (AircraftModelAndHost item in AircraftAndHost)
                {
                    try
                    {
                        WarningSettings warnings = item.Warnings;
                        warnings.SetLimit(Module1.ValueZ<string>(492291216u), warnings.Limits[Module1.ValueF<string>(592402956u)]);
                        warnings.SetLimit(Module1.ValueS<string>(339450018u), warnings.Limits[Module1.ValueZ<string>(3791234299u)]);
                        warnings.SetLimit(Module1.ValueZ<string>(3285046174u), warnings.Limits[Module1.ValueF<string>(128442516u)]);
                        warnings.SetLimit(Module1.ValueS<string>(2466137416u), warnings.Limits[Module1.ValueS<string>(1686760526u)]);
                        warnings.Limits.Remove(Module1.ValueS<string>(241240594u));
                        warnings.Limits.Remove(Module1.ValueU<string>(477855405u));
                        warnings.Limits.Remove(Module1.ValueU<string>(3516657505u));
                        warnings.Limits.Remove(Module1.ValueU<string>(4124417925u));
                    }
                    catch (Exception ex)
                    {
                        logger.Info(ex, Module1.ValueZ<string>(786809623u));
                    }
                }
                IosCockpitManager.ShareScreens = true;
            }
            // Moves the address and port from each simulator's ThirdParty into a new
            // ConnectionSettings. If ThirdParty is null, reading it in the object initializer
            // throws before Connection is assigned. That simulator then keeps its previous
            // Connection, and the error is logged.
            if (version < Module1.ValueA<int>(2730221512u))
            {
                foreach (Simulator simulator in Simulators)
                {
                    try
                    {
                        simulator.Connection = new ConnectionSettings(Module1.ValueA<int>(2768701358u) != 0)
                        {
                            Address = simulator.ThirdParty.Address,
                            Port = simulator.ThirdParty.Port
                        };
                        // Clearing the old fields after the copy leaves Connection as the only
                        // holder of the address and port.
                        simulator.ThirdParty.Address = null;
                        simulator.ThirdParty.Port = 0;
                    }
                    catch (Exception ex)
                    {
                        logger.Info(ex, Module1.ValueA<string>(994657439u));
                    }
                }
            }
            if (version < Module1.ValueS<int>(711976948u))
            {
                voiceAlert.SecondRange = new IntRange(Module1.ValueA<int>(719223135u), Module1.ValueS<int>(678743258u));
            }
            // Resets the cockpit manager's layout mode, cast from a Module1 int, along with its
            // name, column count and grid display options.
            if (version < Module1.ValueF<int>(619525167u))
            {
                IosCockpitManager.Layout = (IosCockpitManager.LayoutMode)Module1.ValueU<int>(3200812434u);
                IosCockpitManager.LayoutName = string.Empty;
                IosCockpitManager.Columns = Module1.ValueF<int>(3993148806u);
                IosCockpitManager.ShowGrid = true;
                IosCockpitManager.ShowLabels = true;
                IosCockpitManager.ShowBorders = true;
            }
            // Resets the three motionAutomation fonts to the defaults that MotionAutomation
            // exposes.
            if (version < Module1.ValueU<int>(1495654402u))
            {
                motionAutomation.MainFont = MotionAutomation.DefaultMainFont;
                motionAutomation.SmallFont = MotionAutomation.DefaultSmallFont;
                motionAutomation.LargeFont = MotionAutomation.DefaultLargeFont;
            }

            // Stamped last, after all steps. A later call on this object then skips every step
            // whose threshold is at or below versionLastChanged.
            this.version = versionLastChanged;
        }

        /// <summary>
        /// Entry point for a brand-new profile. It goes through the same completion as loaded
        /// profiles, so new and loaded profiles get the same default sub-settings.
        /// </summary>
        public static AircraftModelAndHost CreateAircraftModelAndHost()
        {
            AircraftModelAndHost item = new AircraftModelAndHost();
            return CompleteAircraftModelAndHost(item);
        }

        /// <summary>
        /// Gives a profile a new default for each null sub-setting. For Warnings, Display and
        /// Behavior, an existing object gets its own CheckAndUpdate instead; an existing Motion,
        /// Extras, CabinLights or Autostart is kept as loaded. The given object is changed in place
        /// and returned as the same instance, which lets CreateAircraftModelAndHost return it
        /// directly.
        /// </summary>
        private static AircraftModelAndHost CompleteAircraftModelAndHost(AircraftModelAndHost item)
        {
            if (item.Warnings == null)
            {
                item.Warnings = new WarningSettings(Module1.ValueF<int>(1700932385u) != 0);
            }
            else
            {
                item.Warnings.CheckAndUpdate();
            }
            if (item.Display == null)
            {
                item.Display = new DisplaySettings(Module1.ValueF<int>(1700932385u) != 0);
            }
            else
            {
                item.Display.CheckAndUpdate();
            }
            if (item.Motion == null)
            {
                item.Motion = new MotionProfile(true);
            }
            if (item.Extras == null)
            {
                item.Extras = new ExtraSettings(true);
            }
            if (item.Behavior == null)
            {
                item.Behavior = new BehaviorSettings(Module1.ValueF<int>(1700932385u) != 0);
            }
            else
            {
                item.Behavior.CheckAndUpdate();
            }
            if (item.CabinLights == null)
            {
                item.CabinLights = new CabinLightsProfile(true);
            }
            if (item.Autostart == null)
            {
                item.Autostart = new AircraftAutostartProfile(Module1.ValueF<int>(1700932385u) != 0);
            }
            return item;
        }

        /// <summary>
        /// Returns the first simulator, in list order, whose Name equals name or whose FileName
        /// equals FileNames.FromName(name). A name that maps to an existing file name therefore
        /// counts as taken even when the names differ. The string == operator is ordinal and
        /// case-sensitive. Returns null when nothing matches. Simulators must not be null, which
        /// CheckAndUpdate ensures.
        /// </summary>
        public Simulator FindSimulator(string name)
        {
            foreach (Simulator simulator in Simulators)
            {
                if (simulator.Name == name || simulator.FileName == FileNames.FromName(name))
                {
                    return simulator;
                }
            }
            return null;
        }

        /// <summary>
        /// Proposes a name from SimulatorNames.GetName of the simulator's Type. If that base name
        /// is free it is returned as is. Otherwise the base name plus a Module1 separator and a
        /// counter starting at 1 is tried until FindSimulator finds no match. For example, if the
        /// base name and its variant numbered 1 are both taken, the variant numbered 2 is returned.
        /// </summary>
        public string GetUniqueSimulatorName(Simulator simulator)
        {
            string baseName = SimulatorNames.GetName(simulator.Type);
            if (FindSimulator(baseName) == null)
            {
                return baseName;
            }
            string candidate = string.Empty;
            // The counter stops below a Module1 bound. If every candidate up to the bound is
            // taken, the last one tried is returned even though it is in use. If the bound is 1 or
            // less, the loop does not run and candidate keeps its initial string.Empty.
            for (int i = 1; i < Module1.ValueA<int>(2839685784u); i++)
            {
                candidate = baseName + Module1.ValueU<string>(2181846154u) + i.ToString();
                if (FindSimulator(candidate) == null)
                {
                    break;
                }
            }
            return candidate;
        }
    }
}
