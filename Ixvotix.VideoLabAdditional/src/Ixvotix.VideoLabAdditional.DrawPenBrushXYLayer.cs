/*
 * Exposes a drawing layer that owns a Pen of type GPOptionalMultiPen and a Brush of type GPBrush
 * as child property objects, with no scalar settings of its own. Each assignment replaces the
 * child: the old one is detached, a new one is built from the assigned value, and then both the
 * old child and the assigned value are disposed. Construction, default initialization, native name
 * registration and disposal follow the same sequence as DrawBasicMarkersLayer, but without the
 * pending scalar store.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.VideoLab;
using Ixvotix.BasicLab;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[Description("Abstract base class for drawing layers.")]
	[ToolboxItem( false )]
	public class DrawPenBrushXYLayer : DrawXYLayer
	{
		Ixvotix.SignalLab.GPOptionalMultiPen __m_VCL_Pen;
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the pen settings to be used for the drawing.")]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
		public virtual Ixvotix.SignalLab.GPOptionalMultiPen Pen
		{
			get
			{
				return __m_VCL_Pen;
			}
			set
			{
				// The old child is captured before Remove_VCL_Child so it can still be disposed
				// once the replacement is in place; value is disposed too, so the assigned object
				// must not be reused.
				IDisposable __VCL_Temp = __m_VCL_Pen;
				Remove_VCL_Child( __m_VCL_Pen );
				__m_VCL_Pen = new Ixvotix.SignalLab.GPOptionalMultiPen( this, "Pen", value );
				VclProperty.DisposeElement( ref __VCL_Temp );
				value.Dispose();
			}
		}
		Ixvotix.BasicLab.GPBrush __m_VCL_Brush;
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
		[Description("Specifies the brush settings to be used for the drawing.")]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Ixvotix.BasicLab.GPBrush Brush
		{
			get
			{
				return __m_VCL_Brush;
			}
			set
			{
				IDisposable __VCL_Temp = __m_VCL_Brush;
				Remove_VCL_Child( __m_VCL_Brush );
				__m_VCL_Brush = new Ixvotix.BasicLab.GPBrush( this, "Brush", value );
				VclProperty.DisposeElement( ref __VCL_Temp );
				value.Dispose();
			}
		}
		/// <summary>
		/// There is no scalar store here, so only the two children and the base class discard
		/// pending data.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Pen.VCL_DestroyIntStorage();
			__m_VCL_Brush.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// The only public constructor that passes from_default true to the base.
		/// </summary>
		public DrawPenBrushXYLayer() : 
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public DrawPenBrushXYLayer( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			// m_InUpdate stays raised while the default children are built.
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InUpdate;
		}
		public DrawPenBrushXYLayer( IContainer container ) : 
			base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( container != null ), false );
			--m_InUpdate;
		}
		public DrawPenBrushXYLayer( bool FormInitSection ) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public DrawPenBrushXYLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
			// Raises m_InLayerUpdate rather than m_InUpdate, and passes root != null as the
			// initialization flag.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InLayerUpdate;
		}
		protected DrawPenBrushXYLayer( IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
			return;
		}
		/// <summary>
		/// Base initialization runs first, with Opened true; each child then gets a fresh default
		/// instance, and the old one is disposed after its replacement exists.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			IDisposable __VCL_Temp__1 = __m_VCL_Pen;
			Remove_VCL_Child( __m_VCL_Pen );
			__m_VCL_Pen = new Ixvotix.SignalLab.GPOptionalMultiPen( this, "Pen" );
			VclProperty.DisposeElement( ref __VCL_Temp__1 );
			IDisposable __VCL_Temp__2 = __m_VCL_Brush;
			Remove_VCL_Child( __m_VCL_Brush );
			__m_VCL_Brush = new Ixvotix.BasicLab.GPBrush( this, "Brush" );
			VclProperty.DisposeElement( ref __VCL_Temp__2 );
			return;
		}
		static DrawPenBrushXYLayer()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLDrawPenBrushXYLayer", "Ixvotix.VideoLab.DrawPenBrushXYLayer" );
			return;
		}
		/// <summary>
		/// Calling this empty method triggers the static constructor's name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
			return;
		}
		~DrawPenBrushXYLayer()
		{
			Dispose( false );
		}
		/// <summary>
		/// Both children are disposed before the base class.
		/// </summary>
		protected override void __INT_Disposed( Boolean disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_Pen );
			VclProperty.DisposeElement( ref __m_VCL_Brush );
			base.__INT_Disposed( disposing );
		}
	}
}
