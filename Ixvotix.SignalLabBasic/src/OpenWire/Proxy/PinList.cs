using System;
using System.Collections;
using System.ComponentModel;
using Imports = Vcl.Imports;

namespace OpenWire.Proxy
{
[ TypeConverter( typeof( VCLPinListTypeConverter )),
  Editor("OpenWire.VCLPinListEditor, Ixvotix.SignalLabBasic.Design","System.Drawing.Design.UITypeEditor,System.Drawing")]
public class PinList : Persistent , IPinListProxy, IPinList, IObject, IEnumerable
{
	internal Vcl.IPinContainer		m_Owner;
	internal string					m_Name;
	protected ArrayList				m_Pins = new ArrayList();
	internal bool					m_Registered = false;
	internal ArrayList				m_Links;
	private bool					m_RootRegistered = false;
	private bool					m_OwnersRegistered = false;
	private VCLPinListSynchronizer	m_Synchronizer;

	protected int					m_InSupressUpdate = 0;

	public PinList()
	{
        fConnectionsData = new PinConnections( this );
	}
	
	public PinList( Vcl.IPinContainer owner, string name , PinList other )
	{
		m_Name = name;
		m_Owner = owner;
		m_Owner.AddPinObject( this );
		OpenWireMap.AddOwnerID( m_Owner );
		m_Synchronizer = new VCLPinListSynchronizer( this );
		
        fConnectionsData = other.fConnectionsData;
        if( fConnectionsData == null )
          fConnectionsData = new PinConnections( this );
		else
		  fConnectionsData.SetOwner( this );

		PopulatePins();
		RegisterObjectReff();
	}
	
	public PinList( Vcl.IPinContainer owner, string name )
	{
		m_Name = name;
		m_Owner = owner;
		m_Owner.AddPinObject( this );
		OpenWireMap.AddOwnerID( m_Owner );
		m_Synchronizer = new VCLPinListSynchronizer( this );

		PopulatePins();
        fConnectionsData = new PinConnections( this );

		RegisterObjectReff();
	}
	
	~PinList()
	{
		Dispose( false );
	}

