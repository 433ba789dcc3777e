/*
 * Holds four Offset child objects, Channel1 to Channel4, as a property object nested in a merge
 * filter; each carries the X and Y offset for one merged channel frame. Every constructor routes
 * through _VCL_InitMembers, which either creates four default offsets or copies them from another
 * MergeChannels passed as other. Each channel setter replaces its child with a copy of the
 * assigned value and disposes the assigned object. VCL_DestroyIntStorage and disposal both cascade
 * to all four children before reaching the base class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
	/// <summary>
	/// Native getters and setters for each channel's offset sub-object, addressed by the native
	/// handle of the owning merge-channels object.
	/// </summary>
	class MergeChannels
	{
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern IntPtr VLColorMerge_o_TVLMergeChannels_o_GetProperty_o_Channel1( IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern void VLColorMerge_o_TVLMergeChannels_o_SetProperty_o_Channel1( IntPtr _Instance, IntPtr _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern IntPtr VLColorMerge_o_TVLMergeChannels_o_GetProperty_o_Channel2( IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern void VLColorMerge_o_TVLMergeChannels_o_SetProperty_o_Channel2( IntPtr _Instance, IntPtr _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern IntPtr VLColorMerge_o_TVLMergeChannels_o_GetProperty_o_Channel3( IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern void VLColorMerge_o_TVLMergeChannels_o_SetProperty_o_Channel3( IntPtr _Instance, IntPtr _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern IntPtr VLColorMerge_o_TVLMergeChannels_o_GetProperty_o_Channel4( IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)] public static extern void VLColorMerge_o_TVLMergeChannels_o_SetProperty_o_Channel4( IntPtr _Instance, IntPtr _Value );
	}
}

	[ ToolboxItem( false ) ]
	[ Description( "How the different channels will be merged - Frame offsets etc." ) ]
	// Ixvotix.VideoLab.TMergeChannels
	public class MergeChannels : VclProperty
	{
		#region VCL - Static

		/// <summary>
		/// Maps the native class name to this .NET type once, before any use of the type.
		/// </summary>
		static MergeChannels()
		{
			TGlobalMap.RegisterVclName( "TVLMergeChannels", "Ixvotix.VideoLab.MergeChannels" );
		}

		public static new void ____ForceInit____() { }

		#endregion

		#region "VCL - Properties"

		Ixvotix.SignalLab.Offset __m_VCL_Channel1;
		[ Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor"+", "+"Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
		[ Browsable(true)]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Description("X and Y offset for the merging of first channel color frame.")]
		// Ixvotix.BasicLab.TOffset
		public virtual  Ixvotix.SignalLab.Offset Channel1
		{
			get	{ return __m_VCL_Channel1; }
			set	
			{
				// The old child is captured and detached from this container before the
				// replacement is built, and disposed afterwards. The value is only read to
				// initialize the copy and is then disposed, so callers must not keep using the
				// object they assigned.
				System.IDisposable OldValue = __m_VCL_Channel1;
				Remove_VCL_Child( __m_VCL_Channel1 );
				__m_VCL_Channel1 = new Ixvotix.SignalLab.Offset( this, "Channel1" , value);
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
        }

		Ixvotix.SignalLab.Offset __m_VCL_Channel2;
		[ Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor"+", "+"Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
		[ Browsable(true)]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Description("X and Y offset for the merging of second channel color frame.")]
		// Ixvotix.BasicLab.TOffset
		public virtual  Ixvotix.SignalLab.Offset Channel2
		{
			get	{ return __m_VCL_Channel2; }
			set	
			{
				// Same replace, copy and dispose sequence as Channel1, for the child named
				// Channel2.
				System.IDisposable OldValue = __m_VCL_Channel2;
				Remove_VCL_Child( __m_VCL_Channel2 );
				__m_VCL_Channel2 = new Ixvotix.SignalLab.Offset( this, "Channel2" , value);
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
        }

		Ixvotix.SignalLab.Offset __m_VCL_Channel3;
		[ Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor"+", "+"Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
		[ Browsable(true)]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Description("X and Y offset for the merging of third channel color frame.")]
		// Ixvotix.BasicLab.TOffset
		public virtual  Ixvotix.SignalLab.Offset Channel3
		{
			get	{ return __m_VCL_Channel3; }
			set	
			{
				// Same sequence again, for the child named Channel3.
				System.IDisposable OldValue = __m_VCL_Channel3;
				Remove_VCL_Child( __m_VCL_Channel3 );
				__m_VCL_Channel3 = new Ixvotix.SignalLab.Offset( this, "Channel3" , value);
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
        }

		Ixvotix.SignalLab.Offset __m_VCL_Channel4;
		[ Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor"+", "+"Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
		[ Browsable(true)]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Description("X and Y offset for the merging of fourth channel color frame.")]
		// Ixvotix.BasicLab.TOffset
		public virtual  Ixvotix.SignalLab.Offset Channel4
		{
			get	{ return __m_VCL_Channel4; }
			set	
			{
				// Same sequence again, for the child named Channel4.
				System.IDisposable OldValue = __m_VCL_Channel4;
				Remove_VCL_Child( __m_VCL_Channel4 );
				__m_VCL_Channel4 = new Ixvotix.SignalLab.Offset( this, "Channel4" , value);
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
        }

		#endregion

		#region VCL Methods

		/// <summary>
		/// Clears the buffered state of all four offsets, in channel order, before the base class
		/// clears its own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Channel1.VCL_DestroyIntStorage();
			__m_VCL_Channel2.VCL_DestroyIntStorage();
			__m_VCL_Channel3.VCL_DestroyIntStorage();
			__m_VCL_Channel4.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}


		#endregion
		
		#region VCL - Constructors
		
		/// <summary>
		/// With other set, each offset is built from the matching channel of other, so the copy is
		/// made channel by channel. With other null, four default offsets are created. Every
		/// constructor calls this after its base constructor, so all four children exist once
		/// construction finishes.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, MergeChannels other )
		{
			if( other != null )
			{
				__m_VCL_Channel1 = new Ixvotix.SignalLab.Offset( this, "Channel1", other.Channel1 );
				__m_VCL_Channel2 = new Ixvotix.SignalLab.Offset( this, "Channel2", other.Channel2 );
				__m_VCL_Channel3 = new Ixvotix.SignalLab.Offset( this, "Channel3", other.Channel3 );
				__m_VCL_Channel4 = new Ixvotix.SignalLab.Offset( this, "Channel4", other.Channel4 );
 			}
			else
			{
				__m_VCL_Channel1 = new Ixvotix.SignalLab.Offset( this, "Channel1" );
				__m_VCL_Channel2 = new Ixvotix.SignalLab.Offset( this, "Channel2" );
				__m_VCL_Channel3 = new Ixvotix.SignalLab.Offset( this, "Channel3" );
				__m_VCL_Channel4 = new Ixvotix.SignalLab.Offset( this, "Channel4" );
			}
		}
		
		/// <summary>
		/// The constructors differ only in what they pass to the base: a container, a property
		/// name, a native handle or another instance. Only the two forms taking other copy channel
		/// values.
		/// </summary>
		public MergeChannels() : base()
		{
			_VCL_InitMembers( null, null );
		}
		
		public MergeChannels( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public MergeChannels( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public MergeChannels( IVclContainer container, string property_name, MergeChannels other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public MergeChannels( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		
		public MergeChannels( IVclContainer container, IntPtr handle, MergeChannels other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public MergeChannels( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		#endregion

		#region VCL - Destructor

		~MergeChannels()
		{
			Dispose( false );
		}

		/// <summary>
		/// Releases the four offsets in channel order, passing each field by reference to
		/// DisposeElement, and then lets the base class release its own resources.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_Channel1 );
			VclProperty.DisposeElement( ref __m_VCL_Channel2 );
			VclProperty.DisposeElement( ref __m_VCL_Channel3 );
			VclProperty.DisposeElement( ref __m_VCL_Channel4 );
			base.__INT_Disposed( disposing );
		}
		#endregion
	}
}
