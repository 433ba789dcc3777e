/*
 * Exposes collection items that each carry a LayerIndex, plus a typed collection that creates and
 * manages those items. Each item keeps LayerIndex either in a private buffer or in the native item
 * behind a handle. Buffering applies when the item is built without a container, when its
 * container reports storage, or when VCL_PopulateStorage is called. VCL_PopulateFromStorage writes
 * a buffered value to the handle and drops the buffer. Copy constructors carry LayerIndex over
 * from another item through _VCL_InitMembers. LayerCollection builds items through its
 * CreateInstance overloads and wraps the base list operations with LayerCollectionItem-typed
 * signatures.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Ixvotix.BasicLab.LocalImports;

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// The collection item holding LayerIndex; all of its non-default constructors end in
	/// _VCL_InitMembers.
	/// </summary>
	[System.ComponentModel.Description("Base abstract class for image layer collection items.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class LayerCollectionItem : Vcl.VclCollectionItem
	{
		/// <summary>
		/// Null means LayerIndex goes straight to the handle; non-null means it is buffered here.
		/// </summary>
		LayerCollectionItem.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// This constructor has no handle, so it starts with a buffer and any LayerIndex set before
		/// a handle exists is held there.
		/// </summary>
		public LayerCollectionItem()
		{
			__VCL_TMP_Storage__ = new LayerCollectionItem.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public LayerCollectionItem(Vcl.IVclContainer container) : base(container)
		{
			_VCL_InitMembers( container, null );
		}

		public LayerCollectionItem(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// Passes other to the base and then to _VCL_InitMembers, which copies LayerIndex from it.
		/// </summary>
		public LayerCollectionItem(Vcl.IVclContainer container, string property_name, LayerCollectionItem other) : base(container, property_name, (Vcl.VclCollectionItem)other)
		{
			_VCL_InitMembers( container, other );
		}

		public LayerCollectionItem(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
		{
			_VCL_InitMembers( container, null );
		}

		public LayerCollectionItem(Vcl.IVclContainer container, IntPtr handle, LayerCollectionItem other) : base(container, handle, (Vcl.VclCollectionItem)other)
		{
			_VCL_InitMembers( container, other );
		}

		public LayerCollectionItem(IntPtr handle) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}

		static LayerCollectionItem()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPLayerCollectionItem", "Ixvotix.BasicLab.LayerCollectionItem");
		}

		public static new void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}

		/// <summary>
		/// The native LayerIndex is copied in only when the buffer has no assigned value, so a
		/// value buffered earlier is not overwritten. Example: with buffered 2 and native 5, the
		/// buffer keeps 2; with an empty buffer it takes 5.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				LayerCollectionItem.__T_VCL_TMP_STORAGE__ templocal_VCL_TMP_Storage_ = new LayerCollectionItem.__T_VCL_TMP_STORAGE__();
				__VCL_TMP_Storage__ = templocal_VCL_TMP_Storage_;
			}
			IntPtr tempHandle = Get_Own_Handle();
			if( ( tempHandle != IntPtr.Zero ) && !__VCL_TMP_Storage__.LayerIndex.IsAssigned() )
			{
				__VCL_TMP_Storage__.LayerIndex.Set( LocalImports.LayerCollectionItem.LPDrawLayers_o_TLPLayerCollectionItem_o_GetProperty_o_LayerIndex( tempHandle ) );
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Runs only with a handle: a buffered LayerIndex is written to it and the buffer is
		/// released. Without a handle the buffer is kept.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr tempHandle = Get_Own_Handle();
			if( tempHandle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					// A buffered LayerIndex is written to the handle before the storage is dropped.
					if( __VCL_TMP_Storage__.LayerIndex.IsAssigned() )
					{
						LocalImports.LayerCollectionItem.LPDrawLayers_o_TLPLayerCollectionItem_o_SetProperty_o_LayerIndex( tempHandle, __VCL_TMP_Storage__.LayerIndex.Get() );
					}
					__VCL_TMP_Storage__ = null;
				}
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Setter rule: with no handle and no buffer, a buffer is created; any live buffer takes
		/// the value; only a handle with no buffer writes natively.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Description("Specifies the index of the draw layer associated with the collection item.")]
		[System.ComponentModel.Browsable(false)]
		public virtual int LayerIndex
		{
			get
			{
				return __VCL_Getter_LayerIndex( 0 );
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new LayerCollectionItem.__T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.LayerIndex.Set( value );
				}
				else
				{
					LocalImports.LayerCollectionItem.LPDrawLayers_o_TLPLayerCollectionItem_o_SetProperty_o_LayerIndex( Get_Own_Handle(), value );
				}
			}
		}

		/// <summary>
		/// Returns an assigned buffer value first, then the native value when a handle exists, and
		/// otherwise _default_value_ (0 from the property getter).
		/// </summary>
		protected int __VCL_Getter_LayerIndex( int _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.LayerIndex.IsAssigned() )
			{
				return __VCL_TMP_Storage__.LayerIndex.Get();
			}
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return LocalImports.LayerCollectionItem.LPDrawLayers_o_TLPLayerCollectionItem_o_GetProperty_o_LayerIndex( Get_Own_Handle() );
			}
			return _default_value_;
		}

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
		/// Clears the buffer without writing a pending LayerIndex to the handle.
		/// </summary>
		public override  void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Runs after the base constructor. It creates a buffer when the container reports storage,
		/// then copies LayerIndex from other if one is given.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, LayerCollectionItem other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new LayerCollectionItem.__T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				// If other has a buffer, only an assigned LayerIndex is copied, so an empty buffer
				// copies nothing. Otherwise the value is read through other's getter when other
				// has storage or a handle, and the assignment goes through this item's setter.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.LayerIndex.IsAssigned() )
					{
						LayerIndex = other.__VCL_TMP_Storage__.LayerIndex.Get();
					}
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					LayerIndex = other.LayerIndex;
				}
			}
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<int> LayerIndex;
		}

	}

	/// <summary>
	/// Typed collection of LayerCollectionItem; the attribute names the designer editor to use.
	/// </summary>
	[System.ComponentModel.Editor( "LayerCollectionCollectionEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
	public class LayerCollection : Vcl.VclCollectionProperty<LayerCollectionItem>
	{
		public LayerCollection()
		{
		}

		public LayerCollection(Vcl.IVclContainer container) : base(container)
		{
		}

		public LayerCollection(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
		}

		public LayerCollection(Vcl.IVclContainer container, string property_name, LayerCollection other) : base(container, property_name, (Vcl.VclCollectionProperty<LayerCollectionItem>)other)
		{
		}

		public LayerCollection(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
		{
		}

		public LayerCollection(Vcl.IVclContainer container, IntPtr handle, LayerCollection other) : base(container, handle, (Vcl.VclCollectionProperty<LayerCollectionItem>)other)
		{
		}

		public LayerCollection(IntPtr handle) : base(handle)
		{
		}

		static LayerCollection()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPLayerCollection", "Ixvotix.BasicLab.LayerCollection");
		}

		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// Items created without a container start with their own buffer, as the parameterless item
		/// constructor shows.
		/// </summary>
		protected override LayerCollectionItem CreateInstance()
		{
			return new LayerCollectionItem();
		}

		/// <summary>
		/// Wraps an existing native item handle.
		/// </summary>
		protected override LayerCollectionItem CreateInstance( IntPtr CollectionItem )
		{
			return new LayerCollectionItem( CollectionItem );
		}

		/// <summary>
		/// Overloads that take other forward it so the new item copies its LayerIndex.
		/// </summary>
		protected override LayerCollectionItem CreateInstance( Vcl.IVclContainer container, string property_name, LayerCollectionItem other )
		{
			return new LayerCollectionItem( container, property_name, other );
		}

		protected override LayerCollectionItem CreateInstance( Vcl.IVclContainer container, IntPtr handle, LayerCollectionItem other )
		{
			return new LayerCollectionItem( container, handle, other );
		}

		/// <summary>
		/// Reads and writes go through the base GetItem and SetItem.
		/// </summary>
		public LayerCollectionItem this[int index]
		{
			get
			{
				return GetItem( index );
			}
			set
			{
				SetItem( index, value );
			}
		}

		/// <summary>
		/// Hides the base method only to return the typed item and to limit access to the assembly.
		/// </summary>
		internal new LayerCollectionItem IntAdd()
		{
			return base.IntAdd();
		}

		public new void Insert( int index, LayerCollectionItem value )
		{
			base.Insert( index, value );
		}

		/// <summary>
		/// Delegates the count to the base unchanged.
		/// </summary>
		public override void Add( int count )
		{
			base.Add( count );
		}

		/// <summary>
		/// Hides the base Add to return a LayerCollectionItem instead of the base type.
		/// </summary>
		public new LayerCollectionItem Add()
		{
			return base.Add();
		}

		public new void Add( LayerCollectionItem value )
		{
			base.Add( value );
		}

		public new void AddRange( LayerCollectionItem[] value )
		{
			base.AddRange( value );
		}

		public new void Remove( LayerCollectionItem value )
		{
			base.Remove( value );
		}

		public new void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Looks the value up in the base List property.
		/// </summary>
		public int IndexOf( LayerCollectionItem value )
		{
			return List.IndexOf( value );
		}
	}

namespace LocalImports
{
	/// <summary>
	/// P/Invoke entry points into the native package, taking the item handle first.
	/// </summary>
	class LayerCollectionItem
	{
		[DllImport( "VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, CharSet = CharSet.None, SetLastError = true )]
		public static extern int LPDrawLayers_o_TLPLayerCollectionItem_o_GetProperty_o_LayerIndex( IntPtr _Instance );
		[DllImport( "VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, CharSet = CharSet.None, SetLastError = true )]
		public static extern void LPDrawLayers_o_TLPLayerCollectionItem_o_SetProperty_o_LayerIndex( IntPtr _Instance, int _Value );
	}

}
}
