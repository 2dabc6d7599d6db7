/*
 * Holds one placed rectangle as float left, top, width and height, plus a column and row index, a
 * color and the owning Layer. The constructor sets every field.
 */
using System.Drawing;

internal struct Annotation
{
	internal float Left;

	internal float Top;

	internal float Width;

	internal float Height;

	internal int Column;

	internal int Row;

	internal Color Color;

	internal Layer Owner;

	public Annotation(float left, float top, float width, float height, int column, int row, Color color, Layer owner)
	{
		Left = left;
		Top = top;
		Width = width;
		Height = height;
		Column = column;
		Row = row;
		Color = color;
		Owner = owner;
	}
}
