/*
 * Wraps a native messenger implementation pointer; Dispose(true) releases it through
 * ReleaseImplementation, and finalization is suppressed afterward.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.AutoCAD.DwgIndx
{
    public partial class WorkerMessenger : IDisposable
    {
        private unsafe WorkerMessengerImp* m_pImp;

        public unsafe AcWorkerMessenger* UnmanagedPointer()
        {
            // Returns the pointer held at the start of the object that m_pImp points to; a null
            // m_pImp makes this dereference null.
            return *(AcWorkerMessenger**)m_pImp;
        }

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
