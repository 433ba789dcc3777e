/*
 * Adds display-string and string-based access to an integer envelope start value, all through
 * direct native calls on the object's handle. Unlike the inherited StartValue, none of these
 * members use temporary storage. They only reflect or change state once a native object exists.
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
	[System.ComponentModel.Description( "Class for DMO enumerated parameter envelope item start values." )]
	[System.ComponentModel.ToolboxItem( false )]
	public class DMOEnumEnvelopeStartValue : DMOIntegerEnvelopeStartValue
	{
		static DMOEnumEnvelopeStartValue() 
		{
			TGlobalMap.RegisterVclName( "TMLDMOEnumEnvelopeStartValue", "Ixvotix.AudioLab.DMOEnumEnvelopeStartValue" );
		}
		
		public static void ____ForceInit____(){}

      		[System.ComponentModel.Description( "Returns the display string of the value." ) ]		  	  
      		[System.ComponentModel.Browsable( false ) ]	
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]		
		public virtual  string DisplayValue
		{
			get
			{
				return __VCL_Getter_DisplayValue();
			}
		}

		/// <summary>
		/// With no handle there is no native string to fetch, so the empty string is returned.
		/// Otherwise the returned native pointer is turned into a managed string by the Vcl helper.
		/// </summary>
		protected string __VCL_Getter_DisplayValue()
		{
			IntPtr Handle = Get_Own_Handle();			
			if( Handle == IntPtr.Zero )
				return "";
				
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.DMOEnumEnvelopeStartValue.MLDMOSupport_o_TMLDMOEnumEnvelopeStartValue_o_GetProperty_o_DisplayValue( Handle ) );
		}
		
		/// <summary>
		/// The native call fills an out string-list interface, which StringArrayList.GetStrings
		/// converts into a managed array.
		/// </summary>
		public string[] GetValuesList()
		{
			IStringArrayList _o_Result_;
			LocalImports.DMOEnumEnvelopeStartValue.MLDMOSupport_o_TMLDMOEnumEnvelopeStartValue_o_Method_o_GetValuesList( Get_Own_Handle(), out _o_Result_ );
			return StringArrayList.GetStrings( _o_Result_ );
		}
		
		/// <summary>
		/// AValue is marshalled as a null-terminated UTF-16 string.
		/// </summary>
		public void SetStringValue( string AValue )
		{
			LocalImports.DMOEnumEnvelopeStartValue.MLDMOSupport_o_TMLDMOEnumEnvelopeStartValue_o_Method_o_SetStringValue_o_String( Get_Own_Handle(), AValue );
		}
		
      		/// <summary>
      		/// Each constructor only forwards to the integer base class, which does all storage
      		/// setup; this class adds no fields of its own.
      		/// </summary>
      		public DMOEnumEnvelopeStartValue() : base()
		{
		}

		public DMOEnumEnvelopeStartValue( IVclContainer container ) : base( container )
		{
		}

		public DMOEnumEnvelopeStartValue( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public DMOEnumEnvelopeStartValue( IVclContainer container, string property_name, DMOEnumEnvelopeStartValue other ) : base( container, property_name, other )
		{
		}

		public DMOEnumEnvelopeStartValue( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public DMOEnumEnvelopeStartValue( IVclContainer container, IntPtr handle, DMOEnumEnvelopeStartValue other ) : base( container, handle, other )
		{
		}

		public DMOEnumEnvelopeStartValue( IntPtr handle ) : base( handle ) 
		{
		}

	}
}

namespace Ixvotix.AudioLab.LocalImports
{
	internal class DMOEnumEnvelopeStartValue
	{
		/// <summary>
		/// DisplayValue comes back as a raw pointer rather than a marshalled string, and the getter
		/// above converts it.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOEnumEnvelopeStartValue_o_GetProperty_o_DisplayValue", SetLastError = true)]
		public static extern System.IntPtr MLDMOSupport_o_TMLDMOEnumEnvelopeStartValue_o_GetProperty_o_DisplayValue( System.IntPtr _Instance );

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOEnumEnvelopeStartValue_o_Method_o_GetValuesList", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOEnumEnvelopeStartValue_o_Method_o_GetValuesList( System.IntPtr _Instance, out Ixvotix.IStringArrayList _o_Result_ );

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOEnumEnvelopeStartValue_o_Method_o_SetStringValue_o_String", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOEnumEnvelopeStartValue_o_Method_o_SetStringValue_o_String( System.IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr) ] string AValue );
	}
}
