/*
 * Property wrapper that adds no members to `VclProperty`; every constructor forwards its arguments
 * unchanged to the matching base constructor. `ToolboxItem(false)` keeps it out of the designer
 * toolbox, and the `TypeConverter` attribute makes designers use `VclPropertyConverter` for it.
 */
using System;
using System.ComponentModel;

namespace Vcl
{
    [ToolboxItem( false )]
    [TypeConverter(typeof(Vcl.VclPropertyConverter))]
	public class VclObjectListProperty : VclProperty
	{
		public VclObjectListProperty() : base() { }
		public VclObjectListProperty(System.IntPtr handle) : base(handle) { }
		public VclObjectListProperty(IVclContainer container) : base(container) { }
		public VclObjectListProperty(IVclContainer container, System.IntPtr handle, VclObjectListProperty other) : base(container, handle, other) { }
		public VclObjectListProperty(IVclContainer container, System.IntPtr handle) : base(container, handle) { }
		public VclObjectListProperty(IVclContainer container, string property_name) : base(container, property_name) { }
		public VclObjectListProperty(IVclContainer container, string property_name, VclObjectListProperty other) : base(container, property_name, other) { }
	}
}
