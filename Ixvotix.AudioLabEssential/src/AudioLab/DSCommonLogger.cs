/*
 * Extends the handle-based logger with a Progress event, an owned DSGraph child, and read-only
 * CurrentTime and CurrentSample values fetched from the native instance on every read. Progress
 * handlers are combined in managed event storage. Each add or remove reports the combined delegate
 * to a dispatch object tied to the handle, and VCL_PopulateFromStorage re-checks that reference
 * once the handle exists. The dispatch object is created in _VCL_InitializeDefaults and cleared in
 * VCL_Int_ReleaseDelegates, which runs from VCL_ReleaseDelegates or from disposal with disposing
 * true. Close calls this type's native Close instead of the base one.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
	[ToolboxItem( false )]
	[Description("Base abstract class for DirectShow audio logger components.")]
	public class DSCommonLogger : Ixvotix.AudioLab.CommonLogger // %TYPE:TALDSCommonLogger%
	{
		#region VCL Generated Code
		
		static DSCommonLogger()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALDSCommonLogger", "Ixvotix.AudioLab.DSCommonLogger" );
		}
		
		public static new void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Pairs the combined managed Progress handlers with the dispatcher that links them to the
		/// native instance.
		/// </summary>
		private  VclEventStorage<Ixvotix.BasicLab.Int64Notify, LocalImports.DSCommonLogger.__t_VCL_OnProgress> __m_VCL_OnProgress;
		
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Instance = Get_Own_Handle();
			if( Instance != IntPtr.Zero )
			{
				// Handlers added while the handle was zero were reported with a zero handle.
				// CheckReff now receives the live handle and the full combined delegate.
				__m_VCL_OnProgress.Dispatch.CheckReff( Instance, __m_VCL_OnProgress.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		[Description( "Logger progress notification event." )]
		public event Ixvotix.BasicLab.Int64Notify Progress { add { __m_VCL_OnProgress.Value += value; __m_VCL_OnProgress.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnProgress.Value); } remove { __m_VCL_OnProgress.Value -= value; __m_VCL_OnProgress.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnProgress.Value ); } }
		
		private  DSGraph __m_VCL_Graph;
		[Editor(@"Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[Description("The DirectShow Graph.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual DSGraph Graph
		{
			get { return __m_VCL_Graph; }
			set
			{
				// The old graph leaves the child list and is disposed only after a new wrapper
				// around the value is built.
				IDisposable Old = __m_VCL_Graph;
				Remove_VCL_Child( __m_VCL_Graph );
				__m_VCL_Graph = new DSGraph( this, "Graph", value );
				VclProperty.DisposeElement<IDisposable>( ref Old );
				 ((VclProperty)value).Dispose(); }
		}
		
		[Description("Current audio time recorded.")]
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual long CurrentTime
		{
			get
			{
				// Nothing is cached; each read queries the native instance again.
				return LocalImports.DSCommonLogger.ALDSCommonLogger_o_TALDSCommonLogger_o_GetProperty_o_CurrentTime( Get_Own_Handle() );
			}
		}
		
		[Description("Current audio sample recorded.")]
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual long CurrentSample
		{
			get
			{
				return LocalImports.DSCommonLogger.ALDSCommonLogger_o_TALDSCommonLogger_o_GetProperty_o_CurrentSample( Get_Own_Handle() );
			}
		}
		
		public override void Close()
		{
			// Only the native Close for this type is called; base.Close is not invoked.
			LocalImports.DSCommonLogger.ALDSCommonLogger_o_TALDSCommonLogger_o_Method_o_Close( Get_Own_Handle() );
		}
		
		public override void VCL_DestroyIntStorage()
		{
			
			// The graph's temporary storage is discarded before the base discards its own.
			__m_VCL_Graph.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		#region Constructors
		
		public DSCommonLogger() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		
		public DSCommonLogger( IComponent root ) :
			 base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
		
		public DSCommonLogger( IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}
		
		public DSCommonLogger( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		
		public DSCommonLogger( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}
		
		protected DSCommonLogger( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			
			// Progress add and remove dereference Dispatch, so it must be created here before any
			// handler is attached.
			__m_VCL_OnProgress.Dispatch = new LocalImports.DSCommonLogger.__t_VCL_OnProgress( this );
			
			// A graph from an earlier initialization is removed from the children and disposed
			// after its replacement is made.
			IDisposable Old = __m_VCL_Graph;
			Remove_VCL_Child( __m_VCL_Graph );
			__m_VCL_Graph = new DSGraph( this, "Graph" );
			VclProperty.DisposeElement<IDisposable>( ref Old );
			
		}
		private void VCL_Int_ReleaseDelegates()
		{
			IntPtr Instance = Get_Own_Handle();
			// The null check makes a second release do nothing.
			if( __m_VCL_OnProgress.Dispatch != null )
			{
				__m_VCL_OnProgress.Dispatch.ClearReff( Instance );
				__m_VCL_OnProgress.Dispatch.Dispose();
				__m_VCL_OnProgress.Dispatch = null;
			}
		}
		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}
		~DSCommonLogger()
		{
			Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			// Delegates are released only on explicit disposal. The finalizer path just disposes
			// the graph and runs base teardown.
			if( disposing )
				VCL_Int_ReleaseDelegates();
			VclProperty.DisposeElement<DSGraph> ( ref __m_VCL_Graph);
			base.__INT_Disposed( disposing );
		}
		#endregion
	
	
		
		#endregion
	}
}
