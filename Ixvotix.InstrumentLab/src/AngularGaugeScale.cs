/*
 * Wraps the native angular gauge scale and adds MinAngle and MaxAngle on top of the reversible
 * scale. Each angle is written to a private pending-storage object while the scale has no native
 * handle. With a handle and no storage, each angle goes straight through the imported entry
 * points. VCL_PopulateStorage copies native values into storage, and VCL_PopulateFromStorage
 * pushes assigned values back once a handle exists. Both then call the base class, so inherited
 * properties move the same way. The constructors and _VCL_InitMembers decide whether storage
 * exists from the start and copy angles from another instance.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.InstrumentLab
{
	namespace LocalImports
	{
		class AngularGaugeScale
		{
			/// <summary>
			/// Native entry points: the IntPtr argument is the scale's own native handle, and
			/// SetLastError makes the native error code readable through Marshal.GetLastWin32Error.
			/// </summary>
			[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILAngularGaugeScale_o_GetProperty_o_MinAngle", SetLastError=true)]
			public extern static float ILAngularGauge_o_TILAngularGaugeScale_o_GetProperty_o_MinAngle(IntPtr _Instance);
			[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILAngularGaugeScale_o_SetProperty_o_MinAngle", SetLastError=true)]
			public extern static void ILAngularGauge_o_TILAngularGaugeScale_o_SetProperty_o_MinAngle(IntPtr _Instance, float _Value);
			[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILAngularGaugeScale_o_GetProperty_o_MaxAngle", SetLastError=true)]
			public extern static float ILAngularGauge_o_TILAngularGaugeScale_o_GetProperty_o_MaxAngle(IntPtr _Instance);
			[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILAngularGaugeScale_o_SetProperty_o_MaxAngle", SetLastError=true)]
			public extern static void ILAngularGauge_o_TILAngularGaugeScale_o_SetProperty_o_MaxAngle(IntPtr _Instance, float _Value);
		}
	}

	[ToolboxItem(false)]
	[Description("Gauge scale properties class.")]
	public class AngularGaugeScale: ReversibleGaugeScale
	{
		/// <summary>
		/// Has no body. Calling it still runs the static constructor and its name registration
		/// first, and new hides the base version so each class has its own trigger.
		/// </summary>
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

				// The getters are read before curData is stored in the field, so they return
				// native values. Without a handle, no slot is assigned.
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					curData.MinAngle.Set(MinAngle);
					curData.MaxAngle.Set(MaxAngle);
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
					// Storage is detached before assigning, so the setters see a live handle and
					// no storage and send the values to the native side instead of back into
					// storage.
					__VCL_TMP_Storage__ = null;

					// Only slots that were actually set are pushed; an unassigned angle keeps what
					// the native object holds.
					if(curData.MinAngle.IsAssigned())
					{
						MinAngle = curData.MinAngle.Get();
					}

					if(curData.MaxAngle.IsAssigned())
					{
						MaxAngle = curData.MaxAngle.Get();
					}

				}
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Holds values written while no handle exists; IsAssigned tells each slot apart from one
		/// that was never set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<float> MinAngle;
			public VclTmpStorage<float> MaxAngle;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the minimal angle of the scale."), DefaultValue(315d), Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		virtual public float MinAngle
		{
			get
			{
	            return __VCL_Getter_MinAngle(315f);
			}

			set
			{
				// Storage is created on demand only without a handle. If storage exists, the value
				// goes there even when a handle is present; the native setter runs only with a
				// handle and no storage.
				if(Get_Own_Handle() == IntPtr.Zero)
				if(__VCL_TMP_Storage__ == null)
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.MinAngle.Set(value);
				}
				else
					LocalImports.AngularGaugeScale.ILAngularGauge_o_TILAngularGaugeScale_o_SetProperty_o_MinAngle(Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is an assigned storage slot, then the native value when a handle exists,
		/// then the caller's default. Example: a scale with no handle and no MinAngle set returns
		/// 315.
		/// </summary>
		protected float __VCL_Getter_MinAngle(float _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				if(__VCL_TMP_Storage__.MinAngle.IsAssigned())
					return __VCL_TMP_Storage__.MinAngle.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.AngularGaugeScale.ILAngularGauge_o_TILAngularGaugeScale_o_GetProperty_o_MinAngle(Get_Own_Handle());

			return _default_value_;
		}

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the maximal angle of the scale."), DefaultValue(225d), Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		virtual public float MaxAngle
		{
			get
			{
	            return __VCL_Getter_MaxAngle(225f);
			}

			set
			{
				if(Get_Own_Handle() == IntPtr.Zero)
				if(__VCL_TMP_Storage__ == null)
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.MaxAngle.Set(value);
				}
				else
					LocalImports.AngularGaugeScale.ILAngularGauge_o_TILAngularGaugeScale_o_SetProperty_o_MaxAngle(Get_Own_Handle(), value );
			}
		}

		protected float __VCL_Getter_MaxAngle(float _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				if(__VCL_TMP_Storage__.MaxAngle.IsAssigned())
					return __VCL_TMP_Storage__.MaxAngle.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.AngularGaugeScale.ILAngularGauge_o_TILAngularGaugeScale_o_GetProperty_o_MaxAngle(Get_Own_Handle());

			return _default_value_;
		}

		/// <summary>
		/// Discards pending values without sending them to the native side.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}

		static AngularGaugeScale()
		{
			TGlobalMap.RegisterVclName("TILAngularGaugeScale", "Ixvotix.InstrumentLab.AngularGaugeScale");
		}

		private void _VCL_InitMembers(IVclContainer container, AngularGaugeScale other)
		{
			// A child scale starts buffering whenever its container reports storage.
			if(( container != null ) && container.Get_Has_Storage())
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if(other != null)
			{
				// When other has storage, only its assigned slots are copied. Otherwise the angles
				// are read through other's getters, but only if it reports storage or owns a
				// handle.
				if(other.__VCL_TMP_Storage__ != null) 
				{
					if(other.__VCL_TMP_Storage__.MinAngle.IsAssigned())
					{
						MinAngle = other.__VCL_TMP_Storage__.MinAngle.Get();
					}
					if(other.__VCL_TMP_Storage__.MaxAngle.IsAssigned())
					{
						MaxAngle = other.__VCL_TMP_Storage__.MaxAngle.Get();
					}
				}
				else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					MinAngle = other.MinAngle;
					MaxAngle = other.MaxAngle;
				}
			}
		}

		public AngularGaugeScale() :
			base()
		{
			// Created before _VCL_InitMembers because a null container never makes it create
			// storage, so this scale buffers angles from the start.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
_VCL_InitMembers( null/*container*/, null );
		}

		public AngularGaugeScale(Vcl.IVclContainer container) :
			base(container)
		{
			_VCL_InitMembers( container, null );
		}

		public AngularGaugeScale(Vcl.IVclContainer container, string property_name) :
			base(container, property_name)
		{
			_VCL_InitMembers( container, null );
		}

		public AngularGaugeScale(Vcl.IVclContainer container, string property_name, AngularGaugeScale other) :
			base(container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public AngularGaugeScale(Vcl.IVclContainer container, IntPtr handle) :
			base(container, handle)
		{
			_VCL_InitMembers( container, null );
		}

		public AngularGaugeScale(Vcl.IVclContainer container, IntPtr handle, AngularGaugeScale other) :
			base(container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}

		public AngularGaugeScale(IntPtr handle) :
			base(handle)
		{
_VCL_InitMembers( null/*container*/, null );
		}
	}
}
