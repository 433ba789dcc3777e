/*
 * Extends DSFilterText with a GPPen child and two alpha colors, Color (default light gray) and
 * ConnectedColor (default light pink). Without a native handle the colors live in a managed
 * temporary storage object. With a handle they are read and written through the LocalImports
 * calls. VCL_PopulateStorage snapshots both native colors into storage, and
 * VCL_PopulateFromStorage replays stored values into the native object and then drops the storage.
 * The pen is created in every constructor path, replaced as a whole by its setter, and released on
 * storage teardown and on disposal.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.MediaLab
{
	[ToolboxItem(false)]
	public class DSFilterPins : DSFilterText
	{
        /// <summary>
        /// Per-property cache. Each entry records whether it was set, so only values actually
        /// assigned are replayed later.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<System.Drawing.Color> Color;
            public VclTmpStorage<System.Drawing.Color> ConnectedColor;
        }
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

			static DSFilterPins()
			{
				Vcl.TGlobalMap.RegisterVclName("TMLDSFilterPins","Ixvotix.MediaLab.DSFilterPins");
			}
			public static void ____ForceInit____()
			{
			}
			/// <summary>
			/// True exactly while the temporary storage object exists, which is what marks storage
			/// mode for this object.
			/// </summary>
			public override bool Get_Has_Storage()
			{
            if(__VCL_TMP_Storage__ == null)
                return false;

            return true;
			}
			public override void VCL_PopulateStorage(bool InvalidateHandle)
			{
            // An existing storage object is left untouched, so values already cached are not
            // replaced by native reads.
            if(__VCL_TMP_Storage__ == null)
            {
                __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
                // Current values are read only when a live handle exists. The getters then take
                // the native path, because storage is still null at this point.
                if(Get_Own_Handle() != IntPtr.Zero)
                {
                    storage.Color.Set(Color);
                    storage.ConnectedColor.Set(ConnectedColor);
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
                    // Storage must be cleared before the setters run. While it exists they write
                    // back into it, and nothing would reach the native object.
                    __VCL_TMP_Storage__ = null;
					if( storage.Color.IsAssigned() )
					{
						Color = storage.Color.Get();
					}

					if( storage.ConnectedColor.IsAssigned() )
					{
						ConnectedColor = storage.ConnectedColor.Get();
					}

                }

				base.VCL_PopulateFromStorage();
			}
			private Ixvotix.SignalLab.GPPen __m_VCL_Pen;
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[System.ComponentModel.EditorAttribute("Ixvotix.Design.MediaLabBasic.LocalPropertyEditor, Ixvotix.MediaLabBasic.Design",typeof(System.Drawing.Design.UITypeEditor))]
			public virtual Ixvotix.SignalLab.GPPen Pen
			{
				get
				{
					return __m_VCL_Pen;
				}
				set
				{
					// The old pen is detached, and disposed only after the new one has been built
					// from the value. The passed pen is disposed as well, so callers must not keep
					// using it.
					System.IDisposable m_VCL_TEMP_Pen = __m_VCL_Pen;
					Remove_VCL_Child(__m_VCL_Pen);
					__m_VCL_Pen = new Ixvotix.SignalLab.GPPen(this, "Pen", value);
					VclProperty.DisposeElement(ref m_VCL_TEMP_Pen);
					value.Dispose();
				}
			}
			[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design",typeof(System.Drawing.Design.UITypeEditor))]
			[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[System.ComponentModel.DefaultValueAttribute(System.Drawing.KnownColor.LightGray)]
			[System.ComponentModel.Browsable(true)]
			public virtual System.Drawing.Color Color
			{
				get
				{
				return __VCL_Getter_Color(System.Drawing.Color.LightGray );
				}
				set
				{
                    // Without a handle, the first assignment enters storage mode instead of
                    // calling native code.
                    if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if(__VCL_TMP_Storage__ != null)
                    {
                        __VCL_TMP_Storage__.Color.Set(value);
                        return;
                    }

					// Packed ARGB, with alpha in the high byte and blue in the low byte. For
					// example, semi-transparent white (A=128, R=G=B=255) becomes 0x80FFFFFF.
					Ixvotix.MediaLab.LocalImports.DSFilterPins.MLDSGraphView_o_TMLDSFilterPins_o_SetProperty_o_Color(Get_Own_Handle(), (uint)((uint)(value.B) + (((uint)value.G) << 8) + (((uint)(value.R)) << 16) + (((uint)(value.A)) << 24)));
				}
			}
            /// <summary>
            /// Returns an assigned stored color first, then the native color if a handle exists,
            /// and otherwise the given default.
            /// </summary>
            protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_)
			{
                if ((__VCL_TMP_Storage__ != null) && ( __VCL_TMP_Storage__.Color.IsAssigned() ))
					return __VCL_TMP_Storage__.Color.Get();

				if (Get_Own_Handle() != System.IntPtr.Zero)
					return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.MediaLab.LocalImports.DSFilterPins.MLDSGraphView_o_TMLDSFilterPins_o_GetProperty_o_Color(Get_Own_Handle()) );

				return _default_value_;
			}
			[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[System.ComponentModel.DefaultValueAttribute(System.Drawing.KnownColor.LightPink)]
			[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design",typeof(System.Drawing.Design.UITypeEditor))]
			[System.ComponentModel.Browsable(true)]
			public virtual System.Drawing.Color ConnectedColor
			{
				get
				{
				return __VCL_Getter_ConnectedColor(System.Drawing.Color.LightPink );
				}
				set
				{
                    if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if(__VCL_TMP_Storage__ != null)
                    {
                        __VCL_TMP_Storage__.ConnectedColor.Set(value);
                        return;
                    }

					// Uses the same ARGB packing as Color and sends the result to the native
					// ConnectedColor property.
					Ixvotix.MediaLab.LocalImports.DSFilterPins.MLDSGraphView_o_TMLDSFilterPins_o_SetProperty_o_ConnectedColor(Get_Own_Handle(), (uint)((uint)(value.B) + (((uint)value.G) << 8) + (((uint)(value.R)) << 16) + (((uint)(value.A)) << 24)));
				}
			}
            /// <summary>
            /// Follows the same order as __VCL_Getter_Color, but uses the ConnectedColor slot and
            /// the native ConnectedColor getter.
            /// </summary>
            protected System.Drawing.Color __VCL_Getter_ConnectedColor( System.Drawing.Color _default_value_)
			{
                if ((__VCL_TMP_Storage__ != null) && ( __VCL_TMP_Storage__.ConnectedColor.IsAssigned() ))
					return __VCL_TMP_Storage__.ConnectedColor.Get();

				if (Get_Own_Handle() != System.IntPtr.Zero)
					return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.MediaLab.LocalImports.DSFilterPins.MLDSGraphView_o_TMLDSFilterPins_o_GetProperty_o_ConnectedColor(Get_Own_Handle()) );

				return _default_value_;
			}
			public override void VCL_DestroyIntStorage()
			{
				// Drops the cached colors, then lets the pen and the DSFilterText base release
				// their own storage.
				__VCL_TMP_Storage__ = null;
				__m_VCL_Pen.VCL_DestroyIntStorage();
				base.VCL_DestroyIntStorage();
			}
			private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.MediaLab.DSFilterPins other)
			{
				// Children created under a container in storage mode start in storage mode as
				// well.
				if (( container != null ) && ( container.Get_Has_Storage()))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if ((other != null))
				{
					// The pen is copied from other before the colors. Each color then comes from
					// other's assigned stored values, or, when other has no storage object, from
					// its getters.
					__m_VCL_Pen = new Ixvotix.SignalLab.GPPen(this, "Pen", other.Pen);
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
							Color = other.__VCL_TMP_Storage__.Color.Get();

						if( other.__VCL_TMP_Storage__.ConnectedColor.IsAssigned() )
							ConnectedColor = other.__VCL_TMP_Storage__.ConnectedColor.Get();

					}
					else
						if((other.Get_Has_Storage()) || (other.Get_Own_Handle() != System.IntPtr.Zero))
						{
							Color = other.Color;
							ConnectedColor = other.ConnectedColor;
						}
				}
				else
				{
					// Without a source a default pen is created, so Pen is set after every
					// constructor.
					__m_VCL_Pen = new Ixvotix.SignalLab.GPPen(this, "Pen");
				}
			}
			public DSFilterPins() : 
					base()
			{
				// The parameterless constructor never has a handle, so storage exists before any
				// color is set.
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				_VCL_InitMembers(null, null);
			}
			public DSFilterPins(Vcl.IVclContainer container) : 
					base(container)
			{
				_VCL_InitMembers(container, null);
			}
			public DSFilterPins(Vcl.IVclContainer container, string property_name) : 
					base(container, property_name)
			{
				_VCL_InitMembers(container, null);
			}
			public DSFilterPins(Vcl.IVclContainer container, string property_name, Ixvotix.MediaLab.DSFilterPins other) : 
					base(container, property_name, other)
			{
				_VCL_InitMembers(container, other);
			}
			public DSFilterPins(Vcl.IVclContainer container, System.IntPtr handle) : 
					base(container, handle)
			{
				_VCL_InitMembers(container, null);
			}
			public DSFilterPins(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.MediaLab.DSFilterPins other) : 
					base(container, handle, other)
			{
				_VCL_InitMembers(container, other);
			}
			public DSFilterPins(System.IntPtr handle) : 
					base(handle)
			{
				_VCL_InitMembers(null, null);
			}
			~ DSFilterPins()
			{
				// Finalizer path. __INT_Disposed releases the pen before the base releases its
				// font.
				Dispose(false);
			}
			protected override void __INT_Disposed(bool disposing)
			{
				Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.GPPen>(ref __m_VCL_Pen);
				base.__INT_Disposed(disposing);
			}
	}
}
