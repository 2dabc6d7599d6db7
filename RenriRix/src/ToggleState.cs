/*
 * Two-state switch value: Off is 0 and On is 1.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;

internal enum ToggleState
{
    Off,
    On
}
