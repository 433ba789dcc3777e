/*
 * Holds queuing settings with one bool, PreserveLastFrame. The value is kept in temporary storage
 * while no native handle exists, or while storage exists, and otherwise goes through the handle to
 * the native object. Unlike the filter wrappers, storage can be created at construction. The
 * parameterless constructor creates it, and constructors given a container create it when that
 * container reports storage. _VCL_InitMembers can also take the value from another instance,
 * preferring that instance's assigned stored value.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
	[ Description("Queuing Input settings class."),
		ToolboxItem(false) ]
	public class QueuedInputQueuing : DisabledPersistent
	{
		#region "VCL Template" 
		/// <summary>
		/// Deferred slot for PreserveLastFrame; it counts only once IsAssigned is true.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			#pragma warning disable 649
			public VclTmpStorage< bool > PreserveLastFrame;
			#pragma warning restore 649
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static QueuedInputQueuing()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLQueuedInputQueuing", "Ixvotix.VideoLab.QueuedInputQueuing");
		}

		public new static void ____ForceInit____() {}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// Builds storage once and copies the live value in only when a handle exists; otherwise
		/// the slot stays unassigned.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != IntPtr.Zero )
				{
					storage.PreserveLastFrame.Set( PreserveLastFrame );
				}
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = this.Get_Own_Handle();
			if(( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				// Storage is cleared before the assignment so the setter sends the value to the
				// native object.
				__VCL_TMP_Storage__ = null;
				if(storage.PreserveLastFrame.IsAssigned())
				{
					PreserveLastFrame = storage.PreserveLastFrame.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion "VCL Template" 
		[ Description("Preserve The Last Frame."),
			DefaultValue(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			Browsable(true),
			Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
		public virtual bool PreserveLastFrame
		{
			// Returns false when neither storage nor a handle supplies a value.
			get { return __VCL_Getter_PreserveLastFrame(false); }
			set
			{
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				// While storage exists, the value stays there and the native setter is not called.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.PreserveLastFrame.Set( value );
					return;
				}
				  LocalImports.QueuedInputQueuing.VLQueuedSwitch_o_TVLQueuedInputQueuing_o_SetProperty_o_PreserveLastFrame( this.Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is: an assigned stored value, then the native getter, then the default.
		/// </summary>
		protected bool __VCL_Getter_PreserveLastFrame(bool _default_value_)
		{
			if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.PreserveLastFrame.IsAssigned() ))
			{
				return __VCL_TMP_Storage__.PreserveLastFrame.Get();
			}
			if( this.Get_Own_Handle() != IntPtr.Zero )
				return  LocalImports.QueuedInputQueuing.VLQueuedSwitch_o_TVLQueuedInputQueuing_o_GetProperty_o_PreserveLastFrame(this.Get_Own_Handle());
			return _default_value_;
		}
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Creates storage when the container has storage, so this child defers its value as its
		/// container does. From other, an assigned stored value is copied. If other has storage but
		/// the slot is unassigned, nothing is copied. If other has no storage, its property is read
		/// only when it has a handle or reports storage.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, QueuedInputQueuing other )
		{
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
			{
				__VCL_TMP_Storage__ = new QueuedInputQueuing.__T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.PreserveLastFrame.IsAssigned() )
					{
						// Goes through the setter, so the value lands in this instance's storage
						// if it exists and otherwise reaches the native object.
						PreserveLastFrame = other.__VCL_TMP_Storage__.PreserveLastFrame.Get();
						return;
					}
				}
				else if(( other.Get_Has_Storage()) || ( other.Get_Own_Handle() != IntPtr.Zero ))
					PreserveLastFrame = other.PreserveLastFrame;
			}
		}
		public QueuedInputQueuing()
		{
			// Storage exists from the start, so values set before a handle exists are kept until
			// VCL_PopulateFromStorage flushes them.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			 _VCL_InitMembers( null, null );
		}
	
		public QueuedInputQueuing(Vcl.IVclContainer container) : base( container )
		{
			 _VCL_InitMembers( container, null );
		}
	
		public QueuedInputQueuing(Vcl.IVclContainer container, string property_name) : base( container, property_name )
		{
			 _VCL_InitMembers( container, null );
		}
	
		public QueuedInputQueuing(Vcl.IVclContainer container, string property_name, QueuedInputQueuing other) : base( container, property_name, other )
		{
			 _VCL_InitMembers( container, other );
		}
	
		public QueuedInputQueuing(Vcl.IVclContainer container, IntPtr handle) : base( container, handle )
		{
			 _VCL_InitMembers( container, null );
		}
	
		public QueuedInputQueuing(Vcl.IVclContainer container, IntPtr handle, QueuedInputQueuing other) : base( container, handle, other )
		{
			 _VCL_InitMembers( container, other );
		}
	
		public QueuedInputQueuing(IntPtr handle) : base( handle )
		{
			 _VCL_InitMembers( null, null );
		}
	}
}
