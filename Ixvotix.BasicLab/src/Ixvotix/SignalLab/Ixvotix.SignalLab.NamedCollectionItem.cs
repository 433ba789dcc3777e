/*
 * Wraps a collection item whose Name lives either in a private managed storage object or in a
 * native object reached through a handle. Reads and writes go to storage while it exists and to
 * the native imports otherwise. A setter called with no handle creates storage, so a name set
 * before a native object exists is kept. VCL_PopulateStorage copies the native name into new
 * storage, and VCL_PopulateFromStorage, once a handle exists, drops the storage and pushes the
 * name to the native object if it was assigned. The copy constructors follow the same rules to
 * take the name from another item.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vcl;

#pragma warning disable 1591 // disable warnings on XML comments not being present    
#pragma warning disable 1573 // parameter has no matching param tag in the XML comment (but other parameters do)

using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description("Named collection item.")]
	public class NamedCollectionItem : VclCollectionItem
	{
		/// <summary>
		/// Null means the name lives in the native item; non-null means it is held here.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static NamedCollectionItem()
		{
			TGlobalMap.RegisterVclName("TLPNamedCollectionItem", "Ixvotix.SignalLab.NamedCollectionItem");
		}

		public new static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// An existing storage object is kept; a new one reads the native name only when a handle
		/// exists and is otherwise left unassigned.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var Value = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					Value.Name.Set(Name);
				}
				__VCL_TMP_Storage__ = Value;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// With a zero handle, any stored name stays in storage.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Value = Get_Own_Handle();
			if( Value != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var TmpStorage = __VCL_TMP_Storage__;
					// Clearing storage first makes the Name setter below call the native setter
					// instead of writing back into storage.
					__VCL_TMP_Storage__ = null;

					if(TmpStorage.Name.IsAssigned())
						Name = TmpStorage.Name.Get();

				}
			}

			base.VCL_PopulateFromStorage();
		}

		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Description("Specifies the name of the collection item.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[DefaultValue(@"")]
		
		public virtual string Name
		{
			get
			{
				return __VCL_Getter_Name(@"");
			}

			set
			{
				// Example: on a fresh instance with no handle, setting Name = "A" stores "A" in
				// storage, and a later flush with a handle passes it to the native setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Name.Set( value );
					return;
				}

				Ixvotix.SignalLab.LocalImports.NamedCollectionItem.LPComponent_o_TLPNamedCollectionItem_o_SetProperty_o_Name(Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// Lookup order is storage, then native object, then the default; the native value arrives
		/// as a string instance that is converted and released.
		/// </summary>
		protected string __VCL_Getter_Name( string _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Name.Get();
                       
			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release(Ixvotix.SignalLab.LocalImports.NamedCollectionItem.LPComponent_o_TLPNamedCollectionItem_o_GetProperty_o_Name(Get_Own_Handle()));

			return _default_value_;
		}


		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Creates storage when the container holds storage, then copies the other item's name only
		/// if it was assigned there, or through its getter when the other item has a native object.
		/// </summary>
		private void _VCL_InitMembers(IVclContainer container, NamedCollectionItem other)
		{
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if(other.__VCL_TMP_Storage__.Name.IsAssigned())
						Name = other.__VCL_TMP_Storage__.Name.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Name = other.Name;
				}
			}
		}

		/// <summary>
		/// A plain new item always starts with storage, so its name stays managed until it is
		/// flushed to a native object.
		/// </summary>
		public NamedCollectionItem() : 
			base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers(null, null);
		}

		public NamedCollectionItem(IVclContainer container) : 
			base(container)
		{
			_VCL_InitMembers(container, null);
		}

		public NamedCollectionItem(IVclContainer container, string property_name) : 
			base(container, property_name)
		{
			_VCL_InitMembers(container, null);
		}

		public NamedCollectionItem(IVclContainer container, string property_name, NamedCollectionItem other) : 
			base(container, property_name, (VclCollectionItem)other)
		{
			_VCL_InitMembers(container, other);
		}

		public NamedCollectionItem(IVclContainer container, IntPtr handle) : 
			base(container, handle)
		{
			_VCL_InitMembers(container, null);
		}

		public NamedCollectionItem(IVclContainer container, IntPtr handle, NamedCollectionItem other) : 
			base(container, handle, (VclCollectionItem)other)
		{
			_VCL_InitMembers(container, other);
		}

		public NamedCollectionItem(IntPtr handle) : 
			base(handle)
		{
			_VCL_InitMembers(null, null);
		}

		/// <summary>
		/// Single slot recording the name and whether it was assigned.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
public VclTmpStorage<string> Name;
		}

	}
}
