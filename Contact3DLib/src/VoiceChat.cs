/*
 * Declares the managed COM view of a native voice-chat component. IbxxVoiceChat is the dual
 * interface a caller drives for setting up audio, accepting or connecting, talking, sending text
 * and tuning settings. IbxxVoiceChatInternal adds a lower-level Init that takes device GUIDs and a
 * wire-form window handle. The structs and enums define the data those calls exchange. No member
 * sets PreserveSig, so a failing HRESULT surfaces as an exception, and StartTalk is the only
 * method that also returns a status, as pelvarenVCCodes.
 */
namespace Contact3DLib {
    
    
    /// <summary>
    /// IbxxVoiceChat Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("0E68187C-74F2-4E86-806C-1907938F43F8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IbxxVoiceChat {
        
        /// <summary>
        /// DispIds start at 1610743808, which is 0x60020000, and rise by one per method. Because
        /// the interface is dual, early-bound calls also go through vtable slots that follow
        /// declaration order after IDispatch's seven. Reordering or inserting members here would
        /// send calls to the wrong native method. The callback object is marshalled as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetNotifications([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IbxxVCNotifications pCallBacks);
        
        /// <summary>
        /// hWnd is declared as a 32-bit int, so a window handle passed here must fit in 32 bits;
        /// flags takes a combination of pelvarenVCFlags values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitAudio(
                    int flags, 
                    int hWnd);
        
        /// <summary>
        /// All four arguments are in-only. The three strings cross as BSTRs: the runtime makes a
        /// BSTR copy for the call and frees it afterwards, and a null string arrives on the native
        /// side as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Accept(
                    [System.Runtime.InteropServices.In()] int Port, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string GuidCoDec, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string LocalNickname);
        
        /// <summary>
        /// Password lacks [In], but a by-value string is marshalled in one direction only anyway,
        /// so it behaves like Host and LocalNickname. Port is a plain 32-bit int, as in Accept.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Connect(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Host, 
                    int Port, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string LocalNickname);
        
        /// <summary>
        /// The result crosses as a 4-byte integer and is read as pelvarenVCCodes, so 0 is
        /// pelvarenVC_Ok and 13 reads as pelvarenVC_WrongPassword. A value outside 0 to 17 still
        /// converts without error but has no named member. A failing HRESULT throws before any code
        /// is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        pelvarenVCCodes StartTalk();
        
        /// <summary>
        /// Like the other void methods, StopTalk reports problems only through its HRESULT, which
        /// the runtime turns into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopTalk();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutoTalk();
        
        /// <summary>
        /// Takes a 4-byte float, unlike the int PlaybackVolume property further down. The shown
        /// code neither ties the two together nor fixes a range for either.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPlaybackVolume(float volume);
        
        /// <summary>
        /// The owner window is passed as a 32-bit int, as in InitAudio, so an IntPtr handle must be
        /// narrowed before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RunVoiceTestWizard(int hwndOwner);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Disconnect();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Term();
        
        /// <summary>
        /// Returns the count as a plain int with no status code, so a failure shows up only as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNumAvailableCompressionTypes();
        
        /// <summary>
        /// Each out string is a BSTR allocated by the native side. The marshaller converts it to a
        /// managed string and frees the BSTR, so the caller has nothing to release. pguidCoDec
        /// comes back as text, the same string form Accept takes for GuidCoDec.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCompressionTypeInfo(
                    int Idx, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pName, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pDescription, 
                    out int pMaxBitsPerSec, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pguidCoDec);
        
        /// <summary>
        /// Calls through this interface bind by vtable slot, so the lowercase name has no effect on
        /// which native method runs. The text goes out as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void sendText([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// Getters and setters both go through the HRESULT, so a failed get throws the way a failed
        /// set does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        bool AutoRecordVolume {
            // Both accessors carry the same DispId, but on a dual interface get and set still
            // occupy separate vtable slots. That is why the next property's id jumps by two, to
            // 1610743824.
            [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// With no MarshalAs, a bool on a COM interface crosses as a 2-byte VARIANT_BOOL, where
        /// true is -1 and false is 0. The same holds for Playback, Record, PlaybackGlobal and
        /// AutoVoice.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        bool EchoSuppression {
            [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        bool Playback {
            [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        bool Record {
            [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        bool PlaybackGlobal {
            [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        bool AutoVoice {
            [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The int properties accept any 32-bit value on this side. No range is checked here, so
        /// any limits come from the native object, reported through its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        int RecordVolume {
            [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        int PlaybackVolume {
            [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        int RecordThreshold {
            [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        int BufferQuality {
            [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is the last member, at 1610743842. A member added after it would take the next
        /// slot, while one inserted earlier would shift every later slot and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        int BufferAggressiveness {
            [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// IbxxVCNotifications Interface: the callbacks IbxxVoiceChat.SetNotifications hands to the
    /// native side.
    /// </summary>
    public interface IbxxVCNotifications {
    }
    
    /// <summary>
    /// IbxxVoiceChatInternal Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("3B85C894-D7BC-4FA9-840D-3024D5452EAD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IbxxVoiceChatInternal {
        
        /// <summary>
        /// Reuses 1610743808 because each interface numbers its own members from the same start.
        /// hWnd goes by ref as a pointer to an 8-byte RemotableHandle. Both GUIDs pass as pointers
        /// to their 16-byte values and are marked in-only. pPlaybackDevice crosses as an IUnknown
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("Contact3DLib.wireHWND")] ref RemotableHandle hWnd, 
                    [System.Runtime.InteropServices.InAttribute()] ref System.Guid pguidPlaybackDevice, 
                    [System.Runtime.InteropServices.InAttribute()] ref System.Guid pguidCaptureDevice, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pPlaybackDevice);
    }
    
    /// <summary>
    /// Sequential layout with Pack=4 places fContext in bytes 0 to 3 and the union u in bytes 4 to
    /// 7, so the struct is 8 bytes. Changing field order or packing would change what the native
    /// side reads through Init.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct RemotableHandle {
        
        public int fContext;
        
        /// <summary>
        /// Both members of u share its 4 bytes, so writing either one overwrites the other.
        /// </summary>
        public __MIDL_IWinTypes_0009 u;
    }
    
    /// <summary>
    /// Values are distinct powers of two, so they can be ORed; for example, RF_ON_DVD | RF_ON_DISK
    /// is 6. Without a Flags attribute, ToString on such a combination prints the number.
    /// </summary>
    public enum RequestFileFlags {
        
        RF_OK = 1,
        
        RF_ON_DVD = 2,
        
        RF_ON_DISK = 4,
    }
    
    /// <summary>
    /// Explicit layout puts hInproc and hRemote both at offset 0, so the struct is 4 bytes and acts
    /// as a C union.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0009 {
        
        [System.Runtime.InteropServices.FieldOffset(0)]
        public int hInproc;
        
        [System.Runtime.InteropServices.FieldOffset(0)]
        public int hRemote;
    }
    
    /// <summary>
    /// Numbered 0 to 17 with no gaps, and 0 is the only success value. Among the shown methods,
    /// only StartTalk returns this type.
    /// </summary>
    public enum pelvarenVCCodes {
        
        pelvarenVC_Ok = 0,
        
        pelvarenVC_Failed = 1,
        
        pelvarenVC_NotInitialized = 2,
        
        pelvarenVC_LibraryNotAvailable = 3,
        
        pelvarenVC_Unused = 4,
        
        pelvarenVC_AlreadyInitialized = 5,
        
        pelvarenVC_ConnectionRejected = 6,
        
        pelvarenVC_InvalidHostNameOrPort = 7,
        
        pelvarenVC_NotReachable = 8,
        
        pelvarenVC_CoDecNotSupported = 9,
        
        pelvarenVC_bsContactVRMLConflict = 10,
        
        pelvarenVC_NoAudio = 11,
        
        pelvarenVC_NotPELVARENVoiceChatServer = 12,
        
        pelvarenVC_WrongPassword = 13,
        
        pelvarenVC_SessionFull = 14,
        
        pelvarenVC_InvalidLocalAddress = 15,
        
        pelvarenVC_PeerHasLeftSession = 16,
        
        pelvarenVC_SessionLost = 17,
    }
    
    /// <summary>
    /// Powers of two from 1 to 16, combined with OR into InitAudio's int flags argument. For
    /// example, ListenOnly | Peer2Peer gives 17, and all five together give 31. Since InitAudio
    /// takes an int, the combined value must be cast before the call.
    /// </summary>
    public enum pelvarenVCFlags {
        
        pelvarenVC_ListenOnly = 1,
        
        pelvarenVC_Spatialize = 2,
        
        pelvarenVC_MayRunTestWizard = 4,
        
        pelvarenVC_TradeForQuality = 8,
        
        pelvarenVC_Peer2Peer = 16,
    }
}
