/*
 * Typed ASF attribute whose Value reads a string from the native object through
 * LocalImports.ASFStringAttribute, in addition to the inherited name, channel and text form. The
 * string getter uses the same zero-handle shortcut and native-string conversion as the base class
 * getters.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing.Design;
using LM=Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description("String ASF attributes.")]
	public class 	ASFStringAttribute : ASFAttribute
	{
		static 	ASFStringAttribute()
		{
			// Registers the native string attribute class name against this type in TGlobalMap.
			TGlobalMap.RegisterVclName("TMLASFStringAttribute", "Ixvotix.AudioLab.ASFStringAttribute");
		}

		public static void ____ForceInit____()
		{
		}


		[Browsable(false)]
		[Description("Returns the value of the attribute.")]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string Value { get { return __VCL_Getter_Value(); } }
		/// <summary>
		/// A zero handle gives "" without calling native code, so an unbound wrapper reads the same
		/// as a native empty value and this getter alone cannot tell the two apart. A non-zero
		/// handle's result goes through VCL_GetStringFromInstance_Release to become a managed
		/// string.
		/// </summary>
		protected string __VCL_Getter_Value()
		{
			IntPtr OwnHandle = Get_Own_Handle();
			if( OwnHandle == System.IntPtr.Zero ) return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release(LM.ASFStringAttribute.MLASFPlayer_o_TMLASFStringAttribute_o_GetProperty_o_Value(OwnHandle));
		}

		/// <summary>
		/// All constructors only forward to ASFAttribute.
		/// </summary>
		public ASFStringAttribute()
		{
		}

		public ASFStringAttribute( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ASFStringAttribute( Vcl.IVclContainer container,  string property_name ) : base( container, property_name )
		{
		}

		public ASFStringAttribute( Vcl.IVclContainer container,  string property_name, ASFStringAttribute other ) : base( container, property_name, (ASFAttribute)other )
		{
		}

		public ASFStringAttribute( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public ASFStringAttribute( Vcl.IVclContainer container, IntPtr handle, ASFStringAttribute other ) : base( container, handle, (ASFAttribute)other )
		{
		}

		public ASFStringAttribute( IntPtr handle ) : base( handle )
		{
		}
	}
}
