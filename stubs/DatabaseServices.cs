// Stand-in for the CAD host program's database types (not the real host): only what the plug-in calls.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public sealed class Database
    {
    }

    public class DBObject : RXObject
    {
        public DBObject(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
