// eLc is the name another copy of the scenery record classes (Efd, HUD, H8D) gives the scenery record
// base SceneryObject: the same (data, offset, parent) constructors setting the parent (uZb there), the
// record's index (UcA) and its SceneryObjectType (lC), then the load (DG). The name is joined here,
// not a second class.
global using eLc = global::SceneryObject;
