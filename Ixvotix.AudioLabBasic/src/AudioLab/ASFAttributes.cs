/*
 * Exposes a native list of ASF attributes as a read-only indexed collection. Count and get_Items
 * both read through the wrapper's native handle on every call, so a loop from 0 to Count-1 queries
 * native code once per step plus once per Count read. Each item comes back as a new ASFAttribute
 * wrapper around the handle the native side returns.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing.Design;
using LM=Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description("List of ASF attributes.")]
	public class 	ASFAttributes : VclProperty
	{
		static 	ASFAttributes()
		{
			// Maps the native list class name to this type in TGlobalMap before the type is first
			// used.
			TGlobalMap.RegisterVclName("TMLASFAttributes", "Ixvotix.AudioLab.ASFAttributes");
		}

		public static void ____ForceInit____()
		{
		}


		/// <summary>
		/// Builds a new ASFAttribute on every call, so two calls with the same index give two
		/// distinct managed objects. The wrapper is always the base type, which has no Value
		/// property. AIndex is passed to native code without any check here.
		/// </summary>
		[Browsable(false)]
		[Description("Allows access to individual attribute.")]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual ASFAttribute get_Items(int AIndex) { return new ASFAttribute(LM.ASFAttributes.MLASFPlayer_o_TMLASFAttributes_o_GetProperty_o_Items(Get_Own_Handle(),  AIndex)); }

		/// <summary>
		/// Read live from native code each time and not cached.
		/// </summary>
		[Browsable(false)]
		[Description("Count of attributes.")]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int Count { get { return LM.ASFAttributes.MLASFPlayer_o_TMLASFAttributes_o_GetProperty_o_Count(Get_Own_Handle()); } }

		public ASFAttributes()
		{
		}

		public ASFAttributes( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ASFAttributes( Vcl.IVclContainer container,  string property_name ) : base( container, property_name )
		{
		}

		public ASFAttributes( Vcl.IVclContainer container,  string property_name, ASFAttributes other ) : base( container, property_name, (VclProperty)other )
		{
		}

		public ASFAttributes( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public ASFAttributes( Vcl.IVclContainer container, IntPtr handle, ASFAttributes other ) : base( container, handle, (VclProperty)other )
		{
		}

		public ASFAttributes( IntPtr handle ) : base( handle )
		{
		}
	}
}
