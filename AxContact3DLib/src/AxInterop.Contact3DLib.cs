/*
 * Turns calls on the Contact3DLib COM event interface into .NET events.
 * AxContact3DEventMulticaster implements Contact3DLib.IContact3DEvents. Each of its methods packs
 * the incoming arguments into a new object of the matching argument class. It then passes that
 * object to a RaiseOn method of the AxContact3D given to its constructor, with that same instance
 * as the sender. The argument classes only hold the values they were built with, and the delegates
 * at the end give handlers a (sender, argument) shape for each kind of event. The parent reference
 * is the only state the multicaster keeps between calls.
 */
namespace AxContact3DLib
{
  using System;
  using System.Drawing.Design;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;

/// <summary>
/// Argument object for OnSceneChanged. Like every argument class here, it does not derive from
/// System.EventArgs and exposes the constructor's values as public, writable fields.
/// </summary>
public class IContact3DEvents_OnSceneChangedEvent
{
	/// <summary>
	/// Holds whatever string the event source passed, null included; nothing here checks or parses
	/// it.
	/// </summary>
	public string url;
	
	public IContact3DEvents_OnSceneChangedEvent(string url)
	{
		this.url = url;
	}
}

/// <summary>
/// Argument object for OnEvent, keeping name, value and time stamp in the order the interface
/// method received them.
/// </summary>
public class IContact3DEvents_OnEventEvent
{
	public string name;
	
	public string value;
	
	/// <summary>
	/// Stored as the double it arrived as; this class applies no unit or clock conversion.
	/// </summary>
	public double timeStamp;
	
	public IContact3DEvents_OnEventEvent(string name, string value, double timeStamp)
	{
		this.name = name;
		this.value = value;
		this.timeStamp = timeStamp;
	}
}

/// <summary>
/// Argument object for OnFieldChanged. Three of its four values are typed object, so handlers must
/// cast them to whatever the event source actually sent.
/// </summary>
public class IContact3DEvents_OnFieldChangedEvent
{
	public object node;
	
	public string fieldName;
	
	public object field;
	
	public object userData;
	
	/// <summary>
	/// Stores the references as given without copying, so node, field and userData refer to the
	/// same objects the event source passed in.
	/// </summary>
	public IContact3DEvents_OnFieldChangedEvent(object node, string fieldName, object field, object userData)
	{
		this.node = node;
		this.fieldName = fieldName;
		this.field = field;
		this.userData = userData;
	}
}

/// <summary>
/// Argument object for OnAvatarNew. Its field is the plural attributes, unlike the singular
/// attribute on the delete, join and leave classes.
/// </summary>
public class IContact3DEvents_OnAvatarNewEvent
{
	public string nickname;
	
	public string attributes;
	
	public IContact3DEvents_OnAvatarNewEvent(string nickname, string attributes)
	{
		this.nickname = nickname;
		this.attributes = attributes;
	}
}

/// <summary>
/// Argument object for OnAvatarDelete. Its first field is called name rather than nickname,
/// matching the interface method's parameter.
/// </summary>
public class IContact3DEvents_OnAvatarDeleteEvent
{
	public string name;
	
	public string attribute;
	
	public IContact3DEvents_OnAvatarDeleteEvent(string name, string attribute)
	{
		this.name = name;
		this.attribute = attribute;
	}
}

/// <summary>
/// Join and leave carry the same three strings in the same order, so code handling both can read
/// their fields alike.
/// </summary>
public class IContact3DEvents_OnGroupJoinEvent
{
	public string nickname;
	
	public string attribute;
	
	public string groupname;
	
	public IContact3DEvents_OnGroupJoinEvent(string nickname, string attribute, string groupname)
	{
		this.nickname = nickname;
		this.attribute = attribute;
		this.groupname = groupname;
	}
}

public class IContact3DEvents_OnGroupLeaveEvent
{
	public string nickname;
	
	public string attribute;
	
	public string groupname;
	
