/*
 * Wrapper for a single Visible flag that lives either in a local temporary storage object or on
 * the native object reached by handle. While the storage object exists it takes every read and
 * write. Once it is null, reads and writes go through imported native calls, and with neither a
 * default of true is returned. VCL_PopulateStorage snapshots the native value into storage before
 * the handle is dropped, and VCL_PopulateFromStorage moves it back once a handle exists.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{ 
	[ ToolboxItem( false ), Description( "Base abstract class for optional visibility persistent type properties." ) ]
	public class OptionalVisibilityProperty : Vcl.VclProperty
	
	{
        private class __T_VCL_TMP_STORAGE__
        { 
			public Vcl.VclTmpStorage<bool> Visible;
        }
		private OptionalVisibilityProperty.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


			static OptionalVisibilityProperty()
			{ 
			Vcl.TGlobalMap.RegisterVclName( "TLPOptionalVisibilityProperty", "Ixvotix.SignalLab.OptionalVisibilityProperty" ); 
			} 

		 public static void ____ForceInit____() 
		{
		} 
		/// <summary>
		/// Replaces the container-based answer: storage exists exactly when the temporary object
		/// does.
		/// </summary>
		public override bool Get_Has_Storage()
		{ 
			return !( __VCL_TMP_Storage__ == null ); 
		} 
 
		/// <summary>
		/// An existing storage object is kept as is. A new one reads Visible before it is assigned
		/// to the field, so the getter still reaches the native object; without a handle, the new
		/// storage stays unassigned.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{ 
			if( __VCL_TMP_Storage__ == null )
			{ 
				OptionalVisibilityProperty.__T_VCL_TMP_STORAGE__ tempVar = new OptionalVisibilityProperty.__T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
					tempVar.Visible.Set( Visible ); 
				__VCL_TMP_Storage__ = tempVar; 
			} 
 
			base.VCL_PopulateStorage(InvalidateHandle); 
		} 
		/// <summary>
		/// The storage is cleared before Visible is assigned, so the setter writes to the native
		/// object. Only assigned values are pushed, and without a handle the storage is kept for a
		/// later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{ 
			IntPtr Handle= Get_Own_Handle(); 
			if( Handle != System.IntPtr.Zero )
			{ 
				if( __VCL_TMP_Storage__ != null )
				{ 
					OptionalVisibilityProperty.__T_VCL_TMP_STORAGE__ T = __VCL_TMP_Storage__; 
					__VCL_TMP_Storage__ = null; 
					if( T.Visible.IsAssigned() )
						Visible = T.Visible.Get(); 
				} 
 
			} 
 
			base.VCL_PopulateFromStorage();
		} 
		[ Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Description( "Specifies if the property is visible."), DefaultValue( true ), Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ) ) ]
		public virtual bool Visible
		{
			
			get { return __VCL_Getter_Visible( true ); }
			// Without a handle, a storage object is created. Whenever storage exists it wins, even
			// if a handle is also present, and the value reaches the native object only at
			// VCL_PopulateFromStorage.
			set
			{ 
				if( Get_Own_Handle() == System.IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new OptionalVisibilityProperty.__T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Visible.Set( value );
				else 
				Ixvotix.SignalLab.LocalImports.OptionalVisibilityProperty.LPComponent_o_TLPOptionalVisibilityProperty_o_SetProperty_o_Visible( Get_Own_Handle(), ( value ) );

			}

		} 


		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{ 
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Visible.Get();
			else if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.OptionalVisibilityProperty.LPComponent_o_TLPOptionalVisibilityProperty_o_GetProperty_o_Visible( Get_Own_Handle() );
 
			else return _default_value_;
		}

		public override void VCL_DestroyIntStorge()
		{ 
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge(); 
		} 

		/// <summary>
		/// Gives the wrapper storage when its container has storage, then copies Visible from
		/// other. The value comes from other's storage only if it is assigned there; otherwise it
		/// comes from other's live value when other has storage or a handle.
		/// </summary>
		private void _VCL_InitMembers(Vcl.IVclContainer container, OptionalVisibilityProperty other) 
		{ 
		 
			if( container != null ) 
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new OptionalVisibilityProperty.__T_VCL_TMP_STORAGE__();
			if( other != null )
			{ 			
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
						Visible = other.__VCL_TMP_Storage__.Visible.Get();
				}
				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero ) 
					Visible = other.Visible;
				
			} 
		} 
		/// <summary>
		/// A parameterless instance has no container or handle, so it starts with storage and keeps
		/// Visible locally.
		/// </summary>
		public OptionalVisibilityProperty() : base() 
		{ 
			__VCL_TMP_Storage__ = new OptionalVisibilityProperty.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null ); 
		} 
		public OptionalVisibilityProperty( Vcl.IVclContainer container ) : base( container ) 
		{ 
			_VCL_InitMembers( container, null ); 
		} 
		public OptionalVisibilityProperty( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) 
		{ 
			_VCL_InitMembers( container, null ); 
		} 
		public OptionalVisibilityProperty( Vcl.IVclContainer container, string property_name, OptionalVisibilityProperty other ) : base( container, property_name, other ) 
		{ 
			_VCL_InitMembers( container, other ); 
		} 
		public OptionalVisibilityProperty( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) 
		{ 
			_VCL_InitMembers( container, null ); 
		} 
		public OptionalVisibilityProperty( Vcl.IVclContainer container, System.IntPtr handle, OptionalVisibilityProperty other ) : base( container, handle, other ) 
		{ 
			_VCL_InitMembers( container, other ); 
		} 
		/// <summary>
		/// Built from a handle with no container, so no storage is created and Visible goes
		/// straight to the native object.
		/// </summary>
		public OptionalVisibilityProperty( System.IntPtr handle ) : base( handle ) 
		{ 
			_VCL_InitMembers( null, null ); 
		} 
	}
}
