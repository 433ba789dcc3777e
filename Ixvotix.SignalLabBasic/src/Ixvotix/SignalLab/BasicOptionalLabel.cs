/*
 * Optional label wrapper that combines a Font child with a Visible flag. Visible follows the same
 * split as the visibility property: a temporary storage object takes reads and writes while
 * present, otherwise imported calls on the native handle are used, with true as the fallback. The
 * Font is a VclFont child bound under the name Font, created in every constructor, replaced by the
 * setter or VCLUpdate, and disposed before the base releases the remaining children.
 * VCL_DestroyIntStorge drops the Visible storage and the font's storage together.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{ 
	[ ToolboxItem( false ), Description( "Basic abstract class for optional labels." ) ]
	public class BasicOptionalLabel : Vcl.VclProperty
	
	{
        /// <summary>
        /// Holds Visible while no native object is attached; the font is not kept here.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        { 
			public Vcl.VclTmpStorage<bool> Visible;
        }
		private BasicOptionalLabel.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


			private Vcl.VclFont m_VCL_Font;
			static BasicOptionalLabel()
			{ 
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicOptionalLabel", "Ixvotix.SignalLab.BasicOptionalLabel" ); 
			} 

		 public static void ____ForceInit____() 
		{
		} 
		/// <summary>
		/// Storage exists exactly when the temporary object does, regardless of the container.
		/// </summary>
		public override bool Get_Has_Storage()
		{ 
			return !( __VCL_TMP_Storage__ == null ); 
		} 
 
		/// <summary>
		/// A new storage object reads Visible before it is stored in the field, so the getter still
		/// asks the native object. An existing storage object is left untouched.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{ 
			if( __VCL_TMP_Storage__ == null )
			{ 
				BasicOptionalLabel.__T_VCL_TMP_STORAGE__ tempVar = new BasicOptionalLabel.__T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
					tempVar.Visible.Set( Visible ); 
				__VCL_TMP_Storage__ = tempVar; 
			} 
 
			base.VCL_PopulateStorage(InvalidateHandle); 
		} 
		/// <summary>
		/// Clearing the storage first makes the Visible setter write through to the native object.
		/// With no handle, the storage survives for a later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{ 
			IntPtr Handle= Get_Own_Handle(); 
			if( Handle != System.IntPtr.Zero )
			{ 
				if( __VCL_TMP_Storage__ != null )
				{ 
					BasicOptionalLabel.__T_VCL_TMP_STORAGE__ T = __VCL_TMP_Storage__; 
					__VCL_TMP_Storage__ = null; 
					if( T.Visible.IsAssigned() )
						Visible = T.Visible.Get(); 
				} 
 
			} 
 
			base.VCL_PopulateFromStorage();
		} 
		
		[ Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Description( "Specifies the font of the label."), Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ) ) ]
		public virtual Vcl.VclFont Font
		{
			// Removes the old font from the child list, builds a new one from value, then disposes
			// both the old font and the passed value. The caller's font is unusable afterwards,
			// and passing null throws.
			set{ 
				IDisposable OldComponent = m_VCL_Font; 
				Remove_VCL_Child( m_VCL_Font ); 
				m_VCL_Font = new Vcl.VclFont( this, "Font", value ); 
				Vcl.VclProperty.DisposeElement<IDisposable>( ref OldComponent ); 
				value.Dispose(); 
			} 
		
			get
			{
			return m_VCL_Font;
			} 
			} 
		[ Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Description( "Controls the visibility of the Label."), DefaultValue(true), Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ) ) ]
		public virtual bool Visible
		{
			
			get { return __VCL_Getter_Visible( true ); }
			// A missing handle forces storage to exist. With storage present, the value stays
			// local even if a handle exists, until VCL_PopulateFromStorage writes it out.
			set
			{ 
				if( Get_Own_Handle() == System.IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new BasicOptionalLabel.__T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Visible.Set( value );
				else 
				Ixvotix.SignalLab.LocalImports.BasicOptionalLabel.LPControl_o_TSLBasicOptionalLabel_o_SetProperty_o_Visible( Get_Own_Handle(), ( value ) );

			}

		} 


		/// <summary>
		/// Example: with no storage and no handle, reading Visible returns the default of true
		/// passed in by the getter.
		/// </summary>
		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{ 
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Visible.Get();
			else if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.BasicOptionalLabel.LPControl_o_TSLBasicOptionalLabel_o_GetProperty_o_Visible( Get_Own_Handle() );
 
			else return _default_value_;
		}

		/// <summary>
		/// Clears this wrapper's Visible storage and the font's storage before the base runs.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{ 
			__VCL_TMP_Storage__ = null;
			m_VCL_Font.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge(); 
		} 

		/// <summary>
		/// The font is created first in both branches. When copying, Visible comes from other's
		/// storage only if it is assigned there; otherwise it comes from other's live value when
		/// other has storage or a handle.
		/// </summary>
		private void _VCL_InitMembers(Vcl.IVclContainer container, BasicOptionalLabel other) 
		{ 
		 
			if( container != null ) 
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new BasicOptionalLabel.__T_VCL_TMP_STORAGE__();
			if( other != null )
			{ 			
				m_VCL_Font = new Vcl.VclFont( this, "Font", other.Font );
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
						Visible = other.__VCL_TMP_Storage__.Visible.Get();
				}
				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero ) 
					Visible = other.Visible;
				
			}
			else m_VCL_Font= new Vcl.VclFont( this, "Font" );
			
		} 
		/// <summary>
		/// A parameterless label has neither container nor handle, so it starts with storage.
		/// </summary>
		public BasicOptionalLabel() : base() 
		{ 
			__VCL_TMP_Storage__ = new BasicOptionalLabel.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null ); 
		} 
		public BasicOptionalLabel( Vcl.IVclContainer container ) : base( container ) 
		{ 
			_VCL_InitMembers( container, null ); 
		} 
		public BasicOptionalLabel( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) 
		{ 
			_VCL_InitMembers( container, null ); 
		} 
		public BasicOptionalLabel( Vcl.IVclContainer container, string property_name, BasicOptionalLabel other ) : base( container, property_name, other ) 
		{ 
			_VCL_InitMembers( container, other ); 
		} 
		public BasicOptionalLabel( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) 
		{ 
			_VCL_InitMembers( container, null ); 
		} 
		public BasicOptionalLabel( Vcl.IVclContainer container, System.IntPtr handle, BasicOptionalLabel other ) : base( container, handle, other ) 
		{ 
			_VCL_InitMembers( container, other ); 
		} 
		public BasicOptionalLabel( System.IntPtr handle ) : base( handle ) 
		{ 
			_VCL_InitMembers( null, null ); 
		} 
		~BasicOptionalLabel() 
		{ 
			Dispose( false ); 
		} 
		/// <summary>
		/// Disposes the font and sets it to null before the base detaches from the container and
		/// disposes the other children.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{ 
			Vcl.VclProperty.DisposeElement<Vcl.VclFont>( ref m_VCL_Font );
			base.__INT_Disposed( disposing ); 
		} 
		/// <summary>
		/// Replaces the font with a fresh default one rather than one built from the old settings.
		/// </summary>
		public override void VCLUpdate()
		{ 
			base.VCLUpdate(); 
			IDisposable OldComponent = m_VCL_Font; 
			Remove_VCL_Child( m_VCL_Font ); 
			m_VCL_Font = new Vcl.VclFont( this, "Font" ); 
			Vcl.VclProperty.DisposeElement<IDisposable>( ref OldComponent );
		} 
	}
}
namespace Ixvotix.SignalLab.LocalImports
{    
 	/// <summary>
 	/// Native accessors keyed by the label's instance handle. Visible is marshaled with the
 	/// platform invoke default for bool, a 4-byte Win32 BOOL.
 	/// </summary>
 	internal class  BasicOptionalLabel
	{
		[ DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPControl_o_TSLBasicOptionalLabel_o_GetProperty_o_Font", SetLastError=true  ) ]
		public static extern System.IntPtr LPControl_o_TSLBasicOptionalLabel_o_GetProperty_o_Font( System.IntPtr _Instance ); 
	 
		[ DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPControl_o_TSLBasicOptionalLabel_o_SetProperty_o_Font", SetLastError=true  ) ]
		public static extern void LPControl_o_TSLBasicOptionalLabel_o_SetProperty_o_Font( System.IntPtr _Instance, System.IntPtr _Value ); 
	  
		[ DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPControl_o_TSLBasicOptionalLabel_o_GetProperty_o_Visible", SetLastError=true  ) ]
		public static extern bool LPControl_o_TSLBasicOptionalLabel_o_GetProperty_o_Visible( System.IntPtr _Instance ); 
	 
		[ DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPControl_o_TSLBasicOptionalLabel_o_SetProperty_o_Visible", SetLastError=true  ) ]
		public static extern void LPControl_o_TSLBasicOptionalLabel_o_SetProperty_o_Visible( System.IntPtr _Instance, bool _Value ); 
	}
}
