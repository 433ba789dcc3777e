/*
 * Collection item that owns one AdditionalScopeYAxis, exposed as Axis. The axis is created
 * together with the item, as a copy when another item is given. It is replaced on assignment and
 * on VCLUpdate and disposed with the item, and storage teardown is passed down to it. The native
 * imports read and write the item's axis pointer.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
#pragma warning disable 108

namespace Ixvotix.PlotLab
{
	namespace LocalImports
	{
		internal class ScopeYAxesCollectionItem
		{
			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeYAxesCollectionItem_o_GetProperty_o_Axis", SetLastError = true)]
			public static extern IntPtr SLScope_o_TSLScopeYAxesCollectionItem_o_GetProperty_o_Axis(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeYAxesCollectionItem_o_SetProperty_o_Axis", SetLastError = true)]
			public static extern void SLScope_o_TSLScopeYAxesCollectionItem_o_SetProperty_o_Axis(IntPtr _Instance, IntPtr _Value);

		}
	}
	[Description("Additional scope Y Axis collection item."), ToolboxItem(false)]
	public class ScopeYAxesCollectionItem : VclCollectionItem
	{
		static ScopeYAxesCollectionItem()
		{
			TGlobalMap.RegisterVclName( "TSLScopeYAxesCollectionItem", "Ixvotix.PlotLab.ScopeYAxesCollectionItem" );
		}
		
		public static void ____ForceInit____()
		{
		}
		
		AdditionalScopeYAxis __m_VCL_Axis;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("The Axis settings."), Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual AdditionalScopeYAxis Axis
		{
			get
			{
				return __m_VCL_Axis;
			}
			set
			{
				// Assignment stores a copy of value attached to this item under "Axis", then
				// detaches and disposes the old axis and also disposes value, so the caller's
				// object must not be used afterwards.
				IDisposable AOldValue = __m_VCL_Axis;
				Remove_VCL_Child( __m_VCL_Axis );
				__m_VCL_Axis = new AdditionalScopeYAxis( this, "Axis", value );
				VclProperty.DisposeElement( ref AOldValue );
				value.Dispose();
			}
		}
		
		public override void VCL_DestroyIntStorage()
		{
			// The axis drops its buffered values before the item level does.
			__m_VCL_Axis.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		void _VCL_InitMembers( IVclContainer container, ScopeYAxesCollectionItem other = null )
		{
			// With other, the new axis copies other's axis; the container argument is not used
			// here.
			if( other != null )
				__m_VCL_Axis = new AdditionalScopeYAxis( this, "Axis", other.Axis );
			else
				__m_VCL_Axis = new AdditionalScopeYAxis( this, "Axis");
		}
		
		public ScopeYAxesCollectionItem() : base()
		{
			_VCL_InitMembers( null );
		}
		
		public ScopeYAxesCollectionItem( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container );
		}
		
		public ScopeYAxesCollectionItem( IVclContainer container, String property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container );
		}
		
		public ScopeYAxesCollectionItem( IVclContainer container, String property_name, ScopeYAxesCollectionItem other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public ScopeYAxesCollectionItem( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container );
		}
		
		public ScopeYAxesCollectionItem( IVclContainer container, IntPtr handle, ScopeYAxesCollectionItem other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public ScopeYAxesCollectionItem( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null );
		}
		
		~ScopeYAxesCollectionItem()
		{
			// Finalizer path: disposes with disposing set to false.
			Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			// Disposes the owned axis before the base level releases its own resources.
			VclProperty.DisposeElement( ref __m_VCL_Axis );
			base.__INT_Disposed(  disposing );
		}
		
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			
			// After the base update the axis is replaced with a fresh default one and the old one
			// is disposed, so references taken earlier from Axis point to a disposed object.
			IDisposable AOldValue = __m_VCL_Axis;
			Remove_VCL_Child( __m_VCL_Axis );
			__m_VCL_Axis = new AdditionalScopeYAxis( this, "Axis" );
			VclProperty.DisposeElement( ref AOldValue );
		}
	}
}
