/*
 * Master pumping settings whose defaults differ from MasterPumping: Enabled falls back to true and
 * Priority to 10 when neither a pending value nor a native instance supplies one. Only the getters
 * change; the setters and all storage handling come from MasterPumping, and every constructor
 * forwards there.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Ixvotix.BasicLab
{
	namespace LocalImports
	{
		internal class DefaultEnabledMasterPumping
		{
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern System.Boolean LPComponent_o_TLPDefaultEnabledMasterPumping_o_GetProperty_o_Enabled(IntPtr _Instance);
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern void LPComponent_o_TLPDefaultEnabledMasterPumping_o_SetProperty_o_Enabled(IntPtr _Instance, System.Boolean _Value);
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern System.UInt32 LPComponent_o_TLPDefaultEnabledMasterPumping_o_GetProperty_o_Priority(IntPtr _Instance);
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern void LPComponent_o_TLPDefaultEnabledMasterPumping_o_SetProperty_o_Priority(IntPtr _Instance, System.UInt32 _Value);

		}

	}
	
	/// <summary>
	/// Specifies the master pumping settings.
	/// </summary>
	[DescriptionAttribute(@"Specifies the master pumping settings.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class DefaultEnabledMasterPumping : MasterPumping
	{
		static DefaultEnabledMasterPumping()
		{
			// Registers this subclass's own native class name so that it maps to this type rather
			// than to MasterPumping.
			Vcl.TGlobalMap.RegisterVclName("TLPDefaultEnabledMasterPumping", "Ixvotix.BasicLab.DefaultEnabledMasterPumping");
		}

		public static void ____ForceInit____()
		{
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute(true)]
		[EditorAttribute(@"Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public override bool Enabled
		{
			get
			{
				// Passes true as the fallback to the inherited getter; DefaultValueAttribute(true)
				// matches it, so the designer treats true as the unchanged value.
				return __VCL_Getter_Enabled( true );
			}
			set
			{
				// Writing follows the base rule: into the pending holder when present, otherwise
				// to the native instance.
				base.Enabled = value;
			}
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute(10)]
		[EditorAttribute(@"Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public override uint Priority
		{
			get
			{
				// For example, with no handle and Priority unassigned in the holder, this returns
				// 10 where MasterPumping would return 0.
				return __VCL_Getter_Priority( 10 );
			}
			set
			{
				base.Priority = value;
			}
		}

		/// <summary>
		/// The base constructor creates the holder, so values set now are kept until the native
		/// instance is populated.
		/// </summary>
		public DefaultEnabledMasterPumping() : base()
		{
		}

		public DefaultEnabledMasterPumping(Vcl.IVclContainer container) : base(container)
		{
		}

		public DefaultEnabledMasterPumping(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
		}

		public DefaultEnabledMasterPumping(Vcl.IVclContainer container, string property_name, DefaultEnabledMasterPumping other) : base(container, property_name, other)
		{
		}

		public DefaultEnabledMasterPumping(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
		{
		}

		public DefaultEnabledMasterPumping(Vcl.IVclContainer container, IntPtr handle, DefaultEnabledMasterPumping other) : base(container, handle, other)
		{
		}

		public DefaultEnabledMasterPumping(IntPtr handle) : base(handle)
		{
		}
	}
}
