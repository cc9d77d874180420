/*
 * Tests that notifications given to an AxContact3DEventMulticaster reach the control's events with
 * the control as sender and the arguments in the event object. They also test that notifications
 * are dropped when no handler is attached. Each test gets a new control and multicaster, and
 * TearDown disposes the control.
 */
namespace AxContact3DLib.Tests
{
    using System;
    using NUnit.Framework;

    public class AxContact3DTests
    {
        private AxContact3D control;
        private AxContact3DEventMulticaster multicaster;

        // CreateSink makes the multicaster with the control; Mono's AxHost activates nothing, so
        // the test starts at the viewer's side of that connection.
        [SetUp]
        public void MakeControl()
        {
            control = new AxContact3D();
            multicaster = new AxContact3DEventMulticaster(control);
        }

        [TearDown]
        public void DisposeControl()
        {
            control.Dispose();
        }

        [Test]
        public void ANotificationReachesTheControlsHandler()
        {
            object sender = null;
            IContact3DEvents_OnAvatarMoveEvent move = null;
            // The handlers store what they receive in locals, so the assertions can check it after
            // both calls return.
            control.OnAvatarMove += (s, e) => { sender = s; move = e; };
            var readyFrom = new object[1];
            control.ReadyStateChange += (s, e) => readyFrom[0] = s;

            multicaster.OnAvatarMove("nick", 1, 2, 3, 4, 5, 6, 7);
            multicaster.ReadyStateChange();

            Assert.That(sender, Is.SameAs(control));
            Assert.That(new object[] { move.nickname, move.x, move.y, move.z, move.a, move.b, move.c, move.d },
                Is.EqualTo(new object[] { "nick", 1f, 2f, 3f, 4f, 5f, 6f, 7f }));
            Assert.That(readyFrom[0], Is.SameAs(control));
        }

        [Test]
        public void ANotificationWithNoHandlerDoesNothing()
        {
            Assert.DoesNotThrow(() => multicaster.OnSceneChanged("http://localhost/world.wrl"));
            // ReadyStateChange is checked separately because it uses the plain EventHandler type
            // rather than a handler taking an event object.
            Assert.DoesNotThrow(() => multicaster.ReadyStateChange());
        }
    }
}
