/*
 * Bridges five events of a native display view (four mouse events and Click) to .NET handlers, and
 * exposes the view's pixel position and size as read-only values fetched from the native side.
 * Each event keeps its handler chain in a VclEventStorage together with a dispatcher that
 * _VCL_InitMembers creates. The add and remove accessors update the chain, then pass the whole
 * chain and the current handle to the dispatcher. Because handlers may be added before a handle
 * exists, VCL_PopulateFromStorage hands every chain to its dispatcher again once there is one. On
 * explicit disposal each dispatcher is cleared against the handle and disposed.
 */
using Vcl;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.PlotLab
{
	/// <summary>
	/// Base abstract class for data view of visual data displays.
	/// </summary>
	[ToolboxItem( false )]
	[DescriptionAttribute("Base abstract class for data view of visual data displays.")]
	public class DisplayView : DisplayComponent
	{
		/// <summary>
		/// Each field pairs the current handler chain (Value) with a dispatcher (Dispatch) bound to
		/// this view. Dispatch is set in _VCL_InitMembers and becomes null again after
		/// VCL_Int_ReleaseDelegates.
		/// </summary>
		private VclEventStorage<MouseEventHandler, LocalImports.DisplayView.__t_VCL_OnMouseDown> __m_VCL_OnMouseDown;
		private VclEventStorage<MouseEventHandler, LocalImports.DisplayView.__t_VCL_OnMouseUp> __m_VCL_OnMouseUp;
		private VclEventStorage<EventHandler, LocalImports.DisplayView.__t_VCL_OnMouseEnter> __m_VCL_OnMouseEnter;
		private VclEventStorage<EventHandler, LocalImports.DisplayView.__t_VCL_OnMouseLeave> __m_VCL_OnMouseLeave;
		private VclEventStorage<EventHandler, LocalImports.DisplayView.__t_VCL_OnClick> __m_VCL_OnClick;
		static DisplayView()
		{
			TGlobalMap.RegisterVclName( "TSLDisplayView", "Ixvotix.PlotLab.DisplayView" );
		}

		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// Written from its callers, the event add accessors: it runs after the chain has been
		/// handed to the dispatcher, which has already registered it on the native view (or
		/// VCL_PopulateFromStorage will), so the view has nothing more to do here.
		/// </summary>
		private void OnAddedHandler<_EVENT_TYPE_, _DISPATCH_TYPE_>( ref VclEventStorage<_EVENT_TYPE_, _DISPATCH_TYPE_> AStorage )
		{
		}

		override public void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			// With no handle, nothing is handed over here. Chains built while the view had no
			// handle reach their dispatchers on a later call once a handle exists.
			if( handle != System.IntPtr.Zero )
			{
				__m_VCL_OnMouseDown.Dispatch.CheckReff( handle, __m_VCL_OnMouseDown.Value );
				__m_VCL_OnMouseUp.Dispatch.CheckReff( handle, __m_VCL_OnMouseUp.Value );
				__m_VCL_OnMouseEnter.Dispatch.CheckReff( handle, __m_VCL_OnMouseEnter.Value );
				__m_VCL_OnMouseLeave.Dispatch.CheckReff( handle, __m_VCL_OnMouseLeave.Value );
				__m_VCL_OnClick.Dispatch.CheckReff( handle, __m_VCL_OnClick.Value );
			}
			base.VCL_PopulateFromStorage();
		}

		[DescriptionAttribute("Occurs when the mouse button has been pressed while the mouse is over the view.")]
		public event MouseEventHandler MouseDown
		{
			add
			{
				// Value holds the combined chain, so the dispatcher receives every handler, not
				// just the new one. Get_Own_Handle may still return zero at this point.
				__m_VCL_OnMouseDown.Value += value;
				__m_VCL_OnMouseDown.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value );
				OnAddedHandler(ref __m_VCL_OnMouseDown);
			}
			remove
			{
				// Removing the last handler leaves Value null, and the dispatcher is given that
				// null chain.
				__m_VCL_OnMouseDown.Value -= value;
				__m_VCL_OnMouseDown.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value );
			}
		}

		[DescriptionAttribute("Occurs when the pressed mouse button has been released.")]
		public event MouseEventHandler MouseUp
		{
			add
			{
				// The remaining events repeat the MouseDown pattern with their own storage and
				// dispatcher type.
				__m_VCL_OnMouseUp.Value += value;
				__m_VCL_OnMouseUp.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value );
				OnAddedHandler(ref __m_VCL_OnMouseUp);
			}
			remove
			{
				__m_VCL_OnMouseUp.Value -= value;
				__m_VCL_OnMouseUp.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value );
			}
		}

		[DescriptionAttribute("Occurs when the mouse cursor has entered the view.")]
		public event EventHandler MouseEnter
		{
			add
			{
				__m_VCL_OnMouseEnter.Value += value;
				__m_VCL_OnMouseEnter.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseEnter.Value );
				OnAddedHandler(ref __m_VCL_OnMouseEnter);
			}
			remove
			{
				__m_VCL_OnMouseEnter.Value -= value;
				__m_VCL_OnMouseEnter.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseEnter.Value );
			}
		}

		[DescriptionAttribute("Occurs when the mouse cursor leaves the view.")]
		public event EventHandler MouseLeave
		{
			add
			{
				__m_VCL_OnMouseLeave.Value += value;
				__m_VCL_OnMouseLeave.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseLeave.Value );
				OnAddedHandler(ref __m_VCL_OnMouseLeave);
			}
			remove
			{
				__m_VCL_OnMouseLeave.Value -= value;
				__m_VCL_OnMouseLeave.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseLeave.Value );
			}
		}

		[DescriptionAttribute("Occurs when the view has been clicked by the mouse.")]
		public event EventHandler Click
		{
			add
			{
				// Click and the two Enter/Leave events use EventHandler, so their handlers receive
				// plain EventArgs rather than MouseEventArgs.
				__m_VCL_OnClick.Value += value;
				__m_VCL_OnClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
				OnAddedHandler(ref __m_VCL_OnClick);
			}
			remove
			{
				__m_VCL_OnClick.Value -= value;
				__m_VCL_OnClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
			}
		}

		[BrowsableAttribute( false )]
		[DescriptionAttribute( "Use this property to get the Height of the view in pixels." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Height
		{
			get
			{
				// Each read calls into the native view with no caching, and the result reflects
				// its current layout. With no handle, the zero pointer is passed to the import
				// unchanged.
				return LocalImports.DisplayView.SLBasicDataDisplay_o_TSLDisplayView_o_GetProperty_o_Height( Get_Own_Handle() );
			}
		}

		[BrowsableAttribute( false )]
		[DescriptionAttribute( "Use this property to get the Width of the view in pixels." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Width
		{
			get
			{
				return LocalImports.DisplayView.SLBasicDataDisplay_o_TSLDisplayView_o_GetProperty_o_Width( Get_Own_Handle() );
			}
		}

		[BrowsableAttribute( false )]
		[DescriptionAttribute( "Use this property to get the Top position of the view in pixels." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Top
		{
			get
			{
				return LocalImports.DisplayView.SLBasicDataDisplay_o_TSLDisplayView_o_GetProperty_o_Top( Get_Own_Handle() );
			}
		}

		[BrowsableAttribute( false )]
		[DescriptionAttribute( "Use this property to get the Left position of the view in pixels." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Left
		{
			get
			{
				return LocalImports.DisplayView.SLBasicDataDisplay_o_TSLDisplayView_o_GetProperty_o_Left( Get_Own_Handle() );
			}
		}

		/// <summary>
		/// Only fresh dispatchers bound to this view are created; handlers attached to other are
		/// not carried over when copying.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, DisplayView other )
		{
			__m_VCL_OnMouseDown.Dispatch = new LocalImports.DisplayView.__t_VCL_OnMouseDown( this );
			__m_VCL_OnMouseUp.Dispatch = new LocalImports.DisplayView.__t_VCL_OnMouseUp( this );
			__m_VCL_OnMouseEnter.Dispatch = new LocalImports.DisplayView.__t_VCL_OnMouseEnter( this );
			__m_VCL_OnMouseLeave.Dispatch = new LocalImports.DisplayView.__t_VCL_OnMouseLeave( this );
			__m_VCL_OnClick.Dispatch = new LocalImports.DisplayView.__t_VCL_OnClick( this );
		}

		public DisplayView() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public DisplayView( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayView( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null ); //Must be the last thing done.
		}

		public DisplayView( IVclContainer container, string property_name, DisplayView other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other ); //Must be the last thing done.
		}

		public DisplayView( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null ); //Must be the last thing done.
		}

		public DisplayView( IVclContainer container, IntPtr handle, DisplayView other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other ); //Must be the last thing done.
		}

		public DisplayView( IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null  );
		}


		void VCL_Int_ReleaseDelegates()
		{
			// The handle is read once and used for every ClearReff, and it may be zero.
			IntPtr handle = Get_Own_Handle();
			// Each dispatcher is cleared against the handle, disposed and set to null. The null
			// checks make a second call do nothing.
			if( __m_VCL_OnMouseDown.Dispatch != null )
			{
				__m_VCL_OnMouseDown.Dispatch.ClearReff( handle );
				__m_VCL_OnMouseDown.Dispatch.Dispose();
				__m_VCL_OnMouseDown.Dispatch = null;
			}

			if( __m_VCL_OnMouseUp.Dispatch != null )
			{
				__m_VCL_OnMouseUp.Dispatch.ClearReff( handle );
				__m_VCL_OnMouseUp.Dispatch.Dispose();
				__m_VCL_OnMouseUp.Dispatch = null;
			}

			if( __m_VCL_OnMouseEnter.Dispatch != null )
			{
				__m_VCL_OnMouseEnter.Dispatch.ClearReff( handle );
				__m_VCL_OnMouseEnter.Dispatch.Dispose();
				__m_VCL_OnMouseEnter.Dispatch = null;
			}

			if( __m_VCL_OnMouseLeave.Dispatch != null )
			{
				__m_VCL_OnMouseLeave.Dispatch.ClearReff( handle );
				__m_VCL_OnMouseLeave.Dispatch.Dispose();
				__m_VCL_OnMouseLeave.Dispatch = null;
			}

			if( __m_VCL_OnClick.Dispatch != null )
			{
				__m_VCL_OnClick.Dispatch.ClearReff( handle );
				__m_VCL_OnClick.Dispatch.Dispose();
				__m_VCL_OnClick.Dispatch = null;
			}
		}


		/// <summary>
		/// The finalizer reaches __INT_Disposed with disposing set to false.
		/// </summary>
		~DisplayView()
		{
			Dispose( false );
		}

		override protected void __INT_Disposed( bool disposing )
		{
			// Dispatchers are released only on explicit disposal; the finalizer, which passes
			// false, skips this step.
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			// The base is released after the dispatchers, keeping a derived-first order.
			base.__INT_Disposed( disposing );
		}

	}
}
