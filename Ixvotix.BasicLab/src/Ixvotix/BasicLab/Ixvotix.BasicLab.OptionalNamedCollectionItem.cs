/*
 * Adds an Enabled flag to the named collection item. The flag is kept in this class's own
 * temporary storage until a native handle exists, and is read from or written to the native object
 * once one does. The getter prefers an assigned stored value, then the native value, then true.
 * Each class level keeps a separate storage object, so VCL_PopulateStorage,
 * VCL_PopulateFromStorage and VCL_DestroyIntStorage handle Enabled here and then call the base
 * class, which handles Name.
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
	[Description( "Optional named collection item." )]
	[ToolboxItem( false )]
	public class OptionalNamedCollectionItem : NamedCollectionItem
	{
		/// <summary>
		/// Maps the native class name to this type; the base type's static constructor registers
		/// its own name separately.
		/// </summary>
		static OptionalNamedCollectionItem()
		{
			TGlobalMap.RegisterVclName( "TLPOptionalNamedCollectionItem", "Ixvotix.BasicLab.OptionalNamedCollectionItem" );
		}

		/// <summary>
		/// Hides the base method of the same name, and calling it makes sure this class's static
		/// constructor has run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]   
		[Browsable( true )]
		[Description("Enables/Disables the collection item.")]
		[DefaultValue( true )]
		public virtual bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled( true );
			}

			set
			{
				// This follows the same rule as Name. With no handle, storage is made on demand
				// and the flag is kept there; once storage exists, it takes every write even if a
				// handle is present.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Enabled.Set( value );
				else
					LocalImports.OptionalNamedCollectionItem.LPComponent_o_TLPOptionalNamedCollectionItem_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}
		
		/// <summary>
		/// Example: an item built without a handle and never set has storage, but Enabled is
		/// unassigned, so the default true is returned, matching DefaultValue(true).
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Enabled.IsAssigned() )
				return __VCL_TMP_Storage__.Enabled.Get();
			
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.OptionalNamedCollectionItem.LPComponent_o_TLPOptionalNamedCollectionItem_o_GetProperty_o_Enabled( Get_Own_Handle() );
			
			return _default_value_;
		}
		
		/// <summary>
		/// Each class clears only its own storage and leaves the rest to the base chain, so this
		/// override must always call base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// Runs after the base class's own init, so Name has already been copied from other. Only
		/// Enabled is handled here, and storage is created if the container keeps storage.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, OptionalNamedCollectionItem other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
						Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
				}
				else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					Enabled = other.Enabled;
			}
		}

		public OptionalNamedCollectionItem()
		{
			// The implicit base constructor gives the base level its storage. This line gives this
			// level its own, because _VCL_InitMembers with no container creates none.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public OptionalNamedCollectionItem(Vcl.IVclContainer container)
		: 
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalNamedCollectionItem(Vcl.IVclContainer container, string property_name)
		: 
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalNamedCollectionItem(Vcl.IVclContainer container, string property_name, OptionalNamedCollectionItem other)
		: 
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalNamedCollectionItem(Vcl.IVclContainer container, IntPtr handle)
		: 
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalNamedCollectionItem(Vcl.IVclContainer container, IntPtr handle, OptionalNamedCollectionItem other)
		: 
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalNamedCollectionItem(IntPtr handle)
		: 
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// The live Enabled value is captured only when a handle exists. Without a handle, the new
		/// storage stays unassigned and the default applies.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
					storage.Enabled.Set( Enabled );
				__VCL_TMP_Storage__ = storage;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		/// <summary>
		/// Storage is detached before assigning, so the Enabled setter takes the native path
		/// instead of refilling storage.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr instance = Get_Own_Handle();
			if( ( instance != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				
				if( storage.Enabled.IsAssigned() )
					Enabled = storage.Enabled.Get();
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Enabled;
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}
}

namespace Ixvotix.BasicLab.LocalImports{ 
	/// <summary>
	/// Native getter and setter for Enabled. Without a MarshalAs attribute, bool uses the default
	/// four-byte BOOL marshalling.
	/// </summary>
	internal class OptionalNamedCollectionItem
	{
		[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public static extern bool LPComponent_o_TLPOptionalNamedCollectionItem_o_GetProperty_o_Enabled( IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public static extern void LPComponent_o_TLPOptionalNamedCollectionItem_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value);
	}
}
