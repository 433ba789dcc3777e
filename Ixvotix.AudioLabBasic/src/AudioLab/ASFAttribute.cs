/*
 * Wraps a native ASF attribute object in a managed VclProperty and exposes its name, channel and
 * text value as read-only properties. Each getter gets the wrapper's native handle from
 * Get_Own_Handle and calls the matching entry point in LocalImports.ASFAttribute. Nothing is
 * cached on the managed side, so every read goes to native code. Typed subclasses build on this
 * class and add a Value property.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing.Design;
using LM=Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description("Abstract base class for the ASF attributes.")]
	public class 	ASFAttribute : VclProperty
	{
		/// <summary>
		/// Runs once, before the type is first used, and maps the native class name to this managed
		/// type name in TGlobalMap.
		/// </summary>
		static 	ASFAttribute()
		{
			TGlobalMap.RegisterVclName("TMLASFAttribute", "Ixvotix.AudioLab.ASFAttribute");
		}

		/// <summary>
		/// Has no body, but any call to a static member makes C# run the static constructor first,
		/// so calling this completes the name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}


		[Browsable(false)]
		[Description("Returns the value of the attribute as text.")]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string ValueAsText { get { return __VCL_Getter_ValueAsText(); } }
		/// <summary>
		/// When the handle is zero this returns an empty string without calling native code;
		/// otherwise VCL_GetStringFromInstance_Release turns the returned native string handle into
		/// a managed string.
		/// </summary>
		protected string __VCL_Getter_ValueAsText()
		{
			IntPtr OwnHandle = Get_Own_Handle();
			if( OwnHandle == System.IntPtr.Zero ) return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release(LM.ASFAttribute.MLASFPlayer_o_TMLASFAttribute_o_GetProperty_o_ValueAsText(OwnHandle));
		}

		/// <summary>
		/// The handle goes to the native getter as it is, without the zero-handle shortcut the
		/// string getters use.
		/// </summary>
		[Browsable(false)]
		[Description("Returns the channel to which the attribute belongs.")]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int Channel { get { return LM.ASFAttribute.MLASFPlayer_o_TMLASFAttribute_o_GetProperty_o_Channel(Get_Own_Handle()); } }

		[Browsable(false)]
		[Description("Returns the name of the attribute.")]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string Name { get { return __VCL_Getter_Name(); } }
		/// <summary>
		/// Uses the same zero-handle rule as ValueAsText, so a wrapper with no native object
		/// reports an empty name.
		/// </summary>
		protected string __VCL_Getter_Name()
		{
			IntPtr OwnHandle = Get_Own_Handle();
			if( OwnHandle == System.IntPtr.Zero ) return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release(LM.ASFAttribute.MLASFPlayer_o_TMLASFAttribute_o_GetProperty_o_Name(OwnHandle));
		}

		public ASFAttribute()
		{
		}

		/// <summary>
		/// Each constructor only forwards its arguments to VclProperty; the overloads that take
		/// another attribute cast it to VclProperty for the base call.
		/// </summary>
		public ASFAttribute( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ASFAttribute( Vcl.IVclContainer container,  string property_name ) : base( container, property_name )
		{
		}

		public ASFAttribute( Vcl.IVclContainer container,  string property_name, ASFAttribute other ) : base( container, property_name, (VclProperty)other )
		{
		}

		public ASFAttribute( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public ASFAttribute( Vcl.IVclContainer container, IntPtr handle, ASFAttribute other ) : base( container, handle, (VclProperty)other )
		{
		}

		public ASFAttribute( IntPtr handle ) : base( handle )
		{
		}
	}
}
