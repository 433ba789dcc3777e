/*
 * Groups the settings of a path gradient brush: a point list for the path, a color list, a center
 * color with its own center point, and a gamma-correction flag that defaults to false. This object
 * owns the three children, which are created with it as their container. Assignments copy the
 * given value, and VCLUpdate, VCL_DestroyIntStorge and disposal all walk the same three children.
 * Only the flag is buffered locally until a native handle exists; VCL_PopulateStorage and
 * VCL_PopulateFromStorage move it in and out, and each also calls the base.
 */
using System;
using Vcl;
using System.ComponentModel;
namespace Ixvotix.SignalLab
{
	//---------------------------------------------------------------------------
	[ToolboxItem(false)]
	[Description("GDI+ gradient properties class.")]
	public class GPGradient : VclProperty
	{
		private class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// Only the gamma flag is buffered here; the child objects keep their own pending
			/// values.
			/// </summary>
			public VclTmpStorage<bool> GammaCorrection;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Path, Colors and CenterColor are created on every constructor path, so later code uses
		/// them without null checks.
		/// </summary>
		private GPPoints __m_VCL_Path;
		private GPColors __m_VCL_Colors;
		private GPCenterColor __m_VCL_CenterColor;
		//---------------------------------------------------------------------------
		static GPGradient()
		{
			TGlobalMap.RegisterVclName("TLPGPGradient", "Ixvotix.SignalLab.GPGradient");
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
							// The flag is read from the native side before the storage below is
							// attached, because the getter prefers storage once the field is set.
							storage.GammaCorrection.Set(GammaCorrection);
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
					// Clearing the field before the assignment routes the GammaCorrection setter
					// to the native call. Without a handle the storage is left intact for a later
					// call.
					__VCL_TMP_Storage__ = null;
					if(xstorage.GammaCorrection.IsAssigned())
							GammaCorrection = xstorage.GammaCorrection.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		//---------------------------------------------------------------------------
		[Description("Array of path points to be used for the path gradient brushes.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual GPPoints Path
		{
			get { return __m_VCL_Path; }
			set { 
				   // Replacement order: take the old child, remove it from this container's child
				   // list, build a copy of value under this container, then dispose the old child
				   // and finally value. The caller must not reuse the object it assigned.
				   IDisposable oldp = __m_VCL_Path;
				   Remove_VCL_Child(__m_VCL_Path);
				   __m_VCL_Path = new GPPoints(this, "Path", value);
				   VclProperty.DisposeElement<IDisposable>(ref oldp);
				   value.Dispose();
				 }
		}
		//---------------------------------------------------------------------------
		[Description("Array of colors to be used for the gradient brushes.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual GPColors Colors
		{
			get { return __m_VCL_Colors; }
			set { 
				   // Same replacement order as Path.
				   IDisposable oldp = __m_VCL_Colors;
				   Remove_VCL_Child(__m_VCL_Colors);
				   __m_VCL_Colors = new GPColors(this, "Colors", value);
				   VclProperty.DisposeElement<IDisposable>(ref oldp);
				   value.Dispose();
				 }
		}
		//---------------------------------------------------------------------------
		[Description("Specifies the center color of this path gradient brush.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual GPCenterColor CenterColor
		{
			get { return __m_VCL_CenterColor; }
			set { 
				   IDisposable oldp = __m_VCL_CenterColor;
				   Remove_VCL_Child(__m_VCL_CenterColor);
				   __m_VCL_CenterColor = new GPCenterColor(this, "CenterColor", value);
				   VclProperty.DisposeElement<IDisposable>(ref oldp);
				   value.Dispose();
				 }
		}
		//---------------------------------------------------------------------------
		[Description("Specifies whether gamma correction is enabled for this path gradient brush.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValueAttribute(false)]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual bool GammaCorrection
		{
			get { return __VCL_Getter_GammaCorrection(false); }
			// A value set while no handle exists creates storage on demand. While storage is
			// attached, even with a handle, the value stays local until VCL_PopulateFromStorage.
			set { if(Get_Own_Handle() == (IntPtr)0) if(__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			      if(__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.GammaCorrection.Set(value);
			      else LocalImports.GPGradient.LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_GammaCorrection(Get_Own_Handle(), value);
			       }
		}
		protected bool __VCL_Getter_GammaCorrection(bool _default_value_)
		{
			// Storage first, then the native flag, else the default of false passed in by the
			// property.
			if(__VCL_TMP_Storage__ != null) return __VCL_TMP_Storage__.GammaCorrection.Get();
			else if(Get_Own_Handle() != (IntPtr)0) return LocalImports.GPGradient.LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_GammaCorrection(Get_Own_Handle());
			else return _default_value_;
		}
		//---------------------------------------------------------------------------
		public override void VCL_DestroyIntStorge()
		{
			// Drops this object's pending flag, then each child's pending values, then the base's.
			__VCL_TMP_Storage__ = null;
			__m_VCL_Path.VCL_DestroyIntStorge();
			__m_VCL_Colors.VCL_DestroyIntStorge();
			__m_VCL_CenterColor.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		//---------------------------------------------------------------------------
		private void _VCL_InitMembers(IVclContainer container, GPGradient other)
		{
			if(container != null)
			{
				// A buffering container makes this gradient buffer as well, so early writes to
				// GammaCorrection are kept.
				if(container.Get_Has_Storage())
				   __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if(other != null)
			{
				// The children are copied from the other gradient before the flag, whether or not
				// the flag is copied.
				__m_VCL_Path = new GPPoints(this, "Path", other.Path);
				__m_VCL_Colors = new GPColors(this, "Colors", other.Colors);
				__m_VCL_CenterColor = new GPCenterColor(this, "CenterColor", other.CenterColor);
				// An unassigned buffered flag is skipped, which leaves this object's default in
				// place. A live source is read through its getter.
				if(other.__VCL_TMP_Storage__ != null)
				{
					if(other.__VCL_TMP_Storage__.GammaCorrection.IsAssigned())
							GammaCorrection = other.__VCL_TMP_Storage__.GammaCorrection.Get();
				}
				else if(other.Get_Has_Storage() || (other.Get_Own_Handle() != (IntPtr)0))
				{
							  GammaCorrection = other.GammaCorrection;
				}
			}
			else
			{
				// Without a source, each child starts with its own defaults under this container.
				__m_VCL_Path = new GPPoints(this, "Path");
				__m_VCL_Colors = new GPColors(this, "Colors");
				__m_VCL_CenterColor = new GPCenterColor(this, "CenterColor");
			}
		}
		//---------------------------------------------------------------------------
		public GPGradient() 
			: base()
		{
			// Storage is created before _VCL_InitMembers so that a child such as GPCenterColor,
			// which checks its container's Get_Has_Storage, buffers too.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers(null, null);
		}
		//---------------------------------------------------------------------------
		public GPGradient(IVclContainer container) 
			: base(container)
		{
			_VCL_InitMembers(container, null);
		}
		//---------------------------------------------------------------------------
		public GPGradient(IVclContainer container, string property_name) 
			: base(container, property_name)
		{
			_VCL_InitMembers(container, null);
		}
		//---------------------------------------------------------------------------
		public GPGradient(IVclContainer container, string property_name, GPGradient other) 
			: base(container, property_name, (VclProperty)other)
		{
			_VCL_InitMembers(container, other);
		}
		//---------------------------------------------------------------------------
		public GPGradient(IVclContainer container, IntPtr handle) 
			: base(container, handle)
		{
			_VCL_InitMembers(container, null);
		}
		//---------------------------------------------------------------------------
		public GPGradient(IVclContainer container, IntPtr handle, GPGradient other) 
			: base(container, handle, (VclProperty)other)
		{
			_VCL_InitMembers(container, other);
		}
		//---------------------------------------------------------------------------
		public GPGradient(IntPtr handle) 
			: base(handle)
		{
			_VCL_InitMembers(null, null);
		}
		//---------------------------------------------------------------------------
		~GPGradient()
		{
			// Runs the dispose path with false, as a finalizer does.
			Dispose(false);
		}
		//---------------------------------------------------------------------------
		protected override void __INT_Disposed(bool disposing)
		{
			// Each child is disposed through DisposeElement, which receives the field by
			// reference, before the base teardown.
			VclProperty.DisposeElement<GPPoints>(ref __m_VCL_Path);
			VclProperty.DisposeElement<GPColors>(ref __m_VCL_Colors);
			VclProperty.DisposeElement<GPCenterColor>(ref __m_VCL_CenterColor);
			base.__INT_Disposed(disposing);
		}
		//---------------------------------------------------------------------------
		public override void VCLUpdate()
		{
			// The base update runs first. Then each child is rebuilt in the same remove, recreate,
			// dispose order, so every replacement exists before its predecessor is disposed.
			base.VCLUpdate();
			{
				IDisposable oldp = __m_VCL_Path;
				Remove_VCL_Child(__m_VCL_Path);
				__m_VCL_Path = new GPPoints(this, "Path");
				VclProperty.DisposeElement<IDisposable>(ref oldp);
			}
			{
				IDisposable oldp = __m_VCL_Colors;
				Remove_VCL_Child(__m_VCL_Colors);
				__m_VCL_Colors = new GPColors(this, "Colors");
				VclProperty.DisposeElement<IDisposable>(ref oldp);
			}
			{
				IDisposable oldp = __m_VCL_CenterColor;
				Remove_VCL_Child(__m_VCL_CenterColor);
				__m_VCL_CenterColor = new GPCenterColor(this, "CenterColor");
				VclProperty.DisposeElement<IDisposable>(ref oldp);
			}
		}
	}
} // namespace Ixvotix.SignalLab
