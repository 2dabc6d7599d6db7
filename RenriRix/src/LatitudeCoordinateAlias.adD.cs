// adD is the name XbA (SceneryObject's other copy) and its records hKC and uSb give LatitudeCoordinate:
// XbA holds `adD @if = new adD()` and returns @if.MKb where SceneryObject holds `boundingBox = new
// LatitudeCoordinate()` and returns boundingBox.Latitude (ExtentY); the records set mXA (RawLatitude).
// The name is joined here, not a second class.
global using adD = global::LatitudeCoordinate;
