/*
 * Base wrapper for a native compression item, holding the compressor name, an owned Params child,
 * and read-only queries for the compression code, dialog availability and device name. Compressor
 * is buffered: while there is no native handle, its value sits in a private storage slot, and
 * VCL_PopulateStorage and VCL_PopulateFromStorage move it between the slot and the native object.
 * Params is replaced rather than changed in place, both when assigned and in VCLUpdate, and the
 * previous child is disposed. Compression, HasDialog, GetCompressorList and ShowDialog call the
 * native library with the current handle and do no buffering.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Ixvotix;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{

/// <summary>
/// Native exports for the item; string results come back as native pointers that are converted and
/// released on the managed side.
/// </summary>
internal class DSCompressionItem
{
	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern System.IntPtr ALDSCompression_o_TDSCompressionItem_o_GetProperty_o_Params(
		 System.IntPtr _Instance);

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern void ALDSCompression_o_TDSCompressionItem_o_SetProperty_o_Params(
		 System.IntPtr _Instance, System.IntPtr _Value);

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern System.IntPtr ALDSCompression_o_TDSCompressionItem_o_GetProperty_o_Compressor(
		 System.IntPtr _Instance);

	/// <summary>
	/// The compressor name is marshalled as a pointer to a wide-character string.
	/// </summary>
	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern void ALDSCompression_o_TDSCompressionItem_o_SetProperty_o_Compressor(
		 System.IntPtr _Instance,
		 [MarshalAs(UnmanagedType.LPWStr)] String _Value);

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern uint ALDSCompression_o_TDSCompressionItem_o_GetProperty_o_Compression(
		 System.IntPtr _Instance);

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern bool ALDSCompression_o_TDSCompressionItem_o_GetProperty_o_HasDialog(
		 System.IntPtr _Instance);

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern System.IntPtr ALDSCompression_o_TDSCompressionItem_o_GetProperty_o_DeviceName(
		 System.IntPtr _Instance);

	/// <summary>
	/// The list is returned through an out interface, which GetStrings later turns into an array.
	/// </summary>
	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern void ALDSCompression_o_TDSCompressionItem_o_Method_o_GetCompressorList(
		 System.IntPtr _Instance, out Ixvotix.IStringArrayList _o_Result_);

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern bool ALDSCompression_o_TDSCompressionItem_o_Method_o_ShowDialog(
		 System.IntPtr _Instance);

};
}

namespace LocalImports
{

/// <summary>
/// The single native export used by the generic DSCompressionItems collection.
/// </summary>
internal class DSCompressionItems
{
	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern void ALDSCompression_o_TDSCompressionItems_o_Method_o_GetAvailableCompressions_o_Boolean(
		 System.IntPtr _Instance, bool AShowAllFilters, out Ixvotix.IStringArrayList _o_Result_);

};
}

	/// <summary>
	/// Shared base for the audio and video compression items.
	/// </summary>
	[ToolboxItem(false)]
	[Description("Base class for the DirectShow video and audio compressions.")]
	public class DSCompressionItem : Vcl.VclCollectionItem
	{
		/// <summary>
		/// The body is empty: calling it only forces the static constructor to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}


		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Only Compressor is buffered here; the Params child keeps its own state.
			if( __VCL_TMP_Storage__ == null )
			{
				DSCompressionItem.__T_VCL_TMP_STORAGE__ ___VCL_TMP_Storage__ = new DSCompressionItem.__T_VCL_TMP_STORAGE__();
				System.IntPtr ___Own_Handle__ = Get_Own_Handle();
				if( ___Own_Handle__ != System.IntPtr.Zero )
				{
					___VCL_TMP_Storage__.Compressor.Set( this.Compressor );
				}

				__VCL_TMP_Storage__ = ___VCL_TMP_Storage__;
			}


			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr ___Own_Handle__ = Get_Own_Handle();

			if( ___Own_Handle__ != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					DSCompressionItem.__T_VCL_TMP_STORAGE__ ___VCL_TMP_Storage__ = __VCL_TMP_Storage__;
					// Cleared first so that the Compressor setter below writes to the native
					// object instead of back into storage.
					__VCL_TMP_Storage__ = null;
					if( ___VCL_TMP_Storage__.Compressor.IsAssigned() )
					{
						this.Compressor = ___VCL_TMP_Storage__.Compressor.Get();
					}
				}
			}


			base.VCL_PopulateFromStorage();
		}

		[Description("Compressor parameters.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public virtual DSCompressionItemParams Params
		{
			// The setter builds a new child copied from value, disposes the previous child, and
			// then disposes value itself, so the caller's object must not be used after the
			// assignment.
			get { return __m_VCL_Params; }
			set
			{
				System.IDisposable ___m_VCL_Params_VCL_Old_Value = __m_VCL_Params;
				// The old child is detached from this item before a new one is created under the
				// same property name.
				Remove_VCL_Child( __m_VCL_Params );
				__m_VCL_Params = new DSCompressionItemParams( this, "Params", value );

				Vcl.VclProperty.DisposeElement( ref ___m_VCL_Params_VCL_Old_Value );
				value.Dispose();
			}
		}

		/// <summary>
		/// Follows the storage-first pattern; the default is an empty string when there is neither
		/// storage nor a handle.
		/// </summary>
		[Description("Compressor name.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DefaultValue("")]
		public virtual String Compressor
		{
			get
			{
				return  __VCL_Getter_Compressor( "" );
			}
			set
			{

				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new DSCompressionItem.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Compressor.Set( value );
					return;
				}

				LocalImports.DSCompressionItem.ALDSCompression_o_TDSCompressionItem_o_SetProperty_o_Compressor( Get_Own_Handle(),  value );

			}
		}

		protected String __VCL_Getter_Compressor( String _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Compressor.IsAssigned() )
					return __VCL_TMP_Storage__.Compressor.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.DSCompressionItem.ALDSCompression_o_TDSCompressionItem_o_GetProperty_o_Compressor( Get_Own_Handle() ) );

			return _default_value_;
		}

		/// <summary>
		/// Read directly from the native object with the current handle; there is no buffered value
		/// and no default.
		/// </summary>
		[Description("Returns the FourCC compression code for the compression if available.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual uint Compression
		{
			get
			{
				return LocalImports.DSCompressionItem.ALDSCompression_o_TDSCompressionItem_o_GetProperty_o_Compression( Get_Own_Handle() );
			}
		}

		[Description("Returns if the compressor has dialog.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool HasDialog
		{
			get
			{
				return LocalImports.DSCompressionItem.ALDSCompression_o_TDSCompressionItem_o_GetProperty_o_HasDialog( Get_Own_Handle() );
			}
		}

		[Description("Returns the name of the direct show compression device.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual String DeviceName
		{
			get
			{
				return __VCL_Getter_DeviceName();
			}
		}

		protected String __VCL_Getter_DeviceName()
		{
			System.IntPtr ___Result__;
			System.IntPtr ___Own_Handle__ = Get_Own_Handle();
			// Without a handle, this returns an empty string instead of calling the native
			// library.
			if( ___Own_Handle__ == System.IntPtr.Zero )
			{
				return "";
			}

			___Result__ = LocalImports.DSCompressionItem.ALDSCompression_o_TDSCompressionItem_o_GetProperty_o_DeviceName( ___Own_Handle__ );
			return Vcl.Imports.VCL_GetStringFromInstance_Release( ___Result__ );
		}

		[Browsable(false)]
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override   Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				base.__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// Asks the native item for its compressor names and converts the returned list into a
		/// string array.
		/// </summary>
		public String[] GetCompressorList()
		{
			Ixvotix.IStringArrayList ___o_Result_;

			LocalImports.DSCompressionItem.ALDSCompression_o_TDSCompressionItem_o_Method_o_GetCompressorList( Get_Own_Handle(), out ___o_Result_ );
			return Ixvotix.StringArrayList.GetStrings( ___o_Result_ );
		}

		/// <summary>
		/// Returns the boolean result of the native call unchanged.
		/// </summary>
		public bool ShowDialog()
		{
			return LocalImports.DSCompressionItem.ALDSCompression_o_TDSCompressionItem_o_Method_o_ShowDialog( Get_Own_Handle() );
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			// The Params child's storage is dropped as well, so one call clears the buffered state
			// for the whole item.
			this.__m_VCL_Params.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}


		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<String> Compressor;
		}
		DSCompressionItem.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// The owned child; it is always created in _VCL_InitMembers and replaced by the Params
		/// setter and by VCLUpdate.
		/// </summary>
		DSCompressionItemParams __m_VCL_Params;

		/// <summary>
		/// Params is always created here, copied from other.Params when other is given. The
		/// Compressor value is copied from other's assigned slot, or through its getter when other
		/// has a handle.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, DSCompressionItem other )
		{
			if( container != null )
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new DSCompressionItem.__T_VCL_TMP_STORAGE__();
			}

			if( other != null )
			{
				__m_VCL_Params = new DSCompressionItemParams( this, "Params", other.Params );
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Compressor.IsAssigned() )
					{
						this.Compressor = other.__VCL_TMP_Storage__.Compressor.Get();
					}
				}
				else
				{
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						this.Compressor = other.Compressor;
					}
				}
			}
			else
				__m_VCL_Params = new DSCompressionItemParams( this, "Params" );

		}

		public DSCompressionItem()
		{
			__VCL_TMP_Storage__ = new DSCompressionItem.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DSCompressionItem( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DSCompressionItem( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DSCompressionItem( Vcl.IVclContainer container, String property_name, 
			DSCompressionItem other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DSCompressionItem( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DSCompressionItem( Vcl.IVclContainer container,  System.IntPtr handle, 
			DSCompressionItem other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// After the base update, Params is replaced by a fresh default child, so any values held
		/// by the previous child are discarded.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			System.IDisposable ___m_VCL_Params_VCL_Old_Value = __m_VCL_Params;
			Remove_VCL_Child( __m_VCL_Params );
			__m_VCL_Params = new DSCompressionItemParams( this, "Params" );

			Vcl.VclProperty.DisposeElement( ref ___m_VCL_Params_VCL_Old_Value );
		}

	
		/// <summary>
		/// Maps the native class name to this .NET type name, once per type.
		/// </summary>
		static DSCompressionItem()
		{
			Vcl.TGlobalMap.RegisterVclName( "TDSCompressionItem", "Ixvotix.AudioLab.DSCompressionItem" );
		}

		public DSCompressionItem( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// The finalizer calls Dispose(false), so __INT_Disposed runs with disposing set to false.
		/// </summary>
		~DSCompressionItem()
		{
			Dispose( false );
		}

		/// <summary>
		/// The Params child is released first, and then the base disposal runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Params );
			base.__INT_Disposed( disposing );
		}

	}
}
