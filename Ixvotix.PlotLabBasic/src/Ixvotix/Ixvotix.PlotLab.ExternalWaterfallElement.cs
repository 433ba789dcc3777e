/*
 * Wraps a native waterfall element that sits inside a composite plot, adding Position and Size
 * child wrappers on top of Waterfall. The static constructor maps the native class name to this
 * type. Constructors call this class's _VCL_InitializeDefaults, which opens the native
 * TSLExternalWaterfallElement, lets Waterfall build its pin and child wrappers without opening a
 * second instance, then copies TabStop and BackColor and rebuilds Position and Size. Every child
 * replacement builds the new wrapper before disposing the old one. Teardown releases Position and
 * Size before handing over to Waterfall.
 */
namespace Ixvotix
{
	namespace PlotLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Native accessors for the position and size of a waterfall element; the handle
			/// argument is the native element instance.
			/// </summary>
			static class ExternalWaterfallElement
			{
				/// <summary>
				/// Each getter and setter pair reads or writes one native property through the
				/// element's instance handle, passing the value as a raw pointer.
				/// </summary>
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern global::System.IntPtr SLWaterfall_o_TSLExternalWaterfallElement_o_GetProperty_o_Position( global::System.IntPtr _Instance);
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern void SLWaterfall_o_TSLExternalWaterfallElement_o_SetProperty_o_Position( global::System.IntPtr _Instance,global::System.IntPtr _Value);
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern global::System.IntPtr SLWaterfall_o_TSLExternalWaterfallElement_o_GetProperty_o_Size( global::System.IntPtr _Instance);
				[global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
				public static extern void SLWaterfall_o_TSLExternalWaterfallElement_o_SetProperty_o_Size( global::System.IntPtr _Instance,global::System.IntPtr _Value);
			}
		}
		/// <summary>
		/// Waterfall element placed inside a composite plot; it adds Position and Size on top of
		/// everything Waterfall provides.
		/// </summary>
		[global::System.ComponentModel.ToolboxItem(false)]
        [global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.PlotLabBasic.ExternalWaterfallElement.bmp")]
        [global::System.ComponentModel.Description("A waterfall component element.")]
        [global::System.ComponentModel.TypeConverter(typeof(global::Vcl.VCLCopmonentConverter))]
		public class ExternalWaterfallElement : global::Ixvotix.PlotLab.Waterfall
		{
			/// <summary>
			/// Position and Size are assigned by _VCL_InitializeDefaults and by their setters; the
			/// protected constructor leaves them unset, so VCL_DestroyIntStorage and the getters
			/// rely on initialisation having run.
			/// </summary>
			private global::Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
			private global::Ixvotix.BasicLab.Element2DSize __m_VCL_Size;
            /// <summary>
            /// Registers the native class name against this managed type, in addition to the
            /// TSLWaterfall mapping that Waterfall registers for itself.
            /// </summary>
            static ExternalWaterfallElement()
            {
                global::Vcl.TGlobalMap.RegisterVclName("TSLExternalWaterfallElement", "Ixvotix.PlotLab.ExternalWaterfallElement");
            }
            /// <summary>
            /// The new modifier hides Waterfall's method of the same name, so calling it through
            /// this type runs this type's static constructor and with it the name registration.
            /// </summary>
            public static new void ____ForceInit____()
            {
            }
            protected override bool GetIntHasTabStop()
            {
                return true;
            }
            /// <summary>
            /// Returns the same colour type code as Waterfall.
            /// </summary>
            protected override int GetIntColorType()
            {
                return (int) (1);
            }
            [global::System.ComponentModel.Description("Specifies the position of the component element.")]
            [global::System.ComponentModel.Browsable(true)]
            [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
            [global::System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof (global::System.Drawing.Design.UITypeEditor))]
            public virtual global::Ixvotix.SignalLab.ElementOffsets Position
            {
                get
                {
                    return __m_VCL_Position;
                }
                 // The given offsets serve only as a source for the new wrapper and are disposed
                 // at the end of the setter.
                 set
                {
                    global::System.IDisposable __LocalDisposable = __m_VCL_Position;
                    Remove_VCL_Child( __m_VCL_Position );
                    __m_VCL_Position = new global::Ixvotix.SignalLab.ElementOffsets(this, "Position", value);
                    global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref __LocalDisposable );
                    // Callers must not use the object they assigned after this line, because it is
                    // disposed once its values have been copied into the new wrapper.
                    value.Dispose();
                 }
			}

            [global::System.ComponentModel.Description("Specifies the size of the component element.")]
            [global::System.ComponentModel.Browsable(true)]
            [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
            [global::System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof (global::System.Drawing.Design.UITypeEditor))]
            public virtual global::Ixvotix.BasicLab.Element2DSize Size
            {
                get
                {
                    return __m_VCL_Size;
                }
                 // The old size wrapper is detached and disposed only after its replacement
                 // exists; the given value is disposed at the end.
                 set
                {
                    global::System.IDisposable __LocalDisposable = __m_VCL_Size;
                    Remove_VCL_Child( __m_VCL_Size );
                    __m_VCL_Size = new global::Ixvotix.BasicLab.Element2DSize(this, "Size", value);
                    global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref __LocalDisposable );
                    // As with Position, the assigned size object is disposed here and cannot be
                    // reused by the caller.
                    value.Dispose();
                 }
			}

