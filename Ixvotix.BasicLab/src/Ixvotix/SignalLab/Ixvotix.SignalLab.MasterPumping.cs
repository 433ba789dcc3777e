/*
 * Holds the Enabled and Priority settings either in a private managed storage object or in a
 * native object reached through a handle. While storage exists, every read and write goes to it.
 * Once storage is gone and a handle exists, reads and writes go through the native imports. A
 * setter called with no handle and no storage creates storage, so values set before a native
 * object exists are kept. VCL_PopulateStorage snapshots native values into new storage.
 * VCL_PopulateFromStorage is the counterpart: once a handle exists, it drops the storage and
 * pushes only the fields that were assigned to the native object. The copy constructors use the
 * same rules to copy another instance's values.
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
	public class MasterPumping : VclProperty
	{
		/// <summary>
		/// Null means values live in the native object; non-null means reads and writes are
		/// redirected here.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static MasterPumping()
		{
			TGlobalMap.RegisterVclName("TLPMasterPumping", "Ixvotix.SignalLab.MasterPumping");
		}

		public new static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// If storage already exists it is kept as is; with a zero handle the new storage starts
		/// with no field assigned, because there is nothing to read.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var Value = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					Value.Enabled.Set(Enabled);
					Value.Priority.Set(Priority);
				}
				__VCL_TMP_Storage__ = Value;
			}

			// The base step runs after this class's storage is in place, so the base class sees
			// the object already holding its values.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Does nothing for this class when the handle is still zero, so stored values wait until a
		/// native object exists.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Value = Get_Own_Handle();
			if( Value != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var TmpStorage = __VCL_TMP_Storage__;
					// Storage must be cleared before the assignments below; otherwise the setters
					// would write back into storage instead of into the native object.
					__VCL_TMP_Storage__ = null;

					// Only assigned fields are pushed, so a field never set keeps whatever value
					// the native object already has.
					if(TmpStorage.Enabled.IsAssigned())
						Enabled = TmpStorage.Enabled.Get();

					if(TmpStorage.Priority.IsAssigned())
						Priority = TmpStorage.Priority.Get();

				}
			}

			base.VCL_PopulateFromStorage();
		}

		[Description("Enables or disables the master pumping.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[DefaultValue(false)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled(false);
			}

			set
			{
				// Example: on an instance built with no handle and no storage, setting Enabled =
				// true creates storage and records true there, and no native call is made.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}

				Ixvotix.SignalLab.LocalImports.MasterPumping.LPComponent_o_TLPMasterPumping_o_SetProperty_o_Enabled(Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// Lookup order is storage, then native object, then the caller's default; subclasses pass
		/// their own default here.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Enabled.Get();
                       
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.MasterPumping.LPComponent_o_TLPMasterPumping_o_GetProperty_o_Enabled(Get_Own_Handle());

			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[DefaultValue(0)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies the masterpumping priority.")]
		
		public virtual uint Priority
		{
			get
			{
				return __VCL_Getter_Priority(0);
			}

			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Priority.Set( value );
					return;
				}

				Ixvotix.SignalLab.LocalImports.MasterPumping.LPComponent_o_TLPMasterPumping_o_SetProperty_o_Priority(Get_Own_Handle(), value);
			}
		}

		protected uint __VCL_Getter_Priority( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Priority.Get();
                       
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.MasterPumping.LPComponent_o_TLPMasterPumping_o_GetProperty_o_Priority(Get_Own_Handle());

			return _default_value_;
		}


		/// <summary>
		/// Discards the stored values without pushing them to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// A container that itself holds storage gives this instance storage too, so values are
		/// kept in managed storage alongside the container's.
		/// </summary>
		private void _VCL_InitMembers(IVclContainer container, MasterPumping other)
		{
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// When the source still has storage, only its assigned fields are copied, and they
				// go through the setters so the storage rules apply to this instance as well.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if(other.__VCL_TMP_Storage__.Enabled.IsAssigned())
						Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
					if(other.__VCL_TMP_Storage__.Priority.IsAssigned())
						Priority = other.__VCL_TMP_Storage__.Priority.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					// Otherwise the values are read through the source's getters, which reach its
					// native object.
					Enabled = other.Enabled;
					Priority = other.Priority;
				}
			}
		}

		public MasterPumping() : 
			base()
		{
			// A plain new instance always starts with storage, so values set on it stay in managed
			// storage until VCL_PopulateFromStorage runs with a handle.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers(null, null);
		}

		public MasterPumping(IVclContainer container) : 
			base(container)
		{
			_VCL_InitMembers(container, null);
		}

		public MasterPumping(IVclContainer container, string property_name) : 
			base(container, property_name)
		{
			_VCL_InitMembers(container, null);
		}

		public MasterPumping(IVclContainer container, string property_name, MasterPumping other) : 
			base(container, property_name, (VclProperty)other)
		{
			_VCL_InitMembers(container, other);
		}

		public MasterPumping(IVclContainer container, IntPtr handle) : 
			base(container, handle)
		{
			_VCL_InitMembers(container, null);
		}

		public MasterPumping(IVclContainer container, IntPtr handle, MasterPumping other) : 
			base(container, handle, (VclProperty)other)
		{
			_VCL_InitMembers(container, other);
		}

		public MasterPumping(IntPtr handle) : 
			base(handle)
		{
			_VCL_InitMembers(null, null);
		}

		/// <summary>
		/// One slot per property; each slot records a value and whether it was assigned.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
public VclTmpStorage<bool> Enabled;
public VclTmpStorage<uint> Priority;
		}

	}
}
