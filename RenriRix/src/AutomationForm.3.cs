using System;
using System.Collections.Generic;

internal partial class AutomationForm : ThemedControl
{
    private sealed partial class GroupEntryFilter
    {
        internal bool MatchesKey(KeyValuePair<string, AutomationForm.CacheEntry> b)
        {
            // Ordinal string equality on the dictionary key; a null TargetKey matches only a null
            // key, which a dictionary cannot hold, so it matches nothing.
            return b.Key == TargetKey;
        }
    }

    private sealed class ExeMatchClosure
    {
        public string TargetExe;
        public Func<KeyValuePair<string, AutomationForm.EntryHolder>, bool> ExeSelector;

        internal bool MatchesExe(KeyValuePair<string, AutomationForm.EntryHolder> b)
        {
            // Dereferences Value.Entry, so a holder with a null Entry throws instead of being
            // skipped; the path comparison is case-sensitive.
            return b.Value.Entry.ExecutablePath == TargetExe;
        }
    }

    private sealed class KeyMatchPredicate
    {
        public string PredicateKey;
        public Func<KeyValuePair<string, AutomationForm.CacheEntry>, bool> KeyPredicateCache;

        internal bool MatchesKeyPredicate(KeyValuePair<string, AutomationForm.CacheEntry> b)
        {
            return b.Key == PredicateKey;
        }
    }

    private sealed class ExeMatchPredicate
    {
        public string PredicateExe;
        public Func<KeyValuePair<string, AutomationForm.EntryHolder>, bool> ExeSelectorCache;

        internal bool MatchesExePredicate(KeyValuePair<string, AutomationForm.EntryHolder> b)
        {
            return b.Value.Entry.ExecutablePath == PredicateExe;
        }
    }

    /// <summary>
    /// Values are explicit, so persisted or transmitted numbers stay stable if members are
    /// reordered.
    /// </summary>
    public enum ConnectState
    {
        Idle = 0,
        Connecting = 1,
        Connected = 2,
    }

    /// <summary>
    /// Numeric codes are fixed; adding kinds must not renumber existing ones exchanged with
    /// clients.
    /// </summary>
    public enum EntryKind
    {
        Ping = 0,
        Pong = 1,
        Login = 2,
        Logout = 3,
        Data = 4,
        Ack = 5,
        Error = 6,
        Heartbeat = 7,
        Join = 8,
        Leave = 9,
        Chat = 10,
        Whisper = 11,
        Kick = 12,
        Ban = 13,
        Reset = 14,
    }
}
