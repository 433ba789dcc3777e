/*
 * A managed wrapper for the smoothing settings that holds one mask-size child, created by every
 * constructor through a shared init step. The static constructor maps the native class name to
 * this type. The MaskSize setter replaces the child instead of changing it in place. Storage
 * teardown and disposal both handle the child before the base class.
 */
using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.VisionLab
{
	[System.ComponentModel.Description("Hough smoothing parameters class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class HoughSmooth : Ixvotix.SignalLab.OptionalEnabledPersistent
	{
		Ixvotix.VisionLab.HoughMaskSize __m_VCL_MaskSize;

		static HoughSmooth()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLHoughSmooth", "Ixvotix.VisionLab.HoughSmooth" );
		}

		/// <summary>
		/// Calling this forces the static constructor to run first, which registers the name
		/// mapping before any instance exists.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Size of the mask for the smoothing.
		/// </summary>
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Size of the mask for the smoothing.")]
		public virtual Ixvotix.VisionLab.HoughMaskSize MaskSize
		{
			get { return __m_VCL_MaskSize; }
			set
			{
				// The old child is kept and disposed only after the new child has been built from
				// value. This way value is still undisposed when the constructor reads it, even
				// when it is the current mask size.
				System.IDisposable OldValue = __m_VCL_MaskSize;
				Remove_VCL_Child( __m_VCL_MaskSize );
				__m_VCL_MaskSize = new Ixvotix.VisionLab.HoughMaskSize( this, "MaskSize", value );
				VclProperty.DisposeElement( ref OldValue );
			}
		}

		/// <summary>
		/// Destroys any initial specified data.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			// The child is torn down before the base class, the reverse of construction order.
			__m_VCL_MaskSize.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		void _VCL_InitMembers( Vcl.IVclContainer container, HoughSmooth other )
		{
			// Casting to object makes this a plain reference check that skips any overloaded !=
			// operator. With a source object, the child is built from that object's mask size;
			// otherwise it is built with the default constructor.
			if( (object)other != null )
			{
				__m_VCL_MaskSize = new Ixvotix.VisionLab.HoughMaskSize( this, "MaskSize", other.MaskSize );
				return;
			}

			__m_VCL_MaskSize = new Ixvotix.VisionLab.HoughMaskSize( this, "MaskSize" );
		}

		public HoughSmooth()
		{
			_VCL_InitMembers( null, null );
		}

		public HoughSmooth( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public HoughSmooth( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public HoughSmooth( Vcl.IVclContainer container, string property_name, HoughSmooth other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public HoughSmooth( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public HoughSmooth( Vcl.IVclContainer container, IntPtr handle, HoughSmooth other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public HoughSmooth( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// The finalizer passes false to show that it runs from the garbage collector, not from an
		/// explicit Dispose call.
		/// </summary>
		~HoughSmooth()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// The child is disposed before the base class finishes its own disposal.
			VclProperty.DisposeElement( ref __m_VCL_MaskSize );
			base.__INT_Disposed( disposing );
		}
	}
}
