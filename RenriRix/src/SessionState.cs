/*
 * Holds one session's user details, two counters, a primary and a backup pair of preferences and
 * credentials, and a notification list. Every property reads or writes its backing field directly,
 * with no validation, defaults or change notification, so state is shared only through the
 * references callers assign.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

internal class SessionState
{
    private UserInfo currentUser;
    private string displayName;
    private string email;
    private int loginCount;
    private string locale;
    /// <summary>
    /// As with loginCount, no range check applies here: the setter accepts negative values, and
    /// nothing in this class increments or resets the count.
    /// </summary>
    private int retryCount;
    private Preferences primaryPreferences;
    private Credentials primaryCredentials;
    /// <summary>
    /// The backup pair is stored independently of the primary pair, and no getter falls back to it
    /// when a primary value is null.
    /// </summary>
    private Preferences backupPreferences;
    private Credentials backupCredentials;
    private System.Collections.Generic.List<Notification> notifications;
    public UserInfo CurrentUser {
        get {
            return this.currentUser;
        }
        set {
            this.currentUser = value;
        }
    }

    public string DisplayName {
        get {
            return this.displayName;
        }
        set {
            this.displayName = value;
        }
    }

    public string Email {
        get {
            return this.email;
        }
        set {
            this.email = value;
        }
    }
    public int LoginCount {
        get {
            return this.loginCount;
        }
        set {
            this.loginCount = value;
        }
    }
    public string Locale {
        get {
            return this.locale;
        }
        set {
            this.locale = value;
        }
    }
    public int RetryCount {
        get {
            return this.retryCount;
        }
        set {
            this.retryCount = value;
        }
    }

    public Preferences PrimaryPreferences {
        get {
            return this.primaryPreferences;
        }
        set {
            this.primaryPreferences = value;
        }
    }

    public Credentials PrimaryCredentials {
        get {
            return this.primaryCredentials;
        }
        set {
            this.primaryCredentials = value;
        }
    }

    public Preferences BackupPreferences {
        get {
            return this.backupPreferences;
        }
        set {
            this.backupPreferences = value;
        }
    }

    public Credentials BackupCredentials {
        get {
            return this.backupCredentials;
        }
        set {
            this.backupCredentials = value;
        }
    }

    public System.Collections.Generic.List<Notification> Notifications
    {
        get
        {
            // Returns the stored list itself rather than a copy, so adding or removing items
            // through this getter changes the session's notifications. It stays null until a list
            // is assigned.
            return this.notifications;
        }
        set
        {
            this.notifications = value;
        }
    }
}
