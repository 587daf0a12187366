/*
 * Reserves 48 opaque bytes so a native value fits in managed memory.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
namespace AcExportLayoutEx;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48, CharSet = CharSet.Ansi)]
internal struct AcDbExtents
{
  /// <summary>
  /// Only sets 8-byte alignment; Size supplies the rest.
  /// </summary>
  private long alignment;
}
