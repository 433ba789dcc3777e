/*
 * Typed ASF attribute for GUID values. It declares no members of its own, so reads go through the
 * inherited Name, Channel and ValueAsText. The class gives the native GUID attribute class its own
 * managed type.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing.Design;
using LM=Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description("GUID ASF attributes.")]
	public class 	ASFGUIDAttribute : ASFAttribute
	{
		static 	ASFGUIDAttribute()
		{
			// Registers the native GUID attribute class name against this type in TGlobalMap.
			TGlobalMap.RegisterVclName("TMLASFGUIDAttribute", "Ixvotix.AudioLab.ASFGUIDAttribute");
		}

		/// <summary>
		/// Calling this forces the static constructor, and so the registration, to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}


		public ASFGUIDAttribute()
		{
		}

		public ASFGUIDAttribute( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ASFGUIDAttribute( Vcl.IVclContainer container,  string property_name ) : base( container, property_name )
		{
		}

		public ASFGUIDAttribute( Vcl.IVclContainer container,  string property_name, ASFGUIDAttribute other ) : base( container, property_name, (ASFAttribute)other )
		{
		}

		public ASFGUIDAttribute( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public ASFGUIDAttribute( Vcl.IVclContainer container, IntPtr handle, ASFGUIDAttribute other ) : base( container, handle, (ASFAttribute)other )
		{
		}

		public ASFGUIDAttribute( IntPtr handle ) : base( handle )
		{
		}
	}
}
