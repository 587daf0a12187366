/*
 * Empty AutoCAD extension entry point; AutoCAD calls these hooks at load and unload.
 */
using Autodesk.AutoCAD.Runtime;

public class ExtensionApplication_App : IExtensionApplication
{
    public virtual void Initialize()
    {
    }

    /// <summary>
    /// Virtual so subclasses can add shutdown work.
    /// </summary>
    public virtual void Terminate()
    {
    }
}
