/*
 * Exposes a native audio output object as a designer-visible component. Each property either
 * forwards to the native instance through the LocalImports calls or, when no handle exists yet or
 * a snapshot is pending, parks the value in a private storage object. VCL_PopulateStorage takes
 * that snapshot, VCL_PopulateFromStorage rebinds the targets list to the new handle and replays
 * the parked values, and VCL_DestroyIntStorage discards them. Getters read parked values first,
 * then the live handle, then a fixed default. The device, graph and targets properties are child
 * wrapper objects that are swapped in a fixed detach, create, dispose order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vcl;
using Ixvotix.AudioLab.LocalImports;

namespace Ixvotix
{
	namespace AudioLab
	{
		[ System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VCLCopmonentConverter ) ) ]
		[ System.ComponentModel.ToolboxItem( true ) ]
		[ System.ComponentModel.Designer( "Ixvotix.Design.AudioLabBasic.LocalComponentDesigner, Ixvotix.AudioLabBasic.Design", typeof( System.ComponentModel.Design.IDesigner ) ) ]
        [ System.Drawing.ToolboxBitmap( typeof( global::LPResFinder ), "Ixvotix.AudioLabBasic.DSAudioOut.bmp" ) ]
		[ System.ComponentModel.Description( "Sends audio data to an audio output device." ) ]
		public class DSAudioOut : Ixvotix.AudioLab.BasicAudioOut
		{
			/// <summary>
			/// Registers the native class name against this managed type name; the runtime runs
			/// this once per type per AppDomain, before any instance or other static member is
			/// used.
			/// </summary>
			static DSAudioOut()
			{
				Vcl.TGlobalMap.RegisterVclName( "TALDSAudioOut", "Ixvotix.AudioLab.DSAudioOut" );
			}

			/// <summary>
			/// The body is empty because calling any static member makes the runtime run the static
			/// constructor above, so this lets callers force the name registration early. The new
			/// modifier hides the base class's method of the same name.
			/// </summary>
			public new static void ____ForceInit____()
			{ //Force .NET static initializer to execute
			}
			/// <summary>
			/// This is non-null only while values are parked. That is either from a snapshot until
			/// VCL_PopulateFromStorage replays it, or from a property write made before a native
			/// handle exists.
			/// </summary>
			private DSAudioOut.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

			public override bool Get_Has_Storage()
			{
				return( __VCL_TMP_Storage__ != null );
			}

			/// <summary>
			/// This saves the state to be restored after the native handle is recreated. The prefill
			/// interval, balance and volume are read back from a live handle. The snapshot is taken
			/// once, and a storage object that already exists is kept as is.
			/// </summary>
			public override void	VCL_PopulateStorage( bool InvalidateHandle	)
			{
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ AStorage = new DSAudioOut.__T_VCL_TMP_STORAGE__();
					// With no handle there is nothing to read, so the storage stays empty and the
					// getters fall back to their defaults until something is set.
					if( Get_Own_Handle() != (global::System.IntPtr)0 )
					{

						AStorage.PrefillInterval.Set( this.PrefillInterval	);
						AStorage.Balance.Set( this.Balance );
						AStorage.Volume.Set( this.Volume );
					}

					__VCL_TMP_Storage__ = AStorage;
				}

				base.VCL_PopulateStorage( InvalidateHandle );
			}

			public override void	VCL_PopulateFromStorage()
			{
				// The whole restore is skipped while there is no handle. The storage then stays in
				// place, and the base restore still runs.
				global::System.IntPtr	Handle = Get_Own_Handle();
				if( Handle != (global::System.IntPtr)0 )
				{
					{
						// The old targets wrapper is detached from the child list and passed to
						// the new wrapper's constructor. It is disposed only after the new one
						// exists, and the new one is bound to the targets pointer of the new
						// handle.
						global::System.IDisposable tmp_VCL_AudioTargets = this.__m_VCL_AudioTargets;
						this.Remove_VCL_Child( this.__m_VCL_AudioTargets );

						this.__m_VCL_AudioTargets = new Ixvotix.AudioLab.DSSwitches( this, Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_AudioTargets( Handle ), this.__m_VCL_AudioTargets );
						VclProperty.DisposeElement<IDisposable>( ref tmp_VCL_AudioTargets );
					}

					if( (__VCL_TMP_Storage__ != null) )
					{
						// The field is cleared before replaying because the setters below would
						// otherwise see a storage object and park the values again instead of
						// writing them to the native instance.
						__T_VCL_TMP_STORAGE__ AStorage = __VCL_TMP_Storage__;
						__VCL_TMP_Storage__ = null;

						// Only slots that were set are replayed. For example, a PrefillInterval of
						// 500 parked before the handle existed is written to the native side here,
						// while an unset Balance leaves the native value alone.
						if( AStorage.PrefillInterval.IsAssigned() )
							this.PrefillInterval = AStorage.PrefillInterval.Get();

						if( AStorage.Balance.IsAssigned() )
							this.Balance = AStorage.Balance.Get();

						if( AStorage.Volume.IsAssigned() )
							this.Volume = AStorage.Volume.Get();
					}
				}

				base.VCL_PopulateFromStorage();
			}

			[ System.ComponentModel.Description( "Specifies primary and alternative audio output devices." ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
			public virtual Ixvotix.AudioLab.DSAudioOutputDevice AudioOutputDevice
			{
				// A new wrapper is built from value, and then value itself is disposed, so the
				// caller must not keep using the object it assigned. The previous wrapper is
				// disposed only after the replacement exists.
				set
				{
					System.IDisposable tmp = this.__m_VCL_AudioOutputDevice;
					this.Remove_VCL_Child( this.__m_VCL_AudioOutputDevice );

					this.__m_VCL_AudioOutputDevice = new Ixvotix.AudioLab.DSAudioOutputDevice( this, "AudioOutputDevice", value );
					VclProperty.DisposeElement<IDisposable>( ref tmp );
					value.Dispose();
				}
				get
				{
					return this.__m_VCL_AudioOutputDevice;
				}
			}

			private Ixvotix.AudioLab.DSAudioOutputDevice __m_VCL_AudioOutputDevice = null;
			[ System.ComponentModel.Description( "The DirectShow Graph." ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
			public virtual Ixvotix.AudioLab.DSGraph Graph
			{
				// Uses the same replace pattern as AudioOutputDevice: the assigned DSGraph is
				// disposed once its replacement wrapper has been built from it.
				set
				{
					System.IDisposable tmp = this.__m_VCL_Graph;
					this.Remove_VCL_Child( this.__m_VCL_Graph );

					this.__m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph", value );
					VclProperty.DisposeElement<IDisposable>( ref tmp );
					value.Dispose();
				}
				get
				{
					return this.__m_VCL_Graph;
				}
			}

			private Ixvotix.AudioLab.DSGraph __m_VCL_Graph = null;
			[ System.ComponentModel.Description( "List of audio output targets." ) ]
			[ System.ComponentModel.Browsable( false ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
			public virtual Ixvotix.AudioLab.DSSwitches AudioTargets
			{
				set
				{
					System.IDisposable tmp = this.__m_VCL_AudioTargets;
					this.Remove_VCL_Child( this.__m_VCL_AudioTargets );

					// The new targets wrapper is bound to the native targets pointer when a handle
					// exists and to a zero pointer otherwise; value is passed as the source in
					// both cases.
					if( Get_Own_Handle() != (global::System.IntPtr)0 )
						this.__m_VCL_AudioTargets = new Ixvotix.AudioLab.DSSwitches( this, Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_AudioTargets( Get_Own_Handle() ), value );
					else
						this.__m_VCL_AudioTargets = new Ixvotix.AudioLab.DSSwitches( this, (global::System.IntPtr)0, value );

					VclProperty.DisposeElement<IDisposable>( ref tmp );
					value.Dispose();
				}
				get
				{
					return this.__m_VCL_AudioTargets;
				}
			}

			private Ixvotix.AudioLab.DSSwitches __m_VCL_AudioTargets = null;
			[ System.ComponentModel.Description( "Prefill interval in milliseconds." ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
			[ System.ComponentModel.DefaultValue( 300 ) ]
			public virtual uint PrefillInterval
			{
				set
				{
					// With no handle the value cannot be sent, so a storage object is created to
					// hold it. Once storage exists, even with a live handle, writes are parked
					// rather than sent until the restore clears it.
					if( ( Get_Own_Handle() == (global::System.IntPtr)0 ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new DSAudioOut.__T_VCL_TMP_STORAGE__();

					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.PrefillInterval.Set( value );
						return;
					}

					Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_SetProperty_o_PrefillInterval( Get_Own_Handle(), value );
				}
				get
				{
					// The fallback 300 matches the DefaultValue attribute, so the designer treats
					// an untouched component as holding its default; keep the two equal.
					return( __VCL_Getter_PrefillInterval( 300 ) );
				}
			}

			/// <summary>
			/// The lookup order is parked value, then live native value, then the given default.
			/// For example, with no handle and nothing set it returns 300, and after setting 500
			/// before the handle exists it returns 500.
			/// </summary>
			protected uint __VCL_Getter_PrefillInterval( uint _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.PrefillInterval.IsAssigned() ) )
						return( __VCL_TMP_Storage__.PrefillInterval.Get() );
					
					if( Get_Own_Handle() != (global::System.IntPtr)0 )
						return( Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_PrefillInterval( Get_Own_Handle() ) );

				return( _default_value_ );
			}

			[ System.ComponentModel.Description( "Specifies the device Balance." ) ]
			[ System.ComponentModel.Browsable( false ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
			public virtual int Balance
			{
				set
				{
					// Balance is queued the same way as the prefill interval, and the restore step
					// above replays it too.
					if( ( Get_Own_Handle() == (global::System.IntPtr)0 ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new DSAudioOut.__T_VCL_TMP_STORAGE__();

					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Balance.Set( value );
						return;
					}

					Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_SetProperty_o_Balance( Get_Own_Handle(), value );
				}
				get
				{
					// Falls back to 0 when neither the storage nor the handle supplies a value.
					return( __VCL_Getter_Balance( 0 ) );
				}
			}

			protected int __VCL_Getter_Balance( int _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Balance.IsAssigned() ) )
						return( __VCL_TMP_Storage__.Balance.Get() );
					
					if( Get_Own_Handle() != (global::System.IntPtr)0 )
						return( Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_Balance( Get_Own_Handle() ) );

				return( _default_value_ );
			}

			[ System.ComponentModel.Description( "Specifies the device volume." ) ]
			[ System.ComponentModel.Browsable( false ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
			public virtual int Volume
			{
				set
				{
					if( ( Get_Own_Handle() == (global::System.IntPtr)0 ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new DSAudioOut.__T_VCL_TMP_STORAGE__();

					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Volume.Set( value );
						return;
					}

					Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_SetProperty_o_Volume( Get_Own_Handle(), value );
				}
				get
				{
					return( __VCL_Getter_Volume( 0 ) );
				}
			}

			protected int __VCL_Getter_Volume( int _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Volume.IsAssigned() ) )
						return( __VCL_TMP_Storage__.Volume.Get() );
					
					if( Get_Own_Handle() != (global::System.IntPtr)0 )
						return( Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_Volume( Get_Own_Handle() ) );

				return( _default_value_ );
			}

			[ System.ComponentModel.Description( "Indicates if the device is opened." ) ]
			[ System.ComponentModel.Browsable( false ) ]
			[ System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
			public virtual bool Opened
			{
				set
				{
					if( ( Get_Own_Handle() == (global::System.IntPtr)0 ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new DSAudioOut.__T_VCL_TMP_STORAGE__();

					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Opened.Set( value );
						return;
					}

					Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_SetProperty_o_Opened( Get_Own_Handle(), value );
				}
				get
				{
					return( __VCL_Getter_Opened( false ) );
				}
			}

			protected bool __VCL_Getter_Opened( bool _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Opened.IsAssigned() ) )
						return( __VCL_TMP_Storage__.Opened.Get() );
					
					if( Get_Own_Handle() != (global::System.IntPtr)0 )
						return( Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_Opened( Get_Own_Handle() ) );

				return( _default_value_ );
			}


			/// <summary>
			/// Passes the handle straight to the native call with no zero check; only the property
			/// setters park values when no handle exists.
			/// </summary>
			public void	 Disable()
			{
				Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_Method_o_Disable( Get_Own_Handle() );
			}


			public void	 Enable()
			{
				Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_Method_o_Enable( Get_Own_Handle() );
			}


			public void	 Open()
			{
				Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_Method_o_Open( Get_Own_Handle() );
			}


			public void	 Close()
			{
				Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_Method_o_Close( Get_Own_Handle() );
			}


			public void	 Flush()
			{
				Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_Method_o_Flush( Get_Own_Handle() );
			}

			/// <summary>
			/// Drops any parked values without applying them, then passes the same reset on to the
			/// three child wrappers and to the base class.
			/// </summary>
			public override void	VCL_DestroyIntStorage()
			{
				this.__VCL_TMP_Storage__ = null;
				this.__m_VCL_AudioOutputDevice.VCL_DestroyIntStorage();
				this.__m_VCL_Graph.VCL_DestroyIntStorage();
				this.__m_VCL_AudioTargets.VCL_DestroyIntStorage();
				base.VCL_DestroyIntStorage();
			}

			public override void	MakeVCLInstance( bool FromAddRange	)
			{
				// Does nothing while m_InUpdate is nonzero, as it is while the root and container
				// constructors run their own initialization.
				if( m_InUpdate != 0 )
					return;

				this._VCL_InitializeDefaults( false, false );

				// Unless called from an add-range path, parked values are discarded after
				// reinitialization.
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}

			/// <summary>
			/// Passes true as the base's from_default flag; the other public constructors pass
			/// false.
			/// </summary>
			public DSAudioOut() : base( (global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)null, true)
			{
				this._VCL_InitializeDefaults( false, false );
			}

			public DSAudioOut( global::System.ComponentModel.IComponent root ) : base( (global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)root, false )
			{
                // Raising the counter around initialization makes OpenVcl receive m_FromDesignMode
                // alone as its third argument rather than the m_InUpdate == 0 result. Outside
                // design mode that argument is false here.
                m_InUpdate++;
				this._VCL_InitializeDefaults( ( root != null ), false );
                m_InUpdate--;
			}

			public DSAudioOut( global::System.ComponentModel.IContainer container ) : base( (global::System.ComponentModel.IContainer)container, (global::System.ComponentModel.IComponent)null, false )
			{
                m_InUpdate++;
				this._VCL_InitializeDefaults( ( container != null ), false );
                m_InUpdate--;
			}

			public DSAudioOut( bool FormInitSection ) : base( (global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)null, false)
			{
				this._VCL_InitializeDefaults( FormInitSection, false );
			}

			public DSAudioOut( global::System.ComponentModel.IComponent root, bool FormInitSection ) : base( (global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)root, false )
			{
                // This overload raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third
                // argument is still decided by m_InUpdate. The flag passed on is root != null.
                m_InLayerUpdate++;
				this._VCL_InitializeDefaults( ( root != null ), false );
                m_InLayerUpdate--;
			}

             /// <summary>
             /// Passes its arguments straight to the base and does not call
             /// _VCL_InitializeDefaults, unlike the public constructors.
             /// </summary>
             protected DSAudioOut( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
            {
            }

			/// <summary>
			/// Its caller discards the result and only needs Get_Package to run before OpenVcl.
			/// </summary>
			private static nint _LoadVCLLibrary_()
			{
				return( AudioLabBasic.Package.Get_Package() );
			}

			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened	)
			{
				_LoadVCLLibrary_();
				// The Opened parameter shadows the property. False means the native TALDSAudioOut
				// instance is opened here, and the base is then passed true, the same flag that
				// skips OpenVcl in this method.
				if( !Opened )
					base.OpenVcl( "TALDSAudioOut", FormInitSection, ( m_FromDesignMode || m_InUpdate == 0 ), false );
				base._VCL_InitializeDefaults( FormInitSection, true );
				
				{
					// Each child wrapper is rebuilt the same way: detach the old one, create the
					// new one, then dispose the old one, so a second call replaces the wrappers
					// rather than leaking them.
					System.IDisposable tmp_VCL_AudioOutputDevice = this.__m_VCL_AudioOutputDevice;
					this.Remove_VCL_Child( this.__m_VCL_AudioOutputDevice );

					this.__m_VCL_AudioOutputDevice = new Ixvotix.AudioLab.DSAudioOutputDevice( this, "AudioOutputDevice" );
					VclProperty.DisposeElement<IDisposable>( ref tmp_VCL_AudioOutputDevice );
				}

				{
					System.IDisposable tmp_VCL_Graph = this.__m_VCL_Graph;
					this.Remove_VCL_Child( this.__m_VCL_Graph );

					this.__m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph" );
					VclProperty.DisposeElement<IDisposable>( ref tmp_VCL_Graph );
				}

				{
					System.IDisposable tmp_VCL_AudioTargets = this.__m_VCL_AudioTargets;
					this.Remove_VCL_Child( this.__m_VCL_AudioTargets );

					// Targets bind to the native pointer only when a handle exists. Otherwise a
					// zero pointer is passed, and VCL_PopulateFromStorage rebinds AudioTargets
					// once a handle is present.
					if( Get_Own_Handle() != (global::System.IntPtr)0 )
						this.__m_VCL_AudioTargets = new Ixvotix.AudioLab.DSSwitches( this, Ixvotix.AudioLab.LocalImports.DSAudioOut.ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_AudioTargets( Get_Own_Handle() ) );
					else
						this.__m_VCL_AudioTargets = new Ixvotix.AudioLab.DSSwitches( this, (global::System.IntPtr)0 );

					VclProperty.DisposeElement<IDisposable>( ref tmp_VCL_AudioTargets );
				}

			}

			/// <summary>
			/// Runs the dispose path with disposing set to false; __INT_Disposed releases the three
			/// child wrappers whatever the flag is.
			/// </summary>
			~DSAudioOut()
			{
				Dispose( false );
			}

			protected override void __INT_Disposed( bool disposing )
			{
				VclProperty.DisposeElement<DSAudioOutputDevice>( ref __m_VCL_AudioOutputDevice );
				VclProperty.DisposeElement<DSGraph>( ref __m_VCL_Graph );
				VclProperty.DisposeElement<DSSwitches>( ref __m_VCL_AudioTargets );
				base.__INT_Disposed( disposing );
			}

			/// <summary>
			/// Each slot tracks whether it was assigned, so the getters and the restore can tell a
			/// parked value from an empty slot, including a parked 0 or false.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				public Vcl.VclTmpStorage<uint> PrefillInterval;
				public Vcl.VclTmpStorage<int> Balance;
				public Vcl.VclTmpStorage<int> Volume;
				public Vcl.VclTmpStorage<bool> Opened;
			}
		}
	}
}