  protected override void IntDispose()
  {
	if( m_Synchronizer != null )
		m_Synchronizer.Dispose();
	m_Synchronizer = null;

	for( int i = m_Pins.Count; i-- > 0; )
		 Pin.OWPinDeleted( (Pin)m_Pins[i] );
		 
    if( m_Owner != null )
	  m_Owner.RemovePinObject( this );

	UnregisterObjectReff();
	
	if( m_Owner != null )
	  OpenWireMap.RemoveOwnerID( m_Owner );
	
	m_Pins = null;
	
    fConnectionsData = null;
  }

public long GetRootOwnerID()
{
	return OpenWireMap.GetOwnerID( m_Owner.Get_RootComponent() );
}

public long GetOwnerID()
{
	Vcl.IPinContainer	owner = m_Owner;
	while( owner.GetContainer() != null )
		owner = owner.GetContainer();

	return OpenWireMap.GetOwnerID( owner.GetInstance() );
}

public string GetListName()
{
	return m_Name;
}

public int GetCategories()
{
	return Imports.VCL_GetPinListCategories( Get_VCL_Handle() );
}

public int GetPinCount()
{
	return Count;
}

public virtual void SetPinCount( int value )
{
}

public IPin GetPin( int index )
{
	return this[ index ];
}

public string GetName( int index )
{
	return get_Names( index );
}

public void SetName( int index, string value )
{
}

public override string[] SetConnections( string[] connections )
{
	if( connections == null )
		return null;

	if( m_Owner == null )
		return connections;

	int	pinIndex = 0;
	int	connectionsCount = 0;
	for( int i = 0; i < connections.Length; i ++ )
		if( connections[ i ] != null && connections[ i ].Length > 0 && connections[ i ][ 0 ] == '@' )
			if( ( ++ pinIndex ) > Count )	// If More Pin's than
				return connections;		// can fit, report back
	
	string[][]	remainings = new string[ Count ][];

	pinIndex = 0;
	for( int i = 0; i < connections.Length; i ++ )
	{
		int	count = 0;
		bool	start = false;
		for( int j = i; j < connections.Length; j ++ )
		{
			if( connections[ j ] != null && connections[ j ].Length > 0 && connections[ j ][ 0 ] == '@' )
			{
				if( start )
					break;
				start = true;
			}
			count ++;

		}

		if( count != 0 )
		{
			string[]	data = new string[ count ];

			count = 0;
			start = false;
			for( int j = i; j < connections.Length; j ++ )
			{
				if( connections[ j ] != null && connections[ j ].Length > 0 && connections[ j ][ 0 ] == '@' )
				{
					if( start )
						break;
					start = true;
				}
				data[ count ] = connections[ j ];
				count ++;
				i	= j;
			}

			remainings[ pinIndex ] = this[ pinIndex ].SetConnections( data );
		}
		pinIndex ++;
	}

	return null;
}

public override string[] GetConnections()
{
	int	count = 0;
	string[][]	data = new string [ Count ][];
	for( int i = 0; i < Count; i ++ )
	{
		Pin	pin = this[ i ];
		data[ i ] = pin.GetConnections();

		count += data[ i ].Length;
	}

	string[] res = new string [ count ];

	count = 0;
	for( int i = 0; i < Count; i ++ )
		for( int j = 0; j < data[ i ].Length; j ++ )
			res[ count ++ ] = data[ i ][ j ];

	return res;
}

public virtual void Add( object aPin )
{
	m_Pins.Add( aPin );
}

public virtual IEnumerator GetEnumerator()
{
	return new PinListEnumerator( this );
}

public void SetLink( int index, PinLink aLink )
{
	if( index < Count )
		((Pin)m_Pins[ index ]).Link = aLink;
	else
	{
		if( m_Links == null )
			m_Links = new ArrayList();

		while( m_Links.Count < ( index + 1 ) )
			m_Links.Add( null );

		m_Links[ index ] = aLink;
	}
}

public Pin this[int index]
{
	get
	{
		if( m_Pins == null )
			PopulatePins();
		else
		{
			if( ! ( index < m_Pins.Count ))
				PopulatePins();
		}

		return (Pin) m_Pins[ index ];
	}
}

public string get_Names( int index )
{
	string res = ((Proxy.Pin)m_Pins[index] ).Name;
	int	index1 = res.IndexOf( '.' );
	if( index1 >= 0 )
		res = res.Remove( 0, index1 + 1 );
	return res;
}

public virtual int Count { get {
  if( m_Owner == null )
	return 0;

  if( this.Get_VCL_Handle() == IntPtr.Zero )
	  return 0;
  return Imports.VCL_GetPinListPinCount( this.Get_VCL_Handle() );
 }
} 

public IComponent Component { get {
  return m_Owner.Get_Component();
 }
}

protected Pin CreatePin( int index )
{
	NET_PIN_TYPE	type = Imports.VCL_GetPinListPinType( Get_VCL_Handle(), index );
	
	Pin	pin = IntCreatePin( type, m_Owner, m_Name + "." + index ); 

	return pin;
}

protected virtual Pin IntCreatePin( NET_PIN_TYPE aType, Vcl.IPinContainer owner, string name )
{
  switch( aType )
  {
	case NET_PIN_TYPE.ptSource:
			return new SourcePin( owner, name );
	case NET_PIN_TYPE.ptSink:
			return new SinkPin( owner, name );
	case NET_PIN_TYPE.ptMultiSink:
			return new MultiSinkPin( owner, name );
	case NET_PIN_TYPE.ptState:
			return new StatePin( owner, name );
	default:
			return new Pin( owner, name );
  }
}

protected void PopulatePins()
{

	if( m_Pins == null )
		m_Pins = new ArrayList();

	for( int i = 0; i < Count; i ++)
	{
		Pin	aPin;
		if( ! ( i  < m_Pins.Count ))
		{
         aPin = CreatePin(i);
		
			m_Pins.Add( aPin );

		}
		else
		{
		  aPin = this[i];
		}

		Pin.OWPinRegister( aPin );

// Notify Residents		
        Notification.PinListPinAdded( this, this[i], i );
	}
}

public virtual IntPtr Get_VCL_Handle()
{
	if( m_Owner == null )
		return IntPtr.Zero;

	IntPtr		owner = m_Owner.Get_VCL_Handle();
	if( owner == IntPtr.Zero )
		return IntPtr.Zero;

	return Vcl.Imports.VCL_GetObjectProperty( owner, m_Name );
}

//______________________________________________________________________


internal virtual void Register()
{
	PopulatePins();

	RegisterConnections();

	if( m_Links != null )
	{
		for( int i = 0; i < m_Links.Count && i < Count ; i ++ )
		{
			if( m_Links[ i ] != null )
				((Pin)m_Pins[ i ]).Link = (PinLink)m_Links[ i ];
		}
		m_Links = null;
	}

	for( int i = 0; i < Count; i ++ )
		Pin.OWPinRegister( (Pin)m_Pins[ i ] );

}

public void RegisterObjectReff()
{
	if( ! m_OwnersRegistered )
	{
		m_OwnersRegistered = true;
		Vcl.IPinContainer	pinCont = m_Owner;
		while( pinCont.GetContainer() != null )
		{
			pinCont = pinCont.GetContainer();
			OpenWireMap.AddOwnerID( pinCont );
		}
	}

	RegisterObjectReffInt();
}

protected virtual void RegisterObjectReffInt()
{
	IComponent owner = m_Owner.Get_RootComponent();
	if( owner != null )
	{
		if( ! m_RootRegistered )
		{
			m_RootRegistered = true;
			OpenWireMap.AddOwnerID( owner );
		}

		IntTryAddPin();
	}

	
	for( int i = 0; i < Count; i ++ )
		this[i].RegisterObjectReff();
}

public void UnregisterObjectReff()
{
	if( m_Owner == null )
		return;

	for( int i = 0; i < Count; i ++ )
		this[i].UnregisterObjectReff();


	if( m_OwnersRegistered )
	{
		m_OwnersRegistered = false;
		Vcl.IPinContainer	pinCont = m_Owner;
		while( pinCont.GetContainer() != null )
		{
			pinCont = pinCont.GetContainer();
			OpenWireMap.RemoveOwnerID( pinCont );
		}
	}

	IComponent owner = m_Owner.Get_RootComponent();
	if( m_RootRegistered )
	  if( owner != null )
	  {
		m_RootRegistered = false;
		OpenWireMap.RemoveOwnerID( owner );
	  }

	IntTryRemovePin();
}


public void	SetInDispose( bool aStart )
{
}

public void	BeginUpdate()
{
	m_InSupressUpdate ++;
}

public void	EndUpdate()
{
	m_InSupressUpdate --;
}

public virtual void IntNotify( NET_EVCL_PINLIST_ACTION Action, IntPtr aHandle, int PinIndex1, int PinIndex2 )
{
	if( m_InSupressUpdate > 0 )
		return;

	IntPtr vclHandle = this.Get_VCL_Handle();
	if( vclHandle == IntPtr.Zero )
		return;

	if( aHandle != vclHandle )
		return;

if( m_Pins == null )
   return;
 
#if ! PocketPC
  switch( Action )
  {
	case NET_EVCL_PINLIST_ACTION.plaAdded: 
									if( PinIndex1 >= m_Pins.Count )
									{
									 Pin pin = CreatePin( m_Pins.Count );
									 m_Pins.Add( pin );
									}
									
								    RegisterConnections();
	
									Pin.OWPinRegister( this[ PinIndex1 ]);
									Notification.PinListPinAdded( this, this[ PinIndex1 ], PinIndex1 );
								break;
								
	case NET_EVCL_PINLIST_ACTION.plaRemoved:
								if( PinIndex1 < m_Pins.Count )
								{
		                            Notification.PinListPinRemoved( this, this[ PinIndex1 ], PinIndex1 );

									Pin.OWPinDeleted((Pin) m_Pins[ PinIndex1 ]);
									m_Pins.RemoveAt( PinIndex1 );
								}
								break;
								
	case NET_EVCL_PINLIST_ACTION.plaSwapped:
								if( PinIndex1 < m_Pins.Count )
									if( PinIndex2 < m_Pins.Count )
									{
									 object X = m_Pins[ PinIndex1 ];
									 m_Pins[ PinIndex1 ] = m_Pins[ PinIndex2 ];
									 m_Pins[ PinIndex2 ] = X;
									}
									Notification.PinListPinsSwapped( this, this[ PinIndex1 ], PinIndex1, this[ PinIndex2 ], PinIndex2 );
								break;
								
	case NET_EVCL_PINLIST_ACTION.plaChanged:
								Notification.ChangePinList( this );
								break;
   }  
#endif

} // Notify

#region Pin Management

internal void	IntTryAddPin()
{
if( ! m_Registered )
  if( m_Owner != null )
	if( m_Owner.Get_RootComponent() != null )
	  if( ! m_Owner.GetInUpdate() )
	  {
		m_Registered = true;
		for( int i = 0; i < Count; i ++ )
			this[ i ].IntTryAddPin();
		Notification.AddPinList( this );
	  }
}

internal void	IntTryRemovePin()
{
	if( m_Registered )
	{
	  m_Registered = false;
	  	Notification.RemovePinList( this );
	}
}
#endregion
}
}
