/*
 * Gives indexed read and write access to the offsets and slopes of a native scales object. Each
 * accessor passes the item's handle and the index straight to a native call, with no managed
 * buffering and no range check here, so reads and writes need a handle. The constructors forward
 * to the base class and set no state of their own, and the static constructor records the native
 * class name for this type.
 */
using Vcl;
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace IntelligenceLab
{
	namespace LocalImports
	{
		internal class NeuralNetworkScales
		{
			[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkScales_o_GetProperty_o_Offsets", SetLastError=true)]
			public static extern double ILNeuralNetwork_o_TILNeuralNetworkScales_o_GetProperty_o_Offsets(IntPtr _Instance, int Index);

			[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkScales_o_SetProperty_o_Offsets", SetLastError=true)]
			public static extern void ILNeuralNetwork_o_TILNeuralNetworkScales_o_SetProperty_o_Offsets(IntPtr _Instance, int Index, double _Value);

			[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkScales_o_GetProperty_o_Slopes", SetLastError=true)]
			public static extern double ILNeuralNetwork_o_TILNeuralNetworkScales_o_GetProperty_o_Slopes(IntPtr _Instance, int Index);

			[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuralNetwork_o_TILNeuralNetworkScales_o_SetProperty_o_Slopes", SetLastError=true)]
			public static extern void ILNeuralNetwork_o_TILNeuralNetworkScales_o_SetProperty_o_Slopes(IntPtr _Instance, int Index, double _Value);

		}
	}
}
}
#region STRUCTS
#endregion STRUCTS

namespace Ixvotix
{
namespace IntelligenceLab
{
	[ToolboxItem(false)]
	[Description("Terminal neural network layer scales class.")]
	public class NeuralNetworkScales : Vcl.VclProperty
	{
		/// <summary>
		/// Records the native class name against this managed type name in the global map.
		/// </summary>
		static NeuralNetworkScales()
		{
			Vcl.TGlobalMap.RegisterVclName("TILNeuralNetworkScales", "Ixvotix.IntelligenceLab.NeuralNetworkScales");
		}

		/// <summary>
		/// Empty on purpose: calling it runs the static constructor and so the name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Specifies the offsets for the elements of the layer.")]
		public virtual double get_Offsets( int Index )
		{
			// Index is passed unchecked, and a zero handle is passed as is rather than falling
			// back to a default.
			return LocalImports.NeuralNetworkScales.ILNeuralNetwork_o_TILNeuralNetworkScales_o_GetProperty_o_Offsets( Get_Own_Handle(), Index);
		}
		/// <summary>
		/// Writes directly to the native object; unlike the getter, this setter is not virtual.
		/// </summary>
		public  void set_Offsets( int Index, double value )
		{
			LocalImports.NeuralNetworkScales.ILNeuralNetwork_o_TILNeuralNetworkScales_o_SetProperty_o_Offsets( Get_Own_Handle(), Index, value);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Specifies the slopes for the elements of the layer.")]
		public virtual double get_Slopes( int Index )
		{
			// Same direct native read as get_Offsets, for the slope at Index.
			return LocalImports.NeuralNetworkScales.ILNeuralNetwork_o_TILNeuralNetworkScales_o_GetProperty_o_Slopes( Get_Own_Handle(), Index);
		}
		public  void set_Slopes( int Index, double value )
		{
			LocalImports.NeuralNetworkScales.ILNeuralNetwork_o_TILNeuralNetworkScales_o_SetProperty_o_Slopes( Get_Own_Handle(), Index, value);
		}

		/// <summary>
		/// The class adds no fields, so every constructor only forwards its arguments to the base
		/// class.
		/// </summary>
		public NeuralNetworkScales() : base()
		{
		}

		public NeuralNetworkScales( Vcl.IVclContainer container ) : base( container )
		{
		}

		public NeuralNetworkScales( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public NeuralNetworkScales( Vcl.IVclContainer container, string property_name, NeuralNetworkScales other ) : base( container, property_name, other )
		{
		}

		public NeuralNetworkScales( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public NeuralNetworkScales( Vcl.IVclContainer container, IntPtr handle, NeuralNetworkScales other ) : base( container, handle, other )
		{
		}

		public NeuralNetworkScales( IntPtr handle ) : base( handle )
		{
		}
	}
}
}
