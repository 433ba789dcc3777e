/*
 * Wraps a native display-item highlighting object behind four .NET properties: three on/off flags
 * and a highlight color. Each property reads and writes either a private buffer of pending values
 * or the native object reached through Get_Own_Handle(), using the package's exported getters and
 * setters. While the buffer exists, writes land in it. VCL_PopulateFromStorage later detaches the
 * buffer and replays each assigned value onto the native object, and VCL_PopulateStorage does the
 * reverse by copying native values into a new buffer. Getters look in the buffer first, then the
 * native object, then a fixed default.
 */
using System;
using System.ComponentModel.Design;
using Vcl;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;

using __TVALUE_TYPE__ = System.Boolean;
using __TNATIVE_TYPE__ = System.Boolean;

using __TCOLOR_VALUE_TYPE__ = System.Drawing.Color;
using __TCOLOR_NATIVE_TYPE__ = System.Int32;

namespace Ixvotix.PlotLab
{
	/// <summary>
	/// Designer metadata; ToolboxItem(false) keeps this settings object out of the toolbox, since
	/// it is built with an owning container rather than dropped on a form.
	/// </summary>
	[Description( "Display Item Highlighting settings class." )]
	[ToolboxItem(false)]
	public class DisplayItemHighlighting: VclProperty
	{
		/// <summary>
		/// Buffer of pending values; null means every property goes straight to the native object.
		/// Setters create it on demand when there is no handle, and VCL_PopulateFromStorage and
		/// VCL_DestroyIntStorage reset it to null.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

// static class constructor

		static DisplayItemHighlighting()
		{
			// Maps the native class name to this type's full name in the global registry; a static
			// constructor runs once, on first use of the type.
			TGlobalMap.RegisterVclName("TSLDisplayItemHighlighting", "Ixvotix.PlotLab.DisplayItemHighlighting");
		}

// static forced class initialization

		public static void ____ForceInit____()
		{
		}


// virtual overridden base class methods

public override bool Get_Has_Storage() { return (__VCL_TMP_Storage__ != null); }

		/// <summary>
		/// Switches the object into buffered mode. An existing buffer is kept as is, so values
		/// already pending are not overwritten.
		/// </summary>
		public override void VCL_PopulateStorage( Boolean InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{

				// Allocate Storage structure

				var VCL_Temp = new __T_VCL_TMP_STORAGE__();

				// With a live handle, the current native values are copied in so reads stay the
				// same after the switch; with no handle the buffer starts empty and getters return
				// defaults. These getters still read the native side because the field is assigned
				// only afterwards.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					VCL_Temp.HiglightLegendButton.Set( this.HiglightLegendButton );
					VCL_Temp.HiglightFromLegend.Set( this.HiglightFromLegend );
					VCL_Temp.HiglightFromMouse.Set( this.HiglightFromMouse );
					VCL_Temp.Color.Set( this.Color );
				}

				 __VCL_TMP_Storage__ = VCL_Temp;
			}

			// The base class deals with InvalidateHandle; this override only makes sure its own
			// buffer exists first.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Applies buffered values to the native object only when both a handle and a buffer exist;
		/// otherwise the buffer is left untouched for a later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr VCL_Handle = Get_Own_Handle();
			if(( VCL_Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ vcl_tmp = __VCL_TMP_Storage__;
				// The field is cleared before the property assignments so each setter sees a
				// handle with no buffer and calls the native setter; left in place, the values
				// would just be written back into the buffer.
				__VCL_TMP_Storage__ = null;

				// Only slots that were set are applied, and unassigned ones keep the native
				// object's current value. Example: if only Color was set while detached, just the
				// native color setter runs.
				if( vcl_tmp.HiglightLegendButton.IsAssigned() )
					this.HiglightLegendButton = vcl_tmp.HiglightLegendButton.Get();

				if( vcl_tmp.HiglightFromLegend.IsAssigned() )
					this.HiglightFromLegend = vcl_tmp.HiglightFromLegend.Get();

				if( vcl_tmp.HiglightFromMouse.IsAssigned() )
					this.HiglightFromMouse = vcl_tmp.HiglightFromMouse.Get();

				if( vcl_tmp.Color.IsAssigned() )
					this.Color = vcl_tmp.Color.Get();
			}
			base.VCL_PopulateFromStorage();
		}


// class properties

