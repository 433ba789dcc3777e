/*
 * Wraps a native pin object, found by this pin's name as a property of its owner's native object,
 * and forwards connection requests, queries and name lookups to the native layer through Imports.
 * Each successful change is also reported to Notification so designers see it. The static register
 * and delete hooks add pins to OpenWireMap and remove them again. Ownership is tracked by walking
 * the owner's container chain up to the root component, and the same walk builds the dotted names
 * that saved connection lists are matched against. SetConnections restores those saved lists, and
 * a pin placed in a PinLink joins its link's connections through ConnectToLink.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace OpenWire.Proxy
{
/// <summary>
/// A pin is registered with Notification only while its owner has a root component and is not in an
/// update. The three flags below keep each kind of registration from being added or removed twice.
/// </summary>
public class Pin : BasePin, IPinProxy
{
    /// <summary>
    /// Nesting counter moved by SetInDispose: each start adds one and each end subtracts one.
    /// </summary>
    protected int m_InProcessDispose = 0;

	private bool m_Registered = false;
	private bool m_RootRegistered = false;
	private bool m_OwnersRegistered = false;

    /// <summary>
    /// Container that holds this pin; a null owner makes most connect and name operations return
    /// early or fall back to m_OwnerName.
    /// </summary>
    internal Vcl.IPinContainer m_Owner;

	/// <summary>
	/// Name used to look up the native pin as a property on the owner's native object; the display
	/// name may differ.
	/// </summary>
	protected string m_Name;

	internal PinLink m_Link;

	/// <summary>
	/// Owner path read from an '@' entry in a saved connection list; used as the fallback name when
	/// no live owner path can be built.
	/// </summary>
	internal string m_OwnerName;

	/// <summary>
	/// Order matters: the list registers itself before its native handle is read and mapped, and
	/// only then tries to join Notification.
	/// </summary>
	public static void OWPinRegister( PinList APinList )
		{
    		APinList.Register();
			IntPtr lHandle = APinList.Get_VCL_Handle();
			OpenWireMap.VCL_AddToPinListMap( lHandle, APinList );
            APinList.IntTryAddPin();
		}

	public static void OWPinRegister( Pin APin )
		{
    		// The synchronizer reference is added even when the pin has no native object yet.
    		OpenWireMap.VCL_AddReff_PinSynchronizer();

			IntPtr lHandle = APin.Get_VCL_Handle(false);

			// Only a pin with a native object is linked and added to the handle map; the
			// connection registration and IntTryAddPin run either way.
			if( lHandle != System.IntPtr.Zero )
				{
                    APin.ConnectToLink();
					OpenWireMap.VCL_AddToPinMap( lHandle, APin );
				}

			OpenWireMap.VCL_PinMap_RegisterConnections();

            APin.IntTryAddPin();
		}

	/// <summary>
	/// While the owner is in an update the list is kept alive and only withdrawn from Notification,
	/// so IntTryAddPin can add it back later.
	/// </summary>
	public static void OWPinDeleted( PinList APinLis )
		{
            if( APinLis == null )
                return;

            OpenWireMap.VCL_DeleteFromPinListMap( APinLis );
            if( APinLis.m_Owner == null )
                APinLis.Dispose();

            else
                if( !APinLis.m_Owner.GetInUpdate() )
                    APinLis.Dispose();

                else
                    APinLis.IntTryRemovePin();
        }

	public static void OWPinDeleted( Pin APin )
		{
            if (APin == null)
                return;

            // The pin is disconnected before leaving the map, so the disconnect can still reach
            // its native object.
            APin.Disconnect();
            OpenWireMap.VCL_DeleteFromPinMap( APin );

            // Same rule as for lists: dispose unless the owner is mid-update, in which case only
            // leave Notification.
            if( APin.m_Owner == null )
                APin.Dispose();

            else
                if( !APin.m_Owner.GetInUpdate() )
                    APin.Dispose();
                else
                    APin.IntTryRemovePin();
        }

    public Pin()
    {
        fConnectionsData = new PinConnections(this);
    }


	/// <summary>
	/// The pin adds itself to the owner and the owner's ID before RegisterObjectReff walks the
	/// chain above the owner.
	/// </summary>
	public Pin( Vcl.IPinContainer owner, string name )
		{
			m_Name = name;

			m_Owner = owner;
            m_Owner.AddPinObject( this );
            OpenWireMap.AddOwnerID( m_Owner );
            fConnectionsData = new PinConnections(this);

            RegisterObjectReff();

        }

	/// <summary>
	/// Takes over the other pin's connection data and re-points it at this pin, so both pins hold
	/// the same PinConnections object; fresh data is created only when the other has none.
	/// </summary>
	public Pin( Vcl.IPinContainer owner, string name, Pin other )
		{
			m_Name = name;

			m_Owner = owner;
            m_Owner.AddPinObject( this );
            OpenWireMap.AddOwnerID( m_Owner );

	        fConnectionsData = other.fConnectionsData;
	        if( fConnectionsData == null )
		        fConnectionsData = new PinConnections(this);
	        else
		        fConnectionsData.SetOwner( this );

            RegisterObjectReff();
        }

    ~Pin()
    {
        Dispose(false);
        }

    internal void IntTryAddPin()
		{
			// Each condition must hold, in this order; a pin that fails any of them stays
			// unregistered until a later call, for example from RegisterObjectReffInt or
			// OWPinRegister.
			if( !m_Registered )
				if( m_Owner != null )
					if( m_Owner.Get_RootComponent() != null )
						if( !m_Owner.GetInUpdate() )
							{
								m_Registered = true;
                                Notification.AddPin(this);
							}
        }

    internal void IntTryRemovePin()
		{
            // The flag keeps a pin that was never added from being removed.
            if( m_Registered )
				{
					m_Registered = false;
                    Notification.RemovePin(this);
				}
		}

    /// <summary>
    /// Strips the leading segment up to the first dot. "Form1.Comp.Out" becomes "Comp.Out". With no
    /// dot, IndexOf gives -1 and Remove(0, 0) leaves the text as it was; a leading dot also leaves
    /// it as it was.
    /// </summary>
    private String RemoveRootName(String value)
    {
        int lPos = value.IndexOf(".");
        if (lPos != 0)
            value = value.Remove(0, lPos + 1);
        return value;
    }

	/// <summary>
	/// Called by the Link setter and OWPinRegister; derived pins override this to join the link's
	/// connections.
	/// </summary>
	protected virtual void ConnectToLink()
		{
		}

	protected virtual void DisconnectFromLink()
		{
		}

	public void VclDisposed()
		{
		}

	/// <summary>
	/// Reports the broken pair first, then marks both pins changed; the partner is skipped when
	/// null.
	/// </summary>
	public void VclDisconnected( IPinProxy aPin )
		{
        	Notification.DisconnectedPins( this, aPin );
			Notification.ChangePin( this );
			if( aPin != null )
        		Notification.ChangePin( aPin );
		}

	public void VclDisconnectedDispatcher( IStateDispatcherProxy aDispatcher )
		{
        	Notification.DisconnectedPinDispatcher( this, aDispatcher );
			Notification.ChangePin( this );
			if( aDispatcher != null )
				Notification.ChangeDispatcher( aDispatcher );
		}

	public IntPtr GetVCLHandle()
		{
			return Get_VCL_Handle(false);
		}

	/// <summary>
	/// Returns Zero when there is no owner or the owner has no native object. Otherwise it reads
	/// the native pin as the owner's property named m_Name, with native error reporting switched
	/// off for the lookup and the previous setting restored afterwards.
	/// </summary>
	protected virtual IntPtr Get_VCL_Handle( bool ShowErrors )
		{
        	if( m_Owner == null )
				return System.IntPtr.Zero;

			IntPtr lOwnerHandle = m_Owner.Get_VCL_NoList_Handle();
			if( lOwnerHandle == System.IntPtr.Zero )
				return System.IntPtr.Zero;

			bool lPrevErrors = Vcl.Imports.VCL_ErrorNotification( false );
            IntPtr lResult = Vcl.Imports.VCL_GetObjectProperty( lOwnerHandle, m_Name );
        	Vcl.Imports.VCL_ErrorNotification( lPrevErrors );

            return  lResult;

        }

    public Vcl.IPinContainer GetPinOwner()
        {
            return m_Owner;
        }

    public PinLink GetLink()
        {
            return m_Link;
        }

    /// <summary>
    /// Returns false for a null partner, a missing owner, a partner that is not an IPinProxy or a
    /// partner without an owner. Any other input either reaches VCL_ConnectPins or is accepted
    /// without it, as below.
    /// </summary>
    protected virtual bool IntConnectTo( IPin other )
		{
            if( other == null )
				return false;

			if( m_Owner == null )
				return false;

            if (!( other is IPinProxy ))
                return false;

			IPinProxy lPin = (IPinProxy)other;

            if (lPin.GetPinOwner() == null)
                return false;

			// When a pin has no native object and either owner also lacks one, true is returned
			// with no native connection and no notifications.
			if( GetVCLHandle() == System.IntPtr.Zero || lPin.GetVCLHandle() == System.IntPtr.Zero )
				if( !( m_Owner.Get_VCL_NoList_Handle() != System.IntPtr.Zero ) || !( lPin.GetPinOwner().Get_VCL_NoList_Handle() != System.IntPtr.Zero ) )
						return true;

			// Root names are refreshed on both owners before the native call.
			m_Owner.RefreshRootName();
			lPin.GetPinOwner().RefreshRootName();

            bool lResult = Imports.VCL_ConnectPins( GetVCLHandle(), lPin.GetVCLHandle() );
			if( lResult )
				{
					Notification.ChangePin( this );
        			Notification.ChangePin( other );
                    // For a connection made through shared state, each dispatcher of this pin that
                    // contains the partner gets one change and two connected notices. The inner
                    // break stops after the first match in a dispatcher. A plain connection gets a
                    // single pin-to-pin notice.
                    if( IsConnectedByStateTo( other ) )
                        {
                            for( int i = 0; i < ConnectedDispatcherCount; i++ )
                                {
                                    IStateDispatcher lDispatcher = GetDispatcher( i );
                                    for( int j = 0; j < lDispatcher.GetPinCount(); j++ )
                                        if( object.ReferenceEquals( lDispatcher.GetPin( j ), other ) )
                                            {
                                                Notification.ChangeDispatcher( lDispatcher );
                                        		Notification.ConnectedPinDispatcher( this, lDispatcher );
                                        		Notification.ConnectedPinDispatcher( other, lDispatcher );
                                                break;
                                            }
                                }
                        }
                    else
                        Notification.ConnectedPins( this, other );
				}
			return lResult;
		}

    /// <summary>
    /// Like IntConnectTo, but the native call places the partner after after_pin. A null after_pin
    /// returns false, and there is no early true when native objects are missing.
    /// </summary>
    internal bool IntConnectAfterTo( IPin other, IPin after_pin )
		{
            if (other == null)
                return false;

            if (after_pin == null)
                return false;

			if( m_Owner == null )
				return false;

            if (!(other is IPinProxy))
                return false;

            if (after_pin != null)
                if (!(after_pin is IPinProxy))
                    return false;

            IPinProxy lPin = (IPinProxy)other;
            IPinProxy lAfterPin = (IPinProxy)after_pin;

            if (lPin.GetPinOwner() == null)
                return false;

			m_Owner.RefreshRootName();
			lPin.GetPinOwner().RefreshRootName();
			// after_pin's owner is refreshed too, so it must have one; no null check guards this
			// call.
			lAfterPin.GetPinOwner().RefreshRootName();

            bool lResult = Imports.VCL_ConnectAfterPins( GetVCLHandle(), lPin.GetVCLHandle(), lAfterPin.GetVCLHandle() );

			if( lResult )
				{
					Notification.ChangePin( this );
        			Notification.ChangePin( other );
                    if( IsConnectedByStateTo( other ) )
                        {
                            for( int i = 0; i < ConnectedDispatcherCount; i++ )
                                {
                                    IStateDispatcher lDispatcher = GetDispatcher( i );
                                    for( int j = 0; j < lDispatcher.GetPinCount(); j++ )
                                        if( object.ReferenceEquals( lDispatcher.GetPin( j ), other ) )
                                            {
                                                Notification.ChangeDispatcher( lDispatcher );
                                        		Notification.ConnectedPinDispatcher( this, lDispatcher );
                                        		Notification.ConnectedPinDispatcher( other, lDispatcher );
                                                break;
                                            }
                                }
                        }
                    else
                        Notification.ConnectedPins( this, other );
				}
			return lResult;
		}

    /// <summary>
    /// Dispatchers whose pin count is exactly two are reported as losing both pins and then
    /// removed. Larger ones only report this pin leaving.
    /// </summary>
    protected virtual void IntDisconnect()
		{
            int i = 0;
            while( i < ConnectedDispatcherCount )
                {
                    IStateDispatcher lDispatcher = GetDispatcher( i );
                    if( lDispatcher.GetPinCount() == 2 )
                        {
                            for( int j = 0; j < lDispatcher.GetPinCount(); j++ )
                                Notification.DisconnectedPinDispatcher( lDispatcher.GetPin( j ), lDispatcher );
                            Notification.RemoveDispatcher( lDispatcher );
                        }
                    else
                        Notification.DisconnectedPinDispatcher( this, lDispatcher );
                    i++;
                }

            // Partners are copied out before VCL_DisconnectPin so that, after the native
            // disconnect, each former partner can still be sent IntGotDisconnected.
            List<IPin> lConnectedPins = new List<IPin>();
            i = 0;
            while( i < ConnectedPinCount )
                {
                    IPin lPin = GetPin(i);
                    lConnectedPins.Add( lPin );
                    Notification.DisconnectedPins( this, lPin );
                    i++;
                }

			Imports.VCL_DisconnectPin( GetVCLHandle() );

            foreach( IPin lPin in lConnectedPins )
                {
                    ((IPinProxy)lPin).IntGotDisconnected();
                }
		}

    public static int AllPinsCount
    {
        get{ return OpenWireMap.VCL_Pin_GetAllPinsCount(); }
    }
    /// <summary>
    /// The index runs from 0 to AllPinsCount - 1 in OpenWireMap's list; the cast assumes every
    /// entry is a Pin.
    /// </summary>
    public static Pin get_AllPins( int index )
    {
        return (Pin)OpenWireMap.VCL_Pin_GetAllPins( index );
    }

	/// <summary>
	/// A linear search returning the first hit. A pin matches on its root-qualified name
	/// ("Form1.Comp.Out") anywhere, or on its owner-qualified name ("Comp.Out") only when its root
	/// component is the given form. Null means no match.
	/// </summary>
	public static Pin GetPinByName( string name, System.ComponentModel.IComponent form )
		{
            for( int i = 0; i < AllPinsCount; i++ )
				{
					Pin lItem = get_AllPins( i );
                    if( lItem.RootFullName == name )
						return lItem;            

                    if( object.ReferenceEquals( lItem.RootComponent, form ) )
                        if( lItem.FullName == name )
                            return lItem;            
                }
            return null;

		}

    public override bool GetHasInstance()
        {
			return Get_VCL_Handle(true) != System.IntPtr.Zero;
        }

    /// <summary>
    /// Replays a saved list of entries. '@' sets the owner path and root name, '~' names a
    /// converter pin for the next plain entry, '^' names a state for it, and a plain entry names
    /// the pin to connect. Entries that were used are set to null. If every entry from index 1
    /// onward ends up null, null is returned; otherwise the partly emptied array is returned.
    /// </summary>
    public override string[] SetConnections( string[] connections )
        {
            if( connections == null )
                return null;

            // The whole list is first passed to IntSetConnections. The matching below runs only
            // when this pin has a native object.
            IntSetConnections( connections );

            if( Get_VCL_Handle(true) != System.IntPtr.Zero )
            {
                string lConvertor = null;
                string lStateName = null;
                // lConvertor and lStateName carry over from their prefix entries to the next plain
                // entry and are cleared after it. They therefore apply to exactly one target.
                for( int i = 0; i < connections.Length; i++ )
                {
                    string lGetConnection = connections[i];
                    if( lGetConnection == null || lGetConnection.Length <= 0 )
                        continue;

                    if (lGetConnection[0] == '@')
                    {
                        m_OwnerName = lGetConnection.Remove(0, 1);
                        if( m_Owner != null )
                            m_Owner.SetRootName( ExtractRootName( m_OwnerName ) );
                        continue;
                    }

                    if( lGetConnection[0] == '~' )
	                    {
		                    lConvertor = lGetConnection.Remove( 0, 1 );
		                    continue;
	                    }

                    if( lGetConnection[0] == '^' )
	                    {
		                    lStateName = lGetConnection.Remove( 0, 1 );
		                    continue;
	                    }

                    Pin lConnectionPin = null;
                    Pin lConvertorPin = null;

    		        // Native error reporting stays off for the whole search over the pin map and
    		        // is restored after it.
    		        bool lErrorNotification = Vcl.Imports.VCL_ErrorNotification( false );
                    foreach( KeyValuePair<IntPtr, IPinProxy> lItem in OpenWireMap.g_PinMap )
                        if( lItem.Value != null )
                        {
                            Vcl.IPinContainer lOwner = GetOwner();
                            Pin lCheckingPin = (Pin)lItem.Value;
                            Vcl.IPinContainer lCheckingOwner = lCheckingPin.GetOwner();

                            System.ComponentModel.IContainer lOwnerRootContainer = null;
                            System.ComponentModel.IContainer lCheckingOwnerRootContainer = null;

				            if( lOwner != null )
					            lOwnerRootContainer = lOwner.Get_RootContainer();

				            if( lCheckingOwner != null )
					            lCheckingOwnerRootContainer = lCheckingOwner.Get_RootContainer();

                            // Candidates must have a native object and share this pin's root
                            // container, unless either container is unknown.
                            if( lCheckingPin.Get_VCL_Handle(true) != System.IntPtr.Zero && 
                                (
                                    object.ReferenceEquals( lOwnerRootContainer, lCheckingOwnerRootContainer ) ||
                                    lCheckingOwnerRootContainer == null ||
                                    lOwnerRootContainer == null 
                                ) )
                                {
							        try
								        {
                                            string lCheckingPinFullSaveName = lCheckingPin.FullSaveName;

                                            string lSavedRootName = lCheckingPin.GetSavedRoot();

                                            string lGetRootName = GetSavedRoot();

                					        // The entry matches with or without its leading root
                					        // segment. It is accepted when the saved roots differ,
                					        // when both pins share a root component, or when
                					        // either pin has no root component.
                					        if( lGetConnection == lCheckingPinFullSaveName || lGetConnection == RemoveRootName( lCheckingPinFullSaveName ) )
									        {
										        if( lGetRootName != lSavedRootName ||
                                                    object.ReferenceEquals( RootComponent, lCheckingPin.RootComponent ) ||
                                                    ( RootComponent == null ||
                                                     lCheckingPin.RootComponent == null ) )
											        lConnectionPin = lCheckingPin;
									        }
        							        
        					        if( lConvertor != null )
                                        if( lConvertor == lCheckingPinFullSaveName || lConvertor == RemoveRootName( lCheckingPinFullSaveName ) )
									        {
										        if( lGetRootName != lSavedRootName  ||
                                                    object.ReferenceEquals( RootComponent, lCheckingPin.RootComponent ) ||
                                                    ( RootComponent == null ||
                                                     lCheckingPin.RootComponent == null ) )
											        lConvertorPin = lCheckingPin;
									        }

                                            // The target and the converter may be found on
                                            // different map entries. The connect attempt waits
                                            // until the target is known and, if a converter was
                                            // named, the converter too; the break then ends the
                                            // search after one attempt.
                                            bool lResult = false;
                					        if( lConnectionPin != null && 
							                    ( lConvertor == null || lConvertorPin != null ) )
									        {
										        // A found converter with a native object makes this
										        // an "after" connection. Example: ["@Form1.A",
										        // "~Form1.Conv.Out", "Form1.B.In"] reaches i = 2,
										        // calls ConnectAfter and on success nulls entries 1
										        // and 2; the result is null because only index 0 is
										        // left.
										        if( lConvertorPin != null && lConvertorPin.Get_VCL_Handle(true) != System.IntPtr.Zero )
										        {
											        if(	lStateName != null )
											        {
												        // With a '^' entry as well the list reads "~conv",
												        // "^state", "target", so entries i-2, i-1 and i are
												        // cleared on success and the first connected
												        // dispatcher takes the saved state name.
												        lResult = ConnectByStateAfter( lConnectionPin, lConvertorPin );
												        if(	lResult )
													        {
														        connections[ i - 2 ] = null;
														        connections[ i - 1 ] = null;
                                                                if( ConnectedDispatcherCount != 0 )
                                                                    {
                                                                        StateDispatcherBase lStateDispatcher = get_ConnectedDispatcher(0);
                                                                        lStateDispatcher.SetName( lStateName );
                                                                    }
													        }
											        }
											        else 
											        {
												        lResult = ConnectAfter( lConnectionPin, lConvertorPin );
												        if(	lResult )
													        connections[ i - 1 ] = null;
											        }
										        }
										        else
										        {
                                                    if(	lStateName != null )
											        {
      											        // For "^state" followed by "target" the state entry
      											        // is cleared before the attempt, so it is gone even
      											        // if ConnectByState fails.
      											        connections[ i - 1 ] = null;
												        lResult = ConnectByState( lConnectionPin );
												        if(	lResult )
                                                            {
                                                                if( ConnectedDispatcherCount != 0 )
                                                                    {
                                                                        StateDispatcherBase lStateDispatcher = get_ConnectedDispatcher(0);
                                                                        lStateDispatcher.SetName( lStateName );
                                                                    }
                                                            }
											        }
											        else
												        lResult = Connect( lConnectionPin );
										        }

 										        if(	lResult )
											        connections[ i ] = null;
										        break;
									        }

								        }
                                        catch(System.Exception)
                                        {
                            			}
                                }
                        }

    		        Vcl.Imports.VCL_ErrorNotification( lErrorNotification );

                    lConvertor = null;
                    lStateName = null;

                }
            
                // Index 0 is skipped, so a list whose only remaining entry is at index 0 (such as
                // the '@' entry) still counts as fully used.
                bool lSetedToNull = true;
                for( int i = 1; i < connections.Length; i++ )
                    if( connections[i] != null )
                    {
                        lSetedToNull = false;
                        break;
                    }

                if( lSetedToNull )
                    connections = null;
            }
            return connections;
        }

    /// <summary>
    /// Overridden so subclasses can replace how a connection starts while keeping IntConnectTo.
    /// </summary>
    public override bool Connect( IPin other )
		{
       		return IntConnectTo( other );
		}

    public override bool ConnectAfter(IPin other, IPin after_pin)
    {
        return IntConnectAfterTo(other, after_pin);
    }

    public override void Disconnect()
		{
       		IntDisconnect();
		}
    /// <summary>
    /// Null and non-IPinProxy partners are ignored. Otherwise notifications go out first, by
    /// dispatcher or as a pin pair, then the native disconnect runs, and the partner is sent
    /// IntGotDisconnected last.
    /// </summary>
    public override void DisconnectFrom(IPin other)
		{
            if( other == null )
				return;

            if (!(other is IPinProxy))
				return;

			IPinProxy lPin = (IPinProxy)other;


            if( IsConnectedByStateTo( other ) )
                {
                    for( int i = 0; i < ConnectedDispatcherCount; i++ )
                        {
                            IStateDispatcher lDispatcher = GetDispatcher( i );
                            for( int j = 0; j < lDispatcher.GetPinCount(); j++ )
                                if( object.ReferenceEquals( lDispatcher.GetPin( j ), other ) )
                                    {
                        				Notification.DisconnectedPinDispatcher( this, lDispatcher );
                        				Notification.DisconnectedPinDispatcher( other, lDispatcher );
                                        break;
                                    }
                        }
                }
            else
        		Notification.DisconnectedPins( this, other );


			Imports.VCL_DisconnectPinFrom( GetVCLHandle(), lPin.GetVCLHandle() );

            ((IPinProxy)other).IntGotDisconnected();
        }

    public virtual void IntGotDisconnected()
		{
        }
    protected virtual void IntGotConnected()
		{
        }

	/// <summary>
	/// Unlike IntConnectTo there is no owner check and no early true for missing native objects;
	/// the native result is returned as it is and only a success sends notifications.
	/// </summary>
	public override bool ConnectByState( IPin other )
		{
            if (other == null)
                return false;

            if (!(other is IPinProxy))
                return false;

			IPinProxy lPin = (IPinProxy)other;

			bool lResult = Imports.VCL_ConnectPinsByState( GetVCLHandle(), lPin.GetVCLHandle() );
			if( lResult )
				{
					Notification.ChangePin( this );
        			Notification.ChangePin( other );
                    if( IsConnectedByStateTo( other ) )
                        {
                            for( int i = 0; i < ConnectedDispatcherCount; i++ )
                                {
                                    IStateDispatcher lDispatcher = GetDispatcher( i );
                                    for( int j = 0; j < lDispatcher.GetPinCount(); j++ )
                                        if( object.ReferenceEquals( lDispatcher.GetPin( j ), other ) )
                                            {
                                                Notification.ChangeDispatcher( lDispatcher );
                                        		Notification.ConnectedPinDispatcher( this, lDispatcher );
                                        		Notification.ConnectedPinDispatcher( other, lDispatcher );
                                                break;
                                            }
                                }
                        }
                    else
                        Notification.ConnectedPins( this, other );
				}

			return lResult;
		}

    /// <summary>
    /// Needs both a partner and an after_pin that are IPinProxy; either null gives false before any
    /// native call.
    /// </summary>
    public override bool ConnectByStateAfter(IPin other, IPin after_pin)
    {
        if (other == null)
            return false;

        if (after_pin == null)
            return false;

        if (!(other is IPinProxy))
            return false;

        if (after_pin != null)
            if (!(after_pin is IPinProxy))
                return false;

        IPinProxy lPin = (IPinProxy)other;
        IPinProxy lAfterPin = (IPinProxy)after_pin;

        bool lResult = Imports.VCL_ConnectPinsByStateAfter(GetVCLHandle(), lPin.GetVCLHandle(), lAfterPin.GetVCLHandle());

        if (lResult)
        {
            Notification.ChangePin(this);
            Notification.ChangePin(other);
            if (IsConnectedByStateTo(other))
            {
                for (int i = 0; i < ConnectedDispatcherCount; i++)
                {
                    IStateDispatcher lDispatcher = GetDispatcher(i);
                    for (int j = 0; j < lDispatcher.GetPinCount(); j++)
                        if (object.ReferenceEquals(lDispatcher.GetPin(j), other))
                        {
                            Notification.ChangeDispatcher(lDispatcher);
                            Notification.ConnectedPinDispatcher(this, lDispatcher);
                            Notification.ConnectedPinDispatcher(other, lDispatcher);
                            break;
                        }
                }
            }
            else
                Notification.ConnectedPins(this, other);
        }

        return lResult;
    }

	/// <summary>
	/// A null partner counts as connectable, the pin itself never does, and any non-IPinProxy pin
	/// is refused. Everything else is decided by VCL_CanConnectToPin.
	/// </summary>
	public override bool CanConnectTo( IPin other )
		{
            if( other == null )
				return true;

            if( object.ReferenceEquals( this, other ) )
				return false;

            if( other is IPinProxy )
                return Imports.VCL_CanConnectToPin( GetVCLHandle(), ((IPinProxy)other).GetVCLHandle() );

            return false;
		}

    /// <summary>
    /// A null after_pin falls back to the plain CanConnectTo check.
    /// </summary>
    public override bool CanConnectAfter(IPin other, IPin after_pin)
    {
        if (after_pin == null)
            return CanConnectTo(other);

        if (other == null)
            return true;

        if (!(other is IPinProxy))
            return false;

        if (after_pin != null)
            if (!(after_pin is IPinProxy))
                return false;

        IPinProxy lPin = (IPinProxy)other;
        IPinProxy lAfterPin = (IPinProxy)after_pin;

        return Imports.VCL_CanConnectAfterPin(GetVCLHandle(), lPin.GetVCLHandle(), lAfterPin.GetVCLHandle());
    }

    /// <summary>
    /// A null state counts as allowed; only IStateDispatcherProxy dispatchers reach the native
    /// check.
    /// </summary>
    public override bool CanConnectToState(IStateDispatcher state)
    {
        if (state == null)
            return true;

        if (!(state is IStateDispatcherProxy))
            return false;

        return Imports.VCL_CanConnectToState(GetVCLHandle(), ((IStateDispatcherProxy)state).GetVCLHandle());
    }

    /// <summary>
    /// A null state returns true with no native call.
    /// </summary>
    public override bool ConnectToState(IStateDispatcher state)
    {
        if (state == null)
            return true;

        return Imports.VCL_ConnectToState(GetVCLHandle(), ((IStateDispatcherProxy)state).GetVCLHandle());
    }

    /// <summary>
    /// A null after_pin passes the type check but is then cast and dereferenced, so callers pass a
    /// real IPinProxy.
    /// </summary>
    public override bool ConnectToStateAfter(IStateDispatcher state, IPin after_pin)
    {
        if (state == null)
            return true;

        if (!(state is IStateDispatcherProxy))
            return false;

        if (after_pin != null)
            if (!(after_pin is IPinProxy))
                return false;

        return Imports.VCL_ConnectToStateAfterPin(GetVCLHandle(), ((IStateDispatcherProxy)state).GetVCLHandle(), ((IPinProxy)after_pin).GetVCLHandle());
    }

    public override bool IsConnectedTo(IPin other)
		{
            if( other == null )
				return false;

            if (!(other is IPinProxy))
				return false;

            return Imports.VCL_IsConnectedToPin( GetVCLHandle(), ((IPinProxy)other).GetVCLHandle() );
		}

    public override bool IsConnectedByStateTo(IPin other)
		{
            if( other == null )
				return false;

            if (!(other is IPinProxy))
				return false;

            return Imports.VCL_IsConnectedToPinByState( GetVCLHandle(), ((IPinProxy)other).GetVCLHandle() );
        }

    public override bool IsConnectedByConverterTo(IPin other)
    {
        if (other == null)
            return false;

        if (!(other is IPinProxy))
            return false;

        return Imports.VCL_IsConnectedByConverterTo(GetVCLHandle(), ((IPinProxy)other).GetVCLHandle());
    }

    /// <summary>
    /// As in the other state methods, a null state gives true.
    /// </summary>
    public override bool IsConnectedToState(IStateDispatcher state)
    {
        if (state == null)
            return true;

        if (!(state is IStateDispatcherProxy))
            return false;

        return Imports.VCL_IsConnectedToState(GetVCLHandle(), ((IStateDispatcherProxy)state).GetVCLHandle());
    }

    public override bool IsConnectedAfter(IPin other, IPin after_pin)
    {
        if (after_pin == null)
            return IsConnectedTo(other);

        if (other == null)
            return true;

        if (!(other is IPinProxy))
            return false;

        if (after_pin != null)
            if (!(after_pin is IPinProxy))
                return false;

        IPinProxy lPin = (IPinProxy)other;
        IPinProxy lAfterPin = (IPinProxy)after_pin;

        return Imports.VCL_IsConnectedAfter(GetVCLHandle(), lPin.GetVCLHandle(), lAfterPin.GetVCLHandle());
    }

    public override bool IsConnectedByStateAfter(IPin other, IPin after_pin)
    {
        if (after_pin == null)
            return IsConnectedByStateTo(other);

        if (other == null)
            return true;

        if (!(other is IPinProxy))
            return false;

        if (after_pin != null)
            if (!(after_pin is IPinProxy))
                return false;

        IPinProxy lPin = (IPinProxy)other;
        IPinProxy lAfterPin = (IPinProxy)after_pin;

        return Imports.VCL_IsConnectedByStateAfter(GetVCLHandle(), lPin.GetVCLHandle(), lAfterPin.GetVCLHandle());
    }

    public override bool DependsOn(IPin other)
		{
            if( other == null )
				return false;

            if (!(other is IPinProxy))
				return false;

            return Imports.VCL_DependsOn( GetVCLHandle(), ((IPinProxy)other).GetVCLHandle() );
		}

    public override bool IsConnected()
		{
            return Imports.VCL_IsConnectedPin( GetVCLHandle() );
		}

    public override bool IsStateConnected()
		{
            return Imports.VCL_IsStateConnectedPin( GetVCLHandle() );
		}

    /// <summary>
    /// The walk above the owner runs once per registration, guarded by m_OwnersRegistered. It adds
    /// an owner ID for every container above the owner; the owner's own ID was added by the
    /// constructor.
    /// </summary>
    public override void RegisterObjectReff()
		{
			if( m_Owner == null )
				return;

	        if( !m_OwnersRegistered )
                {
                    m_OwnersRegistered = true;
			        Vcl.IPinContainer lCurrentPinList = m_Owner;
			        while( lCurrentPinList.GetContainer() != null )
			            {
				        lCurrentPinList = lCurrentPinList.GetContainer();
                        OpenWireMap.AddOwnerID( lCurrentPinList );
			            }
                }

            RegisterObjectReffInt();
     	}

    /// <summary>
    /// The root component is registered and the pin offered to Notification only once both a root
    /// component and a native pin object exist.
    /// </summary>
    protected virtual void RegisterObjectReffInt()
		{
			System.ComponentModel.IComponent lRootComponent = m_Owner.Get_RootComponent();
			if( lRootComponent != null )
            {
              	if( GetVCLHandle() != System.IntPtr.Zero )
				{
					if( !m_RootRegistered )
						{
							m_RootRegistered = true;
                			OpenWireMap.AddOwnerID( lRootComponent );
						}

					IntTryAddPin();
				}
			}
		}
    /// <summary>
    /// Mirrors RegisterObjectReff: the container IDs are released once, the root ID is released
    /// only if it was added, and the pin leaves Notification.
    /// </summary>
    public override void UnregisterObjectReff()
		{
			if( m_Owner == null )
				return;

		    if( m_OwnersRegistered )
                {
                    m_OwnersRegistered = false;
			        Vcl.IPinContainer lCurrentPinList = m_Owner;
			        while( lCurrentPinList.GetContainer() != null )
			            {
				        lCurrentPinList = lCurrentPinList.GetContainer();
                        OpenWireMap.RemoveOwnerID( lCurrentPinList );
			            }
			    }

			System.ComponentModel.IComponent lRootComponent = m_Owner.Get_RootComponent();

		    if( m_RootRegistered )
				if( lRootComponent != null )
					{
						OpenWireMap.RemoveOwnerID( lRootComponent );
						m_RootRegistered = false;
					}

			IntTryRemovePin();
		}

    public override void SetInDispose( bool aStart )
		{
      		if( aStart )
				m_InProcessDispose++;
            else
				m_InProcessDispose--;
		}

    /// <summary>
    /// Order: the owner forgets the pin, the registrations are undone, the owner's own ID is
    /// released, and the connection data is dropped last.
    /// </summary>
    protected override void IntDispose()
		{
			if( m_Owner != null )
	        	m_Owner.RemovePinObject( this );

    		UnregisterObjectReff();

            if( m_Owner != null )
                OpenWireMap.RemoveOwnerID( m_Owner );

            fConnectionsData = null;
		}

	public void SetLink( PinLink aLink )
		{
 			Link = aLink;
		}

	/// <summary>
	/// Sets the field directly, skipping the ConnectToLink and DisconnectFromLink calls that
	/// SetLink makes through the property.
	/// </summary>
	public void SetIntLink( PinLink aLink )
		{
 			m_Link = aLink;
		}

    internal PinLink Link
        {
      		// Setting the same link again does nothing. A different one first detaches from the
      		// old link, then stores the new value and attaches to it when it is not null.
      		set
                {
       	            if( object.ReferenceEquals( m_Link, value ) )
		                return;

                    if( m_Link != null )
		                DisconnectFromLink();
                    m_Link = value;

                    if( m_Link != null )
		                ConnectToLink();
                }

      		get
				{
                    return m_Link;
				}
        }

    internal Vcl.IPinContainer GetOwner()
        {
        	return m_Owner;
        }

    /// <summary>
    /// Direct partners plus, for each dispatcher, its pins except this one. Example: 2 direct pins
    /// and one dispatcher of 4 pins gives 2 + 3 = 5.
    /// </summary>
    public int AllConnectedPinCount
        {
      		get
                {
                    int lResult = ConnectedPinCount;
                    for( int i = 0; i < ConnectedDispatcherCount; i++ )
						lResult += get_ConnectedDispatcher( i ).GetPinCount() - 1;

                    return lResult;
                }
        }

    public int ConnectedPinCount
        {
      		get
                {
                    return Imports.VCL_GetConnectedPinCount( GetVCLHandle() );
                }
        }
    public Pin this[ int index ]
    {
        get
                {
                    return (Pin)OpenWireMap.VCL_GetConnectedPin( GetVCLHandle(), index );
                }
    }

    public Pin get_AfterPins( int index )
    {
        return (Pin)OpenWireMap.VCL_GetConnectedAfterPin( GetVCLHandle(), index );
    }
    
    public int ConnectedDispatcherCount
        {
      		get
                {
                    return Imports.VCL_GetConnectedDispatcherCount( GetVCLHandle() );
                }
        }
    /// <summary>
    /// When the map has no wrapper for the dispatcher, a StateDispatcher is made from the owner's
    /// native handle and stored under that handle.
    /// </summary>
    public StateDispatcherBase get_ConnectedDispatcher( int index )
        {
            IntPtr lHandle = m_Owner.Get_VCL_NoList_Handle();
			StateDispatcher lResult = OpenWireMap.VCL_GetConnectedDispatcher( GetVCLHandle(), index );
			if( lResult == null )
				{
					lResult = new StateDispatcher( lHandle );
					OpenWireMap.VCL_SetFromDispatcherMap( lHandle, lResult );
				}
			return lResult;
        }

    public System.ComponentModel.IComponent RootComponent
        {
      		get
                {
        			if( m_Owner != null )
                        return m_Owner.Get_RootComponent();

                        return null;
                }
        }

	/// <summary>
	/// Example: root owner "Form1.Comp" and name "Out" give "Form1.Comp.Out".
	/// </summary>
	public virtual string RootFullName
		{
			get
					{
                        return RootOwnerName + "." + Name;
					}
		}

	/// <summary>
	/// Same as RootFullName but without the root segment, for example "Comp.Out".
	/// </summary>
	public virtual string FullName
		{
			get
					{
                        return OwnerName + "." + Name;
					}
		}

	/// <summary>
	/// Built from the container path plus SaveName, so nested containers appear, as in
	/// "Form1.Comp.Filter.In". SetConnections compares saved entries against this name.
	/// </summary>
	public virtual string FullSaveName
		{
			get
					{
						return GetRootOwnerPathName() + "." + SaveName;
					}
		}

    /// <summary>
    /// Prefers the root taken from a loaded '@' entry over the live root name.
    /// </summary>
    public override string GetSavedRoot()
        {
            if( m_OwnerName != null )
                return ExtractRootName( m_OwnerName );
              
            return RootName;
        }

    /// <summary>
    /// Walks to the topmost container and returns its instance as a Component; the cast fails if
    /// that instance is not one.
    /// </summary>
    public override System.ComponentModel.Component GetComponentOwner()
        {
			Vcl.IPinContainer lCurrentPinList = m_Owner;
			while( lCurrentPinList.GetContainer() != null )
				lCurrentPinList = lCurrentPinList.GetContainer();

            return (System.ComponentModel.Component)lCurrentPinList.GetInstance();
        }

    public override long GetRootOwnerID()
        {
            return OpenWireMap.GetOwnerID( m_Owner.Get_RootComponent() );
        }

    /// <summary>
    /// Uses the same walk to the topmost container as GetComponentOwner, but returns its registered
    /// ID.
    /// </summary>
    public override long GetOwnerID()
        {
			Vcl.IPinContainer lCurrentPinList = m_Owner;
			while( lCurrentPinList.GetContainer() != null )
				lCurrentPinList = lCurrentPinList.GetContainer();

            return OpenWireMap.GetOwnerID( lCurrentPinList.GetInstance() );
        }

    public override NET_PIN_TYPE GetPinType()
        {
            return Imports.VCL_GetPinType( GetVCLHandle() );
        }

    public override int GetPinCount()
        {
            return ConnectedPinCount;
        }

    public override IPin GetPin(int index)
        {
            return this[ index ];
        }

    public override IPin GetConnectedAfterPin( int index )
        {
            return get_AfterPins( index );
        }

    public override int GetDispatcherCount()
        {
            return ConnectedDispatcherCount;
        }

    public override IStateDispatcher GetDispatcher(int index)
        {
            return get_ConnectedDispatcher( index );
        }

    public override Guid GetConnectionID( IPin other )
        {
            // A null partner, a missing owner or a non-IPinProxy partner each return the same
            // fixed Guid without a native call.
            if( other == null )
				return new Guid( "{00000000-0000-0000-0000-000000000000}" );

			if( m_Owner == null )
				return new Guid( "{00000000-0000-0000-0000-000000000000}" );

            if (!(other is IPinProxy))
				return new Guid( "{00000000-0000-0000-0000-000000000000}" );

			IPinProxy lPin = (IPinProxy)other;

            return new Guid( Imports.VCL_GetPinsConnectionID( GetVCLHandle(), lPin.GetVCLHandle() ) );
        }

    /// <summary>
    /// Null when the native pin has no owning list or that list was never added to g_PinListMap
    /// through OWPinRegister.
    /// </summary>
    public override IPinList GetOwnerPinList()
        {
			IntPtr lOwnerHandle = Imports.VCL_GetOwnerPinList( GetVCLHandle() );
			if( lOwnerHandle == System.IntPtr.Zero )
				return null;

            IPinList lPinListMap;
			if( OpenWireMap.g_PinListMap.TryGetValue( lOwnerHandle, out lPinListMap ) )
				return lPinListMap;

            return null;
        }

    public Type GetClassType()
		{
        	return GetType();
		}

    public string GetConnectionTypeName( int index )
        {
            return Imports.VCL_GetConnectionTypeString( GetVCLHandle(), index );
        }

    public override string GetPinName(){ return Name; }
	public override string GetPinShortName()
		{
            return ShortName;
		}
	public override string GetRootFullName()
		{
            return RootFullName;
		}
	public override string GetFullName()
		{
            return FullName;
		}

    public override string GetFullSubName()
		{
        	return Name;
        }

	public override string GetFullSaveName()
		{
			return FullSaveName;
		}

	public override string GetSaveName()
		{
			return SaveName;
		}

	public override string GetRootOwnerName()
		{
			return RootOwnerName;
		}

	/// <summary>
	/// Gives the stored m_Name until the owner has a native object, then the native display name.
	/// </summary>
	public virtual string Name
		{
        	get
				{
					IntPtr lOwnerHandle = m_Owner.Get_VCL_NoList_Handle();
					if( lOwnerHandle == System.IntPtr.Zero )
						return m_Name;

					return Imports.VCL_GetPinDisplayName( GetVCLHandle() );
				}
		}

	public virtual string ShortName
		{
        	get
				{
					IntPtr lOwnerHandle = m_Owner.Get_VCL_NoList_Handle();
					if( lOwnerHandle == System.IntPtr.Zero )
						return m_Name;

					return Imports.VCL_GetPinShortDisplayName( GetVCLHandle() );
				}
		}

	public virtual string SaveName
		{
        	get
				{
					return m_Name;
				}
		}

	/// <summary>
	/// The root segment of RootOwnerName; null when RootOwnerName is null.
	/// </summary>
	public virtual string RootName
		{
			get
			{
				string lResult = RootOwnerName;
            	if( lResult != null )
                return ExtractRootName( lResult );
                return lResult;
			}
		}

	/// <summary>
	/// RootOwnerName without its first segment, for example "Form1.Comp" becomes "Comp".
	/// </summary>
	public virtual string OwnerName
		{
			get
			{
				string lResult = RootOwnerName;
            	if( lResult != null )
                	return RemoveRootName( RootOwnerName );

                return lResult;
			}
		}

    /// <summary>
    /// Falls back to m_OwnerName without an owner, root component or site. Otherwise it climbs the
    /// containers, prepending at each level the name of the parent property whose value is the
    /// current container. Example: owner in property "Filter" of top item "Comp" on site "Form1"
    /// gives "Form1.Comp.Filter.", and the trailing dot is cut to "Form1.Comp.Filter".
    /// </summary>
    private string GetRootOwnerPathName()
        {

            if( m_Owner == null )
                return m_OwnerName;

            if( RootComponent == null )
                return m_OwnerName;

            if( RootComponent.Site == null )
                return m_OwnerName;

			String lResult = "";

			Vcl.IPinContainer lCurrentPinList = m_Owner;
			while( lCurrentPinList.GetContainer() != null )
			{
				var lContainer = lCurrentPinList.GetContainer().GetInstance();
				var lProperties = lContainer.GetType().GetProperties();
				foreach( var lProperty in lProperties )
					if( ReferenceEquals( lCurrentPinList, lProperty.GetValue( lContainer, null ) ) )
					{
						// Matching is by reference. If no property holds the container, that level
						// adds nothing.
						lResult = lProperty.Name + "." + lResult;
						break;
					}

				lCurrentPinList = lCurrentPinList.GetContainer();
			}

            string lName = RootComponent.Site.Name + "." + lCurrentPinList.GetItemName();
            if( lName == null )
                return m_OwnerName;    

			lResult = lName + "." + lResult;

			// The loop above stops only at a container without a parent, so this check always
			// holds and the trailing dot is always removed. An owner with no container gives
			// "Form1.Comp." trimmed to "Form1.Comp".
			if( lCurrentPinList.GetContainer() == null )
				lResult = lResult.Substring( 0, lResult.Length - 1 );
            
			return lResult;

        }

	/// <summary>
	/// The site name plus the topmost container's item name, such as "Form1.Comp". Inner containers
	/// are left out, and the same fallbacks to m_OwnerName apply as in GetRootOwnerPathName.
	/// </summary>
	public string RootOwnerName
		{
			get
				{                
                    if( m_Owner == null )
                        return m_OwnerName;

                    if( RootComponent == null )
                        return m_OwnerName;

                    if( RootComponent.Site == null )
                        return m_OwnerName;

			        String lResult = "";

			        Vcl.IPinContainer lCurrentPinList = m_Owner;
			        while( lCurrentPinList.GetContainer() != null )
				        lCurrentPinList = lCurrentPinList.GetContainer();

                    string lName = RootComponent.Site.Name + "." + lCurrentPinList.GetItemName();
                    if( lName == null )
                        return m_OwnerName;    

			        if( lCurrentPinList.GetContainer() != null )
				        lResult += lName + ".";
			        else
				        lResult += lName;

			        return lResult;

				}
		}

    public System.ComponentModel.IComponent Component
        {
      		get
                {
                    return m_Owner.Get_Component();
                }
        }
}

}
