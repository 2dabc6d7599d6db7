/*
 * Holds serializable session details: names, text notes and three timestamps. The constructor
 * given true sets SessionName, Location and Remarks to empty strings and reads the current local
 * time separately for each timestamp, so the two may differ slightly. Owner, Comment and Reference
 * stay null on both paths.
 */
using System;
using AqlaSerializer;

[SerializableType]
class SessionInfo {

    public SessionInfo(bool b = false) {
        if (b) {
            SessionName = String.Empty;
            Location = String.Empty;
            CreatedAt = DateTime.Now;
            UpdatedAt = DateTime.Now;
            Remarks = String.Empty;
            ExpiresAt = DateTime.MinValue;
        }
    }

    #region serialize
    [SerializableMember(1)]
    public String SessionName { set; get; }

    [SerializableMember(2)]
    public String Location { set; get; }

    [SerializableMember(6)]
    public String Owner { set; get; }

    [SerializableMember(7)]
    public String Comment { set; get; }

    [SerializableMember(11)]
    public DateTime CreatedAt { set; get; }

    [SerializableMember(12)]
    public DateTime UpdatedAt { set; get; }

    [SerializableMember(21)]
    public String Remarks { set; get; }


    [SerializableMember(22)]
    public DateTime ExpiresAt { set; get; }

    [SerializableMember(31)]
    public String Reference { set; get; }


    #endregion

}
