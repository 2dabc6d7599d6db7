/*
 * Reads chart text files from one directory into ChartSection objects and hands each finished
 * section to the host. ScanDirectory lists the matching files, reports each name through the
 * optional progress callback, and calls LoadFile for each file until the caller's cancel flag is
 * set. LoadFile reads a file line by line while keeping parser state (current section, pending
 * note, note counter, arc kind) across lines: a header line closes the previous section through
 * CompleteSection and opens a new one, and later lines fill that section using ParseSectionKind,
 * ParseEasing, ApplyLimit and ParseNotePosition. CompleteSection computes each section's bounds
 * over its notes, passes it to the host and counts it in SectionCount. Problems are logged at
 * three levels (per line, per file, per scan) instead of being thrown to the caller.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

internal class ChartLoader
{
    /// <summary>
    /// Shared by every instance; each parse problem below is written here instead of being thrown.
    /// </summary>
    private static Logger log = LogManager.GetLogger(Module.vm<string>(1577586079u));
    /// <summary>
    /// Receives every completed section in CompleteSection through d0B.edj.
    /// </summary>
    private ChartHost host;
    /// <summary>
    /// Keyed by full file path. The caller's dictionary is held by reference, so sources that
    /// LoadFile adds are visible to the caller, and loading a path twice reuses the same
    /// ChartSource.
    /// </summary>
    private Dictionary<string, ChartSource> sources;
    /// <summary>
    /// Optional; when null, ScanDirectory skips progress reporting.
    /// </summary>
    private Action<string> progress;

    /// <summary>
    /// Stores the references only; no parsing happens until ScanDirectory is called.
    /// </summary>
    public ChartLoader(ChartHost host, Dictionary<string, ChartSource> sources, Action<string> progress)
    {
        this.host = host;
        this.sources = sources;
        this.progress = progress;
    }

    /// <summary>
    /// The flag is read before each file, so setting it stops the scan before the next file starts;
    /// a file already being read is finished. GetFiles with a pattern and no search option looks
    /// only at the top directory, not at subdirectories.
    /// </summary>
    public void ScanDirectory(string path, ref bool cancel)
    {
        try
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(path);
            FileInfo[] files = directoryInfo.GetFiles(Module.vk<string>(3971572209u));
            for (int i = Module.vc<int>(655913400u); i < files.Length; i += Module.vi<int>(3956393575u))
            {
                FileInfo fileInfo = files[i];
                if (cancel)
                {
                    break;
                }
                // The message is a looked-up prefix followed by the short file name.
                if (this.progress != null)
                {
                    this.progress(Module.vi<string>(1752222039u) + fileInfo.Name);
                }
                // The full path becomes the key in sources, so the same file reached by the same
                // path maps to one source.
                this.LoadFile(fileInfo.FullName, ref cancel);
            }
        }
        catch (Exception exception)
        {
            // Catches what LoadFile does not, such as a missing or unreadable directory from
            // DirectoryInfo or GetFiles; the remaining files are then not scanned.
            ChartLoader.log.Error(exception, Module.vc<string>(994986161u));
        }
    }

    /// <summary>
    /// Builds sections from one file. The locals declared inside the using block carry state from
    /// line to line, so the order of lines decides which section and which pending note a line
    /// applies to.
    /// </summary>
    private void LoadFile(string path, ref bool cancel)
    {
        ChartLoader.log.Debug(Module.va<string>(2270966320u), path);
        try
        {
            ChartSource source;
            // Reusing an existing source lets a reloaded file attach the same ChartSource object
            // to its new sections.
            if (this.sources.ContainsKey(path))
            {
                source = this.sources[path];
            }
            else
            {
                source = new ChartSource();
                source.Text = path;
                // The key is source.Text, which was just set to path, so the key matches the check
                // above.
                this.sources.Add(source.Text, source);
            }
            using (FileStream fileStream = File.OpenRead(path))
            {
                // Decodes as UTF-8; the byte-order-mark flag and the buffer size passed here are
                // looked-up values.
                using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, Module.vc<int>(1361081702u) != 0, Module.vc<int>(399538138u)))
                {
                    string text;
                    // Stays null until the first header line. A content line before any header
                    // dereferences null, and the per-line catch logs it and moves on to the next
                    // line.
                    ChartSection section = null;
                    // Holds a note from a start line until a later radius or arc line adds it to
                    // the section; a second start line replaces it, so the earlier one is never
                    // added.
                    ChartNote pendingNote = null;
                    // Numbers the end notes of radius and arc lines within one section; reset on
                    // every header line.
                    byte noteIndex = (byte)Module.va<int>(1904257093u);
                    // Kind given to the end note of each arc line; switched by two exact marker
                    // lines and reset on every header.
                    ChartNote.NoteKind arcKind = (ChartNote.NoteKind)Module.va<int>(1854469318u);
                    while ((text = streamReader.ReadLine()) != null)
                    {
                        // Per-line try, so a line that fails to parse is logged and the rest of
                        // the file still loads.
                        try
                        {
                            // Trimming first keeps leading or trailing whitespace from hiding a
                            // prefix or an exact match below.
                            text = text.Trim();
                            // Empty lines and lines starting with any of four looked-up prefixes
                            // are skipped before any other test.
                            if (string.IsNullOrEmpty(text) || text.StartsWith(Module.vk<string>(2276595845u)) || text.StartsWith(Module.va<string>(2569692970u)) || text.StartsWith(Module.vm<string>(3986717652u)) || text.StartsWith(Module.vk<string>(3710913035u)))
                            {
                                continue;
                            }
                            if (text.Contains(Module.vm<string>(3032877864u)))
                            {
                                text = text.Substring(Module.va<int>(1904257093u), text.IndexOf(Module.vk<string>(2276595845u)));
                                text = text.TrimEnd(new char[Module.va<int>(1904257093u)]);
                            }
                            // Header line. The previous section is completed before it is
                            // replaced, so each section reaches CompleteSection once, when the
                            // next header arrives or at end of file.
                            if (text.StartsWith(Module.vk<string>(587906343u)))
                            {
                                if (section != null)
                                {
                                    this.CompleteSection(section);
                                }
                                section = new ChartSection();
                                // The remainder after the fixed-length prefix, with leading
                                // characters trimmed, selects the section kind; unknown words
                                // still yield a section with the fallback kind.
                                section.Q = this.ParseSectionKind(text.Substring(Module.vc<int>(1510679382u)).TrimStart(new char[Module.vk<int>(2783894450u)]));
                                // The Contains check keeps a source from being listed twice in the
                                // section's source list.
                                if (section.ipA == null)
                                {
                                    section.ipA = new List<ChartSource>();
                                }
                                if (!section.ipA.Contains(source))
                                {
                                    section.ipA.Add(source);
                                }
                                // Per-section state is reset so numbering and arc kind do not
                                // carry over from the previous section.
                                noteIndex = (byte)Module.vk<int>(2783894450u);
                                arcKind = (ChartNote.NoteKind)Module.va<int>(1854469318u);
                            }
                            else if (text.StartsWith(Module.vc<string>(1208541325u)))
                            {
                                // Stores the rest of the line after the prefix as the section's
                                // text value.
                                section.xg = text.Substring(Module.vc<int>(1510679382u));
                            }
                            else if (text.StartsWith(Module.vk<string>(2066295515u)))
                            {
                                // Builds the effect with a starting easing kind and a number
                                // parsed with the shared format provider. If the parse throws, the
                                // per-line catch skips the line and section.q9 keeps its previous
                                // value.
                                NoteEffect effect = new NoteEffect();
                                effect.Q = (NoteEffect.EasingKind)Module.vc<int>(655913400u);
                                effect.vFA = float.Parse(text.Substring(Module.vk<int>(955004728u)).TrimStart(new char[Module.vc<int>(655913400u)]), (NumberStyles)Module.vc<int>(4155371763u), this.culture.DTB.emj);
                                // Assigning replaces any earlier effect in the same section.
                                section.q9 = effect;
                            }
                            else if (text.StartsWith(Module.va<string>(572516836u)))
                            {
                                // An easing line only modifies an existing effect, so it must come
                                // after the effect line; otherwise it is logged and ignored.
                                if (section.q9 == null)
                                {
                                    ChartLoader.log.Info(Module.vi<string>(3196251048u), text);
                                    continue;
                                }
                                section.q9.Q = this.ParseEasing(text.Substring(Module.vm<int>(1468437043u)).TrimStart(new char[Module.vc<int>(655913400u)]));
                            }
                            else if (text.StartsWith(Module.vi<string>(3679186848u)))
                            {
                                // The two limit lines differ only in the flag: with it set,
                                // ApplyLimit writes laA/DNB; with it cleared, kNB/isB.
                                this.ApplyLimit(section, Module.vm<int>(988828899u) != 0, text.Substring(Module.va<int>(305383159u)).TrimStart(new char[Module.vk<int>(2783894450u)]));
                            }
                            else if (text.StartsWith(Module.vc<string>(1507736685u)))
                            {
                                this.ApplyLimit(section, Module.vc<int>(655913400u) != 0, text.Substring(Module.va<int>(305383159u)).TrimStart(new char[Module.vm<int>(3133624297u)]));
                            }
                            else if (text == Module.va<string>(172326258u))
                            {
                                // Exact-match marker lines change the kind of the end note for
                                // every later arc line in this section.
                                arcKind = (ChartNote.NoteKind)Module.vk<int>(1270455223u);
                            }
                            else if (text == Module.va<string>(3318397973u))
                            {
                                arcKind = (ChartNote.NoteKind)Module.vk<int>(1305505278u);
                            }
                            else if (text.StartsWith(Module.vi<string>(2806668274u)))
                            {
                                // A start line creates the pending note but does not add it to the
                                // section; only a following radius or arc line adds it.
                                pendingNote = new ChartNote();
                                pendingNote.Q = (ChartNote.NoteKind)Module.vi<int>(627297879u);
                                this.ParseNotePosition(ref pendingNote, text.Substring(Module.vc<int>(858899871u)).TrimStart(new char[Module.vm<int>(3133624297u)]));
                            }
                            else if (text.StartsWith(Module.vk<string>(1785895075u)))
                            {
                                // Point line. While ezi is still null, meaning no note of any kind
                                // has been added to this section yet, the point gets one kind;
                                // once the list exists, later points get the other kind.
                                ChartNote pointNote = new ChartNote();
                                if (section.ezi == null)
                                {
                                    section.ezi = new List<ChartNote>();
                                    pointNote.Q = (ChartNote.NoteKind)Module.vk<int>(2573594120u);
                                }
                                else
                                {
                                    pointNote.Q = (ChartNote.NoteKind)Module.vk<int>(4016933237u);
                                }
                                this.ParseNotePosition(ref pointNote, text.Substring(Module.vi<int>(627297879u)).TrimStart(new char[Module.vk<int>(2783894450u)]));
                                section.ezi.Add(pointNote);
                            }
                            else if (text.StartsWith(Module.vk<string>(3194184137u)))
                            {
                                // A radius line consumes the pending note, so without one it is
                                // logged and skipped.
                                if (pendingNote == null)
                                {
                                    ChartLoader.log.Info(Module.va<string>(1175635270u), text);
                                    continue;
                                }
                                if (section.ezi == null)
                                {
                                    section.ezi = new List<ChartNote>();
                                }
                                // The pending note is added first, then the radius note right
                                // after it, so the pair stays adjacent in ezi.
                                section.ezi.Add(pendingNote);
                                pendingNote = null;
                                ChartNote radiusNote = new ChartNote();
                                radiusNote.Q = (ChartNote.NoteKind)Module.vk<int>(4064557016u);
                                // The radius value goes into Jyb; the note's position fields are
                                // not parsed for this kind.
                                radiusNote.Jyb = float.Parse(text.Substring(Module.vc<int>(1510679382u)).TrimStart(new char[Module.va<int>(1904257093u)]), (NumberStyles)Module.vm<int>(2619282954u), this.culture.DTB.emj);
                                radiusNote.ezj = noteIndex;
                                // Moves the counter on so the next radius or arc end note in the
                                // section gets the next number.
                                noteIndex += (byte)Module.vm<int>(988828899u);
                                section.ezi.Add(radiusNote);
                            }
                            else if (text.StartsWith(Module.vi<string>(3798267326u)))
                            {
                                // An arc line also consumes the pending note and is skipped if
                                // there is none.
                                if (pendingNote == null)
                                {
                                    ChartLoader.log.Info(Module.vi<string>(2764770152u), text);
                                    continue;
                                }
                                if (section.ezi == null)
                                {
                                    section.ezi = new List<ChartNote>();
                                }
                                char[] separators = new char[Module.vi<int>(3956393575u)];
                                separators[Module.va<int>(1904257093u)] = (char)Module.vk<int>(3867775038u);
                                // The remainder of the line is split on one separator character
                                // into two position fields, picked by index below.
                                string[] array = text.Substring(Module.vk<int>(955004728u)).TrimStart(new char[Module.vc<int>(655913400u)]).Split(separators);
                                ChartNote arcNote = new ChartNote();
                                arcNote.Q = (ChartNote.NoteKind)Module.vi<int>(2325658514u);
                                this.ParseNotePosition(ref arcNote, array[(int)Module.vi<int>(1016880653u)].Trim());
                                // Order in ezi becomes arc note, pending note, end note. For
                                // example, pending note P followed by an arc line with positions A
                                // and B appends [A, P, B].
                                section.ezi.Add(arcNote);
                                section.ezi.Add(pendingNote);
                                pendingNote = null;
                                arcNote = new ChartNote();
                                arcNote.Q = arcKind;
                                this.ParseNotePosition(ref arcNote, array[(int)Module.vm<int>(988828899u)].Trim());
                                // The end note takes the current counter value and the kind chosen
                                // by the most recent marker line.
                                arcNote.ezj = noteIndex;
                                noteIndex += (byte)Module.vc<int>(1361081702u);
                                section.ezi.Add(arcNote);
                            }
                            else
                            {
                                // Lines matching no rule are logged and ignored, and the parser
                                // state is left unchanged.
                                ChartLoader.log.Info(Module.va<string>(2673045276u), text);
                            }
                        }
                        catch (Exception exception)
                        {
                            // Logs the exception together with the offending line; section,
                            // pending note and counters keep their values for the next line.
                            object[] args = new object[Module.vc<int>(1361081702u)];
                            args[Module.vi<int>(1016880653u)] = text;
                            ChartLoader.log.Info(exception, Module.vi<string>(2235157839u), args);
                        }
                    }
                    // Completes the last section after end of file; if the file had no header,
                    // section is null and CompleteSection returns at once.
                    this.CompleteSection(section);
                }
            }
        }
        catch (Exception exception2)
        {
            // File-level failures, such as an open or read error, land here; a section that was
            // still open when the failure happened is not passed to CompleteSection.
            ChartLoader.log.Error(exception2, Module.va<string>(875020242u));
        }
    }

    /// <summary>
    /// Sections with no notes are neither handed to the host nor counted. Otherwise the bounds are
    /// reset to looked-up starting values and widened over the notes.
    /// </summary>
    private void CompleteSection(ChartSection section)
    {
        if (section == null || section.ezi == null)
        {
            return;
        }
        section.ezg = Module.vi<double>(4069937068u);
        section.ezh = Module.va<double>(2700498567u);
        section.tHb = Module.vi<double>(4069937068u);
        section.ZhA = Module.vi<double>(2761159207u);
        // Notes of one kind are left out of the bounds. For example, notes with rl 2, 5 and 3
        // leave ezg at the smaller of its starting value and 2, and ezh at the larger of its
        // starting value and 5; oD fills tHb and ZhA the same way.
        foreach (ChartNote item in section.ezi)
        {
            if (item.Q != (ChartNote.NoteKind)Module.vc<int>(3112888438u))
            {
                if (item.rl < section.ezg)
                {
                    section.ezg = item.rl;
                }
                if (item.rl > section.ezh)
                {
                    section.ezh = item.rl;
                }
                if (item.oD < section.tHb)
                {
                    section.tHb = item.oD;
                }
                if (item.oD > section.ZhA)
                {
                    section.ZhA = item.oD;
                }
            }
        }
        // The host receives the section only after its bounds are set; the count then grows by a
        // looked-up step.
        this.host.d0B.edj(section);
        this.sectionCount += Module.vk<int>(2573594120u);
    }

    /// <summary>
    /// Upper-cases the value and compares it for exact equality, so letter case in the file does
    /// not matter but extra characters do. One kind accepts two spellings. An unknown value is
    /// logged and a fallback kind is returned instead of throwing.
    /// </summary>
    private ChartSection.SectionKind ParseSectionKind(string value)
    {
        value = value.ToUpper();
        if (value == Module.vi<string>(3367514530u))
        {
            return (ChartSection.SectionKind)Module.vc<int>(3786350661u);
        }
        if (value == Module.vm<string>(3411157241u))
        {
            return (ChartSection.SectionKind)Module.vk<int>(955004728u);
        }
        if (value == Module.vi<string>(3171160214u))
        {
            return (ChartSection.SectionKind)Module.vm<int>(2061226598u);
        }
        if (value == Module.vi<string>(3092233843u))
        {
            return (ChartSection.SectionKind)Module.vm<int>(2179784509u);
        }
        if (value == Module.vk<string>(1560285956u))
        {
            return (ChartSection.SectionKind)Module.va<int>(711238871u);
        }
        if (value == Module.va<string>(2574195578u))
        {
            return (ChartSection.SectionKind)Module.va<int>(3051264296u);
        }
        if (value == Module.vi<string>(647397803u))
        {
            return (ChartSection.SectionKind)Module.vm<int>(153547022u);
        }
        if (value == Module.vi<string>(345949379u) || value == Module.va<string>(524617439u))
        {
            return (ChartSection.SectionKind)Module.vc<int>(1703097160u);
        }
        if (value == Module.vc<string>(4021502798u))
        {
            return (ChartSection.SectionKind)Module.va<int>(3857310586u);
        }
        if (value == Module.vi<string>(1523617865u))
        {
            return (ChartSection.SectionKind)Module.vm<int>(988828899u);
        }
        if (value == Module.vk<string>(824234801u))
        {
            return (ChartSection.SectionKind)Module.vc<int>(4149503505u);
        }
        if (value == Module.va<string>(2009498746u))
        {
            return (ChartSection.SectionKind)Module.va<int>(1287230066u);
        }
        if (value == Module.vc<string>(719654817u))
        {
            return (ChartSection.SectionKind)Module.vc<int>(3654618411u);
        }
        if (value == Module.vi<string>(3666687172u))
        {
            return (ChartSection.SectionKind)Module.vc<int>(752667615u);
        }
        if (value == Module.vc<string>(1390390410u))
        {
            return (ChartSection.SectionKind)Module.vc<int>(1552408828u);
        }
        if (value == Module.vi<string>(3751590813u))
        {
            return (ChartSection.SectionKind)Module.va<int>(3158393358u);
        }
        if (value == Module.vc<string>(2501531654u))
        {
            return (ChartSection.SectionKind)Module.vm<int>(3133624297u);
        }
        ChartLoader.log.Info(Module.vi<string>(1684596465u), value);
        return (ChartSection.SectionKind)Module.vi<int>(1016880653u);
    }

    /// <summary>
    /// Lower-cases the value and uses substring tests, so the first matching test wins. A value
    /// that contains two keys gets the kind of whichever test comes first, so reordering these
    /// tests changes results. Two kinds each accept two keys. An unmatched value is logged and a
    /// default kind is returned.
    /// </summary>
    private NoteEffect.EasingKind ParseEasing(string value)
    {
        value = value.ToLower();
        if (value.Contains(Module.vm<string>(57902178u)))
        {
            return (NoteEffect.EasingKind)Module.vi<int>(3956393575u);
        }
        if (value.Contains(Module.vc<string>(3835160777u)))
        {
            return (NoteEffect.EasingKind)Module.vi<int>(2325658514u);
        }
        if (value.Contains(Module.vc<string>(2521033062u)))
        {
            return (NoteEffect.EasingKind)Module.vc<int>(1510679382u);
        }
        if (value.Contains(Module.vm<string>(1965581754u)))
        {
            return (NoteEffect.EasingKind)Module.vm<int>(2061226598u);
        }
        if (value.Contains(Module.va<string>(34983148u)) || value.Contains(Module.vi<string>(1578015663u)))
        {
            return (NoteEffect.EasingKind)Module.va<int>(1205339865u);
        }
        if (value.Contains(Module.vi<string>(3208750724u)))
        {
            return (NoteEffect.EasingKind)Module.va<int>(711238871u);
        }
        if (value.Contains(Module.va<string>(383497573u)))
        {
            return (NoteEffect.EasingKind)Module.vi<int>(1520765514u);
        }
        if (value.Contains(Module.vk<string>(2960268107u)) || value.Contains(Module.vi<string>(705497089u)))
        {
            return (NoteEffect.EasingKind)Module.vi<int>(855902053u);
        }
        if (value.Contains(Module.vc<string>(1912073649u)))
        {
            return (NoteEffect.EasingKind)Module.vi<int>(242493496u);
        }
        if (value.Contains(Module.vi<string>(3920290698u)))
        {
            return (NoteEffect.EasingKind)Module.va<int>(2359900580u);
        }
        if (value.Contains(Module.vm<string>(1852400343u)))
        {
            return (NoteEffect.EasingKind)Module.va<int>(1111429449u);
        }
        if (value.Contains(Module.vm<string>(1135676377u)))
        {
            return (NoteEffect.EasingKind)Module.vc<int>(239371765u);
        }
        if (value.Contains(Module.vc<string>(2820228422u)))
        {
            return (NoteEffect.EasingKind)Module.va<int>(3799969299u);
        }
        ChartLoader.log.Info(Module.vk<string>(2841012470u), value);
        return (NoteEffect.EasingKind)Module.va<int>(1904257093u);
    }

    /// <summary>
    /// Turns a limit text into an amount and a unit, then stores them in the upper or lower pair of
    /// the section. The amount and unit start from defaults, and the scale flag starts cleared.
    /// </summary>
    private void ApplyLimit(ChartSection section, bool upper, string text)
    {
        float amount = Module.vc<float>(655913400u);
        ChartSection.DurationUnit unit = (ChartSection.DurationUnit)Module.vm<int>(2061226598u);
        bool scale = (byte)Module.va<int>(1904257093u) != 0;
        // A looked-up substring is removed everywhere and the text is upper-cased, so all suffix
        // tests below are case-insensitive.
        text = text.Replace(Module.vi<string>(409903959u), string.Empty);
        text = text.ToUpper();
        // At most one of three suffixes is stripped here, and only the third one turns on scaling.
        if (text.EndsWith(Module.vc<string>(3995327150u)))
        {
            text = text.Substring(Module.vm<int>(3133624297u), text.Length - Module.vm<int>(1824110776u));
        }
        else if (text.EndsWith(Module.vm<string>(1486217050u)))
        {
            text = text.Substring(Module.va<int>(1904257093u), text.Length - Module.vm<int>(988828899u));
        }
        else if (text.EndsWith(Module.vm<string>(3717311359u)))
        {
            text = text.Substring(Module.vk<int>(2783894450u), text.Length - Module.vi<int>(3956393575u));
            scale = (byte)Module.va<int>(1804681543u) != 0;
        }
        // These three keyword forms set only the unit; the amount keeps its default because no
        // number is parsed on these paths.
        if (text == Module.vi<string>(2585785385u) || text == Module.vi<string>(1552288211u))
        {
            unit = (ChartSection.DurationUnit)Module.vk<int>(2783894450u);
        }
        else if (text.StartsWith(Module.vm<string>(2552994809u)))
        {
            unit = (ChartSection.DurationUnit)Module.vk<int>(955004728u);
        }
        else if (text == Module.vc<string>(1922642342u))
        {
            unit = (ChartSection.DurationUnit)Module.vk<int>(1270455223u);
        }
        else
        {
            // Prefix form: the prefix is dropped and a looked-up suffix appended before the unit
            // is set.
            if (text.StartsWith(Module.va<string>(3751380924u)))
            {
                text = text.Substring(Module.vc<int>(3786350661u)) + Module.vm<string>(3506834597u);
                unit = (ChartSection.DurationUnit)Module.vk<int>(2573594120u);
            }
            else if (text.EndsWith(Module.va<string>(483073123u)) || text.EndsWith(Module.va<string>(781799773u)) || text.EndsWith(Module.vc<string>(4144924830u)))
            {
                if (text.EndsWith(Module.vi<string>(3551656985u)))
                {
                    text = text.Substring(Module.vc<int>(655913400u), text.Length - Module.vc<int>(858899871u));
                }
                else if (text.EndsWith(Module.vi<string>(2518159811u)) || text.EndsWith(Module.vk<string>(2203824618u)) || text.EndsWith(Module.vk<string>(3612113680u)))
                {
                    text = text.Substring(Module.vi<int>(1016880653u), text.Length - Module.vm<int>(1468437043u));
                }
                else
                {
                    text = text.Substring(Module.vi<int>(1016880653u), text.Length - Module.vm<int>(1824110776u));
                }
                unit = (ChartSection.DurationUnit)Module.vi<int>(3956393575u);
            }
            else if (text.EndsWith(Module.vk<string>(865635666u)) || text.EndsWith(Module.vi<string>(1552288211u)) || text.EndsWith(Module.vi<string>(2585785385u)) || text.EndsWith(Module.va<string>(2080058679u)) || text.EndsWith(Module.vk<string>(2344024838u)))
            {
                if (text.EndsWith(Module.vc<string>(2072240022u)) || text.EndsWith(Module.vc<string>(2627810644u)))
                {
                    text = text.Substring(Module.vc<int>(655913400u), text.Length - Module.vm<int>(2061226598u));
                }
                else
                {
                    text = text.Substring(Module.vc<int>(655913400u), text.Length - Module.vm<int>(1468437043u));
                }
                unit = (ChartSection.DurationUnit)Module.vi<int>(2325658514u);
            }
            // One unit value is remapped to another after detection.
            if (unit == (ChartSection.DurationUnit)Module.vc<int>(858899871u))
            {
                unit = (ChartSection.DurationUnit)Module.vm<int>(1824110776u);
            }
            // A second round of suffix stripping runs after the unit is known; again only the
            // third suffix enables scaling.
            if (text.EndsWith(Module.vm<string>(2315878987u)))
            {
                text = text.Substring(Module.vi<int>(1016880653u), text.Length - Module.vi<int>(2325658514u));
            }
            else if (text.EndsWith(Module.vi<string>(2217879772u)))
            {
                text = text.Substring(Module.vk<int>(2783894450u), text.Length - Module.vm<int>(988828899u));
            }
            else if (text.EndsWith(Module.vm<string>(3717311359u)))
            {
                text = text.Substring(Module.vi<int>(1016880653u), text.Length - Module.vi<int>(3956393575u));
                scale = (byte)Module.vk<int>(2573594120u) != 0;
            }
            try
            {
                // Empty text or one looked-up literal leaves the amount at its default.
                if (!string.IsNullOrEmpty(text) && text != Module.vi<string>(2679138411u))
                {
                    // int.Parse means a fractional number fails; the value is converted to float
                    // only after parsing, then multiplied by a looked-up factor if scaling was
                    // enabled.
                    amount = (float)int.Parse(text, (NumberStyles)Module.vm<int>(3252182208u), this.culture.DTB.emj);
                    if (scale)
                    {
                        amount *= Module.vi<float>(1050011081u);
                    }
                }
            }
            catch (Exception exception)
            {
                // A parse failure is logged with the text; the amount keeps its default while the
                // detected unit is still stored below.
                object[] args = new object[Module.vi<int>(3956393575u)];
                args[Module.vi<int>(1016880653u)] = text;
                ChartLoader.log.Info(exception, Module.vk<string>(585235226u), args);
            }
        }
        // The flag picks which pair receives the result, so the same parser serves both limit
        // lines.
        if (upper)
        {
            section.laA = amount;
            section.DNB = unit;
        }
        else
        {
            section.kNB = amount;
            section.isB = unit;
        }
    }

    /// <summary>
    /// Splits value into a fixed-length first field and the remainder, removes one looked-up string
    /// from both, then splits each field body (without its trailing character) into three parts on
    /// a separator. Each field's last character is passed separately to ValueParser.ycB, whose
    /// results fill rl and oD. A value shorter than the fixed lengths throws, and the exception
    /// reaches the per-line catch in LoadFile.
    /// </summary>
    private void ParseNotePosition(ref ChartNote note, string value)
    {
        string text = value.Substring(Module.vk<int>(2783894450u), Module.vm<int>(1786475276u));
        text = text.Replace(Module.vk<string>(2974861880u), string.Empty);
        string text2 = value.Substring(Module.vk<int>(2410917569u)).Trim();
        text2 = text2.Replace(Module.vk<string>(2974861880u), string.Empty);
        string text3 = text.Substring(Module.vi<int>(1016880653u), text.Length - Module.vm<int>(988828899u));
        char[] separators = new char[Module.vi<int>(3956393575u)];
        separators[Module.vm<int>(3133624297u)] = (char)Module.va<int>(2299980968u);
        string[] array = text3.Split(separators);
        note.rl = ValueParser.ycB(array[(int)Module.vi<int>(1016880653u)], array[(int)Module.vc<int>(1361081702u)], array[(int)Module.vk<int>(4016933237u)], text.Last<char>().ToString(), this.culture.DTB.emj);
        // The second field is cut by a looked-up length and split on its own separator character
        // before its parts go to ValueParser.ycB.
        string text4 = text2.Substring(Module.vc<int>(655913400u), text2.Length - Module.vk<int>(2573594120u));
        separators = new char[Module.vm<int>(988828899u)];
        separators[Module.vk<int>(2783894450u)] = (char)Module.vk<int>(3340134957u);
        array = text4.Split(separators);
        note.oD = ValueParser.ycB(array[(int)Module.vm<int>(3133624297u)], array[(int)Module.vi<int>(3956393575u)], array[(int)Module.vi<int>(2325658514u)], text2.Last<char>().ToString(), this.culture.DTB.emj);
    }

    /// <summary>
    /// Its DTB.emj is passed as the format provider to every number parse in this class, so all
    /// fields are parsed with the same settings.
    /// </summary>
    protected AppContext culture = AppContext.of;

    /// <summary>
    /// Counts sections handed to the host by CompleteSection across every file this instance loads;
    /// it is never reset here.
    /// </summary>
    protected int sectionCount;

    public int SectionCount { get => this.sectionCount; }
}
