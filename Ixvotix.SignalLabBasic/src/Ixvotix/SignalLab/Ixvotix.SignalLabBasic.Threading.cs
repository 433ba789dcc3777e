/*
 * Holds a filter's threading settings: whether processing runs on its own thread, and that
 * thread's priority. Both are kept in local storage until a native instance exists and are then
 * read and written through its handle. It also owns a child ThreadingQueue for the queue settings,
 * created in every construction path, replaced whenever Queue is assigned or VCLUpdate runs, and
 * disposed with this object. Setters without a handle write locally, and PopulateFromStorage
 * pushes the assigned values once a handle appears.
 */
using System;
using System.Collections.Generic;
using System.Support;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description(@"Filter threading properties class.")]
	public class Threading : VclProperty
	{
		/// <summary>
		/// Non-null means Enabled and Priority are served from here even when a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Always non-null after construction, since _VCL_InitMembers creates it in both branches;
		/// VCL_DestroyIntStorge relies on that.
		/// </summary>
		private ThreadingQueue __m_VCL_Queue;
		static Threading()
		{
			TGlobalMap.RegisterVclName(@"TSLThreading", @"Ixvotix.SignalLab.Threading");
		}
		public static new void ____ForceInit____() {
		}
		public override bool Get_Has_Storage() {
			return __VCL_TMP_Storage__ != null;
		}
		public override void VCL_PopulateStorage(bool InvalidateHandle) {
			if( __VCL_TMP_Storage__ == null ) {
				var VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
				// Snapshots the native values only when there is a handle to read them from;
				// existing storage is left as it is.
				if( Get_Own_Handle() != IntPtr.Zero ) {
					VCL_TMP_Storage.Enabled.Set( Enabled );
					VCL_TMP_Storage.Priority.Set( Priority );
				}
				__VCL_TMP_Storage__ = VCL_TMP_Storage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}
		public override void VCL_PopulateFromStorage() {
			IntPtr Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero ) {
				if( __VCL_TMP_Storage__ != null ) {
					var VCL_TMP_Storage = __VCL_TMP_Storage__;
					// Must be cleared first: while storage is non-null, the setters below would
					// write into it instead of the native instance.
					__VCL_TMP_Storage__ = null;
					if( VCL_TMP_Storage.Enabled.IsAssigned() ) Enabled = VCL_TMP_Storage.Enabled.Get();
					if( VCL_TMP_Storage.Priority.IsAssigned() ) Priority = VCL_TMP_Storage.Priority.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description(@"Specifies the size of the buffer queue and the behavior of the component when the queue is full.")]
		public virtual ThreadingQueue Queue
		{
			get	{ return this.__m_VCL_Queue; }
			set	
			{
				// Builds a fresh queue under this object that copies the settings of value,
				// detaches and disposes the previous queue, then disposes value itself, so the
				// object passed in must not be used after assignment.
				var VCL_TMP_Var00 = this.__m_VCL_Queue;
				this.Remove_VCL_Child( this.__m_VCL_Queue );
				this.__m_VCL_Queue = new ThreadingQueue( this, "Queue", value );
				VclProperty.DisposeElement( ref VCL_TMP_Var00 );
				value.Dispose();
			}
		}
		[Browsable(true)]
		[Description(@"Enables or disables the filter processing in a separated thread.")]
		[DefaultValue(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		public virtual bool Enabled
		{
			// Reads as false, matching DefaultValue, when neither storage nor a handle is present.
			get { return __VCL_Getter_Enabled(false); }
			set
			{
				// Before the native instance exists, storage is created so the value survives;
				// e.g. Enabled = true on a fresh property is kept locally and pushed later by
				// PopulateFromStorage.
				if( Get_Own_Handle() == IntPtr.Zero ) 
					if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Enabled.Set( value );
				else
					LocalImports.Threading.SLCommonFilter_o_TSLThreading_o_SetProperty_o_Enabled(Get_Own_Handle(), value);
			}

		}
		/// <summary>
		/// Storage wins over the native instance, which wins over the passed default.
		/// </summary>
		protected bool __VCL_Getter_Enabled(bool _default_value_) {
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Enabled.Get();
			else if( Get_Own_Handle() != IntPtr.Zero ) 
				return LocalImports.Threading.SLCommonFilter_o_TSLThreading_o_GetProperty_o_Enabled(Get_Own_Handle());
			else 
				return _default_value_;
		}
		/// <summary>
		/// Hidden from designer code serialization; its value is carried in the array GetEnumsData
		/// returns.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[DefaultValue(ThreadPriority.Normal)]
		[Description(@"Specifies the desired thread priority.")]
		public virtual ThreadPriority Priority
		{
			get { return __VCL_Getter_Priority(ThreadPriority.Normal); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero ) 
					if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Priority.Set( value );
				else
					LocalImports.Threading.SLCommonFilter_o_TSLThreading_o_SetProperty_o_Priority(Get_Own_Handle(), value);
			}

		}
		protected ThreadPriority __VCL_Getter_Priority(ThreadPriority _default_value_) {
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Priority.Get();
			else if( Get_Own_Handle() != IntPtr.Zero ) 
				return LocalImports.Threading.SLCommonFilter_o_TSLThreading_o_GetProperty_o_Priority(Get_Own_Handle());
			else 
				return _default_value_;
		}
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[DefaultValue(null)]
		public override VclBinaryData InternalData {
			get { return base.InternalData; }
			set { __VCL_SetBinaryDataProperty( value ); }
		}
		/// <summary>
		/// Priority goes at index 0 and the base's entries follow; e.g. a base result of [1] gives
		/// [Priority, 1]. With no base entries and Priority at Normal, null is returned.
		/// </summary>
		public override int[] GetEnumsData() {
			int[] _inherited_enums = base.GetEnumsData();

			int enums_count = 1;
			if( _inherited_enums != null )
				enums_count += _inherited_enums.Length;

			var enums = new int[enums_count];
			bool default_enums = true;

			enums[ 0 ] = (int)Priority;
			if( Priority != ThreadPriority.Normal ) default_enums = false;

			if( _inherited_enums == null )
			{
				if( default_enums )
					return null;
			}
			else
				for( int i = 0; i < _inherited_enums.Length; i++ )
					enums[ i + 1 ] = _inherited_enums[ i ];

			return enums;
		}
		/// <summary>
		/// Reads Priority from start_index and hands the following index to the base, undoing the
		/// layout GetEnumsData writes; a start_index at or past the end does nothing.
		/// </summary>
		public override void SetEnumsData(int[] enums, int start_index) {
			if( start_index >= enums.Length )
				return;

			Priority = (ThreadPriority)enums[ start_index ]; 
			base.SetEnumsData( enums, start_index + 1 );
		}
		public override void VCL_DestroyIntStorge() {
			__VCL_TMP_Storage__ = null;
			// Also drops the child queue's local values, so both levels of settings stop using
			// storage together.
			__m_VCL_Queue.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		private void _VCL_InitMembers( IVclContainer container, Threading other) {
			// Takes on the container's storage mode, so values stay local while the parent keeps
			// its own locally.
			if( container != null )
				if( container.Get_Has_Storage() ) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// Copies the source's queue settings into a new child queue owned by this object.
				__m_VCL_Queue = new ThreadingQueue( this, "Queue", other.Queue );
				// Copies only the assigned slots from the source's storage; otherwise, when the
				// source has a handle, it reads the live values through the properties.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() ) Enabled = other.__VCL_TMP_Storage__.Enabled.Get(); 
					if( other.__VCL_TMP_Storage__.Priority.IsAssigned() ) Priority = other.__VCL_TMP_Storage__.Priority.Get(); 
				}
				else
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) ) 
				{
					Enabled = other.Enabled;
					Priority = other.Priority;
				}
			}
			else
				__m_VCL_Queue = new ThreadingQueue( this, "Queue" );
		}
		/// <summary>
		/// Starts with storage, so every setting stays local until a handle is given.
		/// </summary>
		public Threading() { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); _VCL_InitMembers( null, null ); }
		public Threading(IVclContainer container) : base(container) { _VCL_InitMembers( container, null ); }
		public Threading(IVclContainer container, string property_name) : base(container, property_name) { _VCL_InitMembers( container, null ); }
		public Threading(IVclContainer container, string property_name, Threading other) : base(container, property_name, other) { _VCL_InitMembers( container, other ); }
		public Threading(IVclContainer container, IntPtr handle) : base(container, handle) { _VCL_InitMembers( container, null ); }
		public Threading(IVclContainer container, IntPtr handle, Threading other) : base(container, handle, other) { _VCL_InitMembers( container, other ); }
		public Threading(IntPtr handle) : base(handle) { _VCL_InitMembers( null, null ); }

		~Threading() {
			Dispose(false);
		}

		/// <summary>
		/// Disposes the owned queue before the base cleanup, whatever the value of disposing.
		/// </summary>
		protected override void __INT_Disposed( bool disposing ) {
			VclProperty.DisposeElement( ref this.__m_VCL_Queue );
			base.__INT_Disposed(disposing);
		}

		/// <summary>
		/// Runs the base update first, then discards the child queue and creates a new one with no
		/// source, so none of the old queue's local values carry over.
		/// </summary>
		public override void VCLUpdate() {
			base.VCLUpdate();
			var VCL_TMP_Var00 = this.__m_VCL_Queue;
			this.Remove_VCL_Child( this.__m_VCL_Queue );
			this.__m_VCL_Queue = new ThreadingQueue( this, "Queue" );
			VclProperty.DisposeElement( ref VCL_TMP_Var00 );
		}

		/// <summary>
		/// Slots for the two direct settings; the queue's settings live in the child's own storage.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Enabled;
			public VclTmpStorage<ThreadPriority> Priority;
		}
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	class Threading
	{
		/// <summary>
		/// The native getter and setter for the queue sub-object pass it as a raw instance pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_GetProperty_o_Queue", SetLastError=true)]
		public extern static IntPtr SLCommonFilter_o_TSLThreading_o_GetProperty_o_Queue( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_SetProperty_o_Queue", SetLastError=true)]
		public extern static void SLCommonFilter_o_TSLThreading_o_SetProperty_o_Queue( IntPtr _Instance, IntPtr _Value );
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_GetProperty_o_Enabled", SetLastError=true)]
		public extern static bool SLCommonFilter_o_TSLThreading_o_GetProperty_o_Enabled( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_SetProperty_o_Enabled", SetLastError=true)]
		public extern static void SLCommonFilter_o_TSLThreading_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_GetProperty_o_Priority", SetLastError=true)]
		public extern static ThreadPriority SLCommonFilter_o_TSLThreading_o_GetProperty_o_Priority( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_SetProperty_o_Priority", SetLastError=true)]
		public extern static void SLCommonFilter_o_TSLThreading_o_SetProperty_o_Priority( IntPtr _Instance, ThreadPriority _Value );
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native access to a threaded filter's Threading sub-object, also passed as a raw instance
	/// pointer.
	/// </summary>
	class BasicThreadedFilter
	{
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicThreadedFilter_o_GetProperty_o_Threading", SetLastError=true)]
		public extern static IntPtr SLCommonFilter_o_TSLBasicThreadedFilter_o_GetProperty_o_Threading( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicThreadedFilter_o_SetProperty_o_Threading", SetLastError=true)]
		public extern static void SLCommonFilter_o_TSLBasicThreadedFilter_o_SetProperty_o_Threading( IntPtr _Instance, IntPtr _Value );
	}
}
