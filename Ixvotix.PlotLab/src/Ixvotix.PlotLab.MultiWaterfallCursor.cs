/*
 * Adds two OpenWire output pin lists, one for X data and one for Y data, to the basic waterfall
 * cursor. Every constructor goes through _VCL_InitMembers, which creates both lists and registers
 * them with Pin.OWPinRegister, copying from another cursor when one is given. _VCL_RegisterPins
 * and _VCL_UnRegisterPins register and delete this class's lists before handing on to the base.
 * __INT_Disposed disposes the pins and then releases the lists. VCLUpdate replaces both lists with
 * fresh ones after the base update.
 */
using System;
using System.ComponentModel;

using System.Drawing.Design;

using OpenWire;
using Ixvotix.PlotLab;
using Vcl;
using OpenWire.Proxy;

namespace Ixvotix.PlotLab
{
	[ToolboxItem(false)]
	[Description("Multi Waterfall cursor.")]
    public class MultiWaterfallCursor : Ixvotix.PlotLab.BasicWaterfallCursor
    {
    	/// <summary>
    	/// These backing fields belong to this cursor. They are replaced on property set, on copy
    	/// construction and on VCLUpdate, and are released in __INT_Disposed.
    	/// </summary>
    	private OpenWire.Proxy.PinList __m_VCL_XOutputPins;
    	private OpenWire.Proxy.PinList __m_VCL_YOutputPins;

    static MultiWaterfallCursor()
    {
		Vcl.TGlobalMap.RegisterVclName( "TPLMultiWaterfallCursor", "Ixvotix.PlotLab.MultiWaterfallCursor" );
    }

    public static void ____ForceInit____() {}

		/// <summary>
		/// The setter keeps the old list and releases the field through DisposeElement. It then
		/// builds a new list named "XOutputPins" from value, registers it, and finally disposes the
		/// saved old reference.
		/// </summary>
		[Category("OpenWire")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description("The Real(double) output pins of the cursor for X data.")]
		[Browsable(true)]
		public virtual OpenWire.Proxy.PinList XOutputPins { get { return __m_VCL_XOutputPins; } set { OpenWire.Proxy.PinList LOldValue = XOutputPins; Vcl.VclProperty.DisposeElement( ref __m_VCL_XOutputPins ); __m_VCL_XOutputPins = new OpenWire.Proxy.PinList( this, "XOutputPins", value ); Pin.OWPinRegister( __m_VCL_XOutputPins ); LOldValue.Dispose(); } }
		/// <summary>
		/// Uses the same replace-and-register sequence as XOutputPins, under the pin list name
		/// "YOutputPins".
		/// </summary>
		[Category("OpenWire")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description("The Real(double) output pins of the cursor for X data.")]
		[Browsable(true)]
		public virtual OpenWire.Proxy.PinList YOutputPins { get { return __m_VCL_YOutputPins; } set { OpenWire.Proxy.PinList LOldValue = YOutputPins; Vcl.VclProperty.DisposeElement( ref __m_VCL_YOutputPins ); __m_VCL_YOutputPins = new OpenWire.Proxy.PinList( this, "YOutputPins", value ); Pin.OWPinRegister( __m_VCL_YOutputPins ); LOldValue.Dispose(); } }

    /// <summary>
    /// This class's pins are registered before the base registers its own.
    /// </summary>
    public override void _VCL_RegisterPins()
    {
        Pin.OWPinRegister( __m_VCL_XOutputPins );
        Pin.OWPinRegister( __m_VCL_YOutputPins );

      base._VCL_RegisterPins();
    }

    /// <summary>
    /// Reverses registration: this class's pins are deleted first, then the base runs.
    /// </summary>
    public override void _VCL_UnRegisterPins()
    {
      Pin.OWPinDeleted( __m_VCL_XOutputPins );
      Pin.OWPinDeleted( __m_VCL_YOutputPins );

      base._VCL_UnRegisterPins();
    }

