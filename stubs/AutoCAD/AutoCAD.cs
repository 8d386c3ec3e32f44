// Stand-in for AutoCAD's managed API (AcMgd, AcCoreMgd, AcDbMgd): only what the ribbon plug-in calls.
// The host's command line is standard output.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName)
        {
            GlobalName = globalName;
        }

        public string GlobalName { get; }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        public static event EventHandler Idle;

        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        public static void ShowAlertDialog(string message)
        {
            Console.WriteLine(message);
        }

        // what the host does when it is idle
        public static void RaiseIdle()
        {
            Idle?.Invoke(null, EventArgs.Empty);
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager
        {
            get { return Core.Application.DocumentManager; }
        }
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; } = new Document();
    }

    public class Document
    {
        /// <summary>
        /// Writes the string at once and ignores the three flags, unlike AutoCAD, which queues it
        /// for the command line.
        /// </summary>
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            Console.WriteLine(command);
        }
    }
}

// imported by the plug-in, nothing used from them: a namespace exists only with a type in it
namespace Autodesk.AutoCAD.DatabaseServices { internal static class Namespace { } }
namespace Autodesk.AutoCAD.EditorInput { internal static class Namespace { } }
namespace Autodesk.AutoCAD.Internal { internal static class Namespace { } }
namespace Autodesk.AutoCAD.Geometry { internal static class Namespace { } }
