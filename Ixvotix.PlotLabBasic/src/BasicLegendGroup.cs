/*
 * Wraps a native legend-group object, reached through a handle, and exposes its caption,
 * visibility, item-click event and hover cursor to .NET code and the designer. A property value
 * lives either in the native object or in a private temporary storage. The storage is used while
 * no handle exists or while the container is buffering. Getters look in storage first, then in the
 * native object, then fall back to a default. VCL_PopulateStorage copies native values into
 * storage, and VCL_PopulateFromStorage writes them back once a handle exists. The item-click
 * dispatcher is created in _VCL_InitMembers, checked again on repopulation, and released on
 * disposal.
 */
#region using;
using global::System;
using global::System.ComponentModel;
using global::System.Drawing;
using global::System.Drawing.Design;
using global::System.Runtime.InteropServices;
using global::System.Windows.Forms;
using global::Vcl;
using global::Ixvotix.PlotLab;
#endregion;
namespace Ixvotix.PlotLab
{
	///<summary>
	///Visual Legend group of a display class.
	///</summary>
	[Description( "Visual Legend group of a display class." )]
	[ToolboxItem(false)]
	
	public class BasicLegendGroup : global::Vcl.VclProperty
		
	{
		#region Fields;
		#pragma warning disable 0169, 0067, 0649
		/// <summary>
		/// Value holds the combined ItemClick delegate, and Dispatch is the object that ties that
		/// delegate to the native handle.
		/// </summary>
		Vcl.VclEventStorage<ChartItemClickEvent, global::Ixvotix.PlotLab.LocalImports.BasicLegendGroup.__t_VCL_OnItemClick> __m_VCL_OnItemClick;
		/// <summary>
		/// Non-null while values are buffered instead of written to the native object;
		/// Get_Has_Storage reports exactly this.
		/// </summary>
		private global::Ixvotix.PlotLab.BasicLegendGroup.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Holds the last .NET cursor assigned through Cursor. While Populated is set, that cursor
		/// must go back through ReleaseNetCursor before it is replaced, and again at disposal.
		/// </summary>
		private global::Vcl.VclCursor __Cursor__;
		private global::Ixvotix.PlotLab.DisplayLabel __m_VCL_Caption;
		#endregion;
		/// <summary>
		/// Maps the native class name to this .NET type in the global name map, once, before the
		/// type is first used.
		/// </summary>
		static BasicLegendGroup()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TSLBasicLegendGroup", "Ixvotix.PlotLab.BasicLegendGroup" );
		}
		/// <summary>
		/// Calling this static method is enough to make the runtime run the static constructor, and
		/// with it the name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		#region Events, callers and event handlers;
		#region Event;
		///<summary>
		///Occurs when an item of the group has been clicked.
		///</summary>
		[Description( "Occurs when an item of the group has been clicked." )]
		public event ChartItemClickEvent ItemClick
		{
			// Combines the handler into the stored delegate, then gives the dispatcher the whole
			// combined delegate for this handle, not only the new handler.
			add
			{
				__m_VCL_OnItemClick.Value = (ChartItemClickEvent)System.Delegate.Combine( __m_VCL_OnItemClick.Value, value );
				__m_VCL_OnItemClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnItemClick.Value );
			}
			// Mirrors add: removes the handler and registers what remains, which is null once the
			// last handler is gone.
			remove
			{
				__m_VCL_OnItemClick.Value = (ChartItemClickEvent)System.Delegate.Remove( __m_VCL_OnItemClick.Value, value );
				__m_VCL_OnItemClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnItemClick.Value );
			}
		}
		#endregion;
		#endregion;
		#region Properties;
		/// <summary>
		/// Buffered values. Each VclTmpStorage records whether it was assigned, so unassigned
		/// entries are skipped when applied and fall through to the native value or the default
		/// when read.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			#pragma warning disable 0169, 0067, 0649
			public Vcl.VclTmpStorage<bool> Visible;
			public Vcl.VclTmpStorage<int> Cursor;
		}
		///<summary>
		///Specifies the caption of the legend group.
		///</summary>
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
		[Description( "Specifies the caption of the legend group." )]
		public virtual global::Ixvotix.PlotLab.DisplayLabel Caption
		{
			get { return __m_VCL_Caption; }
			// Keeps a new DisplayLabel owned by this group and built from the given value rather
			// than the passed object itself, after detaching the old label from the child list and
			// disposing it.
			set
			{
				global::System.IDisposable old__m_VCL_Caption = __m_VCL_Caption;
				Remove_VCL_Child( __m_VCL_Caption );
				__m_VCL_Caption = new Ixvotix.PlotLab.DisplayLabel( this, "Caption", value );
				global::Vcl.VclProperty.DisposeElement( ref old__m_VCL_Caption );
				((global::Vcl.VclProperty)(value)).Dispose();
			}
		}
		///<summary>
		///Specifies the visibility of the legend group.
		///</summary>
		[DefaultValue( true )]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
		[Browsable( true )]
		[Description( "Specifies the visibility of the legend group." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual bool Visible
		{
			get { return __VCL_Getter_Visible(true); }
			set
			{
				// Without a handle, storage is created on demand so the value is kept until
				// VCL_PopulateFromStorage applies it.
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new global::Ixvotix.PlotLab.BasicLegendGroup.__T_VCL_TMP_STORAGE__();
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Visible.Set( value );
					return;
				}
				LocalImports.BasicLegendGroup.SLLegendView_o_TSLBasicLegendGroup_o_SetProperty_o_Visible( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Example: with no handle and Visible never set, this returns the default true. After
		/// Visible = false without a handle, storage holds false and that is returned. With a
		/// handle and no storage, the native value is read.
		/// </summary>
		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Visible.IsAssigned() )
				return __VCL_TMP_Storage__.Visible.Get();
			if(Get_Own_Handle() != IntPtr.Zero)
				return LocalImports.BasicLegendGroup.SLLegendView_o_TSLBasicLegendGroup_o_GetProperty_o_Visible( Get_Own_Handle() );
			return _default_value_;
		}
		///<summary>
		///Specifies the mouse cursor to be shown when moving over a button in the legend group.
		///</summary>
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
		[Description( "Specifies the mouse cursor to be shown when moving over a button in the legend group." )]
		public virtual global::System.Windows.Forms.Cursor Cursor
		{
			get { return __VCL_Getter_Cursor(Cursors.Hand); }
			set
			{
				// Assigning the cursor that is already held gives ReleaseValue false, so the held
				// cursor is not released and stays populated.
				bool ReleaseValue = value != __Cursor__.Value;
				if( __Cursor__.Populated )
					if( ReleaseValue )
					{
						Vcl.TCursorList.ReleaseNetCursor( __Cursor__.Value );
						__Cursor__.Populated = false;
					}
				__Cursor__.Value = value;
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new global::Ixvotix.PlotLab.BasicLegendGroup.__T_VCL_TMP_STORAGE__();
				// With a handle and no storage this setter writes the cursor to the native object.
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Cursor.Set( global::Vcl.TCursorList.NetToVclCursor( value, ReleaseValue ) );
					return;
				}
				LocalImports.BasicLegendGroup.SLLegendView_o_TSLBasicLegendGroup_o_SetProperty_o_Cursor( Get_Own_Handle(), global::Vcl.TCursorList.NetToVclCursor( value, ReleaseValue ) );
			}
		}
		/// <summary>
		/// Hand is returned only when there is no handle and nothing is buffered. Both stored and
		/// native values are VCL cursor numbers, turned back into a Cursor by VclToNetCursor.
		/// </summary>
		protected System.Windows.Forms.Cursor __VCL_Getter_Cursor( System.Windows.Forms.Cursor _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Cursor.IsAssigned() )
				return global::Vcl.TCursorList.VclToNetCursor( __VCL_TMP_Storage__.Cursor.Get() );
			if(Get_Own_Handle() != IntPtr.Zero)
				return global::Vcl.TCursorList.VclToNetCursor( LocalImports.BasicLegendGroup.SLLegendView_o_TSLBasicLegendGroup_o_GetProperty_o_Cursor( Get_Own_Handle() ) );
			return _default_value_;
		}
		#endregion;
		#region Methods;
		/// <summary>
		/// Clears the dispatcher's registration for this handle, disposes the dispatcher and sets
		/// Dispatch to null, so a second call does nothing.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			IntPtr Handle = Get_Own_Handle();
			if( __m_VCL_OnItemClick.Dispatch != null )
			{
				__m_VCL_OnItemClick.Dispatch.ClearReff( Handle );
				__m_VCL_OnItemClick.Dispatch.Dispose();
				__m_VCL_OnItemClick.Dispatch = null;
			}
		}
		/// <summary>
		/// The finalizer passes false, so delegates are not released on this path. The cursor and
		/// the caption are still released in __INT_Disposed.
		/// </summary>
		~BasicLegendGroup() 
		{ 
			Dispose(false); 
		} 
		protected override void __INT_Disposed( bool disposing )
		{ 
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			// Runs both when disposing and when finalizing, so a held cursor is released in either
			// case.
			if( __Cursor__.Populated )
				global::Vcl.TCursorList.ReleaseNetCursor( __Cursor__.Value );
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_Caption );
			base.__INT_Disposed( disposing );
		}
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		/// <summary>
		/// Existing storage is kept unchanged. Otherwise storage is still null while Visible and
		/// Cursor are read here, so both come from the native object, and __Cursor__ is marked
		/// Populated afterwards.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				global::Ixvotix.PlotLab.BasicLegendGroup.__T_VCL_TMP_STORAGE__ Storage = new global::Ixvotix.PlotLab.BasicLegendGroup.__T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					Storage.Visible.Set( Visible );
					Storage.Cursor.Set( global::Vcl.TCursorList.NetToVclCursor( Cursor, !__Cursor__.Populated ) );
					__Cursor__.Populated = true;
				}
				__VCL_TMP_Storage__ = Storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		/// <summary>
		/// Storage is detached before the values are applied, so each setter sees a handle and no
		/// storage and writes through to the native object instead of buffering again. The
		/// ItemClick delegate is checked against the handle even when nothing was buffered.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					global::Ixvotix.PlotLab.BasicLegendGroup.__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( Storage.Visible.IsAssigned() )
						Visible = Storage.Visible.Get();
					if( Storage.Cursor.IsAssigned() )
						Cursor = global::Vcl.TCursorList.VclToNetCursor( Storage.Cursor.Get() );
				}
				__m_VCL_OnItemClick.Dispatch.CheckReff( Handle, __m_VCL_OnItemClick.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		/// <summary>
		/// Drops buffered values without applying them, both here and in the caption.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			((global::Vcl.VclProperty)(__m_VCL_Caption)).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		#endregion;
		#region Constructor/destructor;
		/// <summary>
		/// Shared by every constructor. A buffering container makes this object buffer too. From
		/// other, only assigned buffered entries are copied; otherwise its getters are read if it
		/// reports storage or has a handle. The caption is always created, either as a copy or
		/// empty.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, global::Ixvotix.PlotLab.BasicLegendGroup other )
		{
			__Cursor__.Populated = false;
			__m_VCL_OnItemClick.Dispatch = new LocalImports.BasicLegendGroup.__t_VCL_OnItemClick( this );
			if(container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new global::Ixvotix.PlotLab.BasicLegendGroup.__T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				__m_VCL_Caption = new Ixvotix.PlotLab.DisplayLabel( this, "Caption", other.Caption );
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
						Visible = other.__VCL_TMP_Storage__.Visible.Get();
					if( other.__VCL_TMP_Storage__.Cursor.IsAssigned() )
						Cursor = global::Vcl.TCursorList.VclToNetCursor( other.__VCL_TMP_Storage__.Cursor.Get() );
				} else
				if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Visible = other.Visible;
					Cursor = other.Cursor;
				}
			} else
			{
				__m_VCL_Caption = new Ixvotix.PlotLab.DisplayLabel( this, "Caption");
			}
		}
		/// <summary>
		/// Starts in buffering mode, since neither a handle nor a container exists yet.
		/// </summary>
		public BasicLegendGroup()
		{
			__VCL_TMP_Storage__ = new global::Ixvotix.PlotLab.BasicLegendGroup.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( (global::Vcl.IVclContainer)( null ), (global::Ixvotix.PlotLab.BasicLegendGroup)( null ) );
		}
		public BasicLegendGroup( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( (global::Vcl.IVclContainer)( container ), (global::Ixvotix.PlotLab.BasicLegendGroup)( null ) );
		}
		public BasicLegendGroup( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( (global::Vcl.IVclContainer)( container ), (global::Ixvotix.PlotLab.BasicLegendGroup)( null ) );
		}
		public BasicLegendGroup( Vcl.IVclContainer container, string property_name, global::Ixvotix.PlotLab.BasicLegendGroup other ) : base( container, property_name, (global::Vcl.VclProperty)( other ) )
		{
			_VCL_InitMembers( (global::Vcl.IVclContainer)( container ), (global::Ixvotix.PlotLab.BasicLegendGroup)( other ) );
		}
		public BasicLegendGroup( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( (global::Vcl.IVclContainer)( container ), (global::Ixvotix.PlotLab.BasicLegendGroup)( null ) );
		}
		public BasicLegendGroup( Vcl.IVclContainer container, IntPtr handle, global::Ixvotix.PlotLab.BasicLegendGroup other ) : base( container, handle, (global::Vcl.VclProperty)( other ) )
		{
			_VCL_InitMembers( (global::Vcl.IVclContainer)( container ), (global::Ixvotix.PlotLab.BasicLegendGroup)( other ) );
		}
		public BasicLegendGroup( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( (global::Vcl.IVclContainer)( null ), (global::Ixvotix.PlotLab.BasicLegendGroup)( null ) );
		}
		#endregion;
	}
	#pragma warning restore 0169, 0067, 0649
}