	public IContact3DEvents_OnGroupLeaveEvent(string nickname, string attribute, string groupname)
	{
		this.nickname = nickname;
		this.attribute = attribute;
		this.groupname = groupname;
	}
}

/// <summary>
/// Argument object for OnText. The private-text class below has the same fields except groupname.
/// </summary>
public class IContact3DEvents_OnTextEvent
{
	public string nickname;
	
	public string text;
	
	public string flagword;
	
	public string groupname;
	
	public IContact3DEvents_OnTextEvent(string nickname, string text, string flagword, string groupname)
	{
		this.nickname = nickname;
		this.text = text;
		this.flagword = flagword;
		this.groupname = groupname;
	}
}

/// <summary>
/// Argument object for OnSharedEvent, holding the sender's nickname plus a tag and value pair, all
/// as plain strings.
/// </summary>
public class IContact3DEvents_OnSharedEventEvent
{
	public string nickname;
	
	public string tag;
	
	public string value;
	
	public IContact3DEvents_OnSharedEventEvent(string nickname, string tag, string value)
	{
		this.nickname = nickname;
		this.tag = tag;
		this.value = value;
	}
}

/// <summary>
/// Argument object for OnError. The code is a string, so handlers compare or display it as text,
/// not as a number.
/// </summary>
public class IContact3DEvents_OnErrorEvent
{
	public string code;
	
	public IContact3DEvents_OnErrorEvent(string code)
	{
		this.code = code;
	}
}

public class IContact3DEvents_OnPrivateEventEvent
{
	public string name;
	
	public string code;
	
	public IContact3DEvents_OnPrivateEventEvent(string name, string code)
	{
		this.name = name;
		this.code = code;
	}
}

/// <summary>
/// Same first three fields, in the same order, as the OnText argument class, but with no group.
/// </summary>
public class IContact3DEvents_OnPrivateTextEvent
{
	public string nickname;
	
	public string text;
	
	public string flagword;
	
	public IContact3DEvents_OnPrivateTextEvent(string nickname, string text, string flagword)
	{
		this.nickname = nickname;
		this.text = text;
		this.flagword = flagword;
	}
}

/// <summary>
/// Connect and reconnect each carry only a group name; only the method that was called tells them
/// apart.
/// </summary>
public class IContact3DEvents_OnConnectEvent
{
	public string groupname;
	
	public IContact3DEvents_OnConnectEvent(string groupname)
	{
		this.groupname = groupname;
	}
}

public class IContact3DEvents_OnReconnectEvent
{
	public string groupname;
	
	public IContact3DEvents_OnReconnectEvent(string groupname)
	{
		this.groupname = groupname;
	}
}

/// <summary>
/// Scene creation and deletion each carry only the scene name.
/// </summary>
public class IContact3DEvents_OnSceneNewEvent
{
	public string scenename;
	
	public IContact3DEvents_OnSceneNewEvent(string scenename)
	{
		this.scenename = scenename;
	}
}

public class IContact3DEvents_OnSceneDeleteEvent
{
	public string scenename;
	
	public IContact3DEvents_OnSceneDeleteEvent(string scenename)
	{
		this.scenename = scenename;
	}
}

public class IContact3DEvents_OnAvatarMouseClickEvent
{
	public string nickname;
	
	public IContact3DEvents_OnAvatarMouseClickEvent(string nickname)
	{
		this.nickname = nickname;
	}
}

/// <summary>
/// Pairs the avatar's nickname with the url string passed by OnAvatarLoaded.
/// </summary>
public class IContact3DEvents_OnAvatarLoadedEvent
{
	public string nickname;
	
	public string url;
	
	public IContact3DEvents_OnAvatarLoadedEvent(string nickname, string url)
	{
		this.nickname = nickname;
		this.url = url;
	}
}

/// <summary>
/// The bool is copied as received, so both true and false arrive through the same event and
/// handlers must test the field.
/// </summary>
public class IContact3DEvents_OnAvatarVisibleEvent
{
	public string nickname;
	
