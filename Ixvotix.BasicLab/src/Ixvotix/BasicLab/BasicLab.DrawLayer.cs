/*
 * Represents a drawing layer whose Visible flag lives either in a private buffer or in the native
 * layer behind a handle. The Visible setter buffers the value when there is no handle or a buffer
 * already exists, and otherwise calls the native setter. The getter prefers a buffered value, then
 * the handle, then true. VCL_PopulateStorage snapshots the live Visible value into a new buffer.
 * VCL_PopulateFromStorage releases the buffer and reapplies the value through the property, so the
 * flag survives the handle being recreated.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;

using Microsoft.Win32;

using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


using Ixvotix.BasicLab.LocalImports;


namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Layer type built on ComponentItem; its own state is the Visible flag.
	/// </summary>
	[System.ComponentModel.Description( "Abstract base class for drawing layers." )]
	[System.ComponentModel.ToolboxItem(false)]
	public class DrawLayer : ComponentItem
	{
		/// <summary>
		/// Null means Visible goes straight to the handle; non-null means it is buffered here.
		/// </summary>
		DrawLayer.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public DrawLayer() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}
		public DrawLayer(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(root != null, false);
            --m_InUpdate;
		}
		public DrawLayer(System.ComponentModel.IContainer container) : base(container, null, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(container != null, false);
			--m_InUpdate;
		}

		public DrawLayer(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		public DrawLayer(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			// Raises m_InLayerUpdate rather than m_InUpdate, and derives the first flag from root
			// != null instead of FormInitSection.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults(root != null, false);
			--m_InLayerUpdate;
		}

		protected DrawLayer(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}

		static DrawLayer()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPDrawLayer", "Ixvotix.BasicLab.DrawLayer");
		}

		public static new void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}

		/// <summary>
		/// When a handle exists, the current Visible is copied into the new buffer before the
		/// buffer is stored in the field. At that point the getter still sees a null field, so it
		/// reads from the handle. Example: the native value false is captured as an assigned false.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				DrawLayer.__T_VCL_TMP_STORAGE__ templocal_VCL_TMP_Storage_ = new DrawLayer.__T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					templocal_VCL_TMP_Storage_.Visible.Set( Visible );
				}
				__VCL_TMP_Storage__ = templocal_VCL_TMP_Storage_;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr tempHandle = Get_Own_Handle();
			if( tempHandle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					// The field is cleared before Visible is assigned. With a handle present and
					// no buffer, the setter then forwards the value to the native layer instead of
					// buffering it again.
					DrawLayer.__T_VCL_TMP_STORAGE__ templocal_VCL_TMP_Storage_ = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( templocal_VCL_TMP_Storage_.Visible.IsAssigned() )
					{
						Visible = templocal_VCL_TMP_Storage_.Visible.Get();
					}
				}
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Defaults to true, and the getter's fallback is also true, so an unbuffered layer without
		/// a handle reads as visible.
		/// </summary>
		[System.ComponentModel.Description("Specifies if the layer will be visible.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool Visible
		{
			get
			{
				return __VCL_Getter_Visible( true );
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new DrawLayer.__T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Visible.Set( value );
				}
				else
				{
					LocalImports.DrawLayer.LPDrawLayers_o_TLPDrawLayer_o_SetProperty_o_Visible( Get_Own_Handle(), value );
				}
			}
		}

		/// <summary>
		/// Lookup order: an assigned buffer value, then the native getter when a handle exists,
		/// then _default_value_.
		/// </summary>
		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Visible.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Visible.Get();
			}
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return LocalImports.DrawLayer.LPDrawLayers_o_TLPDrawLayer_o_GetProperty_o_Visible( Get_Own_Handle() );
			}
			return _default_value_;
		}

		/// <summary>
		/// Discards any pending Visible without applying it.
		/// </summary>
		public override  void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Visible;
		}

	}
namespace LocalImports
{
	/// <summary>
	/// P/Invoke entry points into the native package, taking the layer handle as the first
	/// argument.
	/// </summary>
	class DrawLayer
	{
		[DllImport( "VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, CharSet = CharSet.None, SetLastError = true )]
		public static extern bool LPDrawLayers_o_TLPDrawLayer_o_GetProperty_o_Visible( IntPtr _Instance );
		[DllImport( "VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, CharSet = CharSet.None, SetLastError = true )]
		public static extern void LPDrawLayers_o_TLPDrawLayer_o_SetProperty_o_Visible( IntPtr _Instance, bool _Value );
	}

}
}
