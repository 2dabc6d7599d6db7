// fxA is the name XbA (SceneryObject's other copy) and its records hKC and uSb give LongitudeCoordinate:
// XbA holds `fxA If = new fxA()` and returns If.MKb where SceneryObject holds `placement = new
// LongitudeCoordinate()` and returns placement.Longitude (ExtentZ); the records set mXA (RawLongitude).
// The name is joined here, not a second class.
global using fxA = global::LongitudeCoordinate;
