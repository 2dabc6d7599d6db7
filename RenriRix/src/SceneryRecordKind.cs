/// <summary>
/// Values are sparse and not all in order, and none is 0, so default(SceneryRecordKind) matches no member.
/// </summary>
internal enum SceneryRecordKind
{
    Code3 = 3,
    Code19 = 19,
    Code23 = 23,
    Code24 = 24,
    Code32 = 32,
    Code34 = 34,
    Code35 = 35,
    Code37 = 37,
    Code39 = 39,
    Code40 = 40,
    Code41 = 41,
    Code42 = 42,
    Code43 = 43,
    Code44 = 44,
    Code46 = 46,
    Code47 = 47,
    Code101 = 101,
    Code103 = 103,
    Code104 = 104,
    Code105 = 105,
    Code106 = 106,
    Code108 = 108,
    Code120 = 120,
    Code111 = 111,
    Code170 = 170
}
