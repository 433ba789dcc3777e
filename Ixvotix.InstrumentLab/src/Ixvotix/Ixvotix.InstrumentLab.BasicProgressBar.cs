/*
 * Wraps a native progress-bar object in a .NET designer component and reaches it through the
 * P/Invoke entry points declared in LocalImports. Border, Gauge, Rotation and Elements are child
 * wrapper objects owned by the component. Assigning one copies the given object into a fresh
 * child, then disposes both the old child and the argument. Color lives either in the native
 * object or in a temporary storage object that the getter checks first. VCL_PopulateStorage parks
 * state in that storage, and VCL_PopulateFromStorage writes it back once a handle exists.
 */
namespace Ixvotix
{
	namespace InstrumentLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Raw entry points into the native package, each taking the native instance pointer
			/// first; sub-object properties travel as IntPtr values, while Color travels as a
			/// packed 32-bit ARGB value.
			/// </summary>
			class BasicProgressBar
			{
				/// <summary>
				/// SetLastError lets a caller read the native error code with
				/// Marshal.GetLastWin32Error right after a call.
				/// </summary>
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILBasicProgressBar_o_GetProperty_o_Border", SetLastError=true)]
				public static extern global::System.IntPtr ILProgressBar_o_TILBasicProgressBar_o_GetProperty_o_Border( global::System.IntPtr _Instance );
				
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILBasicProgressBar_o_SetProperty_o_Border", SetLastError=true)]
				public static extern void ILProgressBar_o_TILBasicProgressBar_o_SetProperty_o_Border( global::System.IntPtr _Instance, global::System.IntPtr _Value );
				
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILBasicProgressBar_o_GetProperty_o_Gauge", SetLastError=true)]
				public static extern global::System.IntPtr ILProgressBar_o_TILBasicProgressBar_o_GetProperty_o_Gauge( global::System.IntPtr _Instance );
				
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILBasicProgressBar_o_SetProperty_o_Gauge", SetLastError=true)]
				public static extern void ILProgressBar_o_TILBasicProgressBar_o_SetProperty_o_Gauge( global::System.IntPtr _Instance, global::System.IntPtr _Value );
				
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILBasicProgressBar_o_GetProperty_o_Rotation", SetLastError=true)]
				public static extern global::System.IntPtr ILProgressBar_o_TILBasicProgressBar_o_GetProperty_o_Rotation( global::System.IntPtr _Instance );
				
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILBasicProgressBar_o_SetProperty_o_Rotation", SetLastError=true)]
				public static extern void ILProgressBar_o_TILBasicProgressBar_o_SetProperty_o_Rotation( global::System.IntPtr _Instance, global::System.IntPtr _Value );
				
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILBasicProgressBar_o_GetProperty_o_Elements", SetLastError=true)]
				public static extern global::System.IntPtr ILProgressBar_o_TILBasicProgressBar_o_GetProperty_o_Elements( global::System.IntPtr _Instance );
				
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILBasicProgressBar_o_SetProperty_o_Elements", SetLastError=true)]
				public static extern void ILProgressBar_o_TILBasicProgressBar_o_SetProperty_o_Elements( global::System.IntPtr _Instance, global::System.IntPtr _Value );
				
