/*
 * Wraps a native component item whose Index is held either in a private buffer or on the native
 * side behind a handle. The Index setter buffers the value whenever a buffer exists or no handle
 * is present, and otherwise calls the native setter. The getter tries the buffer, then the handle,
 * then 0. VCL_PopulateStorage ensures a buffer exists without reading the current native value.
 * VCL_PopulateFromStorage, once a handle exists, writes a buffered Index to it and drops the
 * buffer, while VCL_DestroyIntStorage drops it without writing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

using Ixvotix.BasicLab.LocalImports;

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Base for item types such as DrawLayer; its own state is Index.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Base abstract class for component collection items." )]
	public class ComponentItem : Vcl.VclComponent
	{
		/// <summary>
		/// Null means Index uses the handle directly; non-null means reads and writes go through
		/// this buffer.
		/// </summary>
		ComponentItem.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public ComponentItem() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}
		public ComponentItem(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(root != null, false);
            --m_InUpdate;
		}
		public ComponentItem(System.ComponentModel.IContainer container) : base(container, null, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(container != null, false);
			--m_InUpdate;
		}

		public ComponentItem(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		/// <summary>
		/// FormInitSection is not read; the first flag comes from root != null, with
		/// m_InLayerUpdate raised around the call.
		/// </summary>
		public ComponentItem(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults(root != null, false);
			--m_InLayerUpdate;
		}

		protected ComponentItem(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}

		static ComponentItem()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLComponentItem", "Ixvotix.BasicLab.ComponentItem");
		}

		public static new void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}

		/// <summary>
		/// An existing buffer is kept as is; a new one starts empty.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				ComponentItem.__T_VCL_TMP_STORAGE__ templocal_VCL_TMP_Storage_ = new ComponentItem.__T_VCL_TMP_STORAGE__();
				__VCL_TMP_Storage__ = templocal_VCL_TMP_Storage_;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Without a handle nothing is written or released, but the base method still runs.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr tempHandle = Get_Own_Handle();
			if( tempHandle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					// A buffered Index is applied to the handle, then the storage is released.
					if( __VCL_TMP_Storage__.Index.IsAssigned() )
					{
						LocalImports.ComponentItem.SLComponentCollection_o_TSLComponentItem_o_SetProperty_o_Index( tempHandle, __VCL_TMP_Storage__.Index.Get() );
					}
					__VCL_TMP_Storage__ = null;
				}
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Example: with no handle, Index = 4 is buffered, and after VCL_PopulateFromStorage runs
		/// with a handle, 4 reaches the native item.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Description("Returns the Index of the component item in the collection.")]
		[System.ComponentModel.Browsable(false)]
		public virtual int Index
		{
			get
			{
				return __VCL_Getter_Index( 0 );
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new ComponentItem.__T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Index.Set( value );
				}
				else
				{
					LocalImports.ComponentItem.SLComponentCollection_o_TSLComponentItem_o_SetProperty_o_Index( Get_Own_Handle(), value );
				}
			}
		}

		/// <summary>
		/// A buffer with no assigned value is skipped, so reads fall through to the handle or the
		/// default.
		/// </summary>
		protected int __VCL_Getter_Index( int _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Index.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Index.Get();
			}
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return LocalImports.ComponentItem.SLComponentCollection_o_TSLComponentItem_o_GetProperty_o_Index( Get_Own_Handle() );
			}
			return _default_value_;
		}

		/// <summary>
		/// Writes go through __VCL_SetBinaryDataProperty, while reads return the base value.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DefaultValue((string)(null) )]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// Pending Index values are discarded, not applied.
		/// </summary>
		public override  void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Single buffered slot; assignment is tracked separately from the value.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<int> Index;
		}

	}
}
