/*
 * Partial extension-application class with two static flags, both starting false, and an empty
 * public constructor.
 */
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.DwgIndx
{
    public partial class App : ExtensionApplication_App, IExtensionApplication
    {
        static bool s_coInitialized = false;
        static bool s_eTransmitEngineInit = false;

        public App()
        {
        }
    }
}
