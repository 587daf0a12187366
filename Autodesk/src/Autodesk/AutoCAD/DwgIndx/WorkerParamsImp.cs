/*
 * Holds the worker's output folder path as a wide string copied into unmanaged memory. The
 * constructor creates both blocks, the getter reads the copy back, and the release method frees
 * both.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.AutoCAD.DwgIndx
{
    /// <summary>
    /// Native implementation of WorkerParams: the output folder path as a native wide string.
    /// </summary>
    internal struct WorkerParamsImp
    {
        public IntPtr outputFolderPath;
    }

    public partial class WorkerParams
    {
        public unsafe WorkerParams(string outputFolderPath)
        {
            m_imp = (WorkerParamsImp*)Marshal.AllocHGlobal(sizeof(WorkerParamsImp));
            // For a null path, StringToHGlobalUni stores IntPtr.Zero, and the getter then reads
            // back null.
            m_imp->outputFolderPath = Marshal.StringToHGlobalUni(outputFolderPath);
        }

        public unsafe string OutputFolderPath
        {
            get { return Marshal.PtrToStringUni(m_imp->outputFolderPath); }
        }

        private unsafe void ReleaseImplementation()
        {
            if (m_imp == null)
                return;
            // The string block must be freed first, because its pointer lives inside the block
            // freed on the next line.
            Marshal.FreeHGlobal(m_imp->outputFolderPath);
            Marshal.FreeHGlobal((IntPtr)m_imp);
            m_imp = null;
        }
    }
}
