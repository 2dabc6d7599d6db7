/// <summary>
/// Names six flight model kinds, numbered 0 through 5.
/// </summary>
internal enum FlightModelKind : int {
    Model0 = 0,
    Model1 = 1,
    Model2 = 2,
    Model3 = 3,
    Model4 = 4,
    Model5 = 5
};
