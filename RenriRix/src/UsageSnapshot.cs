using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

internal sealed class UsageSnapshot {
    private const int FormatVersion = 2, NextFormatVersion = 3;
    private const char FieldSeparator = '|', ValueSeparator = ';', EntrySeparator = ',';
    private const string VersionTag = "2";
    private const int ResetTickGap = 3;
    private const int MinChangeCount = 10;
    private const int DaySpread = 30;
    private const int MinWindowTicks = 20;
    private const int SeedDivisor = 100;
    private const int WindowTickSpread = 5;
    private const double MinElapsedHours = 12.0;

    public int Clock;
    public long WindowStart;
    public int WindowStartTick;
    public int LastTick;
    public int ChangeCount;
    public bool HasStarted => WindowStart != 0;

    /// <summary>
    /// Leaving a gap of more than 3 ticks without a counted change drops the window. Clock and
    /// Entries survive the reset.
    /// </summary>
    public void Tick() {
        Clock += 1;
        if (HasStarted && Clock - LastTick > ResetTickGap) Reset();
    }

    public void Reset() {
        WindowStart = 0;
        WindowStartTick = 0;
        LastTick = 0;
        ChangeCount = 0;
    }

    public void Record(int key, bool changed, long now) {
        if (!Entries.TryGetValue(key, out var usage)) {
            usage = (new KeyUsage());
            Entries[key] = usage;
        }
        usage.Hits += 1;
        // Zero marks FirstSeen as not yet set.
        if (usage.FirstSeen == 0) usage.FirstSeen = now;
        usage.LastSeen = now;
        if (changed) {
            if (WindowStart == 0) {
                WindowStart = now;
                WindowStartTick = Clock;
            }
            // ChangeCount counts ticks that had a change, not the changes themselves. Several
            // changes in one tick add 1.
            if (LastTick != Clock) {
                LastTick = Clock;
                ChangeCount += 1;
            }
        }
    }

    /// <summary>
    /// Due only after at least 10 distinct active ticks. Then either the day threshold passes, or
    /// the tick threshold passes together with 12 hours. The seed spreads the thresholds across
    /// callers. For example, seed 1234 gives 3 + 1234 % 30 = 7 days and 20 + 12 % 5 = 22 ticks.
    /// </summary>
    public bool IsDue(long now, ulong seed) {
        if (!HasStarted || ChangeCount < MinChangeCount) return false;
        int days = ResetTickGap + (int) (seed % DaySpread);
        int ticks = MinWindowTicks + (int) (seed / SeedDivisor % WindowTickSpread);
        // A clock that is now earlier than the window start clamps elapsed time to zero. The tick
        // path then fires without waiting 12 hours.
        var beforeStart = (now < WindowStart);
        // The difference is read as TimeSpan ticks, so now and WindowStart must both use
        // 100-nanosecond units.
        var elapsed = new TimeSpan(Math.Max(0L, now - WindowStart));
        if (elapsed.TotalDays >= days) return true;
        if (Clock - WindowStartTick >= ticks) return elapsed.TotalHours >= MinElapsedHours || beforeStart;
        return false;
    }

    /// <summary>
    /// Taking maximums instead of sums means merging the same copy twice changes nothing.
    /// </summary>
    public void Merge(UsageSnapshot other) {
        if (other == null) return;
        Clock = Math.Max(Clock, other.Clock);
        foreach (var pair in other.Entries) {
            if (!Entries.TryGetValue(pair.Key, out var usage)) {
                // Copied rather than shared, so later edits here leave the other snapshot
                // untouched.
                Entries[pair.Key] = new KeyUsage {
                    Hits = pair.Value.Hits,
                    FirstSeen = pair.Value.FirstSeen,
                    LastSeen = pair.Value.LastSeen,
                    Score = pair.Value.Score
                };
                continue;
            }
            usage.Hits = Math.Max(usage.Hits, pair.Value.Hits);
            // Zero on either side means unset, so the earliest nonzero time is kept.
            usage.FirstSeen = usage.FirstSeen == 0 ? pair.Value.FirstSeen : Math.Min(usage.FirstSeen, pair.Value.FirstSeen == 0 ? usage.FirstSeen : pair.Value.FirstSeen);
            usage.LastSeen = Math.Max(usage.LastSeen, pair.Value.LastSeen);
            usage.Score = Math.Max(usage.Score, pair.Value.Score);
        }
        if (!other.HasStarted) return;
        // The earliest window wins, and its start tick comes with it.
        if (!HasStarted || other.WindowStart < WindowStart) {
            WindowStart = other.WindowStart;
            WindowStartTick = other.WindowStartTick;
        }
        LastTick = Math.Max(LastTick, other.LastTick);
        ChangeCount = Math.Max(ChangeCount, other.ChangeCount);
    }

