/*
 * Wraps a native integer envelope start value on top of the start-mode base class; the enumerated
 * start value derives from it. StartValue uses a per-level temporary storage object while no
 * native handle exists or storage is active, and the native library otherwise. The populate and
 * destroy overrides handle this level's storage first and then chain to the base, so a single call
 * moves both StartValue and StartMode.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix;

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description( "Class for DMO integer parameter envelope item start values." )]
	[System.ComponentModel.ToolboxItem( false )]
	public class DMOIntegerEnvelopeStartValue : DMOBasicEnvelopeStartValue
	{
		static DMOIntegerEnvelopeStartValue() 
		{
			TGlobalMap.RegisterVclName( "TMLDMOIntegerEnvelopeStartValue", "Ixvotix.AudioLab.DMOIntegerEnvelopeStartValue" );
		}
		
		public static void ____ForceInit____(){}

		/// <summary>
		/// Buffers only this level's StartValue; the base and any derived class keep their own.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage< System.Int32 > StartValue;
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}		
	
		/// <summary>
		/// Existing storage is left as is, so calling this twice does not overwrite buffered values
		/// with native ones.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ t = new __T_VCL_TMP_STORAGE__();
								
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					t.StartValue.Set( StartValue );
				}
			
				__VCL_TMP_Storage__ = t;
			}
		
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		/// <summary>
		/// Clearing the field first routes the following assignment to the native setter. If the
		/// handle is still zero, storage is left for a later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr t = Get_Own_Handle();
			if( (t != IntPtr.Zero) && (__VCL_TMP_Storage__ != null) )
			{
				__T_VCL_TMP_STORAGE__ StorageObject = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				
				if ( StorageObject.StartValue.IsAssigned() )
					StartValue = StorageObject.StartValue.Get();

			}

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// DefaultValue 0 matches the getter's fallback, so the designer treats an unset value as
		/// the default.
		/// </summary>
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]		
      		[System.ComponentModel.Description( "Specifies the starting value of the envelope item." )]		  	  
      		[System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]		  	  
      		[System.ComponentModel.Browsable( true ) ]		  	  
      		[System.ComponentModel.DefaultValue( 0 ) ]		  	  		  	  
		public virtual  int StartValue
		{
			get
			{
				return __VCL_Getter_StartValue( 0 );
			}
			
			set
			{
				// For example, with no handle, setting 5 creates storage and stores 5. The getter
				// then returns 5, and no native call is made until the storage is flushed.
				if( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null )  
				{
					__VCL_TMP_Storage__.StartValue.Set( value );
					return;
				}

				LocalImports.DMOIntegerEnvelopeStartValue.MLDMOSupport_o_TMLDMOIntegerEnvelopeStartValue_o_SetProperty_o_StartValue( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Checks storage, then the native object, then returns the default. An unassigned slot
		/// falls through even when storage exists.
		/// </summary>
		protected int __VCL_Getter_StartValue( int _default_value_ )
		{
			if( (__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.StartValue.IsAssigned() ) )
				return __VCL_TMP_Storage__.StartValue.Get();
			
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DMOIntegerEnvelopeStartValue.MLDMOSupport_o_TMLDMOIntegerEnvelopeStartValue_o_GetProperty_o_StartValue( Get_Own_Handle() );
			
			return _default_value_;
		}
	
		/// <summary>
		/// Discards an unsent StartValue, then chains to the base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Copies from other only at this level. An assigned stored value wins, and an unassigned
		/// one copies nothing. Without storage on other, the value is read through its getter when
		/// other has a handle or reports storage.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, DMOIntegerEnvelopeStartValue other )
		{
			if( ( container != null) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.StartValue.IsAssigned() )
					{
						StartValue = other.__VCL_TMP_Storage__.StartValue.Get();
						return;
					}
				}

				else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					StartValue = other.StartValue;
				}
			}
		}

      		public DMOIntegerEnvelopeStartValue() : base()
		{
			// Parameterless construction has no native object, so storage exists from the start.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DMOIntegerEnvelopeStartValue( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOIntegerEnvelopeStartValue( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOIntegerEnvelopeStartValue( IVclContainer container, string property_name, DMOIntegerEnvelopeStartValue other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOIntegerEnvelopeStartValue( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOIntegerEnvelopeStartValue( IVclContainer container, IntPtr handle, DMOIntegerEnvelopeStartValue other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Wraps an existing handle with no container, so no storage is created and StartValue
		/// reads and writes go straight to the native object when the handle is non-zero.
		/// </summary>
		public DMOIntegerEnvelopeStartValue( IntPtr handle ) : base( handle ) 
		{
			_VCL_InitMembers( null, null );
		}

	}
}

namespace Ixvotix.AudioLab.LocalImports
{
	internal class DMOIntegerEnvelopeStartValue
	{
		/// <summary>
		/// int passes as a 32-bit value in both directions.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOIntegerEnvelopeStartValue_o_GetProperty_o_StartValue", SetLastError = true)]
		public static extern int MLDMOSupport_o_TMLDMOIntegerEnvelopeStartValue_o_GetProperty_o_StartValue( System.IntPtr _Instance );

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOIntegerEnvelopeStartValue_o_SetProperty_o_StartValue", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOIntegerEnvelopeStartValue_o_SetProperty_o_StartValue( System.IntPtr _Instance, int _Value );
	}
}