            /// <summary>
            /// The position and size storage is released before the inherited children and the
            /// base.
            /// </summary>
            public override void VCL_DestroyIntStorage()
            {
                __m_VCL_Position.VCL_DestroyIntStorage();
                __m_VCL_Size.VCL_DestroyIntStorage();
                base.VCL_DestroyIntStorage();
            }
            public override void MakeVCLInstance(bool FromAddRange)
            {
                // Does nothing while m_InUpdate is above zero; otherwise it reinitialises through
                // this class's _VCL_InitializeDefaults, so the element class, not TSLWaterfall, is
                // opened.
                if( m_InUpdate == 0 )
                {
                    _VCL_InitializeDefaults( false, false);
                    // Outside an add-range operation, the internal storage is released only after
                    // the defaults have been rebuilt.
                    if( !FromAddRange )
                        VCL_DestroyIntStorage();
                }
            }

            /// <summary>
            /// Passes true as from_default to Waterfall's protected constructor, which does no
            /// initialisation, so all setup happens in the call below with FormInitSection false.
            /// </summary>
            public ExternalWaterfallElement() : base( null, null, true)
            {
                _VCL_InitializeDefaults(false, false);
            }
            public ExternalWaterfallElement(global::System.ComponentModel.IComponent root) : base( null, root, false)
            {
				// While m_InUpdate is raised, for example from 0 to 1, the update argument given
				// to OpenVcl reduces to m_FromDesignMode.
				++m_InUpdate;
                _VCL_InitializeDefaults(( root != null ), false);
				--m_InUpdate;
            }
            public ExternalWaterfallElement(bool FormInitSection) : base( null, null, false)
            {
                _VCL_InitializeDefaults(FormInitSection, false);
            }
            public ExternalWaterfallElement(global::System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false)
            {
				// Raises m_InLayerUpdate rather than m_InUpdate, and ignores FormInitSection in
				// favour of whether root is non-null.
				++m_InLayerUpdate;
                _VCL_InitializeDefaults(( root != null ), false);
				--m_InLayerUpdate;
            }
            /// <summary>
            /// Performs no initialisation, so a further-derived type can open its own native class.
            /// </summary>
            protected ExternalWaterfallElement( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base(container, root, from_default)
            {
            }
			/// <summary>
			/// Called for its side effect of obtaining the package before any native instance is
			/// opened; the returned handle is not used.
			/// </summary>
			private static global::System.IntPtr _LoadVCLLibrary_()
			{
				return global::Ixvotix.PlotLabBasic.Package.Get_Package();
			}
			/// <summary>
			/// Opens the native TSLExternalWaterfallElement, then rebuilds the Position and Size
			/// wrappers so each initialisation starts from native defaults.
			/// </summary>
			protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
			{
    			// OpenVcl receives the element class name and true as its last argument, while
    			// Waterfall passes false.
    			_LoadVCLLibrary_();
                if( !Opened )
                    base.OpenVcl("TSLExternalWaterfallElement", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true);
                
				// With Opened set to true, Waterfall skips its own OpenVcl, so only one native
				// instance exists, yet it still rebuilds the input pin, Levels, Cursors, DataView
				// and Data.
				base._VCL_InitializeDefaults(FormInitSection, true );
				if( Get_VCL_Handle() != global::System.IntPtr.Zero )
				{
					bool __OldInInit = fInInit;
					// Any nonzero native integer counts as a tab stop.
					TabStop = global::Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "TabStop") != 0;
					global::System.Int32 ___VCLColor = global::Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "Color");
					BackColor = global::Vcl.Imports.GetFromColorVCL(___VCLColor);
					fInInit = __OldInInit;
				}
				// The same replace-then-dispose order is used as in the setters, so a child is
				// never disposed while still referenced.
				global::System.IDisposable __LocalDisposable = __m_VCL_Position;
				// The wrappers are created without a source value, so they take their values from
				// the native instance.
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new global::Ixvotix.SignalLab.ElementOffsets(this, "Position");
				global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref __LocalDisposable );

				__LocalDisposable = __m_VCL_Size;
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new global::Ixvotix.BasicLab.Element2DSize(this, "Size");
				global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref __LocalDisposable );
			}
			/// <summary>
			/// The finalizer disposes with disposing set to false, which still reaches
			/// __INT_Disposed and releases every wrapper.
			/// </summary>
			~ExternalWaterfallElement()
			{
				Dispose( false );
			}

            /// <summary>
            /// The element's own wrappers are released before Waterfall's children and pin.
            /// </summary>
            protected override void __INT_Disposed(bool disposing)
            {
                // DisposeElement takes the field by reference; once this class's wrappers are
                // handled, Waterfall's override disposes the input pin and its own child wrappers.
                global::Vcl.VclProperty.DisposeElement<global::Ixvotix.SignalLab.ElementOffsets>( ref __m_VCL_Position );
                global::Vcl.VclProperty.DisposeElement<global::Ixvotix.BasicLab.Element2DSize>( ref __m_VCL_Size );
                base.__INT_Disposed( disposing);
            }
		}
	}
}
