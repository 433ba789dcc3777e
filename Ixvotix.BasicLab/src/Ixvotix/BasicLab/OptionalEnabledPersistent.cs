/*
 * Exposes a settings object whose Enabled switch is declared with a default of true and edited
 * through a designer editor. A static constructor records a name pairing once, before the type is
 * first used. All constructors forward to the base class unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.BasicLab
{
    [DescriptionAttribute("Base class for optional properties.")]
    [ToolboxItem(false)]
    public class OptionalEnabledPersistent : OptionalDisabledPersistent
    {
		/// <summary>
		/// Runs once per application domain, before the first access to the type, so the pairing
		/// exists before any instance is built.
		/// </summary>
		static OptionalEnabledPersistent()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPOptionalEnabledPersistent", "Ixvotix.BasicLab.OptionalEnabledPersistent" );
		}

		/// <summary>
		/// The empty body means calling it only touches the type, which runs the static constructor
		/// if it has not yet run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[DefaultValueAttribute(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public override bool Enabled
		{
			get
			{
				// The true argument matches DefaultValueAttribute(true), and the designer writes
				// Enabled into code only when it differs from true.
				return __VCL_Getter_Enabled(true);
			}
			set
			{
				// Only the getter is changed here; storage stays in the base class.
				base.Enabled = value;
			}
		}

		public OptionalEnabledPersistent() : base()
		{
		}

		public OptionalEnabledPersistent(Vcl.IVclContainer container) : base(container)
		{
		}

		public OptionalEnabledPersistent(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
		}

		public OptionalEnabledPersistent(Vcl.IVclContainer container, string property_name, OptionalEnabledPersistent other) : base(container, property_name, other)
		{
		}

		public OptionalEnabledPersistent(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
		{
		}

		public OptionalEnabledPersistent(Vcl.IVclContainer container, IntPtr handle, OptionalEnabledPersistent other) : base(container, handle, other)
		{
		}

		public OptionalEnabledPersistent(IntPtr handle) : base(handle)
		{
		}
    }
}
