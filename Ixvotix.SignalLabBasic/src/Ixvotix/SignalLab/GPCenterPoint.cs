/*
 * Adds one AutoCenter flag, default true, on top of the GPPoint settings. The flag lives in one of
 * two places: a local storage object while Get_Own_Handle is zero, or the native instance once a
 * handle exists. Reads and writes check storage first, then the handle, so a pending value wins
 * over the native one. VCL_PopulateStorage snapshots the native value into storage and
 * VCL_PopulateFromStorage pushes it back and drops storage; each also calls the base
 * implementation.
 */
using System;
using Vcl;
using System.ComponentModel;
namespace Ixvotix.SignalLab
{
	//---------------------------------------------------------------------------
	[Description("Center point settings.")]
	[ToolboxItem(false)]
	public class GPCenterPoint : GPPoint
	{
		/// <summary>
		/// Holds values set before a native instance exists. Only entries marked assigned are later
		/// pushed to the native side.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> AutoCenter;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		//---------------------------------------------------------------------------
		static GPCenterPoint()
		{
			// Maps the native class name to this managed type. This runs once per AppDomain, when
			// the type is first used.
			TGlobalMap.RegisterVclName("TLPGPCenterPoint", "Ixvotix.SignalLab.GPCenterPoint");
		}
		//---------------------------------------------------------------------------
		public new static void ____ForceInit____()
		{
			// The body is empty, but calling any static member runs the static constructor first,
			// which forces the name registration.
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
				// With a live handle the current native value is copied in. The new storage is
				// assigned to the field only afterwards, so the AutoCenter getter still reads the
				// native side rather than the empty storage.
				if(Get_Own_Handle() != (IntPtr)0)
				{
							storage.AutoCenter.Set(AutoCenter);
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
					// Storage is detached before the assignment below, so the AutoCenter setter
					// takes its native branch instead of writing back into the storage being
					// drained. Without a handle, storage stays in place.
					__VCL_TMP_Storage__ = null;
					if(xstorage.AutoCenter.IsAssigned())
							AutoCenter = xstorage.AutoCenter.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		//---------------------------------------------------------------------------
		[Description("Specifies if the point will be automatically centered.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValueAttribute(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual bool AutoCenter
		{
			get { return __VCL_Getter_AutoCenter(true); }
			// With no handle and no storage, storage is created so the value is kept. With a
			// handle but storage still attached, the value also goes to storage and reaches the
			// native side only through VCL_PopulateFromStorage.
			set { if(Get_Own_Handle() == (IntPtr)0) if(__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			      if(__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.AutoCenter.Set(value);
			      else LocalImports.GPCenterPoint.LPGDIPlusProperties_o_TLPGPCenterPoint_o_SetProperty_o_AutoCenter(Get_Own_Handle(), value);
			       }
		}
		protected bool __VCL_Getter_AutoCenter(bool _default_value_)
		{
			// Storage wins, then the native value, else the default passed in by the property
			// (true).
			if(__VCL_TMP_Storage__ != null) return __VCL_TMP_Storage__.AutoCenter.Get();
			else if(Get_Own_Handle() != (IntPtr)0) return LocalImports.GPCenterPoint.LPGDIPlusProperties_o_TLPGPCenterPoint_o_GetProperty_o_AutoCenter(Get_Own_Handle());
			else return _default_value_;
		}
		//---------------------------------------------------------------------------
		public override void VCL_DestroyIntStorge()
		{
			// Pending values are discarded here and are not pushed to the native side.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}
		//---------------------------------------------------------------------------
		private void _VCL_InitMembers(IVclContainer container, GPCenterPoint other)
		{
			if(container != null)
			{
				// A child follows its container: if the container is still buffering, this object
				// buffers too.
				if(container.Get_Has_Storage())
				   __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if(other != null)
			{
				// From the other object's storage only assigned values are copied; otherwise its
				// live value is read through the property getter.
				if(other.__VCL_TMP_Storage__ != null)
				{
					if(other.__VCL_TMP_Storage__.AutoCenter.IsAssigned())
							AutoCenter = other.__VCL_TMP_Storage__.AutoCenter.Get();
				}
				else if(other.Get_Has_Storage() || (other.Get_Own_Handle() != (IntPtr)0))
				{
							  AutoCenter = other.AutoCenter;
				}
			}
		}
		//---------------------------------------------------------------------------
		public GPCenterPoint() 
			: base()
		{
			// With no native handle, the parameterless form buffers from the start.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers(null, null);
		}
		//---------------------------------------------------------------------------
		public GPCenterPoint(IVclContainer container) 
			: base(container)
		{
			_VCL_InitMembers(container, null);
		}
		//---------------------------------------------------------------------------
		public GPCenterPoint(IVclContainer container, string property_name) 
			: base(container, property_name)
		{
			_VCL_InitMembers(container, null);
		}
		//---------------------------------------------------------------------------
		public GPCenterPoint(IVclContainer container, string property_name, GPCenterPoint other) 
			: base(container, property_name, (GPPoint)other)
		{
			_VCL_InitMembers(container, other);
		}
		//---------------------------------------------------------------------------
		public GPCenterPoint(IVclContainer container, IntPtr handle) 
			: base(container, handle)
		{
			_VCL_InitMembers(container, null);
		}
		//---------------------------------------------------------------------------
		public GPCenterPoint(IVclContainer container, IntPtr handle, GPCenterPoint other) 
			: base(container, handle, (GPPoint)other)
		{
			_VCL_InitMembers(container, other);
		}
		//---------------------------------------------------------------------------
		public GPCenterPoint(IntPtr handle) 
			: base(handle)
		{
			_VCL_InitMembers(null, null);
		}
	}
} // namespace Ixvotix.SignalLab
