/*
 * Exposes a native audio format and mode description as read-only integer properties: channel
 * count, bits per sample and sample rate, each with a minimum, a maximum and a granularity. The
 * nested LocalImports class declares the native entry points. Each public getter passes the handle
 * from the inherited Get_Own_Handle to the matching import and returns the Int32 unchanged, so
 * every read is a fresh native call and nothing is cached here. The static constructor registers
 * the native class name against this managed type in TGlobalMap before the type is first used.
 */
#nullable enable

using System.ComponentModel.Design;
using System;
using Vcl;
using System.ComponentModel;

namespace Ixvotix.AudioLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Holds only extern declarations and is internal, so code outside this assembly reaches
		/// the native getters only through the public wrapper's properties.
		/// </summary>
		internal class AudioModeFormat
		{
			/// <summary>
			/// Every import takes the native instance handle as its only argument and returns an
			/// Int32. SetLastError makes the runtime save the native error code after each call,
			/// though the getters below never read it.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSAudioLabEssentialPkgD16.bpl", SetLastError=true)]
			public static extern Int32 ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_MinChannels(IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabEssentialPkgD16.bpl", SetLastError=true)]
			public static extern Int32 ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_MaxChannels(IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabEssentialPkgD16.bpl", SetLastError=true)]
			public static extern Int32 ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_ChannelGranularity(IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabEssentialPkgD16.bpl", SetLastError=true)]
			public static extern Int32 ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_MinBitsPerSample(IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabEssentialPkgD16.bpl", SetLastError=true)]
			public static extern Int32 ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_MaxBitsPerSample(IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabEssentialPkgD16.bpl", SetLastError=true)]
			public static extern Int32 ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_BitsPerSampleGranularity(IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabEssentialPkgD16.bpl", SetLastError=true)]
			public static extern Int32 ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_MinSamplesPerSec(IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabEssentialPkgD16.bpl", SetLastError=true)]
			public static extern Int32 ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_MaxSamplesPerSec(IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabEssentialPkgD16.bpl", SetLastError=true)]
			public static extern Int32 ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_SamplesPerSecGranularity(IntPtr _Instance);
        } // AudioModeFormat
    } // Ixvotix.AudioLab.LocalImports


	/// <summary>
	/// ToolboxItem(false) keeps this class out of the designer toolbox.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false ) ]
	[System.ComponentModel.Description( "Audio format and mode description property class." ) ]
	public class AudioModeFormat : 
		Vcl.VclProperty
	{
		/// <summary>
		/// Runs once, before the first instance is created or any static member is used, so
		/// TGlobalMap holds the name pair from the type's first use onward.
		/// </summary>
		static AudioModeFormat()
		{
			TGlobalMap.RegisterVclName( "TALAudioModeFormat", "Ixvotix.AudioLab.AudioModeFormat" );
		}

		/// <summary>
		/// Has no body, but calling it still makes the runtime run the static constructor first.
		/// This forces the name registration without creating an instance.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Browsable(false) hides the property from the property grid, and Hidden stops the
		/// designer from writing it into generated code. Both suit a getter-only value read from
		/// the native object.
		/// </summary>
		[System.ComponentModel.Browsable( false ) ]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden ) ]
		[System.ComponentModel.Description( "The Minimum number of channels supported." ) ]
		public virtual int MinChannels
		{
			get
			{
				// Reads the value live through the current handle on each access, so two reads can
				// differ if the native object changes between them.
				return Ixvotix.AudioLab.LocalImports.AudioModeFormat.ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_MinChannels(Get_Own_Handle());
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden ) ]
		[System.ComponentModel.Browsable( false ) ]
		[System.ComponentModel.Description( "The Maximum number of channels supported." ) ]
		public virtual int MaxChannels
		{
			get
			{
				return Ixvotix.AudioLab.LocalImports.AudioModeFormat.ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_MaxChannels(Get_Own_Handle());
			}
		}
		[System.ComponentModel.Description( "Granularity of the channels." ) ]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden ) ]
		[System.ComponentModel.Browsable( false ) ]
		public virtual int ChannelGranularity
		{
			get
			{
				return Ixvotix.AudioLab.LocalImports.AudioModeFormat.ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_ChannelGranularity(Get_Own_Handle());
			}
		}
		[System.ComponentModel.Description( "The Minimum bits per sample supported." ) ]
		[System.ComponentModel.Browsable( false ) ]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden ) ]
		public virtual int MinBitsPerSample
		{
			get
			{
				// Follows the same pattern as the channel getters: one native call per read, with
				// no range check or conversion applied to the returned Int32.
				return Ixvotix.AudioLab.LocalImports.AudioModeFormat.ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_MinBitsPerSample(Get_Own_Handle());
			}
		}
		[System.ComponentModel.Description( "The Maximum bits per sample supported." ) ]
		[System.ComponentModel.Browsable( false ) ]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden ) ]
		public virtual int MaxBitsPerSample
		{
			get
			{
				return Ixvotix.AudioLab.LocalImports.AudioModeFormat.ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_MaxBitsPerSample(Get_Own_Handle());
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden ) ]
		[System.ComponentModel.Browsable( false ) ]
		[System.ComponentModel.Description( "Granularity of the bits." ) ]
		public virtual int BitsPerSampleGranularity
		{
			get
			{
				return Ixvotix.AudioLab.LocalImports.AudioModeFormat.ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_BitsPerSampleGranularity(Get_Own_Handle());
			}
		}
		[System.ComponentModel.Description( "The Minimum sampling frequency allowed." ) ]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden ) ]
		[System.ComponentModel.Browsable( false ) ]
		public virtual int MinSamplesPerSec
		{
			get
			{
				return Ixvotix.AudioLab.LocalImports.AudioModeFormat.ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_MinSamplesPerSec(Get_Own_Handle());
			}
		}
		[System.ComponentModel.Description( "The Maximum sampling frequency allowed." ) ]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden ) ]
		[System.ComponentModel.Browsable( false ) ]
		public virtual int MaxSamplesPerSec
		{
			get
			{
				return Ixvotix.AudioLab.LocalImports.AudioModeFormat.ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_MaxSamplesPerSec(Get_Own_Handle());
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden ) ]
		[System.ComponentModel.Description( "Granularity of the bits." ) ]
		[System.ComponentModel.Browsable( false ) ]
		public virtual int SamplesPerSecGranularity
		{
			get
			{
				// This is the last of the nine getters. Like the others it has no setter, so the
				// format can only be read through this class.
				return Ixvotix.AudioLab.LocalImports.AudioModeFormat.ALDSAudioIn_o_TALAudioModeFormat_o_GetProperty_o_SamplesPerSecGranularity(Get_Own_Handle());
			}
		}

		/// <summary>
		/// The constructors add nothing of their own. Each forwards its arguments to the
		/// VclProperty constructor with the same parameters.
		/// </summary>
		public AudioModeFormat() : base()
		{
		}

		public AudioModeFormat( Vcl.IVclContainer container ) : base( container )
		{
		}

		public AudioModeFormat( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public AudioModeFormat( Vcl.IVclContainer container, string property_name, AudioModeFormat other) : base( container, property_name, other ) 
		{
		}

		public AudioModeFormat( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) 
		{
		}

		public AudioModeFormat( Vcl.IVclContainer container, System.IntPtr handle, AudioModeFormat other) : base( container, handle, other ) 
		{
		}

		/// <summary>
		/// Takes only a handle and no container, and passes it unchanged to the base constructor.
		/// </summary>
		public AudioModeFormat( System.IntPtr handle ) : base( handle ) 
		{
		}
	} // AudioModeFormat
} // Ixvotix.AudioLab
