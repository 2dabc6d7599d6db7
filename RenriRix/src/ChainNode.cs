/*
 * Node of a singly linked chain: a long Offset and the following node.
 */
using System.Xml.Serialization;

class ChainNode
{
		internal long Offset;
		internal ChainNode Next;
}
