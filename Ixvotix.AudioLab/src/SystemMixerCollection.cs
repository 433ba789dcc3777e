/*
 * Generic base shared by the mixer collection classes, binding VclCollectionProperty to one item
 * type that must derive from VclCollectionItem and have a public parameterless constructor. It
 * adds no behaviour: each constructor forwards its arguments unchanged to the matching
 * VclCollectionProperty constructor.
 */
using System;
using Vcl;
using OpenWire.Proxy;
    
namespace Ixvotix.AudioLab
{
public class SystemMixerCollection<_TMP_TYPE_> : VclCollectionProperty<_TMP_TYPE_> where _TMP_TYPE_ : VclCollectionItem, new()
{
    public SystemMixerCollection()
    {
    }

    public SystemMixerCollection( IVclContainer container ) :
        base( container )
    {
    }

    public SystemMixerCollection( IVclContainer container, string property_name )  : 
        base( container, property_name )
    {
    }

    /// <summary>
    /// The other argument is typed to this generic class, so only a collection with the same item
    /// type can be passed.
    /// </summary>
    public SystemMixerCollection( IVclContainer container, string property_name, SystemMixerCollection<_TMP_TYPE_> other )  : 
        base( container, property_name, other )
    {
    }

    public SystemMixerCollection( IVclContainer container, IntPtr handle ) :
        base( container, handle )
    {
    }

    public SystemMixerCollection( IVclContainer container, IntPtr handle, SystemMixerCollection<_TMP_TYPE_> other ) :
        base( container, handle, other )
    {
    }

    public SystemMixerCollection( IntPtr handle ) :
        base( handle )
    {
    }
}
    
}
