using System;
using System.Windows.Forms;

internal enum FieldKind : int {
	Id = 0,
	Name = 1,
	Type = 2,
	Size = 3,
	Offset = 4,
	Count = 5,
	FlagsField = 6,
	StatusField = 7,
	Version = 8,
	Checksum = 9,
	Label = 10,
	Value = 11,
	Parent = 12,
	Child = 13,
	Sibling = 14,
}
