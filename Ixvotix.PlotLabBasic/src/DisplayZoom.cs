/*
 * Wraps the zoom settings of a native plot display object in .NET properties that work both before
 * and after the native object exists. While there is no native handle, property setters record
 * values in a private buffer whose slots remember whether they were assigned. Getters return a
 * buffered value first, then the native value, then the declared default. VCL_PopulateFromStorage
 * replays the assigned buffered values into the native object once a handle exists, and
 * VCL_PopulateStorage snapshots live native values into a new buffer. Mode is also packed into the
 * integer array exchanged through GetEnumsData and SetEnumsData, ahead of the base class's
 * entries.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Ixvotix.PlotLab.LocalImports;
using Vcl;

namespace Ixvotix.PlotLab
{
	/// <summary>
	/// Hidden from the toolbox. Instances come from the constructors below, which decide whether
	/// values start out buffered or go straight to a native handle.
	/// </summary>
	[ToolboxItem(false),Description("Display zoom properties class.")]
	public class DisplayZoom : Ixvotix.PlotLab.BasicDisplayZoom
	{
		/// <summary>
		/// Buffer of pending property values. While it is non-null, setters and getters consult it
		/// before the native object; it is set to null once its values are flushed or discarded.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Maps the native class name to this .NET type in the global registry, once per type
		/// before its first use.
		/// </summary>
		static DisplayZoom()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLDisplayZoom", "Ixvotix.PlotLab.DisplayZoom");
		}

		/// <summary>
		/// Has no body, but calling any static member forces the static constructor above to run,
		/// so the name mapping is registered before it is needed.
		/// </summary>
		public static void ____ForceInit____() {
		}

		/// <summary>
		/// Reports whether values are currently buffered rather than held only by the native
		/// object. _VCL_InitMembers asks containers and source objects this question.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return (( __VCL_TMP_Storage__ != null));
		}

		/// <summary>
		/// Ensures a buffer exists, then hands on to the base class. An existing buffer is kept as
		/// is. Otherwise a new one is filled from the native object when a handle exists, or left
		/// empty when none does.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if ( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ my_storage = new __T_VCL_TMP_STORAGE__();
				if ( Get_Own_Handle() != IntPtr.Zero )
				{
					// The field still holds null here, so each getter skips the buffer and reads
					// the native value. Every slot is set, so the snapshot is complete.
					my_storage.MouseZoom.Set(MouseZoom);
					my_storage.KeyboardZoom.Set(KeyboardZoom);
					my_storage.SelectionColor.Set(SelectionColor);
					my_storage.HoldWhileZooming.Set(HoldWhileZooming);
					my_storage.HoldOnZoom.Set(HoldOnZoom);
					my_storage.HoldOnPan.Set(HoldOnPan);
					my_storage.Mode.Set(Mode);
				}
				// From here on, setters write into this buffer even while the handle is valid,
				// until VCL_PopulateFromStorage flushes it.
				__VCL_TMP_Storage__ = my_storage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		/// <summary>
		/// Replays buffered values into the native object. Nothing is replayed when there is no
		/// handle yet or nothing is buffered, but the base class runs in every case.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr my_handle = Get_Own_Handle();
			if (( my_handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ my_storage = __VCL_TMP_Storage__;
				// Cleared before the assignments so each setter below finds no buffer and, with a
				// valid handle, calls the native setter instead of writing the value back into the
				// buffer.
				__VCL_TMP_Storage__ = null;
				// Only assigned slots are applied; unset ones leave the native object's current
				// value in place.
				if ( my_storage.MouseZoom.IsAssigned() )
					MouseZoom = my_storage.MouseZoom.Get();
				if ( my_storage.KeyboardZoom.IsAssigned() )
					KeyboardZoom = my_storage.KeyboardZoom.Get();
				if ( my_storage.SelectionColor.IsAssigned() )
					SelectionColor = my_storage.SelectionColor.Get();
				if ( my_storage.HoldWhileZooming.IsAssigned() )
					HoldWhileZooming = my_storage.HoldWhileZooming.Get();
				if ( my_storage.HoldOnZoom.IsAssigned() )
					HoldOnZoom = my_storage.HoldOnZoom.Get();
				if ( my_storage.HoldOnPan.IsAssigned() )
					HoldOnPan = my_storage.HoldOnPan.Get();
				if ( my_storage.Mode.IsAssigned() )
					Mode = my_storage.Mode.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// One slot per buffered property. YMax, YMin, XMax, XMin and IsZoomed have no slot because
		/// they are read-only and come straight from the native object.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__ {
			public VclTmpStorage<bool> MouseZoom;
			public VclTmpStorage<bool> KeyboardZoom;
			public VclTmpStorage<Color> SelectionColor;
			public VclTmpStorage<bool> HoldWhileZooming;
			public VclTmpStorage<bool> HoldOnZoom;
			public VclTmpStorage<bool> HoldOnPan;
			public VclTmpStorage<Ixvotix.PlotLab.DisplayZoomMode> Mode;
		} // __T_VCL_TMP_STORAGE__
		/// <summary>
		/// The DefaultValue of true matches the fallback the getter passes, so the attribute and
		/// that argument must agree.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Description("Enables the zooming with the mouse by selecting rectangle."), Browsable(true), DefaultValue(true), Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]	
		public virtual bool MouseZoom
		{
			get {
				return __VCL_Getter_MouseZoom(true);
			}
			set {
				// Without a handle, a buffer is created on demand so that values set before the
				// native object exists are kept.
				if ( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// Once a buffer is present it takes precedence even if a handle exists. The native
				// setter is reached only when no buffer is held.
				if ( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.MouseZoom.Set(value);
				else
					Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_MouseZoom(Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Lookup order is an assigned buffered value, else the native value if a handle exists,
		/// else the caller's default. Example: with no handle and nothing set, the result is the
		/// default true; after MouseZoom = false with no handle, the buffered false is returned.
		/// </summary>
		protected bool __VCL_Getter_MouseZoom( bool _default_value_ )
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MouseZoom.IsAssigned() ) )
				return __VCL_TMP_Storage__.MouseZoom.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			   return Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_MouseZoom(Get_Own_Handle());

			return _default_value_;
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Description("Enables the zooming by keyboard."), Browsable(true), DefaultValue(true), Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]	
		public virtual bool KeyboardZoom
		{
			get {
				return __VCL_Getter_KeyboardZoom(true);
			}
			set {
				if ( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if ( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.KeyboardZoom.Set(value);
				else
					Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_KeyboardZoom(Get_Own_Handle(), value);
			}
		}
		protected bool __VCL_Getter_KeyboardZoom( bool _default_value_ )
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.KeyboardZoom.IsAssigned() ) )
				return __VCL_TMP_Storage__.KeyboardZoom.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			   return Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_KeyboardZoom(Get_Own_Handle());

			return _default_value_;
		}
		/// <summary>
		/// White is used both as the attribute default and as the getter fallback.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Description("Specifies the color of the mouse selection."), Browsable(true), DefaultValue(typeof(Color), "White"), Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]	
		public virtual Color SelectionColor
		{
			get {
				return __VCL_Getter_SelectionColor(Color.White);
			}
			set {
				if ( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// The buffer keeps the System.Drawing.Color itself. Conversion to the native
				// integer color happens only on the direct native path.
				if ( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.SelectionColor.Set(value);
				else
					Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_SelectionColor(Get_Own_Handle(), Vcl.Imports.GetVCLColor(value));
			}
		}
		protected Color __VCL_Getter_SelectionColor( Color _default_value_ )
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SelectionColor.IsAssigned() ) )
				return __VCL_TMP_Storage__.SelectionColor.Get();

			// Native colors come back as integers and are converted to Color with the matching
			// Vcl.Imports helper.
			if( Get_Own_Handle() != IntPtr.Zero )
			   return Vcl.Imports.GetFromColorVCL(Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_SelectionColor(Get_Own_Handle()));

			return _default_value_;
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Description("Specifies if the scope will hold the screen while zooming by mouse."), Browsable(true), DefaultValue(true), Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]	
		public virtual bool HoldWhileZooming
		{
			get {
				return __VCL_Getter_HoldWhileZooming(true);
			}
			set {
				if ( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if ( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.HoldWhileZooming.Set(value);
				else
					Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_HoldWhileZooming(Get_Own_Handle(), value);
			}
		}
		protected bool __VCL_Getter_HoldWhileZooming( bool _default_value_ )
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.HoldWhileZooming.IsAssigned() ) )
				return __VCL_TMP_Storage__.HoldWhileZooming.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			   return Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_HoldWhileZooming(Get_Own_Handle());

			return _default_value_;
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Description("Specifies if the scope will hold the screen when zooming by mouse."), Browsable(true), DefaultValue(true), Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]	
		public virtual bool HoldOnZoom
		{
			get {
				return __VCL_Getter_HoldOnZoom(true);
			}
			set {
				if ( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if ( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.HoldOnZoom.Set(value);
				else
					Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_HoldOnZoom(Get_Own_Handle(), value);
			}
		}
		protected bool __VCL_Getter_HoldOnZoom( bool _default_value_ )
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.HoldOnZoom.IsAssigned() ) )
				return __VCL_TMP_Storage__.HoldOnZoom.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			   return Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_HoldOnZoom(Get_Own_Handle());

			return _default_value_;
		}
		/// <summary>
		/// Unlike the other boolean options, this one defaults to false, in both the attribute and
		/// the getter fallback.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Description("Specifies if the scope will hold the screen when panning by mouse."), Browsable(true), DefaultValue(false), Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]	
		public virtual bool HoldOnPan
		{
			get {
				return __VCL_Getter_HoldOnPan(false);
			}
			set {
				if ( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if ( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.HoldOnPan.Set(value);
				else
					Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_HoldOnPan(Get_Own_Handle(), value);
			}
		}
		protected bool __VCL_Getter_HoldOnPan( bool _default_value_ )
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.HoldOnPan.IsAssigned() ) )
				return __VCL_TMP_Storage__.HoldOnPan.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			   return Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_HoldOnPan(Get_Own_Handle());

			return _default_value_;
		}
		/// <summary>
		/// Marked Hidden for designer serialization. Mode is the entry this class adds to the array
		/// built by GetEnumsData and read by SetEnumsData.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Description("Specifies the display zoom mode."), Browsable(true), DefaultValue(DisplayZoomMode.Both), Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]	
		public virtual DisplayZoomMode Mode
		{
			get {
				return __VCL_Getter_Mode(DisplayZoomMode.Both);
			}
			set {
				if ( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if ( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Mode.Set(value);
				else
					Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_SetProperty_o_Mode(Get_Own_Handle(), value);
			}
		}
		protected DisplayZoomMode __VCL_Getter_Mode( DisplayZoomMode _default_value_ )
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Mode.IsAssigned() ) )
				return __VCL_TMP_Storage__.Mode.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			   return Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_Mode(Get_Own_Handle());

			return _default_value_;
		}
		/// <summary>
		/// The zoom bounds and IsZoomed are read-only and bypass the buffer, reading the native
		/// object through the current handle on every access.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Description("Maximal Y Axis value of the zoom if zoomed."), Browsable(false)]	
		public virtual double YMax
		{
			get
			{
				return Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_YMax(Get_Own_Handle());
			}
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Description("Minimal Y Axis value of the zoom if zoomed."), Browsable(false)]	
		public virtual double YMin
		{
			get
			{
				return Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_YMin(Get_Own_Handle());
			}
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Description("Maximal X Axis value of the zoom if zoomed."), Browsable(false)]	
		public virtual double XMax
		{
			get
			{
				return Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_XMax(Get_Own_Handle());
			}
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Description("Minimal X Axis value of the zoom if zoomed."), Browsable(false)]	
		public virtual double XMin
		{
			get
			{
				return Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_XMin(Get_Own_Handle());
			}
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Description("The display is zoomed."), Browsable(false)]	
		public virtual bool IsZoomed
		{
			get
			{
				return Ixvotix.PlotLab.LocalImports.DisplayZoom.SLBasicDataDisplay_o_TSLDisplayZoom_o_GetProperty_o_IsZoomed(Get_Own_Handle());
			}
		}
		/// <summary>
		/// Reads come from the base class, and writes go through the base binary-data setter rather
		/// than a field here.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), DefaultValue(( string )( null )), Browsable(false)]	
		public override Vcl.VclBinaryData InternalData
		{
			get {
				return base.InternalData;
			}
			set {
				base.__VCL_SetBinaryDataProperty(value);
			}
		}
		/// <summary>
		/// Builds the enum array with this class's Mode at index 0, followed by the base class's
		/// entries. Example: if the base returns {2, 0} and Mode is 1, the result is {1, 2, 0}; if
		/// the base returns null and Mode is 1, the result is {1}.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] __local = base.GetEnumsData();
			int local_size = 1;
			int index;
			if ( __local != null )
				local_size += __local.Length;
			int[] __result = new int[ local_size ];
			bool all_are_zeros =  true;
			__result[0] = ( int )Mode;
			if( (int)Mode != 0 )
				all_are_zeros = false;
			// When the base has no entries and Mode converts to 0, null is returned instead of a
			// one-element array.
			if ( __local == null ) {
				if ( all_are_zeros )
					return null;
			}
			else
			for( index = 0; index < __local.Length; ++index )
				__result[ index + 1 ] = __local[ index ];
			return __result;
		} // GetEnumsData
		/// <summary>
		/// Reverses GetEnumsData by taking Mode from enums[start_index] and letting the base class
		/// read from the next position. Example: {1, 2, 0} with start_index 0 sets Mode to 1 and
		/// passes start index 1 to the base.
		/// </summary>
		public override void SetEnumsData(int[] enums, int start_index)
		{
			// An index past the end leaves both Mode and the base class untouched, so a shorter
			// array is accepted.
			if( start_index >= enums.Length )
				return;
			Mode = ( DisplayZoomMode )enums[ start_index ];
			base.SetEnumsData(enums, start_index + 1);
		} // SetEnumsData
		/// <summary>
		/// Discards buffered values without applying them, then lets the base class drop its own
		/// storage.
		/// </summary>
		public override void VCL_DestroyIntStorage( )
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Shared constructor tail. It decides whether this instance starts with a buffer and can
		/// copy settings from another DisplayZoom.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.PlotLab.DisplayZoom other )
		{
			// If the container is buffered, this object buffers too, so its setters record values
			// instead of calling native code.
			if (( container != null ) && ( container.Get_Has_Storage() ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if ( other != null )
			{
				// When the source is buffered, only its assigned slots are copied. They go through
				// this object's setters, which send each value to the buffer or the native object
				// depending on this instance's state.
				if ( other.__VCL_TMP_Storage__ != null )
				{
					if ( other.__VCL_TMP_Storage__.MouseZoom.IsAssigned() )
						MouseZoom = other.__VCL_TMP_Storage__.MouseZoom.Get();
					if ( other.__VCL_TMP_Storage__.KeyboardZoom.IsAssigned() )
						KeyboardZoom = other.__VCL_TMP_Storage__.KeyboardZoom.Get();
					if ( other.__VCL_TMP_Storage__.SelectionColor.IsAssigned() )
						SelectionColor = other.__VCL_TMP_Storage__.SelectionColor.Get();
					if ( other.__VCL_TMP_Storage__.HoldWhileZooming.IsAssigned() )
						HoldWhileZooming = other.__VCL_TMP_Storage__.HoldWhileZooming.Get();
					if ( other.__VCL_TMP_Storage__.HoldOnZoom.IsAssigned() )
						HoldOnZoom = other.__VCL_TMP_Storage__.HoldOnZoom.Get();
					if ( other.__VCL_TMP_Storage__.HoldOnPan.IsAssigned() )
						HoldOnPan = other.__VCL_TMP_Storage__.HoldOnPan.Get();
					if ( other.__VCL_TMP_Storage__.Mode.IsAssigned() )
						Mode = other.__VCL_TMP_Storage__.Mode.Get();
				} 
				else if ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					// Otherwise all seven settings are copied through the source's getters, which
					// read its native values.
					MouseZoom = other.MouseZoom;
					KeyboardZoom = other.KeyboardZoom;
					SelectionColor = other.SelectionColor;
					HoldWhileZooming = other.HoldWhileZooming;
					HoldOnZoom = other.HoldOnZoom;
					HoldOnPan = other.HoldOnPan;
					Mode = other.Mode;
				}
			}
		}
		/// <summary>
		/// The parameterless form starts buffered because it has no handle to write to.
		/// </summary>
		public DisplayZoom() : 
				base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Container-based forms buffer only if the container does; see _VCL_InitMembers.
		/// </summary>
		public DisplayZoom( Vcl.IVclContainer container ) : 
				base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayZoom( Vcl.IVclContainer container, string property_name ) : 
				base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayZoom( Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.DisplayZoom other ) : 
				base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DisplayZoom( Vcl.IVclContainer container, IntPtr handle ) : 
				base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayZoom( Vcl.IVclContainer container, IntPtr handle, Ixvotix.PlotLab.DisplayZoom other ) : 
				base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Wraps an existing native handle with no buffer, so property access goes straight to
		/// native code.
		/// </summary>
		public DisplayZoom( IntPtr handle ) : 
				base( handle )
		{
			_VCL_InitMembers( null, null );
		}

	}
}