	public bool visible;
	
	public IContact3DEvents_OnAvatarVisibleEvent(string nickname, bool visible)
	{
		this.nickname = nickname;
		this.visible = visible;
	}
}

/// <summary>
/// Argument object for OnAvatarMove. The seven floats are stored in exactly the order the interface
/// method received them, so a handler must read them by those same positions.
/// </summary>
public class IContact3DEvents_OnAvatarMoveEvent
{
	public string nickname;
	
	public float x;
	
	public float y;
	
	public float z;
	
	public float a;
	
	public float b;
	
	public float c;
	
	public float d;
	
	public IContact3DEvents_OnAvatarMoveEvent(string nickname, float x, float y, float z, float a, float b, float c, float d)
	{
		this.nickname = nickname;
		this.x = x;
		this.y = y;
		this.z = z;
		this.a = a;
		this.b = b;
		this.c = c;
		this.d = d;
	}
}

/// <summary>
/// Holds the int passed to OnProgress unchanged; no range is enforced here.
/// </summary>
public class IContact3DEvents_OnProgressEvent
{
	public int amount;
	
	public IContact3DEvents_OnProgressEvent(int amount)
	{
		this.amount = amount;
	}
}

/// <summary>
/// With ClassInterfaceType.None, no class interface is generated for COM, so COM sees this object
/// only through the IContact3DEvents interface it implements.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]

public class AxContact3DEventMulticaster : Contact3DLib.IContact3DEvents
{
	
	/// <summary>
	/// Set once in the constructor and never reassigned. Every event method dereferences it, so
	/// constructing with null makes each later call throw NullReferenceException.
	/// </summary>
	private AxContact3D parent;
	
	/// <summary>
	/// One multicaster serves one control: parent is both the target of each RaiseOn call and the
	/// sender that handlers receive.
	/// </summary>
	public AxContact3DEventMulticaster(AxContact3D parent)
	{
		this.parent = parent;
	}
	
