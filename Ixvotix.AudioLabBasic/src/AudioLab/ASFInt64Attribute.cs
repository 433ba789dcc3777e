/*
 * Typed ASF attribute whose Value reads a 64-bit integer from the native object through
 * LocalImports.ASFInt64Attribute, in addition to the inherited name, channel and text form. Each
 * read calls native code.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing.Design;
using LM=Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description("64 bit integer ASF attributes.")]
	public class 	ASFInt64Attribute : ASFAttribute
	{
		static 	ASFInt64Attribute()
		{
			// Maps the native 64-bit attribute class name to this type before the type is first
			// used.
			TGlobalMap.RegisterVclName("TMLASFInt64Attribute", "Ixvotix.AudioLab.ASFInt64Attribute");
		}

		public static void ____ForceInit____()
		{
		}


		/// <summary>
		/// Returns the native value as a C# long, read live on every access; the handle is not
		/// checked for zero here.
		/// </summary>
		[Browsable(false)]
		[Description("Returns the value of the attribute.")]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual long Value { get { return LM.ASFInt64Attribute.MLASFPlayer_o_TMLASFInt64Attribute_o_GetProperty_o_Value(Get_Own_Handle()); } }

		/// <summary>
		/// All constructors only forward to ASFAttribute.
		/// </summary>
		public ASFInt64Attribute()
		{
		}

		public ASFInt64Attribute( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ASFInt64Attribute( Vcl.IVclContainer container,  string property_name ) : base( container, property_name )
		{
		}

		public ASFInt64Attribute( Vcl.IVclContainer container,  string property_name, ASFInt64Attribute other ) : base( container, property_name, (ASFAttribute)other )
		{
		}

		public ASFInt64Attribute( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public ASFInt64Attribute( Vcl.IVclContainer container, IntPtr handle, ASFInt64Attribute other ) : base( container, handle, (ASFAttribute)other )
		{
		}

		public ASFInt64Attribute( IntPtr handle ) : base( handle )
		{
		}
	}
}
