/*
 * Wraps a native named item whose Name is read and written through two native entry points. A
 * temporary store holds Name while no native handle exists. Writes go to the store whenever one
 * exists and to the native object otherwise. VCL_PopulateFromStorage moves a stored value into the
 * native object once a handle is present, and VCL_PopulateStorage snapshots the native value into
 * a new store. The static constructor registers the native class name against this type, so type
 * lookups by native name resolve here.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

#pragma warning disable 0067    // Event not used

namespace Vcl
{
	namespace LocalImports
	{

		internal class NamedPersistentItem
		{
			/// <summary>
			/// The getter returns a native string, which callers pass to
			/// VCL_GetStringFromInstance_Release for copying and release; the setter marshals the
			/// value as a wide, null-terminated string.
			/// </summary>
			[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="LPComponent_o_TLPNamedPersistentItem_o_GetProperty_o_Name", SetLastError=true)]
			public static extern IntPtr LPComponent_o_TLPNamedPersistentItem_o_GetProperty_o_Name(IntPtr _Instance);

			[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="LPComponent_o_TLPNamedPersistentItem_o_SetProperty_o_Name", SetLastError=true)]
			public static extern void LPComponent_o_TLPNamedPersistentItem_o_SetProperty_o_Name(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)]string _Value);
		}
	}
}
namespace 	Vcl
{
	[System.ComponentModel.ToolboxItem(false)]
	public class NamedPersistentItem : Vcl.VclProperty
	{
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <Description>Default value is &quot;&quot;</Description>
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		public virtual string Name
		{
			get
			{
				return __VCL_Getter_Name("");
			}
			// Once a store exists it takes every write, even after a handle appears, until
			// VCL_PopulateFromStorage or VCL_DestroyIntStorage removes it.
			set
			{
				  // Moving the value to a temporary storage if still not assigned to the VCL. It will be assigned after the handle is allocated.
				  if( Get_Own_Handle() == IntPtr.Zero )
					  if( __VCL_TMP_Storage__ == null )
						  __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Name.Set( value );
		
				else
					Vcl.LocalImports.NamedPersistentItem.LPComponent_o_TLPNamedPersistentItem_o_SetProperty_o_Name( Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Read order: store, then native object, then the caller's default, which is returned when
		/// the item has neither.
		/// </summary>
		protected string __VCL_Getter_Name(string _default_value_)
		{
			// If stored in the temporary storage, reading from the temporary storage
			if (__VCL_TMP_Storage__ != null)
				return  __VCL_TMP_Storage__.Name.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Imports.VCL_GetStringFromInstance_Release(Vcl.LocalImports.NamedPersistentItem.LPComponent_o_TLPNamedPersistentItem_o_GetProperty_o_Name( Get_Own_Handle() ) ); 

			return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			// Any value still held only in the store is discarded with it.
			__VCL_TMP_Storage__ = null;	// Delete the storage
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Creates a store when the container keeps one. When copying from other, a stored Name is
		/// copied only if it was assigned; otherwise Name is read through other's getter. Both
		/// copies go through this item's Name setter, so they land in this item's store if it has
		/// one.
		/// </summary>
		private void _VCL_InitMembers(IVclContainer container, NamedPersistentItem other)
		{
			if( container != null )
					if( container.Get_Has_Storage() )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( ( other.__VCL_TMP_Storage__ != null ) )
				{
					if( other.__VCL_TMP_Storage__.Name.IsAssigned() )
							Name = other.__VCL_TMP_Storage__.Name.Get();
				}

				  else
					  if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
						Name = other.Name;

				return;
			}
		}
 
		public NamedPersistentItem() :
			base()
		{
		    // A new item has no handle yet, so it starts with a store.
		    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		    _VCL_InitMembers(null, null);
		}

		public NamedPersistentItem(Vcl.IVclContainer container) :
			base(container)
		{
		    _VCL_InitMembers( container, null);
		}

		public NamedPersistentItem(Vcl.IVclContainer container, string property_name) :
			base(container, property_name)
		{
		    _VCL_InitMembers(container, null);
		}

		public NamedPersistentItem(Vcl.IVclContainer container, string property_name, Vcl.NamedPersistentItem other) :
			base(container, property_name, other)
		{
		    _VCL_InitMembers(container, other);
		}

		public NamedPersistentItem(Vcl.IVclContainer container, IntPtr handle) :
			base(container, handle)
		{
		    _VCL_InitMembers(container, null);
		}

		public NamedPersistentItem(Vcl.IVclContainer container, IntPtr handle, Vcl.NamedPersistentItem other) :
			base(container, handle, other)
		{
		    _VCL_InitMembers(container, other);
		}
		public NamedPersistentItem(IntPtr handle) :
			base(handle)
		{
		    _VCL_InitMembers(null, null);
		}

		private  class __T_VCL_TMP_STORAGE__ 
		{
			public Vcl.VclTmpStorage<string>Name = new Vcl.VclTmpStorage<string>();
		}

		static NamedPersistentItem()
		{
			TGlobalMap.RegisterVclName("TLPNamedPersistentItem", "Vcl.NamedPersistentItem");
		}

		/// <summary>
		/// Calling this empty static method runs the static constructor first, which forces the
		/// name registration.
		/// </summary>
		public static new void ____ForceInit____()
		{
			// Empty
		}

		public override bool Get_Has_Storage()
		{
			return (__VCL_TMP_Storage__ != null);
		}
		/// <summary>
		/// Name is read before the new store is put in the field; otherwise the getter would answer
		/// from the empty store instead of the native object.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
					NewStorage.Name.Set( Name );

				__VCL_TMP_Storage__ = NewStorage;
			}

			base.VCL_PopulateStorage(InvalidateHandle);
		}

		/// <summary>
		/// The field is cleared before Name is set, so the setter writes to the native object
		/// rather than back into the store. An unassigned stored value leaves the native value
		/// untouched.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr HandleValue = Get_Own_Handle();
			if( ( HandleValue != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				// Moved before access to the member.
				__T_VCL_TMP_STORAGE__ TmpStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

				if( TmpStorage.Name.IsAssigned() )
					Name = TmpStorage.Name.Get();
			}
			base.VCL_PopulateFromStorage();


		} // __VCL_PopulateFromStorage
	}
}
