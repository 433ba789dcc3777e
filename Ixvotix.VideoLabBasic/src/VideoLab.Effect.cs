/*
 * Wraps native video filter objects as .NET components and turns a native video-processing
 * callback into a managed event. ProcessVideoNotifyArgs carries the input buffer, plus an output
 * buffer and a send flag that a handler may change. The handler class recovers its instance from a
 * GCHandle, runs the managed callback and writes the chosen buffer and flag back out.
 * BasicGenericFilter keeps SynchronizeType in temporary storage while no native handle exists, and
 * pushes it into the native object in VCL_PopulateFromStorage. Stopped and Started register native
 * callbacks through dispatchers that _VCL_InitializeDefaults creates and disposal releases.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing.Design;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix
{
    namespace VideoLab
    {
        /// <summary>
        /// Event data for the process-video callback. InBuffer is read-only, while OutBuffer and
        /// SendOutputData can be set, so a handler can swap the output buffer and decide whether it
        /// is sent.
        /// </summary>
        public class ProcessVideoNotifyArgs : System.EventArgs
        {
            private VideoBuffer m_InBuffer;
            private VideoBuffer m_OutBuffer;
            private bool m_SendOutputData;

            public VideoBuffer InBuffer
            {
                get { return m_InBuffer; }
            }

            public VideoBuffer OutBuffer
            {
                get { return m_OutBuffer; }
                set { m_OutBuffer = value; }
            }

            public bool SendOutputData
            {
                get { return m_SendOutputData; }
                set { m_SendOutputData = value; }
            }

            public ProcessVideoNotifyArgs( VideoBuffer AInBuffer, VideoBuffer AOutBuffer, bool ASendOutputData )
            {
                m_InBuffer = AInBuffer;
                m_OutBuffer = AOutBuffer;
                m_SendOutputData = ASendOutputData;
            }
        }

        /// <summary>
        /// Links the native process-video callback to a managed ProcessVideoNotify delegate.
        /// Subclasses supply RegisterDelegate, which gives the native side the static callback and
        /// this object's GCHandle as its instance pointer.
        /// </summary>
        public abstract class _TVLProcessVideoNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<ProcessVideoNotify>
        {
            public _TVLProcessVideoNotify_EventHandler_( object aOwner ) : base(aOwner)
            {
            }

            /// <summary>
            /// Wraps the ref values in an args object, runs the callback, then copies OutBuffer and
            /// SendOutputData back so the handler's changes reach the native caller. For example, a
            /// handler that sets SendOutputData to false makes P4 false on return.
            /// </summary>
            void Dispatch( object P1, VideoBuffer P2, ref VideoBuffer P3, ref bool P4 )
            {
                ProcessVideoNotifyArgs Args = new ProcessVideoNotifyArgs( P2, P3, P4 );

                mCallBack( mOwner, Args );

                P3 = Args.OutBuffer;
                P4 = Args.SendOutputData;
            }


            protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.IVLImageBuffer P2, Ixvotix.Imports.IVLImageBuffer P3, out IntPtr PR3, ref bool P4);
			protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

			/// <summary>
			/// Static, so one callback serves every instance; the target object is recovered from
			/// the GCHandle passed as __Instance__. Both native buffers are wrapped as VideoBuffer.
			/// After dispatch, the native instance of the output buffer, which may have been
			/// replaced, is returned through PR3.
			/// </summary>
			static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.IVLImageBuffer P2, Ixvotix.Imports.IVLImageBuffer P3, out IntPtr PR3, ref bool P4)
			{
				VideoBuffer _P2 = new VideoBuffer( P2 );
				VideoBuffer _P3 = new VideoBuffer( P3 );

				((_TVLProcessVideoNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target).Dispatch( P1, _P2, ref _P3, ref P4 );

				PR3 = _P3.GetDelphiProxy().GetInstance();
			}

			/// <summary>
			/// Kept in a field so the delegate stays reachable and is not collected while native
			/// code holds its function pointer.
			/// </summary>
			CallbackDelegateType m_Delegate;

			protected override void IntClearDelegate()
			{
				m_Delegate = null;
			}

			/// <summary>
			/// Registers at most once. It is skipped when a delegate is already held or there is no
			/// native handle. IntClearDelegate resets the field, which allows a later registration.
			/// </summary>
			protected override void AddReffInt(nint aHandle)
			{
				if( m_Delegate == null && aHandle != IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;

					IntPtr _Instance = (IntPtr)GCHandle;

					RegisterDelegate( aHandle, m_Delegate, _Instance );
				}
				
			}
        }

		[ToolboxItem(false)]
		[Description("Base class for generic video filters.")]
		public class BasicGenericFilter : CommonFilter 
        {
			/// <summary>
			/// Subscribers to Stopped and the dispatcher that links them to the native stop
			/// callback.
			/// </summary>
			private Vcl.VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.BasicGenericFilter.__t_VCL_OnStop> m_VCL_OnStop;
 			/// <summary>
 			/// Holds property values set while there is no native handle. It is null when values
 			/// are read from and written to the native object directly.
 			/// </summary>
 			private __T_VCL_TMP_STORAGE__ VCL_TMP_Storage;

			static BasicGenericFilter()
			{
				Vcl.TGlobalMap.RegisterVclName( "TVLBasicGenericFilter", "Ixvotix.VideoLab.BasicGenericFilter" );
			}

			public static void ____ForceInit____()
			{
			}

			public override bool Get_Has_Storage()
			{
				return VCL_TMP_Storage != null;
			}

            /// <summary>
            /// Creates storage only if none exists, and copies SynchronizeType only when a handle
            /// exists to read it from. Existing storage keeps its values. Base classes then save
            /// their own state.
            /// </summary>
            public override void VCL_PopulateStorage(bool InvalidateHandle)
            {
				if( VCL_TMP_Storage == null )
				{
					__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				
					if( Get_Own_Handle() != IntPtr.Zero )
					{
						Storage.SynchronizeType.Set( this.SynchronizeType );
					}

                    VCL_TMP_Storage = Storage;
				}

                base.VCL_PopulateStorage(InvalidateHandle);
            }

            /// <summary>
            /// Storage is detached before SynchronizeType is assigned, so the setter writes to the
            /// native object instead of back into storage. The Stopped callback is then
            /// re-registered on the current handle.
            /// </summary>
            public override void VCL_PopulateFromStorage()
            {
                nint Handle = this.Get_Own_Handle();

                if ( Handle != IntPtr.Zero )
                {
					if( VCL_TMP_Storage != null )
					{
                        __T_VCL_TMP_STORAGE__ Storage = VCL_TMP_Storage;
						VCL_TMP_Storage = null;

						// Only values that were assigned are restored; unassigned ones leave the
						// native object's value unchanged.
						if( Storage.SynchronizeType.IsAssigned() )
							this.SynchronizeType = Storage.SynchronizeType.Get();
					}

					m_VCL_OnStop.Dispatch.CheckReff( Handle, m_VCL_OnStop.Value );
                }

                base.VCL_PopulateFromStorage();
            }

			[Description("Occurs when the data pumping stops.")]
			public event System.EventHandler Stopped
			{
				// The dispatcher is given the combined delegate after each change; after the last
				// handler is removed that delegate is null.
				add
				{
					m_VCL_OnStop.Value += value;
					m_VCL_OnStop.Dispatch.AddReff( this.Get_Own_Handle(), m_VCL_OnStop.Value );
				}
				remove
				{
					m_VCL_OnStop.Value -= value;
					m_VCL_OnStop.Dispatch.RemoveReff( this.Get_Own_Handle(), m_VCL_OnStop.Value );
				}
			}

			[Description("Type of thread buffer synchronization.")]
			[DefaultValue(Ixvotix.BasicLab.SynchronizeType.None)]
			[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
			[Browsable(true)]
			[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            virtual public Ixvotix.BasicLab.SynchronizeType SynchronizeType
			{
				get
				{
					return __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType.None );
				}
				// With no handle, storage is created on demand. While storage exists, even with a
				// handle, writes go to storage and VCL_PopulateFromStorage applies them later.
				set
				{
					if( this.Get_Own_Handle() == IntPtr.Zero && VCL_TMP_Storage == null )
						VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();

					if( VCL_TMP_Storage != null )
					{
						VCL_TMP_Storage.SynchronizeType.Set( value );
						return;
					}

					Ixvotix.VideoLab.LocalImports.BasicGenericFilter.VLBasicGenericFilter_o_TVLBasicGenericFilter_o_SetProperty_o_SynchronizeType( this.Get_Own_Handle(), value );
				}
			}

			/// <summary>
			/// Reads in this order: an assigned stored value, then the native object, then the
			/// caller's default. With no handle and nothing stored, the property getter returns
			/// None.
			/// </summary>
			protected Ixvotix.BasicLab.SynchronizeType __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType _default_value_ )
			{
				if( VCL_TMP_Storage != null && VCL_TMP_Storage.SynchronizeType.IsAssigned() )
					return VCL_TMP_Storage.SynchronizeType.Get();

				if( this.Get_Own_Handle() != IntPtr.Zero )
					return Ixvotix.VideoLab.LocalImports.BasicGenericFilter.VLBasicGenericFilter_o_TVLBasicGenericFilter_o_GetProperty_o_SynchronizeType( this.Get_Own_Handle() );

				return _default_value_;
			}

			[Browsable(false)]
			[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
			[DefaultValue((string)null)]
			public override Vcl.VclBinaryData InternalData
			{
				get
				{
					return base.InternalData;
				}
				set
				{
					base.__VCL_SetBinaryDataProperty( value );
				}
			}

			/// <summary>
			/// Puts SynchronizeType at index 0, followed by the base class values. It returns null
			/// only when the base has no data and SynchronizeType is None. For example, a base
			/// result of [3,4] gives [current value,3,4].
			/// </summary>
			public override int[] GetEnumsData()
			{
				int[] BaseData = base.GetEnumsData();
				int Count = 1;
				if( BaseData != null )
					Count += BaseData.Length;

				int[] Result = new int[ Count ];
				bool IsDefault = true;

				Result[ 0 ] = (int)SynchronizeType;
				if( SynchronizeType != Ixvotix.BasicLab.SynchronizeType.None )
					IsDefault = false;

				if( BaseData == null )
				{
					if( IsDefault )
						return null;
				}
				else
				{
					for( int i = 0; i < BaseData.Length; i++ )
						Result[ i + 1 ] = BaseData[ i ];
				}

				return Result;
			}

			/// <summary>
			/// Reads its own slot at start_index and passes start_index+1 to the base, which
			/// matches the order GetEnumsData writes them in. An index past the end returns without
			/// change.
			/// </summary>
			public override void SetEnumsData( int[] enums, int start_index )
			{
				if( start_index >= enums.Length )
					return;

				SynchronizeType = (Ixvotix.BasicLab.SynchronizeType)enums[ start_index ];
				base.SetEnumsData( enums, start_index + 1 );
			}

			/// <summary>
			/// Sends width, height and frame delay to the native object under this component's
			/// handle; the other overloads add a video format and an aspect ratio.
			/// </summary>
			public void SendStartCommand( uint AWidth, uint AHeight, uint AFrameDelay )
			{
				Ixvotix.VideoLab.LocalImports.BasicGenericFilter.VLBasicGenericFilter_o_TVLBasicGenericFilter_o_Method_o_SendStartCommand_o_Cardinal_o_Cardinal_o_Cardinal( this.Get_Own_Handle(), AWidth, AHeight, AFrameDelay );
			}

			public void SendStartCommand( uint AWidth, uint AHeight, uint AFrameDelay, VideoFormat AVideoFormat )
			{
				Ixvotix.VideoLab.LocalImports.BasicGenericFilter.VLBasicGenericFilter_o_TVLBasicGenericFilter_o_Method_o_SendStartCommand_o_Cardinal_o_Cardinal_o_Cardinal_o_TVLVideoFormat( this.Get_Own_Handle(), AWidth, AHeight, AFrameDelay, AVideoFormat );
			}

			public void SendStartCommand( uint AWidth, uint AHeight, uint AFrameDelay, VideoFormat AVideoFormat, uint ARatioWidth, uint ARatioHeight )
			{
				Ixvotix.VideoLab.LocalImports.BasicGenericFilter.VLBasicGenericFilter_o_TVLBasicGenericFilter_o_Method_o_SendStartCommand_o_Cardinal_o_Cardinal_o_Cardinal_o_TVLVideoFormat_o_Cardinal_o_Cardinal( this.Get_Own_Handle(), AWidth, AHeight, AFrameDelay, AVideoFormat, ARatioWidth, ARatioHeight );
			}

			public void SendStopCommand()
			{
				Ixvotix.VideoLab.LocalImports.BasicGenericFilter.VLBasicGenericFilter_o_TVLBasicGenericFilter_o_Method_o_SendStopCommand( this.Get_Own_Handle() );
			}

			public void ClearQueue()
			{
				Ixvotix.VideoLab.LocalImports.BasicGenericFilter.VLBasicGenericFilter_o_TVLBasicGenericFilter_o_Method_o_ClearQueue( this.Get_Own_Handle() );
			}

			public override void VCL_DestroyIntStorage()
			{
				VCL_TMP_Storage = null;
				base.VCL_DestroyIntStorage();
			}

			/// <summary>
			/// Only the parameterless constructor passes from_default true to the base.
			/// </summary>
			public BasicGenericFilter() : base( null, null, true )
			{
				_VCL_InitializeDefaults( false, false );
			}

			public BasicGenericFilter( IComponent root ) : base( null, root, false )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InUpdate--;
			}

			public BasicGenericFilter( IContainer container ) : base( container, null, false )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate--;
			}

			public BasicGenericFilter( bool FormInitSection ) : base( null, null, false )
			{
				_VCL_InitializeDefaults( FormInitSection, false );
			}

			/// <summary>
			/// Derives the form-init flag from root != null, as the IComponent constructor does,
			/// and raises m_InLayerUpdate during initialization.
			/// </summary>
			public BasicGenericFilter( IComponent root, bool FormInitSection ) : base( null, root, false )
			{
				m_InLayerUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InLayerUpdate--;
			}

			/// <summary>
			/// Does no initialization itself, so each subclass runs its own _VCL_InitializeDefaults
			/// once. That method calls the base version first, so every level's dispatcher is
			/// created.
			/// </summary>
			protected BasicGenericFilter( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
			{
			}

			/// <summary>
			/// Must run before anyone subscribes to Stopped, because the add accessor uses
			/// Dispatch.
			/// </summary>
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				base._VCL_InitializeDefaults( FormInitSection, true );
				m_VCL_OnStop.Dispatch = new Ixvotix.VideoLab.LocalImports.BasicGenericFilter.__t_VCL_OnStop( this );
			}

			/// <summary>
			/// Unregisters the callback on the current handle, disposes the dispatcher and clears
			/// it, so later calls do nothing.
			/// </summary>
			private void VCL_Int_ReleaseDelegates()
			{
				nint Handle = this.Get_Own_Handle();
				if( m_VCL_OnStop.Dispatch != null )
				{
					m_VCL_OnStop.Dispatch.ClearReff( Handle );
					m_VCL_OnStop.Dispatch.Dispose();
					m_VCL_OnStop.Dispatch = null;
				}
			}

			protected override void VCL_ReleaseDelegates()
			{
				VCL_Int_ReleaseDelegates();
				base.VCL_ReleaseDelegates();
			}

			~BasicGenericFilter()
			{
				this.Dispose( false );
			}

			/// <summary>
			/// Dispatchers are released only on explicit disposal; the finalizer path passes false
			/// and skips this step.
			/// </summary>
			protected override void __INT_Disposed( bool disposing )
			{
				if( disposing )
					VCL_Int_ReleaseDelegates();

				base.__INT_Disposed( disposing );
			}

			/// <summary>
			/// Each VclTmpStorage field records whether it was assigned, so unset values are never
			/// pushed to the native object.
			/// </summary>
			class __T_VCL_TMP_STORAGE__
			{
				public VclTmpStorage< Ixvotix.BasicLab.SynchronizeType > SynchronizeType;
			};
		}

        [ToolboxItem( false )]
        [Description("Base class for generic video filters.")]
        public class BasicStartGenericFilter : BasicGenericFilter
        {
			/// <summary>
			/// Subscribers to Started and the dispatcher that links them to the native start
			/// callback.
			/// </summary>
			private Vcl.VclEventStorage<StartNotify, Ixvotix.VideoLab.LocalImports.BasicStartGenericFilter.__t_VCL_OnStart> m_VCL_OnStart;

			static BasicStartGenericFilter()
			{
				Vcl.TGlobalMap.RegisterVclName( "TVLBasicStartGenericFilter", "Ixvotix.VideoLab.BasicStartGenericFilter" );
			}

			public static void ____ForceInit____()
			{
			}

            /// <summary>
            /// Re-registers Started on the current handle; the base then restores SynchronizeType
            /// and Stopped.
            /// </summary>
            public override void VCL_PopulateFromStorage()
            {
                nint Handle = this.Get_Own_Handle();

                if (Handle != IntPtr.Zero)
                {
                    m_VCL_OnStart.Dispatch.CheckReff(Handle, m_VCL_OnStart.Value);
                }

                base.VCL_PopulateFromStorage();
            }

			[Description("Occurs when the data pumping starts.")]
            public event StartNotify Started
			{
				add
				{
					m_VCL_OnStart.Value += value;
					m_VCL_OnStart.Dispatch.AddReff( this.Get_Own_Handle(), m_VCL_OnStart.Value );
				}
				remove
				{
					m_VCL_OnStart.Value -= value;
					m_VCL_OnStart.Dispatch.RemoveReff( this.Get_Own_Handle(), m_VCL_OnStart.Value );
				}
			}

			public BasicStartGenericFilter() : base( null, null, true )
			{
				_VCL_InitializeDefaults( false, false );
			}

			public BasicStartGenericFilter( IComponent root ) : base( null, root, false )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InUpdate--;
			}

			public BasicStartGenericFilter( IContainer container ) : base( container, null, false )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate--;
			}

			public BasicStartGenericFilter( bool FormInitSection ) : base( null, null, false )
			{
				_VCL_InitializeDefaults( FormInitSection, false );
			}

			public BasicStartGenericFilter( IComponent root, bool FormInitSection ) : base( null, root, false )
			{
				m_InLayerUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InLayerUpdate--;
			}

			protected BasicStartGenericFilter( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
			{
			}

			/// <summary>
			/// Creates the Started dispatcher after the base has created its own; it must exist
			/// before Started is subscribed.
			/// </summary>
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				base._VCL_InitializeDefaults( FormInitSection, true );
				m_VCL_OnStart.Dispatch = new Ixvotix.VideoLab.LocalImports.BasicStartGenericFilter.__t_VCL_OnStart( this );
			}

			private void VCL_Int_ReleaseDelegates()
			{
				nint Handle = this.Get_Own_Handle();
				if( m_VCL_OnStart.Dispatch != null )
				{
					m_VCL_OnStart.Dispatch.ClearReff( Handle );
					m_VCL_OnStart.Dispatch.Dispose();
					m_VCL_OnStart.Dispatch = null;
				}
			}

			protected override void VCL_ReleaseDelegates()
			{
				VCL_Int_ReleaseDelegates();
				base.VCL_ReleaseDelegates();
			}

			~BasicStartGenericFilter()
			{
				this.Dispose( false );
			}

			protected override void __INT_Disposed( bool disposing )
			{
				if( disposing )
					VCL_Int_ReleaseDelegates();

				base.__INT_Disposed( disposing );
			}
		}
        
        [Description("Abstract base class for video generic filters.")]
        [ToolboxItem(false)]
        public class BasicDelphiGenericFilter : BasicStartGenericFilter
		{
			static BasicDelphiGenericFilter()
			{
				Vcl.TGlobalMap.RegisterVclName( "TVLBasicDelphiGenericFilter", "Ixvotix.VideoLab.BasicDelphiGenericFilter" );
			}

			public static void ____ForceInit____()
			{
			}

            /// <summary>
            /// Passes the buffer's native proxy to the native object. OutBuffer must not be null,
            /// since GetDelphiProxy is called on it.
            /// </summary>
            public void SendData(VideoBuffer OutBuffer)
			{
				Ixvotix.VideoLab.LocalImports.BasicDelphiGenericFilter.VLBasicGenericFilter_o_TVLBasicDelphiGenericFilter_o_Method_o_SendData_o_IVLImageBuffer( this.Get_Own_Handle(), OutBuffer.GetDelphiProxy() );
			}

			public BasicDelphiGenericFilter() : base( null, null, true )
			{
				_VCL_InitializeDefaults( false, false );
			}

			public BasicDelphiGenericFilter( IComponent root ) : base( null, root, false )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InUpdate--;
			}

			public BasicDelphiGenericFilter( IContainer container ) : base( container, null, false )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate--;
			}

			public BasicDelphiGenericFilter( bool FormInitSection ) : base( null, null, false )
			{
				_VCL_InitializeDefaults( FormInitSection, false );
			}

			public BasicDelphiGenericFilter( IComponent root, bool FormInitSection ) : base( null, root, false )
			{
				m_InLayerUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InLayerUpdate--;
			}

			protected BasicDelphiGenericFilter( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
			{
			}
        }
    }
}
