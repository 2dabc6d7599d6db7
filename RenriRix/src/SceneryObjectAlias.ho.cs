// ho is the name another copy of the scenery record classes (CcC's gNd, FSX_UK2) gives the scenery
// record base SceneryObject: the same (data, offset, parent) constructors setting the parent (YUA
// there), the record's index (ctj) and its SceneryObjectType (f3), then the load. The name is joined
// here, not a second class.
global using ho = global::SceneryObject;
