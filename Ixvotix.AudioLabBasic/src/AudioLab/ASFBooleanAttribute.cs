/*
 * Typed ASF attribute whose Value reads a boolean straight from the native object through
 * LocalImports.ASFBooleanAttribute, in addition to the inherited name, channel and text form.
 * Reads are not cached, so each access calls native code.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing.Design;
using LM=Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
	[Description("Boolean ASF attributes.")]
	[ToolboxItem(false)]
	public class 	ASFBooleanAttribute : ASFAttribute
	{
		static 	ASFBooleanAttribute()
		{
			// Maps the native boolean attribute class name to this type before the type is first
			// used.
			TGlobalMap.RegisterVclName("TMLASFBooleanAttribute", "Ixvotix.AudioLab.ASFBooleanAttribute");
		}

		public static void ____ForceInit____()
		{
		}


		/// <summary>
		/// Unlike the string getters, this getter passes the handle on without checking it for
		/// zero.
		/// </summary>
		[Browsable(false)]
		[Description("Returns the value of the attribute.")]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool Value { get { return LM.ASFBooleanAttribute.MLASFPlayer_o_TMLASFBooleanAttribute_o_GetProperty_o_Value(Get_Own_Handle()); } }

		/// <summary>
		/// All constructors only forward to ASFAttribute; the copy-style overloads cast the other
		/// instance to ASFAttribute.
		/// </summary>
		public ASFBooleanAttribute()
		{
		}

		public ASFBooleanAttribute( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ASFBooleanAttribute( Vcl.IVclContainer container,  string property_name ) : base( container, property_name )
		{
		}

		public ASFBooleanAttribute( Vcl.IVclContainer container,  string property_name, ASFBooleanAttribute other ) : base( container, property_name, (ASFAttribute)other )
		{
		}

		public ASFBooleanAttribute( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public ASFBooleanAttribute( Vcl.IVclContainer container, IntPtr handle, ASFBooleanAttribute other ) : base( container, handle, (ASFAttribute)other )
		{
		}

		public ASFBooleanAttribute( IntPtr handle ) : base( handle )
		{
		}
	}
}
