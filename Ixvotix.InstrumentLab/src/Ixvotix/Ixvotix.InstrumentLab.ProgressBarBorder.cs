/*
 * Wraps the native border object of a progress bar, adding Gap and CornerRadius sizes to the base
 * border settings. Both sizes are child ElementSize objects that every constructor creates through
 * _VCL_InitMembers, either copied from another border or built with defaults. Assigning either
 * property copies the argument into a new child, then disposes the old child and the argument.
 * VCL_DestroyIntStorage and __INT_Disposed reach both children before the base.
 */
namespace Ixvotix
{
	namespace InstrumentLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// P/Invoke entry points for the native border; Gap and CornerRadius are read and
			/// written as IntPtr values, keyed by the native instance pointer.
			/// </summary>
			class ProgressBarBorder
			{
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILProgressBarBorder_o_GetProperty_o_Gap", SetLastError=true)]
				public static extern global::System.IntPtr ILProgressBar_o_TILProgressBarBorder_o_GetProperty_o_Gap( global::System.IntPtr _Instance );
				
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILProgressBarBorder_o_SetProperty_o_Gap", SetLastError=true)]
				public static extern void ILProgressBar_o_TILProgressBarBorder_o_SetProperty_o_Gap( global::System.IntPtr _Instance, global::System.IntPtr _Value );
				
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILProgressBarBorder_o_GetProperty_o_CornerRadius", SetLastError=true)]
				public static extern global::System.IntPtr ILProgressBar_o_TILProgressBarBorder_o_GetProperty_o_CornerRadius( global::System.IntPtr _Instance );
				
				[global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILProgressBar_o_TILProgressBarBorder_o_SetProperty_o_CornerRadius", SetLastError=true)]
				public static extern void ILProgressBar_o_TILProgressBarBorder_o_SetProperty_o_CornerRadius( global::System.IntPtr _Instance, global::System.IntPtr _Value );
				
			}
		}
		
