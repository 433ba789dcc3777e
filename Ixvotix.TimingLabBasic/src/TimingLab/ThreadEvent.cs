/*
 * Wraps a native TTLThreadEvent component and exposes its Priority, buffering the value in a
 * temporary storage object whenever no native handle exists. The Priority getter and setter go
 * through that storage first and the native import second. VCL_PopulateStorage copies the live
 * value into storage, and VCL_PopulateFromStorage pushes a buffered value back once a handle
 * exists. GetEnumsData and SetEnumsData flatten Priority into an integer array ahead of the base
 * class entries, so both must keep the same order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Ixvotix.TimingLab;
namespace Ixvotix.TimingLab
{
	[Description("Executes event in a separated thread.")]
	[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.TimingLabBasic.ThreadEvent.bmp")]
	[Designer("Ixvotix.Design.TimingLabBasic.LocalComponentDesigner, Ixvotix.TimingLabBasic.Design" )]
	[ToolboxItem(true)]
	public class ThreadEvent : BasicEventTimingFilter
	{
		static ThreadEvent()
		{
			Vcl.TGlobalMap.RegisterVclName( "TTLThreadEvent", "Ixvotix.TimingLab.ThreadEvent" );
		}
		public static void ____ForceInit____()
		{
		}
		//
		// VCL NET Wrapper Class - Ixvotix.TimingLab.ThreadEvent
		//


		class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// Holds a pending Priority while no native instance exists; IsAssigned tells a value
			/// that was set from one left untouched.
			/// </summary>
			public Vcl.VclTmpStorage<Vcl.ThreadPriority>	Priority;
		}
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		/// <summary>
		/// Creates storage only once. With a live handle it copies the current Priority; without
		/// one the slot stays unassigned, so reads fall back to the default.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TMP_Storage = new __T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					TMP_Storage.Priority.Set( Priority );
				}
				__VCL_TMP_Storage__ = TMP_Storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr IntPtr = this.Get_Own_Handle();
			if( IntPtr != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ TMP_Storage = __VCL_TMP_Storage__;
					// Storage is detached before Priority is assigned. While storage exists, the
					// setter writes into it and returns, so otherwise the value would never reach
					// the native side.
					__VCL_TMP_Storage__ = null;
					if( TMP_Storage.Priority.IsAssigned() )
					{
						Priority = TMP_Storage.Priority.Get();
					}
				}
			}
			base.VCL_PopulateFromStorage();
		}
		[Editor( "Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description("Specifies the clock generator priority in full speed mode.")]
		[DefaultValue(Vcl.ThreadPriority.Normal)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Vcl.ThreadPriority  Priority
		{
			get
			{
				return __VCL_Getter_Priority( Vcl.ThreadPriority.Normal );
			}
			// Without a handle the value goes into storage, and it still goes there while storage
			// is attached. It reaches the native setter only when there is a handle and no
			// storage.
			set
			{
				if( this.Get_Own_Handle() == System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) 
				{
					__VCL_TMP_Storage__.Priority.Set( value );
					return;
				}
				Ixvotix.TimingLab.LocalImports.ThreadEvent.TLThreadEvent_o_TTLThreadEvent_o_SetProperty_o_Priority( this.Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Returns an assigned stored value first, then the native property if a handle exists,
		/// else the given default (Normal from the getter).
		/// </summary>
		protected Vcl.ThreadPriority __VCL_Getter_Priority( Vcl.ThreadPriority _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Priority.IsAssigned() )
					return __VCL_TMP_Storage__.Priority.Get();
			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.TimingLab.LocalImports.ThreadEvent.TLThreadEvent_o_TTLThreadEvent_o_GetProperty_o_Priority( this.Get_Own_Handle() );
			return _default_value_;
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(null)]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}
		/// <summary>
		/// Puts Priority in slot 0 and copies the base entries after it; for example, base [3, 4]
		/// gives [Priority, 3, 4]. If the base returns null, the result is null when Priority is
		/// Normal and a one-entry array otherwise.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] a_InEnums = base.GetEnumsData();
			int Count = 1;
			if( a_InEnums != null )
				Count += a_InEnums.Length;
			int[] EnumsList = new int[ Count ];
			bool EmptyList = true;
			EnumsList[ 0 ] = (int)Priority;
			if( Priority != Vcl.ThreadPriority.Normal ) 
				EmptyList = false;
			if( a_InEnums == null ) {
				if( EmptyList )
					return null;
			} else {
				for( int i = 0; i < a_InEnums.Length; i ++ )
					EnumsList[ i + 1 ] = a_InEnums[ i ];
			}
			return EnumsList;
		}
		/// <summary>
		/// Takes the entry at start_index as Priority and hands the next index to the base,
		/// mirroring GetEnumsData. An index past the end returns without calling the base.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
			Priority = (Vcl.ThreadPriority)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}

		/// <summary>
		/// Drops any pending Priority without sending it to the native instance.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					this.VCL_DestroyIntStorage();
			}
		}

		public ThreadEvent():
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// With m_InUpdate at 1, the last OpenVcl flag depends only on m_FromDesignMode during this
		/// call.
		/// </summary>
		public ThreadEvent( System.ComponentModel.IComponent root ):
			base( null, root, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public ThreadEvent( System.ComponentModel.IContainer container ):
			base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}

		public ThreadEvent( bool FormInitSection ):
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ThreadEvent( System.ComponentModel.IComponent root, bool FormInitSection ):
			base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

		protected ThreadEvent( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ):
			base( container, root, from_default )
		{
		}

		#region VCL Internals
		private static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.TimingLabBasic.Package.Get_Package();
		}

		/// <summary>
		/// Loads the package, opens the native instance unless Opened is true, then calls the base
		/// with Opened true. No pins are added here.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( ! Opened )
				OpenVcl( "TTLThreadEvent", FormInitSection, m_FromDesignMode || ( (m_InUpdate) == 0 ), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
		}

		#endregion
	}
}
namespace Ixvotix.TimingLab.LocalImports
{
	/// <summary>
	/// Native package entry points that read and write Priority on an instance handle; the Priority
	/// getter and setter call them only when no storage is attached.
	/// </summary>
	class ThreadEvent
	{
		[DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLThreadEvent_o_TTLThreadEvent_o_GetProperty_o_Priority", SetLastError=true )]
		public static extern Vcl.ThreadPriority TLThreadEvent_o_TTLThreadEvent_o_GetProperty_o_Priority( IntPtr _Instance );

		[DllImport("VSTimingLabBasicPkg260.bpl", EntryPoint="TLThreadEvent_o_TTLThreadEvent_o_SetProperty_o_Priority", SetLastError=true )]
		public static extern void TLThreadEvent_o_TTLThreadEvent_o_SetProperty_o_Priority( IntPtr _Instance, Vcl.ThreadPriority _Value );
	}
}
