// KAB is the name the xdkmoghxuYEq copy of the scenery record classes (AqD, LaA, NyA, rYB) gives the
// scenery record base SceneryObject: the same (data, offset, parent) constructors setting the parent
// (pHb there), the record's index (Sjb) and its SceneryObjectType (dT), then the load (LD). The name
// is joined here, not a second class.
global using KAB = global::SceneryObject;
