using System.Runtime.InteropServices;

/// <summary>
/// Open-instance call of SafeBuffer.AcquirePointer.
/// </summary>
internal unsafe delegate void AcquirePointerHandler(SafeBuffer buffer, ref byte* pointer);
