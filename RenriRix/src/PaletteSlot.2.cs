/*
 * Lists fifteen palette slot identifiers, Slot0 through Slot14, valued 0 to 14.
 */
using System.Xml.Serialization;

internal enum PaletteSlot
{
    Slot0,
    Slot1,
    Slot2,
    Slot3,
    Slot4,
    Slot5,
    Slot6,
    Slot7,
    Slot8,
    Slot9,
    Slot10,
    Slot11,
    Slot12,
    Slot13,
    Slot14
}
