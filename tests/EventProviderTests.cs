/*
 * Checks the event provider against a Viewer that counts advised sinks. The tests cover delivery
 * of a loadURL notification to a handler, one connection per handler, removal of one handler or
 * the last one, removal of handlers never added, and Dispose. Each test builds a new Viewer and
 * provider, so connection counts start at zero.
 */
namespace Contact3DLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using NUnit.Framework;
    using ViewerStandIn;

    public class EventProviderTests
    {
        private Viewer viewer;
        private IContact3DEvents_Event events;

        // The provider is made as the runtime makes it when a handler is added on the viewer
        // object: its type from the ComEventInterface attribute, the viewer as its container.
        [SetUp]
        public void MakeProvider()
        {
            viewer = new Viewer();
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(IContact3DEvents_Event), typeof(ComEventInterfaceAttribute));
            // The provider's constructor takes the viewer, which serves as its connection point
            // container.
            events = (IContact3DEvents_Event)Activator.CreateInstance(attribute.EventProvider, viewer);
        }

        [Test]
        public void AHandlerReceivesWhatTheViewerSends()
        {
            var received = new List<string>();
            events.OnSceneChanged += url => received.Add(url);

            viewer.loadURL("http://localhost/world.wrl", "");

            Assert.That(received, Is.EqualTo(new[] { "http://localhost/world.wrl" }));
        }

        [Test]
        public void TwoHandlersGetTwoConnectionsAndRemovingOneUnadvisesOnlyIts()
        {
            var received = new List<string>();
            IContact3DEvents_OnSceneChangedEventHandler first = url => received.Add("first " + url);
            IContact3DEvents_OnSceneChangedEventHandler second = url => received.Add("second " + url);
            events.OnSceneChanged += first;
            events.OnSceneChanged += second;
            // Two distinct delegates give two advised sinks, not one shared sink.
            Assert.That(viewer.Connections, Is.EqualTo(2));

            events.OnSceneChanged -= first;
            viewer.loadURL("a.wrl", "");

            Assert.That(viewer.Connections, Is.EqualTo(1));
            // Only the second handler's text appears, so the viewer no longer calls the first
            // handler's sink after its removal.
            Assert.That(received, Is.EqualTo(new[] { "second a.wrl" }));
        }

        // The last removal hands the connection point to Marshal.ReleaseComObject, which takes
        // only a COM object: the stand-in's managed point is refused with an ArgumentException
        // after its sink was unadvised.
        [Test]
        public void RemovingTheLastUnadvisesAndReleasesAndALaterAddConnectsAgain()
        {
            var received = new List<string>();
            IContact3DEvents_OnSceneChangedEventHandler handler = url => received.Add(url);
            events.OnSceneChanged += handler;

            Assert.Throws<ArgumentException>(() => events.OnSceneChanged -= handler);
            // Zero connections after the throw show that the sink was unadvised before the release
            // was attempted.
            Assert.That(viewer.Connections, Is.EqualTo(0));

            events.OnSceneChanged += handler;
            viewer.loadURL("b.wrl", "");

            // The add after the failed release connects one sink, which receives only b.wrl, the
            // notification sent after it.
            Assert.That(viewer.Connections, Is.EqualTo(1));
            Assert.That(received, Is.EqualTo(new[] { "b.wrl" }));
        }

        [Test]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            var received = new List<string>();
            // Each lambda here is a new delegate, so none of these removals matches the handler
            // added on the next line.
            events.OnSceneChanged -= url => received.Add("never added");
            events.OnSceneChanged += url => received.Add(url);

            events.OnSceneChanged -= url => received.Add("never added");
            // A removal on OnText, where nothing was ever added, leaves the OnSceneChanged
            // connection in place.
            events.OnText -= (nickname, text, flagword, groupname) => received.Add(text);
            viewer.loadURL("c.wrl", "");

            Assert.That(viewer.Connections, Is.EqualTo(1));
            Assert.That(received, Is.EqualTo(new[] { "c.wrl" }));
        }

        [Test]
        public void DisposeUnadvisesAll()
        {
            var received = new List<string>();
            ((IDisposable)events).Dispose();
            events.OnSceneChanged += url => received.Add(url);
            events.OnAvatarMove += (nickname, x, y, z, a, b, c, d) => received.Add(nickname);

            // This Dispose finds two advised sinks. It unadvises both and then throws when it
            // tries to release the point.
            Assert.Throws<ArgumentException>(() => ((IDisposable)events).Dispose());
            viewer.loadURL("d.wrl", "");

            Assert.That(viewer.Connections, Is.EqualTo(0));
            // Neither handler received d.wrl, because both sinks were unadvised before it was
            // sent.
            Assert.That(received, Is.Empty);
        }
    }
}
