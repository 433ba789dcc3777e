////////////////////////////////////////////////////////////////////////////
//                                                                        //
// This is generated code!                                                //
// Manual changes to this file may cause unexpected behavior in your      //
// application.                                                           //
// Manual changes to this file will be lost when the code is regenerated. //
//                                                                        //
////////////////////////////////////////////////////////////////////////////
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Vcl;

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
	/// <summary>
	/// Entry points into the native list of single-precision values. They use the Cdecl calling
	/// convention and the package name from VCL.BPLName, and each takes the instance handle first.
	/// </summary>
	internal class GPSingleArray : Ixvotix.IxvotixLocalImports
	{
		[DllImport( VCL.BPLName, CallingConvention = CallingConvention.Cdecl, SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Clear" )]
		public extern static void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Clear(IntPtr _Instance);


		[DllImport( VCL.BPLName, CallingConvention = CallingConvention.Cdecl, SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Items" )]
		public extern static float LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Items(IntPtr _Instance, int AIndex);


		[DllImport( VCL.BPLName, CallingConvention = CallingConvention.Cdecl, SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPSingleArray_o_SetProperty_o_Items" )]
		public extern static void LPGDIPlusProperties_o_TLPGPSingleArray_o_SetProperty_o_Items(IntPtr _Instance, int AIndex, float AValue);


		[DllImport( VCL.BPLName, CallingConvention = CallingConvention.Cdecl, SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Count" )]
		public extern static int LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Count(IntPtr _Instance);


		[DllImport( VCL.BPLName, CallingConvention = CallingConvention.Cdecl, SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Add_o_Single" )]
		public extern static void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Add_o_Single(IntPtr _Instance, float AValue);


		[DllImport( VCL.BPLName, CallingConvention = CallingConvention.Cdecl, SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_BeginUpdate" )]
		public extern static void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_BeginUpdate(IntPtr _Instance);


		[DllImport( VCL.BPLName, CallingConvention = CallingConvention.Cdecl, SetLastError=true, EntryPoint="LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_EndUpdate" )]
		public extern static void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_EndUpdate(IntPtr _Instance);
	}

}

	/// <summary>
	/// Thin wrapper with no temporary storage, unlike the brush. Every member calls native code
	/// directly with Get_Own_Handle(), so nothing set here is held on the managed side.
	/// </summary>
	[System.ComponentModel.Description("Array of singles.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class GPSingleArray : VclProperty

	{
		/// <summary>
		/// Records the native class name and this type's full name in the global map, once per
		/// type.
		/// </summary>
		static GPSingleArray()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPSingleArray", "Ixvotix.SignalLab.GPSingleArray" );
		}


		/// <summary>
		/// Calling this empty method is enough to make the runtime run the static constructor.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}


		/// <summary>
		/// Indexed access is a get_/set_ method pair because C# has no named indexed properties.
		/// The index is passed to native code unchanged, with no range check on the managed side.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Allows access to individual value from the list.")]
		virtual public float get_Items( int Index )
		{
			return LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Items(  Get_Own_Handle(), Index );
		}

		/// <summary>
		/// Writes one element in place through the handle. Like the getter, it checks neither the
		/// index nor the handle.
		/// </summary>
		public void set_Items( int Index, float value )
		{
			LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_SetProperty_o_Items(  Get_Own_Handle(), Index, value );
		}


		/// <summary>
		/// Read live from the native list on every access, so it reflects Add and Clear at once.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Returns the count of items.")]
		virtual public int  Count
		{
			get
			{
				return LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Count(  Get_Own_Handle() );
			}
		}

		/// <summary>
		/// Reading defers to the base. Writing goes through __VCL_SetBinaryDataProperty.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

		public override VclBinaryData  InternalData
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


		public void Clear()
		{
			LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Clear(  Get_Own_Handle() );
		}

		/// <summary>
		/// Appends one value through native code. It is virtual, so derived classes can override
		/// it.
		/// </summary>
		public virtual void Add( float AValue )
		{
			LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Add_o_Single(  Get_Own_Handle(), AValue );
		}

		/// <summary>
		/// Forwards directly to native code. No nesting counter is kept here, so matching each call
		/// with EndUpdate is up to the caller.
		/// </summary>
		public void BeginUpdate()
		{
			LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_BeginUpdate(  Get_Own_Handle() );
		}

		public void EndUpdate()
		{
			LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_EndUpdate(  Get_Own_Handle() );
		}

		/// <summary>
		/// The constructors only forward to the base class. There are no nested members or storage
		/// to set up.
		/// </summary>
		public GPSingleArray()
		{
		}

		public GPSingleArray( IVclContainer container ) : base( container )
		{
		}

		public GPSingleArray( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public GPSingleArray( IVclContainer container, string property_name, GPSingleArray other ) : base( container, property_name, other )
		{
		}

		public GPSingleArray( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public GPSingleArray( IVclContainer container, IntPtr handle, GPSingleArray other ) : base( container, handle, other )
		{
		}

		public GPSingleArray( IntPtr handle ) : base( handle )
		{
		}
	}
}
