// Stand-in for the CAD host program's runtime types (not the real host): only what the plug-in calls.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>
    /// The host calls Initialize when it loads a plug-in's class and Terminate when it closes.
    /// </summary>
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    /// <summary>
    /// Names the native type that a managed type wraps.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct)]
    public sealed class WrapperAttribute : Attribute
    {
        public WrapperAttribute(string wrappedClass)
        {
            WrappedClass = wrappedClass;
        }

        public string WrappedClass { get; }
    }

    /// <summary>
    /// A managed object over a native one; two wrappers are equal when they wrap the same native
    /// object, and null equals a wrapper over no object.
    /// </summary>
    public abstract class DisposableWrapper
    {
        protected DisposableWrapper(IntPtr unmanagedObjPtr, bool autoDelete)
        {
            UnmanagedObject = unmanagedObjPtr;
        }

        public IntPtr UnmanagedObject { get; }

        public static bool operator ==(DisposableWrapper a, DisposableWrapper b)
        {
            return (a?.UnmanagedObject ?? IntPtr.Zero) == (b?.UnmanagedObject ?? IntPtr.Zero);
        }

        public static bool operator !=(DisposableWrapper a, DisposableWrapper b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return this == obj as DisposableWrapper;
        }

        public override int GetHashCode()
        {
            return UnmanagedObject.GetHashCode();
        }
    }

    public abstract class RXObject : DisposableWrapper
    {
        protected internal RXObject(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
