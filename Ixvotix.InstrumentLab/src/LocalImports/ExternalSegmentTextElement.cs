/*
 * Exposes the native external segment text element to .NET code and keeps two child objects,
 * Position and Size, bound to it. The internal LocalImports class declares the native getter and
 * setter entry points for those two properties. _VCL_InitializeDefaults opens the native object
 * unless a derived class has already done so, runs the base setup and then replaces both child
 * wrappers with fresh ones. The property setters and the dispose path follow the same
 * remove-then-dispose sequence, so a replaced child does not stay registered.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;
using ElementOffsets = Ixvotix.SignalLab.ElementOffsets;
namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class ExternalSegmentTextElement
	{

		/// <summary>
		/// Entry points are looked up in the native package by exact export name, so renaming
		/// either side breaks the binding at the first call.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSegmentText_o_TILExternalSegmentTextElement_o_GetProperty_o_Position")]
		public static extern IntPtr ILSegmentText_o_TILExternalSegmentTextElement_o_GetProperty_o_Position( IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSegmentText_o_TILExternalSegmentTextElement_o_SetProperty_o_Position")]
		public static extern void ILSegmentText_o_TILExternalSegmentTextElement_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSegmentText_o_TILExternalSegmentTextElement_o_GetProperty_o_Size")]
		public static extern IntPtr ILSegmentText_o_TILExternalSegmentTextElement_o_GetProperty_o_Size( IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSegmentText_o_TILExternalSegmentTextElement_o_SetProperty_o_Size")]
		public static extern void ILSegmentText_o_TILExternalSegmentTextElement_o_SetProperty_o_Size( IntPtr _Instance, IntPtr _Value);
	}

}
namespace Ixvotix.InstrumentLab
{
	[Description("Component element drawing external text data 7, 9, 14 or 16 segment indicator.")]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalSegmentTextElement.bmp")]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[ToolboxItem( false )]
	public class ExternalSegmentTextElement : 
		SegmentText
	{
		/// <summary>
		/// Child wrappers owned by this element; the setters and _VCL_InitializeDefaults replace
		/// them rather than changing them in place.
		/// </summary>
		ElementOffsets __m_VCL_Position;
        Element2DSize __m_VCL_Size;

		static ExternalSegmentTextElement()
		{
			TGlobalMap.RegisterVclName( "TILExternalSegmentTextElement", "Ixvotix.InstrumentLab.ExternalSegmentTextElement" );
		}
		public static void ____ForceInit____()
		{
		}

        protected override int GetIntColorType()
        {
            return 2;
        }

		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Specifies the X,Y position of the element.")]
		public virtual ElementOffsets Position
		{
			get
			{
				return __m_VCL_Position;
			}
			// The old child is unregistered before the new one is built, then disposed. The new
			// child is built from value, and value itself is disposed last, so the caller's object
			// cannot be reused after assignment.
			set
			{
				IDisposable lOldValue = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new ElementOffsets( this, "Position", value);
				Vcl.VclProperty.DisposeElement( ref lOldValue );
				value.Dispose();
			}
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
        [Description("Specifies the size of the element.")]
        [Browsable(true)]
        public virtual Element2DSize Size
        {
            get
            {
                return __m_VCL_Size;
            }
            set
            {
                IDisposable lOldValue = __m_VCL_Size;
                Remove_VCL_Child(__m_VCL_Size);
                __m_VCL_Size = new Element2DSize(this, "Size", value);
                Vcl.VclProperty.DisposeElement(ref lOldValue);
                value.Dispose();
            }
        }


        /// <summary>
        /// Clears temporary storage in both children before the element's own, so no child keeps
        /// pending values after the element drops its storage.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __m_VCL_Position.VCL_DestroyIntStorage();
            __m_VCL_Size.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}
		public 	ExternalSegmentTextElement():
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public 	ExternalSegmentTextElement( IComponent root ):
			base( null, root, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate --;
		}
		public 	ExternalSegmentTextElement( bool FormInitSection ):
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public 	ExternalSegmentTextElement( IComponent root, bool FormInitSection):
			base( null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate --;
		}
		protected 	ExternalSegmentTextElement( System.ComponentModel.IContainer container, IComponent root, bool from_default ):
			base( container, root, from_default )
		{
		}

        private static IntPtr _LoadVCLLibrary_()
        {
            return Ixvotix.InstrumentLab.Package.Get_Package();
        }	
        	/// <summary>
        	/// Opened is true when a derived class has already opened its own native object;
        	/// passing true to the base call likewise keeps the base from opening another.
        	/// </summary>
        	protected 	void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl( "TILExternalSegmentTextElement", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0), true );
			base._VCL_InitializeDefaults( FormInitSection, true);
			if( Get_VCL_Handle() != IntPtr.Zero )
			{
				bool OldFInInit = fInInit;
				try
				{
				}
				finally
				{
					fInInit = OldFInInit;
				}
			}
			{
				// Runs on every initialization, so any Position or Size set earlier is dropped and
				// replaced by a default child.
				IDisposable lOldValue = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new ElementOffsets(this, "Position");
				Vcl.VclProperty.DisposeElement( ref lOldValue );
			};
			{
				IDisposable lOldValue = __m_VCL_Size;
				Remove_VCL_Child(__m_VCL_Size);
				__m_VCL_Size = new Element2DSize(this, "Size");
				Vcl.VclProperty.DisposeElement(ref lOldValue);
			};
		}
		/// <summary>
		/// Dispose(false) ends in __INT_Disposed, which releases both children before the base.
		/// </summary>
		~ExternalSegmentTextElement()
		{
			Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Position );
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Size);
			base.__INT_Disposed( disposing );
		}
	}

}
