/*
 * Names three horizontal alignment choices, Left, Center and Right, valued 0 to 2.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;

internal enum Alignment
{
    Left,
    Center,
    Right
}
