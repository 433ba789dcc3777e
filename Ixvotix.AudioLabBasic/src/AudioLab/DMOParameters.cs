/*
 * Wraps a native collection of parameters, with no managed buffering. Count, indexed access, Clear
 * and Add all pass the collection's handle straight to the native object. get_Items wraps the
 * returned native pointer in a new DMOParameter on every call, so two calls for the same index
 * give distinct .NET objects over the same native item. InternalData is visible to designer
 * serialization and is written back through the binary-data setter.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Vcl;
using Ixvotix;
using Ixvotix.AudioLab;
using System.Diagnostics.CodeAnalysis;
using Ixvotix.AudioLab;


namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description("Abstract base class for DMO parameters.")]	public class DMOParameters : VclProperty
	{
		/// <summary>
		/// Registers the native class name against this .NET type in the global map.
		/// </summary>
		static DMOParameters()
		{
			TGlobalMap.RegisterVclName("TMLDMOParameters", "Ixvotix.AudioLab.DMOParameters");
		}
		public static new void ____ForceInit____()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Access to individual parameter.")]		public virtual DMOParameter get_Items( int AIndex )
		{
			// A new wrapper is built around the native pointer on each call; no index check is
			// done here, so an out-of-range index is passed unchanged to the native side.
			return new DMOParameter ( LocalImports.DMOParameters.MLDMOSupport_o_TMLDMOParameters_o_GetProperty_o_Items( Get_Own_Handle(), AIndex ) );
        }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Count of parameters.")]		public virtual int Count
		{
			get
			{
				// Read live from the native object on each access, so it reflects any Add or Clear
				// done earlier.
				return LocalImports.DMOParameters.MLDMOSupport_o_TMLDMOParameters_o_GetProperty_o_Count( Get_Own_Handle() );
		    }
        }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue((string)null)]
		[Browsable(false)]
		public override VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			// Assigned data goes through __VCL_SetBinaryDataProperty rather than being stored
			// directly, while reads return the base value.
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// Clears the native collection; wrappers already returned by get_Items are not touched by
		/// this call.
		/// </summary>
		public void Clear()
		{
			LocalImports.DMOParameters.MLDMOSupport_o_TMLDMOParameters_o_Method_o_Clear( Get_Own_Handle() );
		}

		/// <summary>
		/// Only the item's native handle is passed, so a null item throws NullReferenceException
		/// before any native call.
		/// </summary>
		public void Add( DMOParameter AItem )
		{
			LocalImports.DMOParameters.MLDMOSupport_o_TMLDMOParameters_o_Method_o_Add_o_TMLDMOParameter( Get_Own_Handle(), AItem.Get_Own_Handle() );
		}


		/// <summary>
		/// The constructors add no state of their own and only forward to the VclProperty base.
		/// </summary>
		public DMOParameters()
		{
		}

		public DMOParameters( IVclContainer container ) : base( container )
		{
		}

		public DMOParameters( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public DMOParameters( IVclContainer container, string property_name, DMOParameters other ) : base( container, property_name, other )
		{
		}

		public DMOParameters( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public DMOParameters( IVclContainer container, IntPtr handle, DMOParameters other ) : base( container, handle, other )
		{
		}

		public DMOParameters( IntPtr handle ) : base( handle )
		{
		}
	}
}
namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Native entry points for the parameter collection; items are passed to and returned from
	/// these calls as raw handles.
	/// </summary>
	[SuppressMessage( "Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces" )]
	[SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]
	internal static class DMOParameters
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOParameters_o_GetProperty_o_Items", SetLastError = true)]
		public static extern IntPtr MLDMOSupport_o_TMLDMOParameters_o_GetProperty_o_Items( IntPtr _Instance , int AIndex );




		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOParameters_o_GetProperty_o_Count", SetLastError = true)]
		public static extern int MLDMOSupport_o_TMLDMOParameters_o_GetProperty_o_Count( IntPtr _Instance  );




		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOParameters_o_Method_o_Clear", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOParameters_o_Method_o_Clear( IntPtr _Instance  );




		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOParameters_o_Method_o_Add_o_TMLDMOParameter", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOParameters_o_Method_o_Add_o_TMLDMOParameter( IntPtr _Instance , IntPtr AItem );


	}
}
