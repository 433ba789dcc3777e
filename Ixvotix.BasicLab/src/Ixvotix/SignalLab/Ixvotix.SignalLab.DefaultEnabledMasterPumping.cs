/*
 * Subclass of MasterPumping that changes only the fallback values its properties report: Enabled
 * reads true and Priority reads 10 when there is neither a managed storage object nor a native
 * handle to read from. Both getters reuse the base class's lookup order (storage first, then
 * native object, then the given default), and both setters hand straight to the base setters, so
 * the storage-versus-native rules stay those of MasterPumping. The static constructor maps the
 * native class name to this managed type, and every constructor only forwards to the matching base
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vcl;

#pragma warning disable 1591 // disable warnings on XML comments not being present    
#pragma warning disable 1573 // parameter has no matching param tag in the XML comment (but other parameters do)

namespace Ixvotix.SignalLab
{
	[Description("Specifies the master pumping settings.")]
	[ToolboxItem(false)]
	public class DefaultEnabledMasterPumping : MasterPumping
	{
		/// <summary>
		/// Runs once before the type is first used and ties the native class name to this managed
		/// type name in the global map.
		/// </summary>
		static DefaultEnabledMasterPumping()
		{
			TGlobalMap.RegisterVclName("TLPDefaultEnabledMasterPumping", "Ixvotix.SignalLab.DefaultEnabledMasterPumping");
		}

		public new static void ____ForceInit____()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[DefaultValue(true)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		
		public override bool Enabled
		{
			get
			{
				// Reads the storage value if storage exists, else the native value if a handle
				// exists; true is returned only when both are absent.
				return __VCL_Getter_Enabled(true);
			}

			set
			{
				// Going through the base setter keeps the rule that values are held in storage
				// until a handle exists and storage is flushed.
				base.Enabled = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue(10)]
		
		public override uint Priority
		{
			get
			{
				// Same lookup order as Enabled, with 10 replacing the base fallback of 0.
				return __VCL_Getter_Priority(10);
			}

			set
			{
				base.Priority = value;
			}
		}

		public DefaultEnabledMasterPumping() : 
			base()
		{
		}

		public DefaultEnabledMasterPumping(IVclContainer container) : 
			base(container)
		{
		}

		public DefaultEnabledMasterPumping(IVclContainer container, string property_name) : 
			base(container, property_name)
		{
		}

		/// <summary>
		/// The copy source is cast to MasterPumping so the base constructor can copy its stored or
		/// native Enabled and Priority values.
		/// </summary>
		public DefaultEnabledMasterPumping(IVclContainer container, string property_name, DefaultEnabledMasterPumping other) : 
			base(container, property_name, (MasterPumping)other)
		{
		}

		public DefaultEnabledMasterPumping(IVclContainer container, IntPtr handle) : 
			base(container, handle)
		{
		}

		public DefaultEnabledMasterPumping(IVclContainer container, IntPtr handle, DefaultEnabledMasterPumping other) : 
			base(container, handle, (MasterPumping)other)
		{
		}

		public DefaultEnabledMasterPumping(IntPtr handle) : 
			base(handle)
		{
		}
	}
}
