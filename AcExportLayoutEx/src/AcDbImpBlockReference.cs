/*
 * Reserves 328 opaque bytes so the native object can be held by value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
namespace AcExportLayoutEx;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 328, CharSet = CharSet.Ansi)]
internal struct AcDbImpBlockReference
{
  /// <summary>
  /// Only sets 8-byte alignment; the declared Size supplies the remaining bytes.
  /// </summary>
  private long alignment;
}