		[DefaultValue(true)]
		[Description( "Specifies if the Legend Button will be highlighted when the mouse is moved over the item." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable(true)]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ))]
		public virtual __TVALUE_TYPE__ HiglightLegendButton { get { return this.__VCL_Getter_HiglightLegendButton( true ); } set { if( Get_Own_Handle() ==  IntPtr.Zero && __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.HiglightLegendButton.Set( value ); else LocalImports.DisplayItemHighlighting.SLDataDisplay_o_TSLDisplayItemHighlighting_o_SetProperty_o_HiglightLegendButton ( Get_Own_Handle(), value ); } }
		/// <summary>
		/// Lookup order: an assigned buffer slot, then the native getter when a handle exists, then
		/// the passed default. The public getter passes true, so a detached object with nothing set
		/// reports true, matching DefaultValue(true).
		/// </summary>
		protected __TVALUE_TYPE__ __VCL_Getter_HiglightLegendButton( __TVALUE_TYPE__ _default_value_ ) { if( (__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.HiglightLegendButton.IsAssigned() ) ) return __VCL_TMP_Storage__.HiglightLegendButton.Get(); else if( Get_Own_Handle() != IntPtr.Zero ) return LocalImports.DisplayItemHighlighting.SLDataDisplay_o_TSLDisplayItemHighlighting_o_GetProperty_o_HiglightLegendButton( Get_Own_Handle() ); else return _default_value_;  }

		/// <summary>
		/// This setter and the other three route values the same way: with no handle and no buffer,
		/// a buffer is created first; with a buffer, the value is stored there even if a handle
		/// exists; only with a handle and no buffer is the native setter called at once.
		/// </summary>
		[DefaultValue(true)]
		[Description( "Specifies if the item will be highlighted when the mouse is moved over the corresponded Legend Button." )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ))]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual __TVALUE_TYPE__ HiglightFromLegend { get { return this.__VCL_Getter_HiglightFromLegend( true ); } set { if( Get_Own_Handle() ==  IntPtr.Zero && __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.HiglightFromLegend.Set( value ); else LocalImports.DisplayItemHighlighting.SLDataDisplay_o_TSLDisplayItemHighlighting_o_SetProperty_o_HiglightFromLegend ( Get_Own_Handle(), value ); } }
		/// <summary>
		/// Same three-step lookup as the legend-button flag, also defaulting to true.
		/// </summary>
		protected __TVALUE_TYPE__ __VCL_Getter_HiglightFromLegend( __TVALUE_TYPE__ _default_value_ ) { if( (__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.HiglightFromLegend.IsAssigned() ) ) return __VCL_TMP_Storage__.HiglightFromLegend.Get(); else if( Get_Own_Handle() != IntPtr.Zero ) return LocalImports.DisplayItemHighlighting.SLDataDisplay_o_TSLDisplayItemHighlighting_o_GetProperty_o_HiglightFromLegend( Get_Own_Handle() ); else return _default_value_;  }

		/// <summary>
		/// Mouse-over flag; routing and default match the two flags above.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(true)]
		[Description( "Specifies if the item will be highlighted when the mouse is moved over it." )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual __TVALUE_TYPE__ HiglightFromMouse { get { return this.__VCL_Getter_HiglightFromMouse( true ); } set { if( Get_Own_Handle() ==  IntPtr.Zero && __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.HiglightFromMouse.Set( value ); else LocalImports.DisplayItemHighlighting.SLDataDisplay_o_TSLDisplayItemHighlighting_o_SetProperty_o_HiglightFromMouse ( Get_Own_Handle(), value ); } }
		protected __TVALUE_TYPE__ __VCL_Getter_HiglightFromMouse( __TVALUE_TYPE__ _default_value_ ) { if( (__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.HiglightFromMouse.IsAssigned() ) ) return __VCL_TMP_Storage__.HiglightFromMouse.Get(); else if( Get_Own_Handle() != IntPtr.Zero ) return LocalImports.DisplayItemHighlighting.SLDataDisplay_o_TSLDisplayItemHighlighting_o_GetProperty_o_HiglightFromMouse( Get_Own_Handle() ); else return _default_value_;  }

		/// <summary>
		/// The color crosses the native boundary as an Int32: the setter converts it with
		/// Vcl.Imports.GetVCLColor before the native call, while the buffer keeps the
		/// System.Drawing.Color as given.
		/// </summary>
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ))]
		[Description( "Specifies the Highlight color to me used in the Data View." )]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( typeof( System.Drawing.Color ), "Lime" )]
		public virtual __TCOLOR_VALUE_TYPE__ Color { get { return this.__VCL_Getter_Color( System.Drawing.Color.Lime ); } set { if( Get_Own_Handle() ==  IntPtr.Zero && __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Color.Set( value ); else LocalImports.DisplayItemHighlighting.SLDataDisplay_o_TSLDisplayItemHighlighting_o_SetProperty_o_Color ( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) ); } }
		/// <summary>
		/// Native values are converted back with GetFromColorVCL, and buffered ones are returned as
		/// stored. The default passed in is Lime, matching the DefaultValue attribute.
		/// </summary>
		protected __TCOLOR_VALUE_TYPE__ __VCL_Getter_Color( __TCOLOR_VALUE_TYPE__ _default_value_ ) { if( (__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Color.IsAssigned() ) ) return __VCL_TMP_Storage__.Color.Get(); else if( Get_Own_Handle() != IntPtr.Zero ) return Vcl.Imports.GetFromColorVCL( LocalImports.DisplayItemHighlighting.SLDataDisplay_o_TSLDisplayItemHighlighting_o_GetProperty_o_Color( Get_Own_Handle() ) ); else return _default_value_;  }

		/// <summary>
		/// Discards pending values without applying them to the native object, then lets the base
		/// class clear its own state.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Shared by all constructors and run after the base constructor. A container that is
		/// itself buffering gives this object a fresh buffer, so copied values are held there too.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, PlotLab.DisplayItemHighlighting other )
		{
			if(( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			// When copying from another instance, its buffer is the source if present, and only
			// assigned slots are copied, so unset ones keep this object's defaults.
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.HiglightLegendButton.IsAssigned() )
						HiglightLegendButton = other.__VCL_TMP_Storage__.HiglightLegendButton.Get();

					if( other.__VCL_TMP_Storage__.HiglightFromLegend.IsAssigned() )
						HiglightFromLegend = other.__VCL_TMP_Storage__.HiglightFromLegend.Get();

					if( other.__VCL_TMP_Storage__.HiglightFromMouse.IsAssigned() )
						HiglightFromMouse = other.__VCL_TMP_Storage__.HiglightFromMouse.Get();

					if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
						Color = other.__VCL_TMP_Storage__.Color.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
				{
					// Without a buffer on the source, all four values are read through its
					// getters, which reach its native object; this object's setters then buffer or
					// forward them by the usual routing.
					HiglightLegendButton = other.HiglightLegendButton;
					HiglightFromLegend = other.HiglightFromLegend;
					HiglightFromMouse = other.HiglightFromMouse;
					Color = other.Color;
				}
			}
		}

		/// <summary>
		/// Starts buffered, so values set before any native object exists are kept; the call with
		/// two nulls does nothing more.
		/// </summary>
		public DisplayItemHighlighting()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DisplayItemHighlighting( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayItemHighlighting( IVclContainer container,  string property_name ): base( container,  property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayItemHighlighting( IVclContainer container,  string property_name, PlotLab.DisplayItemHighlighting other ) : base( container,  property_name,  other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// When wrapping an existing handle, no buffer is allocated unless the container is
		/// buffering, so reads and writes go to the native object directly.
		/// </summary>
		public DisplayItemHighlighting( IVclContainer container,  IntPtr handle ) : base( container,  handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayItemHighlighting( IVclContainer container,  IntPtr handle,  PlotLab.DisplayItemHighlighting other ) : base( container,  handle,  other )
		{
			_VCL_InitMembers( container, other );
		}

		public DisplayItemHighlighting( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// One slot per property; IsAssigned tells set values from untouched ones, which lets
		/// VCL_PopulateFromStorage and _VCL_InitMembers copy only what was set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<__TVALUE_TYPE__> HiglightLegendButton;
			public VclTmpStorage<__TVALUE_TYPE__> HiglightFromLegend;
			public VclTmpStorage<__TVALUE_TYPE__> HiglightFromMouse;
			public VclTmpStorage<__TCOLOR_VALUE_TYPE__> Color;
		}
	}
}
