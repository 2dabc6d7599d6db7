// jc is the name a fourth copy of the scenery record classes (Bkc, NtB, pXA, eBb, H8D) gives the
// scenery record base SceneryObject: the same (data, offset, parent) constructors setting the parent
// (ejt there), the record's index (Xu) and its SceneryObjectType (Vd), then the load (Wd). The name
// is joined here, not a second class.
global using jc = global::SceneryObject;
