// Dnc is the name the LORLERA copy of the scenery record classes (I3b, TMA, WhB, gbC, XOb, ...)
// gives the scenery record base SceneryObject: the same (data, offset, parent) constructors setting
// the parent (Vt there), the record's index (CYA) and its SceneryObjectType (Vu), then the load (Ce).
// The name is joined here, not a second class.
global using Dnc = global::SceneryObject;
