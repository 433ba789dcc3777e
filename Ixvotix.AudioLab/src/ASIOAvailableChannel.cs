/*
 * Gives managed code read-only access to one physical ASIO channel held by the native AudioLab
 * package. The nested LocalImports class declares the P/Invoke entry points, and each takes the
 * native instance pointer as its first argument. The public class passes the pointer from
 * Get_Own_Handle into them on every property read, so ChannelGroup, IsActive and Name are fetched
 * live and nothing is cached. The static constructor registers this type against the native class
 * name in TGlobalMap.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	/// <summary>
	/// Holds only extern declarations. SetLastError lets a caller read the native error code
	/// through Marshal.GetLastWin32Error right after a call.
	/// </summary>
	internal class ASIOAvailableChannel
	{
/// <summary>
/// Returns the channel group index of the ASIO channel.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern System.Int32 ALASIOAudioDevice_o_TALASIOAvailableChannel_o_GetProperty_o_ChannelGroup( IntPtr _Instance );
/// <summary>
/// Indicates if the channel is active.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern Boolean ALASIOAudioDevice_o_TALASIOAvailableChannel_o_GetProperty_o_IsActive( IntPtr _Instance );
/// <summary>
/// Returns the name of the ASIO channel.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern IntPtr ALASIOAudioDevice_o_TALASIOAvailableChannel_o_GetProperty_o_Name( IntPtr _Instance );

		public ASIOAvailableChannel() { }
	}
}

/// <summary>
/// Physical ASIO channel.
/// </summary>
	[ ToolboxItem( false ) ]
	[ Description( "Physical ASIO channel." ) ]
	public class ASIOAvailableChannel : Vcl.VclProperty
	{
		#region VCL
		/// <summary>
		/// The body is empty. Calling it makes the runtime run the static constructor below, which
		/// forces the name registration to happen before the type is first needed.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		static ASIOAvailableChannel()
		{
			// Links the native class name to this type's full managed name in the shared
			// TGlobalMap. A static constructor runs at most once per application domain.
			TGlobalMap.RegisterVclName( "TALASIOAvailableChannel", "Ixvotix.AudioLab.ASIOAvailableChannel" );
		}

		/// <summary>
		/// The constructors only forward to VclProperty. This class declares no fields, so all
		/// state lives in the base and in the native object behind the handle.
		/// </summary>
		public ASIOAvailableChannel() : base()
		{
		}

		public ASIOAvailableChannel( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ASIOAvailableChannel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		/// <summary>
		/// The other instance is handed to the base as a plain VclProperty, and any copying happens
		/// there.
		/// </summary>
		public ASIOAvailableChannel( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.ASIOAvailableChannel other ) : base( container, property_name, (Vcl.VclProperty)other )
		{
		}

		public ASIOAvailableChannel( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public ASIOAvailableChannel( Vcl.IVclContainer container, IntPtr handle, Ixvotix.AudioLab.ASIOAvailableChannel other ) : base( container, handle, (Vcl.VclProperty)other )
		{
		}

		/// <summary>
		/// Wraps an existing native pointer without a container. get_Items in the channel list
		/// builds each channel through this form.
		/// </summary>
		public ASIOAvailableChannel( IntPtr handle) : base( handle)
		{
		}
		#endregion

		#region Properties
/// <summary>
/// Returns the channel group index of the ASIO channel.
/// </summary>
		[Browsable(false)]
		[ Description("Returns the channel group index of the ASIO channel.") ]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual System.Int32 ChannelGroup
		{
			get
			{
				// Queried from the native object on every get, with no managed copy kept.
				return( LocalImports.ASIOAvailableChannel.ALASIOAudioDevice_o_TALASIOAvailableChannel_o_GetProperty_o_ChannelGroup( Get_Own_Handle() ) );
			}
		}

/// <summary>
/// Indicates if the channel is active.
/// </summary>
		[Browsable(false)]
		[ Description("Indicates if the channel is active.") ]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual Boolean IsActive
		{
			get
			{
				// A bool return uses default P/Invoke marshalling as a four-byte Win32 BOOL, so
				// any nonzero native result reads as true.
				return( LocalImports.ASIOAvailableChannel.ALASIOAudioDevice_o_TALASIOAvailableChannel_o_GetProperty_o_IsActive( Get_Own_Handle() ) );
			}
		}

/// <summary>
/// Returns the name of the ASIO channel.
/// </summary>
		[Browsable(false)]
		[ Description("Returns the name of the ASIO channel.") ]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual string Name
		{
			get
			{
				// Delegates to __VCL_Getter_Name, which handles a wrapper with no native object.
				return( __VCL_Getter_Name() );
			}
		}

		protected string __VCL_Getter_Name()
		{
			// Read once, so the zero check and the native call use the same pointer.
			IntPtr pthis = Get_Own_Handle();
			// A detached wrapper has no native object to ask, so it reports an empty name instead
			// of calling into the package with a zero pointer.
			if( pthis == IntPtr.Zero )
			{
				return( "" );
			}
			// The native getter returns a pointer, and VCL_GetStringFromInstance_Release turns it
			// into the managed string that is returned.
			return( Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.ASIOAvailableChannel.ALASIOAudioDevice_o_TALASIOAvailableChannel_o_GetProperty_o_Name( pthis ) ) );
		}
		#endregion
	}
}
