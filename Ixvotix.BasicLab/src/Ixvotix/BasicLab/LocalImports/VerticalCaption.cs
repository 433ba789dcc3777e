/*
 * Declares the native entry points that read and write a caption's Position, AdditionalCaptions,
 * Angle and Text, and a vertical-caption wrapper that changes only the default angle. Each import
 * takes the native instance pointer first. Nested objects travel as raw pointers, and text goes in
 * as a UTF-16 string. VerticalCaption's static constructor records its native-to-managed class
 * name pairing, and all of its constructors pass straight through to Caption.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.BasicLab.LocalImports
{
}
namespace Ixvotix.BasicLab
{
	[ToolboxItem(false)]
	[Description("Control vertical caption properties class.")]
	public class VerticalCaption : Caption
	{
		/// <summary>
		/// Runs once, before the first use of the type, and registers the native class name against
		/// this managed type name in TGlobalMap.
		/// </summary>
		static VerticalCaption()
		{
			TGlobalMap . RegisterVclName ( "TULVerticalCaption", "Ixvotix.BasicLab.VerticalCaption" );
		}

        /// <summary>
        /// The body is empty because referencing any static member forces the static constructor to
        /// run, so calling this is a way to get the name registration done early.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }

		[DefaultValue(90.0f)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override Single Angle
		{
			get
			{
				// Passes 90 as the fallback to the inherited getter, matching the DefaultValue
				// attribute above, so a designer treats 90 as the unchanged value.
				return (Single)(__VCL_Getter_Angle ( 90.0f ));
			}

			set
			{
				// There is no setter logic of its own: the write goes through Caption's Angle.
				base.Angle = value;
			}
		}

		
		public VerticalCaption()
		{
		}

		public VerticalCaption( Vcl.IVclContainer container ) : base( container )
		{
		}

		public VerticalCaption( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public VerticalCaption( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.VerticalCaption other ) : base( container, property_name, (Ixvotix.BasicLab.Caption)(other) )
		{
		}

		public VerticalCaption( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public VerticalCaption( Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.VerticalCaption other ) : base( container, handle, (Ixvotix.BasicLab.Caption)(other) )
		{
		}

		public VerticalCaption(IntPtr handle) : base( handle )
		{
		}

	}
}
namespace Ixvotix.BasicLab.LocalImports
{
	class VerticalCaption
	{
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern Single ULBasicTypes_o_TULVerticalCaption_o_GetProperty_o_Angle(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern void ULBasicTypes_o_TULVerticalCaption_o_SetProperty_o_Angle(IntPtr _Instance, Single _Value);
	}
}
