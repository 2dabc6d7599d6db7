using System.Runtime.InteropServices;

/// <summary>
/// Open-instance call of SafeBuffer.ReleasePointer.
/// </summary>
internal delegate void ReleasePointerHandler(SafeBuffer buffer);
