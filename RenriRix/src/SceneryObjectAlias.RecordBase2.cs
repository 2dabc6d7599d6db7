// RecordBase2 is the name the second copy of the scenery record classes (PointRecord, GuidRecord,
// SlotTable, SceneryHeader, ...) gives the scenery record base SceneryObject: the same Parent,
// Children and SceneryObjectType, the record's index in the file (base.index, Offset there) and the
// virtual Load(byte[]) (ReadFields there). The name is joined here, not a second class.
global using RecordBase2 = global::SceneryObject;
