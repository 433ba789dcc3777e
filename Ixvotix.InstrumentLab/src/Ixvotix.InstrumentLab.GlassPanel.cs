/*
 * Wraps a native glass-covered panel and exposes three sub-objects, Border, Glass and Elements,
 * each as a managed wrapper created against this instance under its property name. Construction
 * goes through _VCL_InitializeDefaults. It calls OpenVcl unless told an instance is already open,
 * lets the base initialize, and copies the native Color into BackColor and sets a 200 by 140 size
 * when a native handle exists. It then rebuilds the three wrappers. The m_InUpdate counter, raised
 * by the root and container constructors, changes the flag passed to OpenVcl and blocks
 * MakeVCLInstance. Teardown releases the three wrappers before calling the base.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.InstrumentLab.GlassPanel.bmp" )]
	[Description("Rectangular, or elliptic panel covered with glass.")]
	[Designer("Ixvotix.Design.InstrumentLab.LocalHostControlDesigner, Ixvotix.InstrumentLab.Design")]
	[TypeConverter( typeof( VCLCopmonentConverter ) )]
	[ToolboxItem(true)]
    public class GlassPanel : BasicLab.BasicControl
	{
		static GlassPanel()
		{
			TGlobalMap.RegisterVclName( "TILGlassPanel", "Ixvotix.InstrumentLab.GlassPanel" );
		}
		/// <summary>
		/// Calling any static member runs the static constructor, so this empty method exists to
		/// trigger the name registration above.
		/// </summary>
		new public static void ____ForceInit____()
		{
		}
		
		protected override Int32 GetIntColorType()	{ return 1; }
		PanelBorder				__m_VCL_Border;
		
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof( UITypeEditor ))]
		[Description("Specifies the border settings of the panel.")]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual PanelBorder Border { 
			get
			{
				return __m_VCL_Border;
			} 
			set
			{
			    // The old wrapper is kept in a local and disposed only after the replacement
			    // exists; the assigned value itself is disposed at the end, so the caller must not
			    // reuse it.
			    IDisposable oldBorder = __m_VCL_Border;
				Remove_VCL_Child( __m_VCL_Border );
				__m_VCL_Border = new PanelBorder( this, "Border", value );
				VclProperty.DisposeElement( ref oldBorder );
				value.Dispose();
			}
		}
		
		Glass		__m_VCL_Glass;

		[Description("Specifies the glass settings of the panel.")]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",typeof( UITypeEditor ))]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual Glass Glass { 
			get
			{
				return __m_VCL_Glass;
			} 
			set
			{
			    IDisposable oldGlass = __m_VCL_Glass;
				Remove_VCL_Child( __m_VCL_Glass );
				__m_VCL_Glass = new Glass( this, "Glass", value );
				VclProperty.DisposeElement( ref oldGlass );
				value.Dispose();
			}
		}
		
		BasicLab.ComponentElements			__m_VCL_Elements;

		[Description("Allows adding component elements.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[Browsable(true)]
		public virtual BasicLab.ComponentElements Elements { 
			get
			{
				return __m_VCL_Elements;
			} 
			set
			{
			    IDisposable oldElements = __m_VCL_Elements;
				Remove_VCL_Child( __m_VCL_Elements );
				__m_VCL_Elements = new BasicLab.ComponentElements( this, "Elements", value );
				VclProperty.DisposeElement( ref oldElements );
				value.Dispose();
			}
		}
		
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Border.VCL_DestroyIntStorage();
			__m_VCL_Glass.VCL_DestroyIntStorage();
			__m_VCL_Elements.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// Does nothing while m_InUpdate is non-zero. _VCL_InitializeDefaults is not virtual, so
		/// this call always binds to GlassPanel's own version, which calls OpenVcl because Opened
		/// is false. Storage is then destroyed unless the call comes through an AddRange path.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( ( m_InUpdate == 0 ) )
			{
				_VCL_InitializeDefaults( false, false );
				
				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}
		
		/// <summary>
		/// With FormInitSection and Opened both false, the initializer below calls OpenVcl itself.
		/// </summary>
		public GlassPanel():base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public GlassPanel( IComponent root ):base( null, root, false )
		{
			// Raising m_InUpdate here reduces OpenVcl's third argument to m_FromDesignMode and
			// makes any MakeVCLInstance call in the meantime return without work.
			m_InUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InUpdate--;
		}

		public GlassPanel( IContainer container ) : 
				base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( ( container != null ), false );
			m_InUpdate--;
		}

		public GlassPanel(bool FormInitSection):base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public GlassPanel( IComponent root, bool FormInitSection ):base( null, root, false )
		{
			// This overload raises m_InLayerUpdate instead, so OpenVcl's third argument still
			// includes the m_InUpdate == 0 test.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InLayerUpdate--;
		}


		/// <summary>
		/// Adds no setup of its own; derived classes chain here and then run their own initializer,
		/// which passes Opened true upward.
		/// </summary>
		protected GlassPanel( IContainer container, IComponent root, bool from_default ) : 
				base( container, root, from_default )
		{
		}
		
		static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}
		
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();    

			if( ! Opened )
				OpenVcl( "TILGlassPanel", FormInitSection, m_FromDesignMode || m_InUpdate == 0 );
			base._VCL_InitializeDefaults( FormInitSection, true );
			
			// Runs only with a live native handle: the native Color is read as an integer and
			// converted to BackColor, and the size is set to 200 by 140. fInInit is then put back
			// to its earlier value, so whatever these assignments do to it does not outlast this
			// block.
			if( Get_VCL_Handle() != IntPtr.Zero)
			{
				bool fInInit_prev = fInInit;
				int color = Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
				this.BackColor = Vcl.Imports.GetFromColorVCL( color );
				{ this.Size = new System.Drawing.Size(200, 140); };
				fInInit = fInInit_prev;
			};

			// All three wrappers are rebuilt on every call, so a repeat call, such as from
			// MakeVCLInstance, replaces Border, Glass and Elements with fresh defaults.
			IDisposable oldBorder = __m_VCL_Border;
			Remove_VCL_Child( __m_VCL_Border );
			__m_VCL_Border = new PanelBorder( this, "Border" );
			VclProperty.DisposeElement( ref oldBorder );

			IDisposable oldGlass = __m_VCL_Glass;
			Remove_VCL_Child( __m_VCL_Glass );
			__m_VCL_Glass = new Glass( this, "Glass" );
			VclProperty.DisposeElement( ref oldGlass );

			IDisposable oldElements = __m_VCL_Elements;
			Remove_VCL_Child( __m_VCL_Elements );
			__m_VCL_Elements = new BasicLab.ComponentElements( this, "Elements" );
			VclProperty.DisposeElement( ref oldElements );
		}
		
		~GlassPanel()
		{
			Dispose( false );
		}


		protected override void __INT_Disposed( bool disposing )
		{
			  VclProperty.DisposeElement<PanelBorder>( ref __m_VCL_Border );  
  
			  VclProperty.DisposeElement<Glass>( ref __m_VCL_Glass );  
  
			  VclProperty.DisposeElement<BasicLab.ComponentElements>( ref __m_VCL_Elements );  
  
			base.__INT_Disposed( disposing );
		}
	}
}
