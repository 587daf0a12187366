/*
 * Owns a pointer to a native parameters implementation and frees it through ReleaseImplementation
 * when Dispose is called; a call with disposing false releases nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.AutoCAD.DwgIndx
{
    public partial class WorkerParams : IDisposable
    {
        private unsafe WorkerParamsImp* m_imp;

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseImplementation();
            }
        }

        /// <summary>
        /// Disposes this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
