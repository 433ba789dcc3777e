/*
 * Holds the ASIO buffer settings: two writable values, UsePreferred and Size, plus the read-only
 * device figures RunningSize, Granularity, Preferred, Max and Min. The read-only figures are read
 * from the native object on every access. The writable pair lives either in the native object
 * reached through the handle or in a private __T_VCL_TMP_STORAGE__ record. The setters and the
 * __VCL_Getter_* helpers use the record first whenever it exists. VCL_PopulateStorage snapshots
 * native values into a new record, VCL_PopulateFromStorage writes assigned record values back once
 * a handle exists and then drops the record, and VCL_DestroyIntStorage discards the record.
 * Constructors that receive another instance copy its values through _VCL_InitMembers.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	/// <summary>
	/// Only UsePreferred and Size have setters here. The five device figures have getters only.
	/// </summary>
	internal class ASIOBufferSize
	{
/// <summary>
/// Specifies if the Preferred buffer size should be used.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern Boolean ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_UsePreferred( IntPtr _Instance );
/// <summary>
/// Specifies if the Preferred buffer size should be used.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern void ALASIOAudioDevice_o_TALASIOBufferSize_o_SetProperty_o_UsePreferred( IntPtr _Instance, Boolean _Value );
/// <summary>
/// Specifies the desired buffer size in samples.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern System.UInt32 ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_Size( IntPtr _Instance );
/// <summary>
/// Specifies the desired buffer size in samples.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern void ALASIOAudioDevice_o_TALASIOBufferSize_o_SetProperty_o_Size( IntPtr _Instance, System.UInt32 _Value );
/// <summary>
/// Returns the current running buffer size of the ASIO device.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern System.Int32 ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_RunningSize( IntPtr _Instance );
/// <summary>
/// Returns the buffer sizes granularity for the ASIO device.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern System.Int32 ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_Granularity( IntPtr _Instance );
/// <summary>
/// Returns the Preferred buffer size for the ASIO device.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern System.Int32 ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_Preferred( IntPtr _Instance );
/// <summary>
/// Returns the maximal buffer size for the ASIO device.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern System.Int32 ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_Max( IntPtr _Instance );
/// <summary>
/// Returns the minimal buffer size for the ASIO device.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern System.Int32 ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_Min( IntPtr _Instance );
		public ASIOBufferSize() { }
	}
}

/// <summary>
/// Property type for ASIO buffer settings.
/// </summary>
	[ ToolboxItem( false ) ]
	[ Description( "Property type for ASIO buffer settings." ) ]
	public class ASIOBufferSize : Vcl.VclProperty
	{
		#region VCL
		/// <summary>
		/// The body is empty. Calling it forces the static constructor to run before first use.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		static ASIOBufferSize()
		{
			// Registers the native class name for this type in TGlobalMap.
			TGlobalMap.RegisterVclName( "TALASIOBufferSize", "Ixvotix.AudioLab.ASIOBufferSize" );
		}

		/// <summary>
		/// Reports true while a managed record exists. _VCL_InitMembers calls the same method on a
		/// container to decide whether a new child starts with its own record.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Switches the object into record mode. If there is no record yet, one is created and,
		/// when a native object is attached, filled with its current UsePreferred and Size. Without
		/// a handle, both slots stay unassigned, so the getters fall back to their defaults. An
		/// existing record is kept untouched, so values that have not yet been applied are not
		/// overwritten by native ones. The base call comes after the snapshot is taken.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tmpStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// These reads reach the native getters, because the record being filled is not
					// yet stored in __VCL_TMP_Storage__.
					tmpStorage.UsePreferred.Set( this.UsePreferred );
					tmpStorage.Size.Set( this.Size );
				}
				// Stored only after filling, so that the reads above are not answered from the
				// empty record.
				__VCL_TMP_Storage__ = tmpStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Does the reverse of VCL_PopulateStorage. Once a native object is attached, each assigned
		/// record slot is pushed into it through the property setters, and unassigned slots leave
		/// the native value alone. Without a handle, the record stays in place for a later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr own_handle = Get_Own_Handle();
			if( own_handle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
					// This has to be cleared before the assignments below. Otherwise each setter
					// would find a record and store the value there again instead of sending it to
					// the native object.
					__VCL_TMP_Storage__ = null;
					if( tmpStorage.UsePreferred.IsAssigned() )
					{
						this.UsePreferred = tmpStorage.UsePreferred.Get();
					}
					if( tmpStorage.Size.IsAssigned() )
					{
						this.Size = tmpStorage.Size.Get();
					}
				}
			}
			// The base runs whether or not a handle was present.
			base.VCL_PopulateFromStorage();
		}

		public override void VCL_DestroyIntStorage()
		{
			// Drops any pending values without writing them to the native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Shared by every constructor. If the container reports storage, this object gets an empty
		/// record, so values set before a native object exists stay on the managed side. When other
		/// is given, values come from other's record if it has one. Otherwise they are read through
		/// other's properties when other reports storage or has a handle.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.AudioLab.ASIOBufferSize other )
		{
#pragma warning disable 0665
			// Example: a container created before its native object exists reports storage, so
			// this child gets a record, and the Size setter stores 256 there instead of calling
			// native code.
			if( container != null && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if(  other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					// A slot is copied only when it is assigned. The setter then sends the value
					// to this object's record or to its native object, whichever applies.
					if( other.__VCL_TMP_Storage__.UsePreferred.IsAssigned() )
					{
						this.UsePreferred = other.__VCL_TMP_Storage__.UsePreferred.Get();
					}
					if( other.__VCL_TMP_Storage__.Size.IsAssigned() )
					{
						this.Size = other.__VCL_TMP_Storage__.Size.Get();
						return;
					}
				}
				else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != (IntPtr)0 ) )
				{
					// Goes through other's getters, which fall back from the record to the native
					// object and then to the defaults true and 0.
					this.UsePreferred = other.UsePreferred;
					this.Size = other.Size;
					return;
				};
			}
#pragma warning restore 0665

		}

		/// <summary>
		/// Has no container and no handle, so the object starts in record mode. _VCL_InitMembers
		/// with two nulls then changes nothing.
		/// </summary>
		public ASIOBufferSize() : base()
		{
			__VCL_TMP_Storage__ = new ASIOBufferSize.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public ASIOBufferSize( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIOBufferSize( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIOBufferSize( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.ASIOBufferSize other ) : base( container, property_name, (Vcl.VclProperty)other )
		{
			_VCL_InitMembers( container, other );
		}

		public ASIOBufferSize( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIOBufferSize( Vcl.IVclContainer container, IntPtr handle, Ixvotix.AudioLab.ASIOBufferSize other ) : base( container, handle, (Vcl.VclProperty)other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No record is created here, so the properties go straight to the native object behind the
		/// handle.
		/// </summary>
		public ASIOBufferSize( IntPtr handle) : base( handle)
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Pending values for the two writable properties. Each slot's IsAssigned separates an
		/// explicit false or 0 from a value that was never set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> UsePreferred;
			public VclTmpStorage<uint> Size;
		}

		/// <summary>
		/// When this is null, UsePreferred and Size read and write the native object. When it is
		/// not null, they use this record instead.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		#endregion

		#region Properties
/// <summary>
/// Specifies if the Preferred buffer size should be used.
/// </summary>
		[ Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( UITypeEditor ) ) ]
		[DefaultValue((bool)(true))]
		[ Description("Specifies if the Preferred buffer size should be used.") ]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual bool UsePreferred
		{
			get
			{
				return __VCL_Getter_UsePreferred( true );
			}
			set
			{
				// A detached object without a record gets one on its first write, so the value is
				// kept instead of being sent to a zero handle.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				// When a record exists, the value goes there even if a handle is attached.
				// VCL_PopulateFromStorage later applies it to the native object.
				if( __VCL_TMP_Storage__ != null )
				{
						__VCL_TMP_Storage__.UsePreferred.Set( value );
					return;
				}
				LocalImports.ASIOBufferSize.ALASIOAudioDevice_o_TALASIOBufferSize_o_SetProperty_o_UsePreferred( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_UsePreferred( bool _default_value_ )
		{
			// Checks an assigned record slot first, then the native object, then the given
			// default. Example: a new parameterless instance has an empty record and no handle, so
			// UsePreferred reads true, matching its DefaultValue attribute.
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.UsePreferred.IsAssigned() ) )
			{
				return( __VCL_TMP_Storage__.UsePreferred.Get() );
			};
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return( LocalImports.ASIOBufferSize.ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_UsePreferred( Get_Own_Handle() ) );
			}
			return( _default_value_ );
		}
/// <summary>
/// Specifies the desired buffer size in samples.
/// </summary>
		[ Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( UITypeEditor ) ) ]
		[DefaultValue(typeof(uint), "0")]
		[ Description("Specifies the desired buffer size in samples.") ]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual System.UInt32 Size
		{
			get
			{
				// The 0 matches the DefaultValue attribute and is returned when neither the record
				// nor a native object supplies a value.
				return __VCL_Getter_Size( 0 );
			}
			set
			{
				// Same rule as UsePreferred: creating the record on write keeps the size while no
				// native object exists.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
						__VCL_TMP_Storage__.Size.Set( value );
					return;
				}
				LocalImports.ASIOBufferSize.ALASIOAudioDevice_o_TALASIOBufferSize_o_SetProperty_o_Size( Get_Own_Handle(), value );
			}
		}

		protected System.UInt32 __VCL_Getter_Size( System.UInt32 _default_value_ )
		{
			// Same lookup order as UsePreferred. An assigned record value of 512 wins over
			// whatever the native object reports.
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Size.IsAssigned() ) )
			{
				return( __VCL_TMP_Storage__.Size.Get() );
			};
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return( LocalImports.ASIOBufferSize.ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_Size( Get_Own_Handle() ) );
			}
			return( _default_value_ );
		}

/// <summary>
/// Returns the current running buffer size of the ASIO device.
/// </summary>
		[Browsable(false)]
		[ Description("Returns the current running buffer size of the ASIO device.") ]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual System.Int32 RunningSize
		{
			get
			{
				// The read-only figures have no record slot, so nothing about them is kept while
				// the object is detached.
				return( LocalImports.ASIOBufferSize.ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_RunningSize( Get_Own_Handle() ) );
			}
		}

/// <summary>
/// Returns the buffer sizes granularity for the ASIO device.
/// </summary>
		[Browsable(false)]
		[ Description("Returns the buffer sizes granularity for the ASIO device.") ]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual System.Int32 Granularity
		{
			get
			{
				// Passed through from the native object unchanged.
				return( LocalImports.ASIOBufferSize.ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_Granularity( Get_Own_Handle() ) );
			}
		}

/// <summary>
/// Returns the Preferred buffer size for the ASIO device.
/// </summary>
		[Browsable(false)]
		[ Description("Returns the Preferred buffer size for the ASIO device.") ]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual System.Int32 Preferred
		{
			get
			{
				// This is the device's reported figure, while UsePreferred is the setting that
				// chooses whether it is used.
				return( LocalImports.ASIOBufferSize.ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_Preferred( Get_Own_Handle() ) );
			}
		}

/// <summary>
/// Returns the maximal buffer size for the ASIO device.
/// </summary>
		[Browsable(false)]
		[ Description("Returns the maximal buffer size for the ASIO device.") ]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual System.Int32 Max
		{
			get
			{
				// Signed Int32, while Size is UInt32, so comparing the two needs a cast.
				return( LocalImports.ASIOBufferSize.ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_Max( Get_Own_Handle() ) );
			}
		}

/// <summary>
/// Returns the minimal buffer size for the ASIO device.
/// </summary>
		[Browsable(false)]
		[ Description("Returns the minimal buffer size for the ASIO device.") ]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual System.Int32 Min
		{
			get
			{
				// Signed, like Max, and read from the native object each time.
				return( LocalImports.ASIOBufferSize.ALASIOAudioDevice_o_TALASIOBufferSize_o_GetProperty_o_Min( Get_Own_Handle() ) );
			}
		}
		#endregion
	}
}
