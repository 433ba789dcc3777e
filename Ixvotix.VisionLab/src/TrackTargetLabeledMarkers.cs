/*
 * Wraps the native labeled-marker settings, adding a Labels child property on top of the inherited
 * marker settings. The child is created by the constructors, replaced by the setter and disposed
 * when this object is disposed or finalized, and internal storage teardown is forwarded to it.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Runtime.InteropServices;
using System.Drawing.Design;

namespace Ixvotix.VisionLab
{
	namespace LocalImports
	{
		/// <summary>
		/// P/Invoke bindings for the native Labels getter and setter, each taking the instance
		/// handle first.
		/// </summary>
		internal class TrackTargetLabeledMarkers
		{
			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern IntPtr VLTrackTargets_o_TVLTrackTargetLabeledMarkers_o_GetProperty_o_Labels(IntPtr _Instance);

			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern void VLTrackTargets_o_TVLTrackTargetLabeledMarkers_o_SetProperty_o_Labels(IntPtr _Instance, IntPtr _Value);
		}
	}

	[System.ComponentModel.Description( "Specifies the way the markers will be drawn on the layer." )]
	[ToolboxItem( false )]
	public class TrackTargetLabeledMarkers : TrackTargetMarkers
	{
		/// <summary>
		/// Registers the native class name for this type; calling the empty ____ForceInit____ is
		/// enough to make this run.
		/// </summary>
		static TrackTargetLabeledMarkers()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLTrackTargetLabeledMarkers", "Ixvotix.VisionLab.TrackTargetLabeledMarkers" );
		} public static new void ____ForceInit____() {}

		Ixvotix.SignalLab.OptionalLabel	__m_VCL_Labels;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description( "Specifies the settings for the optional labels." )]
		[System.ComponentModel.Browsable(true)]
		public virtual Ixvotix.SignalLab.OptionalLabel Labels
		{
			get { return __m_VCL_Labels; }
			set
			{
				// The old child is detached from this container first and disposed only after the
				// replacement is built, so value is still undisposed while the new child is built
				// from it, even when it is the current Labels object.
				var oldElement = __m_VCL_Labels;
				this.Remove_VCL_Child( __m_VCL_Labels );
				__m_VCL_Labels = new Ixvotix.SignalLab.OptionalLabel( this, "Labels", value );
				VclProperty.DisposeElement( ref oldElement );
			}
		}
		
		public override void VCL_DestroyIntStorge()
		{
			( ( VclProperty ) __m_VCL_Labels ).VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		
		void _VCL_InitMembers( Vcl.IVclContainer container, TrackTargetLabeledMarkers other )
		{
			// A copy source gives its Labels settings to the new child; otherwise a default child
			// is created. Either way the child is named "Labels" and parented to this instance.
			if( other != null )
			{
				__m_VCL_Labels = new Ixvotix.SignalLab.OptionalLabel( this, "Labels", other.Labels );
			}
			else
			{
				__m_VCL_Labels = new Ixvotix.SignalLab.OptionalLabel( this, "Labels" );
			}
		}
		
		public TrackTargetLabeledMarkers()
			: base()
		{
			_VCL_InitMembers( null, null );
		}

		public TrackTargetLabeledMarkers( Vcl.IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public TrackTargetLabeledMarkers( Vcl.IVclContainer container, String property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public TrackTargetLabeledMarkers( Vcl.IVclContainer container, String property_name, TrackTargetLabeledMarkers other )
			: base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public TrackTargetLabeledMarkers( Vcl.IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public TrackTargetLabeledMarkers( Vcl.IVclContainer container, IntPtr handle, TrackTargetLabeledMarkers other )
			: base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public TrackTargetLabeledMarkers( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		/// <summary>
		/// Finalizer path: disposal runs with disposing set to false.
		/// </summary>
		~TrackTargetLabeledMarkers()
		{
			Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			// Releases the Labels child before the base class disposes the rest.
			VclProperty.DisposeElement( ref __m_VCL_Labels );
			base.__INT_Disposed( disposing );
		}
	}
}
