/*
 * Two base classes for threaded filters, each holding a Threading element as a child.
 * BasicTypedThreadedFilter builds its element around the native threading handle returned by the
 * native getter. It rebuilds that element in VCL_PopulateFromStorage once a handle appears, and
 * exposes FlushQueue. BasicThreadedFilter overrides Threading with its own field, built as a named
 * property element "Threading" and shown in the designer. Both replace an element the same way:
 * detach the old one, build the new one, then dispose the old one.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.BasicLab
{
/// <summary>
/// <para>BasicTypedThreadedFilter is the base abstract generic class for threaded data filters.</para>
/// <para>Inherits from: InputOutputLockComponent.</para>
/// </summary>
	[System.ComponentModel.Description( "Base abstract generic class for threaded data filters." )]
	[System.ComponentModel.ToolboxItem( false )]
	public class BasicTypedThreadedFilter : Ixvotix.BasicLab.InputOutputLockComponent
	{
		/// <summary>
		/// The Threading element wrapping the native filter's threading object, or IntPtr.Zero
		/// before a handle exists.
		/// </summary>
		private Ixvotix.BasicLab.Threading __m_VCL_Threading;

		static BasicTypedThreadedFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLBasicTypedThreadedFilter", "Ixvotix.BasicLab.BasicTypedThreadedFilter");
		}
		public static void ____ForceInit____()
		{ // forces static initializers to be run
		}
		/// <summary>
		/// Once a handle exists, the element is rebuilt around the native threading handle and
		/// copies the old element's values, including stored ones. Settings made before the handle
		/// existed thereby reach the native object. The old element is disposed only after the
		/// copy.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero ) // Otherwise handle is being created
			{
				IDisposable SaveClear = __m_VCL_Threading;
				Remove_VCL_Child( __m_VCL_Threading );
				__m_VCL_Threading = (Ixvotix.BasicLab.Threading)new Ixvotix.BasicLab.Threading(this, LocalImports.BasicTypedThreadedFilter.SLCommonFilter_o_TSLBasicTypedThreadedFilter_o_GetProperty_o_Threading(Handle), __m_VCL_Threading );
				VclProperty.DisposeElement( ref SaveClear );
			}
			base.VCL_PopulateFromStorage();
		}
		#region Properties

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.Description("Specifies the desired threading settings for the filtering.")]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual Ixvotix.BasicLab.Threading Threading
		{
			get { return __m_VCL_Threading; }
			set
			{
				IDisposable SaveClear = __m_VCL_Threading;
				Remove_VCL_Child( __m_VCL_Threading );
				// With a handle, the new element wraps the native threading object. Without one it
				// gets IntPtr.Zero, and value's settings are kept in storage until a handle
				// appears.
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_Threading = (Ixvotix.BasicLab.Threading)new Ixvotix.BasicLab.Threading (this, LocalImports.BasicTypedThreadedFilter.SLCommonFilter_o_TSLBasicTypedThreadedFilter_o_GetProperty_o_Threading(Get_Own_Handle()), value);
				else
					__m_VCL_Threading = (Ixvotix.BasicLab.Threading)new Ixvotix.BasicLab.Threading (this, IntPtr.Zero, value);
				VclProperty.DisposeElement( ref SaveClear );
				// value is disposed after its settings are copied, so the caller's object cannot
				// be used afterwards.
				value.Dispose();
			}
		}

		#endregion
		#region Methods

		/// <summary>
		/// <para>Flushes all of the accumulated data in the queue.</para>
		/// </summary>
		public void FlushQueue()
		{
			// Empties the queue of the native filter behind Get_Own_Handle. No .NET-side state
			// changes.
			LocalImports.BasicTypedThreadedFilter.SLCommonFilter_o_TSLBasicTypedThreadedFilter_o_Method_o_FlushQueue(Get_Own_Handle() );
		}
		#endregion

		public override void VCL_DestroyIntStorage()
		{
			// The child's storage is cleared before the base's.
			__m_VCL_Threading.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

        #region Component Constructor
		public BasicTypedThreadedFilter() : base( null, null, true ) // COMPONENT - Constructor for Standalone
		{
			_VCL_InitializeDefaults(false, false);
		}
		public BasicTypedThreadedFilter( System.ComponentModel.IComponent root) : base( null, root, false ) // COMPONENT - Constructor for Form
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate --;
		}
		public BasicTypedThreadedFilter( System.ComponentModel.IContainer container) : base( container, null, false ) // COMPONENT - Constructor for Container
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate --;
		}
		public BasicTypedThreadedFilter( bool FormInitSection) : base( null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}
		public BasicTypedThreadedFilter( System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false) 
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate --;
		}
		/// <summary>
		/// Does no initialization of its own, leaving it to a subclass constructor.
		/// </summary>
		protected BasicTypedThreadedFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		/// <summary>
		/// The base defaults run first, always with Opened set to true whatever the caller passed.
		/// Then the element is replaced, wrapping the native threading handle when one exists and
		/// IntPtr.Zero otherwise.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults(FormInitSection, true);
			IDisposable SaveClear = __m_VCL_Threading;
			Remove_VCL_Child( __m_VCL_Threading );
			if( Get_Own_Handle() != IntPtr.Zero )
				__m_VCL_Threading = (Ixvotix.BasicLab.Threading)new Ixvotix.BasicLab.Threading (this, LocalImports.BasicTypedThreadedFilter.SLCommonFilter_o_TSLBasicTypedThreadedFilter_o_GetProperty_o_Threading(Get_Own_Handle()));
			else
				__m_VCL_Threading = (Ixvotix.BasicLab.Threading)new Ixvotix.BasicLab.Threading (this, IntPtr.Zero);
			VclProperty.DisposeElement( ref SaveClear );
		}
		#endregion 
		~BasicTypedThreadedFilter()
		{
			Dispose(false);
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// The child is disposed before the base on both the finalizer and explicit paths.
			VclProperty.DisposeElement( ref __m_VCL_Threading );
		    base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.BasicLab.LocalImports
{
	class BasicTypedThreadedFilter // INTERNAL IMPORTS CLASS
	{
		/// <summary>
		/// P/Invoke entry points on the native filter handle for its threading object and for
		/// flushing its queue.
		/// </summary>
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicTypedThreadedFilter_o_GetProperty_o_Threading", SetLastError = true)]
		public static extern IntPtr SLCommonFilter_o_TSLBasicTypedThreadedFilter_o_GetProperty_o_Threading( IntPtr _Instance );
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicTypedThreadedFilter_o_SetProperty_o_Threading", SetLastError = true)]
		public static extern void SLCommonFilter_o_TSLBasicTypedThreadedFilter_o_SetProperty_o_Threading( IntPtr _Instance, IntPtr _Value );
		#region Class

		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicTypedThreadedFilter_o_Method_o_FlushQueue", SetLastError = true)]
		public static extern void SLCommonFilter_o_TSLBasicTypedThreadedFilter_o_Method_o_FlushQueue( IntPtr _Instance );

		public BasicTypedThreadedFilter()
		{
		}
		#endregion 
	}
}
namespace Ixvotix.BasicLab
{
/// <summary>
/// <para>BasicThreadedFilter is the base abstract class for threaded data filters.</para>
/// <para>Inherits from: BasicTypedThreadedFilter.</para>
/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Base abstract class for threaded data filters." )]
	public class BasicThreadedFilter : Ixvotix.BasicLab.BasicTypedThreadedFilter
	{
		/// <summary>
		/// Separate from the base class's private field of the same name. The overridden Threading
		/// property reads and writes only this one, while the base methods keep using theirs.
		/// </summary>
		private Ixvotix.BasicLab.Threading __m_VCL_Threading;

		static BasicThreadedFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLBasicThreadedFilter", "Ixvotix.BasicLab.BasicThreadedFilter");
		}
		public static void ____ForceInit____()
		{ // forces static initializers to be run
		}
		#region Properties

		[System.ComponentModel.Editor(@"Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description("Specifies the desired threading settings for the filtering.")]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public override Ixvotix.BasicLab.Threading Threading
		{
			get { return __m_VCL_Threading; }
			set
			{
				IDisposable SaveClear = __m_VCL_Threading;
				// The new element is built as a named property "Threading" copied from value, not
				// around a native handle. value is disposed afterwards.
				Remove_VCL_Child( __m_VCL_Threading ); __m_VCL_Threading = (Ixvotix.BasicLab.Threading)new Ixvotix.BasicLab.Threading (this, "Threading", value);
				VclProperty.DisposeElement( ref SaveClear );;
				value.Dispose();
			}
		}

		#endregion
		public override void VCL_DestroyIntStorage()
		{
			// This class's element is cleared, then the base clears its own.
			__m_VCL_Threading.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

        #region Component Constructor
		public BasicThreadedFilter() : base( null, null, true ) // COMPONENT - Constructor for Standalone
		{
			_VCL_InitializeDefaults(false, false);
		}
		public BasicThreadedFilter( System.ComponentModel.IComponent root) : base( null, root, false ) // COMPONENT - Constructor for Form
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate --;
		}
		public BasicThreadedFilter( System.ComponentModel.IContainer container) : base( container, null, false ) // COMPONENT - Constructor for Container
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate --;
		}
		public BasicThreadedFilter( bool FormInitSection) : base( null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}
		public BasicThreadedFilter( System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false) 
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate --;
		}
		protected BasicThreadedFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened )
		{
			// The base builds its element first, then this class builds its own named element,
			// disposing any previous one afterwards.
			base._VCL_InitializeDefaults(FormInitSection, true);
			IDisposable SaveClear = __m_VCL_Threading;
			Remove_VCL_Child( __m_VCL_Threading );__m_VCL_Threading = (Ixvotix.BasicLab.Threading)new Ixvotix.BasicLab.Threading (this, "Threading");
			VclProperty.DisposeElement( ref SaveClear );
		}
		#endregion 
		~BasicThreadedFilter()
		{
			Dispose(false);
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// Only this class's element is disposed here. The base disposes its own in its
			// override.
			VclProperty.DisposeElement( ref __m_VCL_Threading );
		    base.__INT_Disposed( disposing );
		}
	}
}
