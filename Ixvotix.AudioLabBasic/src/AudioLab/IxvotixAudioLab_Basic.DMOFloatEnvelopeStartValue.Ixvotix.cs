/*
 * Wraps a native floating-point envelope start value, adding a float StartValue to the start-mode
 * base class. StartValue follows the base buffering scheme: writes go to a private storage object
 * while there is no handle or while storage exists, and to the native library otherwise. Each
 * level of the hierarchy keeps its own storage object. The storage overrides handle this level's
 * field and then call the base, so StartMode moves along with StartValue.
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
	[System.ComponentModel.Description( "Class for DMO floating point parameter envelope item start values." )]
	[System.ComponentModel.ToolboxItem( false )]
	public class DMOFloatEnvelopeStartValue : DMOBasicEnvelopeStartValue
	{
		static DMOFloatEnvelopeStartValue() 
		{
			TGlobalMap.RegisterVclName( "TMLDMOFloatEnvelopeStartValue", "Ixvotix.AudioLab.DMOFloatEnvelopeStartValue" );
		}
		
		public static void ____ForceInit____(){}

		/// <summary>
		/// Separate from the base class's storage type of the same name; this one buffers only
		/// StartValue.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage< System.Single > StartValue;
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Reports only this level's storage, so a virtual call made from the base class sees this
		/// field and not the base field.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}		
	
		/// <summary>
		/// The live float is copied only when a handle exists. Without one the slot stays
		/// unassigned and the getter later returns 0.0f.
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
		/// Storage is detached before the assignment so the setter forwards to the native object.
		/// The base then restores StartMode the same way.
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

      		[System.ComponentModel.Description( "Specifies the starting value of the envelope item." )]		  	  
      		[System.ComponentModel.Browsable( true ) ]		  	  
      		[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]		  	  
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		public virtual  float StartValue
		{
			get
			{
				return __VCL_Getter_StartValue( 0.0f );
			}
			
			set
			{
				// A value set before a handle exists, such as 0.25f, stays in storage and is read
				// back from there until VCL_PopulateFromStorage sends it to the native object.
				if( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null )  
				{
					__VCL_TMP_Storage__.StartValue.Set( value );
					return;
				}

				LocalImports.DMOFloatEnvelopeStartValue.MLDMOSupport_o_TMLDMOFloatEnvelopeStartValue_o_SetProperty_o_StartValue( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// An assigned stored value comes first, then the native value, then the default; a stored
		/// 0.5f is returned even while a handle exists.
		/// </summary>
		protected float __VCL_Getter_StartValue( float _default_value_ )
		{
			if( (__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.StartValue.IsAssigned() ) )
				return __VCL_TMP_Storage__.StartValue.Get();
			
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DMOFloatEnvelopeStartValue.MLDMOSupport_o_TMLDMOFloatEnvelopeStartValue_o_GetProperty_o_StartValue( Get_Own_Handle() );
			
			return _default_value_;
		}
	
		/// <summary>
		/// Drops the buffered StartValue without sending it, then lets the base levels do the same.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Mirrors the base initializer for StartValue. It copies an assigned stored value from
		/// other, or reads other's value through the getter when other has a handle or reports
		/// storage. It runs after the base constructor, so the base level is already initialized.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, DMOFloatEnvelopeStartValue other )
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

      		public DMOFloatEnvelopeStartValue() : base()
		{
			// There is no handle yet, so buffering starts right away.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DMOFloatEnvelopeStartValue( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOFloatEnvelopeStartValue( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOFloatEnvelopeStartValue( IVclContainer container, string property_name, DMOFloatEnvelopeStartValue other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOFloatEnvelopeStartValue( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOFloatEnvelopeStartValue( IVclContainer container, IntPtr handle, DMOFloatEnvelopeStartValue other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOFloatEnvelopeStartValue( IntPtr handle ) : base( handle ) 
		{
			_VCL_InitMembers( null, null );
		}

	}
}

namespace Ixvotix.AudioLab.LocalImports
{
	internal class DMOFloatEnvelopeStartValue
	{
		/// <summary>
		/// float passes by value in both directions with no marshalling attribute.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOFloatEnvelopeStartValue_o_GetProperty_o_StartValue", SetLastError = true)]
		public static extern float MLDMOSupport_o_TMLDMOFloatEnvelopeStartValue_o_GetProperty_o_StartValue( System.IntPtr _Instance );

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOFloatEnvelopeStartValue_o_SetProperty_o_StartValue", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOFloatEnvelopeStartValue_o_SetProperty_o_StartValue( System.IntPtr _Instance, float _Value );
	}
}
