/*
 * Exposes a native collection of blend points to managed code and the designer. Every read, write
 * and method call is forwarded to the native object behind Get_Own_Handle(). Unlike the blend
 * shape and blend wrappers, nothing is cached here, so every result comes from the native object.
 * Points are read and written by index, and they are added either as a whole Blend or as a
 * position and value pair. The whole list can be cleared, and bulk edits can be bracketed with
 * BeginUpdate and EndUpdate.
 */
using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description( "Collection of GDI+ blends." )]
	public class GPBlends : Vcl.VclProperty
	{
		static GPBlends()
		{
            // Maps the native class name to this wrapper's full type name, so the Vcl layer can
            // find the managed type for a native object.
            Vcl.TGlobalMap.RegisterVclName( "TLPGPBlends", "Ixvotix.SignalLab.GPBlends" );
		}
		/// <summary>
		/// Calling this empty static method forces the static constructor, and with it the name
		/// registration, to run first.
		/// </summary>
		new public static void ____ForceInit____()
		{
		}
		#region GPBlends
		/// <summary>
		/// Indexed access is split into a get_Items and set_Items method pair because each element
		/// is addressed by an integer index.
		/// </summary>
		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description( "Allows access to individual blend." ) ]
		public virtual Blend get_Items( int Index )
		{
            Blend _result;
            // The native call fills the out variable, and the method returns it unchanged.
            LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Items(Get_Own_Handle(), Index,  out _result );
            return _result;
		}

		public void set_Items( int Index, Blend value )
		{
            LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_SetProperty_o_Items( Get_Own_Handle(), Index, value );
		}

		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), Description( "Returns the count of blends." ) ]
		public virtual int Count
		{
			get { return LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Count( Get_Own_Handle() ); }
		}

		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(false), DefaultValue(null) ]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			// The setter goes through __VCL_SetBinaryDataProperty rather than the base setter,
			// while the getter simply returns the base value.
			set { __VCL_SetBinaryDataProperty( value ); }
		}

		public void Add( Blend ABlend )
		{
            LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_TGPBlend(Get_Own_Handle(), ABlend );
		}

		public void Add( float APosition, float AValue )
		{
            // This overload passes the position and value as two floats, so the caller need not
            // build a Blend first.
            LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_Single_o_Single(Get_Own_Handle(), APosition, AValue );
		}

		public void Clear()
		{
            LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Clear(Get_Own_Handle() );
		}

		public void BeginUpdate()
		{
            LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_BeginUpdate(Get_Own_Handle() );
		}

		public void EndUpdate()
		{
            LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_EndUpdate(Get_Own_Handle() );
		}
		#endregion // GPBlends

		public GPBlends() {}
		public GPBlends( Vcl.IVclContainer container ) : base (container) {}
		public GPBlends( Vcl.IVclContainer container, string property_name ) : base (container, property_name) {}
		public GPBlends( Vcl.IVclContainer container, string property_name, GPBlends other ) : base (container, property_name, other) {}
		public GPBlends( Vcl.IVclContainer container, System.IntPtr handle ) : base (container, handle) {}
		public GPBlends( Vcl.IVclContainer container, System.IntPtr handle, GPBlends other ) : base (container, handle, other) {}
		public GPBlends( System.IntPtr handle ) : base (handle) {}
	} // GPBlends

}
