/*
 * Managed wrappers over native index objects, together with a static registry that disposes
 * registered resources on demand. Each wrapper class derives from RXObject and turns its
 * UnmanagedObject handle into a typed native pointer through GetImpObj. IndexObjectProperty.Value
 * picks a property type tag from the runtime type of the assigned value.
 * IndexExtractPE.GetExtractPE looks up an extraction extension on a database object, trying a
 * primary class and then a fallback class.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace vc.cppcli.modopts
{
    internal class ThisPointer
    {
        public ThisPointer() { }
    }
}

/// <summary>
/// Holds disposable objects in one static list shared by the whole process; Add appends to it and
/// CleanUp disposes the entries.
/// </summary>
internal class UnmanagedResources
{
    public static void Add(IDisposable p)
    {
        m_list.Add(p);
    }
    // Dispose all system resources.
    public static void CleanUp()
    {
        int i = 0;
        // The guard is needed because the loop reads index 0 before it checks the bound, so an
        // empty list would throw without it.
        if (0 < m_list.Count)
        {
            while (true)
            {
                IDisposable disposable;
                // The list is untyped, so any entry that is not IDisposable gives null here and is
                // skipped.
                disposable = m_list[i] as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
                i++;
                if (i >= m_list.Count)
                    break;
            }
        }
    }
    /// <summary>
    /// An untyped ArrayList, so Add accepts duplicates, and a duplicate is disposed once for each
    /// time it appears.
    /// </summary>
    static private System.Collections.ArrayList m_list = new System.Collections.ArrayList();
}

namespace Autodesk.AutoCAD.DwgIndx
{
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AcDbIndexPropertyProperties")]
    public class IndexPropertyProperties : RXObject
    {
        internal unsafe AcDbIndexPropertyProperties* GetImpObj()
        {
            // The handle comes from the base RXObject and is reinterpreted as the native type
            // named in the WrapperAttribute.
            System.IntPtr nativeObj = this.UnmanagedObject;
            AcDbIndexPropertyProperties* pTmpUnmanagedObj = (AcDbIndexPropertyProperties*)nativeObj.ToPointer();
            // Keeps the wrapper reachable until the pointer has been read, so the garbage
            // collector cannot finalize the wrapper and release the native object during this
            // call.
            GC.KeepAlive(this);
            return pTmpUnmanagedObj;
        }
        protected internal IndexPropertyProperties(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }

    }
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AcDbIndexObjectProperty")]
    public partial class IndexObjectProperty : RXObject
    {
        internal unsafe AcDbIndexObjectProperty* GetImpObj()
        {
            System.IntPtr nativeObj = this.UnmanagedObject;
            AcDbIndexObjectProperty* pTmpUnmanagedObj = (AcDbIndexObjectProperty*)nativeObj.ToPointer();
            GC.KeepAlive(this);
            return pTmpUnmanagedObj;
        }
        protected internal IndexObjectProperty(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
        public Object Value
        {
            set
            {
                // A null value throws NullReferenceException here. Types are compared for exact
                // equality, so a subclass of a listed type matches no branch.
                System.Type type = value.GetType();

                if(type == typeof(string))
                {
                    this.setValue(IndexObjectPropertyType.kString, value);
                }
                else if(type == typeof(int) || type == typeof(uint))
                {
                    // Both signed and unsigned 32-bit values map to kInt32; for example 5u takes
                    // this branch.
                    this.setValue(IndexObjectPropertyType.kInt32, value);
                }
                else if(type == typeof(long) || type == typeof(ulong))
                {
                    this.setValue(IndexObjectPropertyType.kInt64, value);
                }
                else if(type == typeof(bool))
                {
                    this.setValue(IndexObjectPropertyType.kBool, value);
                }
                else if(type == typeof(double) || type == typeof(float))
                {
                    // A float such as 1.5f shares the kFloat tag with double.
                    this.setValue(IndexObjectPropertyType.kFloat, value);
                }
                else if(type == typeof(System.DateTime))
                {
                    this.setValue(IndexObjectPropertyType.kDate, value);
                }
                else if(type == typeof(System.Drawing.Bitmap))
                {
                    this.setValue(IndexObjectPropertyType.kImage, value);
                }
                else if(type == typeof(IndexTable))
                {
                    // A value of any type not listed, such as a short, matches no branch and the
                    // setter does nothing.
                    this.setValue(IndexObjectPropertyType.kTable, value);
                }
            }
        }

    }
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AcDbIndexExtractPE")]
    public class IndexExtractPE : RXObject
    {
        internal unsafe AcDbIndexExtractPE* GetImpObj()
        {
            System.IntPtr nativeObj = this.UnmanagedObject;
            AcDbIndexExtractPE* pTmpUnmanagedObj = (AcDbIndexExtractPE*)nativeObj.ToPointer();
            GC.KeepAlive(this);
            return pTmpUnmanagedObj;
        }
        protected internal IndexExtractPE(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
        public static unsafe IndexExtractPE GetExtractPE(DBObject obj)
        {
            // A null object gives null instead of a wrapper.
            if((DisposableWrapper)obj == (DisposableWrapper)null)
                return null;
            AcDbIndexExtractPE* pCObj;
            AcDbObject* nativeDbObject;
            System.IntPtr nativeObj = obj.UnmanagedObject;
            nativeDbObject = (AcDbObject*)nativeObj.ToPointer();
            // Queries the native object for the primary extraction extension class; a null result
            // means the object does not provide it.
            pCObj = (AcDbIndexExtractPE*)NativeMethods.QueryX((AcRxObject*)nativeDbObject, NativeMethods.GetExtractPEClass());
            if (pCObj == null)
            {
                pCObj = (AcDbIndexExtractPE*)NativeMethods.QueryX((AcRxObject*)nativeDbObject, NativeMethods.GetFallbackExtractPEClass());
                if (pCObj == null)
                    return null;
            }
            // Wraps the found pointer with autoDelete set to false.
            return new IndexExtractPE((System.IntPtr)pCObj, false);
        }

    }
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AcDbIndexColumn")]
    public class IndexColumn : RXObject
    {
        internal unsafe AcDbIndexColumn* GetImpObj()
        {
            System.IntPtr nativeObj = this.UnmanagedObject;
            AcDbIndexColumn* pTmpUnmanagedObj = (AcDbIndexColumn*)nativeObj.ToPointer();
            GC.KeepAlive(this);
            return pTmpUnmanagedObj;
        }
        protected internal IndexColumn(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }

    }
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AcDbIndexTable")]
    public class IndexTable : RXObject
    {
        internal unsafe AcDbIndexTable* GetImpObj()
        {
            System.IntPtr nativeObj = this.UnmanagedObject;
            AcDbIndexTable* pTmpUnmanagedObj = (AcDbIndexTable*)nativeObj.ToPointer();
            GC.KeepAlive(this);
            return pTmpUnmanagedObj;
        }
        protected internal IndexTable(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }

    }

}
