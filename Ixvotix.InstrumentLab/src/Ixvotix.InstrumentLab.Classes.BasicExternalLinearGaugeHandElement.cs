/*
 * Exposes a gauge hand's numeric Value, which lives in a native object reached through
 * Get_Own_Handle, and keeps it in managed storage while no handle exists. Writes made without a
 * handle, or while storage is present, go into a private storage object. Reads return an assigned
 * stored value first, then the native getter's result, then the default 0. VCL_PopulateStorage
 * copies the native value into new storage, VCL_PopulateFromStorage writes it back once a handle
 * exists, and VCL_DestroyIntStorage drops it without applying it; each then defers to the base
 * class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Microsoft.Win32;
using OpenWire;
using Ixvotix;
using Ixvotix.BasicLab;


namespace Ixvotix.InstrumentLab
{
    /// <summary>
    /// Adds Value on top of the Range support it inherits; it defines no _VCL_InitializeDefaults,
    /// so its constructors run the inherited one.
    /// </summary>
    [ToolboxItem(false)]
    [Description("Abstract base class for external linear gauge hands.")]
    public class BasicExternalLinearGaugeHandElement : BasicExternalLinearGaugeMinMaxHandElement
    {
        /// <summary>
        /// Runs once, before the type is first used, and registers the native class name against
        /// this type's full name.
        /// </summary>
        static BasicExternalLinearGaugeHandElement()
        {
            Vcl.TGlobalMap.RegisterVclName("TILBasicExternalLinearGaugeHandElement", "Ixvotix.InstrumentLab.BasicExternalLinearGaugeHandElement");
        }

        /// <summary>
        /// The body is empty and `new` hides the inherited member, so calling it references only
        /// this type, which makes the static constructor above run.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }

        /// <summary>
        /// Storage that exists but holds no value falls through, so fresh storage on a live handle
        /// still reads the native value.
        /// </summary>
        protected double 
			__VCL_Getter_Value( double _default_value_ )
        {
            if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Value.IsAssigned())
                return __VCL_TMP_Storage__.Value.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return Ixvotix.InstrumentLab.LocalImports.BasicExternalLinearGaugeHandElement.ILLinearGauge_o_TILBasicExternalLinearGaugeHandElement_o_GetProperty_o_Value( Get_Own_Handle() );
            else
                return _default_value_;
        }
        /// <summary>
        /// Holds the cached Value and is created on demand by the Value setter or by
        /// VCL_PopulateStorage.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<double> Value;
        }

        /// <summary>
        /// Null means no storage, so with a handle present reads and writes go straight to the
        /// native object.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Reports only whether the storage object exists, not whether it holds a value.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            // A second call keeps the first snapshot and does not overwrite it.
            if (__VCL_TMP_Storage__ == null)
            {
                __T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();

                if (Get_Own_Handle() != IntPtr.Zero)
                {
                    // Value is read while the field is still null, so the getter returns the
                    // native value; without a handle the new storage stays unassigned.
                    TempStorage.Value.Set( Value );
                }

                __VCL_TMP_Storage__ = TempStorage;
            }

            // InvalidateHandle is not used here and is only passed on.
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        public override void VCL_PopulateFromStorage()
        {
            var handle = Get_Own_Handle();
            // Without a handle the storage is kept for a later call.
            if (handle != IntPtr.Zero)
                if (__VCL_TMP_Storage__ != null)
                {
                    __T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
                    // The field is cleared before Value is assigned so that the setter takes the
                    // native path; if the field were still set, the write would go back into the
                    // storage.
                    __VCL_TMP_Storage__ = null;

                    // Storage that holds no value is discarded without touching the native object.
                    if (TempStorage.Value.IsAssigned())
                        Value = TempStorage.Value.Get();
                }


            base.VCL_PopulateFromStorage();
        }
        public override void VCL_DestroyIntStorage()
        {
            // Cached values are discarded here, not applied to the native object.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.DefaultValue(0.0)]
        [System.ComponentModel.Description("Specifies the value of the component.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		public virtual double Value
		{
			get {  return __VCL_Getter_Value( 0 ); }
			set
			{
				// Example: with no handle and no storage, Value = 5 creates storage holding 5, a
				// read then returns 5, and VCL_PopulateFromStorage later sends 5 to the native
				// object.
				if (( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// While storage exists, writes stay in it even after a handle has appeared.
				if (__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}
				LocalImports.BasicExternalLinearGaugeHandElement.ILLinearGauge_o_TILBasicExternalLinearGaugeHandElement_o_SetProperty_o_Value( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Passes from_default true to the base and initializes with FormInitSection false.
		/// </summary>
		public BasicExternalLinearGaugeHandElement() : base(null, (System.ComponentModel.IComponent)null, true) { _VCL_InitializeDefaults(false, false); }
        public BasicExternalLinearGaugeHandElement(System.ComponentModel.IComponent root) : base(null, root, false) 
        {
			// m_InUpdate is raised only around the defaults call and then returned to its previous
			// value.
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
        }
        public BasicExternalLinearGaugeHandElement(System.ComponentModel.IContainer container) : base(container, (System.ComponentModel.IComponent)null, false) 
        {
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
        }

        public BasicExternalLinearGaugeHandElement(bool FormInitSection) : base(null, (System.ComponentModel.IComponent)null, false) { _VCL_InitializeDefaults(FormInitSection, false); }
        public BasicExternalLinearGaugeHandElement(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false) 
        {
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
        }

        /// <summary>
        /// Does no initialization of its own and leaves _VCL_InitializeDefaults to the calling
        /// constructor.
        /// </summary>
        protected BasicExternalLinearGaugeHandElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root , bool from_default ) : base( container, root , from_default )
        {
        }
    }
}

namespace Ixvotix.InstrumentLab.LocalImports
{
    /// <summary>
    /// Native entry points addressed by instance handle; SetLastError makes the native error code
    /// readable through Marshal.GetLastWin32Error after each call.
    /// </summary>
    internal class BasicExternalLinearGaugeHandElement
    {
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILLinearGauge_o_TILBasicExternalLinearGaugeHandElement_o_GetProperty_o_Value", SetLastError = true)]
        public static extern double ILLinearGauge_o_TILBasicExternalLinearGaugeHandElement_o_GetProperty_o_Value(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILLinearGauge_o_TILBasicExternalLinearGaugeHandElement_o_SetProperty_o_Value", SetLastError = true)]
        public static extern void ILLinearGauge_o_TILBasicExternalLinearGaugeHandElement_o_SetProperty_o_Value(System.IntPtr _Instance, double _Value);
    }
}
