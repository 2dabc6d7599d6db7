// dhd is the name another copy of the scenery record classes (J7b, U8B, BSC, LjB) gives the scenery
// record base SceneryObject: the same (data, offset, parent) constructors setting the parent (ZC
// there), the record's index (BJB) and its SceneryObjectType (v5), then the load (Hf). The name is
// joined here, not a second class.
global using dhd = global::SceneryObject;