	/// <summary>
	/// ReadyStateChange takes no arguments, so it is the only method here that raises with a plain
	/// System.EventArgs instead of one of the classes above.
	/// </summary>
	public virtual void ReadyStateChange()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnReadyStateChange(parent, e);
	}
	/// <summary>
	/// Pattern for every method below: build a fresh argument object on each call, then raise it.
	/// No field is read back afterwards, so changes a handler makes to the fields never reach the
	/// COM caller.
	/// </summary>
	public virtual void OnSceneChanged(string url)
	{
		IContact3DEvents_OnSceneChangedEvent e = new IContact3DEvents_OnSceneChangedEvent(url);
		parent.RaiseOnOnSceneChanged(parent, e);
	}
	/// <summary>
	/// The methods are virtual, so a subclass can override one to alter or drop an event before it
	/// reaches the parent.
	/// </summary>
	public virtual void OnEvent(string name, string value, double timeStamp)
	{
		IContact3DEvents_OnEventEvent e = new IContact3DEvents_OnEventEvent(name, value, timeStamp);
		parent.RaiseOnOnEvent(parent, e);
	}
	/// <summary>
	/// The object-typed arguments go into the argument object without conversion.
	/// </summary>
	public virtual void OnFieldChanged(object node, string fieldName, object field, object userData)
	{
		IContact3DEvents_OnFieldChangedEvent e = new IContact3DEvents_OnFieldChangedEvent(node, fieldName, field, userData);
		parent.RaiseOnOnFieldChanged(parent, e);
	}
	public virtual void OnAvatarNew(string nickname, string attributes)
	{
		IContact3DEvents_OnAvatarNewEvent e = new IContact3DEvents_OnAvatarNewEvent(nickname, attributes);
		parent.RaiseOnOnAvatarNew(parent, e);
	}
	public virtual void OnAvatarDelete(string name, string attribute)
	{
		IContact3DEvents_OnAvatarDeleteEvent e = new IContact3DEvents_OnAvatarDeleteEvent(name, attribute);
		parent.RaiseOnOnAvatarDelete(parent, e);
	}
	public virtual void OnGroupJoin(string nickname, string attribute, string groupname)
	{
		IContact3DEvents_OnGroupJoinEvent e = new IContact3DEvents_OnGroupJoinEvent(nickname, attribute, groupname);
		parent.RaiseOnOnGroupJoin(parent, e);
	}
	public virtual void OnGroupLeave(string nickname, string attribute, string groupname)
	{
		IContact3DEvents_OnGroupLeaveEvent e = new IContact3DEvents_OnGroupLeaveEvent(nickname, attribute, groupname);
		parent.RaiseOnOnGroupLeave(parent, e);
	}
	public virtual void OnText(string nickname, string text, string flagword, string groupname)
	{
		IContact3DEvents_OnTextEvent e = new IContact3DEvents_OnTextEvent(nickname, text, flagword, groupname);
		parent.RaiseOnOnText(parent, e);
	}
	public virtual void OnSharedEvent(string nickname, string tag, string value)
	{
		IContact3DEvents_OnSharedEventEvent e = new IContact3DEvents_OnSharedEventEvent(nickname, tag, value);
		parent.RaiseOnOnSharedEvent(parent, e);
	}
	public virtual void OnError(string code)
	{
		IContact3DEvents_OnErrorEvent e = new IContact3DEvents_OnErrorEvent(code);
		parent.RaiseOnOnError(parent, e);
	}
	public virtual void OnPrivateEvent(string name, string code)
	{
		IContact3DEvents_OnPrivateEventEvent e = new IContact3DEvents_OnPrivateEventEvent(name, code);
		parent.RaiseOnOnPrivateEvent(parent, e);
	}
	public virtual void OnPrivateText(string nickname, string text, string flagword)
	{
		IContact3DEvents_OnPrivateTextEvent e = new IContact3DEvents_OnPrivateTextEvent(nickname, text, flagword);
		parent.RaiseOnOnPrivateText(parent, e);
	}
	public virtual void OnConnect(string groupname)
	{
		IContact3DEvents_OnConnectEvent e = new IContact3DEvents_OnConnectEvent(groupname);
		parent.RaiseOnOnConnect(parent, e);
	}
	public virtual void OnReconnect(string groupname)
	{
		IContact3DEvents_OnReconnectEvent e = new IContact3DEvents_OnReconnectEvent(groupname);
		parent.RaiseOnOnReconnect(parent, e);
	}
	public virtual void OnSceneNew(string scenename)
	{
		IContact3DEvents_OnSceneNewEvent e = new IContact3DEvents_OnSceneNewEvent(scenename);
		parent.RaiseOnOnSceneNew(parent, e);
	}
	public virtual void OnSceneDelete(string scenename)
	{
		IContact3DEvents_OnSceneDeleteEvent e = new IContact3DEvents_OnSceneDeleteEvent(scenename);
		parent.RaiseOnOnSceneDelete(parent, e);
	}
	public virtual void OnAvatarMouseClick(string nickname)
	{
		IContact3DEvents_OnAvatarMouseClickEvent e = new IContact3DEvents_OnAvatarMouseClickEvent(nickname);
		parent.RaiseOnOnAvatarMouseClick(parent, e);
	}
	public virtual void OnAvatarLoaded(string nickname, string url)
	{
		IContact3DEvents_OnAvatarLoadedEvent e = new IContact3DEvents_OnAvatarLoadedEvent(nickname, url);
		parent.RaiseOnOnAvatarLoaded(parent, e);
	}
	public virtual void OnAvatarVisible(string nickname, bool visible)
	{
		IContact3DEvents_OnAvatarVisibleEvent e = new IContact3DEvents_OnAvatarVisibleEvent(nickname, visible);
		parent.RaiseOnOnAvatarVisible(parent, e);
	}
	/// <summary>
	/// All eight arguments are forwarded by position. Swapping any two of the seven floats here or
	/// in the constructor would still compile but would silently mix the fields.
	/// </summary>
	public virtual void OnAvatarMove(string nickname, float x, float y, float z, float a, float b, float c, float d)
	{
		IContact3DEvents_OnAvatarMoveEvent e = new IContact3DEvents_OnAvatarMoveEvent(nickname, x, y, z, a, b, c, d);
		parent.RaiseOnOnAvatarMove(parent, e);
	}
	public virtual void OnProgress(int amount)
	{
		IContact3DEvents_OnProgressEvent e = new IContact3DEvents_OnProgressEvent(amount);
		parent.RaiseOnOnProgress(parent, e);
	}
}


