/*
 * Holds a row and column pair serialized as members 1 and 2, and the parameterless constructor
 * leaves both at zero.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class GridCell
{
  [SerializableMember(1, ValueFormat.NotSpecified)]
  public int Row { get; set; }

  [SerializableMember(2, ValueFormat.NotSpecified)]
  public int Column { get; set; }

  public GridCell()
  {
  }

  public GridCell(int row, int column)
  {
    this.Row = row;
    this.Column = column;
  }
}
