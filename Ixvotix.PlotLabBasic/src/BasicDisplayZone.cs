/*
 * Wraps a native display-zone object, reached through the handle from Get_Own_Handle, as a .NET
 * component with five events and owned Brush and Pen children. Each event keeps its .NET delegate
 * in a VclEventStorage field and hands the combined delegate to a per-event dispatcher, which
 * links it to the native object. Dispatchers, brush and pen are built by _VCL_InitMembers in every
 * constructor, rebuilt by VCLUpdate, and released by __INT_Disposed. On disposal the dispatchers
 * are released first, then brush and pen, then the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;
using Vcl;
using _ImportT = Ixvotix.PlotLab.LocalImports.BasicDisplayZone;

namespace Ixvotix.PlotLab
{
	[ToolboxItem( false )]
	[Description( "Basic display zone." )]
	
	public class BasicDisplayZone : Ixvotix.PlotLab.OptionalAxesCursorDisplayCollectionItem
	{
		/// <summary>
		/// Registers in TGlobalMap the pairing of the native class name with this .NET type name,
		/// once per type before its first use.
		/// </summary>
		static BasicDisplayZone()
		{
			TGlobalMap.RegisterVclName( "TSLBasicDisplayZone", "Ixvotix.PlotLab.BasicDisplayZone" );
		}

		// A dummy function used to force VCL initialization
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Re-links each event's stored delegate to the native object before the base repopulates.
		/// When there is no native handle yet the links are skipped, and the handlers stay only in
		/// the .NET storage.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Sender = Get_Own_Handle();
			if( Sender != IntPtr.Zero )
			{
				__m_VCL_OnClick.Dispatch.CheckReff( Sender, __m_VCL_OnClick.Value );
				__m_VCL_OnMouseDown.Dispatch.CheckReff( Sender, __m_VCL_OnMouseDown.Value );
				__m_VCL_OnMouseUp.Dispatch.CheckReff( Sender, __m_VCL_OnMouseUp.Value );
				__m_VCL_OnMouseEnter.Dispatch.CheckReff( Sender, __m_VCL_OnMouseEnter.Value );
				__m_VCL_OnMouseLeave.Dispatch.CheckReff( Sender, __m_VCL_OnMouseLeave.Value );
			};
	
			base.VCL_PopulateFromStorage();
		}

		[Description( "Occurs when the user clicks the display zone." )]
        public event EventHandler Click
        {
			// The ref local aliases the field itself, so += updates the stored delegate even if
			// VclEventStorage is a value type. The whole combined delegate, not just the new
			// handler, is then passed to the dispatcher with the current handle.
			add
			{
				ref VclEventStorage< EventHandler, _ImportT.__t_VCL_OnClick > storage = ref __m_VCL_OnClick;
				storage.Value += value;
				__m_VCL_OnClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
        	}
            // After -= the dispatcher receives the remaining combined delegate, which is null once
            // the last handler has been removed.
            remove
            {
				ref VclEventStorage< EventHandler, _ImportT.__t_VCL_OnClick > storage = ref __m_VCL_OnClick;
				storage.Value -= value;
				__m_VCL_OnClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
            }
		}

		/// <summary>
		/// MouseDown, MouseUp, MouseEnter and MouseLeave repeat the Click pattern, each with its
		/// own storage field and dispatcher type.
		/// </summary>
		[Description( "Occurs when the user presses a mouse button with the mouse pointer over the display zone." )]
		public event MouseEventHandler MouseDown
		{
			add
			{
				ref VclEventStorage< MouseEventHandler, _ImportT.__t_VCL_OnMouseDown > storage = ref __m_VCL_OnMouseDown;
				storage.Value += value;
				__m_VCL_OnMouseDown.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value );
			}
			remove
			{
				ref VclEventStorage< MouseEventHandler, _ImportT.__t_VCL_OnMouseDown > storage = ref __m_VCL_OnMouseDown;
				storage.Value -= value;
				__m_VCL_OnMouseDown.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value );
			}
		}

		[Description( "Occurs when the user releases a mouse button that was pressed with the mouse pointer over the display zone." )]
		public event MouseEventHandler MouseUp
		{
			add
			{
				ref VclEventStorage< MouseEventHandler, _ImportT.__t_VCL_OnMouseUp > storage = ref __m_VCL_OnMouseUp;
				storage.Value += value;
				__m_VCL_OnMouseUp.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value );
			}
			remove
			{
				ref VclEventStorage< MouseEventHandler, _ImportT.__t_VCL_OnMouseUp > storage = ref __m_VCL_OnMouseUp;
				storage.Value -= value;
				__m_VCL_OnMouseUp.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value );
			}
		}
	
		[Description( "Occurs when the mouse pointer moves over the display zone." )]
		public event EventHandler MouseEnter
		{
			add
			{
				ref VclEventStorage< EventHandler, _ImportT.__t_VCL_OnMouseEnter > storage = ref __m_VCL_OnMouseEnter;
				storage.Value += value;
				__m_VCL_OnMouseEnter.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseEnter.Value );
			}
			remove
			{
				ref VclEventStorage< EventHandler, _ImportT.__t_VCL_OnMouseEnter > storage = ref __m_VCL_OnMouseEnter;
				storage.Value -= value;
				__m_VCL_OnMouseEnter.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseEnter.Value );
			}
		}

		[Description( "Occurs when the mouse pointer moves off from over the display zone." )]
		public event EventHandler MouseLeave
		{
			add
			{
				ref VclEventStorage< EventHandler, _ImportT.__t_VCL_OnMouseLeave > storage = ref __m_VCL_OnMouseLeave;
				storage.Value += value;
				__m_VCL_OnMouseLeave.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseLeave.Value );
			}
			remove
			{
				ref VclEventStorage< EventHandler, _ImportT.__t_VCL_OnMouseLeave > storage = ref __m_VCL_OnMouseLeave;
				storage.Value -= value;
				__m_VCL_OnMouseLeave.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseLeave.Value );
			}
		}

        [Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Specifies the Brush to be used for the display zone." )]
		[Browsable( true )]
		public virtual VclBrush Brush
		{
			get { return __m_VCL_Brush; }
			// The old wrapper is held in el so it can be disposed after the replacement exists.
			// The new wrapper copies from value, and value is then disposed, so a caller must not
			// use the brush object it assigned.
			set
			{
				System.IDisposable el = __m_VCL_Brush;
				Remove_VCL_Child( __m_VCL_Brush );
				__m_VCL_Brush = new VclBrush( this, "Brush", value );
				VclProperty.DisposeElement( ref el );
				value.Dispose();
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Specifies the Pen to be used for the display zone." )]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable( true )]
		public virtual VclPen Pen
		{
			get { return __m_VCL_Pen; }
			// Same replace, copy and dispose sequence as Brush; the assigned pen object is
			// disposed after its settings are copied.
			set
			{
				System.IDisposable el = __m_VCL_Pen;
				Remove_VCL_Child( __m_VCL_Pen );
				__m_VCL_Pen = new VclPen( this, "Pen", value );
				VclProperty.DisposeElement( ref el );
				value.Dispose();
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Specifies the image used to represent the mouse pointer when it passes into the region covered by the zone." )]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable( true )]
		public override Cursor MouseCursor
		{
			// Cursors.Default is passed to the base getter helper; the setter goes straight to the
			// base property.
			get { return __VCL_Getter_MouseCursor( Cursors.Default ); }
			set { base.MouseCursor = value; }
		}

		/// <summary>
		/// Gives every event a fresh dispatcher bound to this instance. When other is given, the
		/// brush and pen copy other's settings; otherwise they start with defaults.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, BasicDisplayZone other )
		{
			__m_VCL_OnClick.Dispatch = new _ImportT.__t_VCL_OnClick( this ); 
			__m_VCL_OnMouseDown.Dispatch = new _ImportT.__t_VCL_OnMouseDown( this ); 
			__m_VCL_OnMouseUp.Dispatch = new _ImportT.__t_VCL_OnMouseUp( this ); 
			__m_VCL_OnMouseEnter.Dispatch = new _ImportT.__t_VCL_OnMouseEnter( this ); 
			__m_VCL_OnMouseLeave.Dispatch = new _ImportT.__t_VCL_OnMouseLeave( this ); 
			if( other != null )
			{
				__m_VCL_Brush = new VclBrush( this, "Brush", other.Brush );
				__m_VCL_Pen = new VclPen( this, "Pen", other.Pen );
			}
			else
			{
				__m_VCL_Brush = new VclBrush( this, "Brush" );
				__m_VCL_Pen = new VclPen( this, "Pen" );
			}
		}

		/// <summary>
		/// Every constructor runs the base constructor first and then _VCL_InitMembers, so the
		/// dispatchers, brush and pen exist once construction ends. Only the overloads that take
		/// other copy brush and pen.
		/// </summary>
		public BasicDisplayZone() 
		{
			_VCL_InitMembers( null, null );
		}

		public BasicDisplayZone( IVclContainer container ) : 
			base( container )
		{		
			_VCL_InitMembers( container, null );
		}
		public BasicDisplayZone( IVclContainer container, string property_name ) : 
			base( container, property_name )
		{		
			_VCL_InitMembers( container, null );
		}
		public BasicDisplayZone( IVclContainer container, string property_name, BasicDisplayZone other ) : 
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BasicDisplayZone( IVclContainer container, IntPtr handle ) : 
			base( container, handle ) 
		{
			_VCL_InitMembers( container, null );
		}
		public BasicDisplayZone( IVclContainer container, IntPtr handle, BasicDisplayZone other ) : 
			base( container, handle, other ) 
		{
			_VCL_InitMembers( container, other );
		}
		public BasicDisplayZone( IntPtr handle ) : base( handle ) 
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// For each dispatcher still present, clears its native link for this handle, disposes it
		/// and sets it to null. The null checks make a second call do nothing.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr Sender = Get_Own_Handle();
			if( __m_VCL_OnClick.Dispatch != null )
			{
				__m_VCL_OnClick.Dispatch.ClearReff( Sender );
				__m_VCL_OnClick.Dispatch.Dispose();
				__m_VCL_OnClick.Dispatch = null;
			};
	
			if( __m_VCL_OnMouseDown.Dispatch != null )
			{
				__m_VCL_OnMouseDown.Dispatch.ClearReff( Sender );
				__m_VCL_OnMouseDown.Dispatch.Dispose();
				__m_VCL_OnMouseDown.Dispatch = null;
			};
	
			if( __m_VCL_OnMouseUp.Dispatch != null )
			{
				__m_VCL_OnMouseUp.Dispatch.ClearReff( Sender );
				__m_VCL_OnMouseUp.Dispatch.Dispose();
				__m_VCL_OnMouseUp.Dispatch = null;
			};

			if( __m_VCL_OnMouseEnter.Dispatch != null )
			{
				__m_VCL_OnMouseEnter.Dispatch.ClearReff( Sender );
				__m_VCL_OnMouseEnter.Dispatch.Dispose();
				__m_VCL_OnMouseEnter.Dispatch = null;
			};

			if( __m_VCL_OnMouseLeave.Dispatch != null )
			{
				__m_VCL_OnMouseLeave.Dispatch.ClearReff( Sender );
				__m_VCL_OnMouseLeave.Dispatch.Dispose();
				__m_VCL_OnMouseLeave.Dispatch = null;
			};
		}
		
		~BasicDisplayZone()
		{
			// false marks the finalizer path, on which __INT_Disposed skips releasing the
			// dispatchers.
			Dispose( false );
		}

		/// <summary>
		/// Dispatchers are released only on explicit disposal, but brush and pen are disposed on
		/// both paths before the base class runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			if(disposing )
			{
				VCL_Int_ReleaseDelegates();
			};

			VclProperty.DisposeElement( ref __m_VCL_Brush );
			VclProperty.DisposeElement( ref __m_VCL_Pen );
			base.__INT_Disposed( disposing );
		}

		[Description( "The zone is created by the user from inside the component dialog." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		public virtual bool IsDynamic
		{
			// Read from the native object on every access; nothing is cached on the .NET side.
			get{ return _ImportT.SLDataDisplay_o_TSLBasicDisplayZone_o_GetProperty_o_IsDynamic( Get_Own_Handle() ); }
		}

		/// <summary>
		/// Destroys the internal storage of the brush and pen children before the base does its
		/// own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Brush.VCL_DestroyIntStorage();
			__m_VCL_Pen.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// After the base update, every dispatcher is replaced with a new one, and brush and pen
		/// are reset to defaults. Each old brush or pen is detached, replaced and only then
		/// disposed. The delegates in each storage's Value are left as they are.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();
            __m_VCL_OnClick.Dispatch = new _ImportT.__t_VCL_OnClick( this ); 
            __m_VCL_OnMouseDown.Dispatch = new _ImportT.__t_VCL_OnMouseDown( this ); 
            __m_VCL_OnMouseUp.Dispatch = new _ImportT.__t_VCL_OnMouseUp( this ); 
            __m_VCL_OnMouseEnter.Dispatch = new _ImportT.__t_VCL_OnMouseEnter( this ); 
            __m_VCL_OnMouseLeave.Dispatch = new _ImportT.__t_VCL_OnMouseLeave( this ); 
			System.IDisposable Temp_1 = __m_VCL_Brush;
			Remove_VCL_Child( __m_VCL_Brush );
			__m_VCL_Brush = new VclBrush( this, "Brush" );
			VclProperty.DisposeElement( ref Temp_1 );
			System.IDisposable Temp_2 = __m_VCL_Pen;
			Remove_VCL_Child( __m_VCL_Pen );
			__m_VCL_Pen = new VclPen( this, "Pen" );
			VclProperty.DisposeElement( ref Temp_2 );
		}
		
		/// <summary>
		/// Each storage pairs the .NET delegate (Value) with the dispatcher that forwards it to
		/// native code.
		/// </summary>
		VclEventStorage< EventHandler, _ImportT.__t_VCL_OnClick > __m_VCL_OnClick;
		VclEventStorage< MouseEventHandler, _ImportT.__t_VCL_OnMouseDown > __m_VCL_OnMouseDown;
		VclEventStorage< MouseEventHandler, _ImportT.__t_VCL_OnMouseUp > __m_VCL_OnMouseUp;
		VclEventStorage< EventHandler, _ImportT.__t_VCL_OnMouseEnter > __m_VCL_OnMouseEnter;
		VclEventStorage< EventHandler, _ImportT.__t_VCL_OnMouseLeave > __m_VCL_OnMouseLeave;
		VclBrush __m_VCL_Brush;
		VclPen __m_VCL_Pen;
	};
}
