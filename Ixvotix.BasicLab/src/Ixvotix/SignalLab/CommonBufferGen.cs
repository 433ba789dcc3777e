/*
 * Buffer generator base that adds a BufferSize setting and a Started event on top of CommonGen.
 * While there is no native handle, BufferSize reads and writes go to a private temporary storage
 * object. VCL_PopulateStorage snapshots the live value into that storage, and
 * VCL_PopulateFromStorage writes it to the native object once a handle exists and then drops the
 * storage. The Started event keeps the combined delegate in managed code, and its dispatcher adds,
 * removes or rechecks the native callback for the current handle.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using OpenWire;
using Vcl;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
	[Description( "Abstract base class for all the buffer signal generators." )]
	[System.ComponentModel.ToolboxItem(false)]
	public class CommonBufferGen : Ixvotix.SignalLab.CommonGen
	{

		static CommonBufferGen()
		{
			TGlobalMap.RegisterVclName( "TSLCommonBufferGen", "Ixvotix.SignalLab.CommonBufferGen" );
		}
		public static new void ____ForceInit____()
		{
		}
			/// <summary>
			/// Pairs the combined Started delegate with the dispatcher that _VCL_InitializeDefaults
			/// creates.
			/// </summary>
			VclEventStorage<StartNotify,LocalImports.CommonBufferGen.__t_VCL_OnStart> __m_VCL_OnStart;
		/// <summary>
		/// True while values are held in temporary storage instead of on the native object.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ vcl_tmp_storage_inst = new __T_VCL_TMP_STORAGE__();
				// A value is copied only when a live handle exists; otherwise the slot is left
				// unset. Storage that already exists is kept as it is, so pending values are not
				// overwritten.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					vcl_tmp_storage_inst.BufferSize.Set( BufferSize );
				}
				__VCL_TMP_Storage__ = vcl_tmp_storage_inst;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ tmp_storage_local = __VCL_TMP_Storage__;
					// The storage is cleared before the assignment so that the BufferSize setter
					// takes the native path. For example, a stored 2048 is written to the native
					// object here and does not go back into storage.
					__VCL_TMP_Storage__ = null;
					// An unset slot leaves the native value unchanged.
					if( tmp_storage_local.BufferSize.IsAssigned() )
					{
						BufferSize = tmp_storage_local.BufferSize.Get();
					}
				}
				// Runs whenever a handle exists, even with no storage, so that a Started handler
				// added before the handle existed gets registered natively.
				__m_VCL_OnStart.Dispatch.CheckReff( Handle, __m_VCL_OnStart.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		[Description("Occurs when the data pumping starts.")]
		public event StartNotify Started
		{
			add
			{
				// The managed delegate is updated first, and then the dispatcher is given the new
				// combination. The handle can still be IntPtr.Zero here; VCL_PopulateFromStorage
				// rechecks the registration once a handle exists.
				__m_VCL_OnStart.Value = (StartNotify) Delegate.Combine( __m_VCL_OnStart.Value, value );
				__m_VCL_OnStart.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStart.Value );
			}
			remove
			{
				__m_VCL_OnStart.Value = (StartNotify) Delegate.Remove( __m_VCL_OnStart.Value, value );
				__m_VCL_OnStart.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStart.Value );
			}
		}

	// Instance Storage:
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		/// <summary>
		/// Holds BufferSize while there is no native handle, and each VclTmpStorage slot records
		/// whether it has been assigned.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<int> BufferSize;
	}
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design",typeof(UITypeEditor))]
	[DefaultValue( 1024 )]
	[Description( "Specifies the desired buffer size for the generator." )]
	[System.ComponentModel.Browsable( true )]
	public virtual  int BufferSize
	{
		get
		{
			return __VCL_Getter_BufferSize( 1024 );
		}
		set
		{
			// Without a handle, storage is created on the first write so that the value lasts
			// until VCL_PopulateFromStorage. While storage exists, writes go to it even if a
			// handle is present.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.BufferSize.Set( value );
				return;
			}
			// This line is reached only when there is a handle and no storage.
			LocalImports.CommonBufferGen.SLCommonGen_o_TSLCommonBufferGen_o_SetProperty_o_BufferSize( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Reads the storage slot first, then the native object, then the supplied default; with no
	/// handle and no storage, the property getter returns 1024.
	/// </summary>
	protected int __VCL_Getter_BufferSize( int _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.BufferSize.Get();
		if( Get_Own_Handle() != IntPtr.Zero ) return LocalImports.CommonBufferGen.SLCommonGen_o_TSLCommonBufferGen_o_GetProperty_o_BufferSize( Get_Own_Handle() );
		return _default_value_;
	}
		public override void VCL_DestroyIntStorge()
		{
			// Drops pending values without writing them to the native object, then lets the base
			// clear its own storage.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}
		public CommonBufferGen() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public CommonBufferGen( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( !( root is null ), false );
			m_InUpdate--;
		}
		public CommonBufferGen( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( !( container is null ), false );
			m_InUpdate--;
		}
		public CommonBufferGen( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public CommonBufferGen( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( !( root is null ), false );
			m_InLayerUpdate--;
		}
		protected CommonBufferGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
		{
		}
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			// The dispatcher is created after the base defaults and belongs to this instance until
			// __INT_Disposed disposes it.
			__m_VCL_OnStart.Dispatch = new LocalImports.CommonBufferGen.__t_VCL_OnStart( this );
		}
		~CommonBufferGen()
		{
			this.Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// Only explicit disposal clears the native callback and disposes the dispatcher; the
			// finalizer path goes straight to the base.
			if( disposing )
			{
				IntPtr hndl = Get_Own_Handle();
				__m_VCL_OnStart.Dispatch.ClearReff( hndl );
				__m_VCL_OnStart.Dispatch.Dispose();
				__m_VCL_OnStart.Dispatch = null;
			}
			base.__INT_Disposed( disposing );
		}
	}
}
