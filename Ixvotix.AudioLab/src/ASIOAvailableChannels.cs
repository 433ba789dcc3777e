/*
 * Wraps the native list of ASIO channels so that managed code can count them and fetch each one as
 * an ASIOAvailableChannel. Count and get_Items pass this object's handle into P/Invoke calls
 * declared in LocalImports. get_Items hands the returned item pointer straight to the handle-only
 * ASIOAvailableChannel constructor, so each call builds a new wrapper and nothing is cached. The
 * static constructor registers the native class name with TGlobalMap.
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
	/// Extern entry points only. Each takes the native list pointer first, and the item getter
	/// takes an unsigned index after it.
	/// </summary>
	internal class ASIOAvailableChannels
	{
/// <summary>
/// Returns individual channel from the list.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern IntPtr ALASIOAudioDevice_o_TALASIOAvailableChannels_o_GetProperty_o_Items( IntPtr _Instance, uint AIndex );
/// <summary>
/// Returns the number of available channels.
/// </summary>
		[ DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ] 
		public static extern System.UInt32 ALASIOAudioDevice_o_TALASIOAvailableChannels_o_GetProperty_o_Count( IntPtr _Instance );
		public ASIOAvailableChannels() { }
	}
}

/// <summary>
/// List of available ASIO channels.
/// </summary>
	[ ToolboxItem( false ) ]
	[ Description( "List of available ASIO channels." ) ]
	public class ASIOAvailableChannels : Vcl.VclProperty
	{
		#region VCL
		/// <summary>
		/// The body is empty. Calling it forces the static constructor to run, so the name
		/// registration happens early.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		static ASIOAvailableChannels()
		{
			// Maps the native class name to this managed type in TGlobalMap. This runs at most
			// once per application domain.
			TGlobalMap.RegisterVclName( "TALASIOAvailableChannels", "Ixvotix.AudioLab.ASIOAvailableChannels" );
		}

		/// <summary>
		/// The constructors forward to VclProperty without adding state.
		/// </summary>
		public ASIOAvailableChannels() : base()
		{
		}

		public ASIOAvailableChannels( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ASIOAvailableChannels( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public ASIOAvailableChannels( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.ASIOAvailableChannels other ) : base( container, property_name, (Vcl.VclProperty)other )
		{
		}

		public ASIOAvailableChannels( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public ASIOAvailableChannels( Vcl.IVclContainer container, IntPtr handle, Ixvotix.AudioLab.ASIOAvailableChannels other ) : base( container, handle, (Vcl.VclProperty)other )
		{
		}

		public ASIOAvailableChannels( IntPtr handle) : base( handle)
		{
		}
		#endregion

		#region Properties
/// <summary>
/// Returns individual channel from the list.
/// </summary>
		[Browsable(false)]
		[ Description("Returns individual channel from the list.") ]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual Ixvotix.AudioLab.ASIOAvailableChannel get_Items(uint AIndex)
		{
			// Each call returns a distinct managed object, even for the same index, and the object
			// has no container. AIndex is passed to the native side unchanged. For example, with
			// Count equal to 4, a caller enumerates indices 0 through 3.
			return new ASIOAvailableChannel( LocalImports.ASIOAvailableChannels.ALASIOAudioDevice_o_TALASIOAvailableChannels_o_GetProperty_o_Items( Get_Own_Handle(), AIndex ) );
		}

/// <summary>
/// Returns the number of available channels.
/// </summary>
		[Browsable(false)]
		[ Description("Returns the number of available channels.") ]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual System.UInt32 Count
		{
			get
			{
				// Read from the native list on every access. The value is unsigned, so an empty
				// list gives 0 and a loop bound of Count - 1 would wrap.
				return( LocalImports.ASIOAvailableChannels.ALASIOAudioDevice_o_TALASIOAvailableChannels_o_GetProperty_o_Count( Get_Own_Handle() ) );
			}
		}
		#endregion
	}
}
