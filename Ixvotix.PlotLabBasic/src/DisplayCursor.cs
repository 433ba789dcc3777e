/*
 * Wraps a display channel cursor whose state is read and written through the handle from
 * Get_Own_Handle, exposing its color, drag permission, width and kind as properties, along with
 * click, mouse and drag events. While no handle exists, property writes go into a temporary
 * storage object and reads fall back to that storage or to defaults. VCL_PopulateFromStorage later
 * pushes the buffered values through the normal setters once a handle exists, and re-checks every
 * event registration against that handle. Event accessors combine delegates locally and pass the
 * new combined delegate to a per-event dispatch object. The child property objects Position,
 * MouseCursors and Trail are owned here: they are rebuilt on VCLUpdate and disposed with the
 * cursor.
 */
#pragma warning disable 1591

#pragma warning restore 1591

#pragma warning disable 1591

#pragma warning restore 1591
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vcl;
using static Ixvotix.PlotLab.LocalImports.DisplayCursor;

namespace Ixvotix.PlotLab
{
using Imports = Vcl.Imports;
	[Description("Display channel cursor.")]
	[ToolboxItem(false)]
	public class DisplayCursor : OptionalAxesDisplayCollectionItem
	{
		/// <summary>
		/// Each event slot keeps the combined delegate in Value and a Dispatch object that mirrors
		/// it onto the handle; Dispatch is created in _VCL_InitMembers and VCLUpdate, and is set to
		/// null by VCL_Int_ReleaseDelegates.
		/// </summary>
		private VclEventStorage<EventHandler, __t_VCL_OnClick> __m_VCL_OnClick;
	
		private VclEventStorage<MouseEventHandler, __t_VCL_OnMouseDown> __m_VCL_OnMouseDown;
	
		private VclEventStorage<MouseEventHandler, __t_VCL_OnMouseUp> __m_VCL_OnMouseUp;
	
		private VclEventStorage<EventHandler, __t_VCL_OnMouseEnter> __m_VCL_OnMouseEnter;
	
		private VclEventStorage<EventHandler, __t_VCL_OnMouseLeave> __m_VCL_OnMouseLeave;
	
		private VclEventStorage<DisplayCursorDraggedEvent, __t_VCL_OnDragged> __m_VCL_OnDragged;
	
		/// <summary>
		/// Pending values for the four scalar properties; each slot records whether it was
		/// assigned, so only properties that were actually written are applied later.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Color> Color;
			public VclTmpStorage<bool> CanDrag;
			public VclTmpStorage<int> Width;
			public VclTmpStorage<DisplayCursorKind> Kind;
		}

		/// <summary>
		/// While this is non-null, property setters buffer values here instead of calling through
		/// the handle. It is created by the parameterless constructor, when the container has
		/// storage, or on the first write made while no handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static DisplayCursor()
		{
			// Runs once before the type is first used, pairing the VCL class name with this .NET
			// type name in TGlobalMap.
			TGlobalMap.RegisterVclName( "TSLDisplayCursor", "Ixvotix.PlotLab.DisplayCursor" );
		}
		
