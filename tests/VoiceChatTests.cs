namespace Contact3DLib.Tests
{
    using System;
    using System.Runtime.InteropServices;
    using NUnit.Framework;

    public class VoiceChatTests
    {
        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);
        private delegate int CountMethod(IntPtr self);
        private delegate int GetMethod(IntPtr self, IntPtr value);

        // The viewer's voice-chat object as the native side lays it out: a pointer to a vtable of
        // IUnknown's 3 slots, IDispatch's 4, then IbxxVoiceChat's members in order. Only what the
        // test reads is filled: the AutoRecordVolume getter (slot 21) fails with E_FAIL, the
        // RecordVolume getter (slot 33) writes 70. The delegates and memory stay for the process,
        // since the runtime's wrapper calls Release whenever it is collected.
        private static readonly QueryInterfaceMethod QueryInterface =
            (IntPtr self, ref Guid iid, out IntPtr result) => { result = self; return 0; };
        private static readonly CountMethod AddRefOrRelease = self => 1;
        private static readonly GetMethod FailingGet = (self, value) => unchecked((int)0x80004005);
        private static readonly GetMethod RecordVolumeGet = (self, value) => { Marshal.WriteInt32(value, 70); return 0; };

        private static IbxxVoiceChat MakeVoiceChat()
        {
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * 36);
            for (int slot = 0; slot < 36; slot++)
            {
                Marshal.WriteIntPtr(vtable, slot * IntPtr.Size, IntPtr.Zero);
            }
            Marshal.WriteIntPtr(vtable, 0, Marshal.GetFunctionPointerForDelegate(QueryInterface));
            Marshal.WriteIntPtr(vtable, IntPtr.Size, Marshal.GetFunctionPointerForDelegate(AddRefOrRelease));
            Marshal.WriteIntPtr(vtable, 2 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(AddRefOrRelease));
            Marshal.WriteIntPtr(vtable, 21 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(FailingGet));
            Marshal.WriteIntPtr(vtable, 33 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(RecordVolumeGet));
            IntPtr native = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(native, vtable);
            return (IbxxVoiceChat)Marshal.GetObjectForIUnknown(native);
        }

        // The failed read comes first: read as the status code, it would hand back a value and
        // the successful read would never be reached.
        [Test]
        public void AFailedPropertyReadThrowsAndASuccessfulOneGivesTheValue()
        {
            IbxxVoiceChat chat = MakeVoiceChat();

            var failure = Assert.Throws<COMException>(() => { bool unused = chat.AutoRecordVolume; });

            Assert.That(failure.ErrorCode, Is.EqualTo(unchecked((int)0x80004005)));
            Assert.That(chat.RecordVolume, Is.EqualTo(70));
        }
    }
}
