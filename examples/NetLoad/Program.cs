// Does the CAD host's part for a plug-in: loads its assembly, creates each public class that
// implements IExtensionApplication, calls Initialize, then Terminate as the host does on closing.
using System;
using System.Reflection;
using Autodesk.AutoCAD.Runtime;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: NetLoad.exe <plug-in assembly path>");
            return 2;
        }
        Assembly assembly = Assembly.LoadFrom(args[0]);
        Console.WriteLine("Loaded " + assembly.GetName().Name);
        foreach (Type type in assembly.GetExportedTypes())
        {
            if (type.IsAbstract || !typeof(IExtensionApplication).IsAssignableFrom(type))
                continue;
            IExtensionApplication app = (IExtensionApplication)Activator.CreateInstance(type);
            Console.WriteLine("Created " + type.FullName);
            app.Initialize();
            Console.WriteLine("Initialized " + type.FullName);
            app.Terminate();
            Console.WriteLine("Terminated " + type.FullName);
        }
        return 0;
    }
}
