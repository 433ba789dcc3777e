/*
 * Wraps one native mixer collection item that owns a single managed child, MixerControl. Every
 * constructor ends in _VCL_InitMembers, which either copies the child from another item or creates
 * a default one. The setter and VCLUpdate replace the child rather than change it, while
 * VCL_DestroyIntStorage and disposal forward to it before the base class.
 */
using System;
using System.ComponentModel;

using OpenWire;

using Vcl;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
/// <summary>
/// Native accessors for the MixerControl property, addressed by the item's native handle.
/// </summary>
internal class SystemMixerCollectionItem
{
[global::System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALSystemMixer_o_TALSystemMixerCollectionItem_o_GetProperty_o_MixerControl", SetLastError=true)]
public extern static IntPtr ALSystemMixer_o_TALSystemMixerCollectionItem_o_GetProperty_o_MixerControl( IntPtr _Instance );

[global::System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALSystemMixer_o_TALSystemMixerCollectionItem_o_SetProperty_o_MixerControl", SetLastError=true)]
public extern static void ALSystemMixer_o_TALSystemMixerCollectionItem_o_SetProperty_o_MixerControl( IntPtr _Instance, IntPtr _Value );

    public SystemMixerCollectionItem()
    {
    }
}
}

	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Base user instantiated mixer Control class." )] 
	public class SystemMixerCollectionItem : Vcl.VclCollectionItem
	{
		static SystemMixerCollectionItem()
		{
			// Runs once, before the first instance or static member is used.
			Vcl.TGlobalMap.RegisterVclName("TALSystemMixerCollectionItem", "Ixvotix.AudioLab.SystemMixerCollectionItem" );

		}

        /// <summary>
        /// Calling this empty method forces the static constructor, and so the name registration,
        /// to run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

		/* VclCollectionItem */ 
		[DefaultValue( (string)null )]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { __VCL_SetBinaryDataProperty( value ); } }

		SystemMixerControl __m_VCL_MixerControl;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Associated physical control." )]
		[Browsable( true )]
		[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(global::System.Drawing.Design.UITypeEditor) )]
		public virtual SystemMixerControl MixerControl
		{
			get { return __m_VCL_MixerControl; }
			// The argument is copied into a new child owned by this item and then disposed, so
			// callers must not reuse it; the old child is unlinked first and disposed last.
			set
			{
				global::System.IDisposable o = __m_VCL_MixerControl;
				this.Remove_VCL_Child( __m_VCL_MixerControl );
				__m_VCL_MixerControl = new SystemMixerControl(this, "MixerControl", value );
				Vcl.VclProperty.DisposeElement(ref o);
				value.Dispose();
			}
		}
        /* VclComponent */ 
        public override void VCL_DestroyIntStorage()
        {
			// Forwards to the child before the base class; a child added later needs its own call
			// here.
			__m_VCL_MixerControl.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
        }
       
	    private void _VCL_InitMembers( Vcl.IVclContainer container, SystemMixerCollectionItem other )
	    {
			// With another item, the child is built from other.MixerControl, as the copying
			// constructors need; otherwise a default child is created.
			if( (object)other != null )
			{
				__m_VCL_MixerControl = new SystemMixerControl(this, "MixerControl", other.MixerControl );
				return;
			}
			__m_VCL_MixerControl = new SystemMixerControl(this, "MixerControl");
		}
		/* OW_LPUnknownClass */

	    public SystemMixerCollectionItem( ) : base( )
	    {
			_VCL_InitMembers( null, null );
	    }

	    public SystemMixerCollectionItem( Vcl.IVclContainer container ) : base( container )
	    {
			_VCL_InitMembers( container, null );
	    }

	    public SystemMixerCollectionItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	    {
			_VCL_InitMembers( container, null );
	    }

	    public SystemMixerCollectionItem( Vcl.IVclContainer container, string property_name, SystemMixerCollectionItem other ) : base( container, property_name, (Vcl.VclCollectionItem)other )
	    {
			_VCL_InitMembers( container, other );
	    }

	    public SystemMixerCollectionItem( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	    {
			_VCL_InitMembers( container, null );
	    }

	    public SystemMixerCollectionItem( Vcl.IVclContainer container, IntPtr handle, SystemMixerCollectionItem other ) : base( container, handle, (Vcl.VclCollectionItem)other )
	    {
			_VCL_InitMembers( container, other );
	    }

	    public SystemMixerCollectionItem( System.IntPtr handle ) : base( handle )
	    {
			_VCL_InitMembers( null, null );
	    }

	    ~SystemMixerCollectionItem() 
	    {
		    Dispose( false );
	    }

	    protected override void __INT_Disposed( bool disposing )
	    {
		// The child is disposed before the base item.
		Vcl.VclProperty.DisposeElement(ref __m_VCL_MixerControl );
		base.__INT_Disposed( disposing );
	    }

        public override void VCLUpdate()
        {
            // After the base update, the child is rebuilt in default form: the old one is
            // unlinked, the new one is created, and only then is the old one disposed.
            base.VCLUpdate();
			global::System.IDisposable __o__MixerControl = __m_VCL_MixerControl;
			this.Remove_VCL_Child( __m_VCL_MixerControl );
			__m_VCL_MixerControl = new SystemMixerControl( this, "MixerControl");
			Vcl.VclProperty.DisposeElement(ref __o__MixerControl);
        }
    }
}
