/*
 * Groups a fill brush, a font and a pen into one canvas object, and lets a form designer write
 * those three values back into generated code. The canvas owns each of the three as a child object
 * that is registered under its property name. Every constructor and setter builds a new child
 * rather than keeping the caller's object. Teardown and disposal run through the children before
 * reaching the base class. Each converter turns its value into an InstanceDescriptor that names a
 * public constructor, so the designer can generate a call to that constructor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Globalization;
using Microsoft.Win32;
using System.Reflection;

namespace Vcl
{
	public class VclCanvas : Vcl.VclProperty
	{
		VclBrush __m_VCL_Brush;
		[Description("Determines the color and pattern for filling graphical shapes and backgrounds.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		public virtual VclBrush Brush
		{
			get { return __m_VCL_Brush; }
			// Keeps the old child as an IDisposable and detaches it before building the
			// replacement, then disposes it only after the new child exists. The field never holds
			// the caller's object; a fresh VclBrush is constructed with it as the source.
			set
			{
				IDisposable objValue = __m_VCL_Brush;
				Remove_VCL_Child( __m_VCL_Brush );
				__m_VCL_Brush = new VclBrush( this, "Brush", value );
				DisposeElement( ref objValue );
			}
		}

		VclFont __m_VCL_Font;
		[Description("Specifies the font to use when writing text on the image.")]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public virtual VclFont Font
		{
			get { return __m_VCL_Font; }
			// Same replace, detach and dispose order as Brush, applied to the font child.
			set
			{
				IDisposable objValue = __m_VCL_Font;
				Remove_VCL_Child( __m_VCL_Font );
				__m_VCL_Font = new VclFont( this, "Font", value );
				DisposeElement( ref objValue );
			}
		}

		VclPen __m_VCL_Pen;
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the kind of pen the canvas uses for drawing lines and outlining shapes.")]
		[Browsable(true)]
		public virtual VclPen Pen
		{
			get { return __m_VCL_Pen; }
			// Same replace, detach and dispose order as Brush, applied to the pen child.
			set
			{
				IDisposable objValue = __m_VCL_Pen;
				Remove_VCL_Child( __m_VCL_Pen );
				__m_VCL_Pen = new VclPen( this, "Pen", value );
				DisposeElement( ref objValue );
			}
		}

		/// <summary>
		/// Tears down each child's internal storage before the canvas's own. This relies on all
		/// three fields being set, which _VCL_InitMembers does in every constructor.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Brush.VCL_DestroyIntStorage();
			__m_VCL_Font.VCL_DestroyIntStorage();
			__m_VCL_Pen.VCL_DestroyIntStorage();

			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Every constructor calls this, so the three children always exist after construction.
		/// With other, each child is built from the matching child of other; without it, each child
		/// gets its defaults.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, VclCanvas other )
		{

			if( other != null )
			{
				__m_VCL_Brush = new VclBrush( this, "Brush", other.Brush );
				__m_VCL_Font = new VclFont( this, "Font", other.Font );
				__m_VCL_Pen = new VclPen( this, "Pen", other.Pen );
			}
			else
			{
				__m_VCL_Brush = new VclBrush( this, "Brush" );
				__m_VCL_Font = new VclFont( this, "Font" );
				__m_VCL_Pen = new VclPen( this, "Pen" );
			}
		}

		public VclCanvas() { _VCL_InitMembers( null, null ); }
		public VclCanvas( IVclContainer container ) :
			base( container ) { _VCL_InitMembers( container, null ); }
		public VclCanvas( IVclContainer container, string property_name) :
			base( container, property_name) { _VCL_InitMembers( container, null ); }
		public VclCanvas( IVclContainer container, string property_name, VclCanvas other) :
			base(container, property_name, other) { _VCL_InitMembers( container, other ); }
		public VclCanvas( IVclContainer container, IntPtr handle) :
			base(container, handle) { _VCL_InitMembers( container, null ); }
		public VclCanvas( IVclContainer container, IntPtr handle, VclCanvas other) :
			base(container, handle, other) { _VCL_InitMembers( container, other ); }
		public VclCanvas( IntPtr handle) :
			base(handle) { _VCL_InitMembers( null, null ); }
		/// <summary>
		/// The finalizer takes the non-disposing path; the children are still handed to
		/// DisposeElement in __INT_Disposed.
		/// </summary>
		~VclCanvas() { Dispose( false ); }
		/// <summary>
		/// Releases the three children by reference before the base class does its own disposal.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			DisposeElement( ref __m_VCL_Brush );
			DisposeElement( ref __m_VCL_Font );
			DisposeElement( ref __m_VCL_Pen );

			base.__INT_Disposed(disposing);
		}
	}
}

namespace Vcl
{
	public class VclFontConverter : VclExpandableInstanciableConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// Only a VclFont going to an InstanceDescriptor is handled here; any other pairing
			// falls through to the base converter.
			if( ( destinationType == typeof( InstanceDescriptor ) ) && ( value is VclFont ) )
			{
				VclFont ASource = (VclFont)value;
				// Looks up the seven-argument constructor (Color, string, int, int, bool, int,
				// int). If the runtime type lacks it, the base converter decides instead.
				ConstructorInfo LConstructorInfo = ( value.GetType().GetConstructor( new Type[] { typeof( Color ), typeof( String ), typeof( int ), typeof( int ), typeof( bool ), typeof( int ), typeof( int ) } ) );
				if( LConstructorInfo != null )
				{
					// A negative Height is passed as its magnitude with the flag set to true. For
					// example, Height -12 gives (true, 12) and Height 12 gives (false, 12), so the
					// size argument is never negative for these inputs.
					if( ASource.Height < 0 )
					{
						ConstructorInfo LConstructorInfo2 = LConstructorInfo;
						object[] LParameters = new object[]{ ASource.Color, ASource.Name, (int)ASource.Charset, (int)ASource.Pitch, true, - ASource.Height, ((FontStyles)ASource.Style).AsInt() };
						// The final true marks the descriptor as complete, so the designer emits
						// only this constructor call.
						return new InstanceDescriptor( LConstructorInfo2, LParameters, true );
					}
					else
						return new InstanceDescriptor( LConstructorInfo, new object[]{ ASource.Color, ASource.Name, (int)ASource.Charset, (int)ASource.Pitch, false, ASource.Height, ((FontStyles)ASource.Style).AsInt() }, true );
				}
			}
			return base.ConvertTo( context, culture, value, destinationType );
		}
	}
}
namespace Vcl
{
	public class VclBrushConverter : VclExpandableInstanciableConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if( ( destinationType == typeof( InstanceDescriptor ) ) && ( value is VclBrush ) )
			{
				VclBrush ASource = (VclBrush)value;
				// Brush needs only Color and Style, with the Style enum passed as an int to match
				// the (Color, int) signature.
				ConstructorInfo LConstructorInfo = ( value.GetType().GetConstructor( new Type[]{ typeof( Color ), typeof( int ) } ) );
				if( LConstructorInfo != null )
					return new InstanceDescriptor( LConstructorInfo, new object[]{ ASource.Color, (int)ASource.Style }, true );	
			}			
			return base.ConvertTo( context, culture, value, destinationType );
		}
	}
}

namespace Vcl
{
	public class VclPenConverter : VclExpandableInstanciableConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if( ( destinationType == typeof( InstanceDescriptor ) ) && ( value is VclPen ) )
			{
				VclPen ASource = (VclPen)value;
				// The argument order Color, Mode, Style, Width must match this four-parameter
				// signature; Mode and Style are cast to int.
				ConstructorInfo LConstructorInfo = ( value.GetType().GetConstructor( new Type[] { typeof( Color ), typeof( int ), typeof( int ), typeof( int ) } ) );
				if( LConstructorInfo != null )
					return new InstanceDescriptor( LConstructorInfo, new object[]{ ASource.Color, (int)ASource.Mode, (int)ASource.Style, ASource.Width }, true );	
			}			
			return base.ConvertTo( context, culture, value, destinationType );
		}
	}
}
