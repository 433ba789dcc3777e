/*
 * Base types for connection points that keep their saved links in a PinConnections object and
 * flatten them into a list of name strings. Persistent exposes that object to the designer
 * serializer, hides it when there is nothing to save, and binds itself as owner whenever the
 * object is assigned or re-registered. BasePin declares the connection queries as abstract members
 * and uses them to build the list: the root owner name, each linked pin, then each state
 * dispatcher with its other member pins.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;


namespace OpenWire
{
#region BasePin

public abstract class Persistent : OpenWire.DisposableBase
{
protected PinConnections fConnectionsData;
public abstract string[] SetConnections( string[] connections );
public abstract string[] GetConnections();

[Browsable(false)]
[DefaultValue(null)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public PinConnections ConnectionData
{
  get
  {
    // Returning null here matches the DefaultValue(null) attribute, so the designer writes no
    // connection data when HasConnectionData is false, which in BasePin means an unconnected pin.
    if(!HasConnectionData())
      return null;
    return fConnectionsData;
  }
  set
  {
    fConnectionsData = value;
    // Assigning null just clears the field; any non-null value is bound to this object through
    // SetOwner.
    if( fConnectionsData != null )
      fConnectionsData.SetOwner( this );
  }
}

protected virtual bool HasConnectionData()
{
  return true;
}
public virtual string[] SetConnectionsData( string[] connections )
{
  return SetConnections( connections );
}

public virtual string[] GetConnectionsData()
{
  return GetConnections();
}

/// <summary>
/// Writes the names straight into the data's field without calling SetOwner, and does nothing when
/// no data object is held.
/// </summary>
protected virtual void IntSetConnections( string[] connections )
{
  if( fConnectionsData != null )
    fConnectionsData.fConnections = connections;
}

public virtual void RegisterConnections()
{
  if( fConnectionsData != null )
    fConnectionsData.SetOwner( this );
}
}
public abstract class BasePin : Persistent, OpenWire.IPin, OpenWire.IObject
{
public abstract bool CanConnectTo( OpenWire.IPin other );
public abstract bool CanConnectAfter( OpenWire.IPin other, OpenWire.IPin after_pin );
public abstract bool CanConnectToState( OpenWire.IStateDispatcher state );
public abstract bool Connect( OpenWire.IPin other );
public abstract bool ConnectAfter( OpenWire.IPin other, OpenWire.IPin after_pin );
public abstract bool ConnectByState( OpenWire.IPin other );
public abstract bool ConnectByStateAfter( OpenWire.IPin other, OpenWire.IPin after_pin );
public abstract bool ConnectToState( OpenWire.IStateDispatcher state );
public abstract bool ConnectToStateAfter( OpenWire.IStateDispatcher state, OpenWire.IPin after_pin );
public abstract void Disconnect();
public abstract void DisconnectFrom( OpenWire.IPin other );
public abstract bool IsConnectedTo( OpenWire.IPin other );
public abstract bool IsConnectedByStateTo( OpenWire.IPin other );
public abstract bool IsConnectedByConverterTo( OpenWire.IPin other );
public abstract bool IsConnectedToState( OpenWire.IStateDispatcher state );
public abstract bool IsConnectedAfter( OpenWire.IPin other, OpenWire.IPin after_pin );
public abstract bool IsConnectedByStateAfter( OpenWire.IPin other, OpenWire.IPin after_pin );
public abstract bool IsConnected();
public abstract bool IsStateConnected();
public abstract bool DependsOn( OpenWire.IPin other );
public abstract long GetOwnerID();
public abstract long GetRootOwnerID();
public abstract OpenWire.Proxy.NET_PIN_TYPE GetPinType();
public abstract string GetPinName();
public abstract string GetPinShortName();
public abstract string GetRootFullName();
public abstract string GetFullName();
public abstract string GetFullSaveName();
public abstract string GetFullSaveNameNoOwner();
public abstract string GetSaveName();
public abstract string GetFullSubName();
public abstract void GetFullIdents( IntPtr AValue );
public abstract string GetSavedRoot();
public abstract int GetPinCount();
public abstract OpenWire.IPin GetPin( int index );
public abstract OpenWire.IPin GetConnectedAfterPin( int index );
public abstract int GetDispatcherCount();
public abstract OpenWire.IStateDispatcher GetDispatcher( int index );
public abstract Guid GetConnectionID( OpenWire.IPin other );
public abstract Guid GetConnectionID( OpenWire.IStateDispatcher other );
public abstract OpenWire.IPinList GetOwnerPinList();
public abstract System.ComponentModel.Component GetComponentOwner();
public abstract string GetRootOwnerName();

public virtual void RegisterObjectReff()
{
}

public virtual void UnregisterObjectReff()
{
}
public virtual void SetInDispose(bool aStart)
{
}

public virtual IntPtr GetImage()
{
  return IntPtr.Zero;
}

public virtual bool GetHasInstance()
{
  return true;
}

protected override bool HasConnectionData()
{
  return IsConnected();
}

public override string[] GetConnections()
{
  // Counts first so the array is sized exactly; these rules must mirror the fill loops below, or
  // filling overruns the array or leaves null slots. The count starts at 1 for the root owner
  // entry, and each link takes one slot plus one more when it has an after-pin. Example: one pin
  // with an after-pin, plus one dispatcher holding this pin and two others without after-pins,
  // gives 1 + 2 + 1 + 2 = 6.
  int count = 1;
  for( int i = 0; i < GetPinCount(); ++i )
  {
    if( GetConnectedAfterPin( i ) != null )
      count += 2;
    else
      count ++;
  };
  for( int i = 0; i < GetDispatcherCount(); ++i )
  {
    count++;
    IStateDispatcher ADispatcher = GetDispatcher( i );
    // Members equal to this pin are skipped here and in the fill loop, so a pin never lists
    // itself.
    for( int j = 0; j < ADispatcher.GetPinCount(); ++j )
      if( ADispatcher.GetPin( j ) != this )
      {
        if( ADispatcher.GetAfterPin( j ) != null )
          count += 2;
        else
          count ++;
      }
  };
  
  string[] Result = new string[count];
  Result[0] = "@" + GetRootOwnerName();
  
  // For the example above the fill gives "@" plus the root name, "~" plus the after-pin name, the
  // pin name, "^" plus the dispatcher name, then the two member names; a "~" entry always sits
  // just before the pin it belongs to.
  count = 1;
  for( int i = 0; i < GetPinCount(); ++i )
  {
    IPin APin = GetConnectedAfterPin( i );
    if( APin != null )
      Result[count++] = "~" + APin.GetFullSaveName();
    Result[count++] = GetPin( i ).GetFullSaveName();
  };
  for( int i = 0; i < GetDispatcherCount(); ++i )
  {
    IStateDispatcher ADispatcher = GetDispatcher( i );
    Result[count++] = "^" + ADispatcher.GetName();
    for( int j = 0; j < ADispatcher.GetPinCount(); ++j )
    {
      IPin APin = ADispatcher.GetPin( j );
      if( APin != this )
      {
        IPin AfterPin = ADispatcher.GetAfterPin( j );
        if( AfterPin != null )
          Result[count++] = "~" + AfterPin.GetFullSaveName();
        Result[count++] = APin.GetFullSaveName();
      }
    }
  }
  
  return Result;
}

/// <summary>
/// Returns the text before the first dot, so "Form1.Timer1.Pin" gives "Form1"; a value with no dot,
/// or one starting with a dot, comes back unchanged.
/// </summary>
protected string ExtractRootName( string value )
{
  int index = value.IndexOf( "." );
  if( index > 0 )
    value = value.Substring( 0, index );
  return value;
}
};
#endregion

} // namespace OpenWire
