// SceneryNode is the name a third copy of the scenery record classes (SceneryObjectLoader,
// VehicleObjects, SceneryBlock, ...) gives the scenery record base SceneryObject: the same
// (byte[] data, int index, parent) constructors setting the parent (M9 there), the record's index
// (skA) and its SceneryObjectType (YZ), then the virtual load. The name is joined here, not a second class.
global using SceneryNode = global::SceneryObject;
