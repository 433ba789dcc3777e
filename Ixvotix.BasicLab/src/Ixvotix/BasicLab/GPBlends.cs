/*
 * Wraps a native collection of blends in a managed object. Every member passes this object's
 * handle from Get_Own_Handle to a matching entry point in LocalImports.GPBlends, so all entries
 * and the count live on the native side and the class keeps no fields of its own. The static
 * constructor maps the native class name to this type in Vcl.TGlobalMap. Unlike GPPoint and
 * GPSize, no member checks for a zero handle or holds values before a handle exists.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;

namespace Ixvotix.BasicLab
{
[ToolboxItem(false)]
[Description("Collection of GDI+ blends.")]
public class GPBlends : Vcl.VclProperty
{
	/// <summary>
	/// Runs once, before the type is first used, and registers the native name and managed type
	/// name as a pair with Vcl.TGlobalMap.
	/// </summary>
	static GPBlends()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPBlends", "Ixvotix.BasicLab.GPBlends" );
	}

	/// <summary>
	/// The body is empty, but calling any static member forces the runtime to run the static
	/// constructor first, so calling this triggers the registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Description("Allows access to individual blend.")]
	public virtual Ixvotix.SignalLab.Blend get_Items( Int32 Index )
	{
		Ixvotix.SignalLab.Blend result;
		LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Items( Get_Own_Handle(), Index, out result );
		return result;
	}

	public void set_Items( Int32 Index, Ixvotix.SignalLab.Blend value )
	{
		LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_SetProperty_o_Items( Get_Own_Handle(), Index, value );
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Description("Returns the count of blends.")]
	public virtual Int32 Count
	{
		get { return LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Count( Get_Own_Handle() ); }
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue( (string)null )]
	public override Vcl.VclBinaryData InternalData
	{
		get { return base.InternalData; }
		set { __VCL_SetBinaryDataProperty( value); }
	}

	public void Add( Ixvotix.SignalLab.Blend ABlend )
	{
		LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_TIGPBlend( Get_Own_Handle(), ABlend );
	}

	/// <summary>
	/// Adds an entry built from a position and value pair rather than from an existing Blend.
	/// </summary>
	public void Add( float APosition, float AValue )
	{
		LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_Single_o_Single( Get_Own_Handle(), APosition, AValue );
	}

	public void Clear()
	{
		LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Clear( Get_Own_Handle() );
	}

	/// <summary>
	/// BeginUpdate and EndUpdate are forwarded as they are. Pairing the two calls is left to
	/// callers and the native object.
	/// </summary>
	public void BeginUpdate()
	{
		LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_BeginUpdate( Get_Own_Handle() );
	}

	public void EndUpdate()
	{
		LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_EndUpdate( Get_Own_Handle() );
	}

	public GPBlends()
	  : base()
	{
	}

	public GPBlends( Vcl.IVclContainer container )
	  : base( container )
	{
	}

	public GPBlends( Vcl.IVclContainer container, string property_name )
	  : base( container, property_name )
	{
	}

	public GPBlends( Vcl.IVclContainer container, string property_name, GPBlends other )
	  : base( container, property_name, other )
	{
	}

	public GPBlends( Vcl.IVclContainer container, IntPtr handle )
	  : base( container, handle )
	{
	}

	public GPBlends( Vcl.IVclContainer container, IntPtr handle, GPBlends other )
	  : base( container, handle, other )
	{
	}

	public GPBlends(  IntPtr handle )
	  : base( handle )
	{
	}
}
}
