// enc is the name the LanreTec copy of the scenery record classes (YvA, hhB, zrB) gives the scenery
// record base SceneryObject: the same (data, offset, parent) constructors setting the parent (Qv
// there), the record's index (fC) and its SceneryObjectType (vq), then the load (qd). The name is
// joined here, not a second class.
global using enc = global::SceneryObject;
