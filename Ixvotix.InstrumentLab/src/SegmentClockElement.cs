/*
 * Declares two segment-clock element types over a native implementation. BasicSegmentClockElement
 * only registers its native class name and repeats the constructor pattern, relying on the
 * inherited _VCL_InitializeDefaults. SegmentClockElement also owns Position and Size sub-objects.
 * These are recreated in its _VCL_InitializeDefaults, replaced by the property setters, forwarded
 * to in VCL_DestroyIntStorage, and disposed in __INT_Disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Ixvotix.BasicLab;
using ElementOffsets = Ixvotix.SignalLab.ElementOffsets;
using Vcl;

namespace Ixvotix.InstrumentLab
{	
	[ToolboxItem(false)]
	[Description("Abstract base class for segment clock component elements.")]
	public class BasicSegmentClockElement : BasicSegmentClock
	{
		/// <summary>
		/// Maps the native class name to this type once, before first use.
		/// </summary>
		static BasicSegmentClockElement()
		{
			TGlobalMap.RegisterVclName("TILBasicSegmentClockElement", "Ixvotix.InstrumentLab.BasicSegmentClockElement");
		}
	
		public static void ____ForceInit____() {}
	
		protected override int GetIntColorType() { return 2; }
	
		public BasicSegmentClockElement() : base( null, null, true ) 
		{
			_VCL_InitializeDefaults( false, false );
		}
			
		/// <summary>
		/// The m_InUpdate increment makes OpenVcl's third argument false during this init unless
		/// m_FromDesignMode is set.
		/// </summary>
		public BasicSegmentClockElement( IComponent root ) :  base( null, root, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}
	
		public BasicSegmentClockElement( IContainer container ) :  base( container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}
		
		public BasicSegmentClockElement( bool FormInitSection ) :  base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
	
		public BasicSegmentClockElement( IComponent root, bool FormInitSection ) :  base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}
		
		/// <summary>
		/// Leaves initialization to the derived class's constructors.
		/// </summary>
		protected BasicSegmentClockElement( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
	}

	[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.InstrumentLab.SegmentClockElement.bmp" )]
	[ToolboxItem( false )]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[Description("Component element drawing internal data 7, 9, 14 or 16 segment clock.")]
	public class SegmentClockElement : BasicSegmentClockElement
	{
		#region Design Properties
	
		/// <summary>
		/// The offsets sub-object, bound to this component under the name "Position".
		/// </summary>
		private ElementOffsets __m_VCL_Position; 
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description( "Specifies the X,Y position of the element." )]
		public virtual Ixvotix.SignalLab.ElementOffsets Position 
		{ 
			get { return __m_VCL_Position; }
			set 
			{
				// Replacement order is: capture the old object, detach it as a child, build a new
				// one from the value, then dispose the old one. The setter also disposes the
				// passed value, so the caller must not use that object after assigning it.
				IDisposable FOld = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new ElementOffsets( this, "Position", value ); 
				VclProperty.DisposeElement<System.IDisposable>( ref FOld );
				((Ixvotix.SignalLab.ElementOffsets)( value )).Dispose();
			}
		}
		#endregion
		#region Design Properties
	
		private Ixvotix.BasicLab.Element2DSize __m_VCL_Size; 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description( "Specifies the size of the element." )]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.BasicLab.Element2DSize Size 
		{ 
			get { return __m_VCL_Size; }
			set 
			{
				// Same replacement and ownership rule as Position: the assigned object is disposed
				// after its data is copied into the new Size.
				IDisposable FOld = __m_VCL_Size;
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new Element2DSize( this, "Size", value ); 
				VclProperty.DisposeElement<System.IDisposable>( ref FOld );
				((Ixvotix.BasicLab.Element2DSize)( value )).Dispose();
			}
		}
		#endregion
	
		static SegmentClockElement()
		{
			TGlobalMap.RegisterVclName( "TILSegmentClockElement", "Ixvotix.InstrumentLab.SegmentClockElement" );
		}
	
		public static void ____ForceInit____() {}
	
		protected override int GetIntColorType() { return 2; }
	
		/// <summary>
		/// Lets both sub-objects drop their own buffered values before the base does the same.
		/// </summary>
		override public void VCL_DestroyIntStorage()
		{
			__m_VCL_Position.VCL_DestroyIntStorage();
			__m_VCL_Size.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
	
		override public void MakeVCLInstance( bool FromAddRange )
		{
			// Acts only when m_InUpdate is zero. The temporary storage survives when FromAddRange
			// is true.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( FromAddRange == false )
					VCL_DestroyIntStorage(); // Destroy The Temporary Props Storage
			};
		}
			
		public SegmentClockElement() : base( null, null, true ) 
		{
			_VCL_InitializeDefaults( false, false );
		}
			
		public SegmentClockElement( IComponent root ) :  base( null, root, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}
		
		public SegmentClockElement( bool FormInitSection ) :  base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
	
		public SegmentClockElement( IComponent root, bool FormInitSection ) :  base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}
		
		protected SegmentClockElement( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		
		static IntPtr _LoadVCLLibrary_() { return Ixvotix.InstrumentLab.Package.Get_Package(); }
		
		#region Methods
		/// <summary>
		/// Opens the native object unless Opened is set, then calls the base with true so the base
		/// opens nothing further. After that it rebuilds both sub-objects.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl( "TILSegmentClockElement", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );
			
			base._VCL_InitializeDefaults( FormInitSection, true );
			if( Get_VCL_Handle() != IntPtr.Zero )
			{
				bool LInInit = fInInit;
				fInInit = LInInit;
			}

			// Each sub-object is detached and its predecessor disposed after the replacement is
			// created, so repeated init leaves exactly one of each.
			IDisposable FOld = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" );
			VclProperty.DisposeElement<System.IDisposable>( ref FOld );
			FOld = __m_VCL_Size;
			Remove_VCL_Child( __m_VCL_Size );
			__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size" );
			VclProperty.DisposeElement<System.IDisposable>( ref FOld );
		}
		
		~SegmentClockElement() 
		{
			Dispose( false );
		}
	
		/// <summary>
		/// The sub-objects are disposed before the base tears down the component.
		/// </summary>
		protected override void __INT_Disposed( bool disposing ) 
		{
			VclProperty.DisposeElement<Ixvotix.SignalLab.ElementOffsets>( ref __m_VCL_Position ); 
			VclProperty.DisposeElement<Ixvotix.BasicLab.Element2DSize>( ref __m_VCL_Size ); 
			base.__INT_Disposed( disposing );
		}
		#endregion
	} // class SegmentClockElement
	
	namespace LocalImports
	{
	    using System;
	    using System.Runtime.InteropServices;
	    using Ixvotix.InstrumentLab;
	
	    /// <summary>
	    /// Native getters and setters for the element's Position and Size, each taking the instance
	    /// handle.
	    /// </summary>
	    class SegmentClockElement 
	    {
	        #region Imports
	        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
	        public static extern IntPtr ILSegmentClock_o_TILSegmentClockElement_o_GetProperty_o_Position(IntPtr _Instance);
	        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
	        public static extern void ILSegmentClock_o_TILSegmentClockElement_o_SetProperty_o_Position(IntPtr _Instance, IntPtr _Value);
	        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
	        public static extern IntPtr ILSegmentClock_o_TILSegmentClockElement_o_GetProperty_o_Size(IntPtr _Instance);
	        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
	        public static extern void ILSegmentClock_o_TILSegmentClockElement_o_SetProperty_o_Size(IntPtr _Instance, IntPtr _Value);
	        #endregion
	    }
	}
} // namespace Ixvotix.InstrumentLab;
