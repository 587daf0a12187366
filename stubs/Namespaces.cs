// Stand-in for the CAD host program (not the real host): namespaces that the plug-in imports but whose types it doesn't use.
namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public sealed class Editor
    {
    }
}

namespace Autodesk.AutoCAD.Geometry
{
    public struct Point3d
    {
    }
}
