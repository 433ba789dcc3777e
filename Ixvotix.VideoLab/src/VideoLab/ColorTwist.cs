/*
 * Image filter component that owns one ColorTwists parameter object and opens its native filter
 * object during initialization. _VCL_InitializeDefaults loads the package and opens the native
 * "TVLColorTwist" instance unless told it is already open. It then runs the base initialization
 * and replaces the ColorTwists child with a fresh one. The m_InUpdate counter, raised by some
 * constructors, stops MakeVCLInstance from reinitializing and feeds the OpenVcl flag. Storage
 * cleanup and disposal reach the ColorTwists child before the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;

namespace Ixvotix.VideoLab
{
	[System.ComponentModel.Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
	[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
	[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.ColorTwist.bmp" )]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.Description( "Twists the colors of the image." )]
	public class ColorTwist : CommonFilter /* VCL: TVLColorTwist */
	{
		static ColorTwist()
		{
			TGlobalMap.RegisterVclName("TVLColorTwist", "Ixvotix.VideoLab.ColorTwist");
		}

		new public static void ____ForceInit____() {}

		/// <summary>
		/// Clears the child's buffered values first, then the base class's.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_ColorTwists.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Does nothing while m_InUpdate is non-zero. Otherwise it reinitializes the defaults, and
		/// outside AddRange the buffered values are then dropped.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if( m_InUpdate == 0 ) {
				_VCL_InitializeDefaults(false, false);
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		public ColorTwist() : base( null, null, true )
		{
			_VCL_InitializeDefaults(false, false);
		}

		public ColorTwist( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// Raising the counter during initialization makes m_FromDesignMode || m_InUpdate == 0
			// false unless in design mode; FormInitSection is true whenever a root is given.
			m_InUpdate += 1;
			_VCL_InitializeDefaults(!(root == null), false);
			m_InUpdate -= 1;
		}

		public ColorTwist( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate += 1;
			_VCL_InitializeDefaults(!(container == null), false);
			m_InUpdate -= 1;
		}

		public ColorTwist( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		public ColorTwist( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate += 1;
			_VCL_InitializeDefaults(!(root == null), false);
			m_InLayerUpdate -= 1;
		}

		protected ColorTwist( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		private ColorTwists __m_VCL_ColorTwists;

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description( "Parameters of the color twist operation." )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual ColorTwists ColorTwists
		{
			get { return __m_VCL_ColorTwists; }
			set
			{
				IDisposable oldColorTwists	= __m_VCL_ColorTwists;
				Remove_VCL_Child( __m_VCL_ColorTwists );
				// The assigned object is copied into a new child named "ColorTwists" owned by this
				// filter. The previous child is unhooked and disposed, and the passed value is
				// disposed too, so the caller must not use it afterwards.
				__m_VCL_ColorTwists = new ColorTwists( this, "ColorTwists", value );
				VclProperty.DisposeElement(ref oldColorTwists);
				value.Dispose();
			}

		}


		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			// The returned value is not used here.
			ColorTwist._LoadVCLLibrary_();
			if( !Opened ) {
				base.OpenVcl("TVLColorTwist", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
			}
			// Opened is passed as true because the native object was opened just above or, per the
			// caller, already.
			base._VCL_InitializeDefaults(FormInitSection, true);

			// Any existing child, for example on a repeat call from MakeVCLInstance, is removed
			// from the child list and disposed after the fresh one is in place.
			IDisposable oldColorTwists	= __m_VCL_ColorTwists;
			Remove_VCL_Child( __m_VCL_ColorTwists );
			__m_VCL_ColorTwists = new ColorTwists( this, "ColorTwists" );
			VclProperty.DisposeElement(ref oldColorTwists);
		}

		~ColorTwist()
		{
			Dispose( false );
		}

		override protected void __INT_Disposed( bool disposing )
		{
			// The child is disposed before the base disposal runs.
			VclProperty.DisposeElement<ColorTwists>(ref __m_VCL_ColorTwists);

			base.__INT_Disposed( disposing );
		}
	}
}
