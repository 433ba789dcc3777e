/*
 * Wraps the native output-device settings object and gives it an AlternativeDevices collection
 * held as a child wrapper of this object. Every constructor chains to the matching base
 * constructor and then builds the collection, copying from other when one is given. The setter
 * swaps in a fresh wrapper built from the assigned value. Disposal tears the collection down
 * before the base class.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Vcl;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("Audio output device settings class.")]
	public class DSAudioOutputDevice : Ixvotix.AudioLab.DSDevice
	{
		static DSAudioOutputDevice()
		{
			// Maps the VCL class name to this .NET type; it runs once, before the type is first
			// used.
			Vcl.TGlobalMap.RegisterVclName( "TDSAudioOutputDevice", "Ixvotix.AudioLab.DSAudioOutputDevice" );
		}

		/// <summary>
		/// Has no body; calling any static member runs the static constructor, so calling this
		/// triggers the name registration early.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Collection of alternative devices.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public virtual Ixvotix.AudioLab.DSAudioOutputDeviceItems AlternativeDevices
		{
			get { return __m_VCL_AlternativeDevices; }
			// Replaces rather than assigns. The current collection is detached as a child, a new
			// wrapper is built from value, and the old one is disposed. value itself is then
			// disposed, so a caller must not reuse the collection it assigned, and value must not
			// be null.
			set
			{
				System.IDisposable VCL_Old = __m_VCL_AlternativeDevices;
                this.Remove_VCL_Child( __m_VCL_AlternativeDevices );
				__m_VCL_AlternativeDevices = new Ixvotix.AudioLab.DSAudioOutputDeviceItems(this, "AlternativeDevices", value);
				VclProperty.DisposeElement(ref VCL_Old);
				value.Dispose();

			}
		}
		private Ixvotix.AudioLab.DSAudioOutputDeviceItems __m_VCL_AlternativeDevices;
		
		//-----------------------------------------
		public override void VCL_DestroyIntStorage()
		{
			// Destroys the collection's storage before the base's, so the child goes first.
			__m_VCL_AlternativeDevices.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.AudioLab.DSAudioOutputDevice other )
		{
			if( other != null )
			{
				this.__m_VCL_AlternativeDevices = new Ixvotix.AudioLab.DSAudioOutputDeviceItems(this, "AlternativeDevices", other.AlternativeDevices);
			}
			else
			{
				this.__m_VCL_AlternativeDevices = new Ixvotix.AudioLab.DSAudioOutputDeviceItems(this, "AlternativeDevices");
			}
		}
		//-----------------------------------------

		public DSAudioOutputDevice() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public DSAudioOutputDevice( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DSAudioOutputDevice( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DSAudioOutputDevice( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.DSAudioOutputDevice other ) :
			base( container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public DSAudioOutputDevice( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DSAudioOutputDevice( Vcl.IVclContainer container, IntPtr handle, Ixvotix.AudioLab.DSAudioOutputDevice other ) :
			base( container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}

		public DSAudioOutputDevice( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~DSAudioOutputDevice()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed(bool disposing)
		{
			// Releases the collection wrapper before base cleanup, whatever the value of
			// disposing.
			VclProperty.DisposeElement( ref __m_VCL_AlternativeDevices );
			base.__INT_Disposed(disposing);
		}
	}
}

namespace Ixvotix.AudioLab.LocalImports
{
	internal class DSAudioOutputDevice
	{
		/// <summary>
		/// Native accessors for AlternativeDevices that take the raw instance pointer; the managed
		/// property above keeps its own wrapper and does not call them.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint="ALDSOutputDevice_o_TDSAudioOutputDevice_o_GetProperty_o_AlternativeDevices", SetLastError=true)]
		public static extern IntPtr /* Ixvotix.AudioLab.DSAudioOutputDeviceItems* */ ALDSOutputDevice_o_TDSAudioOutputDevice_o_GetProperty_o_AlternativeDevices( IntPtr _Instance );
		
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint="ALDSOutputDevice_o_TDSAudioOutputDevice_o_SetProperty_o_AlternativeDevices", SetLastError=true)]
		public static extern void ALDSOutputDevice_o_TDSAudioOutputDevice_o_SetProperty_o_AlternativeDevices( IntPtr _Instance, IntPtr /* Ixvotix.AudioLab.DSAudioOutputDeviceItems* */ _Value );
	}
}