    /// <summary>
    /// With other, each new list is built from the matching list of other. Without it, empty named
    /// lists are created. In both cases each list is registered as soon as it exists.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.PlotLab.MultiWaterfallCursor other )
    {
      if( other != null )
      {
			this.__m_VCL_XOutputPins = new OpenWire.Proxy.PinList( this, "XOutputPins", other.XOutputPins ); Pin.OWPinRegister( __m_VCL_XOutputPins );
			this.__m_VCL_YOutputPins = new OpenWire.Proxy.PinList( this, "YOutputPins", other.YOutputPins ); Pin.OWPinRegister( __m_VCL_YOutputPins );

        return;
      }

			this.__m_VCL_XOutputPins = new OpenWire.Proxy.PinList( this, "XOutputPins" ); Pin.OWPinRegister( __m_VCL_XOutputPins );
			this.__m_VCL_YOutputPins = new OpenWire.Proxy.PinList( this, "YOutputPins" ); Pin.OWPinRegister( __m_VCL_YOutputPins );

    }
    
    public MultiWaterfallCursor() 
    	: base()
    {
      	_VCL_InitMembers( null, null );
    }
    
    public MultiWaterfallCursor( Vcl.IVclContainer container )
    : base( container )
    {
    	_VCL_InitMembers( container, null );
    }

    public MultiWaterfallCursor( Vcl.IVclContainer container, string property_name )
    : base( container, property_name )
    {
    	_VCL_InitMembers( container, null );
    }

    public MultiWaterfallCursor( Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.MultiWaterfallCursor other )
    : base( container, property_name, other )
    {
      _VCL_InitMembers( container, other );
    }
    
    public MultiWaterfallCursor( Vcl.IVclContainer container, nint handle ) 
    	: base( container, handle )
    {
      	_VCL_InitMembers( container, null );
    }
    
    public MultiWaterfallCursor( Vcl.IVclContainer container, nint handle, Ixvotix.PlotLab.MultiWaterfallCursor other ) 
    	: base( container, handle, other )
    {
		_VCL_InitMembers( container, other );
    }
	
    public MultiWaterfallCursor( nint handle ) 
    	: base( handle )
    {
      	_VCL_InitMembers( null, null );
    }
	
    /// <summary>
    /// The finalizer disposes with disposing set to false.
    /// </summary>
    ~MultiWaterfallCursor()
    {
      Dispose( false );
    }

    /// <summary>
    /// The pins go through Pin.OWPinDispose before their list fields are released, and only then
    /// does the base dispose.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
        Pin.OWPinDispose( __m_VCL_XOutputPins );
        Pin.OWPinDispose( __m_VCL_YOutputPins );

      Vcl.VclProperty.DisposeElement( ref __m_VCL_XOutputPins );
      Vcl.VclProperty.DisposeElement( ref __m_VCL_YOutputPins );

      base.__INT_Disposed( disposing );
    }
    
    /// <summary>
    /// The base updates first. Each list is then swapped for a new, empty, registered one, so
    /// earlier pin list contents are not carried over.
    /// </summary>
    public override void VCLUpdate()
    {
      base.VCLUpdate();
      
			Vcl.VclProperty.DisposeElement( ref __m_VCL_XOutputPins );
			this.__m_VCL_XOutputPins = new OpenWire.Proxy.PinList( this, "XOutputPins" ); Pin.OWPinRegister( __m_VCL_XOutputPins );

			Vcl.VclProperty.DisposeElement( ref __m_VCL_YOutputPins );
			this.__m_VCL_YOutputPins = new OpenWire.Proxy.PinList( this, "YOutputPins" ); Pin.OWPinRegister( __m_VCL_YOutputPins );
    }

    } // Class Ixvotix.PlotLab.MultiWaterfallCursor

} // Namespace Ixvotix.PlotLab
