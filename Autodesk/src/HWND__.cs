using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Sequential layout with Size 4 fixes the native size at four bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 0x4)]
[NativeCppClass]
internal struct HWND__
{
    private int hwn;
}
