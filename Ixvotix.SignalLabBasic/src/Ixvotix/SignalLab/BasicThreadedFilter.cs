/*
 * Gives threaded filters a Threading settings object owned as a child of the component. The
 * defaults initializer creates it and the property setter replaces it. VCL_DestroyIntStorge
 * forwards to it, and disposal releases it before the base class cleans up.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Base abstract class for threaded data filters.")]
	public class BasicThreadedFilter : InputOutputLockComponent
	{
		static BasicThreadedFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLBasicThreadedFilter", "Ixvotix.SignalLab.BasicThreadedFilter");
		}
		
		public static void ____ForceInit____()
		{
		}
		
		Threading			__m_VCL_Threading;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description("Specifies the desired threading settings for the filtering.")]
		[System.ComponentModel.Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor,Ixvotix.SignalLabBasic.Design",typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Threading Threading
		{
			get
			{
				return __m_VCL_Threading;
			}

			set
			{
				// Removes the current child and builds a new Threading from this owner, the name
				// and the assigned value. It then disposes the old one and also the assigned
				// value, so a caller must not keep using the object it assigned.
				var Temp = __m_VCL_Threading; Remove_VCL_Child( __m_VCL_Threading ); __m_VCL_Threading = new Ixvotix.SignalLab.Threading( this, "Threading" , value ); Vcl.VclProperty.DisposeElement<Threading>( ref Temp ); value.Dispose();
			}
		}
		
		public override void VCL_DestroyIntStorge()
		{
			// Lets the Threading child drop its own temporary storage before the base class drops
			// its storage.
			__m_VCL_Threading.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		public BasicThreadedFilter() : base( (System.ComponentModel.IContainer)(null), (System.ComponentModel.IComponent)(null), true ) { 
			_VCL_InitializeDefaults( false, false );
		}
		public BasicThreadedFilter(System.ComponentModel.IComponent root) : base( null, root, false) {
			// m_InUpdate is raised only while initialization runs. The flag passed on is true
			// exactly when a root was given.
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false );--m_InUpdate; 
		}
		public BasicThreadedFilter(System.ComponentModel.IContainer container) : base( container, null, false) {
			++m_InUpdate; _VCL_InitializeDefaults( container != null, false );--m_InUpdate; 
		}
		public BasicThreadedFilter(bool FormInitSection) : base( null, null, false) { 
			_VCL_InitializeDefaults( FormInitSection, false ); 
		}

		public BasicThreadedFilter(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false) {
			++m_InLayerUpdate; _VCL_InitializeDefaults( root != null, false );--m_InLayerUpdate; 
		}
		protected BasicThreadedFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default) {
		}
		/// <summary>
		/// Base defaults run first, with Opened true. The previous Threading is removed as a child
		/// and disposed only after the fresh one has taken its place.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			var Temp = __m_VCL_Threading; Remove_VCL_Child( __m_VCL_Threading ); __m_VCL_Threading = new Ixvotix.SignalLab.Threading( this, "Threading"); Vcl.VclProperty.DisposeElement<Threading>( ref Temp );
		}

		~BasicThreadedFilter()
		{
			Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement<Threading>( ref __m_VCL_Threading );

			base.__INT_Disposed( disposing );
		}
	}
}
