/// <summary>
/// Names engine event codes in two bands, 1–8 and 101–117, plus −1 for Invalid; members are listed
/// out of numeric order, so only their values matter.
/// </summary>
internal enum EngineEvent : int {
    Invalid = -1,
    Event2 = 2,
    Event1 = 1,
    Event5 = 5,
    Event7 = 7,
    Event101 = 101,
    Event102 = 102,
    Event105 = 105,
    Event107 = 107,
    Event109 = 109,
    Event116 = 116,
    Event4 = 4,
    Event3 = 3,
    Event6 = 6,
    Event8 = 8,
    Event103 = 103,
    Event104 = 104,
    Event106 = 106,
    Event108 = 108,
    Event110 = 110,
    Event117 = 117,
    Event111 = 111,
    Event112 = 112,
    Event113 = 113,
    Event114 = 114,
    Event115 = 115
};
