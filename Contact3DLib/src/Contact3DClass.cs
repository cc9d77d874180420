/*
 * Wraps a native 3D scene-viewer ActiveX control as a ComImport class: constructing it creates the
 * COM class with the given Guid, and no managed logic sits between a caller and the control. Scene
 * objects cross the boundary as opaque COM handles. The handles that createNode,
 * createVrmlFromString, getNode or computeRayHit return are the values addNode, addRoute,
 * removeNode and the viewpoint and collision methods take back. Strings travel as BSTRs, objects
 * as IUnknown, IDispatch or VARIANT as each attribute states, and ref parameters are filled in by
 * the control. Notifications flow the other way through the IContact3DEvents source interface
 * named in ComSourceInterfaces, surfaced as the events at the end of the class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Contact3DLib {
    // TypeLibrary:Contact3DLib
    [ComImport(), Guid("4B6E3013-6E45-11D0-9309-0020AFE05CC8"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Contact3DLib.IContact3DEvents\0\0")]
    public class Contact3DClass : IContact3D, Contact3D, IContact3DEvents_Event {
        // Methods
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnNextViewpoint();
        /// <summary>
        /// DispIds are the dispatch numbers the control exposes for each member; late-bound callers
        /// and the event sink resolve members by these values, so changing one rebinds the call to
        /// a different method.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OnPrevViewpoint();
        /// <summary>
        /// Every member is an extern InternalCall, so the runtime forwards the call through COM to
        /// the native control. PreserveSig suppresses HRESULT-to-exception translation for these
        /// signatures.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getName();
        /// <summary>
        /// A string result arrives as a BSTR that the control allocates. The marshaler copies it
        /// into a managed string and frees the BSTR, so callers have nothing to release. A null
        /// BSTR becomes null rather than an empty string, so callers should check for both.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getVersion();
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float getCurrentSpeed();
        /// <summary>
        /// Decimal and hex ids mix in this list but form one sequence: DispId(20) is 0x14, which
        /// falls between 0x13 above and 0x15 below. The same holds for 30, 40 and so on up to 130,
        /// which is 0x82.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float getCurrentFrameRate();
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getWorldURL();
        /// <summary>
        /// The node argument crosses as a raw IUnknown, so it must be an object that came back from
        /// this control, such as from createVrmlFromString or createNode. A managed object would be
        /// wrapped in a COM callable wrapper that the viewer cannot use as a scene node.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void replaceWorld([MarshalAs(UnmanagedType.IUnknown)] object nodes);
        /// <summary>
        /// Both strings cross as BSTRs. A null string marshals as a null BSTR, which a native
        /// caller may treat differently from an empty one.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void loadURL([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string parameter);
        /// <summary>
        /// setDescription, like loadURL, passes its text straight through, with no trimming or
        /// checking on the managed side.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void setDescription([MarshalAs(UnmanagedType.BStr)] string description);
        /// <summary>
        /// The returned object is a runtime callable wrapper around the control's node. It holds a
        /// COM reference until the garbage collector finalizes it, or until
        /// Marshal.ReleaseComObject drops it sooner. To use it, pass it back to replaceWorld,
        /// addNode or addRoute.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object createVrmlFromString([MarshalAs(UnmanagedType.BStr)] string vrmlSyntax);
        /// <summary>
        /// Unlike the other node parameters, node here marshals as IDispatch rather than IUnknown,
        /// so the object passed must implement IDispatch.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void createVrmlFromURL([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.IDispatch)] object node, [MarshalAs(UnmanagedType.BStr)] string @event);
        /// <summary>
        /// Lookup is by the name string alone; setNodeName and getNodeName below are where names
        /// get attached to and read from node objects.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object getNode([MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// Each end of a route is a node object from this control plus the name of one of its
        /// events. Keep all four values, because deleteRoute needs the same ones to undo the route.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void addRoute([MarshalAs(UnmanagedType.IUnknown)] object fromNode, [MarshalAs(UnmanagedType.BStr)] string fromEventOut, [MarshalAs(UnmanagedType.IUnknown)] object toNode, [MarshalAs(UnmanagedType.BStr)] string toEventIn);
        /// <summary>
        /// The four arguments follow the order of addRoute: source node, its eventOut, target node,
        /// its eventIn.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void deleteRoute([MarshalAs(UnmanagedType.IUnknown)] object fromNode, [MarshalAs(UnmanagedType.BStr)] string fromEventOut, [MarshalAs(UnmanagedType.IUnknown)] object toNode, [MarshalAs(UnmanagedType.BStr)] string toEventIn);
        /// <summary>
        /// createNode and createSceneNode further down have the same shape, a class-name string in
        /// and an IUnknown handle out, so a swap between them still compiles.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object createNode([MarshalAs(UnmanagedType.BStr)] string nodeclass);
        /// <summary>
        /// addNode returns nothing, while addSceneNode returns a bool. Only the latter tells the
        /// caller whether the control accepted the node.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void addNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        /// <summary>
        /// getWorld returns IDispatch rather than IUnknown, so its result can be driven late-bound,
        /// for example through dynamic or Type.InvokeMember. The IUnknown-returning methods give
        /// only opaque handles.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object getWorld();
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void beginUpdate();
        /// <summary>
        /// beginUpdate and endUpdate are paired by name, so each beginUpdate call should be
        /// followed by exactly one endUpdate call, including when work between them throws.
        /// </summary>
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void endUpdate();
        /// <summary>
        /// The interval goes across as a plain 32-bit int, and the int return value comes straight
        /// from the control.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int setTimerInterval(int interval);
        /// <summary>
        /// Bool results and parameters use the default COM mapping, VARIANT_BOOL. The marshaler
        /// reads any nonzero value as true and sends true as -1.
        /// </summary>
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool isSceneLoaded();
        /// <summary>
        /// setNodeName and getNodeName take the node object, whereas getNode, setNodeEventIn and
        /// setNodeField take a name string. A name set here is therefore the string those
        /// name-based methods can take.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void setNodeName([MarshalAs(UnmanagedType.IUnknown)] object node, [MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getNodeName([MarshalAs(UnmanagedType.IUnknown)] object node);
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object getEventOut([MarshalAs(UnmanagedType.BStr)] string eventOutName);
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object getEventIn([MarshalAs(UnmanagedType.BStr)] string eventInName);
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getControlPathname();
        /// <summary>
        /// saveWorld, saveWorld2 and saveWorldEncrypted all start with a file name and all report a
        /// bool. saveWorld2 adds a start node handle and an options string.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool saveWorld([MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void saveViewpoint([MarshalAs(UnmanagedType.BStr)] string viewpointName);
        /// <summary>
        /// The bool returned is the control's own answer and is a separate value from the mode
        /// passed in.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool setFullscreen(bool mode);
        /// <summary>
        /// removeNode and removeSceneNode have identical signatures, and each returns a bool from
        /// the control.
        /// </summary>
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool removeNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        /// <summary>
        /// observer crosses as IUnknown, so a managed object passed here reaches the control
        /// through a COM callable wrapper. Which interfaces the control asks that wrapper for is
        /// decided by the control. flags goes through as a raw int.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool setObserver([MarshalAs(UnmanagedType.IUnknown)] object observer, int flags);
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool loadURLfromFile([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string mimeType, [MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// onUrlNotify is a method called on the control, not one of the events below; reason is
        /// passed through as a raw int.
        /// </summary>
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void onUrlNotify([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string mimeType, [MarshalAs(UnmanagedType.BStr)] string fileName, int reason);
        /// <summary>
        /// The window handle crosses as a 32-bit int, so an IntPtr handle has to be converted
        /// first. IntPtr.ToInt32 throws OverflowException when the value does not fit.
        /// </summary>
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool setObserverWnd(int hwndHandle);
        /// <summary>
        /// getUiMode and setUiMode exchange the same plain int, so a value read here can later be
        /// handed back to setUiMode to restore it.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int getUiMode();
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void setUiMode(int newMode);
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void openPreferences(int flags);
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void playSound([MarshalAs(UnmanagedType.BStr)] string soundFilename);
        /// <summary>
        /// This form inserts two ints, lastModified and size, between mimeType and fileName. Moving
        /// a call over from loadURLfromFile therefore means adding arguments in the middle, not at
        /// the end. onUrlNotify2 follows the same pattern, with reason kept last.
        /// </summary>
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool loadURLfromFile2([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string mimeType, int lastModified, int size, [MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void onUrlNotify2([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string mimeType, int lastModified, int size, [MarshalAs(UnmanagedType.BStr)] string fileName, int reason);
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void print([MarshalAs(UnmanagedType.BStr)] string message);
        /// <summary>
        /// The position is three floats, and the orientation is four: three axis components
        /// followed by an angle, with an int mode last. getViewpointByValue uses the same order
        /// with ref floats, so values it returns can be passed straight back here.
        /// </summary>
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void setViewpointByValue(float positionX, float positionY, float positionZ, float orientationX, float orientationY, float orientationZ, float orientationAngle, int mode);
        /// <summary>
        /// C# requires ref arguments to be definitely assigned, so initialise the seven floats, for
        /// example to 0, before the call. The control writes into them. mode stays a by-value int.
        /// </summary>
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void getViewpointByValue(ref float positionX, ref float positionY, ref float positionZ, ref float orientationX, ref float orientationY, ref float orientationZ, ref float orientationAngle, int mode);
        /// <summary>
        /// The node is a handle from this control, followed by a raw int mode. The six ref floats
        /// are passed in the order xmin, ymin, zmin, then xmax, ymax, zmax, and the compiler cannot
        /// catch a swap between them. Assign all six before the call.
        /// </summary>
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool getNodeBoundingBox([MarshalAs(UnmanagedType.IUnknown)] object node, int mode, ref float xmin, ref float ymin, ref float zmin, ref float xmax, ref float ymax, ref float zmax);
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void setUrl2([MarshalAs(UnmanagedType.BStr)] string url, int lastModified, int mode);
        /// <summary>
        /// getInterfaceVersion returns an int, whereas getVersion returns text.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int getInterfaceVersion();
        /// <summary>
        /// setThirdPersonView and getThirdPersonView are a plain bool setter and getter. The same
        /// pattern recurs for the navigation panel and for animating viewpoints.
        /// </summary>
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void setThirdPersonView(bool mode);
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool getThirdPersonView();
        /// <summary>
        /// startNode is a handle from this control. The six floats are the start point x, y, z and
        /// then the end point x, y, z, with mode as a raw int. The result comes back as another
        /// IUnknown handle.
        /// </summary>
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object computeRayHit([MarshalAs(UnmanagedType.IUnknown)] object startNode, float startx, float starty, float startz, float endx, float endy, float endz, int mode);
        /// <summary>
        /// setMyAvatarNode takes a node object, while setMyAvatarURL takes a URL string; each
        /// matching getter returns the same kind it pairs with.
        /// </summary>
        [DispId(0x41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void setMyAvatarNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object getMyAvatarNode();
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void setMyAvatarURL([MarshalAs(UnmanagedType.BStr)] string url);
        [DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getMyAvatarURL();
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool setViewpointFollow([MarshalAs(UnmanagedType.IUnknown)] object node, float refX, float refY, float refZ, int mode);
        /// <summary>
        /// The node is addressed by name and the value travels as text, so the caller formats
        /// numbers itself. float.ToString follows the current culture, so 1.5 becomes "1,5" under a
        /// comma-decimal culture unless CultureInfo.InvariantCulture is given.
        /// </summary>
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool setNodeEventIn([MarshalAs(UnmanagedType.BStr)] string nodeName, [MarshalAs(UnmanagedType.BStr)] string eventInName, [MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// The result is text, so numeric values need parsing, and the culture point made for
        /// setNodeEventIn applies in reverse.
        /// </summary>
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getNodeEventOut([MarshalAs(UnmanagedType.BStr)] string nodeName, [MarshalAs(UnmanagedType.BStr)] string eventOutName);
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object getObject(int objectId);
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void setNavigationPanel(bool mode);
        [DispId(0x4a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool getNavigationPanel();
        /// <summary>
        /// setOption reports a bool from the control, and getOption returns text for the named
        /// option. getOption can return null if the control hands back a null BSTR.
        /// </summary>
        [DispId(0x4b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool setOption([MarshalAs(UnmanagedType.BStr)] string option, [MarshalAs(UnmanagedType.BStr)] string value);
        [DispId(0x4c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getOption([MarshalAs(UnmanagedType.BStr)] string option);
        /// <summary>
        /// getCap takes and returns plain ints; no managed code interprets either value.
        /// </summary>
        [DispId(0x4d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int getCap(int option);
        [DispId(0x4e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void setUI_URL([MarshalAs(UnmanagedType.BStr)] string ui_url);
        /// <summary>
        /// The result has no declared interface here, so to use it the caller casts it to a COM
        /// interface, which queries the control's object for that interface.
        /// </summary>
        [DispId(0x4f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object createVoiceChatObject();
        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool setNodeField([MarshalAs(UnmanagedType.BStr)] string node, [MarshalAs(UnmanagedType.BStr)] string @event, [MarshalAs(UnmanagedType.BStr)] string value);
        [DispId(0x51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getNodeField([MarshalAs(UnmanagedType.BStr)] string node, [MarshalAs(UnmanagedType.BStr)] string @event);
        /// <summary>
        /// The script method is identified only by its string, so removeBrowserScriptObserver must
        /// receive the same string to undo this.
        /// </summary>
        [DispId(0x52), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void addBrowserScriptObserver([MarshalAs(UnmanagedType.BStr)] string scriptmethod);
        [DispId(0x53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void removeBrowserScriptObserver([MarshalAs(UnmanagedType.BStr)] string scriptmethod);
        /// <summary>
        /// addFieldScriptObserver and removeFieldScriptObserver take the same node, field and
        /// method strings in the same order, and each reports a bool.
        /// </summary>
        [DispId(0x54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool addFieldScriptObserver([MarshalAs(UnmanagedType.BStr)] string node, [MarshalAs(UnmanagedType.BStr)] string field, [MarshalAs(UnmanagedType.BStr)] string scriptmethod);
        [DispId(0x55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool removeFieldScriptObserver([MarshalAs(UnmanagedType.BStr)] string node, [MarshalAs(UnmanagedType.BStr)] string field, [MarshalAs(UnmanagedType.BStr)] string scriptmethod);
        /// <summary>
        /// addVrmlFromString reports only a bool, while createVrmlFromString returns a node handle
        /// for later use. addX3DFromString is the same shape for X3D text.
        /// </summary>
        [DispId(0x56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool addVrmlFromString([MarshalAs(UnmanagedType.BStr)] string vrmlSyntax);
        /// <summary>
        /// source marshals as a VARIANT whose type follows the managed value: a string becomes
        /// VT_BSTR, an int VT_I4 and null VT_EMPTY. createVrml takes its source the same way.
        /// </summary>
        [DispId(0x57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool load([MarshalAs(UnmanagedType.Struct)] object source);
        /// <summary>
        /// subscribe and unsubscribe each take a raw int and report a bool; keep the value passed
        /// to one if it is to be handed to the other.
        /// </summary>
        [DispId(0x58), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool subscribe(int flags);
        [DispId(0x59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool unsubscribe(int flags);
        /// <summary>
        /// Text comes first, then the group name and nickname. All three are strings, so swapped
        /// arguments still compile.
        /// </summary>
        [DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool sendText([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string groupname, [MarshalAs(UnmanagedType.BStr)] string nickname);
        /// <summary>
        /// sendPrivateText also puts text first, but speakText further down puts nickname first.
        /// Moving a call between the two means reordering its arguments.
        /// </summary>
        [DispId(0x5b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool sendPrivateText([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string nickname);
        [DispId(0x5c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool privateChat([MarshalAs(UnmanagedType.BStr)] string code, [MarshalAs(UnmanagedType.BStr)] string nickname);
        /// <summary>
        /// type is a raw int and value travels as text, the same text-for-values approach that
        /// setNodeField uses.
        /// </summary>
        [DispId(0x5d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool sendSharedEvent(int type, [MarshalAs(UnmanagedType.BStr)] string value);
        [DispId(0x5e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool beamTo([MarshalAs(UnmanagedType.BStr)] string nickname);
        [DispId(0x5f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool requestOpenScene([MarshalAs(UnmanagedType.BStr)] string url);
        [DispId(0x60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool request(int id, int code, [MarshalAs(UnmanagedType.BStr)] string identifier);
        /// <summary>
        /// getErrorMessage takes its code as a string, not an int, whereas getLastError takes no
        /// argument at all.
        /// </summary>
        [DispId(0x61), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getErrorMessage([MarshalAs(UnmanagedType.BStr)] string code);
        [DispId(0x62), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ignoreAvatar([MarshalAs(UnmanagedType.BStr)] string nickname, bool voiceOnly);
        [DispId(0x63), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getAvatarType([MarshalAs(UnmanagedType.BStr)] string nickname);
        [DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getMyNickname();
        [DispId(0x65), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool setMicrofone(bool state);
        [DispId(0x66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool isVoiceCapable([MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(0x67), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getInstallDir();
        [DispId(0x68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getLastError();
        [DispId(0x69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getProfile([MarshalAs(UnmanagedType.BStr)] string key);
        [DispId(0x6a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool requestObjectAttribute([MarshalAs(UnmanagedType.BStr)] string @object, [MarshalAs(UnmanagedType.BStr)] string attribute);
        [DispId(0x6b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool setObjectAttribute([MarshalAs(UnmanagedType.BStr)] string @object, [MarshalAs(UnmanagedType.BStr)] string attribute, [MarshalAs(UnmanagedType.BStr)] string value);
        [DispId(0x6c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool speakText([MarshalAs(UnmanagedType.BStr)] string nickname, [MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// groupChat has the same shape as privateChat, a code string and then a name string, with
        /// a bool result.
        /// </summary>
        [DispId(0x6d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool groupChat([MarshalAs(UnmanagedType.BStr)] string code, [MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool saveWorld2([MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.IUnknown)] object startNode, [MarshalAs(UnmanagedType.BStr)] string options);
        /// <summary>
        /// Both ints are ref, so they must be assigned before the call; the control writes its
        /// values into them.
        /// </summary>
        [DispId(0x6f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void getLicenseCookie(ref int keyA, ref int keyB);
        /// <summary>
        /// Two raw ints go in and an int comes back, and nothing on the managed side checks either.
        /// </summary>
        [DispId(0x70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int setLicenseCode(int Idx, int licData);
        /// <summary>
        /// width and height are short, so each must lie between -32768 and 32767. A width of 40000
        /// cannot be passed: an unchecked cast wraps it to -25536.
        /// </summary>
        [DispId(0x71), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool renderToBitmap([MarshalAs(UnmanagedType.BStr)] string fileName, short width, short height, [MarshalAs(UnmanagedType.BStr)] string options);
        [DispId(0x72), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool saveBackBufferToBitmap([MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// width and height have the same short range as in renderToBitmap, followed by two doubles
        /// and three strings. triggerName, options and fileNamePictures are all strings, so the
        /// compiler does not check their order.
        /// </summary>
        [DispId(0x73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool renderToVideo([MarshalAs(UnmanagedType.BStr)] string fileName, short width, short height, double framesPerSecond, double duration, [MarshalAs(UnmanagedType.BStr)] string triggerName, [MarshalAs(UnmanagedType.BStr)] string options, [MarshalAs(UnmanagedType.BStr)] string fileNamePictures);
        /// <summary>
        /// createVrml takes a VARIANT source like load, but it returns a node handle instead of a
        /// bool.
        /// </summary>
        [DispId(0x74), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object createVrml([MarshalAs(UnmanagedType.Struct)] object source);
        [DispId(0x75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool generateVideoFromImageSequence([MarshalAs(UnmanagedType.BStr)] string imageFileName, [MarshalAs(UnmanagedType.BStr)] string videoFileName, double framesPerSecond, [MarshalAs(UnmanagedType.BStr)] string options);
        [DispId(0x76), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool saveWorldEncrypted([MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// dc is a device context handle, typed OLE_HANDLE in the type library and passed as a
        /// 32-bit int. width and height have the same short range as in renderToBitmap.
        /// </summary>
        [DispId(0x77), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool renderToDC([ComAliasName("stdole.OLE_HANDLE")] int dc, short width, short height, [MarshalAs(UnmanagedType.BStr)] string options);
        /// <summary>
        /// After the node come fieldOfViewY, three rotation floats and zoomFactor, then the bool
        /// animate and animationDuration. Six floats in one list means the compiler accepts them in
        /// any order.
        /// </summary>
        [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool setViewpointByNode([MarshalAs(UnmanagedType.IUnknown)] object targetNode, float fieldOfViewY, float rotationX, float rotationY, float rotationZ, float zoomFactor, bool animate, float animationDuration);
        /// <summary>
        /// The operation is chosen by a string, and the three floats are its parameters; the bool
        /// result comes from the control.
        /// </summary>
        [DispId(0x79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool modifyViewpoint([MarshalAs(UnmanagedType.BStr)] string operation, float parameterX, float parameterY, float parameterZ);
        /// <summary>
        /// setGeoViewpointByString and getGeoViewpointAsString carry the geo viewpoint as text;
        /// whatToGet is the string the getter passes to select its output.
        /// </summary>
        [DispId(0x7a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool setGeoViewpointByString([MarshalAs(UnmanagedType.BStr)] string values);
        [DispId(0x7b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getGeoViewpointAsString([MarshalAs(UnmanagedType.BStr)] string whatToGet);
        [DispId(0x7c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool setGeoViewpointByValue([MarshalAs(UnmanagedType.BStr)] string @params, double parm1, double param2, double param3, double param4, double param5, double param6, double param7);
        /// <summary>
        /// The seven ref doubles must be assigned before the call, for example to 0, and the
        /// control writes into them.
        /// </summary>
        [DispId(0x7d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool getGeoViewpointByValue([MarshalAs(UnmanagedType.BStr)] string @params, ref double pParam1, ref double pParam2, ref double pParam3, ref double pParam4, ref double pParam5, ref double pParam6, ref double pParam7);
        [DispId(0x7e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool addSceneNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        /// <summary>
        /// deep is a VARIANT_BOOL chosen by the caller, and the result is a node handle like the
        /// one passed in.
        /// </summary>
        [DispId(0x7f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object copySceneNode([MarshalAs(UnmanagedType.IUnknown)] object node, bool deep);
        [DispId(0x80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object createSceneNode([MarshalAs(UnmanagedType.BStr)] string nodeclass);
        [DispId(0x81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool removeSceneNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        /// <summary>
        /// The three strings have no descriptive names, so a caller must keep to the order the
        /// control expects; each crosses as a BSTR.
        /// </summary>
        [DispId(130), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void setCollaborateCredentials([MarshalAs(UnmanagedType.BStr)] string str1, [MarshalAs(UnmanagedType.BStr)] string str2, [MarshalAs(UnmanagedType.BStr)] string str3);
        /// <summary>
        /// Only two floats are passed, with no start node or end point, unlike computeRayHit.
        /// </summary>
        [DispId(0x83), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object mouseSelect(float startx, float starty);
        /// <summary>
        /// Each matrix parameter is a single ref float, so the signature gives the control the
        /// address of one float. How many values it reads from there is set by the control. options
        /// is a raw int.
        /// </summary>
        [DispId(0x84), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object computeCollision([MarshalAs(UnmanagedType.IUnknown)] object sourceNodeIUnknown, ref float pSourceMatrix, [MarshalAs(UnmanagedType.IUnknown)] object targetNodeIUnknown, ref float pTargetMatrix, int options);
        [DispId(0x85), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object findNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        /// <summary>
        /// This form replaces the two float matrices of computeCollision with node-path objects, so
        /// all four inputs are IUnknown handles.
        /// </summary>
        [DispId(0x86), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object computeCollision2([MarshalAs(UnmanagedType.IUnknown)] object sourceNodeIUnknown, [MarshalAs(UnmanagedType.IUnknown)] object sourceNodePath, [MarshalAs(UnmanagedType.IUnknown)] object targetNodeIUnknown, [MarshalAs(UnmanagedType.IUnknown)] object targetNodePath, int options);
        [DispId(0x87), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetAnimateAllViewPoints(bool newValue);
        [DispId(0x88), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetAnimateAllViewpoints();
        [DispId(0x89), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool addX3DFromString([MarshalAs(UnmanagedType.BStr)] string x3dSyntax);
        [DispId(0x8a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool InstanceNode([MarshalAs(UnmanagedType.IUnknown)] object node);
        /// <summary>
        /// The int is returned exactly as the control produces it, with no managed interpretation.
        /// </summary>
        [DispId(0x8b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int InitVideoCodec();
        /// <summary>
        /// -552 is the standard OLE dispatch id reserved for a control's About box, which is why it
        /// sits outside the 0x0F to 0x8B run used by the other members.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        // Events
        public virtual extern event IContact3DEvents_ReadyStateChangeEventHandler ReadyStateChange;
        /// <summary>
        /// Each event is raised by the control through IContact3DEvents, and its delegate type
        /// fixes the handler's parameters. A handler added with += keeps being called until it is
        /// removed with -=.
        /// </summary>
        public virtual extern event IContact3DEvents_OnSceneChangedEventHandler OnSceneChanged;
        public virtual extern event IContact3DEvents_OnEventEventHandler OnEvent;
        public virtual extern event IContact3DEvents_OnFieldChangedEventHandler OnFieldChanged;
        /// <summary>
        /// OnAvatarNew and OnAvatarDelete are paired by name, so code that tracks avatars from one
        /// should also handle the other.
        /// </summary>
        public virtual extern event IContact3DEvents_OnAvatarNewEventHandler OnAvatarNew;
        public virtual extern event IContact3DEvents_OnAvatarDeleteEventHandler OnAvatarDelete;
        /// <summary>
        /// OnGroupJoin and OnGroupLeave form the same kind of pair for groups.
        /// </summary>
        public virtual extern event IContact3DEvents_OnGroupJoinEventHandler OnGroupJoin;
        public virtual extern event IContact3DEvents_OnGroupLeaveEventHandler OnGroupLeave;
        /// <summary>
        /// OnText and OnPrivateText are separate events, so a handler on one does not receive what
        /// is raised through the other.
        /// </summary>
        public virtual extern event IContact3DEvents_OnTextEventHandler OnText;
        public virtual extern event IContact3DEvents_OnSharedEventEventHandler OnSharedEvent;
        public virtual extern event IContact3DEvents_OnErrorEventHandler OnError;
        public virtual extern event IContact3DEvents_OnPrivateEventEventHandler OnPrivateEvent;
        public virtual extern event IContact3DEvents_OnPrivateTextEventHandler OnPrivateText;
        /// <summary>
        /// OnConnect and OnReconnect are distinct events, so handling only OnConnect misses the
        /// reconnect notifications.
        /// </summary>
        public virtual extern event IContact3DEvents_OnConnectEventHandler OnConnect;
        public virtual extern event IContact3DEvents_OnReconnectEventHandler OnReconnect;
        /// <summary>
        /// OnSceneNew and OnSceneDelete pair up the same way the avatar events do.
        /// </summary>
        public virtual extern event IContact3DEvents_OnSceneNewEventHandler OnSceneNew;
        public virtual extern event IContact3DEvents_OnSceneDeleteEventHandler OnSceneDelete;
        public virtual extern event IContact3DEvents_OnAvatarMouseClickEventHandler OnAvatarMouseClick;
        public virtual extern event IContact3DEvents_OnAvatarLoadedEventHandler OnAvatarLoaded;
        public virtual extern event IContact3DEvents_OnAvatarVisibleEventHandler OnAvatarVisible;
        public virtual extern event IContact3DEvents_OnAvatarMoveEventHandler OnAvatarMove;
        /// <summary>
        /// A COM event reaches its handlers as a call from the control, and the control waits until
        /// the handler returns, so slow work inside a handler holds the control up.
        /// </summary>
        public virtual extern event IContact3DEvents_OnProgressEventHandler OnProgress;
    }
}
