/*
 * Holds a filter's buffer queue settings, size and full-queue behaviour, either in a local storage
 * object or on a native instance reached through its handle. Setters called while no handle exists
 * create the storage and write there. Once a handle exists and the storage is gone, reads and
 * writes go through the native imports. PopulateStorage copies native values into new storage.
 * Once a handle exists, PopulateFromStorage pushes the assigned stored values to the native
 * instance and drops the storage.
 */
using System;
using System.Support;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description(@"Threading queue properties class.")]
	public class ThreadingQueue : VclProperty
	{
		/// <summary>
		/// Null means values live on the native instance; non-null means every read and write uses
		/// it, even when a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static ThreadingQueue()
		{
			TGlobalMap.RegisterVclName(@"TSLThreadingQueue", @"Ixvotix.SignalLab.ThreadingQueue");
		}
		public static new void ____ForceInit____() {
		}
		public override bool Get_Has_Storage() {
			return __VCL_TMP_Storage__ != null;
		}
		public override void VCL_PopulateStorage(bool InvalidateHandle) {
			if( __VCL_TMP_Storage__ == null ) {
				var VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
				// Without a handle there is nothing to read, so the new storage starts with no
				// slot assigned.
				if( Get_Own_Handle() != IntPtr.Zero ) {
					VCL_TMP_Storage.Size.Set( Size );
					VCL_TMP_Storage.FullMode.Set( FullMode );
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
					// Cleared before the assignments below because the setters write to storage
					// whenever it is non-null; left in place, the values would go back into
					// storage instead of reaching the native instance.
					__VCL_TMP_Storage__ = null;
					// Only assigned slots are pushed, so a value never set keeps whatever the
					// native instance already has.
					if( VCL_TMP_Storage.Size.IsAssigned() ) Size = VCL_TMP_Storage.Size.Get();
					if( VCL_TMP_Storage.FullMode.IsAssigned() ) FullMode = VCL_TMP_Storage.FullMode.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[DefaultValue(15)]
		[Description(@"Specifies the desired size of processing buffer queue.")]
		public virtual uint Size
		{
			// The default 15 must match the DefaultValue attribute above, which the designer
			// compares against when deciding whether to save the value.
			get { return __VCL_Getter_Size((uint)(15U)); }
			set
			{
				// With no handle and no storage yet, storage is created so the value is kept; e.g.
				// setting Size to 32 before the native instance exists stores 32, and the getter
				// then returns 32 rather than 15.
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Size.Set( value );
				else
					LocalImports.ThreadingQueue.SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_Size(Get_Own_Handle(), value);
			}

		}
		/// <summary>
		/// Reads in priority order: storage, then the native instance, then the caller's default;
		/// with neither storage nor handle, Size reads as 15.
		/// </summary>
		protected uint __VCL_Getter_Size(uint _default_value_) {
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Size.Get();
			else if( Get_Own_Handle() != IntPtr.Zero ) 
				return LocalImports.ThreadingQueue.SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_Size(Get_Own_Handle());
			else 
				return _default_value_;
		}
		/// <summary>
		/// Hidden from designer code serialization, unlike Size; its value is instead carried as
		/// the first entry of the array GetEnumsData builds.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[DefaultValue(QueueFullMode.Block)]
		[Description(@"Specifies the behavior of the component when the queue is full.")]
		public virtual QueueFullMode FullMode
		{
			get { return __VCL_Getter_FullMode(QueueFullMode.Block); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero ) 
					if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.FullMode.Set( value );
				else
					LocalImports.ThreadingQueue.SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_FullMode(Get_Own_Handle(), value);
			}

		}
		protected QueueFullMode __VCL_Getter_FullMode(QueueFullMode _default_value_) {
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.FullMode.Get();
			else if( Get_Own_Handle() != IntPtr.Zero ) 
				return LocalImports.ThreadingQueue.SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_FullMode(Get_Own_Handle());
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
		/// Lays out FullMode at index 0 followed by the base's entries; e.g. a base result of [2,
		/// 5] gives [FullMode, 2, 5]. Returns null only when the base has nothing and FullMode is
		/// the default Block.
		/// </summary>
		public override int[] GetEnumsData() {
			int[] _inherited_enums = base.GetEnumsData();

			int enums_count = 1;
			if( _inherited_enums != null )
				enums_count += _inherited_enums.Length;

			var enums = new int[enums_count];
			bool default_enums = true;

			enums[ 0 ] = (int)FullMode;
			if( FullMode != QueueFullMode.Block ) default_enums = false;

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
		public override void SetEnumsData(int[] enums, int start_index) {
			// Mirrors the layout GetEnumsData writes: the entry at start_index is FullMode and the
			// base reads from the next index; an index at or past the end changes nothing.
			if( start_index >= enums.Length )
				return;

			FullMode = (QueueFullMode)enums[ start_index ]; 
			base.SetEnumsData( enums, start_index + 1 );
		}
		public override void VCL_DestroyIntStorge() {
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}
		/// <summary>
		/// A container that keeps its values locally makes this property do the same, so settings
		/// stay in storage until a handle exists.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, ThreadingQueue other) {
			if( container != null )
				if( container.Get_Has_Storage() ) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// Copies only the slots the source actually assigned; otherwise it reads the
				// source through its properties, which go to its native instance.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Size.IsAssigned() ) Size = other.__VCL_TMP_Storage__.Size.Get(); 
					if( other.__VCL_TMP_Storage__.FullMode.IsAssigned() ) FullMode = other.__VCL_TMP_Storage__.FullMode.Get(); 
				}
				else
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) ) 
				{
					Size = other.Size;
					FullMode = other.FullMode;
				}
			}
		}
		/// <summary>
		/// Creates storage up front, so every setting stays local until a handle is provided.
		/// </summary>
		public ThreadingQueue() { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); _VCL_InitMembers( null, null ); }
		public ThreadingQueue(IVclContainer container) : base(container) { _VCL_InitMembers( container, null ); }
		public ThreadingQueue(IVclContainer container, string property_name) : base(container, property_name) { _VCL_InitMembers( container, null ); }
		public ThreadingQueue(IVclContainer container, string property_name, ThreadingQueue other) : base(container, property_name, other) { _VCL_InitMembers( container, other ); }
		public ThreadingQueue(IVclContainer container, IntPtr handle) : base(container, handle) { _VCL_InitMembers( container, null ); }
		public ThreadingQueue(IVclContainer container, IntPtr handle, ThreadingQueue other) : base(container, handle, other) { _VCL_InitMembers( container, other ); }
		public ThreadingQueue(IntPtr handle) : base(handle) { _VCL_InitMembers( null, null ); }

		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<uint> Size;
			public VclTmpStorage<QueueFullMode> FullMode;
		}
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native exports of the engine package, each called with the instance handle; SetLastError
	/// lets the Win32 error code be read after a call.
	/// </summary>
	class ThreadingQueue
	{
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_Size", SetLastError=true)]
		public extern static uint SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_Size( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_Size", SetLastError=true)]
		public extern static void SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_Size( IntPtr _Instance, uint _Value );
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_FullMode", SetLastError=true)]
		public extern static QueueFullMode SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_FullMode( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_FullMode", SetLastError=true)]
		public extern static void SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_FullMode( IntPtr _Instance, QueueFullMode _Value );
	}
}
