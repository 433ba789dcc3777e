/*
 * Wraps the native target-movement drawing settings, which add a single Pen child to the inherited
 * optional-visibility settings. The constructors create the pen and the setter replaces it, and
 * disposal and storage teardown are forwarded to it.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Design;

namespace Ixvotix.VisionLab
{
	namespace LocalImports
	{
		/// <summary>
		/// P/Invoke bindings for the native movement Pen getter and setter, each taking the
		/// instance handle first.
		/// </summary>
		internal class TrackTargetMovement
		{
			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern IntPtr VLTrackTargets_o_TVLTrackTargetMovement_o_GetProperty_o_Pen(IntPtr _Instance);

			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern void VLTrackTargets_o_TVLTrackTargetMovement_o_SetProperty_o_Pen(IntPtr _Instance, IntPtr _Value);
		}
	}

	[System.ComponentModel.Description( "Specifies the way the target movement will be drawn on the layer." )]
	[ToolboxItem( false )]
	public class TrackTargetMovement : Ixvotix.SignalLab.OptionalVisibilityProperty
	{
		/// <summary>
		/// Registers the native class name for this type; calling the empty ____ForceInit____ is
		/// enough to run it.
		/// </summary>
		static TrackTargetMovement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLTrackTargetMovement", "Ixvotix.VisionLab.TrackTargetMovement" );
		} public static new void ____ForceInit____() {}

		Vcl.VclPen	__m_VCL_Pen;
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description( "Specifies the pen settings to be used for the target movements." )]
		public virtual Vcl.VclPen Pen
		{
			get { return __m_VCL_Pen; }
			set
			{
				// The old pen is detached first and disposed only after the replacement is built,
				// so value is still undisposed while the new pen is built from it, even when it is
				// the current Pen.
				var oldElement = __m_VCL_Pen;
				this.Remove_VCL_Child( __m_VCL_Pen );
				__m_VCL_Pen = new VclPen( this, "Pen", value );
				VclProperty.DisposeElement( ref oldElement );
			}
		}
		
		public override void VCL_DestroyIntStorge()
		{
			( ( VclProperty ) __m_VCL_Pen ).VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		
		void _VCL_InitMembers( Vcl.IVclContainer container, TrackTargetMovement other )
		{
			// A copy source gives its pen settings to the new child; otherwise a default pen named
			// "Pen" and parented to this instance is created.
			if( other != null )
			{
				__m_VCL_Pen = new VclPen( this, "Pen", other.Pen );
			}
			else
			{
				__m_VCL_Pen = new VclPen( this, "Pen" );
			}
		}
		
		public TrackTargetMovement()
			: base()
		{
			_VCL_InitMembers( null, null );
		}

		public TrackTargetMovement( Vcl.IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public TrackTargetMovement( Vcl.IVclContainer container, String property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public TrackTargetMovement( Vcl.IVclContainer container, String property_name, TrackTargetMovement other )
			: base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public TrackTargetMovement( Vcl.IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public TrackTargetMovement( Vcl.IVclContainer container, IntPtr handle, TrackTargetMovement other )
			: base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public TrackTargetMovement( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		/// <summary>
		/// Finalizer path: disposal runs with disposing set to false.
		/// </summary>
		~TrackTargetMovement()
		{
			Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			// Releases the Pen child before the base class disposes the rest.
			VclProperty.DisposeElement( ref __m_VCL_Pen );
			base.__INT_Disposed( disposing );
		}
	}
}
