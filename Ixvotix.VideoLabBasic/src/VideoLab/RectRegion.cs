/*
 * Adds left and top offsets to the DefaultSize wrapper for a native rectangular region, each a
 * 16-bit unsigned value defaulting to 0. Values live in a private holding object while no native
 * handle is attached, and go through the LocalImports RectRegion calls once nothing is held.
 * Getters prefer an assigned held value, then the native value, then 0. Each storage override does
 * its own work and then calls the base class, so the inherited size values follow the same path.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;

using Ixvotix.VideoLab.LocalImports;

using Vcl;

namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("Defines rectangular regions properties class.")]
	public class RectRegion : DefaultSize
	{
		#region VCL
		/// <summary>
		/// Has no body, but calling it runs the static constructor first, so registration is
		/// guaranteed.
		/// </summary>
		public static void ____ForceInit____() {}
		static RectRegion()
		{
			TGlobalMap.RegisterVclName( "TVLRectRegion", "Ixvotix.VideoLab.RectRegion" );
		}
		#endregion

		/// <summary>
		/// Each slot tracks its own assignment, so an unset offset falls through to native code or
		/// 0.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<UInt16> Left = new VclTmpStorage<UInt16>();
			public VclTmpStorage<UInt16> Top = new VclTmpStorage<UInt16>();
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// True exactly when a holding object exists, the same test the setters use to choose a
		/// destination.
		/// </summary>
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing holding object is kept as is, so repeated calls don't overwrite held
			// offsets.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _VCL_TMP_Storage_ = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// The field is still null, so these reads come from native code, not from the
					// object being filled.
					_VCL_TMP_Storage_.Left.Set( Left );
					_VCL_TMP_Storage_.Top.Set( Top );
				}
				// Set only after filling, which keeps the reads above on the native side.
				__VCL_TMP_Storage__ = _VCL_TMP_Storage_;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			// Without a handle, or with nothing held, only the base class runs.
			if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ _VCL_TMP_Storage_ = __VCL_TMP_Storage__;
				// Cleared first so the setters below forward to native code; with it still set,
				// they would write back into storage.
				__VCL_TMP_Storage__ = null;
				// Unassigned offsets are skipped, leaving their native values untouched.
				if( _VCL_TMP_Storage_.Left.IsAssigned() ) Left = _VCL_TMP_Storage_.Left.Get();
				if( _VCL_TMP_Storage_.Top.IsAssigned() ) Top = _VCL_TMP_Storage_.Top.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		#region Properties
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
		[DefaultValue(0)]
		[Description("The left offset of the rectangular region.")]
		virtual public ushort Left
		{
			// Example: new RectRegion() then Left = 12 stores 12 and reads back 12; after a handle
			// is attached and VCL_PopulateFromStorage runs, 12 is sent to native code and later
			// reads come from there.
			get { return __VCL_Getter_Left( 0 ); }
			set
			{
				IntPtr handle = Get_Own_Handle();
				// The first set with no handle creates storage, so the offset is kept for later.
				if(( handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null )) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// While storage exists the value stays there, even with a handle attached.
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Left.Set( value );
				else LocalImports.RectRegion.VLRectRegion_o_TVLRectRegion_o_SetProperty_o_Left( handle, value);
			}
		}

		// _Property_Getter_Start_
		protected UInt16 __VCL_Getter_Left( UInt16 _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Left.IsAssigned() ) return __VCL_TMP_Storage__.Left.Get();

			if( Get_Own_Handle() != IntPtr.Zero ) 
				return LocalImports.RectRegion.VLRectRegion_o_TVLRectRegion_o_GetProperty_o_Left( Get_Own_Handle());

			// Reached only when there is no handle and no assigned held offset.
			return _default_value_;
		}
		// _Property_Getter_End_

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
		[DefaultValue(0)]
		[Description("The top offset of the rectangular region.")]
		virtual public ushort Top
		{
			// Resolved like Left: an assigned held value, then the native value, then 0.
			get { return __VCL_Getter_Top( 0 ); }
			set
			{
				IntPtr handle = Get_Own_Handle();
				if(( handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null )) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Top.Set( value );
				else LocalImports.RectRegion.VLRectRegion_o_TVLRectRegion_o_SetProperty_o_Top( handle, value);
			}
		}

		// _Property_Getter_Start_
		protected UInt16 __VCL_Getter_Top( UInt16 _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Top.IsAssigned() ) return __VCL_TMP_Storage__.Top.Get();

			if( Get_Own_Handle() != IntPtr.Zero ) 
				return LocalImports.RectRegion.VLRectRegion_o_TVLRectRegion_o_GetProperty_o_Top( Get_Own_Handle());

			return _default_value_;
		}
		// _Property_Getter_End_

		#endregion

		#region Methods
		public override void VCL_DestroyIntStorage()
		{
			// Discards held offsets without sending them to native code.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		void _VCL_InitMembers( IVclContainer container, RectRegion other )
		{
			// The container's storage state decides whether this object holds values too, so the
			// copies below land in storage or in native code accordingly.
			if( container?.Get_Has_Storage() == true ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// Prefers the other instance's assigned held offsets. Otherwise, if it reports storage
			// or owns a handle, offsets are read through its getters, so native or default values
			// are copied.
			if( other != null )
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Left.IsAssigned())
						Left = other.__VCL_TMP_Storage__.Left.Get();
					if( other.__VCL_TMP_Storage__.Top.IsAssigned())
						Top = other.__VCL_TMP_Storage__.Top.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Left = other.Left;
					Top = other.Top;
				}
		}

		public RectRegion():
			base()
		{
			// Always holds values when built without arguments, so offsets set before any handle
			// exists are kept.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public RectRegion( IVclContainer container ):
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public RectRegion( IVclContainer container, string property_name ):
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public RectRegion( IVclContainer container, string property_name, RectRegion other ):
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public RectRegion( IVclContainer container, IntPtr handle ):
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public RectRegion( IVclContainer container, IntPtr handle, RectRegion other ):
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No container and no source, so this class creates no holding object.
		/// </summary>
		public RectRegion( IntPtr handle ):
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		#endregion
	}
}
