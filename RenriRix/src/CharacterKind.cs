/// <summary>
/// Values are explicit and listed out of order: None is -1, the ordinal names 1 to 8, the Lower
/// names 101 to 117; none is 0.
/// </summary>
internal enum CharacterKind {
    None = -1, Second = 2, First = 1, Fifth = 5, Seventh = 7, LowerE = 101, LowerF = 102, LowerI = 105, LowerK = 107, LowerM = 109, LowerT = 116, Third = 3, Fourth = 4, Sixth = 6, Eighth = 8, LowerG = 103, LowerH = 104, LowerJ = 106, LowerL = 108, LowerN = 110, LowerU = 117, LowerO = 111, LowerP = 112, LowerQ = 113, LowerR = 114, LowerS = 115
}
