/*
 * Adds one alpha color to DSFilterText and keeps it in one of two places. While there is no native
 * handle it lives in a managed temporary storage object, and once a handle exists it lives in the
 * native object, reached through the LocalImports calls. VCL_PopulateStorage snapshots the native
 * value into storage, and VCL_PopulateFromStorage pushes stored values back to native code and
 * then drops the storage. Reads prefer storage, then native code, then the default of red.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.MediaLab
{
	[ToolboxItem(false)]
	public class DSFilterConnections : DSFilterText
	{
        /// <summary>
        /// Holds values set while storage mode is on. IsAssigned tells a value that was set apart
        /// from one never touched.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<System.Drawing.Color> Color;
        }
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


			static DSFilterConnections()
			{
				Vcl.TGlobalMap.RegisterVclName("TMLDSFilterConnections","Ixvotix.MediaLab.DSFilterConnections");
			}
			public static void ____ForceInit____()
			{
			}
			/// <summary>
			/// Storage mode is on exactly while the temporary storage object exists.
			/// _VCL_InitMembers checks the same method on the container it is given.
			/// </summary>
			public override bool Get_Has_Storage()
			{
            if(__VCL_TMP_Storage__ == null)
                return false;

            return true;
			}

			public override void VCL_PopulateStorage(bool InvalidateHandle)
			{
            // An existing storage object is kept as is, so values already cached are not
            // overwritten. Without a handle, the new storage starts empty.
            if(__VCL_TMP_Storage__ == null)
            {
                __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
                if(Get_Own_Handle() != IntPtr.Zero)
                {
                    storage.Color.Set(Color);
                }

                __VCL_TMP_Storage__ = storage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
			}

			public override void VCL_PopulateFromStorage()
			{
                IntPtr handle = Get_Own_Handle();
                if((handle != IntPtr.Zero) &&
                     (__VCL_TMP_Storage__ != null))
                {
                    __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
                    // Storage is cleared before the setter runs. The setter writes into storage
                    // whenever storage exists, so otherwise the value would never reach the native
                    // object.
                    __VCL_TMP_Storage__ = null;
					if( storage.Color.IsAssigned() )
						Color = storage.Color.Get();

                }

				base.VCL_PopulateFromStorage();
			}
			[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design",typeof(System.Drawing.Design.UITypeEditor))]
			[System.ComponentModel.DefaultValueAttribute(System.Drawing.KnownColor.Red)]
			[System.ComponentModel.Browsable(true)]
			public virtual System.Drawing.Color Color
			{
				get
				{
				return __VCL_Getter_Color(System.Drawing.Color.Red );
				}
				set
				{
                    // With no handle the setter switches to storage mode instead of calling native
                    // code with a zero handle.
                    if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if(__VCL_TMP_Storage__ != null)
                    {
                        __VCL_TMP_Storage__.Color.Set(value);
                        return;
                    }

					// Packs the color as ARGB in one uint, with blue in the low byte, then green,
					// red and alpha. For example, opaque red (A=255, R=255, G=0, B=0) becomes
					// 0xFFFF0000.
					Ixvotix.MediaLab.LocalImports.DSFilterConnections.MLDSGraphView_o_TMLDSFilterConnections_o_SetProperty_o_Color(Get_Own_Handle(), (uint)((uint)(value.B) + (((uint)value.G) << 8) + (((uint)(value.R)) << 16) + (((uint)(value.A)) << 24)));
				}
			}

            /// <summary>
            /// Resolution order is an assigned stored value first, then the native value when a
            /// handle exists, then the passed default.
            /// </summary>
            protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_)
			{
                if ((__VCL_TMP_Storage__ != null) && ( __VCL_TMP_Storage__.Color.IsAssigned() ))
					return __VCL_TMP_Storage__.Color.Get();

				if (Get_Own_Handle() != System.IntPtr.Zero)
					return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.MediaLab.LocalImports.DSFilterConnections.MLDSGraphView_o_TMLDSFilterConnections_o_GetProperty_o_Color(Get_Own_Handle()) );

				return _default_value_;
			}
			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorage();
			}
			private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.MediaLab.DSFilterConnections other)
			{
				// An object created under a container that is in storage mode starts in storage
				// mode too.
				if (( container != null ) && ( container.Get_Has_Storage()))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if ((other != null))
				{
					// From a source in storage mode, only the values actually set are copied.
					// Otherwise values are read through the getters, which query native code.
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
							Color = other.__VCL_TMP_Storage__.Color.Get();
					}
					else
						if((other.Get_Has_Storage()) || (other.Get_Own_Handle() != System.IntPtr.Zero))
						{
							Color = other.Color;
						}
				}
			}
			public DSFilterConnections() : 
					base()
			{
				// This path has no handle, so storage is created up front and any value set before
				// a handle exists is cached.
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				_VCL_InitMembers(null, null);
			}
			public DSFilterConnections(Vcl.IVclContainer container) : 
					base(container)
			{
				_VCL_InitMembers(container, null);
			}
			public DSFilterConnections(Vcl.IVclContainer container, string property_name) : 
					base(container, property_name)
			{
				_VCL_InitMembers(container, null);
			}
			public DSFilterConnections(Vcl.IVclContainer container, string property_name, Ixvotix.MediaLab.DSFilterConnections other) : 
					base(container, property_name, other)
			{
				_VCL_InitMembers(container, other);
			}
			public DSFilterConnections(Vcl.IVclContainer container, System.IntPtr handle) : 
					base(container, handle)
			{
				_VCL_InitMembers(container, null);
			}
			public DSFilterConnections(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.MediaLab.DSFilterConnections other) : 
					base(container, handle, other)
			{
				_VCL_InitMembers(container, other);
			}
			public DSFilterConnections(System.IntPtr handle) : 
					base(handle)
			{
				_VCL_InitMembers(null, null);
			}
	}
}
