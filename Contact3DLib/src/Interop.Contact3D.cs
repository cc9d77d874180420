/*
 * Declares three integer-backed enums: consecutive object selectors, bit-valued observer flags and
 * ordered UI modes.
 */
namespace Contact3DLib
{
    /// <summary>
    /// Values run consecutively from 0 to 13 with no gaps.
    /// </summary>
    public enum BrowserObjects
    {
        BROWSER_OBJECT_DIRECTDRAW = 0,
        BROWSER_OBJECT_DIRECT3D = 1,
        BROWSER_OBJECT_DIRECT3DDEVICE = 2,
        BROWSER_OBJECT_DIRECT3DVIEWPORT = 3,
        BROWSER_OBJECT_DD_FRONTBUFFER = 4,
        BROWSER_OBJECT_DD_BACKBUFFER = 5,
        BROWSER_OBJECT_DD_ZBUFFER = 6,
        BROWSER_OBJECT_DIRECTSOUND = 7,
        BROWSER_OBJECT_DIRECTSOUND3DLISTENER = 8,
        BROWSER_OBJECT_RSX = 9,
        BROWSER_OBJECT_RSX_LISTENER = 10,
        BROWSER_OBJECT_pelvarenVoiceChat = 11,
        BROWSER_OBJECT_BROWSER = 12,
        BROWSER_OBJECT_MEDIAFILTER = 13
    }

    /// <summary>
    /// Each value is a distinct power of two, so values combine with bitwise OR, e.g.
    /// OBSERVE_MESSAGE | OBSERVE_URLLOADING gives 9; without a Flags attribute, ToString prints
    /// such combinations as the number.
    /// </summary>
    public enum BrowserObserverFlags
    {
        OBSERVE_MESSAGE = 1,
        OBSERVE_ANCHOR = 2,
        OBSERVE_VIEWPOINT = 4,
        OBSERVE_URLLOADING = 8,
        OBSERVE_URLERRORS = 0x10
    }

    /// <summary>
    /// Values rise from 0 to 3 in declared order.
    /// </summary>
    public enum BrowserUiMode
    {
        BROWSER_UI_NONE = 0,
        BROWSER_UI_SIMPLE = 1,
        BROWSER_UI_STANDARD = 2,
        BROWSER_UI_EXPERT = 3
    }
}
