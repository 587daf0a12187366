/*
 * Wraps a native worker messenger pointer in a small unmanaged block. The constructor allocates
 * the block and stores the pointer in it, and the release method frees only that block, never the
 * native messenger.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.AutoCAD.DwgIndx
{
    /// <summary>
    /// Native implementation of WorkerMessenger; its first field is the native messenger.
    /// </summary>
    internal unsafe struct WorkerMessengerImp
    {
        public AcWorkerMessenger* pMessenger;
    }

    public partial class WorkerMessenger
    {
        internal unsafe WorkerMessenger(AcWorkerMessenger* pMessenger)
        {
            m_pImp = (WorkerMessengerImp*)Marshal.AllocHGlobal(sizeof(WorkerMessengerImp));
            m_pImp->pMessenger = pMessenger;
        }

        private unsafe void ReleaseImplementation()
        {
            // A second release finds the field null and returns, so repeated disposal never frees
            // twice.
            if (m_pImp == null)
                return;
            Marshal.FreeHGlobal((IntPtr)m_pImp);
            m_pImp = null;
        }
    }
}
