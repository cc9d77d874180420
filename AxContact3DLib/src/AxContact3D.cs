/*
 * Wraps the viewer's ActiveX control as a Windows Forms control and re-raises the notifications
 * the viewer sends through IContact3DEvents as .NET events on that control. AxHost calls
 * AttachInterfaces first, which stores the viewer in ocx. It then calls CreateSink, which needs
 * ocx to find the connection point and advises there a multicaster built around this control. The
 * multicaster turns each viewer call into a call to one of the RaiseOn methods here, which invokes
 * the matching event when someone has subscribed. DetachSink undoes the advise through the stored
 * cookie.
 */
namespace AxContact3DLib
{
  using System;
  using System.Windows.Forms;

/// <summary>
/// Hosts the viewer control on a form. AxHost creates the control from the class id and then calls
/// AttachInterfaces and CreateSink, which connect the viewer's notifications to this control's
/// events through an AxContact3DEventMulticaster.
/// </summary>
[System.Windows.Forms.AxHost.ClsidAttribute("{4b6e3013-6e45-11d0-9309-0020afe05cc8}")]
public class AxContact3D : System.Windows.Forms.AxHost
{
	
	/// <summary>
	/// Null until AxHost calls AttachInterfaces. CreateSink reads it, so it must be set before the
	/// sink is made.
	/// </summary>
	private Contact3DLib.IContact3D ocx;
	
	/// <summary>
	/// The sink object that the viewer calls. It is kept for the control's lifetime, and DetachSink
	/// does not clear it.
	/// </summary>
	private AxContact3DEventMulticaster eventMulticaster;
	
	/// <summary>
	/// Holds the advise made in CreateSink. It is null before that and again after DetachSink.
	/// </summary>
	private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
	
	/// <summary>
	/// The string is the same class id as in the ClsidAttribute, written without braces.
	/// </summary>
	public AxContact3D() : 
			base("4b6e3013-6e45-11d0-9309-0020afe05cc8")
	{
	}
	
	/// <summary>
	/// A plain EventHandler with EventArgs. The tests show that the sender it receives is this
	/// control.
	/// </summary>
	public event System.EventHandler ReadyStateChange;
	
	/// <summary>
	/// The handler types of these events are the AxContact3DLib ones, which take a sender and an
	/// event object. They are not the Contact3DLib delegates of the same name, which take the
	/// viewer's arguments directly; this file does not import Contact3DLib.
	/// </summary>
	public event IContact3DEvents_OnSceneChangedEventHandler OnSceneChanged;
	
	public event IContact3DEvents_OnEventEventHandler OnEvent;
	
	public event IContact3DEvents_OnFieldChangedEventHandler OnFieldChanged;
	
	public event IContact3DEvents_OnAvatarNewEventHandler OnAvatarNew;
	
	public event IContact3DEvents_OnAvatarDeleteEventHandler OnAvatarDelete;
	
	public event IContact3DEvents_OnGroupJoinEventHandler OnGroupJoin;
	
	public event IContact3DEvents_OnGroupLeaveEventHandler OnGroupLeave;
	
	public event IContact3DEvents_OnTextEventHandler OnText;
	
	public event IContact3DEvents_OnSharedEventEventHandler OnSharedEvent;
	
	public event IContact3DEvents_OnErrorEventHandler OnError;
	
	public event IContact3DEvents_OnPrivateEventEventHandler OnPrivateEvent;
	
	public event IContact3DEvents_OnPrivateTextEventHandler OnPrivateText;
	
	public event IContact3DEvents_OnConnectEventHandler OnConnect;
	
	public event IContact3DEvents_OnReconnectEventHandler OnReconnect;
	
	public event IContact3DEvents_OnSceneNewEventHandler OnSceneNew;
	
	public event IContact3DEvents_OnSceneDeleteEventHandler OnSceneDelete;
	
