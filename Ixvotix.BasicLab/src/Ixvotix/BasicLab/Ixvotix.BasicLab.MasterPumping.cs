/*
 * Holds the on/off switch and numeric priority of master pumping. Both are read and written either
 * in a private holder of pending values or directly in the native instance behind the own handle.
 * While the holder exists, setters record into it and getters prefer its assigned values.
 * VCL_PopulateStorage fills the holder from the native instance, and VCL_PopulateFromStorage
 * pushes the assigned values back and drops it. The protected getters take the fallback value as a
 * parameter, which DefaultEnabledMasterPumping uses to supply its own defaults.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Ixvotix.BasicLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native getters and setters for the two settings; the wrapper reaches them only with a
		/// non-zero handle and no holder.
		/// </summary>
		internal class MasterPumping
		{
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern System.Boolean LPComponent_o_TLPMasterPumping_o_GetProperty_o_Enabled(IntPtr _Instance);
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern void LPComponent_o_TLPMasterPumping_o_SetProperty_o_Enabled(IntPtr _Instance, System.Boolean _Value);
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern System.UInt32 LPComponent_o_TLPMasterPumping_o_GetProperty_o_Priority(IntPtr _Instance);
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern void LPComponent_o_TLPMasterPumping_o_SetProperty_o_Priority(IntPtr _Instance, System.UInt32 _Value);

		}

	}
	
	/// <summary>
	/// Specifies the master pumping settings.
	/// </summary>
	[DescriptionAttribute(@"Specifies the master pumping settings.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class MasterPumping : Vcl.VclProperty
	{
		static MasterPumping()
		{
			// Registers the native class name against this type's full name in Vcl.TGlobalMap.
			Vcl.TGlobalMap.RegisterVclName("TLPMasterPumping", "Ixvotix.BasicLab.MasterPumping");
		}

		/// <summary>
		/// Has no body; calling it only makes the runtime run the static constructor.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// One slot per setting, each recording whether it was assigned.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage< System.Boolean > Enabled;
			public Vcl.VclTmpStorage< System.UInt32 > Priority;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Determines if the property is populated
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return (__VCL_TMP_Storage__ != null);
		}

		/// <summary>
		/// Populates the property with the delayed property values
		/// </summary>
		/// <param name="InvalidateHandle">Forces the component into populated mode, even if all values are null</param>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// Keeps an existing holder so that earlier pending values survive a repeated call.
			if((__VCL_TMP_Storage__ == null))
			{
				__T_VCL_TMP_STORAGE__ _Temp = new __T_VCL_TMP_STORAGE__();
				// Enabled and Priority are virtual, so a subclass's getters run here; with a
				// handle they read native values because the holder is not yet in place.
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					(_Temp).Enabled.Set(Enabled);
					(_Temp).Priority.Set(Priority);
				}
				__VCL_TMP_Storage__ = _Temp;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		/// <summary>
		/// Copies the property value to the VCL Instance
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr _Own_Handle = Get_Own_Handle();
			if((_Own_Handle != IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
			{
				__T_VCL_TMP_STORAGE__ _Storage =__VCL_TMP_Storage__ ;
				// Cleared before the assignments so the setters write to the native instance
				// instead of back into the holder.
				__VCL_TMP_Storage__ = null;
				// An unassigned slot leaves the native setting untouched; for example, if only
				// Priority = 5 was set, only Priority is written.
				if((_Storage.Enabled).IsAssigned())
					Enabled = (_Storage.Enabled).Get();
				if((_Storage.Priority).IsAssigned())
					Priority = (_Storage.Priority).Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute(false)]
		[DescriptionAttribute(@"Enables or disables the master pumping.")]
		[EditorAttribute(@"Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled( false );
			}
			set
			{
				// Without a native instance, a holder is created so the value is not lost.
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Enabled.Set(value);
					return;
				}
				LocalImports.MasterPumping.LPComponent_o_TLPMasterPumping_o_SetProperty_o_Enabled(Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Reads in this order: an assigned pending value, then the native value, then
		/// _default_value_. For example, no holder and no handle make Enabled return false.
		/// </summary>
		protected bool __VCL_Getter_Enabled(bool _default_value_)
		{
			if ((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.Enabled.IsAssigned()))
				return __VCL_TMP_Storage__.Enabled.Get();
			if(Get_Own_Handle() != IntPtr.Zero)
			{
				return LocalImports.MasterPumping.LPComponent_o_TLPMasterPumping_o_GetProperty_o_Enabled(Get_Own_Handle());
			}
			return _default_value_;
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute(0)]
		[DescriptionAttribute(@"Specifies the masterpumping priority.")]
		[EditorAttribute(@"Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual uint Priority
		{
			get
			{
				return __VCL_Getter_Priority( 0 );
			}
			set
			{
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Priority.Set(value);
					return;
				}
				LocalImports.MasterPumping.LPComponent_o_TLPMasterPumping_o_SetProperty_o_Priority(Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Same order as for Enabled; Priority passes 0 as the fallback, matching its
		/// DefaultValueAttribute.
		/// </summary>
		protected uint __VCL_Getter_Priority(uint _default_value_)
		{
			if ((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.Priority.IsAssigned()))
				return __VCL_TMP_Storage__.Priority.Get();
			if(Get_Own_Handle() != IntPtr.Zero)
			{
				return LocalImports.MasterPumping.LPComponent_o_TLPMasterPumping_o_GetProperty_o_Priority(Get_Own_Handle());
			}
			return _default_value_;
		}

		/// <summary>
		/// Discards pending values; nothing is written to the native instance.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// If the container is in storage mode, this object is too. When other has a holder, only
		/// its assigned pending values are copied; otherwise, if it has storage or a handle, its
		/// current values are copied through its getters. The assignments use this object's
		/// setters, so they follow its own storage or native path.
		/// </summary>
		private void _VCL_InitMembers(Vcl.IVclContainer container, MasterPumping other)
		{
			if(container != null && container.Get_Has_Storage())
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if(other != null)
			{
				if((other.__VCL_TMP_Storage__ != null))
				{
					if((other.__VCL_TMP_Storage__.Enabled).IsAssigned())
						Enabled = (other.__VCL_TMP_Storage__.Enabled).Get();
					if((other.__VCL_TMP_Storage__.Priority).IsAssigned())
						Priority = (other.__VCL_TMP_Storage__.Priority).Get();
				}
				else if(other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero)
				{
					Enabled = other.Enabled;
					Priority = other.Priority;
				}
			}
		}

		/// <summary>
		/// Starting with a holder keeps values that are set before a native instance exists.
		/// </summary>
		public MasterPumping() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers(null, null);
		}

		public MasterPumping(Vcl.IVclContainer container) : base(container)
		{
			_VCL_InitMembers(container, null);
		}

		public MasterPumping(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
			_VCL_InitMembers(container, null);
		}

		public MasterPumping(Vcl.IVclContainer container, string property_name, MasterPumping other) : base(container, property_name, other)
		{
			_VCL_InitMembers(container, other);
		}

		public MasterPumping(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
		{
			_VCL_InitMembers(container, null);
		}

		public MasterPumping(Vcl.IVclContainer container, IntPtr handle, MasterPumping other) : base(container, handle, other)
		{
			_VCL_InitMembers(container, other);
		}

		/// <summary>
		/// Wraps an existing native object; no holder is made, so access goes directly to the
		/// native instance.
		/// </summary>
		public MasterPumping(IntPtr handle) : base(handle)
		{
			_VCL_InitMembers(null, null);
		}
	}
}
