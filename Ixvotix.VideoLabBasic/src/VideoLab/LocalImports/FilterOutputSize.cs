/*
 * Declares native entry points for two size types, each taking an instance handle and reading or
 * writing a 16-bit unsigned Width or Height. It also adds OptionalFilterOutputSize, which extends
 * the FilterOutputSize wrapper with a single UseCurrent flag. The flag follows the same two-place
 * scheme as the other wrappers: it lives in a private holding object until native code can take
 * it, and is forwarded through the LocalImports OptionalFilterOutputSize calls once storage is
 * gone. The getter falls back to true when neither side supplies a value, and the constructors
 * choose storage and copy from another instance the same way as the other wrappers.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;

using Ixvotix.VideoLab.LocalImports;

using Vcl;

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Values cross as ushort, so only 0 through 65535 can be passed.
	/// </summary>
	class DefaultSize
	{
		/// <summary>
		/// SetLastError makes the marshaller save the native last-error code after the call,
		/// readable through Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLDefaultSize_o_GetProperty_o_Width", SetLastError=true)]
		public extern static ushort VLRectRegion_o_TVLDefaultSize_o_GetProperty_o_Width(IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLDefaultSize_o_SetProperty_o_Width", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLDefaultSize_o_SetProperty_o_Width(IntPtr _Instance, ushort _Value);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLDefaultSize_o_GetProperty_o_Height", SetLastError=true)]
		public extern static ushort VLRectRegion_o_TVLDefaultSize_o_GetProperty_o_Height(IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLDefaultSize_o_SetProperty_o_Height", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLDefaultSize_o_SetProperty_o_Height(IntPtr _Instance, ushort _Value);
	}

	/// <summary>
	/// Same four accessors, with identical signatures, for the filter output size type.
	/// </summary>
	class FilterOutputSize
	{
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLFilterOutputSize_o_GetProperty_o_Width", SetLastError=true)]
		public extern static ushort VLRectRegion_o_TVLFilterOutputSize_o_GetProperty_o_Width(IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLFilterOutputSize_o_SetProperty_o_Width", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLFilterOutputSize_o_SetProperty_o_Width(IntPtr _Instance, ushort _Value);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLFilterOutputSize_o_GetProperty_o_Height", SetLastError=true)]
		public extern static ushort VLRectRegion_o_TVLFilterOutputSize_o_GetProperty_o_Height(IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLFilterOutputSize_o_SetProperty_o_Height", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLFilterOutputSize_o_SetProperty_o_Height(IntPtr _Instance, ushort _Value);
	}
}

namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("Specifies the way the output frame size will be calculated.")]
	public class OptionalFilterOutputSize : FilterOutputSize
	{
		#region VCL
		public static void ____ForceInit____() {}
		static OptionalFilterOutputSize()
		{
			// Runs once before first use and pairs the native class name with this type's full
			// name.
			TGlobalMap.RegisterVclName( "TVLOptionalFilterOutputSize", "Ixvotix.VideoLab.OptionalFilterOutputSize" );
		}
		#endregion

		private class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// One slot; while it is unassigned the getter asks native code or returns true.
			/// </summary>
			public VclTmpStorage<Boolean> UseCurrent = new VclTmpStorage<Boolean>();
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
		/// <summary>
		/// Builds a holding object only if none exists, then lets the base class do its own part.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _VCL_TMP_Storage_ = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// The field is still null here, so this getter reads the flag from native
					// code.
					_VCL_TMP_Storage_.UseCurrent.Set( UseCurrent );
				}
				__VCL_TMP_Storage__ = _VCL_TMP_Storage_;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			// Nothing happens at this level unless a handle exists and a value is held.
			if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ _VCL_TMP_Storage_ = __VCL_TMP_Storage__;
				// Clearing first lets the setter see no holding object and call native code
				// instead of storing again.
				__VCL_TMP_Storage__ = null;
				if( _VCL_TMP_Storage_.UseCurrent.IsAssigned() ) UseCurrent = _VCL_TMP_Storage_.UseCurrent.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		#region Properties
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
		[DefaultValue(true)]
		[Description("Use the current settings(Do not change the output size).")]
		virtual public bool UseCurrent
		{
			// Example: a new instance with no handle returns true; after UseCurrent = false, it
			// returns false from storage.
			get { return __VCL_Getter_UseCurrent( true ); }
			set
			{
				IntPtr handle = Get_Own_Handle();
				// The first set without a handle creates storage, so the flag is kept until a
				// handle exists.
				if(( handle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null )) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// A holding object takes precedence even when a handle is attached.
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.UseCurrent.Set( value );
				else LocalImports.OptionalFilterOutputSize.VLRectRegion_o_TVLOptionalFilterOutputSize_o_SetProperty_o_UseCurrent( handle, value);
			}
		}

		// _Property_Getter_Start_
		protected bool __VCL_Getter_UseCurrent( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.UseCurrent.IsAssigned() ) return __VCL_TMP_Storage__.UseCurrent.Get();

			if( Get_Own_Handle() != IntPtr.Zero ) 
				return LocalImports.OptionalFilterOutputSize.VLRectRegion_o_TVLOptionalFilterOutputSize_o_GetProperty_o_UseCurrent( Get_Own_Handle());

			// Reached only when there is no handle and no assigned held value.
			return _default_value_;
		}
		// _Property_Getter_End_

		#endregion

		#region Methods
		public override void VCL_DestroyIntStorage()
		{
			// Drops the held flag without sending it to native code.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		void _VCL_InitMembers( IVclContainer container, OptionalFilterOutputSize other )
		{
			// Follows the container: storage is used here only if the container has it.
			if( container?.Get_Has_Storage() == true ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			// Copies an assigned held flag if the other instance has one; otherwise it reads
			// through the other's getter when that instance reports storage or owns a handle.
			if( other != null )
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.UseCurrent.IsAssigned())
						UseCurrent = other.__VCL_TMP_Storage__.UseCurrent.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					UseCurrent = other.UseCurrent;
				}
		}

		public OptionalFilterOutputSize():
			base()
		{
			// Always holds values when built without arguments, so a flag set before any handle
			// exists is kept.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public OptionalFilterOutputSize( IVclContainer container ):
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalFilterOutputSize( IVclContainer container, string property_name ):
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalFilterOutputSize( IVclContainer container, string property_name, OptionalFilterOutputSize other ):
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalFilterOutputSize( IVclContainer container, IntPtr handle ):
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalFilterOutputSize( IVclContainer container, IntPtr handle, OptionalFilterOutputSize other ):
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No container and no source, so this class creates no holding object.
		/// </summary>
		public OptionalFilterOutputSize( IntPtr handle ):
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		#endregion
	}
}
