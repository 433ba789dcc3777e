/*
 * Wraps a native Bézier spline element and exposes its four control points as DrawLayerPoint child
 * objects owned by this element. Each point is created with this element as container and its
 * property name. During construction a point is either fresh or built from another element's
 * matching point. Assigning a point builds a new child from the given value and then disposes both
 * the old child and the passed value. Storage teardown and disposal are forwarded to all four
 * points before the base class.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[ToolboxItem( false )]
	[Description("Bézier spline path element.")]
	public class BezierPathLayerElement : PathLayerElement
	{
		/// <summary>
		/// Owned child for Point1; every constructor fills all four point fields through
		/// _VCL_InitMembers.
		/// </summary>
		private DrawLayerPoint __m_VCL_Point1;

		private DrawLayerPoint __m_VCL_Point2;

		private DrawLayerPoint __m_VCL_Point3;

		private DrawLayerPoint __m_VCL_Point4;

		static BezierPathLayerElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLBezierPathLayerElement", "Ixvotix.VideoLab.BezierPathLayerElement");
		}

		public static void ____ForceInit____()
		{
		}

		[Browsable( true)]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Description("Point 1 of the Bezier spline.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		public virtual DrawLayerPoint Point1
		{
			get
			{
				return __m_VCL_Point1;
			}
			set
			{
				// The old point is kept aside and detached from this element's children. It is
				// disposed only after its replacement has been built under the same property name.
				IDisposable bak__m_VCL_Point1 = __m_VCL_Point1;
				Remove_VCL_Child( __m_VCL_Point1 );
				__m_VCL_Point1 = new DrawLayerPoint( this, "Point1", value );
				VclProperty.DisposeElement( ref bak__m_VCL_Point1 );
				// The passed-in value is disposed as well, so the caller must not use it after the
				// assignment; read Point1 back to get the live object.
				value.Dispose();
			}
		}

		[Browsable( true)]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Description("Point 2 of the Bezier spline.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		public virtual DrawLayerPoint Point2
		{
			get
			{
				return __m_VCL_Point2;
			}
			set
			{
				// Same replace-and-dispose sequence as Point1.
				IDisposable bak__m_VCL_Point2 = __m_VCL_Point2;
				Remove_VCL_Child( __m_VCL_Point2 );
				__m_VCL_Point2 = new DrawLayerPoint( this, "Point2", value );
				VclProperty.DisposeElement( ref bak__m_VCL_Point2 );
				value.Dispose();
			}
		}

		[Browsable( true)]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Description("Point 3 of the Bezier spline.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		public virtual DrawLayerPoint Point3
		{
			get
			{
				return __m_VCL_Point3;
			}
			set
			{
				// Same replace-and-dispose sequence as Point1.
				IDisposable bak__m_VCL_Point3 = __m_VCL_Point3;
				Remove_VCL_Child( __m_VCL_Point3 );
				__m_VCL_Point3 = new DrawLayerPoint( this, "Point3", value );
				VclProperty.DisposeElement( ref bak__m_VCL_Point3 );
				value.Dispose();
			}
		}

		[Browsable( true)]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Description("Point 4 of the Bezier spline.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		public virtual DrawLayerPoint Point4
		{
			get
			{
				return __m_VCL_Point4;
			}
			set
			{
				// Same replace-and-dispose sequence as Point1.
				IDisposable bak__m_VCL_Point4 = __m_VCL_Point4;
				Remove_VCL_Child( __m_VCL_Point4 );
				__m_VCL_Point4 = new DrawLayerPoint( this, "Point4", value );
				VclProperty.DisposeElement( ref bak__m_VCL_Point4 );
				value.Dispose();
			}
		}

		/// <summary>
		/// Each point clears its own storage before the base clears the element's.
		/// </summary>
		public override void	VCL_DestroyIntStorage()
		{
			__m_VCL_Point1.VCL_DestroyIntStorage();
			__m_VCL_Point2.VCL_DestroyIntStorage();
			__m_VCL_Point3.VCL_DestroyIntStorage();
			__m_VCL_Point4.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Points are built from other's points when other is given, otherwise fresh under their
		/// property names.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, BezierPathLayerElement other )
		{
			if( other != null )
			{
				__m_VCL_Point1 = new DrawLayerPoint( this, "Point1", other.Point1 );
				__m_VCL_Point2 = new DrawLayerPoint( this, "Point2", other.Point2 );
				__m_VCL_Point3 = new DrawLayerPoint( this, "Point3", other.Point3 );
				__m_VCL_Point4 = new DrawLayerPoint( this, "Point4", other.Point4 );
			}

			else
			{
				__m_VCL_Point1 = new DrawLayerPoint( this, "Point1");
				__m_VCL_Point2 = new DrawLayerPoint( this, "Point2");
				__m_VCL_Point3 = new DrawLayerPoint( this, "Point3");
				__m_VCL_Point4 = new DrawLayerPoint( this, "Point4");
			}
		}

		public BezierPathLayerElement()
		{
			_VCL_InitMembers( null, null );
		}

		public BezierPathLayerElement( IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public BezierPathLayerElement( IVclContainer container, string property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public BezierPathLayerElement( IVclContainer container, string property_name, BezierPathLayerElement other )
			: base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BezierPathLayerElement( IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public BezierPathLayerElement( IVclContainer container, IntPtr handle, BezierPathLayerElement other )
			: base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BezierPathLayerElement( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~BezierPathLayerElement()
		{
			Dispose(false);
		}

		/// <summary>
		/// Releases the four owned points, then lets the base finish; this runs whatever the value
		/// of disposing.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_Point1 );
			VclProperty.DisposeElement( ref __m_VCL_Point2 );
			VclProperty.DisposeElement( ref __m_VCL_Point3 );
			VclProperty.DisposeElement( ref __m_VCL_Point4 );
			base.__INT_Disposed( disposing );
		}

	}
}