/// <summary>
/// Handler shape for each argument class: sender is the object the multicaster passes, typed as
/// object, and e is the matching argument class.
/// </summary>
public delegate void IContact3DEvents_OnSceneChangedEventHandler(object sender, IContact3DEvents_OnSceneChangedEvent e);

public delegate void IContact3DEvents_OnEventEventHandler(object sender, IContact3DEvents_OnEventEvent e);

public delegate void IContact3DEvents_OnFieldChangedEventHandler(object sender, IContact3DEvents_OnFieldChangedEvent e);

public delegate void IContact3DEvents_OnAvatarNewEventHandler(object sender, IContact3DEvents_OnAvatarNewEvent e);

public delegate void IContact3DEvents_OnAvatarDeleteEventHandler(object sender, IContact3DEvents_OnAvatarDeleteEvent e);

public delegate void IContact3DEvents_OnGroupJoinEventHandler(object sender, IContact3DEvents_OnGroupJoinEvent e);

public delegate void IContact3DEvents_OnGroupLeaveEventHandler(object sender, IContact3DEvents_OnGroupLeaveEvent e);

public delegate void IContact3DEvents_OnTextEventHandler(object sender, IContact3DEvents_OnTextEvent e);

public delegate void IContact3DEvents_OnSharedEventEventHandler(object sender, IContact3DEvents_OnSharedEventEvent e);

public delegate void IContact3DEvents_OnErrorEventHandler(object sender, IContact3DEvents_OnErrorEvent e);

public delegate void IContact3DEvents_OnPrivateEventEventHandler(object sender, IContact3DEvents_OnPrivateEventEvent e);

public delegate void IContact3DEvents_OnPrivateTextEventHandler(object sender, IContact3DEvents_OnPrivateTextEvent e);

public delegate void IContact3DEvents_OnConnectEventHandler(object sender, IContact3DEvents_OnConnectEvent e);

public delegate void IContact3DEvents_OnReconnectEventHandler(object sender, IContact3DEvents_OnReconnectEvent e);

public delegate void IContact3DEvents_OnSceneNewEventHandler(object sender, IContact3DEvents_OnSceneNewEvent e);

public delegate void IContact3DEvents_OnSceneDeleteEventHandler(object sender, IContact3DEvents_OnSceneDeleteEvent e);

public delegate void IContact3DEvents_OnAvatarMouseClickEventHandler(object sender, IContact3DEvents_OnAvatarMouseClickEvent e);

public delegate void IContact3DEvents_OnAvatarLoadedEventHandler(object sender, IContact3DEvents_OnAvatarLoadedEvent e);

public delegate void IContact3DEvents_OnAvatarVisibleEventHandler(object sender, IContact3DEvents_OnAvatarVisibleEvent e);

public delegate void IContact3DEvents_OnAvatarMoveEventHandler(object sender, IContact3DEvents_OnAvatarMoveEvent e);

/// <summary>
/// Last of the delegates. Each argument class above has exactly one handler delegate, while
/// ReadyStateChange uses EventArgs and has none in this file.
/// </summary>
public delegate void IContact3DEvents_OnProgressEventHandler(object sender, IContact3DEvents_OnProgressEvent e);


}
