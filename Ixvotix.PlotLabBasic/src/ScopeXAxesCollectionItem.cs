/*
 * Collection item that owns one additional scope X axis wrapper, exposed as Axis. Every
 * constructor creates the axis, copying it from a source item when one is given. VCLUpdate
 * replaces it with a fresh wrapper after the base update and disposes the old one. Disposal and
 * storage destruction are passed on to the axis.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Vcl;
namespace Ixvotix.PlotLab
{
namespace LocalImports
{
	/// <summary>
	/// Native accessors for the item's axis, keyed by the item handle; none of them is called in
	/// this file.
	/// </summary>
	internal class ScopeXAxesCollectionItem
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern IntPtr SLScope_o_TSLScopeXAxesCollectionItem_o_GetProperty_o_Axis(IntPtr _Instance);
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLScope_o_TSLScopeXAxesCollectionItem_o_SetProperty_o_Axis(IntPtr _Instance, IntPtr _Value);
	}
}

	[ToolboxItem(false)]
	[Description("Additional scope X Axis collection item.")]
	public class ScopeXAxesCollectionItem :
		Vcl.VclCollectionItem
	{
		static ScopeXAxesCollectionItem()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLScopeXAxesCollectionItem","Ixvotix.PlotLab.ScopeXAxesCollectionItem");
		}

		public static new void ____ForceInit____()
		{
		}

		AdditionalScopeXAxis __m_VCAS_Axis;
		public ScopeXAxesCollectionItem()
		{
			_VCL_InitMembers(null, null);
		}

		public ScopeXAxesCollectionItem( Vcl.IVclContainer container ) :
			base( container )
		{
			_VCL_InitMembers(container, null);
		}
		
		public ScopeXAxesCollectionItem( Vcl.IVclContainer container, string property_name ) :
			base( container, property_name )
		{
			_VCL_InitMembers(container, null);
		}

		public ScopeXAxesCollectionItem( Vcl.IVclContainer container, string property_name, ScopeXAxesCollectionItem other ) :
			base( container, property_name, other )
		{
			_VCL_InitMembers(container, other);
		}

		public ScopeXAxesCollectionItem( Vcl.IVclContainer container, IntPtr handle ) :
			base( container, handle )
		{
			_VCL_InitMembers(container, null);
		}

		public ScopeXAxesCollectionItem( Vcl.IVclContainer container, IntPtr handle, ScopeXAxesCollectionItem other ) :
			base( container, handle, other )
		{
			_VCL_InitMembers(container, other);
		}

		public ScopeXAxesCollectionItem( IntPtr handle ) :
			base( handle )
		{
			_VCL_InitMembers(null, null);
		}

		~ScopeXAxesCollectionItem()
		{
			Dispose( false );
		}

		/// <summary>
		/// Disposes the owned axis before the base item releases its own state.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCAS_Axis );
			base.__INT_Disposed( disposing );
		}



		#pragma warning disable 108
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("The Axis settings.")]
		public virtual AdditionalScopeXAxis Axis
		{
			get { return __m_VCAS_Axis; }
			set
			{
				// The value is copied into a new wrapper named Axis. The previous wrapper is
				// detached and disposed, and then the assigned object is disposed as well, so
				// callers must not keep using it.
				IDisposable LOldValue = __m_VCAS_Axis;
				Remove_VCL_Child( __m_VCAS_Axis );
				__m_VCAS_Axis = new AdditionalScopeXAxis( this, "Axis", value );
				Vcl.VclProperty.DisposeElement(ref LOldValue);
				value.Dispose();
			}
		}
		#pragma warning restore 108

		/// <summary>
		/// Passes storage destruction to the axis, which clears its buffered tick and scale modes,
		/// before the base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCAS_Axis.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// The container is not used, because this item keeps no buffered storage of its own; only
		/// the axis is created or copied.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, ScopeXAxesCollectionItem other )
		{
			if( other != null )
				__m_VCAS_Axis = new AdditionalScopeXAxis( this, "Axis", other.Axis );
			else
				__m_VCAS_Axis = new AdditionalScopeXAxis( this, "Axis" );
		}

		/// <summary>
		/// After the base update, the axis wrapper is rebuilt with no copy source, so the earlier
		/// managed wrapper is dropped. The old wrapper is detached and then disposed.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			IDisposable LOldValue = __m_VCAS_Axis;
			Remove_VCL_Child( __m_VCAS_Axis );
			__m_VCAS_Axis = new AdditionalScopeXAxis( this, "Axis" );
			Vcl.VclProperty.DisposeElement(ref LOldValue);
		}
	}
}
