/*
 * Declares a managed view of a COM dispatch interface so .NET code can drive a 3D scene control
 * through late-bound calls. The runtime matches each member to the COM object by its DispId and
 * converts arguments as the MarshalAs attributes direct: strings travel as BSTRs, scene nodes as
 * IUnknown or IDispatch pointers, and a few arguments as VARIANTs. There is no implementation
 * here. Casting a COM object to this interface makes the runtime build a proxy that forwards every
 * call. Outputs beyond a single result come back through ref parameters, which the control writes
 * before the call returns.
 */
namespace Contact3DLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDispatchable together with InterfaceIsIDispatch means every call goes through
    /// IDispatch::Invoke with the member's DispId. The order of members in this file therefore has
    /// no effect on binding. Changing a DispId or the Guid, however, breaks the link to the COM
    /// object.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("4B6E3011-6E45-11D0-9309-0020AFE05CC8")]
    [ComImport()]
    public interface IContact3D
    {
        
        /// <summary>
        /// -552 is the standard OLE DISPID_ABOUTBOX. Containers that look for that reserved id can
        /// invoke this member without knowing its name.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// This member and the next take no arguments and return nothing, so they can only fail by
        /// throwing a COMException from the dispatch call.
        /// </summary>
        [DispId(15)]
        void OnNextViewpoint();
        
        [DispId(16)]
        void OnPrevViewpoint();
        
        /// <summary>
        /// With BStr return marshalling, the runtime copies the returned BSTR into a managed string
        /// and frees the native buffer. A null BSTR comes back as a null string.
        /// </summary>
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getName();
        
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getVersion();
        
        /// <summary>
        /// Float results travel as 4-byte single-precision values (VT_R4) and arrive unchanged.
        /// </summary>
        [DispId(19)]
        float getCurrentSpeed();
        
        [DispId(20)]
        float getCurrentFrameRate();
        
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getWorldURL();
        
        /// <summary>
        /// IUnknown marshalling passes the COM pointer behind a runtime-callable wrapper. A plain
        /// managed object gets a COM-callable wrapper instead.
        /// </summary>
        [DispId(22)]
        void replaceWorld([MarshalAs(UnmanagedType.IUnknown)] object nodes);
        
        [DispId(23)]
        void loadURL([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string parameter);
        
        [DispId(24)]
        void setDescription([MarshalAs(UnmanagedType.BStr)] string description);
        
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object createVrmlFromString([MarshalAs(UnmanagedType.BStr)] string vrmlSyntax);
        
        /// <summary>
        /// Here the node is marshalled as IDispatch rather than IUnknown, so the object passed must
        /// expose IDispatch. The @ prefix only lets C# use the keyword as a parameter name and does
        /// not affect marshalling.
        /// </summary>
        [DispId(26)]
        void createVrmlFromURL([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.IDispatch)] object node, [MarshalAs(UnmanagedType.BStr)] string @event);
        
        /// <summary>
        /// Object results marked IUnknown arrive as runtime-callable wrappers, or as null when the
        /// native side returns a null pointer. Holding them keeps the native object referenced
        /// until the wrapper is released or collected.
        /// </summary>
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getNode([MarshalAs(UnmanagedType.BStr)] string name);
        
        /// <summary>
        /// addRoute and the following deleteRoute take the same four arguments in the same order:
        /// the source node and its outgoing event name, then the target node and its incoming event
        /// name.
        /// </summary>
        [DispId(28)]
        void addRoute([MarshalAs(UnmanagedType.IUnknown)] object fromNode, [MarshalAs(UnmanagedType.BStr)] string fromEventOut, [MarshalAs(UnmanagedType.IUnknown)] object toNode, [MarshalAs(UnmanagedType.BStr)] string toEventIn);
        
        [DispId(29)]
        void deleteRoute([MarshalAs(UnmanagedType.IUnknown)] object fromNode, [MarshalAs(UnmanagedType.BStr)] string fromEventOut, [MarshalAs(UnmanagedType.IUnknown)] object toNode, [MarshalAs(UnmanagedType.BStr)] string toEventIn);
        
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object createNode([MarshalAs(UnmanagedType.BStr)] string nodeclass);
        
        [DispId(31)]
        void addNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getWorld();
        
        [DispId(33)]
        void beginUpdate();
        
        [DispId(34)]
        void endUpdate();
        
        [DispId(35)]
        int setTimerInterval(int interval);
        
        /// <summary>
        /// Booleans in a dispatch interface cross as VARIANT_BOOL, where true is -1. The runtime
        /// maps this back to a managed bool, so callers see only true or false.
        /// </summary>
        [DispId(36)]
        bool isSceneLoaded();
        
        [DispId(37)]
        void setNodeName([MarshalAs(UnmanagedType.IUnknown)] object node, [MarshalAs(UnmanagedType.BStr)] string name);
        
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getNodeName([MarshalAs(UnmanagedType.IUnknown)] object node);
        
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getEventOut([MarshalAs(UnmanagedType.BStr)] string eventOutName);
        
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getEventIn([MarshalAs(UnmanagedType.BStr)] string eventInName);
        
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getControlPathname();
        
        [DispId(42)]
        bool saveWorld([MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [DispId(43)]
        void saveViewpoint([MarshalAs(UnmanagedType.BStr)] string viewpointName);
        
        [DispId(44)]
        bool setFullscreen(bool mode);
        
        [DispId(45)]
        bool removeNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        
        [DispId(46)]
        bool setObserver([MarshalAs(UnmanagedType.IUnknown)] object observer, int flags);
        
        [DispId(47)]
        bool loadURLfromFile([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string mimeType, [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [DispId(48)]
        void onUrlNotify([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string mimeType, [MarshalAs(UnmanagedType.BStr)] string fileName, int reason);
        
        /// <summary>
        /// The window handle is declared as a 32-bit int, so a managed IntPtr handle has to be
        /// converted, for example with ToInt32, before the call.
        /// </summary>
        [DispId(49)]
        bool setObserverWnd(int hwndHandle);
        
        [DispId(50)]
        int getUiMode();
        
        [DispId(51)]
        void setUiMode(int newMode);
        
        [DispId(52)]
        void openPreferences(int flags);
        
        [DispId(53)]
        void playSound([MarshalAs(UnmanagedType.BStr)] string soundFilename);
        
        /// <summary>
        /// lastModified and size are 32-bit ints, so no value above Int32.MaxValue (2147483647) can
        /// be passed. A larger long would need an explicit cast that wraps.
        /// </summary>
        [DispId(54)]
        bool loadURLfromFile2([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string mimeType, int lastModified, int size, [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [DispId(55)]
        void onUrlNotify2([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string mimeType, int lastModified, int size, [MarshalAs(UnmanagedType.BStr)] string fileName, int reason);
        
        [DispId(56)]
        void print([MarshalAs(UnmanagedType.BStr)] string message);
        
        [DispId(57)]
        void setViewpointByValue(float positionX, float positionY, float positionZ, float orientationX, float orientationY, float orientationZ, float orientationAngle, int mode);
        
        /// <summary>
        /// The seven ref floats are passed by reference so the control can write the position and
        /// orientation back. C# requires each to be definitely assigned before the call even though
        /// they serve as outputs. Only mode is passed by value.
        /// </summary>
        [DispId(58)]
        void getViewpointByValue(ref float positionX, ref float positionY, ref float positionZ, ref float orientationX, ref float orientationY, ref float orientationZ, ref float orientationAngle, int mode);
        
        /// <summary>
        /// The six ref floats receive the minimum corner first, then the maximum corner. Swapping
        /// the order of the variables at the call site silently swaps the corners.
        /// </summary>
        [DispId(59)]
        bool getNodeBoundingBox([MarshalAs(UnmanagedType.IUnknown)] object node, int mode, ref float xmin, ref float ymin, ref float zmin, ref float xmax, ref float ymax, ref float zmax);
        
        [DispId(60)]
        void setUrl2([MarshalAs(UnmanagedType.BStr)] string url, int lastModified, int mode);
        
        [DispId(61)]
        int getInterfaceVersion();
        
        [DispId(62)]
        void setThirdPersonView(bool mode);
        
        [DispId(63)]
        bool getThirdPersonView();
        
        /// <summary>
        /// The start and end points are passed as six separate floats, not as vectors, so callers
        /// unpack their coordinates in x, y, z order.
        /// </summary>
        [DispId(64)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object computeRayHit([MarshalAs(UnmanagedType.IUnknown)] object startNode, float startx, float starty, float startz, float endx, float endy, float endz, int mode);
        
        [DispId(65)]
        void setMyAvatarNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getMyAvatarNode();
        
        [DispId(67)]
        void setMyAvatarURL([MarshalAs(UnmanagedType.BStr)] string url);
        
        [DispId(68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMyAvatarURL();
        
        [DispId(69)]
        bool setViewpointFollow([MarshalAs(UnmanagedType.IUnknown)] object node, float refX, float refY, float refZ, int mode);
        
        [DispId(70)]
        bool setNodeEventIn([MarshalAs(UnmanagedType.BStr)] string nodeName, [MarshalAs(UnmanagedType.BStr)] string eventInName, [MarshalAs(UnmanagedType.BStr)] string value);
        
        [DispId(71)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getNodeEventOut([MarshalAs(UnmanagedType.BStr)] string nodeName, [MarshalAs(UnmanagedType.BStr)] string eventOutName);
        
        [DispId(72)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getObject(int objectId);
        
        [DispId(73)]
        void setNavigationPanel(bool mode);
        
        [DispId(74)]
        bool getNavigationPanel();
        
        [DispId(75)]
        bool setOption([MarshalAs(UnmanagedType.BStr)] string option, [MarshalAs(UnmanagedType.BStr)] string value);
        
        [DispId(76)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getOption([MarshalAs(UnmanagedType.BStr)] string option);
        
        [DispId(77)]
        int getCap(int option);
        
        [DispId(78)]
        void setUI_URL([MarshalAs(UnmanagedType.BStr)] string ui_url);
        
        [DispId(79)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object createVoiceChatObject();
        
        [DispId(80)]
        bool setNodeField([MarshalAs(UnmanagedType.BStr)] string node, [MarshalAs(UnmanagedType.BStr)] string @event, [MarshalAs(UnmanagedType.BStr)] string value);
        
        [DispId(81)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getNodeField([MarshalAs(UnmanagedType.BStr)] string node, [MarshalAs(UnmanagedType.BStr)] string @event);
        
        [DispId(82)]
        void addBrowserScriptObserver([MarshalAs(UnmanagedType.BStr)] string scriptmethod);
        
        [DispId(83)]
        void removeBrowserScriptObserver([MarshalAs(UnmanagedType.BStr)] string scriptmethod);
        
        [DispId(84)]
        bool addFieldScriptObserver([MarshalAs(UnmanagedType.BStr)] string node, [MarshalAs(UnmanagedType.BStr)] string field, [MarshalAs(UnmanagedType.BStr)] string scriptmethod);
        
        [DispId(85)]
        bool removeFieldScriptObserver([MarshalAs(UnmanagedType.BStr)] string node, [MarshalAs(UnmanagedType.BStr)] string field, [MarshalAs(UnmanagedType.BStr)] string scriptmethod);
        
        [DispId(86)]
        bool addVrmlFromString([MarshalAs(UnmanagedType.BStr)] string vrmlSyntax);
        
        /// <summary>
        /// Struct marshalling sends source as a VARIANT whose type the runtime picks from the
        /// managed value: a string becomes VT_BSTR and an int becomes VT_I4.
        /// </summary>
        [DispId(87)]
        bool load([MarshalAs(UnmanagedType.Struct)] object source);
        
        [DispId(88)]
        bool subscribe(int flags);
        
        [DispId(89)]
        bool unsubscribe(int flags);
        
        /// <summary>
        /// A null string marshals as a null BSTR, and an empty string as a zero-length BSTR. The
        /// control receives these two cases as different values.
        /// </summary>
        [DispId(90)]
        bool sendText([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string groupname, [MarshalAs(UnmanagedType.BStr)] string nickname);
        
        [DispId(91)]
        bool sendPrivateText([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string nickname);
        
        [DispId(92)]
        bool privateChat([MarshalAs(UnmanagedType.BStr)] string code, [MarshalAs(UnmanagedType.BStr)] string nickname);
        
        [DispId(93)]
        bool sendSharedEvent(int type, [MarshalAs(UnmanagedType.BStr)] string value);
        
        [DispId(94)]
        bool beamTo([MarshalAs(UnmanagedType.BStr)] string nickname);
        
        [DispId(95)]
        bool requestOpenScene([MarshalAs(UnmanagedType.BStr)] string url);
        
        [DispId(96)]
        bool request(int id, int code, [MarshalAs(UnmanagedType.BStr)] string identifier);
        
        [DispId(97)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getErrorMessage([MarshalAs(UnmanagedType.BStr)] string code);
        
        [DispId(98)]
        bool ignoreAvatar([MarshalAs(UnmanagedType.BStr)] string nickname, bool voiceOnly);
        
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAvatarType([MarshalAs(UnmanagedType.BStr)] string nickname);
        
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMyNickname();
        
        [DispId(101)]
        bool setMicrofone(bool state);
        
        [DispId(102)]
        bool isVoiceCapable([MarshalAs(UnmanagedType.BStr)] string name);
        
        [DispId(103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getInstallDir();
        
        [DispId(104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getLastError();
        
        [DispId(105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getProfile([MarshalAs(UnmanagedType.BStr)] string key);
        
        /// <summary>
        /// The @ prefix on object lets C# use the keyword as a parameter name. Calls pass the three
        /// strings by position, so the name never reaches the COM side.
        /// </summary>
        [DispId(106)]
        bool requestObjectAttribute([MarshalAs(UnmanagedType.BStr)] string @object, [MarshalAs(UnmanagedType.BStr)] string attribute);
        
        [DispId(107)]
        bool setObjectAttribute([MarshalAs(UnmanagedType.BStr)] string @object, [MarshalAs(UnmanagedType.BStr)] string attribute, [MarshalAs(UnmanagedType.BStr)] string value);
        
        [DispId(108)]
        bool speakText([MarshalAs(UnmanagedType.BStr)] string nickname, [MarshalAs(UnmanagedType.BStr)] string text);
        
        [DispId(109)]
        bool groupChat([MarshalAs(UnmanagedType.BStr)] string code, [MarshalAs(UnmanagedType.BStr)] string name);
        
        [DispId(110)]
        bool saveWorld2([MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.IUnknown)] object startNode, [MarshalAs(UnmanagedType.BStr)] string options);
        
        /// <summary>
        /// Both ints are filled by reference. Like the other ref outputs, they must be assigned
        /// before the call.
        /// </summary>
        [DispId(111)]
        void getLicenseCookie(ref int keyA, ref int keyB);
        
        [DispId(112)]
        int setLicenseCode(int Idx, int licData);
        
        /// <summary>
        /// Width and height are shorts, so sizes above 32767 do not fit. In unchecked code, casting
        /// 40000 to short gives 40000 - 65536 = -25536.
        /// </summary>
        [DispId(113)]
        bool renderToBitmap([MarshalAs(UnmanagedType.BStr)] string fileName, short width, short height, [MarshalAs(UnmanagedType.BStr)] string options);
        
        [DispId(114)]
        bool saveBackBufferToBitmap([MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// The frame rate and duration travel as doubles (VT_R8). The three strings are independent
        /// BSTR arguments, each of which may be null.
        /// </summary>
        [DispId(115)]
        bool renderToVideo([MarshalAs(UnmanagedType.BStr)] string fileName, short width, short height, double framesPerSecond, double duration, [MarshalAs(UnmanagedType.BStr)] string triggerName, [MarshalAs(UnmanagedType.BStr)] string options, [MarshalAs(UnmanagedType.BStr)] string fileNamePictures);
        
        /// <summary>
        /// createVrml accepts the same VARIANT-marshalled source as load but returns an IUnknown
        /// wrapper instead of a bool.
        /// </summary>
        [DispId(116)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object createVrml([MarshalAs(UnmanagedType.Struct)] object source);
        
        [DispId(117)]
        bool generateVideoFromImageSequence([MarshalAs(UnmanagedType.BStr)] string imageFileName, [MarshalAs(UnmanagedType.BStr)] string videoFileName, double framesPerSecond, [MarshalAs(UnmanagedType.BStr)] string options);
        
        [DispId(118)]
        bool saveWorldEncrypted([MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// ComAliasName only records the type-library alias stdole.OLE_HANDLE. The device context
        /// still marshals as a 32-bit int, so an IntPtr handle needs conversion first, and the
        /// sizes are limited to shorts as in renderToBitmap.
        /// </summary>
        [DispId(119)]
        bool renderToDC([ComAliasName("stdole.OLE_HANDLE")] int dc, short width, short height, [MarshalAs(UnmanagedType.BStr)] string options);
        
        [DispId(120)]
        bool setViewpointByNode([MarshalAs(UnmanagedType.IUnknown)] object targetNode, float fieldOfViewY, float rotationX, float rotationY, float rotationZ, float zoomFactor, bool animate, float animationDuration);
        
        [DispId(121)]
        bool modifyViewpoint([MarshalAs(UnmanagedType.BStr)] string operation, float parameterX, float parameterY, float parameterZ);
        
        [DispId(122)]
        bool setGeoViewpointByString([MarshalAs(UnmanagedType.BStr)] string values);
        
        [DispId(123)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getGeoViewpointAsString([MarshalAs(UnmanagedType.BStr)] string whatToGet);
        
        /// <summary>
        /// The seven doubles are positional inputs whose meaning is selected by the params string.
        /// The next member returns seven values in the same positions through ref.
        /// </summary>
        [DispId(124)]
        bool setGeoViewpointByValue([MarshalAs(UnmanagedType.BStr)] string @params, double parm1, double param2, double param3, double param4, double param5, double param6, double param7);
        
        /// <summary>
        /// The seven outputs mirror the inputs of setGeoViewpointByValue one for one. Each ref
        /// double must be initialised before the call.
        /// </summary>
        [DispId(125)]
        bool getGeoViewpointByValue([MarshalAs(UnmanagedType.BStr)] string @params, ref double pParam1, ref double pParam2, ref double pParam3, ref double pParam4, ref double pParam5, ref double pParam6, ref double pParam7);
        
        [DispId(126)]
        bool addSceneNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        
        /// <summary>
        /// deep is sent as VARIANT_BOOL, and the copy comes back as a new IUnknown wrapper separate
        /// from the node passed in.
        /// </summary>
        [DispId(127)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object copySceneNode([MarshalAs(UnmanagedType.IUnknown)] object node, bool deep);
        
        [DispId(128)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object createSceneNode([MarshalAs(UnmanagedType.BStr)] string nodeclass);
        
        [DispId(129)]
        bool removeSceneNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        
        [DispId(130)]
        void setCollaborateCredentials([MarshalAs(UnmanagedType.BStr)] string str1, [MarshalAs(UnmanagedType.BStr)] string str2, [MarshalAs(UnmanagedType.BStr)] string str3);
        
        [DispId(131)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object mouseSelect(float startx, float starty);
        
        [DispId(132)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object computeCollision([MarshalAs(UnmanagedType.IUnknown)] object sourceNodeIUnknown, ref float pSourceMatrix, [MarshalAs(UnmanagedType.IUnknown)] object targetNodeIUnknown, ref float pTargetMatrix, int options);
        
        [DispId(133)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object findNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        
        /// <summary>
        /// All four node and path arguments are IUnknown pointers here, whereas computeCollision
        /// mixes node pointers with ref float arguments.
        /// </summary>
        [DispId(134)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object computeCollision2([MarshalAs(UnmanagedType.IUnknown)] object sourceNodeIUnknown, [MarshalAs(UnmanagedType.IUnknown)] object sourceNodePath, [MarshalAs(UnmanagedType.IUnknown)] object targetNodeIUnknown, [MarshalAs(UnmanagedType.IUnknown)] object targetNodePath, int options);
        
        /// <summary>
        /// The managed names of this member and the next differ in casing (ViewPoints versus
        /// Viewpoints). Since dispatch uses only DispIds 135 and 136, the mismatch has no effect on
        /// binding.
        /// </summary>
        [DispId(135)]
        void SetAnimateAllViewPoints(bool newValue);
        
        [DispId(136)]
        bool GetAnimateAllViewpoints();
        
        [DispId(137)]
        bool addX3DFromString([MarshalAs(UnmanagedType.BStr)] string x3dSyntax);
        
        [DispId(138)]
        bool InstanceNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        
        /// <summary>
        /// At 139, this is the highest DispId in the interface. The ids run consecutively from 15,
        /// apart from the reserved -552. Each id must equal the one the COM object assigns, because
        /// calls carry only the number.
        /// </summary>
        [DispId(139)]
        int InitVideoCodec();
    }
}
