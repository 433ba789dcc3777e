/*
 * Managed property object that owns one GPBrushFont child named Font, and is the base of
 * DSFilterPins and DSFilterConnections. Every constructor builds the font, either fresh or from
 * another instance's font, and the setter replaces it as a whole. The font is released on storage
 * teardown and on disposal. The static constructor registers the VCL class name with the global
 * map.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.MediaLab
{
	[ToolboxItem(false)]
	public class DSFilterText : VclProperty
	{
			static DSFilterText()
			{
				// Runs once, the first time the type is touched. ModuleInitializer reaches it
				// through ____ForceInit____.
				Vcl.TGlobalMap.RegisterVclName("TMLDSFilterText","Ixvotix.MediaLab.DSFilterText");
			}
			public static void ____ForceInit____()
			{
			}
			private Ixvotix.BasicLab.GPBrushFont __m_VCL_Font;
			[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[System.ComponentModel.EditorAttribute("Ixvotix.Design.MediaLabBasic.LocalPropertyEditor, Ixvotix.MediaLabBasic.Design",typeof(System.Drawing.Design.UITypeEditor))]
			[System.ComponentModel.Browsable(true)]
			public virtual Ixvotix.BasicLab.GPBrushFont Font
			{
				get
				{
					return __m_VCL_Font;
				}
				set
				{
					// The old font is kept until the replacement exists and is then disposed. The
					// caller's font is also disposed after the new one is built from it.
					System.IDisposable m_VCL_TEMP_Font = __m_VCL_Font;
					Remove_VCL_Child(__m_VCL_Font);
					__m_VCL_Font = new Ixvotix.BasicLab.GPBrushFont(this, "Font", value);
					VclProperty.DisposeElement(ref m_VCL_TEMP_Font);
					value.Dispose();
				}
			}
			public override void VCL_DestroyIntStorage()
			{
				// Forwards teardown to the font before the base. Derived classes call this after
				// dropping their own cached values.
				__m_VCL_Font.VCL_DestroyIntStorage();
				base.VCL_DestroyIntStorage();
			}
			private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.MediaLab.DSFilterText other)
			{
				// With a source, the new font is built from other.Font; otherwise a default font
				// is created. Either way, Font is set after every constructor.
				if ((other != null))
				{
					__m_VCL_Font = new Ixvotix.BasicLab.GPBrushFont(this, "Font", other.Font);
				}
				else
				{
					__m_VCL_Font = new Ixvotix.BasicLab.GPBrushFont(this, "Font");
				}
			}
			public DSFilterText() : 
					base()
			{
				_VCL_InitMembers(null, null);
			}
			public DSFilterText(Vcl.IVclContainer container) : 
					base(container)
			{
				_VCL_InitMembers(container, null);
			}
			public DSFilterText(Vcl.IVclContainer container, string property_name) : 
					base(container, property_name)
			{
				_VCL_InitMembers(container, null);
			}
			public DSFilterText(Vcl.IVclContainer container, string property_name, Ixvotix.MediaLab.DSFilterText other) : 
					base(container, property_name, other)
			{
				_VCL_InitMembers(container, other);
			}
			public DSFilterText(Vcl.IVclContainer container, System.IntPtr handle) : 
					base(container, handle)
			{
				_VCL_InitMembers(container, null);
			}
			public DSFilterText(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.MediaLab.DSFilterText other) : 
					base(container, handle, other)
			{
				_VCL_InitMembers(container, other);
			}
			public DSFilterText(System.IntPtr handle) : 
					base(handle)
			{
				_VCL_InitMembers(null, null);
			}
			~ DSFilterText()
			{
				Dispose(false);
			}
			protected override void __INT_Disposed(bool disposing)
			{
				Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.GPBrushFont>(ref __m_VCL_Font);
				base.__INT_Disposed(disposing);
			}
	}
}
