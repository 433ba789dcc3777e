/*
 * Exposes a native VST 3 bus object to .NET as read-only properties. The nested
 * LocalImports.VST3Bus class declares one P/Invoke entry point per property, and each entry point
 * takes the native instance pointer. The public VST3Bus class has the same simple name, so it must
 * reach the import class as LocalImports.VST3Bus. On every read it fetches its pointer with
 * Get_Own_Handle and forwards it. Nothing is cached on the managed side, so each property read is
 * a fresh native call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;


namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	using LocalLinkageConvention = CallingConvention;
	
	/// <summary>
	/// Every import sets SetLastError, so the runtime saves the thread's last Win32 error after
	/// each call, where Marshal.GetLastWin32Error can read it.
	/// </summary>
	static class VST3Bus
	{
		/// <summary>
		/// Returns the flags as a raw 32-bit integer; the managed BusFlags getter wraps it in
		/// VST3BusFlags.
		/// </summary>
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Bus_o_GetProperty_o_BusFlags", SetLastError = true )]
		public static extern Int32 ALVST3Host_o_TALVST3Bus_o_GetProperty_o_BusFlags( IntPtr _Instance );

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Bus_o_GetProperty_o_MediaType", SetLastError = true )]
		public static extern VST3MediaType ALVST3Host_o_TALVST3Bus_o_GetProperty_o_MediaType( IntPtr _Instance );

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Bus_o_GetProperty_o_ChannelCount", SetLastError = true )]
		public static extern Int32 ALVST3Host_o_TALVST3Bus_o_GetProperty_o_ChannelCount( IntPtr _Instance );

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Bus_o_GetProperty_o_BusType", SetLastError = true )]
		public static extern VST3BusType ALVST3Host_o_TALVST3Bus_o_GetProperty_o_BusType( IntPtr _Instance );

		/// <summary>
		/// Returns a pointer rather than a string; the managed Name getter passes it on to
		/// VCL_GetStringFromInstance_Release to obtain the text.
		/// </summary>
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALVST3Host_o_TALVST3Bus_o_GetProperty_o_Name", SetLastError = true )]
		public static extern IntPtr ALVST3Host_o_TALVST3Bus_o_GetProperty_o_Name( IntPtr _Instance );
	}
} // Ixvotix::AudioLab::LocalImports
	[ToolboxItem(false)]
	[Description( "VST PlugIn bus class." )]
	public class VST3Bus : VclProperty
	{
		static VST3Bus()
		{
			// Maps the native class name TALVST3Bus to this .NET type in TGlobalMap; as a static
			// constructor it runs once, before the type is first used.
			TGlobalMap.RegisterVclName( "TALVST3Bus", "Ixvotix.AudioLab.VST3Bus" );
		}

		
		/// <summary>
		/// Has no body, but any call still forces the static constructor, and so the registration
		/// above, to run first; new hides the base class's method of the same name.
		/// </summary>
		public new static void ____ForceInit____()
		{
		} 
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		[Description( "Returns the bus flags." )]
		public virtual VST3BusFlags BusFlags
		{
			get { return __VCL_Getter_BusFlags(); }
		}

		protected VST3BusFlags __VCL_Getter_BusFlags()
		{
			// The raw integer from the native side becomes a new VST3BusFlags on every read.
			return new VST3BusFlags( LocalImports.VST3Bus.ALVST3Host_o_TALVST3Bus_o_GetProperty_o_BusFlags( Get_Own_Handle() ) );
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		[Description( "Returns the media type of the bus." )]
		public virtual VST3MediaType MediaType
		{
			get { return LocalImports.VST3Bus.ALVST3Host_o_TALVST3Bus_o_GetProperty_o_MediaType( Get_Own_Handle() ); }
		}
		
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		[Description( "Returns the channel count for the bus." )]
		public virtual Int32 ChannelCount
		{
			get { return LocalImports.VST3Bus.ALVST3Host_o_TALVST3Bus_o_GetProperty_o_ChannelCount( Get_Own_Handle() ); }
		}
		
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		[Description( "Returns the type of the bus." )]
		public virtual VST3BusType BusType
		{
			get { return LocalImports.VST3Bus.ALVST3Host_o_TALVST3Bus_o_GetProperty_o_BusType( Get_Own_Handle() ); }
		}
		
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		[Description( "Returns the name of the bus." )]
		public virtual string Name
		{
			get { return __VCL_Getter_Name(); }
		}

		protected string __VCL_Getter_Name()
		{
			IntPtr def_instance = Get_Own_Handle();
			// With no native instance behind this wrapper the name is the empty string and no
			// native call is made.
			if( def_instance == IntPtr.Zero )
				return "";

			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VST3Bus.ALVST3Host_o_TALVST3Bus_o_GetProperty_o_Name( def_instance ) );
		}
	
		/// <summary>
		/// Every constructor only forwards to VclProperty; the class keeps no fields of its own, so
		/// there is nothing else to set up.
		/// </summary>
		public VST3Bus() : base()
		{
		}
		
		public VST3Bus( IVclContainer container ) : base( container )
		{
		}
		
		public VST3Bus( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		
		public VST3Bus( IVclContainer container, string property_name, VST3Bus other ) : base( container, property_name, other )
		{
		}
		
		public VST3Bus( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
		
		public VST3Bus( IVclContainer container, IntPtr handle, VST3Bus other ) : base( container, handle, other )
		{
		}
		
		public VST3Bus( System.IntPtr handle ) : base( handle )
		{
		}
	}

} // Ixvotix.AudioLab
