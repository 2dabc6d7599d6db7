// AttributeSet is the name the SceneryObject2 records (ReferenceObject, ObjectGroup, TargetReference,
// PayloadRecord) give the object category enum ObjectCategory: ReferenceObject reads its Suffix from
// a packed field and names it with SceneryNames.ObjectCategoryName(Suffix), as SceneryEntry reads
// Category/AltCategory (ObjectCategory) from packed words. The name is joined here, not a second enum.
global using AttributeSet = global::ObjectCategory;
