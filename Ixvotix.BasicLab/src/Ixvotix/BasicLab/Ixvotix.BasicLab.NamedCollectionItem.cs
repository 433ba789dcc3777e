/*
 * Wraps a native named collection item so that its Name can be read and written from managed code
 * both before and after the native object exists. While there is no native handle, values go into
 * a private temporary storage object; once a handle exists, the getter and setter call the
 * imported native functions instead. VCL_PopulateStorage copies the live native value into
 * storage, and VCL_PopulateFromStorage pushes stored values back to a new handle and then clears
 * the storage. Every constructor runs _VCL_InitMembers after the base constructor; it decides
 * whether storage starts out and copies Name from another item.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;

#endregion

namespace Ixvotix.BasicLab
{
	[ToolboxItem( false )]
	[Description( "Named collection item." )]
	public class NamedCollectionItem : VclCollectionItem
	{
		/// <summary>
		/// Registers the native class name against this managed type name in TGlobalMap when the
		/// type is first used.
		/// </summary>
		static NamedCollectionItem()
		{
			TGlobalMap.RegisterVclName( "TLPNamedCollectionItem", "Ixvotix.BasicLab.NamedCollectionItem" );
		}

		/// <summary>
		/// The body is empty, but calling it forces the static constructor above to run, so the
		/// name registration happens first.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]   
		[Description("Specifies the name of the collection item.")]
		[DefaultValue("")]
		[Browsable( true )]
		public virtual string Name
		{
			get
			{
				return __VCL_Getter_Name( "" );
			}

			set
			{
				// With no handle and no storage, storage is created first so the value is kept.
				// Whenever storage exists, the value lands in storage even if a handle is also
				// present.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Name.Set( value );
				else
					LocalImports.NamedCollectionItem.LPComponent_o_TLPNamedCollectionItem_o_SetProperty_o_Name( Get_Own_Handle(), value );
			}
		}
		
		/// <summary>
		/// Read order is an assigned stored value first, then the native value if a handle exists,
		/// then the caller's default. VCL_GetStringFromInstance_Release turns the returned native
		/// string instance into a managed string. Example: a new item that was never set returns
		/// the empty default.
		/// </summary>
		protected string __VCL_Getter_Name( string _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Name.IsAssigned() )
				return __VCL_TMP_Storage__.Name.Get();
			
			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.NamedCollectionItem.LPComponent_o_TLPNamedCollectionItem_o_GetProperty_o_Name( Get_Own_Handle() ));
			
			return _default_value_;
		}
		
		/// <summary>
		/// Drops pending stored values without writing them to the native object, then lets the
		/// base class clear its own storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// Storage is created here only when the container keeps storage, so children follow the
		/// container's mode.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, NamedCollectionItem other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// A source that has storage copies Name only if it is assigned, so an unassigned
				// value leaves this item's Name untouched. A source without storage is read
				// through the property only when it has storage at another level or a live handle.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Name.IsAssigned() )
						Name = other.__VCL_TMP_Storage__.Name.Get();
				}
				else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					Name = other.Name;
			}
		}

		public NamedCollectionItem()
		{
			// This constructor has no handle, and _VCL_InitMembers with no container creates no
			// storage, so storage is made here for later property sets.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public NamedCollectionItem(Vcl.IVclContainer container)
		: 
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public NamedCollectionItem(Vcl.IVclContainer container, string property_name)
		: 
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public NamedCollectionItem(Vcl.IVclContainer container, string property_name, NamedCollectionItem other)
		: 
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public NamedCollectionItem(Vcl.IVclContainer container, IntPtr handle)
		: 
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public NamedCollectionItem(Vcl.IVclContainer container, IntPtr handle, NamedCollectionItem other)
		: 
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public NamedCollectionItem(IntPtr handle)
		: 
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		/// <summary>
		/// True exactly while this level holds a storage object; each subclass reports its own
		/// level separately.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// Storage is created only if it is missing, so values set earlier are never overwritten.
		/// The native value is read only when a handle exists. InvalidateHandle is then passed on
		/// to the base class.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
					storage.Name.Set( Name );
				__VCL_TMP_Storage__ = storage;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		/// <summary>
		/// Storage is cleared before Name is assigned so the setter sees no storage and writes
		/// straight to the handle; otherwise the value would go back into storage. With no handle,
		/// nothing moves and storage stays.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr instance = Get_Own_Handle();
			if( ( instance != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				
				if( storage.Name.IsAssigned() )
					Name = storage.Name.Get();
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		/// <summary>
		/// Holds one pending value per property, and each value records whether it has been
		/// assigned.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<string> Name;
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}
}

namespace Ixvotix.BasicLab.LocalImports{ 
	/// <summary>
	/// Imported native entry points that read and write Name on a native instance given by its
	/// handle.
	/// </summary>
	internal class NamedCollectionItem
	{
		[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public static extern IntPtr LPComponent_o_TLPNamedCollectionItem_o_GetProperty_o_Name( IntPtr _Instance);

		/// <summary>
		/// The string is marshalled as a null-terminated UTF-16 string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public static extern void LPComponent_o_TLPNamedCollectionItem_o_SetProperty_o_Name( IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value);
	}
}
