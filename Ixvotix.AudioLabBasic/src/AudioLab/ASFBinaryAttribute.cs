/*
 * Typed ASF attribute for binary values. It adds no members of its own, so only the inherited
 * Name, Channel and ValueAsText are available. The class gives the native binary attribute class
 * its own managed type through the name registration.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing.Design;
using LM=Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
	[Description("Binary ASF attributes.")]
	[ToolboxItem(false)]
	public class 	ASFBinaryAttribute : ASFAttribute
	{
		static 	ASFBinaryAttribute()
		{
			// Registers the native binary attribute class name against this type in TGlobalMap.
			TGlobalMap.RegisterVclName("TMLASFBinaryAttribute", "Ixvotix.AudioLab.ASFBinaryAttribute");
		}

		/// <summary>
		/// Calling this forces the static constructor, and with it the registration, to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}


		public ASFBinaryAttribute()
		{
		}

		public ASFBinaryAttribute( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ASFBinaryAttribute( Vcl.IVclContainer container,  string property_name ) : base( container, property_name )
		{
		}

		public ASFBinaryAttribute( Vcl.IVclContainer container,  string property_name, ASFBinaryAttribute other ) : base( container, property_name, (ASFAttribute)other )
		{
		}

		public ASFBinaryAttribute( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public ASFBinaryAttribute( Vcl.IVclContainer container, IntPtr handle, ASFBinaryAttribute other ) : base( container, handle, (ASFAttribute)other )
		{
		}

		public ASFBinaryAttribute( IntPtr handle ) : base( handle )
		{
		}
	}
}
