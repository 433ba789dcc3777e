/*
 * Managed property object holding a single GPPen child. Every constructor builds the pen, either
 * fresh or from another instance's pen, and the Pen setter replaces it as a whole. The pen is
 * released when internal storage is torn down and again when the object is disposed or finalized.
 * The static constructor registers the VCL class name so it can be mapped to this type.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.MediaLab
{
	[ToolboxItem(false)]
	public class DSFilterBorder : VclProperty
	{
			static DSFilterBorder()
			{
				// Maps the VCL class name to this .NET type name in the global map. It runs once,
				// the first time the type is touched.
				Vcl.TGlobalMap.RegisterVclName("TMLDSFilterBorder","Ixvotix.MediaLab.DSFilterBorder");
			}
			/// <summary>
			/// Calling this empty method is enough to make the static constructor run, and
			/// ModuleInitializer.Run invokes it by reflection.
			/// </summary>
			public static void ____ForceInit____()
			{
			}
			private Ixvotix.SignalLab.GPPen __m_VCL_Pen;
			[System.ComponentModel.EditorAttribute("Ixvotix.Design.MediaLabBasic.LocalPropertyEditor, Ixvotix.MediaLabBasic.Design",typeof(System.Drawing.Design.UITypeEditor))]
			[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[System.ComponentModel.Browsable(true)]
			public virtual Ixvotix.SignalLab.GPPen Pen
			{
				get
				{
					return __m_VCL_Pen;
				}
				set
				{
					// The old pen is set aside, detached from this object's children and disposed
					// only after its replacement exists. The caller's pen is disposed as well, so
					// it must not be used after the assignment.
					System.IDisposable m_VCL_TEMP_Pen = __m_VCL_Pen;
					Remove_VCL_Child(__m_VCL_Pen);
					__m_VCL_Pen = new Ixvotix.SignalLab.GPPen(this, "Pen", value);
					VclProperty.DisposeElement(ref m_VCL_TEMP_Pen);
					value.Dispose();
				}
			}
			public override void VCL_DestroyIntStorage()
			{
				__m_VCL_Pen.VCL_DestroyIntStorage();
				base.VCL_DestroyIntStorage();
			}
			/// <summary>
			/// Every constructor calls this, so Pen is set once construction finishes. When other
			/// is given, the new pen is built from other.Pen.
			/// </summary>
			private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.MediaLab.DSFilterBorder other)
			{
				if ((other != null))
				{
					__m_VCL_Pen = new Ixvotix.SignalLab.GPPen(this, "Pen", other.Pen);
				}
				else
				{
					__m_VCL_Pen = new Ixvotix.SignalLab.GPPen(this, "Pen");
				}
			}
			public DSFilterBorder() : 
					base()
			{
				_VCL_InitMembers(null, null);
			}
			public DSFilterBorder(Vcl.IVclContainer container) : 
					base(container)
			{
				_VCL_InitMembers(container, null);
			}
			public DSFilterBorder(Vcl.IVclContainer container, string property_name) : 
					base(container, property_name)
			{
				_VCL_InitMembers(container, null);
			}
			public DSFilterBorder(Vcl.IVclContainer container, string property_name, Ixvotix.MediaLab.DSFilterBorder other) : 
					base(container, property_name, other)
			{
				_VCL_InitMembers(container, other);
			}
			public DSFilterBorder(Vcl.IVclContainer container, System.IntPtr handle) : 
					base(container, handle)
			{
				_VCL_InitMembers(container, null);
			}
			public DSFilterBorder(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.MediaLab.DSFilterBorder other) : 
					base(container, handle, other)
			{
				_VCL_InitMembers(container, other);
			}
			public DSFilterBorder(System.IntPtr handle) : 
					base(handle)
			{
				_VCL_InitMembers(null, null);
			}
			~ DSFilterBorder()
			{
				Dispose(false);
			}
			protected override void __INT_Disposed(bool disposing)
			{
				Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.GPPen>(ref __m_VCL_Pen);
				base.__INT_Disposed(disposing);
			}
	}
}
