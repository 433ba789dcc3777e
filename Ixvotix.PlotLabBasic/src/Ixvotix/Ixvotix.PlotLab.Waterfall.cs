/*
 * Exposes the native TSLWaterfall control to .NET. A set of P/Invoke entry points reads and writes
 * the native object's sub-object handles. The Waterfall class keeps one .NET wrapper per
 * sub-object: input pin, level view, cursors, data view and data. _VCL_InitializeDefaults opens
 * the native instance and then builds every wrapper, VCL_PopulateFromStorage rebinds the data
 * wrapper to the native data handle, and the property setters swap in new wrappers, building each
 * new one before disposing the old. All wrappers are released in __INT_Disposed.
 */
namespace Ixvotix
{
	namespace PlotLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Imports from the native package. Each getter takes the native instance handle and
			/// returns a handle to one of its sub-objects, each setter passes a handle in, and
			/// ToolTipZValue returns a double. Strings are marshalled as ANSI, and the last Win32
			/// error is kept after each call.
			/// </summary>
			static class Waterfall
			{
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern global::System.IntPtr SLWaterfall_o_TSLWaterfall_o_GetProperty_o_InputPin( global::System.IntPtr _Instance);
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern void SLWaterfall_o_TSLWaterfall_o_SetProperty_o_InputPin( global::System.IntPtr _Instance,global::System.IntPtr _Value);
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern global::System.IntPtr SLWaterfall_o_TSLWaterfall_o_GetProperty_o_Levels( global::System.IntPtr _Instance);
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern void SLWaterfall_o_TSLWaterfall_o_SetProperty_o_Levels( global::System.IntPtr _Instance,global::System.IntPtr _Value);
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern global::System.IntPtr SLWaterfall_o_TSLWaterfall_o_GetProperty_o_Cursors( global::System.IntPtr _Instance);
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern void SLWaterfall_o_TSLWaterfall_o_SetProperty_o_Cursors( global::System.IntPtr _Instance,global::System.IntPtr _Value);
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern global::System.IntPtr SLWaterfall_o_TSLWaterfall_o_GetProperty_o_DataView( global::System.IntPtr _Instance);
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern void SLWaterfall_o_TSLWaterfall_o_SetProperty_o_DataView( global::System.IntPtr _Instance,global::System.IntPtr _Value);
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern global::System.IntPtr SLWaterfall_o_TSLWaterfall_o_GetProperty_o_Data( global::System.IntPtr _Instance);
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern double SLWaterfall_o_TSLWaterfall_o_GetProperty_o_ToolTipZValue( global::System.IntPtr _Instance);
			}
		}
		[global::System.ComponentModel.ToolboxItem(true)]
        [global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.PlotLabBasic.Waterfall.bmp")]
        [global::System.ComponentModel.Description("Visible waterfall for representing Real(double) data.")]
        [global::System.ComponentModel.Designer("Ixvotix.Design.PlotLabBasic.LocalControlDesigner, Ixvotix.PlotLabBasic.Design")]
    	[global::System.ComponentModel.TypeConverter(typeof(global::Vcl.VCLCopmonentConverter))]
		public class Waterfall : global::Ixvotix.PlotLab.BasicWaterfall
		{
			/// <summary>
			/// The OpenWire sink pin. It is created and registered in _VCL_InitializeDefaults,
			/// replaced by the InputPin setter and disposed in __INT_Disposed.
			/// </summary>
			private global::OpenWire.Proxy.SinkPin __m_VCL_InputPin;
			/// <summary>
			/// Does nothing of its own when the native instance has no handle. Otherwise the Data
			/// wrapper is rebuilt on the native data handle, with the old wrapper handed to the new
			/// one's constructor; that is why the old one is kept in a local and disposed only
			/// afterwards. Remove_VCL_Child runs first so the old wrapper is detached before its
			/// replacement is created. The base call runs in both cases.
			/// </summary>
			public override void VCL_PopulateFromStorage()
			{
				global::System.IntPtr ownHandle = Get_Own_Handle();
				if( ownHandle != global::System.IntPtr.Zero )
				{
					global::System.IDisposable __LocalDisposable = __m_VCL_Data;
					Remove_VCL_Child( __m_VCL_Data );
					__m_VCL_Data = new global::Ixvotix.PlotLab.WaterfallData(this, global::Ixvotix.PlotLab.LocalImports.Waterfall.SLWaterfall_o_TSLWaterfall_o_GetProperty_o_Data( ownHandle), __m_VCL_Data);
					global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref __LocalDisposable );
				}

				base.VCL_PopulateFromStorage();
			}

            /// <summary>
            /// Maps the native class name TSLWaterfall to this type. ____ForceInit____ is empty and
            /// only gives callers a static member whose call makes the runtime run this constructor
            /// first.
            /// </summary>
            static Waterfall()
            {
                global::Vcl.TGlobalMap.RegisterVclName("TSLWaterfall", "Ixvotix.PlotLab.Waterfall");
            }
            public static void ____ForceInit____()
            {
            }
            protected override bool GetIntHasTabStop()
            {
                return true;
            }
            protected override int GetIntColorType()
            {
                return (int) (1);
            }
            [global::System.ComponentModel.Description("Input pin for the component.")]
            [global::System.ComponentModel.Browsable(true)]
            [global::System.ComponentModel.Category("OpenWire")]
            [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
            public virtual global::OpenWire.Proxy.SinkPin InputPin
            {
                get
                {
                    return __m_VCL_InputPin;
                }
                 // The new pin is built from value under the name InputPin and registered with
                 // OpenWire before the previous pin, held in a local, is disposed. value itself is
                 // not disposed here.
                 set
                {
                    global::System.IDisposable __LocalDisposable = InputPin;
                    __m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin", value);
                    global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
                    __LocalDisposable.Dispose();
                 }
			}

            [global::System.ComponentModel.Description("The Levels axis of the Waterfall.")]
            [global::System.ComponentModel.Browsable(true)]
            [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
            [global::System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof (global::System.Drawing.Design.UITypeEditor))]
            public virtual global::Ixvotix.PlotLab.WaterfallDisplayLevelView Levels
            {
                get
                {
                    return __m_VCL_Levels;
                }
                 // The old wrapper is kept, detached as a child, and replaced by a new one built
                 // from value, and then the old one is disposed. Finally value is disposed, so the
                 // caller must not use the object it passed in afterwards.
                 set
                {
                    global::System.IDisposable __LocalDisposable = __m_VCL_Levels;
                    Remove_VCL_Child( __m_VCL_Levels );
                    __m_VCL_Levels = new global::Ixvotix.PlotLab.WaterfallDisplayLevelView(this, "Levels", value);
                    global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref __LocalDisposable );
                    value.Dispose();
                 }
			}

            [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
            [global::System.ComponentModel.Description("Collection of measurement cursors.")]
            [global::System.ComponentModel.Browsable(true)]
            public virtual global::Ixvotix.PlotLab.WaterfallCursors Cursors
            {
                get
                {
                    return __m_VCL_Cursors;
                }
                 // Follows the Levels setter: value is disposed once the new collection wrapper
                 // has been built from it.
                 set
                {
                    global::System.IDisposable __LocalDisposable = __m_VCL_Cursors;
                    Remove_VCL_Child( __m_VCL_Cursors );
                    __m_VCL_Cursors = new global::Ixvotix.PlotLab.WaterfallCursors(this, "Cursors", value);
                    global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref __LocalDisposable );
                    value.Dispose();
                 }
			}

            [global::System.ComponentModel.Description("The data view area of the Waterfall.")]
            [global::System.ComponentModel.Browsable(true)]
            [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
            [global::System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof (global::System.Drawing.Design.UITypeEditor))]
            public virtual global::Ixvotix.PlotLab.WaterfallDataView DataView
            {
                get
                {
                    return __m_VCL_DataView;
                }
                 // Follows the Levels setter, including disposing value after use.
                 set
                {
                    global::System.IDisposable __LocalDisposable = __m_VCL_DataView;
                    Remove_VCL_Child( __m_VCL_DataView );
                    __m_VCL_DataView = new global::Ixvotix.PlotLab.WaterfallDataView(this, "DataView", value);
                    global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref __LocalDisposable );
                    value.Dispose();
                 }
			}

            /// <summary>
            /// Read-only; the wrapper is replaced only by _VCL_InitializeDefaults and
            /// VCL_PopulateFromStorage.
            /// </summary>
            [global::System.ComponentModel.Description("The waterfall data.")]
            [global::System.ComponentModel.Browsable(false)]
            [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
            public virtual global::Ixvotix.PlotLab.WaterfallData Data
            {
                get
                {
                    return __m_VCL_Data;
                }
			}

            [global::System.ComponentModel.Description("Returns the current ToolTip Z value.")]
            [global::System.ComponentModel.Browsable(false)]
            [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
            public virtual double ToolTipZValue
            {
                // Not cached: each read calls into the native package with Get_Own_Handle().
                get
                {
					return global::Ixvotix.PlotLab.LocalImports.Waterfall.SLWaterfall_o_TSLWaterfall_o_GetProperty_o_ToolTipZValue( Get_Own_Handle());
                 }
			}

            /// <summary>
            /// Registers the input pin before the base registers its own pins. _VCL_UnRegisterPins
            /// mirrors this with OWPinDeleted.
            /// </summary>
            public override void _VCL_RegisterPins()
            {
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
                base._VCL_RegisterPins();
            }
            public override void _VCL_UnRegisterPins()
            {
                global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
                base._VCL_UnRegisterPins();
            }
            /// <summary>
            /// Wrappers for the native sub-objects. _VCL_InitializeDefaults assigns all four, so
            /// later code such as VCL_DestroyIntStorage calls them without null checks.
            /// </summary>
            private global::Ixvotix.PlotLab.WaterfallDisplayLevelView __m_VCL_Levels;
            private global::Ixvotix.PlotLab.WaterfallCursors __m_VCL_Cursors;
            private global::Ixvotix.PlotLab.WaterfallDataView __m_VCL_DataView;
            private global::Ixvotix.PlotLab.WaterfallData __m_VCL_Data;
            /// <summary>
            /// Each sub-object clears its own storage before the base does. This relies on the four
            /// fields having been set by _VCL_InitializeDefaults.
            /// </summary>
            public override void VCL_DestroyIntStorage()
            {
                __m_VCL_Levels.VCL_DestroyIntStorage();
                __m_VCL_Cursors.VCL_DestroyIntStorage();
                __m_VCL_DataView.VCL_DestroyIntStorage();
                __m_VCL_Data.VCL_DestroyIntStorage();
                base.VCL_DestroyIntStorage();
            }
            /// <summary>
            /// Runs only when m_InUpdate is 0. Setup is redone in full, rebuilding every wrapper,
            /// and unless the call comes from AddRange the internal storage is then destroyed.
            /// </summary>
            public override void MakeVCLInstance(bool FromAddRange)
            {
                if( m_InUpdate == 0 )
                {
                    _VCL_InitializeDefaults( false, false);
                    if( !FromAddRange )
                        VCL_DestroyIntStorage();
                }
            }

            /// <summary>
            /// Passes from_default as true to the base. m_InUpdate is not raised, so unless an
            /// outer update is active OpenVcl receives true.
            /// </summary>
            public Waterfall() : base( null, null, true)
            {
                _VCL_InitializeDefaults(false, false);
            }
            /// <summary>
            /// Raising m_InUpdate around setup makes m_FromDesignMode || (m_InUpdate == 0) false
            /// outside design mode. For example, m_InUpdate goes from 0 to 1 and OpenVcl receives
            /// false. The flag passed on is whether a root was given.
            /// </summary>
            public Waterfall(global::System.ComponentModel.IComponent root) : base( null, root, false)
            {
				++m_InUpdate;
                _VCL_InitializeDefaults(( root != null ), false);
				--m_InUpdate;
            }
            /// <summary>
            /// Same pattern as the root form, with the flag taken from whether a container was
            /// given.
            /// </summary>
            public Waterfall(global::System.ComponentModel.IContainer container) : base( container, null, false)
            {
				++m_InUpdate;
                _VCL_InitializeDefaults(( container != null ), false);
				--m_InUpdate;
            }
            public Waterfall(bool FormInitSection) : base( null, null, false)
            {
                _VCL_InitializeDefaults(FormInitSection, false);
            }
            /// <summary>
            /// Raises m_InLayerUpdate instead of m_InUpdate, so with m_InUpdate at 0 OpenVcl still
            /// receives true. The flag passed on is root != null.
            /// </summary>
            public Waterfall(global::System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false)
            {
				++m_InLayerUpdate;
                _VCL_InitializeDefaults(( root != null ), false);
				--m_InLayerUpdate;
            }
            /// <summary>
            /// Does no setup of its own. Derived classes such as WaterfallLayer call their own
            /// _VCL_InitializeDefaults, which reaches this class's version with Opened set to true.
            /// </summary>
            protected Waterfall( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base(container, root, from_default)
            {
            }
			private static global::System.IntPtr _LoadVCLLibrary_()
			{
				return global::Ixvotix.PlotLabBasic.Package.Get_Package();
			}
			/// <summary>
			/// With Opened false, TSLWaterfall is opened here. A derived class that has already
			/// opened its own native class passes true, and only the remaining steps run. The
			/// returned package handle is discarded.
			/// </summary>
			protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
			{
    			_LoadVCLLibrary_();
                if( !Opened )
                    base.OpenVcl("TSLWaterfall", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);
                
				// Opened is passed on as true whatever this call received.
				base._VCL_InitializeDefaults(FormInitSection, true );
				if( Get_VCL_Handle() != global::System.IntPtr.Zero )
				{
					// fInInit is saved before the TabStop and BackColor setters and restored after
					// them, so copying the native values leaves it as it was. A non-zero native
					// TabStop maps to true.
					bool __OldInInit = fInInit;
					TabStop = global::Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "TabStop") != 0;
					global::System.Int32 ___VCLColor = global::Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "Color");
					BackColor = global::Vcl.Imports.GetFromColorVCL(___VCLColor);
					fInInit = __OldInInit;
				}
				// The old pin is disposed before the new one is created and registered, whereas
				// the wrappers below are built before their predecessors are disposed.
				global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin(this, "InputPin");
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

				// Each sub-object wrapper is detached as a child and replaced by a fresh one named
				// after its property. Then the old one, held in __LocalDisposable, is disposed.
				global::System.IDisposable __LocalDisposable = __m_VCL_Levels;
				Remove_VCL_Child( __m_VCL_Levels );
				__m_VCL_Levels = new global::Ixvotix.PlotLab.WaterfallDisplayLevelView(this, "Levels");
				global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref __LocalDisposable );

				__LocalDisposable = __m_VCL_Cursors;
				Remove_VCL_Child( __m_VCL_Cursors );
				__m_VCL_Cursors = new global::Ixvotix.PlotLab.WaterfallCursors(this, "Cursors");
				global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref __LocalDisposable );

				__LocalDisposable = __m_VCL_DataView;
				Remove_VCL_Child( __m_VCL_DataView );
				__m_VCL_DataView = new global::Ixvotix.PlotLab.WaterfallDataView(this, "DataView");
				global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref __LocalDisposable );

				__LocalDisposable = __m_VCL_Data;
				Remove_VCL_Child( __m_VCL_Data );
				// Data is bound to the native data handle when the instance has one; otherwise it
				// is built on IntPtr.Zero, so the field is set in both cases.
				if( Get_Own_Handle() != global::System.IntPtr.Zero )
					__m_VCL_Data = new global::Ixvotix.PlotLab.WaterfallData(this, global::Ixvotix.PlotLab.LocalImports.Waterfall.SLWaterfall_o_TSLWaterfall_o_GetProperty_o_Data(Get_Own_Handle()));
				else
					__m_VCL_Data = new global::Ixvotix.PlotLab.WaterfallData(this, global::System.IntPtr.Zero);
				global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref __LocalDisposable );
			}
			/// <summary>
			/// Passes false, the value the standard dispose pattern uses for calls from a
			/// finaliser.
			/// </summary>
			~Waterfall()
			{
				Dispose( false );
			}

            /// <summary>
            /// The pin is detached from OpenWire with OWPinDispose before its wrapper and the four
            /// sub-object wrappers are released, and the base runs last.
            /// </summary>
            protected override void __INT_Disposed(bool disposing)
            {
                global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
                global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
                global::Vcl.VclProperty.DisposeElement<global::Ixvotix.PlotLab.WaterfallDisplayLevelView>( ref __m_VCL_Levels );
                global::Vcl.VclProperty.DisposeElement<global::Ixvotix.PlotLab.WaterfallCursors>( ref __m_VCL_Cursors );
                global::Vcl.VclProperty.DisposeElement<global::Ixvotix.PlotLab.WaterfallDataView>( ref __m_VCL_DataView );
                global::Vcl.VclProperty.DisposeElement<global::Ixvotix.PlotLab.WaterfallData>( ref __m_VCL_Data );
                base.__INT_Disposed( disposing);
            }
		}
	}
}
