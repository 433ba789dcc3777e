/*
 * Thin property base that forwards every constructor form unchanged to ControlProperty and
 * registers its native class name, adding no state of its own.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.BasicLab
{
  [ToolboxItem(false)]
  [Description("Base abstract class for control properties.")]
  public class BasicControlProperty : ControlProperty
  {
    public BasicControlProperty()
    { 
    }

    public BasicControlProperty( Vcl.IVclContainer container ) 
       : base( container )
    {
    }

    public BasicControlProperty( Vcl.IVclContainer container, string property_name ) 
       : base( container, property_name )
    {
    }

    public BasicControlProperty( Vcl.IVclContainer container, string property_name, BasicControlProperty other ) 
       : base( container, property_name, other )
    {
    }

    public BasicControlProperty( Vcl.IVclContainer container, IntPtr handle ) 
       : base( container, handle )
    {
    }

    public BasicControlProperty( Vcl.IVclContainer container, IntPtr handle, BasicControlProperty other ) 
       : base( container, handle, other )
    {
    }

    public BasicControlProperty( IntPtr handle ) 
       : base( handle )
    { 
    }

    /// <summary>
    /// Calling this empty method triggers the static constructor, and with it the registration.
    /// </summary>
    static public void ____ForceInit____()
    {
    }

    static BasicControlProperty()
    {
      // Maps the native class name to this managed type name.
      Vcl.TGlobalMap.RegisterVclName( "TULBasicControlProperty", "Ixvotix.BasicLab.BasicControlProperty");
    }
  }
}
