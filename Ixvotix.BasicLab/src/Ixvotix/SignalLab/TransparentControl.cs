/*
 * Base for controls whose transparency is held by a native control object. The Transparent flag
 * follows the same detached-storage scheme as the other property wrappers: it is kept in temporary
 * storage until a native handle exists, replayed by VCL_PopulateFromStorage and snapshotted by
 * VCL_PopulateStorage. SetTransparentBackground converts a managed bitmap into a GDI handle for
 * the native call. The constructors differ in what they pass to the base and in which update
 * counter, if any, surrounds initialization.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false), Description("Base class for LabPacks transparent controls.")]
	public class TransparentControl : ControlDrawLayer
	{
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Transparent;

		}
		/// <summary>
		/// Null means the property goes straight to the native object; non-null holds Transparent
		/// until a handle exists.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static TransparentControl()
		{
			TGlobalMap.RegisterVclName("TLPTransparentControl","Ixvotix.SignalLab.TransparentControl");

		}

		public static void ____ForceInit____() {} 

		public override bool Get_Has_Storage()
		{
			return( __VCL_TMP_Storage__ != null );
		}

		public override void  VCL_PopulateStorage(  bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// Read before the storage is assigned, because otherwise the getter would
					// return the empty storage.
					_storage.Transparent.Set( Transparent );
				}
				__VCL_TMP_Storage__ = _storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr? Handle = Get_Own_Handle();
			if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ _storage = __VCL_TMP_Storage__;
				// Cleared before the replay so the setter reaches the native object.
				__VCL_TMP_Storage__ = null;
				if( _storage.Transparent.IsAssigned() )
					Transparent = _storage.Transparent.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[DefaultValue(false), Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design",typeof( UITypeEditor )), Description("Specifies if the component will be transparent."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
		public virtual bool Transparent
		{
			set
			{
				// The first write with no handle creates storage to hold the value.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Transparent.Set( value );
					return;
				}

				LocalImports.TransparentControl.LPTransparentControl_o_TLPTransparentControl_o_SetProperty_o_Transparent( Get_Own_Handle(), value);

			}
			get
			{
				return( __VCL_Getter_Transparent(false) );
			}
		}

		protected bool __VCL_Getter_Transparent(bool _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				return( __VCL_TMP_Storage__.Transparent.Get() );

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return( LocalImports.TransparentControl.LPTransparentControl_o_TLPTransparentControl_o_GetProperty_o_Transparent( Get_Own_Handle()) );

			return( _default_value_ );
		}

		public void SetTransparentBackground( Bitmap ABitmap )
		{
			// GetHbitmap creates a new GDI bitmap owned by the caller, so it is deleted right
			// after the native call. A null bitmap throws here, before any native call is made.
			IntPtr HBitmap = ABitmap.GetHbitmap();
			LocalImports.TransparentControl.LPTransparentControl_o_TLPTransparentControl_o_Method_o_SetTransparentBackground_o_TBitmap( Get_Own_Handle(), ref HBitmap);
			Vcl.Imports.DeleteObject( HBitmap );
		}
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		public TransparentControl():
			base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public TransparentControl(IComponent root):
			base( (System.ComponentModel.IContainer)null, root, false )
		{
			// The update counter is raised around default initialization and restored afterwards.
			// The flag passed says whether a root was given.
			++m_InUpdate;
			_VCL_InitializeDefaults( (root != null), false );
			--m_InUpdate;
		}

		public TransparentControl(IContainer container):
			base( container, (System.ComponentModel.IComponent)null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( (container != null), false );
			--m_InUpdate;
		}

		public TransparentControl( bool FormInitSection ):
			base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public TransparentControl( IComponent root, bool FormInitSection ):
			base( (System.ComponentModel.IContainer)null, root, false )
		{
			// Uses the layer update counter instead, and the initialization flag comes from
			// whether root is non-null.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( (root != null), false );
			--m_InLayerUpdate;
		}

		protected TransparentControl( IContainer container, IComponent root, bool from_default):
			base( container, root, from_default )
		{
		}

	}
}