		/// <summary>
		/// Progress bar border properties class.
		/// </summary>
		[global::System.ComponentModel.ToolboxItem( false )]
		[global::System.ComponentModel.Description("Progress bar border properties class.")]
		public class ProgressBarBorder : global::Ixvotix.BasicLab.BasicControlBorder
		{
			/// Specifies the gap settings of the progress bar border.
			[global::System.ComponentModel.Browsable( true )]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))][global::System.ComponentModel.Description("Specifies the gap settings of the progress bar border.")]
			public virtual global::Ixvotix.BasicLab.ElementSize Gap 
			{
				get
				{
					return __m_VCL_Gap;
				}
				
				// The argument is copied into a new child named Gap and then disposed, so it must
				// not be null and cannot be used after assignment. The old child is disposed only
				// after the field points at its replacement.
				set
				{
					global::System.IDisposable disposable = __m_VCL_Gap;
					Remove_VCL_Child( __m_VCL_Gap);
					__m_VCL_Gap = new global::Ixvotix.BasicLab.ElementSize( this, "Gap", value );
					global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref disposable );
					value.Dispose();
				}
				
			}
			/// Specifies the corner radius of the border.
			[global::System.ComponentModel.Browsable( true )]
			[global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)][global::System.ComponentModel.Description("Specifies the corner radius of the border.")]
			public virtual global::Ixvotix.BasicLab.ElementSize CornerRadius 
			{
				get
				{
					return __m_VCL_CornerRadius;
				}
				
				// Same copy-then-dispose replacement as Gap, under the name CornerRadius.
				set
				{
					global::System.IDisposable disposable = __m_VCL_CornerRadius;
					Remove_VCL_Child( __m_VCL_CornerRadius);
					__m_VCL_CornerRadius = new global::Ixvotix.BasicLab.ElementSize( this, "CornerRadius", value );
					global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>( ref disposable );
					value.Dispose();
				}
				
			}
			/// <summary>
			/// Set in each constructor body after the base constructor has returned, so both are
			/// still null while base construction runs.
			/// </summary>
			private global::Ixvotix.BasicLab.ElementSize __m_VCL_Gap;
			private global::Ixvotix.BasicLab.ElementSize __m_VCL_CornerRadius;
			/// <summary>
			/// Cascades the reset to both sizes before the base class.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				__m_VCL_Gap.VCL_DestroyIntStorage();
				__m_VCL_CornerRadius.VCL_DestroyIntStorage();
				base.VCL_DestroyIntStorage();
			}
			/// <summary>
			/// When other is given, each size copies the matching size of other; when other is
			/// null, both sizes start from defaults with this border as their container.
			/// </summary>
			private void _VCL_InitMembers( global::Vcl.IVclContainer container, global::Ixvotix.InstrumentLab.ProgressBarBorder other )
			{
				if( other != null )
				{
					__m_VCL_Gap = new global::Ixvotix.BasicLab.ElementSize( this, "Gap", other.Gap );
					__m_VCL_CornerRadius = new global::Ixvotix.BasicLab.ElementSize( this, "CornerRadius", other.CornerRadius );
				}
				else
				{
					__m_VCL_Gap = new global::Ixvotix.BasicLab.ElementSize( this, "Gap" );
					__m_VCL_CornerRadius = new global::Ixvotix.BasicLab.ElementSize( this, "CornerRadius" );
				}
				
			}

			/// <summary>
			/// Has no body, but calling it first runs the static constructor, which registers the
			/// name mapping.
			/// </summary>
			public static void ____ForceInit____()
			{
			}
			/// <summary>
			/// Maps the native class name TILProgressBarBorder to this managed type in the global
			/// registry, once.
			/// </summary>
			static ProgressBarBorder()
			{
				global::Vcl.TGlobalMap.RegisterVclName("TILProgressBarBorder", "Ixvotix.InstrumentLab.ProgressBarBorder");
			}
			public ProgressBarBorder() :
				base()
			{
				_VCL_InitMembers( null, null );
			}

			public ProgressBarBorder( global::Vcl.IVclContainer container ) :
				base( container )
			{
				_VCL_InitMembers( container, null );
			}

			public ProgressBarBorder( global::Vcl.IVclContainer container, global::System.String property_name ) :
				base( container, property_name )
			{
				_VCL_InitMembers( container, null );
			}

			/// <summary>
			/// other goes both to the base and to _VCL_InitMembers, which copies both sizes from
			/// it.
			/// </summary>
			public ProgressBarBorder( global::Vcl.IVclContainer container, global::System.String property_name, global::Ixvotix.InstrumentLab.ProgressBarBorder other ) :
				base( container, property_name, other )
			{
				_VCL_InitMembers( container, other );
			}


			/// <summary>
			/// The handle goes to the base, while both sizes still start from defaults.
			/// </summary>
			public ProgressBarBorder( global::Vcl.IVclContainer container, global::System.IntPtr handle ) :
				base( container, handle )
			{
				_VCL_InitMembers( container, null );
			}

			public ProgressBarBorder( global::Vcl.IVclContainer container, global::System.IntPtr handle, global::Ixvotix.InstrumentLab.ProgressBarBorder other ) :
				base( container, handle, other )
			{
				_VCL_InitMembers( container, other );
			}

			public ProgressBarBorder( global::System.IntPtr  handle ) :
				base( handle )
			{
				_VCL_InitMembers( null, null );
			}

			/// <summary>
			/// Finalizer path: Dispose(false) runs cleanup without the managed-disposal flag.
			/// </summary>
			~ProgressBarBorder()
			{
				Dispose( false );
			}

			/// <summary>
			/// Both sizes are disposed before the base cleanup runs.
			/// </summary>
			protected override void __INT_Disposed( bool disposing )
			{
				global::Vcl.VclProperty.DisposeElement<global::Ixvotix.BasicLab.ElementSize>( ref __m_VCL_Gap );
				global::Vcl.VclProperty.DisposeElement<global::Ixvotix.BasicLab.ElementSize>( ref __m_VCL_CornerRadius );
				
				base.__INT_Disposed( disposing );
			}
		}
	}
	
}