	public event IContact3DEvents_OnAvatarMouseClickEventHandler OnAvatarMouseClick;
	
	public event IContact3DEvents_OnAvatarLoadedEventHandler OnAvatarLoaded;
	
	public event IContact3DEvents_OnAvatarVisibleEventHandler OnAvatarVisible;
	
	/// <summary>
	/// Its event object carries the nickname and the seven floats x, y, z, a, b, c and d, as the
	/// tests read them.
	/// </summary>
	public event IContact3DEvents_OnAvatarMoveEventHandler OnAvatarMove;
	
	public event IContact3DEvents_OnProgressEventHandler OnProgress;
	
	/// <summary>
	/// The viewer is taken as IContact3D from the created control.
	/// </summary>
	protected override void AttachInterfaces()
	{
		// GetOcx returns the created ActiveX object. The cast throws InvalidCastException if that
		// object does not implement IContact3D.
		this.ocx = ((Contact3DLib.IContact3D)(base.GetOcx()));
	}
	
	/// <summary>
	/// The multicaster is advised at the viewer's connection point for IContact3DEvents, so each
	/// notification the viewer sends is raised as the event of the same name on this control.
	/// </summary>
	protected override void CreateSink()
	{
		// The multicaster is given this control so that it can raise this control's events.
		this.eventMulticaster = new AxContact3DEventMulticaster(this);
		// ConnectionPointCookie asks ocx for the IContact3DEvents connection point and advises the
		// multicaster there. Because it reads ocx, AttachInterfaces must already have run.
		this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(Contact3DLib.IContact3DEvents));
	}
	
	protected override void DetachSink()
	{
		// A second DetachSink, or one before CreateSink, finds the cookie null and does nothing.
		if ((this.cookie != null))
		{
			// Disconnect unadvises the multicaster, after which the viewer no longer calls it.
			this.cookie.Disconnect();
			this.cookie = null;
		}
	}
	
	/// <summary>
	/// Each Raise method invokes its event only when a handler is attached, with the sender and
	/// payload the multicaster gives.
	/// </summary>
	internal void RaiseOnReadyStateChange(object sender, System.EventArgs e)
	{
		// With no handler attached, the notification is dropped here, as
		// ANotificationWithNoHandlerDoesNothing checks. In the tests,
		// multicaster.ReadyStateChange() arrives here with the control as sender.
		if ((this.ReadyStateChange != null))
		{
			this.ReadyStateChange(sender, e);
		}
	}
	
	internal void RaiseOnOnSceneChanged(object sender, IContact3DEvents_OnSceneChangedEvent e)
	{
		if ((this.OnSceneChanged != null))
		{
			this.OnSceneChanged(sender, e);
		}
	}
	
	internal void RaiseOnOnEvent(object sender, IContact3DEvents_OnEventEvent e)
	{
		if ((this.OnEvent != null))
		{
			this.OnEvent(sender, e);
		}
	}
	
	internal void RaiseOnOnFieldChanged(object sender, IContact3DEvents_OnFieldChangedEvent e)
	{
		if ((this.OnFieldChanged != null))
		{
			this.OnFieldChanged(sender, e);
		}
	}
	
	internal void RaiseOnOnAvatarNew(object sender, IContact3DEvents_OnAvatarNewEvent e)
	{
		if ((this.OnAvatarNew != null))
		{
			this.OnAvatarNew(sender, e);
		}
	}
	
	internal void RaiseOnOnAvatarDelete(object sender, IContact3DEvents_OnAvatarDeleteEvent e)
	{
		if ((this.OnAvatarDelete != null))
		{
			this.OnAvatarDelete(sender, e);
		}
	}
	
	internal void RaiseOnOnGroupJoin(object sender, IContact3DEvents_OnGroupJoinEvent e)
	{
		if ((this.OnGroupJoin != null))
		{
			this.OnGroupJoin(sender, e);
		}
	}
	
