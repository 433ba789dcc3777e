/*
 * Exposes an integer width and height pair on a native object to .NET designers. The values sit in
 * a private holding object while no native handle is attached, and once a handle exists they are
 * forwarded through the LocalImports IntegerSize P/Invoke calls. Each getter tries an assigned
 * held value first, then the native value, then a fixed 50. Each setter writes to the holding
 * object whenever one exists and calls native code only when none does. VCL_PopulateStorage and
 * VCL_PopulateFromStorage move values between the two sides, and the constructors decide whether a
 * holding object is made and whether values are copied from another instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;

using Ixvotix.VideoLab.LocalImports;

using Vcl;


namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("Image size properties class.")]
	public class IntegerSize : VclProperty
	{
		#region VCL
		/// <summary>
		/// Has no body, but calling it still makes the runtime run the static constructor first, so
		/// the name registration is done before the call returns.
		/// </summary>
		public static void ____ForceInit____() {}
		static IntegerSize()
		{
			// Runs once, before the type is first used, and pairs the native class name with this
			// type's full name in the global map.
			TGlobalMap.RegisterVclName( "TVLIntegerSize", "Ixvotix.VideoLab.IntegerSize" );
		}
		#endregion

		/// <summary>
		/// Each slot records separately whether it was assigned, so an unset slot falls through to
		/// the native value or the default in the getters.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.Int32> Width = new VclTmpStorage<System.Int32>();
			public VclTmpStorage<System.Int32> Height = new VclTmpStorage<System.Int32>();
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// True exactly when a holding object exists; the setters and getters use the same null
		/// test to choose where a value goes.
		/// </summary>
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// A holding object is built only when none exists, so a second call keeps the values
			// already held instead of overwriting them.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _VCL_TMP_Storage_ = new __T_VCL_TMP_STORAGE__();
				// Without a handle the new object starts with both slots unassigned.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// The field is still null at this point, so these getters read straight from
					// native code rather than from the object being filled.
					_VCL_TMP_Storage_.Width.Set( Width );
					_VCL_TMP_Storage_.Height.Set( Height );
				}
				// Published only after filling, which is what keeps the reads above off the
				// holding object.
				__VCL_TMP_Storage__ = _VCL_TMP_Storage_;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			// Needs both a handle to write to and something held; otherwise only the base class
			// runs.
			if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ _VCL_TMP_Storage_ = __VCL_TMP_Storage__;
				// Cleared before the writes below so each setter finds no holding object and
				// forwards to native code; with the field still set, the values would just go back
				// into storage.
				__VCL_TMP_Storage__ = null;
				// Only assigned slots are written, so a property that was never set keeps its
				// native value.
				if( _VCL_TMP_Storage_.Width.IsAssigned() ) Width = _VCL_TMP_Storage_.Width.Get();
				if( _VCL_TMP_Storage_.Height.IsAssigned() ) Height = _VCL_TMP_Storage_.Height.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		#region Properties
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
		[DefaultValue(50)]
		[Description("The desired Image Width.")]
		virtual public int Width
		{
			// Example: with no handle and nothing assigned this yields 50; after Width = 80 with
			// no handle, it yields 80 from storage.
			get { return __VCL_Getter_Width( 50 ); }
			set
			{
				IntPtr handle = Get_Own_Handle();
				// With no handle, the first set creates storage, so the value is kept until a
				// handle appears.
				if(( handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null )) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// While a holding object exists, the value goes there even if a handle is
				// attached; native code receives it only after VCL_PopulateFromStorage clears
				// storage.
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Width.Set( value );
				else LocalImports.IntegerSize.VLRectRegion_o_TVLIntegerSize_o_SetProperty_o_Width( handle, value);
			}
		}

		// _Property_Getter_Start_
		protected int __VCL_Getter_Width( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Width.IsAssigned() ) return __VCL_TMP_Storage__.Width.Get();

			if( Get_Own_Handle() != IntPtr.Zero ) 
				return LocalImports.IntegerSize.VLRectRegion_o_TVLIntegerSize_o_GetProperty_o_Width( Get_Own_Handle());

			// Reached only when there is no handle and no assigned held value.
			return _default_value_;
		}
		// _Property_Getter_End_

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
		[DefaultValue(50)]
		[Description("The desired Image Height.")]
		virtual public int Height
		{
			// Resolved like Width: an assigned held value, then the native value, then 50.
			get { return __VCL_Getter_Height( 50 ); }
			set
			{
				IntPtr handle = Get_Own_Handle();
				if(( handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null )) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Height.Set( value );
				else LocalImports.IntegerSize.VLRectRegion_o_TVLIntegerSize_o_SetProperty_o_Height( handle, value);
			}
		}

		// _Property_Getter_Start_
		protected int __VCL_Getter_Height( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Height.IsAssigned() ) return __VCL_TMP_Storage__.Height.Get();

			if( Get_Own_Handle() != IntPtr.Zero ) 
				return LocalImports.IntegerSize.VLRectRegion_o_TVLIntegerSize_o_GetProperty_o_Height( Get_Own_Handle());

			return _default_value_;
		}
		// _Property_Getter_End_

		#endregion

		#region Methods
		public override void VCL_DestroyIntStorage()
		{
			// Discards held values without writing them to native code, so later reads go to the
			// handle or the default.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Runs in every constructor after the base constructor. If the container keeps its values
		/// in storage, this object does too, so the assignments below land in storage.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, IntegerSize other )
		{
			if( container?.Get_Has_Storage() == true ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			// Copying prefers the other instance's held values and copies only assigned slots.
			// Otherwise, if it reports storage or owns a handle, values are read through its
			// getters, so native or default values are copied as well.
			if( other != null )
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Width.IsAssigned())
						Width = other.__VCL_TMP_Storage__.Width.Get();
					if( other.__VCL_TMP_Storage__.Height.IsAssigned())
						Height = other.__VCL_TMP_Storage__.Height.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Width = other.Width;
					Height = other.Height;
				}
		}

		public IntegerSize():
			base()
		{
			// Always starts with a holding object, so values set before any handle exists are
			// kept; the call with two nulls then does nothing more.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public IntegerSize( IVclContainer container ):
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public IntegerSize( IVclContainer container, string property_name ):
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public IntegerSize( IVclContainer container, string property_name, IntegerSize other ):
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public IntegerSize( IVclContainer container, IntPtr handle ):
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public IntegerSize( IVclContainer container, IntPtr handle, IntegerSize other ):
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Wraps an existing handle with no container, and nothing here creates a holding object,
		/// so properties go straight to native code.
		/// </summary>
		public IntegerSize( IntPtr handle ):
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		#endregion
	}
}
