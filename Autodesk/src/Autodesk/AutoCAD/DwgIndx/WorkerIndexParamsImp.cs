/*
 * Wraps a native worker index-params pointer in a small unmanaged block. The constructor allocates
 * the block and stores the pointer in it, and the release method frees only that block, never the
 * native params.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.AutoCAD.DwgIndx
{
    /// <summary>
    /// Native implementation of WorkerIndexParams; its first field is the native parameters.
    /// </summary>
    internal unsafe struct WorkerIndexParamsImp
    {
        public AcWorkerIndexParams* pParams;
    }

    public partial class WorkerIndexParams
    {
        internal unsafe WorkerIndexParams(AcWorkerIndexParams* pParams)
        {
            m_imp = (WorkerIndexParamsImp*)Marshal.AllocHGlobal(sizeof(WorkerIndexParamsImp));
            m_imp->pParams = pParams;
        }

        private unsafe void ReleaseImplementation()
        {
            // A second release finds the field null and returns, so repeated disposal never frees
            // twice.
            if (m_imp == null)
                return;
            Marshal.FreeHGlobal((IntPtr)m_imp);
            m_imp = null;
        }
    }
}
