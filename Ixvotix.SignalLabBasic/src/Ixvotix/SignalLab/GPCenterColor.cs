/*
 * Holds a center color, default white, together with a GPCenterPoint child created with this
 * object as its container. The color follows the same rule as other settings: storage while no
 * handle exists, native calls afterwards, and storage taking precedence on reads. This object owns
 * the Point child. The child is rebuilt on assignment and on VCLUpdate, receives the
 * VCL_DestroyIntStorge cascade, and is disposed along with this object.
 */
using System;
using System.Drawing;
using Vcl;
using System.ComponentModel;
namespace Ixvotix.SignalLab
{
	//---------------------------------------------------------------------------
	[Description("Center color settings.")]
	[ToolboxItem(false)]
	public class GPCenterColor : VclProperty
	{
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Color> Color;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Never null after construction, because _VCL_InitMembers creates it on every path.
		/// </summary>
		private GPCenterPoint __m_VCL_Point;
		//---------------------------------------------------------------------------
		static GPCenterColor()
		{
			TGlobalMap.RegisterVclName("TLPGPCenterColor", "Ixvotix.SignalLab.GPCenterColor");
		}
		//---------------------------------------------------------------------------
		public new static void ____ForceInit____()
		{
			return;
		}
		//---------------------------------------------------------------------------
		public override bool Get_Has_Storage()
		{
			return (!(__VCL_TMP_Storage__ == null));
		}
		//---------------------------------------------------------------------------
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if(Get_Own_Handle() != (IntPtr)0)
				{
							// The getter runs before storage is attached to the field, so it reads
							// the native color.
							storage.Color.Set(Color);
				}
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}
		//---------------------------------------------------------------------------
		public override void VCL_PopulateFromStorage()
		{
			IntPtr _handle = Get_Own_Handle();
			if(_handle != (IntPtr)0)
			{
				if(__VCL_TMP_Storage__ != null)
				{
					__T_VCL_TMP_STORAGE__ xstorage = __VCL_TMP_Storage__;
					// Detaching first makes the Color setter below take its native branch.
					__VCL_TMP_Storage__ = null;
					if(xstorage.Color.IsAssigned())
							Color = xstorage.Color.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		//---------------------------------------------------------------------------
		[Description("Specifies the location of the center point color.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual GPCenterPoint Point
		{
			get { return __m_VCL_Point; }
			set { 
				   // The new child is built as a copy of value under this container before the old
				   // one is disposed. Value itself is then disposed, so the caller's object must
				   // not be used after the assignment.
				   IDisposable oldp = __m_VCL_Point;
				   Remove_VCL_Child(__m_VCL_Point);
				   __m_VCL_Point = new GPCenterPoint(this, "Point", value);
				   VclProperty.DisposeElement<IDisposable>(ref oldp);
				   value.Dispose();
				 }
		}
		//---------------------------------------------------------------------------
		[Description("Specifies the color of the center point color.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValueAttribute(typeof(Color), "White")]
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Color Color
		{
			get { return __VCL_Getter_Color(Color.White); }
			set { if(Get_Own_Handle() == (IntPtr)0) if(__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			      // On the native path the color is packed as ARGB into one uint: A in bits 24-31,
			      // R in 16-23, G in 8-15, B in 0-7. For example, opaque red (A 255, R 255, G 0, B
			      // 0) becomes 0xFFFF0000. The additions never carry, because each shifted byte
			      // fills its own field.
			      if(__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.Color.Set(value);
			      else LocalImports.GPCenterColor.LPGDIPlusProperties_o_TLPGPCenterColor_o_SetProperty_o_Color(Get_Own_Handle(), (UInt32)(value.B + (value.G << 8) + (value.R << 16) + (value.A << 24)));
			       }
		}
		protected Color __VCL_Getter_Color(Color _default_value_)
		{
			// Reads storage first, then decodes the native packed value with
			// Imports.GetFromAlphaColorVCL, else returns the caller's default (white).
			if(__VCL_TMP_Storage__ != null) return __VCL_TMP_Storage__.Color.Get();
			else if(Get_Own_Handle() != (IntPtr)0) return Imports.GetFromAlphaColorVCL(LocalImports.GPCenterColor.LPGDIPlusProperties_o_TLPGPCenterColor_o_GetProperty_o_Color(Get_Own_Handle()));
			else return _default_value_;
		}
		//---------------------------------------------------------------------------
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			// Cascades to the child so its pending values are dropped as well.
			__m_VCL_Point.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		//---------------------------------------------------------------------------
		private void _VCL_InitMembers(IVclContainer container, GPCenterColor other)
		{
			if(container != null)
			{
				if(container.Get_Has_Storage())
				   __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if(other != null)
			{
				// The child is copied from the other object's Point even when the color itself is
				// not copied.
				__m_VCL_Point = new GPCenterPoint(this, "Point", other.Point);
				if(other.__VCL_TMP_Storage__ != null)
				{
					if(other.__VCL_TMP_Storage__.Color.IsAssigned())
							Color = other.__VCL_TMP_Storage__.Color.Get();
				}
				else if(other.Get_Has_Storage() || (other.Get_Own_Handle() != (IntPtr)0))
				{
							  Color = other.Color;
				}
			}
			else
			{
				__m_VCL_Point = new GPCenterPoint(this, "Point");
			}
		}
		//---------------------------------------------------------------------------
		public GPCenterColor() 
			: base()
		{
			// No handle exists yet, so values are buffered from the start.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers(null, null);
		}
		//---------------------------------------------------------------------------
		public GPCenterColor(IVclContainer container) 
			: base(container)
		{
			_VCL_InitMembers(container, null);
		}
		//---------------------------------------------------------------------------
		public GPCenterColor(IVclContainer container, string property_name) 
			: base(container, property_name)
		{
			_VCL_InitMembers(container, null);
		}
		//---------------------------------------------------------------------------
		public GPCenterColor(IVclContainer container, string property_name, GPCenterColor other) 
			: base(container, property_name, (VclProperty)other)
		{
			_VCL_InitMembers(container, other);
		}
		//---------------------------------------------------------------------------
		public GPCenterColor(IVclContainer container, IntPtr handle) 
			: base(container, handle)
		{
			_VCL_InitMembers(container, null);
		}
		//---------------------------------------------------------------------------
		public GPCenterColor(IVclContainer container, IntPtr handle, GPCenterColor other) 
			: base(container, handle, (VclProperty)other)
		{
			_VCL_InitMembers(container, other);
		}
		//---------------------------------------------------------------------------
		public GPCenterColor(IntPtr handle) 
			: base(handle)
		{
			_VCL_InitMembers(null, null);
		}
		//---------------------------------------------------------------------------
		~GPCenterColor()
		{
			// Runs the dispose path with false, as the standard pattern does from a finalizer.
			Dispose(false);
		}
		//---------------------------------------------------------------------------
		protected override void __INT_Disposed(bool disposing)
		{
			// Disposes the owned child before the base teardown. DisposeElement takes the field by
			// reference.
			VclProperty.DisposeElement<GPCenterPoint>(ref __m_VCL_Point);
			base.__INT_Disposed(disposing);
		}
		//---------------------------------------------------------------------------
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			{
				// After the base update, the Point wrapper is replaced by a fresh one created
				// under this container. The old one is removed from the child list and disposed
				// only after its replacement exists.
				IDisposable oldp = __m_VCL_Point;
				Remove_VCL_Child(__m_VCL_Point);
				__m_VCL_Point = new GPCenterPoint(this, "Point");
				VclProperty.DisposeElement<IDisposable>(ref oldp);
			}
		}
	}
} // namespace Ixvotix.SignalLab