	internal void RaiseOnOnGroupLeave(object sender, IContact3DEvents_OnGroupLeaveEvent e)
	{
		if ((this.OnGroupLeave != null))
		{
			this.OnGroupLeave(sender, e);
		}
	}
	
	internal void RaiseOnOnText(object sender, IContact3DEvents_OnTextEvent e)
	{
		if ((this.OnText != null))
		{
			this.OnText(sender, e);
		}
	}
	
	internal void RaiseOnOnSharedEvent(object sender, IContact3DEvents_OnSharedEventEvent e)
	{
		if ((this.OnSharedEvent != null))
		{
			this.OnSharedEvent(sender, e);
		}
	}
	
	internal void RaiseOnOnError(object sender, IContact3DEvents_OnErrorEvent e)
	{
		if ((this.OnError != null))
		{
			this.OnError(sender, e);
		}
	}
	
	internal void RaiseOnOnPrivateEvent(object sender, IContact3DEvents_OnPrivateEventEvent e)
	{
		if ((this.OnPrivateEvent != null))
		{
			this.OnPrivateEvent(sender, e);
		}
	}
	
	internal void RaiseOnOnPrivateText(object sender, IContact3DEvents_OnPrivateTextEvent e)
	{
		if ((this.OnPrivateText != null))
		{
			this.OnPrivateText(sender, e);
		}
	}
	
	internal void RaiseOnOnConnect(object sender, IContact3DEvents_OnConnectEvent e)
	{
		if ((this.OnConnect != null))
		{
			this.OnConnect(sender, e);
		}
	}
	
	internal void RaiseOnOnReconnect(object sender, IContact3DEvents_OnReconnectEvent e)
	{
		if ((this.OnReconnect != null))
		{
			this.OnReconnect(sender, e);
		}
	}
	
	internal void RaiseOnOnSceneNew(object sender, IContact3DEvents_OnSceneNewEvent e)
	{
		if ((this.OnSceneNew != null))
		{
			this.OnSceneNew(sender, e);
		}
	}
	
	internal void RaiseOnOnSceneDelete(object sender, IContact3DEvents_OnSceneDeleteEvent e)
	{
		if ((this.OnSceneDelete != null))
		{
			this.OnSceneDelete(sender, e);
		}
	}
	
	internal void RaiseOnOnAvatarMouseClick(object sender, IContact3DEvents_OnAvatarMouseClickEvent e)
	{
		if ((this.OnAvatarMouseClick != null))
		{
			this.OnAvatarMouseClick(sender, e);
		}
	}
	
	internal void RaiseOnOnAvatarLoaded(object sender, IContact3DEvents_OnAvatarLoadedEvent e)
	{
		if ((this.OnAvatarLoaded != null))
		{
			this.OnAvatarLoaded(sender, e);
		}
	}
	
	internal void RaiseOnOnAvatarVisible(object sender, IContact3DEvents_OnAvatarVisibleEvent e)
	{
		if ((this.OnAvatarVisible != null))
		{
			this.OnAvatarVisible(sender, e);
		}
	}
	
	/// <summary>
	/// Traced from the tests: multicaster.OnAvatarMove("nick", 1, 2, 3, 4, 5, 6, 7) arrives here
	/// with this control as sender. The event object holds e.nickname "nick" and e.x through e.d as
	/// 1f through 7f.
	/// </summary>
	internal void RaiseOnOnAvatarMove(object sender, IContact3DEvents_OnAvatarMoveEvent e)
	{
		if ((this.OnAvatarMove != null))
		{
			this.OnAvatarMove(sender, e);
		}
	}
	
	internal void RaiseOnOnProgress(object sender, IContact3DEvents_OnProgressEvent e)
	{
		if ((this.OnProgress != null))
		{
			// Exceptions thrown by handlers are not caught here, so they propagate to whatever
			// called this Raise method.
			this.OnProgress(sender, e);
		}
	}
}
}
