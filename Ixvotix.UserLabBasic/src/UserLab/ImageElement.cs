/*
 * Extends the image control with two sub-objects, Position and Size, each a wrapper built with
 * this control as owner and a property name. Both are rebuilt every time _VCL_InitializeDefaults
 * runs, and their setters replace the wrapper, detaching and disposing the previous one. Storage
 * teardown and disposal are forwarded to both wrappers before the base class handles its own.
 */
using Ixvotix.BasicLab;
using Ixvotix.UserLabBasic;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.UserLab
{
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.UserLabBasic.ImageElement.bmp")]
	[ToolboxItem(false)]
    [TypeConverter(typeof(VCLCopmonentConverter))]
	[Description("Component element drawing image.")]
	public class ImageElement : Image
	{
		static ImageElement()
		{
			
			// Registers the native element class name for this type.
			TGlobalMap.RegisterVclName( "TULImageElement", "Ixvotix.UserLab.ImageElement" );
			
		}
		
		public new static void ____ForceInit____()
		{
		}
		//---------------------------------------------------------------------------
		protected override int GetIntColorType()
		{
			return (int)TColorType.ctParent;
		}
		//--------------------------------------------------------------------

        private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;

		[Description("Specifies the X,Y position of the element.")]
		[Editor("Ixvotix.Design.UserLabBasic.LocalPropertyEditor, Ixvotix.UserLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public virtual Ixvotix.SignalLab.ElementOffsets Position
		{
			set
			{
				// The old wrapper is taken off the child list before a replacement with the same
				// name is created, and is disposed only after that replacement exists.
				IDisposable Temp = __m_VCL_Position; // Don't Rearrange With Owner !!!
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value );

				VclProperty.DisposeElement<IDisposable>( ref Temp );

					// The assigned object itself is disposed after the new wrapper is built from
					// it, so callers must not keep using it.
					value.Dispose();
			}
			get
			{
				return( __m_VCL_Position );
			}
		}
		//---------------------------------------------------------------------------

        private Ixvotix.BasicLab.Element2DSize __m_VCL_Size;

		[Description("Specifies the size of the element.")]
		[Editor("Ixvotix.Design.UserLabBasic.LocalPropertyEditor, Ixvotix.UserLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public virtual Ixvotix.BasicLab.Element2DSize Size
		{
			set
			{
				IDisposable Temp = __m_VCL_Size; // Don't Rearrange With Owner !!!
				Remove_VCL_Child( __m_VCL_Size );
				// Same replace-then-dispose sequence as Position.
				__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size", value );

				VclProperty.DisposeElement<IDisposable>( ref Temp );

					value.Dispose();
			}
			get
			{
				return( __m_VCL_Size );
			}
		}
		//---------------------------------------------------------------------------
		public override void VCL_DestroyIntStorage()
		{
			// Both wrappers are expected to exist here; every public constructor creates them
			// through _VCL_InitializeDefaults.
			__m_VCL_Position.VCL_DestroyIntStorage();
			__m_VCL_Size.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		//---------------------------------------------------------------------------
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				// Reopening also rebuilds the Position and Size wrappers before any storage is
				// discarded.
				_VCL_InitializeDefaults( false, false );

				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}
		//---------------------------------------------------------------------------

		public ImageElement() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		//---------------------------------------------------------------------------
		public ImageElement( IComponent  root ) : base( null, root, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}
		//---------------------------------------------------------------------------
		public ImageElement( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		//---------------------------------------------------------------------------
		public ImageElement( IComponent  root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}
		//---------------------------------------------------------------------------
		protected ImageElement( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		//---------------------------------------------------------------------------
		static private IntPtr _LoadVCLLibrary_()
		{
			return(Ixvotix.UserLabBasic.Package.Get_Package() );
		}
		//---------------------------------------------------------------------------
		protected void _VCL_InitializeDefaults( bool  FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			// Passes true as the last OpenVcl argument, whereas Image passes false.
			if( !Opened )
				OpenVcl( "TULImageElement", FormInitSection, ( base.m_FromDesignMode || ( m_InUpdate == 0 ) ), true );
				
			// Runs Image's setup without reopening, which also applies its default 240 by 200
			// size.
			base._VCL_InitializeDefaults( FormInitSection, true );
					if( Get_VCL_Handle() != IntPtr.Zero )
					{
						bool InInit = fInInit;
						int tempColor = Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
						this.BackColor = Vcl.Imports.GetFromColorVCL( tempColor );
						
						fInInit = InInit;
					}

					// Wrappers are recreated on every call, including from MakeVCLInstance and
					// subclass setup, so any earlier one is detached and disposed; on the first
					// call the old field is still null.
					IDisposable OldPosition = __m_VCL_Position;
					Remove_VCL_Child( __m_VCL_Position );
					__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" );
					VclProperty.DisposeElement<IDisposable>( ref OldPosition );


					IDisposable OldSize = __m_VCL_Size;
					Remove_VCL_Child( __m_VCL_Size );
					__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size" );
					VclProperty.DisposeElement<IDisposable>( ref OldSize );
				}
		~ImageElement()
		{
			// Called by the garbage collector; passes false for disposing.
			Dispose( false );
		}
		//---------------------------------------------------------------------------
		protected override void __INT_Disposed( bool disposing )
		{
			// Both wrappers are disposed before the base class tears down this control.
			VclProperty.DisposeElement<Ixvotix.SignalLab.ElementOffsets>( ref __m_VCL_Position );
			VclProperty.DisposeElement<Ixvotix.BasicLab.Element2DSize>( ref __m_VCL_Size );
			base.__INT_Disposed( disposing );
		}
	}
}
