/*
 * Wraps a native marker-position object as two double properties, X and Y. A private buffer holds
 * pending values while it exists. VCL_PopulateStorage copies the native values into a new buffer.
 * VCL_PopulateFromStorage detaches the buffer and writes each assigned value through the native
 * setters. Getters look in the buffer first, then the native object, and return zero when neither
 * applies.
 */
using System;
using System.ComponentModel.Design;
using Vcl;
using System.ComponentModel;
using System.Drawing.Design;

using __TVALUE_TYPE__ = System.Double;
using __TNATIVE_TYPE__ = System.Double;

namespace Ixvotix.PlotLab
{
	/// <summary>
	/// Designer metadata only; the type is kept out of the toolbox.
	/// </summary>
	[ToolboxItem(false)]
	[Description( "X, Y marker position property class." )]
	public class DisplayMarkerPosition: VclProperty
	{
		/// <summary>
		/// Null while values go straight to the native object; setters create it only when no
		/// handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

// static class constructor

		static DisplayMarkerPosition()
		{
			// Maps the native class name to this type's full name once, on first use of the type.
			TGlobalMap.RegisterVclName("TSLDisplayMarkerPosition", "Ixvotix.PlotLab.DisplayMarkerPosition");
		}

// static forced class initialization

		public static void ____ForceInit____()
		{
		}


// virtual overridden base class methods

public override bool Get_Has_Storage() { return (__VCL_TMP_Storage__ != null); }

		/// <summary>
		/// Allocates only when no buffer exists; with a handle, X and Y are copied from the native
		/// side before the buffer is installed. The field is still null at that point, so the
		/// getters read native values.
		/// </summary>
		public override void VCL_PopulateStorage( Boolean InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{

				// Allocate Storage structure

				var VCL_Temp = new __T_VCL_TMP_STORAGE__();

				if( Get_Own_Handle() != IntPtr.Zero )
				{
					VCL_Temp.X.Set( this.X );
					VCL_Temp.Y.Set( this.Y );
				}

				 __VCL_TMP_Storage__ = VCL_Temp;
			}

			// Runs after this class's buffer is in place.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr VCL_Handle = Get_Own_Handle();
			// Does nothing to this class's values unless both a handle and a buffer are present.
			if(( VCL_Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ vcl_tmp = __VCL_TMP_Storage__;
				// Cleared first so the X and Y setters below take the native path instead of
				// writing back into the buffer.
				__VCL_TMP_Storage__ = null;

				// Unset coordinates are skipped; for example, if only Y = 2.5 was buffered, only
				// the native Y setter runs and X keeps its native value.
				if( vcl_tmp.X.IsAssigned() )
					this.X = vcl_tmp.X.Get();

				if( vcl_tmp.Y.IsAssigned() )
					this.Y = vcl_tmp.Y.Get();
			}
			base.VCL_PopulateFromStorage();
		}


// class properties

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable(true)]
		[Description( "Specifies the X position of the marker." )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ))]
		public virtual __TVALUE_TYPE__ X { get { return this.__VCL_Getter_X( 0 ); } set { if( Get_Own_Handle() ==  IntPtr.Zero && __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.X.Set( value ); else LocalImports.DisplayMarkerPosition.SLDataDisplay_o_TSLDisplayMarkerPosition_o_SetProperty_o_X ( Get_Own_Handle(), value ); } }
		/// <summary>
		/// Returns the buffered X if set, otherwise the native X when a handle exists, otherwise 0.
		/// </summary>
		protected __TVALUE_TYPE__ __VCL_Getter_X( __TVALUE_TYPE__ _default_value_ ) { if( (__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.X.IsAssigned() ) ) return __VCL_TMP_Storage__.X.Get(); else if( Get_Own_Handle() != IntPtr.Zero ) return LocalImports.DisplayMarkerPosition.SLDataDisplay_o_TSLDisplayMarkerPosition_o_GetProperty_o_X( Get_Own_Handle() ); else return _default_value_; }

		/// <summary>
		/// Y uses the same setter routing as X: a buffer is used when one exists or when there is
		/// no handle, and the native setter is called only for a handle with no buffer.
		/// </summary>
		[Description( "Specifies the Y position of the marker." )]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ))]
		public virtual __TVALUE_TYPE__ Y { get { return this.__VCL_Getter_Y( 0 ); } set { if( Get_Own_Handle() ==  IntPtr.Zero && __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Y.Set( value ); else LocalImports.DisplayMarkerPosition.SLDataDisplay_o_TSLDisplayMarkerPosition_o_SetProperty_o_Y ( Get_Own_Handle(), value ); } }
		/// <summary>
		/// Same three-step lookup as X, defaulting to 0.
		/// </summary>
		protected __TVALUE_TYPE__ __VCL_Getter_Y( __TVALUE_TYPE__ _default_value_ ) { if( (__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Y.IsAssigned() ) ) return __VCL_TMP_Storage__.Y.Get(); else if( Get_Own_Handle() != IntPtr.Zero ) return LocalImports.DisplayMarkerPosition.SLDataDisplay_o_TSLDisplayMarkerPosition_o_GetProperty_o_Y( Get_Own_Handle() ); else return _default_value_;  }

		/// <summary>
		/// Drops buffered coordinates without applying them.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// A buffering container gives this object its own buffer. From a source object, assigned
		/// buffer slots are copied. Without a source buffer, both coordinates are read through its
		/// getters when it has a handle or reports storage.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, PlotLab.DisplayMarkerPosition other )
		{
			if(( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.X.IsAssigned() )
						X = other.__VCL_TMP_Storage__.X.Get();

					if( other.__VCL_TMP_Storage__.Y.IsAssigned() )
						Y = other.__VCL_TMP_Storage__.Y.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
				{
					X = other.X;
					Y = other.Y;
				}
			}
		}

		/// <summary>
		/// Starts in buffered mode so coordinates set before a native object exists are kept.
		/// </summary>
		public DisplayMarkerPosition()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DisplayMarkerPosition( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayMarkerPosition( IVclContainer container,  string property_name ): base( container,  property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayMarkerPosition( IVclContainer container,  string property_name, PlotLab.DisplayMarkerPosition other ) : base( container,  property_name,  other )
		{
			_VCL_InitMembers( container, other );
		}

		public DisplayMarkerPosition( IVclContainer container,  IntPtr handle ) : base( container,  handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayMarkerPosition( IVclContainer container,  IntPtr handle,  PlotLab.DisplayMarkerPosition other ) : base( container,  handle,  other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// With a handle and no container, no buffer is made, so X and Y read and write the native
		/// object directly.
		/// </summary>
		public DisplayMarkerPosition( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// One slot per coordinate; its IsAssigned flag decides which values are replayed or
		/// copied.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<__TVALUE_TYPE__> X;
			public VclTmpStorage<__TVALUE_TYPE__> Y;
		}
	}
}
