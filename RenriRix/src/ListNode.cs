/// <summary>
/// Doubly linked list node holding an integer value, item data and links to its neighbors.
/// </summary>
internal class ListNode
{
    public ListNode()
    {
    }

    internal int Value;

    internal ListItemData Data;

    internal ListNode Next;

    internal ListNode Previous;
}
