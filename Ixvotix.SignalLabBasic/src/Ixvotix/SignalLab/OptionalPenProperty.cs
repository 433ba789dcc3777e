/*
 * Adds a Pen child, a VclPen bound under the name Pen, to the optional visibility property. The
 * pen is created in every constructor, replaced through the setter or by VCLUpdate, and disposed
 * before the base releases the remaining children. The imported entry points read and write a pen
 * by the native instance handle.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{ 
	[ ToolboxItem( false ), Description( "Base abstract class for optional pen persistent type properties." ) ]
	public class OptionalPenProperty : Ixvotix.SignalLab.OptionalVisibilityProperty 
	{
			private Vcl.VclPen m_VCL_Pen;
	 
			static OptionalPenProperty()
			{ 
			Vcl.TGlobalMap.RegisterVclName( "TLPOptionalPenProperty", "Ixvotix.SignalLab.OptionalPenProperty" ); 
			} 

		 public static void ____ForceInit____() 
		{
		} 
		
		[ Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Description( "Specifies the pen settings to be used for the drawing." ), Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ) ) ]
		public virtual Vcl.VclPen Pen
		{
			
			get { return m_VCL_Pen; }
			// The current pen is taken off the child list, a new VclPen is built from value, and
			// only then is the old one disposed. The passed value is disposed as well, so the
			// caller must not use it afterwards, and passing null throws.
			set
			{ 
				IDisposable OldComponent = m_VCL_Pen;
				Remove_VCL_Child( m_VCL_Pen );
				m_VCL_Pen = new Vcl.VclPen( this, "Pen", value );
				Vcl.VclProperty.DisposeElement<IDisposable>( ref OldComponent );
				value.Dispose();
			}

		} 
		/// <summary>
		/// Drops the pen's temporary storage before the base clears the visibility storage.
		/// </summary>
		public override void VCL_DestroyIntStorge() 
		{ 
			m_VCL_Pen.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge(); 
		} 

		/// <summary>
		/// Builds the pen from other's Pen when one is given, otherwise creates a default pen.
		/// Every constructor goes through here, so Pen is never null before disposal.
		/// </summary>
		private void _VCL_InitMembers(Vcl.IVclContainer container, OptionalPenProperty other) 
		{ 
		 
			if( other != null )
			{ 			
				m_VCL_Pen = new Vcl.VclPen( this, "Pen", other.Pen );
			} else m_VCL_Pen= new Vcl.VclPen( this, "Pen" );
		} 
		public OptionalPenProperty() : base() 
		{ 
			_VCL_InitMembers( null, null ); 
		} 
		public OptionalPenProperty( Vcl.IVclContainer container ) : base( container ) 
		{ 
			_VCL_InitMembers( container, null ); 
		} 
		public OptionalPenProperty( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) 
		{ 
			_VCL_InitMembers( container, null ); 
		} 
		public OptionalPenProperty( Vcl.IVclContainer container, string property_name, OptionalPenProperty other ) : base( container, property_name, other ) 
		{ 
			_VCL_InitMembers( container, other ); 
		} 
		public OptionalPenProperty( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) 
		{ 
			_VCL_InitMembers( container, null ); 
		} 
		public OptionalPenProperty( Vcl.IVclContainer container, System.IntPtr handle, OptionalPenProperty other ) : base( container, handle, other ) 
		{ 
			_VCL_InitMembers( container, other ); 
		} 
		public OptionalPenProperty( System.IntPtr handle ) : base( handle ) 
		{ 
			_VCL_InitMembers( null, null ); 
		} 
		~OptionalPenProperty() 
		{ 
			Dispose( false ); 
		} 
		/// <summary>
		/// Disposes the pen and sets it to null first; then the base detaches and disposes the
		/// remaining children.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{ 
			Vcl.VclProperty.DisposeElement<Vcl.VclPen>( ref m_VCL_Pen );
			base.__INT_Disposed( disposing ); 
		} 
		/// <summary>
		/// Rebuilds the pen from scratch, without reading the old pen's settings, in the same
		/// remove, create, dispose order as the setter.
		/// </summary>
		public override void VCLUpdate()
		{ 
			base.VCLUpdate(); 
			IDisposable OldComponent = m_VCL_Pen;
			Remove_VCL_Child( m_VCL_Pen );
			m_VCL_Pen = new Vcl.VclPen( this, "Pen" );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref OldComponent );
		} 
	}
}
namespace Ixvotix.SignalLab.LocalImports
{    
 	/// <summary>
 	/// Native pen accessors of the package library, keyed by the instance handle; the pen itself
 	/// also crosses as a handle.
 	/// </summary>
 	internal class  OptionalPenProperty
	{
		[ DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPControl_o_TLPOptionalPenProperty_o_GetProperty_o_Pen", SetLastError=true  ) ]
		public static extern System.IntPtr LPControl_o_TLPOptionalPenProperty_o_GetProperty_o_Pen( System.IntPtr _Instance ); 
	 
		[ DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPControl_o_TLPOptionalPenProperty_o_SetProperty_o_Pen", SetLastError=true  ) ]
		public static extern void LPControl_o_TLPOptionalPenProperty_o_SetProperty_o_Pen( System.IntPtr _Instance, System.IntPtr _Value ); 
	}
}
