/*
 * Tests the managed DwgIndx wrappers against zero-filled native structs in unmanaged memory. The
 * property tests check that setting Value stores the same object and the matching type code on the
 * native property, leaves unsupported types unstored and throws on null. The extract-PE lookup is
 * checked with the preferred class, the fallback class and neither. The worker wrappers must hand
 * back the exact pointer they wrap, survive double disposal and keep their output path only until
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.DwgIndx;
using Xunit;

public unsafe class NativeWrapperTests
{
    /// <summary>
    /// Zero-fills the block because AllocHGlobal does not clear memory, and the tests read native
    /// fields that nothing else sets.
    /// </summary>
    static T* Native<T>() where T : unmanaged
    {
        T* p = (T*)Marshal.AllocHGlobal(sizeof(T));
        *p = default;
        return p;
    }

    /// <summary>
    /// Pairs each value with the type code it must produce. Signed and unsigned integers of one
    /// width share a code, and so do double and float.
    /// </summary>
    public static IEnumerable<object[]> PropertyValues() => new[]
    {
        new object[] { "text", IndexObjectPropertyType.kString },
        new object[] { 1, IndexObjectPropertyType.kInt32 },
        new object[] { 1u, IndexObjectPropertyType.kInt32 },
        new object[] { 1L, IndexObjectPropertyType.kInt64 },
        new object[] { 1UL, IndexObjectPropertyType.kInt64 },
        new object[] { true, IndexObjectPropertyType.kBool },
        new object[] { 1.5, IndexObjectPropertyType.kFloat },
        new object[] { 1.5f, IndexObjectPropertyType.kFloat },
        new object[] { new DateTime(2020, 1, 2), IndexObjectPropertyType.kDate },
        new object[] { new Bitmap(1, 1), IndexObjectPropertyType.kImage },
        new object[] { new IndexTable((IntPtr)Native<AcDbIndexTable>(), false), IndexObjectPropertyType.kTable },
    };

    [Theory]
    [MemberData(nameof(PropertyValues))]
    public void PropertyValueReachesNativeObjectWithItsType(object value, IndexObjectPropertyType type)
    {
        AcDbIndexObjectProperty* native = Native<AcDbIndexObjectProperty>();

        new IndexObjectProperty((IntPtr)native, false).Value = value;

        Assert.Equal((int)type, native->Type);
        // Assert.Same proves that the object itself reaches the native side, not a converted copy.
        Assert.Same(value, native->Value);
    }

    [Fact]
    public void PropertyValueOfOtherTypeIsIgnoredAndNullThrows()
    {
        AcDbIndexObjectProperty* native = Native<AcDbIndexObjectProperty>();
        IndexObjectProperty property = new IndexObjectProperty((IntPtr)native, false);

        // A short has no entry among the supported types, so the native Value keeps its zeroed
        // default, null.
        property.Value = (short)1;

        Assert.Null(native->Value);
        Assert.Throws<NullReferenceException>(() => property.Value = null);
    }

    [Fact]
    public void ExtractPEIsFoundUnderExtractClassThenFallback()
    {
        AcDbIndexExtractPE* pe = Native<AcDbIndexExtractPE>();
        AcDbIndexExtractPE* fallback = Native<AcDbIndexExtractPE>();
        AcRxObject* both = Native<AcRxObject>();
        AcRxObject* fallbackOnly = Native<AcRxObject>();
        AcRxObject* neither = Native<AcRxObject>();
        NativeMethods.AddX(both, NativeMethods.GetExtractPEClass(), pe);
        NativeMethods.AddX(both, NativeMethods.GetFallbackExtractPEClass(), fallback);
        NativeMethods.AddX(fallbackOnly, NativeMethods.GetFallbackExtractPEClass(), fallback);

        // A null object gives null rather than throwing.
        Assert.Null(IndexExtractPE.GetExtractPE(null));
        // When both classes are registered, the object added under the extract class wins over the
        // fallback.
        Assert.Equal((IntPtr)pe, IndexExtractPE.GetExtractPE(new DBObject((IntPtr)both, false)).UnmanagedObject);
        Assert.Equal((IntPtr)fallback, IndexExtractPE.GetExtractPE(new DBObject((IntPtr)fallbackOnly, false)).UnmanagedObject);
        Assert.Null(IndexExtractPE.GetExtractPE(new DBObject((IntPtr)neither, false)));
    }

    [Fact]
    public void WorkerWrappersGiveBackTheirNativeObject()
    {
        AcWorkerIndexParams* indexParams = Native<AcWorkerIndexParams>();
        AcWorkerMessenger* messengerObject = Native<AcWorkerMessenger>();
        WorkerIndexParams wrapper = new WorkerIndexParams(indexParams);
        WorkerMessenger messenger = new WorkerMessenger(messengerObject);

        // These are pointer comparisons, so a wrapper holding a copy of the native struct would
        // fail them.
        Assert.True(wrapper.UnmanagedPointer() == indexParams);
        Assert.True(messenger.UnmanagedPointer() == messengerObject);

        // Each wrapper is disposed twice, and the second call must not throw.
        wrapper.Dispose();
        wrapper.Dispose();
        messenger.Dispose();
        messenger.Dispose();
    }

    [Fact]
    public void WorkerParamsKeepsOutputFolderUntilDisposed()
    {
        WorkerParams @params = new WorkerParams("/out");

        Assert.Equal("/out", @params.OutputFolderPath);

        @params.Dispose();
        @params.Dispose();
        // After disposal the implementation pointer is null, so reading the path throws.
        Assert.Throws<NullReferenceException>(() => @params.OutputFolderPath);
    }
}
