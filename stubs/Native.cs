// Stand-in for the CAD host program's native objects (not the real host): opaque layouts and the
// protocol-extension lookup that the plug-in's wrappers call.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public struct AcRxObject { }
public struct AcRxClass { }
public struct AcDbObject { }
public struct AcDbIndexPropertyProperties { }
public struct AcDbIndexExtractPE { }
public struct AcDbIndexColumn { }
public struct AcDbIndexTable { }
public struct AcWorkerIndexParams { }
public struct AcWorkerMessenger { }

/// <summary>
/// Keeps the property type and a handle to the value that it was last given.
/// </summary>
public struct AcDbIndexObjectProperty
{
    private int m_type;
    private IntPtr m_value;

    public int Type => m_type;
    public object Value => m_value == IntPtr.Zero ? null : GCHandle.FromIntPtr(m_value).Target;

    public void setValue(int type, object value)
    {
        if (m_value != IntPtr.Zero)
            GCHandle.FromIntPtr(m_value).Free();
        m_type = type;
        m_value = GCHandle.ToIntPtr(GCHandle.Alloc(value));
    }
}

public static unsafe class NativeMethods
{
    private static readonly IntPtr s_extractPEClass = Marshal.AllocHGlobal(1);
    private static readonly IntPtr s_fallbackExtractPEClass = Marshal.AllocHGlobal(1);
    private static readonly Dictionary<(IntPtr, IntPtr), IntPtr> s_extensions = new Dictionary<(IntPtr, IntPtr), IntPtr>();

    public static AcRxClass* GetExtractPEClass() => (AcRxClass*)s_extractPEClass;
    public static AcRxClass* GetFallbackExtractPEClass() => (AcRxClass*)s_fallbackExtractPEClass;

    /// <summary>
    /// Registers x as the extension of obj for the protocol class cls.
    /// </summary>
    public static void AddX(AcRxObject* obj, AcRxClass* cls, void* x)
    {
        s_extensions[((IntPtr)obj, (IntPtr)cls)] = (IntPtr)x;
    }

    /// <summary>
    /// The extension registered for obj under cls, or null.
    /// </summary>
    public static void* QueryX(AcRxObject* obj, AcRxClass* cls)
    {
        s_extensions.TryGetValue(((IntPtr)obj, (IntPtr)cls), out IntPtr x);
        return (void*)x;
    }
}
