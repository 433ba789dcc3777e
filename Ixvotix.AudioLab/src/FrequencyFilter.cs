/*
 * Wraps a native cutoff-frequency filter object in a .NET component, and holds Frequency in a
 * private pending store whenever no native handle exists. Until a handle appears, the Frequency
 * setter writes to that store. VCL_PopulateStorage copies the native value into the store, and
 * VCL_PopulateFromStorage detaches the store and pushes the recorded value back through the
 * setter. The getter returns a recorded value first, then the native value, then zero.
 * VCL_DestroyIntStorage throws away anything still pending.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization.Formatters.Binary ;
using System.Drawing.Design;
using System.Diagnostics.CodeAnalysis;
using Ixvotix.AudioLab.LocalImports;
using Ixvotix;
using Vcl;

namespace Ixvotix.AudioLab
{
	[Description("Base abstract class for low and high pass filters.")]
	[ToolboxItem(false)]
	public class FrequencyFilter : SimpleFilter
	{
		/// <summary>
		/// Registers the native class name against this type's full name once, before the type is
		/// first used.
		/// </summary>
		static FrequencyFilter()
		{
			TGlobalMap.RegisterVclName("TALFrequencyFilter", "Ixvotix.AudioLab.FrequencyFilter");
		}

		/// <summary>
		/// Calling this empty static method is enough to make the runtime run the static
		/// constructor.
		/// </summary>
		public new static void ____ForceInit____() {}
		/// <summary>
		/// Null while Frequency goes straight to the native object; non-null while Frequency is
		/// held locally.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// The current value is copied only when a native object exists; without a handle
				// the new store is left as created.
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					__VCL_TMP_Storage__.Frequency.Set(Frequency);
				}
			}

			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if(Handle != IntPtr.Zero)
			{
				if(__VCL_TMP_Storage__ != null)
				{
					__T_VCL_TMP_STORAGE__ Temp__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
					// The store is cleared before Frequency is assigned, because the setter writes
					// into any non-null store. Without this, the value would go back into storage
					// instead of reaching the native object.
					__VCL_TMP_Storage__ = null;
					// An unassigned slot leaves the native object's own frequency untouched.
					if(Temp__VCL_TMP_Storage__.Frequency.IsAssigned())
					{
						Frequency = Temp__VCL_TMP_Storage__.Frequency.Get();
					}
				}
			}

			base.VCL_PopulateFromStorage();
		}


		[Description("Cutoff frequency.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public virtual double Frequency
		{
			get
			{
				return __VCL_Getter_Frequency(0);
			}
			set
			{
				// Example: a filter with no handle is given Frequency = 1000, so the store is
				// created and keeps 1000. Reading Frequency then returns 1000 without a native
				// call.
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Frequency.Set(value);
					return;
				}
				Ixvotix.AudioLab.LocalImports.FrequencyFilter.ALFrequencyFilter_o_TALFrequencyFilter_o_SetProperty_o_Frequency(Get_Own_Handle(), value);
			}
		}
		protected double __VCL_Getter_Frequency(double _default_value_)
		{
			if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Frequency.IsAssigned())
				return __VCL_TMP_Storage__.Frequency.Get();
			if(Get_Own_Handle() != IntPtr.Zero)
				return Ixvotix.AudioLab.LocalImports.FrequencyFilter.ALFrequencyFilter_o_TALFrequencyFilter_o_GetProperty_o_Frequency(Get_Own_Handle());
			// Reached only with no recorded value and no handle; the Frequency getter passes 0
			// here.
			return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			// Pending values are discarded, not applied to the native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		public FrequencyFilter() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}

		public FrequencyFilter(IComponent root) : base(null, root, false)
		{
			// The update counter is raised only for the duration of initialization and restored
			// afterwards.
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		public FrequencyFilter(IContainer container) : base(container, null, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

		public FrequencyFilter(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		public FrequencyFilter(IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Runs no initialization of its own, so a subclass constructor must run it.
		/// </summary>
		protected FrequencyFilter(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
		{
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<double> Frequency;
		}
	}
}
