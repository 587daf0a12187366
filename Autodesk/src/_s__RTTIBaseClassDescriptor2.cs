/*
 * Defines a value type whose memory layout is fixed at 36 bytes.
 */
using System.Runtime.InteropServices;

# nullable disable

[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct _s__RTTIBaseClassDescriptor2
{
    /// <summary>
    /// The only declared field fills the first four bytes, and Size pads the remaining 32.
    /// </summary>
    private int gtc;
}
