#pragma warning disable 1591

internal partial class ProfileCatalog : ThemedControl
{
        /// <summary>
        /// Builds 38 entries in the order written. Inside an initializer the assignments, and so
        /// the Module1 calls, run top to bottom after the ProfileEntry constructor, and any
        /// property left out keeps whatever value ProfileEntry gives it. The entries fall into four
        /// shapes. Four set no numeric fields. Three set Minimum, DefaultValue and Step. Four set
        /// Minimum, DefaultValue and IsReadOnly. The rest set Minimum, Maximum, Precision, Mode and
        /// DefaultValue together. A second run would call entries.Add again with keys from the same
        /// calls, so the outcome then depends on how entries handles a repeated key.
        /// </summary>
        private void InitializeEntries()
        {
            // The first entry sets no range fields, so Minimum, Maximum, Step, Precision and Mode
            // stay at ProfileEntry's own values. IsEnabled and IsVisible use the same call and
            // argument. A bool here is true for any nonzero int: 1 and -5 both give true, and only
            // 0 gives false.
            ProfileEntry entry = new ProfileEntry
            {
                Key = Module1.tu<string>(662736142u),
                IsEnabled = Module1.tt<int>(2227930382u) != 0,
                Title = Module1.tu<string>(148715705u),
                Group = Module1.tt<string>(2658045384u),
                Description = Module1.tu<string>(3133752529u),
                Kind = (ProfileKind)Module1.ts<int>(659951651u),
                IsAdvanced = Module1.tu<int>(3947025919u) != 0,
                IsVisible = Module1.tt<int>(2227930382u) != 0
            };
            // Key is read here, after the whole initializer has run, so the entry is stored under
            // the key assigned above. Pointing the local variable at a new object afterwards
            // leaves the stored entry as it was.
            entries.Add(entry.Key, entry);

            // Shaped like the first entry, with no numeric fields. Its Group call,
            // tu<string>(1910140421u), appears again in the next entry, so the two share one Group
            // source. Kind is a plain int cast, and C# does not check it against the ProfileKind
            // members, so an int with no matching member is stored unchanged.
            entry = new ProfileEntry
            {
                Key = Module1.tz<string>(3516269697u),
                IsEnabled = Module1.tt<int>(2227930382u) != 0,
                Title = Module1.ua<string>(1672305125u),
                Group = Module1.tu<string>(1910140421u),
                Description = Module1.ua<string>(215376894u),
                Kind = (ProfileKind)Module1.tz<int>(3441191972u),
                IsAdvanced = Module1.ua<int>(4233584550u) != 0,
                IsVisible = Module1.tt<int>(2227930382u) != 0
            };
            entries.Add(entry.Key, entry);

            // Sets Minimum, DefaultValue and Step but no Maximum, so the upper bound is whatever
            // ProfileEntry holds when it is not assigned. IsEnabled and IsVisible share the call
            // tu<int>(3947025919u). Later entries use that same call for Mode, Kind and
            // IsReadOnly.
            entry = new ProfileEntry
            {
                Key = Module1.ts<string>(204798707u),
                IsEnabled = Module1.tu<int>(3947025919u) != 0,
                Title = Module1.tt<string>(2775025394u),
                Group = Module1.tu<string>(1910140421u),
                Description = Module1.tu<string>(1925715980u),
                Kind = (ProfileKind)Module1.ts<int>(328751246u),
                Minimum = Module1.tz<int>(2251605790u),
                DefaultValue = Module1.ua<int>(1450332234u),
                Step = Module1.tt<int>(4045167002u),
                IsAdvanced = Module1.ts<int>(659951651u) != 0,
                IsVisible = Module1.tu<int>(3947025919u) != 0
            };
            entries.Add(entry.Key, entry);

            // Same shape as the entry above, with minimum, default and step but no maximum, under
            // a different Group. Kind comes from ua<int>(4088399619u), the call that also gives
            // Kind to several ranged entries below.
            entry = new ProfileEntry
            {
                Key = Module1.tz<string>(3437962366u),
                IsEnabled = Module1.ts<int>(659951651u) != 0,
                Title = Module1.ua<string>(3418521836u),
                Group = Module1.tz<string>(4119584654u),
                Description = Module1.ts<string>(1400304322u),
                Kind = (ProfileKind)Module1.ua<int>(4088399619u),
                Minimum = Module1.tu<int>(368949109u),
                DefaultValue = Module1.tu<int>(905843920u),
                Step = Module1.ua<int>(730278322u),
                IsAdvanced = Module1.tu<int>(3947025919u) != 0,
                IsVisible = Module1.tz<int>(3441191972u) != 0
            };
            entries.Add(entry.Key, entry);

            // First entry with a full range: Minimum, Maximum, Precision, Mode and DefaultValue.
            // Precision and Mode are cast from int to byte. In C#'s default unchecked context a
            // value outside 0 to 255 keeps only its low eight bits, so 300 becomes 44 and -1
            // becomes 255 instead of raising an error. Here Mode uses tu<int>(3947025919u), which
            // other entries turn into a bool.
            entry = new ProfileEntry
            {
                Key = Module1.tz<string>(1831598955u),
                IsEnabled = Module1.ua<int>(4233584550u) != 0,
                Title = Module1.tz<string>(1645320274u),
                Group = Module1.ts<string>(255069483u),
                Description = Module1.ts<string>(2757019849u),
                Kind = (ProfileKind)Module1.ua<int>(4088399619u),
                Minimum = Module1.tt<int>(1877133912u),
                Maximum = Module1.tu<int>(566765688u),
                Precision = (byte)Module1.tu<int>(1242900764u),
                Mode = (byte)Module1.tu<int>(3947025919u),
                DefaultValue = Module1.ua<int>(3504994869u),
                IsAdvanced = Module1.ua<int>(4233584550u) != 0,
                IsVisible = Module1.tz<int>(3441191972u) != 0
            };
            entries.Add(entry.Key, entry);

            // Group comes from ua<string>(1568466526u), shared with the next entry. Mode and
            // IsVisible both use ua<int>(4233584550u). Mode narrows that int to a byte, while
            // IsVisible tests it against zero.
            entry = new ProfileEntry
            {
                Key = Module1.tt<string>(964941064u),
                IsEnabled = Module1.tt<int>(2227930382u) != 0,
                Title = Module1.tu<string>(2072948900u),
                Group = Module1.ua<string>(1568466526u),
                Description = Module1.tt<string>(1357497437u),
                Kind = (ProfileKind)Module1.tu<int>(700034686u),
                Minimum = Module1.ts<int>(3662948241u),
                Maximum = Module1.tt<int>(1438271925u),
                Precision = (byte)Module1.tu<int>(1777457333u),
                Mode = (byte)Module1.ua<int>(4233584550u),
                DefaultValue = Module1.tt<int>(1654073742u),
                IsAdvanced = Module1.tz<int>(3441191972u) != 0,
                IsVisible = Module1.ua<int>(4233584550u) != 0
            };
            entries.Add(entry.Key, entry);

            // Minimum comes from ua<int>(66568u), the Minimum call reused by many ranged entries
            // below. Precision comes from tt<int>(2227930382u), the call the first two entries
            // test for IsEnabled. Narrowed to a byte, an int such as 258 would give Precision 2.
            entry = new ProfileEntry
            {
                Key = Module1.ua<string>(3683535522u),
                IsEnabled = Module1.ts<int>(659951651u) != 0,
                Title = Module1.ua<string>(1441975206u),
                Group = Module1.ua<string>(1568466526u),
                Description = Module1.ts<string>(1423365311u),
                Kind = (ProfileKind)Module1.ua<int>(4088399619u),
                Minimum = Module1.ua<int>(66568u),
                Maximum = Module1.tz<int>(12742407u),
                Precision = (byte)Module1.tt<int>(2227930382u),
                Mode = (byte)Module1.ua<int>(4233584550u),
                DefaultValue = Module1.tu<int>(3690316172u),
                IsAdvanced = Module1.tu<int>(3947025919u) != 0,
                IsVisible = Module1.ts<int>(659951651u) != 0
            };
            entries.Add(entry.Key, entry);

            // Group tt<string>(3057716550u) is shared with the next entry. Maximum uses
            // tu<int>(2692164398u), which the entry with Group ua<string>(3850291792u) further
            // down also uses. Precision repeats the call from the first ranged entry.
            entry = new ProfileEntry
            {
                Key = Module1.ua<string>(3307228850u),
                IsEnabled = Module1.tz<int>(3441191972u) != 0,
                Title = Module1.ua<string>(1065668534u),
                Group = Module1.tt<string>(3057716550u),
                Description = Module1.ts<string>(3906475823u),
                Kind = (ProfileKind)Module1.ts<int>(328751246u),
                Minimum = Module1.tu<int>(368949109u),
                Maximum = Module1.tu<int>(2692164398u),
                Precision = (byte)Module1.tu<int>(1242900764u),
                Mode = (byte)Module1.tz<int>(3441191972u),
                DefaultValue = Module1.tz<int>(2235539611u),
                IsAdvanced = Module1.ts<int>(659951651u) != 0,
                IsVisible = Module1.tz<int>(3441191972u) != 0
            };
            entries.Add(entry.Key, entry);

            // Minimum comes from tz<int>(2251605790u), the same call the third entry uses for
            // Minimum. IsAdvanced and Mode both draw on tz<int>(3441191972u): IsAdvanced as a zero
            // test and Mode as a byte.
            entry = new ProfileEntry
            {
                Key = Module1.tu<string>(841879550u),
                IsEnabled = Module1.ua<int>(4233584550u) != 0,
                Title = Module1.tt<string>(2926681583u),
                Group = Module1.tt<string>(3057716550u),
                Description = Module1.ua<string>(3000579272u),
                Kind = (ProfileKind)Module1.tu<int>(700034686u),
                Minimum = Module1.tz<int>(2251605790u),
                Maximum = Module1.ua<int>(2472748625u),
                Precision = (byte)Module1.ua<int>(1992024234u),
                Mode = (byte)Module1.tz<int>(3441191972u),
                DefaultValue = Module1.ts<int>(1100884837u),
                IsAdvanced = Module1.tz<int>(3441191972u) != 0,
                IsVisible = Module1.ua<int>(4233584550u) != 0
            };
            entries.Add(entry.Key, entry);

            // Sets Minimum, DefaultValue and IsReadOnly, with no Maximum, Step, Precision or Mode.
            // Three entries near the end follow the same shape. IsReadOnly comes from
            // tt<int>(2227930382u), the call the first two entries use for IsEnabled.
            entry = new ProfileEntry
            {
                Key = Module1.tt<string>(1379608898u),
                IsEnabled = Module1.ts<int>(659951651u) != 0,
                Title = Module1.tz<string>(4063423916u),
                Group = Module1.tz<string>(4065432796u),
                Description = Module1.tz<string>(1444964749u),
                Kind = (ProfileKind)Module1.ts<int>(328751246u),
                Minimum = Module1.tz<int>(454173658u),
                DefaultValue = Module1.tt<int>(1487040558u),
                IsReadOnly = Module1.tt<int>(2227930382u) != 0,
                IsAdvanced = Module1.tu<int>(3947025919u) != 0,
                IsVisible = Module1.ua<int>(4233584550u) != 0
            };
            entries.Add(entry.Key, entry);

            // A ranged entry whose Precision comes from tz<int>(4193345118u), a call used nowhere
            // else in this method. Mode uses tt<int>(2227930382u), which elsewhere feeds boolean
            // flags.
            entry = new ProfileEntry
            {
                Key = Module1.tu<string>(3619621165u),
                IsEnabled = Module1.ts<int>(659951651u) != 0,
                Title = Module1.ua<string>(2247965928u),
                Group = Module1.tz<string>(570118222u),
                Description = Module1.tt<string>(3665488715u),
                Kind = (ProfileKind)Module1.tu<int>(700034686u),
                Minimum = Module1.ua<int>(66568u),
                Maximum = Module1.ts<int>(2182291862u),
                Precision = (byte)Module1.tz<int>(4193345118u),
                Mode = (byte)Module1.tt<int>(2227930382u),
                DefaultValue = Module1.ts<int>(2601249114u),
                IsAdvanced = Module1.ua<int>(4233584550u) != 0,
                IsVisible = Module1.ts<int>(659951651u) != 0
            };
            entries.Add(entry.Key, entry);

            // Kind comes from tt<int>(1373359215u), the first use of a call that later gives Kind
            // to five more entries. Precision shares tt<int>(1835374009u) with the later entry
            // whose Group is tt<string>(919676796u).
            entry = new ProfileEntry
            {
                Key = Module1.tu<string>(585169803u),
                IsEnabled = Module1.tz<int>(3441191972u) != 0,
                Title = Module1.tz<string>(1624205008u),
                Group = Module1.tt<string>(3588740872u),
                Description = Module1.tt<string>(340856621u),
                Kind = (ProfileKind)Module1.tt<int>(1373359215u),
                Minimum = Module1.tu<int>(368949109u),
                Maximum = Module1.ua<int>(2337972667u),
                Precision = (byte)Module1.tt<int>(1835374009u),
                Mode = (byte)Module1.tt<int>(2227930382u),
                DefaultValue = Module1.ua<int>(3451366360u),
                IsAdvanced = Module1.ua<int>(4233584550u) != 0,
                IsVisible = Module1.tz<int>(3441191972u) != 0
            };
            entries.Add(entry.Key, entry);

            // Maximum uses ts<int>(3414994200u), which appears again two entries down. Nothing
            // here compares DefaultValue with Minimum or Maximum; the values are stored as the
            // calls return them.
            entry = new ProfileEntry
            {
                Key = Module1.tt<string>(1079663753u),
                IsEnabled = Module1.ts<int>(659951651u) != 0,
                Title = Module1.tz<string>(316735030u),
                Group = Module1.tu<string>(2868290757u),
                Description = Module1.ua<string>(673082146u),
                Kind = (ProfileKind)Module1.ua<int>(4088399619u),
                Minimum = Module1.ts<int>(3662948241u),
                Maximum = Module1.ts<int>(3414994200u),
                Precision = (byte)Module1.tt<int>(2227930382u),
                Mode = (byte)Module1.tu<int>(3947025919u),
                DefaultValue = Module1.ts<int>(931039018u),
                IsAdvanced = Module1.ts<int>(659951651u) != 0,
                IsVisible = Module1.tt<int>(2227930382u) != 0
            };
            entries.Add(entry.Key, entry);

            // Mode is tz<int>(2513317778u), shared with one later entry. Precision is
            // tt<int>(3336141080u), shared with two later ones. IsAdvanced tests
            // tt<int>(2227930382u) against zero.
            entry = new ProfileEntry
            {
                Key = Module1.ua<string>(3565039280u),
                IsEnabled = Module1.tu<int>(3947025919u) != 0,
                Title = Module1.tt<string>(225092586u),
                Group = Module1.ts<string>(1885429761u),
                Description = Module1.tu<string>(204259937u),
                Kind = (ProfileKind)Module1.ua<int>(4088399619u),
                Minimum = Module1.ua<int>(66568u),
                Maximum = Module1.ua<int>(3192802537u),
                Precision = (byte)Module1.tt<int>(3336141080u),
                Mode = (byte)Module1.tz<int>(2513317778u),
                DefaultValue = Module1.ts<int>(3153844806u),
                IsAdvanced = Module1.tt<int>(2227930382u) != 0,
                IsVisible = Module1.tu<int>(3947025919u) != 0
            };
            entries.Add(entry.Key, entry);

            // Maximum uses the same call as the entry two above. Precision comes from
            // tz<int>(808655961u), which no other entry uses.
            entry = new ProfileEntry
            {
                Key = Module1.ua<string>(3865818115u),
                IsEnabled = Module1.ts<int>(659951651u) != 0,
                Title = Module1.tz<string>(945955293u),
                Group = Module1.ua<string>(3529023000u),
                Description = Module1.ua<string>(1624257799u),
                Kind = (ProfileKind)Module1.ua<int>(4088399619u),
                Minimum = Module1.ua<int>(66568u),
                Maximum = Module1.ts<int>(3414994200u),
                Precision = (byte)Module1.tz<int>(808655961u),
                Mode = (byte)Module1.ua<int>(4233584550u),
                DefaultValue = Module1.tu<int>(3466686034u),
                IsAdvanced = Module1.ua<int>(4233584550u) != 0,
                IsVisible = Module1.tt<int>(2227930382u) != 0
            };
            entries.Add(entry.Key, entry);

            // Title uses tz<string>(2334220486u), the same call the entries two and three further
            // down use for Group, so one source feeds this Title and their Group. Precision takes
            // tz<int>(3441191972u), a call other entries treat as a flag.
            entry = new ProfileEntry
            {
                Key = Module1.tz<string>(3374616568u),
                IsEnabled = Module1.tz<int>(3441191972u) != 0,
                Title = Module1.tz<string>(2334220486u),
                Group = Module1.ts<string>(3914628745u),
                Description = Module1.tz<string>(3002059206u),
                Kind = (ProfileKind)Module1.tu<int>(700034686u),
                Minimum = Module1.ua<int>(66568u),
                Maximum = Module1.ts<int>(1879435262u),
                Precision = (byte)Module1.tz<int>(3441191972u),
                Mode = (byte)Module1.tt<int>(611399276u),
                DefaultValue = Module1.ts<int>(1092104256u),
                IsAdvanced = Module1.tt<int>(2227930382u) != 0,
                IsVisible = Module1.ts<int>(659951651u) != 0
            };
            entries.Add(entry.Key, entry);

            // Maximum repeats tu<int>(2692164398u) from the entry with Group
            // tt<string>(3057716550u). Precision repeats tt<int>(3336141080u) from the entry two
            // groups above. DefaultValue comes from tu<int>(3964371542u), which is used only here.
            entry = new ProfileEntry
            {
                Key = Module1.tu<string>(1567838915u),
                IsEnabled = Module1.ts<int>(659951651u) != 0,
                Title = Module1.tz<string>(3184818676u),
                Group = Module1.ua<string>(3850291792u),
                Description = Module1.tt<string>(3713877021u),
                Kind = (ProfileKind)Module1.ts<int>(328751246u),
                Minimum = Module1.tu<int>(368949109u),
                Maximum = Module1.tu<int>(2692164398u),
                Precision = (byte)Module1.tt<int>(3336141080u),
                Mode = (byte)Module1.tz<int>(3441191972u),
                DefaultValue = Module1.tu<int>(3964371542u),
                IsAdvanced = Module1.ua<int>(4233584550u) != 0,
                IsVisible = Module1.tu<int>(3947025919u) != 0
            };
            entries.Add(entry.Key, entry);

            // Group comes from the call that gave the Title two entries above. Mode shares
            // tz<int>(2513317778u) with the entry whose Group is ts<string>(1885429761u).
            entry = new ProfileEntry
            {
                Key = Module1.tu<string>(1340575752u),
                IsEnabled = Module1.ts<int>(659951651u) != 0,
                Title = Module1.tz<string>(204359780u),
                Group = Module1.tz<string>(2334220486u),
                Description = Module1.tt<string>(2120498722u),
                Kind = (ProfileKind)Module1.ts<int>(328751246u),
                Minimum = Module1.ua<int>(66568u),
                Maximum = Module1.tz<int>(3049508679u),
                Precision = (byte)Module1.ts<int>(1745652148u),
                Mode = (byte)Module1.tz<int>(2513317778u),
                DefaultValue = Module1.ts<int>(3006698291u),
                IsAdvanced = Module1.tz<int>(3441191972u) != 0,
                IsVisible = Module1.ts<int>(659951651u) != 0
            };
            entries.Add(entry.Key, entry);

            // Returns to the shape with minimum, default and step but no Maximum, and keeps the
            // same Group as the entry above. Step comes from tz<int>(259326679u), a different call
            // from the Step calls in the third and fourth entries.
            entry = new ProfileEntry
            {
                Key = Module1.ts<string>(489949471u),
                IsEnabled = Module1.tu<int>(3947025919u) != 0,
                Title = Module1.ua<string>(3563706767u),
                Group = Module1.tz<string>(2334220486u),
                Description = Module1.ua<string>(3982981844u),
                Kind = (ProfileKind)Module1.tt<int>(1373359215u),
                Minimum = Module1.tz<int>(2251605790u),
                DefaultValue = Module1.ts<int>(4094039165u),
                Step = Module1.tz<int>(259326679u),
                IsAdvanced = Module1.tz<int>(3441191972u) != 0,
                IsVisible = Module1.ts<int>(659951651u) != 0
            };
            entries.Add(entry.Key, entry);

            // Precision and Mode both come from ua<int>(4233584550u), so the same int is narrowed
            // into both bytes. Maximum tt<int>(839422981u) is shared with the entry two below.
            entry = new ProfileEntry
            {
                Key = Module1.ua<string>(76062706u),
                IsEnabled = Module1.ts<int>(659951651u) != 0,
                Title = Module1.tz<string>(2443223163u),
                Group = Module1.ts<string>(3410567741u),
                Description = Module1.tu<string>(2615814978u),
                Kind = (ProfileKind)Module1.tu<int>(700034686u),
                Minimum = Module1.ua<int>(66568u),
                Maximum = Module1.tt<int>(839422981u),
                Precision = (byte)Module1.ua<int>(4233584550u),
                Mode = (byte)Module1.ua<int>(4233584550u),
                DefaultValue = Module1.tz<int>(1602560635u),
                IsAdvanced = Module1.ts<int>(659951651u) != 0,
                IsVisible = Module1.tz<int>(3441191972u) != 0
            };
            entries.Add(entry.Key, entry);

            // Group ua<string>(914612860u) and Maximum tu<int>(4202976296u) appear only in this
            // entry. Kind comes from the same tt<int>(1373359215u) call used earlier.
            entry = new ProfileEntry
            {
                Key = Module1.ua<string>(1495352584u),
                IsEnabled = Module1.tt<int>(2227930382u) != 0,
                Title = Module1.ua<string>(2102780997u),
                Group = Module1.ua<string>(914612860u),
                Description = Module1.tt<string>(1151204866u),
                Kind = (ProfileKind)Module1.tt<int>(1373359215u),
                Minimum = Module1.ts<int>(3662948241u),
                Maximum = Module1.tu<int>(4202976296u),
                Precision = (byte)Module1.tu<int>(1242900764u),
                Mode = (byte)Module1.tt<int>(2227930382u),
                DefaultValue = Module1.ua<int>(3186603805u),
                IsAdvanced = Module1.tz<int>(3441191972u) != 0,
                IsVisible = Module1.tu<int>(3947025919u) != 0
            };
            entries.Add(entry.Key, entry);

            // IsEnabled and IsAdvanced are two separate calls to tt<int>(2227930382u), each tested
            // against zero. Maximum repeats the call from the entry two above.
            entry = new ProfileEntry
            {
                Key = Module1.tz<string>(2987982362u),
                IsEnabled = Module1.tt<int>(2227930382u) != 0,
                Title = Module1.tz<string>(1307955022u),
                Group = Module1.tu<string>(2828354849u),
                Description = Module1.ts<string>(3925966710u),
                Kind = (ProfileKind)Module1.ts<int>(328751246u),
                Minimum = Module1.ts<int>(3662948241u),
                Maximum = Module1.tt<int>(839422981u),
                Precision = (byte)Module1.tt<int>(3336141080u),
                Mode = (byte)Module1.tt<int>(2227930382u),
                DefaultValue = Module1.ua<int>(1507630293u),
                IsAdvanced = Module1.tt<int>(2227930382u) != 0,
                IsVisible = Module1.tz<int>(3441191972u) != 0
            };
            entries.Add(entry.Key, entry);

            // IsEnabled, IsAdvanced and IsVisible are three separate calls to
            // tz<int>(3441191972u), each compared with zero on its own. Precision shares
            // tt<int>(1835374009u) with the entry whose Kind first used tt<int>(1373359215u).
            entry = new ProfileEntry
            {
                Key = Module1.tu<string>(959665886u),
                IsEnabled = Module1.tz<int>(3441191972u) != 0,
                Title = Module1.tu<string>(3539590922u),
                Group = Module1.tt<string>(919676796u),
                Description = Module1.tz<string>(3929933400u),
                Kind = (ProfileKind)Module1.ua<int>(4088399619u),
                Minimum = Module1.ts<int>(3662948241u),
                Maximum = Module1.tz<int>(982847133u),
                Precision = (byte)Module1.tt<int>(1835374009u),
                Mode = (byte)Module1.tu<int>(3947025919u),
                DefaultValue = Module1.ts<int>(929109293u),
                IsAdvanced = Module1.tz<int>(3441191972u) != 0,
                IsVisible = Module1.tz<int>(3441191972u) != 0
            };
            entries.Add(entry.Key, entry);

            // Precision comes from tz<int>(84656503u), the call that gives Kind to three entries
            // below. The same call is a Precision byte here and a ProfileKind there. IsAdvanced
            // and IsVisible both test tz<int>(3441191972u).
            entry = new ProfileEntry
            {
                Key = Module1.tu<string>(732402723u),
                IsEnabled = Module1.ua<int>(4233584550u) != 0,
                Title = Module1.tu<string>(1809825370u),
                Group = Module1.ua<string>(2419839548u),
                Description = Module1.tz<string>(193802147u),
                Kind = (ProfileKind)Module1.tu<int>(700034686u),
                Minimum = Module1.tz<int>(2251605790u),
                Maximum = Module1.tz<int>(2093480797u),
                Precision = (byte)Module1.tz<int>(84656503u),
                Mode = (byte)Module1.tt<int>(2227930382u),
                DefaultValue = Module1.tz<int>(1715414889u),
                IsAdvanced = Module1.tz<int>(3441191972u) != 0,
                IsVisible = Module1.tz<int>(3441191972u) != 0
            };
            entries.Add(entry.Key, entry);

            // Maximum ts<int>(1769630144u) and Precision ts<int>(1322352461u) are used only by
            // this entry. IsAdvanced reads ts<int>(659951651u), the call that set Kind in the
            // first entry.
            entry = new ProfileEntry
            {
                Key = Module1.tu<string>(3825747253u),
                IsEnabled = Module1.tz<int>(3441191972u) != 0,
                Title = Module1.ua<string>(1882068229u),
                Group = Module1.ts<string>(2068060285u),
                Description = Module1.tz<string>(1300916600u),
                Kind = (ProfileKind)Module1.tu<int>(700034686u),
                Minimum = Module1.tz<int>(2251605790u),
                Maximum = Module1.ts<int>(1769630144u),
                Precision = (byte)Module1.ts<int>(1322352461u),
                Mode = (byte)Module1.tu<int>(3947025919u),
                DefaultValue = Module1.tz<int>(2959539069u),
                IsAdvanced = Module1.ts<int>(659951651u) != 0,
                IsVisible = Module1.tt<int>(2227930382u) != 0
            };
            entries.Add(entry.Key, entry);

            // Group tt<string>(273480892u) is shared with the next entry. Minimum uses
            // tt<int>(1877133912u), as in the first ranged entry and in the entry with Group
            // tt<string>(1322297371u).
            entry = new ProfileEntry
            {
                Key = Module1.tz<string>(4098616026u),
                IsEnabled = Module1.ts<int>(659951651u) != 0,
                Title = Module1.tu<string>(2521061443u),
                Group = Module1.tt<string>(273480892u),
                Description = Module1.ts<string>(4110165274u),
                Kind = (ProfileKind)Module1.ua<int>(4088399619u),
                Minimum = Module1.tt<int>(1877133912u),
                Maximum = Module1.tt<int>(3932527005u),
                Precision = (byte)Module1.ua<int>(2266114380u),
                Mode = (byte)Module1.ua<int>(4233584550u),
                DefaultValue = Module1.tz<int>(2966577491u),
                IsAdvanced = Module1.tu<int>(3947025919u) != 0,
                IsVisible = Module1.tt<int>(2227930382u) != 0
            };
            entries.Add(entry.Key, entry);

            // IsAdvanced and IsVisible both test tu<int>(3947025919u). Precision comes from
            // tu<int>(502218107u), which appears nowhere else.
            entry = new ProfileEntry
            {
                Key = Module1.tz<string>(3353501302u),
                IsEnabled = Module1.ua<int>(4233584550u) != 0,
                Title = Module1.tz<string>(2046031324u),
                Group = Module1.tt<string>(273480892u),
                Description = Module1.tu<string>(3583760798u),
                Kind = (ProfileKind)Module1.tu<int>(700034686u),
                Minimum = Module1.ua<int>(66568u),
                Maximum = Module1.ts<int>(1199328616u),
                Precision = (byte)Module1.tu<int>(502218107u),
                Mode = (byte)Module1.ua<int>(4233584550u),
                DefaultValue = Module1.ts<int>(390866346u),
                IsAdvanced = Module1.tu<int>(3947025919u) != 0,
                IsVisible = Module1.tu<int>(3947025919u) != 0
            };
            entries.Add(entry.Key, entry);

            // Kind comes from tz<int>(84656503u), which an earlier entry used for Precision.
            // Precision here comes from tu<int>(700034686u), which other entries use as Kind, so
            // the crossover runs both ways. Group tu<string>(1157482465u) is shared with the next
            // entry.
            entry = new ProfileEntry
            {
                Key = Module1.tz<string>(931878449u),
                IsEnabled = Module1.ua<int>(4233584550u) != 0,
                Title = Module1.ts<string>(771602470u),
                Group = Module1.tu<string>(1157482465u),
                Description = Module1.tu<string>(3796300669u),
                Kind = (ProfileKind)Module1.tz<int>(84656503u),
                Minimum = Module1.ts<int>(3662948241u),
                Maximum = Module1.tz<int>(1158568181u),
                Precision = (byte)Module1.tu<int>(700034686u),
                Mode = (byte)Module1.tt<int>(2227930382u),
                DefaultValue = Module1.ts<int>(2399200040u),
                IsAdvanced = Module1.tz<int>(3441191972u) != 0,
                IsVisible = Module1.tz<int>(3441191972u) != 0
            };
            entries.Add(entry.Key, entry);

            // Mode comes from ts<int>(659951651u), the call that gave the first entry its Kind.
            // Maximum tu<int>(4232422880u) appears only here.
            entry = new ProfileEntry
            {
                Key = Module1.tz<string>(2235829216u),
                IsEnabled = Module1.ua<int>(4233584550u) != 0,
                Title = Module1.ts<string>(2252258849u),
                Group = Module1.tu<string>(1157482465u),
                Description = Module1.tz<string>(3357020513u),
                Kind = (ProfileKind)Module1.tz<int>(84656503u),
                Minimum = Module1.ts<int>(3662948241u),
                Maximum = Module1.tu<int>(4232422880u),
                Precision = (byte)Module1.tz<int>(4179268274u),
                Mode = (byte)Module1.ts<int>(659951651u),
                DefaultValue = Module1.ts<int>(323468430u),
                IsAdvanced = Module1.ts<int>(659951651u) != 0,
                IsVisible = Module1.tu<int>(3947025919u) != 0
            };
            entries.Add(entry.Key, entry);

            // IsEnabled, IsAdvanced and IsVisible all read ua<int>(4233584550u). Precision comes
            // from ts<int>(3336113645u), a different function and argument from the
            // tt<int>(3336141080u) used for Precision in three other entries.
            entry = new ProfileEntry
            {
                Key = Module1.tu<string>(3569037506u),
                IsEnabled = Module1.ua<int>(4233584550u) != 0,
                Title = Module1.ts<string>(2491359972u),
                Group = Module1.tz<string>(3367578146u),
                Description = Module1.ts<string>(45446183u),
                Kind = (ProfileKind)Module1.tt<int>(1373359215u),
                Minimum = Module1.ts<int>(3662948241u),
                Maximum = Module1.tz<int>(2645278418u),
                Precision = (byte)Module1.ts<int>(3336113645u),
                Mode = (byte)Module1.ua<int>(4233584550u),
                DefaultValue = Module1.tz<int>(3082471952u),
                IsAdvanced = Module1.ua<int>(4233584550u) != 0,
                IsVisible = Module1.ua<int>(4233584550u) != 0
            };
            entries.Add(entry.Key, entry);

            // Group tt<string>(1322297371u) is shared with a later read-only entry. Precision
            // ua<int>(1572749157u) is used only here. Kind is the tz<int>(84656503u) call, in its
            // third and last use.
            entry = new ProfileEntry
            {
                Key = Module1.tt<string>(2836153047u),
                IsEnabled = Module1.tt<int>(2227930382u) != 0,
                Title = Module1.ua<string>(1145734601u),
                Group = Module1.tt<string>(1322297371u),
                Description = Module1.ua<string>(1565009678u),
                Kind = (ProfileKind)Module1.tz<int>(84656503u),
                Minimum = Module1.tt<int>(1877133912u),
                Maximum = Module1.tz<int>(2455480526u),
                Precision = (byte)Module1.ua<int>(1572749157u),
                Mode = (byte)Module1.ts<int>(659951651u),
                DefaultValue = Module1.ts<int>(1626921775u),
                IsAdvanced = Module1.ua<int>(4233584550u) != 0,
                IsVisible = Module1.ts<int>(659951651u) != 0
            };
            entries.Add(entry.Key, entry);

            // Precision takes ua<int>(4233584550u), the call many entries use for IsVisible or
            // IsEnabled. Kind comes from tt<int>(1373359215u).
            entry = new ProfileEntry
            {
                Key = Module1.ts<string>(2767657818u),
                IsEnabled = Module1.tt<int>(2227930382u) != 0,
                Title = Module1.tt<string>(2789847433u),
                Group = Module1.tz<string>(2100588867u),
                Description = Module1.tz<string>(541725032u),
                Kind = (ProfileKind)Module1.tt<int>(1373359215u),
                Minimum = Module1.tz<int>(2251605790u),
                Maximum = Module1.tt<int>(3632581860u),
                Precision = (byte)Module1.ua<int>(4233584550u),
                Mode = (byte)Module1.ts<int>(659951651u),
                DefaultValue = Module1.ts<int>(4237615578u),
                IsAdvanced = Module1.tz<int>(3441191972u) != 0,
                IsVisible = Module1.tz<int>(3441191972u) != 0
            };
            entries.Add(entry.Key, entry);

            // Precision tt<int>(1973249505u) is used only here. Mode comes from
            // tz<int>(3441191972u), the call this method most often uses for flags.
            entry = new ProfileEntry
            {
                Key = Module1.tz<string>(735042135u),
                IsEnabled = Module1.tu<int>(3947025919u) != 0,
                Title = Module1.tu<string>(622925896u),
                Group = Module1.ua<string>(3827639071u),
                Description = Module1.ua<string>(1000549670u),
                Kind = (ProfileKind)Module1.ua<int>(4088399619u),
                Minimum = Module1.ua<int>(66568u),
                Maximum = Module1.ts<int>(2100830549u),
                Precision = (byte)Module1.tt<int>(1973249505u),
                Mode = (byte)Module1.tz<int>(3441191972u),
                DefaultValue = Module1.tu<int>(3493226198u),
                IsAdvanced = Module1.tu<int>(3947025919u) != 0,
                IsVisible = Module1.ts<int>(659951651u) != 0
            };
            entries.Add(entry.Key, entry);

            // Second entry of the read-only shape: Minimum and DefaultValue with no Maximum. Its
            // Minimum uses ua<int>(66568u), the call many ranged entries use. IsReadOnly tests
            // tu<int>(3947025919u).
            entry = new ProfileEntry
            {
                Key = Module1.tu<string>(2125428285u),
                IsEnabled = Module1.ts<int>(659951651u) != 0,
                Title = Module1.tu<string>(835465767u),
                Group = Module1.ts<string>(3625546194u),
                Description = Module1.ua<string>(3892506804u),
                Kind = (ProfileKind)Module1.tu<int>(700034686u),
                Minimum = Module1.ua<int>(66568u),
                DefaultValue = Module1.tt<int>(705051850u),
                IsReadOnly = Module1.tu<int>(3947025919u) != 0,
                IsAdvanced = Module1.tz<int>(3441191972u) != 0,
                IsVisible = Module1.ua<int>(4233584550u) != 0
            };
            entries.Add(entry.Key, entry);

            // IsReadOnly and IsAdvanced are both separate calls to tt<int>(2227930382u) tested
            // against zero. Group matches the ranged entry whose Kind came from
            // tz<int>(84656503u).
            entry = new ProfileEntry
            {
                Key = Module1.tt<string>(3898058131u),
                IsEnabled = Module1.tu<int>(3947025919u) != 0,
                Title = Module1.tu<string>(1473085380u),
                Group = Module1.tt<string>(1322297371u),
                Description = Module1.ts<string>(1912205526u),
                Kind = (ProfileKind)Module1.tt<int>(1373359215u),
                Minimum = Module1.ts<int>(3662948241u),
                DefaultValue = Module1.ts<int>(3840874645u),
                IsReadOnly = Module1.tt<int>(2227930382u) != 0,
                IsAdvanced = Module1.tt<int>(2227930382u) != 0,
                IsVisible = Module1.tu<int>(3947025919u) != 0
            };
            entries.Add(entry.Key, entry);

            // Another read-only entry, with Kind from ts<int>(328751246u). IsReadOnly and
            // IsVisible both read tu<int>(3947025919u), while IsEnabled reads
            // tt<int>(2227930382u).
            entry = new ProfileEntry
            {
                Key = Module1.tz<string>(2601348156u),
                IsEnabled = Module1.tt<int>(2227930382u) != 0,
                Title = Module1.tt<string>(1152246212u),
                Group = Module1.tu<string>(290419874u),
                Description = Module1.tt<string>(367133466u),
                Kind = (ProfileKind)Module1.ts<int>(328751246u),
                Minimum = Module1.tz<int>(2251605790u),
                DefaultValue = Module1.ts<int>(4191565937u),
                IsReadOnly = Module1.tu<int>(3947025919u) != 0,
                IsAdvanced = Module1.ts<int>(659951651u) != 0,
                IsVisible = Module1.tu<int>(3947025919u) != 0
            };
            entries.Add(entry.Key, entry);

            // No numeric fields. Kind uses the same call and argument as IsEnabled and IsVisible
            // in this entry, tz<int>(3441191972u), so one call serves both as an enum value and,
            // through the zero test, as two flags.
            entry = new ProfileEntry
            {
                Key = Module1.tu<string>(950504110u),
                IsEnabled = Module1.tz<int>(3441191972u) != 0,
                Title = Module1.ts<string>(1703160922u),
                Group = Module1.ts<string>(4005642972u),
                Description = Module1.tz<string>(21600310u),
                Kind = (ProfileKind)Module1.tz<int>(3441191972u),
                IsReadOnly = Module1.ts<int>(659951651u) != 0,
                IsAdvanced = Module1.tt<int>(2227930382u) != 0,
                IsVisible = Module1.tz<int>(3441191972u) != 0
            };
            entries.Add(entry.Key, entry);

            // Last entry, also without numeric fields. Kind and IsReadOnly both use
            // tu<int>(3947025919u), which the third entry used for IsEnabled and IsVisible.
            entry = new ProfileEntry
            {
                Key = Module1.tt<string>(3673644854u),
                IsEnabled = Module1.ts<int>(659951651u) != 0,
                Title = Module1.tu<string>(1565943189u),
                Group = Module1.ua<string>(1480405381u),
                Description = Module1.tu<string>(2416102673u),
                Kind = (ProfileKind)Module1.tu<int>(3947025919u),
                IsReadOnly = Module1.tu<int>(3947025919u) != 0,
                IsAdvanced = Module1.tt<int>(2227930382u) != 0,
                IsVisible = Module1.tz<int>(3441191972u) != 0
            };
            // After this Add the method returns, and nothing here goes back over the stored
            // entries to sort, check or adjust them.
            entries.Add(entry.Key, entry);
        }
}

#pragma warning restore 1591