    /// <summary>
    /// Fields use invariant culture so text written under one locale parses under another.
    /// </summary>
    public string Serialize() {
        var builder = new StringBuilder();
        builder.Append(VersionTag)
            .Append(FieldSeparator)
            .Append(Clock.ToString(CultureInfo.InvariantCulture))
            .Append(FieldSeparator)
            .Append(WindowStart.ToString(CultureInfo.InvariantCulture))
            .Append(FieldSeparator)
            .Append(WindowStartTick.ToString(CultureInfo.InvariantCulture))
            .Append(FieldSeparator)
            .Append(LastTick.ToString(CultureInfo.InvariantCulture))
            .Append(FieldSeparator)
            .Append(ChangeCount.ToString(CultureInfo.InvariantCulture))
            .Append(FieldSeparator);
        var first = true;
        foreach (var pair in Entries) {
            if (!first) builder.Append(EntrySeparator);
            first = false;
            builder.Append(pair.Key.ToString(CultureInfo.InvariantCulture))
                .Append(ValueSeparator)
                .Append(pair.Value.Hits.ToString(CultureInfo.InvariantCulture))
                .Append(ValueSeparator)
                .Append(pair.Value.FirstSeen.ToString(CultureInfo.InvariantCulture))
                .Append(ValueSeparator)
                .Append(pair.Value.LastSeen.ToString(CultureInfo.InvariantCulture))
                .Append(ValueSeparator)
                .Append(pair.Value.Score.ToString(CultureInfo.InvariantCulture));
        }
        return builder.ToString();
    }

    /// <summary>
    /// Returns null for empty text, a wrong version tag, a wrong field count or any unparsable or
    /// overflowing number. It never throws.
    /// </summary>
    public static UsageSnapshot Parse(string text) {
        try {
            if (string.IsNullOrEmpty(text)) return null;
            var parts = text.Split(FieldSeparator);
            if (parts.Length != 7 || parts[0] != VersionTag) return null;
            var snapshot = new UsageSnapshot {
                Clock = int.Parse(parts[1], CultureInfo.InvariantCulture),
                WindowStart = long.Parse(parts[2], CultureInfo.InvariantCulture),
                WindowStartTick = int.Parse(parts[3], CultureInfo.InvariantCulture),
                LastTick = int.Parse(parts[4], CultureInfo.InvariantCulture),
                ChangeCount = int.Parse(parts[5], CultureInfo.InvariantCulture)
            };
            if (parts[6].Length > 0) {
                var entries = parts[6].Split(EntrySeparator);
                for (int index = 0; index < entries.Length; index += 1) {
                    var entry = entries[index];
                    var values = entry.Split(ValueSeparator);
                    if (values.Length != 5) return null;
                    // A repeated key keeps the last entry.
                    snapshot.Entries[int.Parse(values[0], CultureInfo.InvariantCulture)] = new KeyUsage {
                        Hits = int.Parse(values[1], CultureInfo.InvariantCulture),
                        FirstSeen = long.Parse(values[2], CultureInfo.InvariantCulture),
                        LastSeen = long.Parse(values[3], CultureInfo.InvariantCulture),
                        Score = long.Parse(values[4], CultureInfo.InvariantCulture)
                    };
                }
            }
            return snapshot;
        }
        catch (Exception) {
            return null;
        }
    }

    public readonly Dictionary<int, KeyUsage> Entries = new Dictionary<int, KeyUsage>();

    public sealed class KeyUsage {
        public int Hits;
        public long FirstSeen;
        public long LastSeen;
        public long Score;
    }
}