				/// <summary>
				/// Color is exchanged as uint rather than IntPtr; the Color setter shows how the
				/// bytes are packed.
				/// </summary>
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILBasicProgressBar_o_GetProperty_o_Color", SetLastError=true)]
				public static extern uint ILProgressBar_o_TILBasicProgressBar_o_GetProperty_o_Color( global::System.IntPtr _Instance );
				
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILBasicProgressBar_o_SetProperty_o_Color", SetLastError=true)]
				public static extern void ILProgressBar_o_TILBasicProgressBar_o_SetProperty_o_Color( global::System.IntPtr _Instance, uint _Value );
				
			}
		}
		
		/// <summary>
		/// Abstract base class for progress bar components.
		/// </summary>
		[global::System.ComponentModel.ToolboxItem( false )]
		[global::System.ComponentModel.Description("Abstract base class for progress bar components.")]
		public class BasicProgressBar : global::Ixvotix.InstrumentLab.BasicMinMaxInstrument
		{
            /// <summary>
            /// Holds Color while it cannot, or should not, go to the native object; IsAssigned
            /// tells a stored value apart from no value at all.
            /// </summary>
            private class __T_VCL_TMP_STORAGE__
            {
                public global::Vcl.VclTmpStorage<global::System.Drawing.Color> Color;
            }
			
			/// <summary>
			/// Null means Color is read and written natively; non-null means every Color write
			/// lands here, even when a handle exists.
			/// </summary>
			private global::Ixvotix.InstrumentLab.BasicProgressBar.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

			/// Specifies the border settings.
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Browsable( true )]
			[global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))][global::System.ComponentModel.Description("Specifies the border settings.")]
			public virtual global::Ixvotix.InstrumentLab.ProgressBarBorder Border 
			{
				get
				{
					return __m_VCL_Border;
				}
				
				// The argument is copied, not kept: a new child is built from value under this
				// component with the name Border, then value is disposed, so it must not be null
				// and must not be used after assignment.
				set
				{
					global::System.IDisposable disposable = __m_VCL_Border;
					Remove_VCL_Child( __m_VCL_Border);
					__m_VCL_Border = new global::Ixvotix.InstrumentLab.ProgressBarBorder( this, "Border", value );
					// The old child is disposed only after the field points at its replacement, so
					// the property never returns a disposed child.
					global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref disposable );
					value.Dispose();
				}
				
			}
			/// Specifies the gauge settings.
			[global::System.ComponentModel.Browsable( true )]
			[global::System.ComponentModel.Description("Specifies the gauge settings.")]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
			public virtual global::Ixvotix.InstrumentLab.ProgressBarGauge Gauge 
			{
				get
				{
					return __m_VCL_Gauge;
				}
				
				// Same copy-then-dispose replacement as Border; the caller's Gauge object is
				// disposed after copying.
				set
				{
					global::System.IDisposable disposable = __m_VCL_Gauge;
					Remove_VCL_Child( __m_VCL_Gauge);
					__m_VCL_Gauge = new global::Ixvotix.InstrumentLab.ProgressBarGauge( this, "Gauge", value );
					global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref disposable );
					value.Dispose();
				}
				
			}
			/// Specifies the rotation settings.
			[global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Browsable( true )]
			[global::System.ComponentModel.Description("Specifies the rotation settings.")]
			public virtual global::Ixvotix.InstrumentLab.Rotation Rotation 
			{
				get
				{
					return __m_VCL_Rotation;
				}
				
				// Same copy-then-dispose replacement as Border, under the name Rotation.
				set
				{
					global::System.IDisposable disposable = __m_VCL_Rotation;
					Remove_VCL_Child( __m_VCL_Rotation);
					__m_VCL_Rotation = new global::Ixvotix.InstrumentLab.Rotation( this, "Rotation", value );
					global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref disposable );
					value.Dispose();
				}
				
			}
			/// Allows adding component elements.
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
			[global::System.ComponentModel.Browsable( true )]
			[global::System.ComponentModel.Description("Allows adding component elements.")]
			public virtual global::Ixvotix.BasicLab.GaugeComponentElements Elements 
			{
				get
				{
					return __m_VCL_Elements;
				}
				
				// Elements is serialized by content, so the designer fills the existing
				// collection; an explicit assignment still replaces it with a copy and disposes
				// value.
				set
				{
					global::System.IDisposable disposable = __m_VCL_Elements;
					Remove_VCL_Child( __m_VCL_Elements);
					__m_VCL_Elements = new global::Ixvotix.BasicLab.GaugeComponentElements( this, "Elements", value );
					global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref disposable );
					value.Dispose();
				}
				
			}
			/// Specifies the color of the progress bar.
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.DefaultValue( typeof( global::System.Drawing.Color ), "White" )]
			[global::System.ComponentModel.Browsable( true )]
			[global::System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
			[global::System.ComponentModel.Description("Specifies the color of the progress bar.")]
			public virtual global::System.Drawing.Color Color 
			{
				get
				{
					// White is returned when nothing is stored and there is no native object,
					// matching the DefaultValue attribute.
					return __VCL_Getter_Color( global::System.Drawing.Color.White);
				}
				
				set
				{
					// Without a native handle, storage is created so the value is kept until
					// VCL_PopulateFromStorage applies it.
					if( Get_Own_Handle() == global::System.IntPtr.Zero )
					{
						if( __VCL_TMP_Storage__ == null )
							__VCL_TMP_Storage__ = new global::Ixvotix.InstrumentLab.BasicProgressBar.__T_VCL_TMP_STORAGE__();
					}
					
					// Existing storage takes the write even with a live handle. Otherwise the
					// native value packs A<<24 | R<<16 | G<<8 | B; for example A=255, R=0x12,
					// G=0x34, B=0x56 gives 0xFF123456.
					if( __VCL_TMP_Storage__ != null )
						__VCL_TMP_Storage__.Color.Set( value );
					else
						global::Ixvotix.InstrumentLab.LocalImports.BasicProgressBar.ILProgressBar_o_TILBasicProgressBar_o_SetProperty_o_Color( Get_Own_Handle(), (value.B + ((uint)(value.G) << 8 ) + ((uint)(value.R) << 16 ) + ((uint)(value.A) << 24 )) );
				}
				
			}
			/// <summary>
			/// Reads Color in priority order: an assigned stored value, then the supplied default
			/// when there is no handle, then the native value converted by GetFromAlphaColorVCL.
			/// Storage whose Color is unassigned falls through to the later cases.
			/// </summary>
			protected System.Drawing.Color __VCL_Getter_Color(
				global::System.Drawing.Color _default_value_ )				
			{
				if( __VCL_TMP_Storage__ != null )
					if( __VCL_TMP_Storage__.Color.IsAssigned() )
						return __VCL_TMP_Storage__.Color.Get();
				if( Get_Own_Handle() == global::System.IntPtr.Zero )
					return _default_value_;
				return global::Vcl.Imports.GetFromAlphaColorVCL( global::Ixvotix.InstrumentLab.LocalImports.BasicProgressBar.ILProgressBar_o_TILBasicProgressBar_o_GetProperty_o_Color( Get_Own_Handle() ) );
			}
			/// <summary>
			/// Obsolete with the error flag set, so code that names BackColor on this type fails to
			/// compile; the accessors only forward to the base for callers holding a base-class
			/// reference.
			/// </summary>
			[global::System.ComponentModel.Browsable( false )]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
			[global::System.Obsolete( "This property is not supported", true )]
			[global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override global::System.Drawing.Color BackColor 
			{
				get
				{
					return base.BackColor;
				}
				
				set
				{
					base.BackColor = value;
				}
				
			}
			protected override int GetIntColorType()
			{
				return 2;
			}
			/// <summary>
			/// True while the temporary storage object exists, whether or not Color has been
			/// assigned in it.
			/// </summary>
			public override bool Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}
			/// <summary>
			/// Storage is created only once. When a handle exists, the current native Color is
			/// copied into it; the field is still null at that read, so the getter goes to the
			/// native object.
			/// </summary>
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					global::Ixvotix.InstrumentLab.BasicProgressBar.__T_VCL_TMP_STORAGE__ local_VCL_TMP_Storage = new global::Ixvotix.InstrumentLab.BasicProgressBar.__T_VCL_TMP_STORAGE__();
					if( Get_Own_Handle() != global::System.IntPtr.Zero )
						local_VCL_TMP_Storage.Color.Set( Color );
					__VCL_TMP_Storage__ = local_VCL_TMP_Storage;
				}
				
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			/// <summary>
			/// Stored Color is applied only when both a handle and storage exist; otherwise the
			/// storage stays in place for a later call.
			/// </summary>
			public override void VCL_PopulateFromStorage()
			{
				System.IntPtr lHandle = Get_Own_Handle();
				if( ( lHandle != global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
				{
					global::Ixvotix.InstrumentLab.BasicProgressBar.__T_VCL_TMP_STORAGE__ lStorage = __VCL_TMP_Storage__;
					// Clearing the field first makes the Color setter below write to the native
					// object instead of back into the storage being drained.
					__VCL_TMP_Storage__ = null;
					// An unassigned stored Color leaves the native value untouched.
					if( lStorage.Color.IsAssigned() )
						Color = lStorage.Color.Get();
				}
				
				base.VCL_PopulateFromStorage();
			}
			/// <summary>
			/// Child wrapper objects owned by this component; the property setters and
			/// _VCL_InitializeDefaults replace them, and __INT_Disposed disposes them.
			/// </summary>
			private global::Ixvotix.InstrumentLab.ProgressBarBorder __m_VCL_Border;
			private global::Ixvotix.InstrumentLab.ProgressBarGauge __m_VCL_Gauge;
			private global::Ixvotix.InstrumentLab.Rotation __m_VCL_Rotation;
			private global::Ixvotix.BasicLab.GaugeComponentElements __m_VCL_Elements;
			/// <summary>
			/// Discards the cached Color without applying it, then cascades the same reset into
			/// each child object and the base class.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				this.__VCL_TMP_Storage__ = null;
				__m_VCL_Border.VCL_DestroyIntStorage();
				__m_VCL_Gauge.VCL_DestroyIntStorage();
				__m_VCL_Rotation.VCL_DestroyIntStorage();
				__m_VCL_Elements.VCL_DestroyIntStorage();
				base.VCL_DestroyIntStorage();
			}

			/// <summary>
			/// Has no body, but calling it first runs the static constructor, which registers the
			/// name mapping below.
			/// </summary>
			public static void ____ForceInit____()
			{
			}
			/// <summary>
			/// Maps the native class name TILBasicProgressBar to this managed type in the global
			/// registry; runs once, before the first use of the type.
			/// </summary>
			static BasicProgressBar()
			{
				global::Vcl.TGlobalMap.RegisterVclName("TILBasicProgressBar", "Ixvotix.InstrumentLab.BasicProgressBar");
			}
			/// <summary>
			/// Passes true as from_default to the base, then initializes defaults with
			/// FormInitSection false.
			/// </summary>
			public BasicProgressBar() :
				base( (global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)null, true )
			{
				_VCL_InitializeDefaults( false, false );
			}

			public BasicProgressBar( global::System.ComponentModel.IComponent root ) :
				base( (global::System.ComponentModel.IContainer)null, root, false )
			{
				// m_InUpdate is raised only for the duration of default initialization; the
				// increment and decrement must stay paired.
				++m_InUpdate;
				_VCL_InitializeDefaults( root != null, false );
				--m_InUpdate;
			}

			public BasicProgressBar( global::System.ComponentModel.IContainer container ) :
				base( container, (global::System.ComponentModel.IComponent)null, false )
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( container != null, false );
				--m_InUpdate;
			}

			/// <summary>
			/// The caller's FormInitSection flag goes straight to default initialization.
			/// </summary>
			public BasicProgressBar( bool FormInitSection ) :
				base( (global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)null, false )
			{
				_VCL_InitializeDefaults( FormInitSection, false );
			}
			
			public BasicProgressBar( global::System.ComponentModel.IComponent root, bool FormInitSection ) :
				base( (global::System.ComponentModel.IContainer)null, root, false )
			{
				++m_InLayerUpdate;
				_VCL_InitializeDefaults( root != null, false );
				--m_InLayerUpdate;
			}

			/// <summary>
			/// Performs no default initialization, so the four child fields stay null until
			/// _VCL_InitializeDefaults is called.
			/// </summary>
			protected BasicProgressBar( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) :
				base( container, root, from_default )
			{
			}
			/// <summary>
			/// The base is always told Opened is true, whatever the caller passed.
			/// </summary>
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				base._VCL_InitializeDefaults( FormInitSection, true );
				if( Get_VCL_Handle() != global::System.IntPtr.Zero )
				{
					// With a live handle the size becomes 150 by 20; fInInit is saved and restored
					// around the assignment so the Size setter cannot leave it changed.
					bool LOldInInit = fInInit;
					Size = new System.Drawing.Size( 150, 20 );
					fInInit = LOldInInit;
				}
				
				// Each child is replaced by a fresh default one; any previous child is detached,
				// and it is disposed only after its replacement is stored.
				global::System.IDisposable disposable = __m_VCL_Border;
				Remove_VCL_Child( __m_VCL_Border);
				__m_VCL_Border = new global::Ixvotix.InstrumentLab.ProgressBarBorder( this, "Border" );
				global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref disposable );
				disposable = __m_VCL_Gauge;
				Remove_VCL_Child( __m_VCL_Gauge);
				__m_VCL_Gauge = new global::Ixvotix.InstrumentLab.ProgressBarGauge( this, "Gauge" );
				global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref disposable );
				disposable = __m_VCL_Rotation;
				Remove_VCL_Child( __m_VCL_Rotation);
				__m_VCL_Rotation = new global::Ixvotix.InstrumentLab.Rotation( this, "Rotation" );
				global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref disposable );
				disposable = __m_VCL_Elements;
				Remove_VCL_Child( __m_VCL_Elements);
				__m_VCL_Elements = new global::Ixvotix.BasicLab.GaugeComponentElements( this, "Elements" );
				global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref disposable );
			}
			/// <summary>
			/// Finalizer path: Dispose(false) runs cleanup without the managed-disposal flag.
			/// </summary>
			~BasicProgressBar()
			{
				Dispose( false );
			}

			/// <summary>
			/// The four children are disposed before the base cleanup runs.
			/// </summary>
			protected override void __INT_Disposed( bool disposing )
			{
				global::Vcl.VclProperty.DisposeElement<global::Ixvotix.InstrumentLab.ProgressBarBorder>( ref __m_VCL_Border );
				global::Vcl.VclProperty.DisposeElement<global::Ixvotix.InstrumentLab.ProgressBarGauge>( ref __m_VCL_Gauge );
				global::Vcl.VclProperty.DisposeElement<global::Ixvotix.InstrumentLab.Rotation>( ref __m_VCL_Rotation );
				global::Vcl.VclProperty.DisposeElement<global::Ixvotix.BasicLab.GaugeComponentElements>( ref __m_VCL_Elements );
				base.__INT_Disposed( disposing );
			}
		}
	}
	
}
