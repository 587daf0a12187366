/*
 * Managed wrapper holding a pointer to a native implementation; the dispose pattern calls
 * ReleaseImplementation only when disposing explicitly.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.AutoCAD.DwgIndx
{
    public partial class WorkerIndexParams : IDisposable
    {
        private unsafe WorkerIndexParamsImp* m_imp;

        public unsafe AcWorkerIndexParams* UnmanagedPointer()
        {
            // Dereferences m_imp and returns the first pointer stored there, so m_imp must point
            // to a live implementation.
            return *(AcWorkerIndexParams**)m_imp;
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
