/*
 * Exposes a native filter component through an event that reports a count, a source pin for that
 * count, and a SynchronizeType setting. While no native instance exists, SynchronizeType is held
 * in a temporary storage object. VCL_PopulateFromStorage moves the held value onto the instance
 * and hands the event handlers to the dispatcher. VCL_PopulateStorage copies the live value back
 * into storage. Native callbacks reach StaticDispatch through a delegate registered with a handle
 * value, which resolves back to the handler object that raises the managed event. GetEnumsData and
 * SetEnumsData put SynchronizeType in the first slot, ahead of the base class's enum values.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

using Vcl;
using Ixvotix.SignalLab;
using Ixvotix.VideoLab;

namespace Ixvotix.VisionLab
{
	/// <summary>
	/// Carries the count delivered by the native callback and is read-only once built.
	/// </summary>
	public class OnConnectedComponentsArgs : EventArgs
	{
		uint _m_Count;
		public uint Count { get { return _m_Count; } }

		public OnConnectedComponentsArgs( uint _a_Count )
		{
			_m_Count = _a_Count;
		}
	}

	/// <summary>
	/// Bridges a native callback to managed handlers. The native side calls StaticDispatch with the
	/// instance value it received at registration, and that value is turned back into this handler
	/// object.
	/// </summary>
	public abstract class _TVLOnConnectedComponents_EventHandler_ : Vcl._VCLBasicEventHandler_<OnConnectedComponents>
	{
		void Dispatch( Object P1, UInt32 P2 )
		{
			// P1 is not forwarded: handlers receive mOwner as the sender and only the count.
			mCallBack( mOwner, new OnConnectedComponentsArgs( P2 ));
		}

		static void StaticDispatch( IntPtr __Instance__, IntPtr P1, UInt32 P2 )
		{
			// __Instance__ is the handle value passed to RegisterDelegate in AddReffInt, so
			// converting it back yields the handler object that registered.
			_TVLOnConnectedComponents_EventHandler_ o = (_TVLOnConnectedComponents_EventHandler_)GCHandle.FromIntPtr( __Instance__ ).Target;
			o.Dispatch( P1, P2 );
		}

		public _TVLOnConnectedComponents_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

        protected delegate void CallbackDelegateType( IntPtr __Instance__, IntPtr P1, UInt32 P2 );
        /// <summary>
        /// Kept in a field so the delegate stays reachable while native code holds a pointer to it.
        /// Without this reference the garbage collector could reclaim the delegate.
        /// </summary>
        CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			// Registers at most once. The call does nothing if a delegate is already set or if
			// there is no native handle.
			if( m_Delegate == null && aHandle != IntPtr.Zero )
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				// This handle value becomes the __Instance__ argument that StaticDispatch turns
				// back into a handler.
				IntPtr gch = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, gch );
			}
		}
	}

	[Designer("Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design")]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VisionLab.ConnectedComponents.bmp")]
	[ToolboxItem(true)]
	[Description(@"Labels connected components in the image.")]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	public class ConnectedComponents : Ixvotix.VideoLab.CommonFilter
	{
		/// <summary>
		/// Holds property values set while no native instance exists. A null __VCL_TMP_Storage__
		/// means that reads and writes go straight to the instance.
		/// </summary>
		private  class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage< Ixvotix.SignalLab.SynchronizeType > SynchronizeType;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ temp = new __T_VCL_TMP_STORAGE__();
				IntPtr instance = Get_Own_Handle();
				// Storage is always created here, but the current value is copied only when a
				// native handle exists. Without a handle, SynchronizeType stays unassigned in
				// storage.
				if( instance != System.IntPtr.Zero )
				{
					temp.SynchronizeType.Set( SynchronizeType );
				}
				__VCL_TMP_Storage__ = temp;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr instance = Get_Own_Handle();
			if( instance != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ temp = __VCL_TMP_Storage__;
					// Storage is cleared before the setter runs, so the assignment below goes to
					// the native instance instead of back into storage.
					__VCL_TMP_Storage__ = null;
					if( temp.SynchronizeType.IsAssigned())
					{
						SynchronizeType = temp.SynchronizeType.Get();
					}
				}

				// Runs on every call that has a native handle, even when nothing was stored, so
				// the dispatcher receives the handle and the current handler list.
				__m_VCL_OnComponents.Dispatch.CheckReff( instance, __m_VCL_OnComponents.Value );
			}

			base.VCL_PopulateFromStorage();
		}

		static ConnectedComponents()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLConnectedComponents", "Ixvotix.VisionLab.ConnectedComponents");
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Both accessors first update the combined delegate and then pass it, with the current
		/// handle, to the dispatcher. After the last handler is removed, the value passed is null.
		/// </summary>
		[Description(@"Occurs when the components are detected.")]
		public event OnConnectedComponents Components { add { __m_VCL_OnComponents.Value = (OnConnectedComponents)System.Delegate.Combine(__m_VCL_OnComponents.Value, value ); __m_VCL_OnComponents.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnComponents.Value ); } remove { __m_VCL_OnComponents.Value = (OnConnectedComponents)System.Delegate.Remove( __m_VCL_OnComponents.Value, value ); __m_VCL_OnComponents.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnComponents.Value ); }  }
		Vcl.VclEventStorage< OnConnectedComponents, LocalImports.ConnectedComponents.__t_VCL_OnComponents > __m_VCL_OnComponents;

		[Browsable(true)]
		[Category("OpenWire")]
		[Description(@"The detected component count output pin of the component.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.SourcePin ComponentCountPin
		{
			get { return __m_VCL_ComponentCountPin; }
			set { __m_VCL_ComponentCountPin = new OpenWire.Proxy.SourcePin( this, @"ComponentCountPin", value ); OpenWire.Proxy.Pin.OWPinRegister( ComponentCountPin ); }
		}

		OpenWire.Proxy.SourcePin __m_VCL_ComponentCountPin;

		[Browsable(true)]
		[DefaultValue(SynchronizeType.Default)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description(@"Specifies the type of thread buffer synchronization.")]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.SignalLab.SynchronizeType SynchronizeType
		{
			// Reads storage first, then the native instance, and falls back to
			// SynchronizeType.Default when neither exists.
			get { return __VCL_Getter_SynchronizeType( SynchronizeType.Default ); }
			set 
			{ 
				// With no native handle, the first assignment creates storage. While storage
				// exists, values stay there until VCL_PopulateFromStorage moves them to the
				// instance.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new ConnectedComponents.__T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.SynchronizeType.Set( value );
					return;
				}

				LocalImports.ConnectedComponents.VLConnectedComponents_o_TVLConnectedComponents_o_SetProperty_o_SynchronizeType( Get_Own_Handle(), value );
			}
		}

		protected Ixvotix.SignalLab.SynchronizeType __VCL_Getter_SynchronizeType( Ixvotix.SignalLab.SynchronizeType _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				return __VCL_TMP_Storage__.SynchronizeType.Get();
			}

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.ConnectedComponents.VLConnectedComponents_o_TVLConnectedComponents_o_GetProperty_o_SynchronizeType( Get_Own_Handle() );

			return _default_value_; 
		}

		[Browsable(false)]
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { base.__VCL_SetBinaryDataProperty( value ); } }
		/// <summary>
		/// Builds one slot for SynchronizeType followed by the base values. For example, a base
		/// result of {4, 7} gives {(int)SynchronizeType, 4, 7}. Null is returned only when the base
		/// returns null and SynchronizeType is Default. If the base returns values, the array is
		/// returned even when every value is a default.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] BaseEnums = base.GetEnumsData();
			int length = 1;
			if( BaseEnums != null )
			{
				length += BaseEnums.Length;
			}

			int[] Enums = new int[ length ];

			bool AllDefaults = true;
			Enums[ 0 ] = (int)SynchronizeType;
			if( SynchronizeType != Ixvotix.SignalLab.SynchronizeType.Default )
			{
				AllDefaults = false;
			}
			if( BaseEnums == null )
			{
				if( AllDefaults )
					return null;

				return Enums;
			}
			for( int i = 0; i < BaseEnums.Length; ++i )
			{
				Enums[ i + 1 ] = BaseEnums[ i ];
			}

			return Enums;
		}

		public override void SetEnumsData( int[] enums, int start_index )
		{
			// An index past the end stops the chain here and leaves later values untouched.
			// Otherwise one slot is read and start_index + 1 is handed to the base, which matches
			// the order GetEnumsData writes.
			if( start_index >= enums.Length )
				return;

			SynchronizeType = (Ixvotix.SignalLab.SynchronizeType)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}

		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( ComponentCountPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( ComponentCountPin );
			base._VCL_UnRegisterPins();
		}

		public override void VCL_DestroyIntStorge()
		{
			// Discards any held values without applying them to the instance.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Returns early while m_InUpdate is nonzero. Otherwise it reopens the instance and,
			// unless FromAddRange is true, drops stored values.
			if( m_InUpdate != 0 )
				return;

			_VCL_InitializeDefaults( false, false );

			if( !FromAddRange )
				VCL_DestroyIntStorge();
		}

		public ConnectedComponents() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ConnectedComponents( IComponent root ) : base( null, root, false )
		{
			// m_InUpdate is raised so that MakeVCLInstance returns early and OpenVcl's third
			// argument reduces to m_FromDesignMode.
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}

		public ConnectedComponents( IContainer container ) : base( container, null, false )
		{
			++ m_InUpdate;
			// Takes the form-init flag from container != null.
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}

		public ConnectedComponents( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ConnectedComponents( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// Raises m_InLayerUpdate rather than m_InUpdate, and takes the form-init flag from
			// root != null.
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

		protected ConnectedComponents( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			if( !Opened )
				OpenVcl( "TVLConnectedComponents", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );

			base._VCL_InitializeDefaults( FormInitSection, true );

			// The dispatcher must exist before any handler is added, because the event accessors
			// and VCL_PopulateFromStorage call into it.
			__m_VCL_OnComponents.Dispatch = new LocalImports.ConnectedComponents.__t_VCL_OnComponents( this );

			__m_VCL_ComponentCountPin = new OpenWire.Proxy.SourcePin( this, @"ComponentCountPin" );
			OpenWire.Proxy.Pin.OWPinRegister( ComponentCountPin );
		}

		~ConnectedComponents()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Event dispatch is torn down only when disposing: the native callback is cleared
			// using the current handle, then the dispatcher is disposed and dropped. The pin is
			// released on both paths.
			if( disposing )
			{
				IntPtr handle = Get_Own_Handle();
				__m_VCL_OnComponents.Dispatch.ClearReff( handle );
				__m_VCL_OnComponents.Dispatch.Dispose();
				__m_VCL_OnComponents.Dispatch = null;
			}

			OpenWire.Proxy.Pin.OWPinDeleted( ComponentCountPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ComponentCountPin );
			base.__INT_Disposed( disposing );
		}
	}
}