		/// <summary>
		/// Empty on purpose: calling any static member runs the static constructor, so this
		/// registers the name mapping without creating an instance.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// Existing storage is kept as it is; only a new storage object is filled, and only when a
		/// handle exists. The getters read from the handle here because the field is still null
		/// while the snapshot is taken.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					TempStorage.Color.Set( Color );
					TempStorage.CanDrag.Set( CanDrag );
					TempStorage.Width.Set( Width );
					TempStorage.Kind.Set( Kind );
				}
				__VCL_TMP_Storage__ = TempStorage;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		/// <summary>
		/// Owned child property objects: created in _VCL_InitMembers, replaced by their setters and
		/// by VCLUpdate, and disposed in __INT_Disposed.
		/// </summary>
		private DisplayCursorPosition __m_VCL_Position;
		private DisplayCursorMouseCursor __m_VCL_MouseCursors;
		private DisplayCursorTrail __m_VCL_Trail;
		/// <summary>
		/// Has no effect on local state until a handle exists; with no handle, only the base class
		/// call runs.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero ) 
			{
				if( __VCL_TMP_Storage__ != null ) 
				{
					__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
					// The field must be cleared before the setters run, because each setter
					// buffers its value whenever storage is non-null; otherwise the values would
					// simply be stored again and never reach the handle.
					__VCL_TMP_Storage__ = null;
					if( TempStorage.Color.IsAssigned() )
						Color = TempStorage.Color.Get();

					if( TempStorage.CanDrag.IsAssigned() )
						CanDrag = TempStorage.CanDrag.Get();

					if( TempStorage.Width.IsAssigned() )
						Width = TempStorage.Width.Get();

					if( TempStorage.Kind.IsAssigned() )
						Kind = TempStorage.Kind.Get();

				}
				
				// Runs even when nothing was buffered, so delegates attached before the handle
				// existed get checked against the current handle.
				__m_VCL_OnClick.Dispatch.CheckReff( Handle, __m_VCL_OnClick.Value );
				__m_VCL_OnMouseDown.Dispatch.CheckReff( Handle, __m_VCL_OnMouseDown.Value );
				__m_VCL_OnMouseUp.Dispatch.CheckReff( Handle, __m_VCL_OnMouseUp.Value );
				__m_VCL_OnMouseEnter.Dispatch.CheckReff( Handle, __m_VCL_OnMouseEnter.Value );
				__m_VCL_OnMouseLeave.Dispatch.CheckReff( Handle, __m_VCL_OnMouseLeave.Value );
				__m_VCL_OnDragged.Dispatch.CheckReff( Handle, __m_VCL_OnDragged.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		
		
		
		[Description("Occurs when the user clicks the cursor.")]
		public event System.EventHandler Click
		{
			// Delegate.Combine treats a null Value as empty, so the first handler becomes Value
			// itself; the dispatch object is then given the whole combined delegate, not just the
			// new handler, even when the handle is still zero.
			add
			{
				__m_VCL_OnClick.Value = (System.EventHandler) System.Delegate.Combine( __m_VCL_OnClick.Value, value );
				
				__m_VCL_OnClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
			}
			
			// Delegate.Remove returns null once the last handler is gone, so RemoveReff can
			// receive a null delegate; removing a handler that was never added leaves Value
			// unchanged.
			remove
			{
				__m_VCL_OnClick.Value = (System.EventHandler) System.Delegate.Remove( __m_VCL_OnClick.Value, value );
				
				__m_VCL_OnClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
			}
		}
		[Description("Occurs when the user presses a mouse button with the mouse pointer over the cursor.")]
		public event System.Windows.Forms.MouseEventHandler MouseDown
		{
			add
			{
				__m_VCL_OnMouseDown.Value = (System.Windows.Forms.MouseEventHandler) System.Delegate.Combine( __m_VCL_OnMouseDown.Value, value );
				
				__m_VCL_OnMouseDown.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value );
			}
			
			remove
			{
				__m_VCL_OnMouseDown.Value = (System.Windows.Forms.MouseEventHandler) System.Delegate.Remove( __m_VCL_OnMouseDown.Value, value );
				
				__m_VCL_OnMouseDown.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value );
			}
		}
		[Description("Occurs when the user releases a mouse button that was pressed with the mouse pointer over the cursor.")]
		public event System.Windows.Forms.MouseEventHandler MouseUp
		{
			add
			{
				__m_VCL_OnMouseUp.Value = (System.Windows.Forms.MouseEventHandler) System.Delegate.Combine( __m_VCL_OnMouseUp.Value, value );
				
				__m_VCL_OnMouseUp.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value );
			}
			
			remove
			{
				__m_VCL_OnMouseUp.Value = (System.Windows.Forms.MouseEventHandler) System.Delegate.Remove( __m_VCL_OnMouseUp.Value, value );
				
				__m_VCL_OnMouseUp.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value );
			}
		}
		[Description("Occurs when the mouse pointer moves over the display cursor.")]
		public event System.EventHandler MouseEnter
		{
			add
			{
				__m_VCL_OnMouseEnter.Value = (System.EventHandler) System.Delegate.Combine( __m_VCL_OnMouseEnter.Value, value );
				
				__m_VCL_OnMouseEnter.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseEnter.Value );
			}
			
			remove
			{
				__m_VCL_OnMouseEnter.Value = (System.EventHandler) System.Delegate.Remove( __m_VCL_OnMouseEnter.Value, value );
				
				__m_VCL_OnMouseEnter.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseEnter.Value );
			}
		}
		[Description("Occurs when the mouse pointer moves off from over the display cursor.")]
		public event System.EventHandler MouseLeave
		{
			add
			{
				__m_VCL_OnMouseLeave.Value = (System.EventHandler) System.Delegate.Combine( __m_VCL_OnMouseLeave.Value, value );
				
				__m_VCL_OnMouseLeave.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseLeave.Value );
			}
			
			remove
			{
				__m_VCL_OnMouseLeave.Value = (System.EventHandler) System.Delegate.Remove( __m_VCL_OnMouseLeave.Value, value );
				
				__m_VCL_OnMouseLeave.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseLeave.Value );
			}
		}
		[Description("Occurs when the cursor has been dragged by the mouse.")]
		public event DisplayCursorDraggedEvent Dragged
		{
			add
			{
				// Follows the same combine-then-notify order as Click, with the
				// DisplayCursorDraggedEvent delegate type.
				__m_VCL_OnDragged.Value = (DisplayCursorDraggedEvent) System.Delegate.Combine( __m_VCL_OnDragged.Value, value );
				
				__m_VCL_OnDragged.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnDragged.Value );
			}
			
			remove
			{
				__m_VCL_OnDragged.Value = (DisplayCursorDraggedEvent) System.Delegate.Remove( __m_VCL_OnDragged.Value, value );
				
				__m_VCL_OnDragged.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnDragged.Value );
			}
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies the X and Y position of the cursor.")]
		virtual public DisplayCursorPosition Position
		{
			get
			{
				return __m_VCL_Position;
			}

			set
			{
				// Order of steps: keep the old child, detach it, build a replacement from value,
				// dispose the old one, then dispose value itself. The caller's object is therefore
				// consumed and must not be used after the assignment, and a null value cannot be
				// assigned without an exception.
				System.IDisposable OldElement = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new DisplayCursorPosition( this, "Position", value );
				VclProperty.DisposeElement( ref OldElement );
				value.Dispose();
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies the image used to represent the mouse pointer when it passes into the region covered by the display cursor.")]
		[Browsable(true)]
		virtual public DisplayCursorMouseCursor MouseCursors
		{
			get
			{
				return __m_VCL_MouseCursors;
			}

			set
			{
				// Same replace-and-consume sequence as Position: the assigned object is copied
				// into a new child and then disposed.
				System.IDisposable OldElement = __m_VCL_MouseCursors;
				Remove_VCL_Child( __m_VCL_MouseCursors );
				__m_VCL_MouseCursors = new DisplayCursorMouseCursor( this, "MouseCursors", value );
				VclProperty.DisposeElement( ref OldElement );
				value.Dispose();
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		virtual public DisplayCursorTrail Trail
		{
			get
			{
				return __m_VCL_Trail;
			}

			set
			{
				// Same replace-and-consume sequence as Position, applied to the trail child.
				System.IDisposable OldElement = __m_VCL_Trail;
				Remove_VCL_Child( __m_VCL_Trail );
				__m_VCL_Trail = new DisplayCursorTrail( this, "Trail", value );
				VclProperty.DisposeElement( ref OldElement );
				value.Dispose();
			}
		}

		[Description("Specifies the color of the cursor.")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue( typeof( Color ), "Black" )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		virtual public Color Color
		{
			get { return __VCL_Getter_Color( Color.FromArgb(0, 0, 0)); }
			set 
			{ 
				// Three cases. With no handle and no storage, storage is created and the value
				// buffered. With storage present, the value is buffered even if a handle exists.
				// Only with a handle and no storage is the value converted by GetVCLColor and sent
				// through the handle. Example: setting Red before a handle exists stores Red, the
				// getter returns Red, and VCL_PopulateFromStorage later sends it.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Color.Set( value );
					return;
				}

				SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_Color( Get_Own_Handle(), Imports.GetVCLColor( value ) ); 
			}
		}
		
		/// <summary>
		/// Lookup order: an assigned storage slot wins; otherwise, with no handle, the caller's
		/// default is returned; otherwise the value is read through the handle and converted back
		/// with GetFromColorVCL. A storage object whose Color slot is unassigned still falls
		/// through to the handle.
		/// </summary>
		protected Color __VCL_Getter_Color( Color _default_value_ )  
		{ 
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Color.IsAssigned() )
					return __VCL_TMP_Storage__.Color.Get();
			}

			if( Get_Own_Handle() == IntPtr.Zero )
				return _default_value_;
				
			return Imports.GetFromColorVCL( SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_Color( Get_Own_Handle() ) ); 
		}

		[DefaultValue(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[Description("Specifies if the cursor can be dragged by mouse.")]
		virtual public bool CanDrag
		{
			// Defaults to true when neither a buffered value nor a handle is available; writes
			// follow the same buffer-or-send rule as Color.
			get { return __VCL_Getter_CanDrag( true ); }
			set 
			{ 
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.CanDrag.Set( value );
					return;
				}

				SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_CanDrag( Get_Own_Handle(), value ); 
			}
		}
		
		protected bool __VCL_Getter_CanDrag( bool _default_value_ )  
		{ 
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.CanDrag.IsAssigned() )
					return __VCL_TMP_Storage__.CanDrag.Get();
			}

			if( Get_Own_Handle() == IntPtr.Zero )
				return _default_value_;
				
			return SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_CanDrag( Get_Own_Handle() ); 
		}

		[DefaultValue(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[Description("Specifies the Width of the cursor.")]
		virtual public int Width
		{
			// Defaults to 1 without a handle; no range check is made here, so any int is buffered
			// or passed on unchanged.
			get { return __VCL_Getter_Width( 1 ); }
			set 
			{ 
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Width.Set( value );
					return;
				}

				SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_Width( Get_Own_Handle(), value ); 
			}
		}
		
		protected int __VCL_Getter_Width( int _default_value_ )  
		{ 
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Width.IsAssigned() )
					return __VCL_TMP_Storage__.Width.Get();
			}

			if( Get_Own_Handle() == IntPtr.Zero )
				return _default_value_;
				
			return SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_Width( Get_Own_Handle() ); 
		}

		[DefaultValue(DisplayCursorKind.Vertical)]
		[Description("Specifies the cursor kind - Horizontal, Vertical or Both (Crossed).")]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public DisplayCursorKind Kind
		{
			get { return __VCL_Getter_Kind( DisplayCursorKind.Vertical ); }
			set 
			{ 
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Kind.Set( value );
					return;
				}

				SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_Kind( Get_Own_Handle(), value ); 
			}
		}
		
		protected DisplayCursorKind __VCL_Getter_Kind( DisplayCursorKind _default_value_ )  
		{ 
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Kind.IsAssigned() )
					return __VCL_TMP_Storage__.Kind.Get();
			}

			if( Get_Own_Handle() == IntPtr.Zero )
				return _default_value_;
				
			return SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_Kind( Get_Own_Handle() ); 
		}

		[Description("The cursor is created by the user from inside the component dialog.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public bool IsDynamic
		{
			// Unlike the other getters, this has no storage or zero-handle fallback and always
			// calls through the current handle.
			get { return SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_IsDynamic( Get_Own_Handle() ); }
		}

		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		override public VclBinaryData InternalData
		{
			get { return base.InternalData; }
			// Writes go through __VCL_SetBinaryDataProperty instead of the base setter, while
			// reads still use the base value.
			set { __VCL_SetBinaryDataProperty( value ); }
		}

		/// <summary>
		/// Places Kind at index 0 and shifts the base entries up by one. Example: if the base
		/// returns [2, 5], the result is [k, 2, 5], where k is (int)Kind. The result is null only
		/// when the base returns null and Kind is still Vertical; a non-default Kind with a null
		/// base gives a one-element array.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] EnumsData = base.GetEnumsData(); 
			int Length = 1;
			if( EnumsData != null )
				Length += EnumsData.Length;

			int[] Enums = new int[Length];
			
			bool DefaultValues = true;
			
			Enums[0] = (int)Kind;
			if((int)(Kind)	!= (int)(DisplayCursorKind.Vertical))
				DefaultValues = false;
				
			if( EnumsData == null )
			{
				if( DefaultValues )
					return null;
			}
			else
				for( int i = 0; i < EnumsData.Length; ++i )
					Enums[i + 1] = EnumsData[i];

			return Enums;
		}
		
		/// <summary>
		/// Reads entries in the same order GetEnumsData writes them: Kind at start_index, then the
		/// base class from start_index + 1. If start_index is already past the end, neither Kind
		/// nor any base value is applied.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
				
			// Assigned through the Kind setter, so the value is buffered or sent depending on the
			// current storage and handle state.
			Kind = (DisplayCursorKind)enums[ start_index ];
		
			base.SetEnumsData( enums, start_index + 1 );
		}
					
		/// <summary>
		/// Asks through the handle whether the point X, Y falls on the cursor; there is no storage
		/// fallback here.
		/// </summary>
		public bool HitTest( int X, int Y )
		{
			return SLDataDisplay_o_TSLDisplayCursor_o_Method_o_HitTest_o_Integer_o_Integer( Get_Own_Handle(), X, Y );
		}

		/// <summary>
		/// Discards buffered values without applying them, then does the same for each child object
		/// before the base class.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;			
			__m_VCL_Position.VCL_DestroyIntStorage();
			__m_VCL_MouseCursors.VCL_DestroyIntStorage();
			__m_VCL_Trail.VCL_DestroyIntStorage();

			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Dispatch objects are created first so the event accessors can use them. Storage is made
		/// here only when the container itself is buffering.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, DisplayCursor other )
		{
			__m_VCL_OnClick.Dispatch = new __t_VCL_OnClick( this );
			__m_VCL_OnMouseDown.Dispatch = new __t_VCL_OnMouseDown( this );
			__m_VCL_OnMouseUp.Dispatch = new __t_VCL_OnMouseUp( this );
			__m_VCL_OnMouseEnter.Dispatch = new __t_VCL_OnMouseEnter( this );
			__m_VCL_OnMouseLeave.Dispatch = new __t_VCL_OnMouseLeave( this );
			__m_VCL_OnDragged.Dispatch = new __t_VCL_OnDragged( this );

			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other == null )
			{
				__m_VCL_Position = new DisplayCursorPosition( this, "Position" );
				__m_VCL_MouseCursors = new DisplayCursorMouseCursor( this, "MouseCursors" );
				__m_VCL_Trail = new DisplayCursorTrail( this, "Trail" );
			}
			else
			{
				__m_VCL_Position = new DisplayCursorPosition( this, "Position", other.Position );

				__m_VCL_MouseCursors = new DisplayCursorMouseCursor( this, "MouseCursors", other.MouseCursors );

				__m_VCL_Trail = new DisplayCursorTrail( this, "Trail", other.Trail );

				// When other has storage, only its assigned slots are copied. Otherwise all four
				// values are copied through its getters, but only if it has storage or a handle; a
				// cursor with neither contributes nothing, so this one keeps its defaults.
				if( other.__VCL_TMP_Storage__ == null )
				{
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						// These assignments go through this instance's setters, so the copied
						// values are buffered or sent according to this instance's own storage and
						// handle state.
						Color = other.Color;
						CanDrag = other.CanDrag;
						Width = other.Width;
						Kind = other.Kind;
					}
				}
				else
				{
					if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
						Color = other.__VCL_TMP_Storage__.Color.Get();

					if( other.__VCL_TMP_Storage__.CanDrag.IsAssigned() )
						CanDrag = other.__VCL_TMP_Storage__.CanDrag.Get();

					if( other.__VCL_TMP_Storage__.Width.IsAssigned() )
						Width = other.__VCL_TMP_Storage__.Width.Get();

					if( other.__VCL_TMP_Storage__.Kind.IsAssigned() )
						Kind = other.__VCL_TMP_Storage__.Kind.Get();
				}
			}
		}
		
		public DisplayCursor() : 
			base()
		{
			// Storage is created before initialization, so every property write on a cursor built
			// this way is buffered until a handle appears.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DisplayCursor( IVclContainer container ) : 
			base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public DisplayCursor( IVclContainer container, string property_name ) : 
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public DisplayCursor( IVclContainer container, string property_name, DisplayCursor other ) : 
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		/// <summary>
		/// No storage is created here unless the container has it, so later writes go straight
		/// through the given handle.
		/// </summary>
		public DisplayCursor( IVclContainer container, IntPtr handle ) : 
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayCursor( IVclContainer container, IntPtr handle, DisplayCursor other ) : 
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DisplayCursor( IntPtr handle ) : 
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		/// <summary>
		/// Each dispatch object is unregistered from the handle, disposed and set to null; the null
		/// checks make a second call harmless.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			IntPtr Handle = Get_Own_Handle();
			if( __m_VCL_OnClick.Dispatch != null )
			{
				__m_VCL_OnClick.Dispatch.ClearReff( Handle );
				__m_VCL_OnClick.Dispatch.Dispose();
				__m_VCL_OnClick.Dispatch = null;
			}
			if( __m_VCL_OnMouseDown.Dispatch != null )
			{
				__m_VCL_OnMouseDown.Dispatch.ClearReff( Handle );
				__m_VCL_OnMouseDown.Dispatch.Dispose();
				__m_VCL_OnMouseDown.Dispatch = null;
			}
			if( __m_VCL_OnMouseUp.Dispatch != null )
			{
				__m_VCL_OnMouseUp.Dispatch.ClearReff( Handle );
				__m_VCL_OnMouseUp.Dispatch.Dispose();
				__m_VCL_OnMouseUp.Dispatch = null;
			}
			if( __m_VCL_OnMouseEnter.Dispatch != null )
			{
				__m_VCL_OnMouseEnter.Dispatch.ClearReff( Handle );
				__m_VCL_OnMouseEnter.Dispatch.Dispose();
				__m_VCL_OnMouseEnter.Dispatch = null;
			}
			if( __m_VCL_OnMouseLeave.Dispatch != null )
			{
				__m_VCL_OnMouseLeave.Dispatch.ClearReff( Handle );
				__m_VCL_OnMouseLeave.Dispatch.Dispose();
				__m_VCL_OnMouseLeave.Dispatch = null;
			}
			if( __m_VCL_OnDragged.Dispatch != null )
			{
				__m_VCL_OnDragged.Dispatch.ClearReff( Handle );
				__m_VCL_OnDragged.Dispatch.Dispose();
				__m_VCL_OnDragged.Dispatch = null;
			}
		}

		~DisplayCursor()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Delegates are released only when disposing is true, but the child objects are
			// disposed in both cases.
			if( disposing )
				VCL_Int_ReleaseDelegates();

			VclProperty.DisposeElement( ref __m_VCL_Position );
			VclProperty.DisposeElement( ref __m_VCL_MouseCursors );
			VclProperty.DisposeElement( ref __m_VCL_Trail );

			base.__INT_Disposed( disposing );
		}
		/// <summary>
		/// Rebuilds the dispatch objects after the base update and replaces every child with a
		/// freshly constructed one rather than a copy, so values held by the previous children are
		/// not carried over.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			__m_VCL_OnClick.Dispatch = new __t_VCL_OnClick( this );
			__m_VCL_OnMouseDown.Dispatch = new __t_VCL_OnMouseDown( this );
			__m_VCL_OnMouseUp.Dispatch = new __t_VCL_OnMouseUp( this );
			__m_VCL_OnMouseEnter.Dispatch = new __t_VCL_OnMouseEnter( this );
			__m_VCL_OnMouseLeave.Dispatch = new __t_VCL_OnMouseLeave( this );
			__m_VCL_OnDragged.Dispatch = new __t_VCL_OnDragged( this );

			IDisposable OldElement = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new DisplayCursorPosition( this, "Position" );
			VclProperty.DisposeElement( ref OldElement );

			OldElement = __m_VCL_MouseCursors;
			Remove_VCL_Child( __m_VCL_MouseCursors );
			__m_VCL_MouseCursors = new DisplayCursorMouseCursor( this, "MouseCursors" );
			VclProperty.DisposeElement( ref OldElement );

			OldElement = __m_VCL_Trail;
			Remove_VCL_Child( __m_VCL_Trail );
			__m_VCL_Trail = new DisplayCursorTrail( this, "Trail" );
			VclProperty.DisposeElement( ref OldElement );

		}
	}
}
