/*
 * Adds the Reversed flag to the gauge scale and buffers it the same way the angular scale buffers
 * its angles. While the scale has no native handle, writes go to a private storage object. Reads
 * take an assigned stored value first, then the native value, then false. VCL_PopulateStorage and
 * VCL_PopulateFromStorage move the flag between storage and the native object and then call the
 * base class, so the transfer runs down the whole hierarchy.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.InstrumentLab
{
	[ToolboxItem(false)]
	[Description("Reversible gauge scale properties class.")]
	public class ReversibleGaugeScale: BasicGaugeScale
	{
		new public static void ____ForceInit____()
		{
		}

        public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				var curData = new __T_VCL_TMP_STORAGE__();

				// Reversed reads the native side here because curData is not yet in the field.
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					curData.Reversed.Set(Reversed);
				}

				__VCL_TMP_Storage__ = curData;
			}

			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			var Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero )
			{
				if(__VCL_TMP_Storage__ != null)
				{
					var curData = __VCL_TMP_Storage__;
					// Clearing the field first makes the Reversed setter take its native branch,
					// since a handle exists and no storage does.
					__VCL_TMP_Storage__ = null;

					if(curData.Reversed.IsAssigned())
					{
						Reversed = curData.Reversed.Get();
					}

				}
			}
			base.VCL_PopulateFromStorage();
		}

		private class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// Set while no handle exists; IsAssigned separates a stored false from a value that
			/// was never set.
			/// </summary>
			public VclTmpStorage<bool> Reversed;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        [DefaultValue(false)]
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies if the scale is reversed."), Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		virtual public bool Reversed
		{
			get
			{
	            return __VCL_Getter_Reversed(false);
			}

			set
			{
				// Storage is created on demand only without a handle. An existing storage object
				// still takes the value ahead of the native setter even after a handle appears.
				if(Get_Own_Handle() == IntPtr.Zero)
				if(__VCL_TMP_Storage__ == null)
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Reversed.Set(value);
				}
				else
					LocalImports.ReversibleGaugeScale.ILAnalogInstrument_o_TILReversibleGaugeScale_o_SetProperty_o_Reversed(Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Example: with no handle and nothing stored, this returns false; after Reversed = true
		/// without a handle, it returns true from storage.
		/// </summary>
		protected bool __VCL_Getter_Reversed(bool _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				if(__VCL_TMP_Storage__.Reversed.IsAssigned())
					return __VCL_TMP_Storage__.Reversed.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.ReversibleGaugeScale.ILAnalogInstrument_o_TILReversibleGaugeScale_o_GetProperty_o_Reversed(Get_Own_Handle());

			return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			// Pending values are discarded, not sent to the native side.
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}

		static ReversibleGaugeScale()
		{
			TGlobalMap.RegisterVclName("TILReversibleGaugeScale", "Ixvotix.InstrumentLab.ReversibleGaugeScale");
		}

		private void _VCL_InitMembers(IVclContainer container, ReversibleGaugeScale other)
		{
			// A child scale starts buffering whenever its container reports storage.
			if(( container != null ) && container.Get_Has_Storage())
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if(other != null)
			{
				// Assigned slots of other's storage are copied directly. Without storage, other's
				// getter is used only if it reports storage or owns a handle.
				if(other.__VCL_TMP_Storage__ != null) 
				{
					if(other.__VCL_TMP_Storage__.Reversed.IsAssigned())
					{
						Reversed = other.__VCL_TMP_Storage__.Reversed.Get();
					}
				}
				else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Reversed = other.Reversed;
				}
			}
		}

		public ReversibleGaugeScale() :
			base()
		{
			// The parameterless constructor always buffers, because a null container never makes
			// _VCL_InitMembers create storage.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
_VCL_InitMembers( null/*container*/, null );
		}

		public ReversibleGaugeScale(Vcl.IVclContainer container) :
			base(container)
		{
			_VCL_InitMembers( container, null );
		}

		public ReversibleGaugeScale(Vcl.IVclContainer container, string property_name) :
			base(container, property_name)
		{
			_VCL_InitMembers( container, null );
		}

		public ReversibleGaugeScale(Vcl.IVclContainer container, string property_name, ReversibleGaugeScale other) :
			base(container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public ReversibleGaugeScale(Vcl.IVclContainer container, IntPtr handle) :
			base(container, handle)
		{
			_VCL_InitMembers( container, null );
		}

		public ReversibleGaugeScale(Vcl.IVclContainer container, IntPtr handle, ReversibleGaugeScale other) :
			base(container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}

		public ReversibleGaugeScale(IntPtr handle) :
			base(handle)
		{
_VCL_InitMembers( null/*container*/, null );
		}
	}
}
