// Loads each world URL given on the command line and prints what the viewer's OnSceneChanged
// notification brought to .NET code by both routes: the viewer object's events
// (IContact3DEvents_Event) and the Windows Forms control (AxContact3D). The viewer is the
// stand-in from stubs/, in place of the native control.
namespace Example
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using AxContact3DLib;
    using Contact3DLib;
    using ViewerStandIn;

    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: mono Example.exe URL [URL ...]");
                return 2;
            }
            Viewer viewer = new Viewer();

            // The runtime's part when a handler is added on the viewer object: the provider named by
            // the ComEventInterface attribute, made with the viewer.
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(IContact3DEvents_Event), typeof(ComEventInterfaceAttribute));
            IContact3DEvents_Event events = (IContact3DEvents_Event)Activator.CreateInstance(attribute.EventProvider, viewer);
            Contact3DLib.IContact3DEvents_OnSceneChangedEventHandler onSceneChanged =
                url => Console.WriteLine("  IContact3DEvents_Event.OnSceneChanged: " + url);
            events.OnSceneChanged += onSceneChanged;

            using (AxContact3D control = new AxContact3D())
            {
                control.OnSceneChanged += (sender, e) => Console.WriteLine("  AxContact3D.OnSceneChanged: " + e.url);
                // What AxHost's ConnectionPointCookie does on Windows when CreateSink runs.
                Guid iid = typeof(IContact3DEvents).GUID;
                IConnectionPoint point;
                viewer.FindConnectionPoint(ref iid, out point);
                int cookie;
                point.Advise(new AxContact3DEventMulticaster(control), out cookie);

                foreach (string url in args)
                {
                    Console.WriteLine("loadURL " + url);
                    viewer.loadURL(url, "");
                }
                point.Unadvise(cookie);
            }

            // Removing the last handler, and Dispose, release the connection point with
            // Marshal.ReleaseComObject, which takes only a COM object: it refuses the stand-in's
            // after the handlers are unadvised.
            try
            {
                events.OnSceneChanged -= onSceneChanged;
            }
            catch (ArgumentException e)
            {
                Console.WriteLine("removed the handler; release refused: " + e.Message);
            }
            try
            {
                ((IDisposable)events).Dispose();
            }
            catch (ArgumentException e)
            {
                Console.WriteLine("disposed the provider; release refused: " + e.Message);
            }
            Console.WriteLine("connections left: " + viewer.Connections);
            return 0;
        }
    }
}
