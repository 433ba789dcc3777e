/*
 * Wraps a native integer filter component, exposing its synchronization type, start, stop and
 * queue-clear commands, and a Stopped event. SynchronizeType can be set before a native handle
 * exists. Such values go to a temporary storage object, which VCL_PopulateFromStorage applies once
 * a handle is live. VCL_PopulateStorage captures the native value into a fresh storage object.
 * Stopped handlers are bound to the native object through the OnStop exports, and GetEnumsData and
 * SetEnumsData stream this level's enum value ahead of the base class's values.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
}
namespace Ixvotix.SignalLab
{
	[Description( "Base class for generic integer filters." )]
	[System.ComponentModel.ToolboxItem(false) ]
	public class BasicGenericInt : Ixvotix.BasicLab.CommonIntegerFilter
	{
		#region Events Event Storages
		/// <summary>
		/// Value holds the combined Stopped handlers and Dispatch the native binder; Dispatch is
		/// null before default setup and after release.
		/// </summary>
		Vcl.VclEventStorage< System.EventHandler, Ixvotix.SignalLab.LocalImports.BasicGenericInt.__t_VCL_OnStop > __m_VCL_OnStop;
		#endregion Events Event Storage Section
		#region VCL
		#region _TLF_
		static BasicGenericInt()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicGenericInt", "Ixvotix.SignalLab.BasicGenericInt" );
		}

		/// <summary>
		/// Calling this is enough to run the static constructor and its name registration.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
		#endregion _TLF_
		#region TLocalStore
		/// <summary>
		/// True from the moment a storage object is created until VCL_PopulateFromStorage or
		/// VCL_DestroyIntStorage drops it.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		#region Basic_TmpStorageClass
		/// <summary>
		/// Holds values set while they cannot go to a native object; IsAssigned tells a value that
		/// was set from a slot that was never touched.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<Ixvotix.BasicLab.SynchronizeType> SynchronizeType;
		}
		#endregion Basic_TmpStorageClass
		/// <summary>
		/// Null means nothing is pending, so property access goes to the native object or falls
		/// back to the default.
		/// </summary>
		BasicGenericInt.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing storage object is kept as it is, so values stored earlier are not
			// overwritten.
			if ( __VCL_TMP_Storage__ == null )
			{
				BasicGenericInt.__T_VCL_TMP_STORAGE__ Obj = new BasicGenericInt.__T_VCL_TMP_STORAGE__();
				// The native value is copied only when a handle is live. SynchronizeType is read
				// before Obj reaches the field, so the getter still asks the native object and not
				// the empty storage.
				if ( Get_Own_Handle() != System.IntPtr.Zero )
				{
					Obj.SynchronizeType.Set( SynchronizeType );
				}
				__VCL_TMP_Storage__ = Obj;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr hVCLHandle = Get_Own_Handle();
			if ( hVCLHandle != System.IntPtr.Zero )
			{
				if ( __VCL_TMP_Storage__ != null )
				{
					BasicGenericInt.__T_VCL_TMP_STORAGE__ m_SLTMP_Storage = __VCL_TMP_Storage__;
					// The field is cleared before the property is assigned, so the setter writes
					// through to the native object instead of storing the value again.
					__VCL_TMP_Storage__ = null;
					// Only a value that was actually set is applied; an untouched slot leaves the
					// native value as it is.
					if ( m_SLTMP_Storage.SynchronizeType.IsAssigned() )
					{
						SynchronizeType = m_SLTMP_Storage.SynchronizeType.Get();
					}
				}
				// Handlers added before the handle existed are now handed to the dispatcher for
				// the live handle.
				__m_VCL_OnStop.Dispatch.CheckReff( hVCLHandle, __m_VCL_OnStop.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion TLocalStore
		#region Events
		#endregion Event Storage Section
		#region Events Event
		[Description( "Occurs when the data pumping stops." )]
		public event System.EventHandler Stopped
		{
			add
			{
				// The whole chain is passed with the current handle, which may be zero while no
				// native object exists.
				__m_VCL_OnStop.Value = (System.EventHandler)System.Delegate.Combine(__m_VCL_OnStop.Value, value);
				__m_VCL_OnStop.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
			}
			remove
			{
				// Removing a handler that was never added leaves the chain unchanged, and removing
				// the last one leaves null.
				__m_VCL_OnStop.Value = (System.EventHandler)System.Delegate.Remove(__m_VCL_OnStop.Value, value);
				__m_VCL_OnStop.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
			}
		}
		#endregion Events Event Section
		#region Properties
		/// <summary>
		/// Hidden from designer code serialization, but its value is also placed first in the array
		/// from GetEnumsData.
		/// </summary>
		[Description( "Type of thread buffer synchronization." )]
		#region Normal Basic SynchronizeType
		[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Browsable( true )]
		[DefaultValue( BasicLab.SynchronizeType.None )]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
		public virtual Ixvotix.BasicLab.SynchronizeType SynchronizeType
		{
			get
			{
				return __VCL_Getter_SynchronizeType( BasicLab.SynchronizeType.None );
			}
			set
			{
				// With no handle, storage is created on demand. While storage exists, the value is
				// only stored, even after a handle appears, until VCL_PopulateFromStorage drains
				// it.
				if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new BasicGenericInt.__T_VCL_TMP_STORAGE__();
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.SynchronizeType.Set( value );
					return;
				}
				LocalImports.BasicGenericInt.SLBasicGenericInt_o_TSLBasicGenericInt_o_SetProperty_o_SynchronizeType( Get_Own_Handle(), (Ixvotix.BasicLab.SynchronizeType)value );
			}
		}
		#endregion Normal Basic SynchronizeType
		/// <summary>
		/// Lookup order is a stored value, then the native object, then the given default; the
		/// property passes None.
		/// </summary>
		protected Ixvotix.BasicLab.SynchronizeType __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType _default_value_ )
		{
			if (( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.SynchronizeType.IsAssigned() )
				return __VCL_TMP_Storage__.SynchronizeType.Get();
			if ( Get_Own_Handle() != System.IntPtr.Zero ) 
				return LocalImports.BasicGenericInt.SLBasicGenericInt_o_TSLBasicGenericInt_o_GetProperty_o_SynchronizeType( Get_Own_Handle() );
			return _default_value_;
		}
		[Browsable( false )]
		[DefaultValue( (string)null )]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible) ]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			// The setter goes through __VCL_SetBinaryDataProperty, while the getter is the base
			// one.
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}
		#endregion Properties Section
		#region Streaming
		/// <summary>
		/// Example: if the base returns [2, 5] and SynchronizeType is 1, the result is [1, 2, 5].
		/// With no base data, the result is [value], or null when the value is zero.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] _enums = base.GetEnumsData();
			int gen_length = 1;
			if ( _enums != null )
				 gen_length += _enums.Length;
			int[] gen_res = new int[gen_length];
			// is_true stays true only when SynchronizeType is zero, and it matters only when the
			// base returned null.
			bool is_true = true;
			gen_res[0] = (int)SynchronizeType;
			if ( SynchronizeType != (Ixvotix.BasicLab.SynchronizeType)0 )
			    is_true = false;
			if ( _enums == null )
			{
				if( is_true ) 
					return null;
			}
			else
			for ( int i = 0; i < _enums.Length; ++i )
					gen_res[i+1] = (int)_enums[i];
			return gen_res;
		}
		/// <summary>
		/// Reads in the order GetEnumsData writes: this level's slot at start_index, then the base
		/// from the next index. Example: [1, 2, 5] from 0 sets 1 and hands index 1 to the base.
		/// Past the end, nothing is set at this level or below.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
			// Assigning through the property stores the value or sends it to the native object,
			// following the same rules as the setter.
			SynchronizeType = (Ixvotix.BasicLab.SynchronizeType)enums[ start_index];
			base.SetEnumsData( enums, start_index + 1 );
		}
		#endregion Streaming
		#region Methods
		/// <summary>
		/// Nothing is buffered here: each command goes straight to the native export with whatever
		/// Get_Own_Handle returns.
		/// </summary>
		public void SendStartCommand( double ARate )
		{
			LocalImports.BasicGenericInt.SLBasicGenericInt_o_TSLBasicGenericInt_o_Method_o_SendStartCommand_o_Real( Get_Own_Handle(), ARate );
		}
		public void SendStopCommand()
		{
			LocalImports.BasicGenericInt.SLBasicGenericInt_o_TSLBasicGenericInt_o_Method_o_SendStopCommand( Get_Own_Handle() );
		}
		public void ClearQueue()
		{
			LocalImports.BasicGenericInt.SLBasicGenericInt_o_TSLBasicGenericInt_o_Method_o_ClearQueue( Get_Own_Handle() );
		}
		#endregion Methods Section
		#region TmpStorage
		public override void VCL_DestroyIntStorage()
		{
			// Any SynchronizeType value not yet applied to a native object is discarded here.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		#endregion TmpStorage Section
		#region PreRegistration
		/// <summary>
		/// Only this form passes true as from_default.
		/// </summary>
		public BasicGenericInt() : 
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public BasicGenericInt( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			// FormInitSection becomes true whenever a root was given, and m_InUpdate stays raised
			// for the duration of setup.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
		public BasicGenericInt( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}
		public BasicGenericInt( bool FormInitSection ) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public BasicGenericInt( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
			// Brackets setup with m_InLayerUpdate rather than m_InUpdate.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}
		/// <summary>
		/// For subclasses, which run default setup themselves; none runs here.
		/// </summary>
		protected BasicGenericInt( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
		}
		/// <summary>
		/// Base setup runs first and is always told Opened is true. The Stopped dispatcher is
		/// created after it.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnStop.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicGenericInt.__t_VCL_OnStop( this );
		}
		#endregion PreRegistration
		#region Sync Calls
		/// <summary>
		/// The null check makes a second call do nothing; native handlers are cleared before the
		/// dispatcher is disposed and dropped.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			System.IntPtr hSelf = Get_Own_Handle();
			if ( __m_VCL_OnStop.Dispatch != null )
			{
				__m_VCL_OnStop.Dispatch.ClearReff( hSelf );
				__m_VCL_OnStop.Dispatch.Dispose();
				__m_VCL_OnStop.Dispatch = null;
			}
		}

		protected override void VCL_ReleaseDelegates()
		{
			// This level releases before the base, the reverse of setup order.
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}
		/// <summary>
		/// Finalizer; passes false, for which __INT_Disposed below leaves the dispatcher alone.
		/// </summary>
		~BasicGenericInt()
		{
			Dispose(false);
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// The Stopped dispatcher is released only on explicit disposal; the base call always
			// runs.
			if ( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			base.__INT_Disposed( disposing );
		}
		#endregion Sync Calls
		#endregion VCL
	}
}
