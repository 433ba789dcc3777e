/*
 * Wraps a native collection item whose Index can be read and written through a handle, and keeps
 * the value in a private buffer while that buffer is live. The Index setter writes into the buffer
 * whenever it exists or no handle is present, and otherwise writes straight to the native item.
 * The getter prefers a buffered value, then the handle, then the default of 0. VCL_PopulateStorage
 * creates the buffer, and VCL_PopulateFromStorage writes a buffered Index to the handle once one
 * exists and then drops the buffer, so a value set before the handle appears survives its
 * creation. VCL_DestroyIntStorage discards the buffer without writing it anywhere.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;

using Microsoft.Win32;

using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;


using Ixvotix.BasicLab.LocalImports;


namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Item type whose only own property is Index, exposed through the handle or buffer logic
	/// below; GetHasEnable and GetCanDisable always go to the handle.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Base abstract class for control collections.")]
	public class CustomControlItem : CustomControl
	{
		/// <summary>
		/// Null means Index reads and writes go straight to the native handle; non-null means they
		/// go through this buffer first.
		/// </summary>
		CustomControlItem.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Passes true as from_default to the base and initializes defaults with both flags false.
		/// </summary>
		public CustomControlItem() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}
		public CustomControlItem(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			// m_InUpdate is raised only around _VCL_InitializeDefaults and restored afterwards; a
			// non-null root makes the first argument true.
			++m_InUpdate;
			_VCL_InitializeDefaults(root != null, false);
            --m_InUpdate;
		}
		public CustomControlItem(System.ComponentModel.IContainer container) : base(container, null, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(container != null, false);
			--m_InUpdate;
		}

		public CustomControlItem(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		/// <summary>
		/// The FormInitSection argument is not read here: the first flag comes from root != null,
		/// and m_InLayerUpdate is raised around the call instead of m_InUpdate.
		/// </summary>
		public CustomControlItem(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults(root != null, false);
			--m_InLayerUpdate;
		}

		protected CustomControlItem(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}

		/// <summary>
		/// Maps the native type name to this .NET type once, the first time the type is touched.
		/// </summary>
		static CustomControlItem()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLCustomControlItem", "Ixvotix.BasicLab.CustomControlItem");
		}

		/// <summary>
		/// Has no body; calling it is enough to trigger the static constructor and therefore the
		/// name registration.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}

		/// <summary>
		/// Keeps an existing buffer, so values already buffered are not reset. A new buffer starts
		/// empty because the current native Index is not copied into it.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				CustomControlItem.__T_VCL_TMP_STORAGE__ templocal_VCL_TMP_Storage_ = new CustomControlItem.__T_VCL_TMP_STORAGE__();
				__VCL_TMP_Storage__ = templocal_VCL_TMP_Storage_;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// Writing back and dropping the buffer happen only when a handle exists; without one
			// the buffer is kept, and the base call runs in both cases.
			IntPtr tempHandle = Get_Own_Handle();
			if( tempHandle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					// A buffered Index is written to the handle before storage is dropped.
					if( __VCL_TMP_Storage__.Index.IsAssigned() )
						LocalImports.CustomControlItem.SLControlCollection_o_TSLCustomControlItem_o_SetProperty_o_Index( tempHandle, __VCL_TMP_Storage__.Index.Get() );

					__VCL_TMP_Storage__ = null;
				}
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Example: with no handle, Index = 3 creates the buffer and stores 3, and reads return 3.
		/// After VCL_PopulateFromStorage runs with a handle, 3 is written to the native item and
		/// later reads come from it.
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
					__VCL_TMP_Storage__ = new CustomControlItem.__T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Index.Set( value );
				}
				else
				{
					LocalImports.CustomControlItem.SLControlCollection_o_TSLCustomControlItem_o_SetProperty_o_Index( Get_Own_Handle(), value );
				}
			}
		}

		/// <summary>
		/// A buffer with nothing assigned falls through to the handle; with neither a buffer value
		/// nor a handle, the caller's default is returned.
		/// </summary>
		protected int __VCL_Getter_Index( int _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Index.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Index.Get();
			}
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return LocalImports.CustomControlItem.SLControlCollection_o_TSLCustomControlItem_o_GetProperty_o_Index( Get_Own_Handle() );
			}
			return _default_value_;
		}

		/// <summary>
		/// Reads return the base value unchanged, while writes go through
		/// __VCL_SetBinaryDataProperty rather than the base setter.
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
		/// Calls the native item directly with Get_Own_Handle() and ignores the buffer.
		/// </summary>
		public virtual bool GetHasEnable()
		{
			return LocalImports.CustomControlItem.SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetHasEnable( Get_Own_Handle() );
		}

		public virtual bool GetCanDisable()
		{
			return LocalImports.CustomControlItem.SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetCanDisable( Get_Own_Handle() );
		}

		/// <summary>
		/// Drops the buffer without writing it back, so any pending Index is lost.
		/// </summary>
		public override  void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// One buffered slot per property; the slot records whether a value was assigned separately
		/// from the value itself.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<int> Index;
		}

	}
}
