/*
 * Wraps a native logger component, registered under the name "TALWaveLogger", so that it can be
 * used as a .NET component that records audio to a wave file. Property setters write to a private
 * temporary storage object while there is no native handle. VCL_PopulateFromStorage later replays
 * the stored FileMode to the native instance. Getters read storage first, then the native
 * instance, then a default. Error and Progress subscribers are kept in managed multicast delegates
 * and mirrored to native callback registration through dispatch objects created in
 * _VCL_InitializeDefaults. Dispose releases those registrations and the Compression sub-object.
 * GetEnumsData and SetEnumsData put FileMode ahead of the base class's enum values.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;
using Ixvotix.AudioLab.LocalImports;


using Ixvotix.AudioLabEssential;



namespace Ixvotix.AudioLab
{
	[ToolboxItem(true)]
	[Description("Records the audio to Wave file.")]
	[Designer("Ixvotix.Design.AudioLabEssential.LocalComponentDesigner, Ixvotix.AudioLabEssential.Design")]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLabEssential.WaveLogger.bmp")]
	
	/* comp : CompTALWaveLogger - Component TALWaveLogger */ 
	public class WaveLogger : Ixvotix.AudioLab.CommonLogger
	{
		/// <summary>
		/// Runs once per type and maps the native class name to this .NET type name in the global
		/// registry.
		/// </summary>
		static WaveLogger()
		{
			TGlobalMap.RegisterVclName( "TALWaveLogger", "Ixvotix.AudioLab.WaveLogger" );
		}

		/// <summary>
		/// Calling this empty static method makes the runtime run the static constructor first, so
		/// the name mapping is registered before the type is otherwise used.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		#region Publish the ancestor events

		/// <summary>
		/// Holds the combined chain of every managed Error subscriber; the native side only ever
		/// sees this whole chain through the dispatcher below.
		/// </summary>
		event Ixvotix.BasicLab.ErrorEvent __m_VCL_OnError = null;
		/// <summary>
		/// Its Dispatch is assigned in _VCL_InitializeDefaults and set back to null in
		/// VCL_Int_ReleaseDelegates, so subscribing works only between those two points.
		/// </summary>
		VclEventStorage<Ixvotix.BasicLab.ErrorEvent, LocalImports.WaveLogger.__t_VCL_OnError > __m_StorageT_VCL_OnError = new VclEventStorage<Ixvotix.BasicLab.ErrorEvent, LocalImports.WaveLogger.__t_VCL_OnError >();

		[Description("Occurs on wave logger error.")]
		/* comp.PropInfo : Property_Event_Manual - Event Error */
		public event Ixvotix.BasicLab.ErrorEvent Error
		{
			add
			{
				__m_VCL_OnError = (Ixvotix.BasicLab.ErrorEvent)Delegate.Combine( __m_VCL_OnError, value );

				// The full combined chain is passed, not just the new handler, so the dispatcher
				// always holds the current subscriber list for this native handle.
				__m_StorageT_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError );
			}

			remove
			{
				__m_VCL_OnError = (Ixvotix.BasicLab.ErrorEvent)Delegate.Remove( __m_VCL_OnError, value );

				// After the last subscriber is removed the chain is null, and RemoveReff receives
				// that null chain.
				__m_StorageT_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError );
			}

		}
		/// <summary>
		/// Managed chain of Progress subscribers, mirrored to the native side the same way as
		/// Error.
		/// </summary>
		event Ixvotix.BasicLab.SignalProgressEvent __m_VCL_OnProgress = null;
		VclEventStorage<Ixvotix.BasicLab.SignalProgressEvent, LocalImports.WaveLogger.__t_VCL_OnProgress > __m_StorageT_VCL_OnProgress = new VclEventStorage<Ixvotix.BasicLab.SignalProgressEvent, LocalImports.WaveLogger.__t_VCL_OnProgress >();

		[Description("Logger progress notification event.")]
		/* comp.PropInfo : Property_Event_Manual - Event Progress */
		public event Ixvotix.BasicLab.SignalProgressEvent Progress
		{
			add
			{
				// Same pattern as Error: combine first, then hand the whole updated chain to the
				// dispatcher.
				__m_VCL_OnProgress = (Ixvotix.BasicLab.SignalProgressEvent)Delegate.Combine( __m_VCL_OnProgress, value );

				__m_StorageT_VCL_OnProgress.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnProgress );
			}

			remove
			{
				__m_VCL_OnProgress = (Ixvotix.BasicLab.SignalProgressEvent)Delegate.Remove( __m_VCL_OnProgress, value );

				__m_StorageT_VCL_OnProgress.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnProgress );
			}

		}

		#endregion

		#region Temporary Storage

/* @ Temporary_Storage_Members Start */
		private class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// Each slot records whether a value was assigned while the native instance was
			/// unavailable; only assigned slots take precedence in the getters.
			/// </summary>
			public VclTmpStorage<LoggerFileMode> FileMode;
			public VclTmpStorage<Int64> CurrentSample;
			public VclTmpStorage<Int64> CurrentTime;
		}
		/// <summary>
		/// Null means property writes go straight to the native instance; it is created on demand
		/// by setters or by VCL_PopulateStorage.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

/* @ Temporary_Storage_Members End */
		#endregion

		#region Properties Storage

		AudioCompression __m_VCL_Compression;

		#endregion
		#region Constructor/Destructor

		/// <summary>
		/// Passes from_default true to the base and initializes with FormInitSection false.
		/// </summary>
		public WaveLogger() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
        
		public WaveLogger( IComponent root ) : 
			base( null, root, false )
		{
			// While m_InUpdate is non-zero, the third OpenVcl argument (m_FromDesignMode ||
			// m_InUpdate == 0) is false unless in design mode; the counter is restored afterwards.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public WaveLogger( IContainer container ) :
			base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		/// <summary>
		/// The caller chooses FormInitSection directly, and m_InUpdate is left unchanged.
		/// </summary>
		public WaveLogger( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public WaveLogger( IComponent root, bool FormInitSection ) : 
			base( null, root,false )
		{
			// Adjusts m_InLayerUpdate rather than m_InUpdate, and passes root != null as the
			// form-init flag.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Does no initialization of its own; a caller using it must run _VCL_InitializeDefaults
		/// itself.
		/// </summary>
		protected WaveLogger( IContainer container, IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
		}

		/// <summary>
		/// Returns the package handle; _VCL_InitializeDefaults calls it only for its effect and
		/// discards the result.
		/// </summary>
		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.AudioLabEssential.Package.Get_Package();
		}

		/// <summary>
		/// Opened true means the native instance was already opened, so OpenVcl is skipped here.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			if( !Opened )
				OpenVcl( "TALWaveLogger", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false);

			// The base is always told Opened is true, because opening has been done at this level
			// by now.
			base._VCL_InitializeDefaults( FormInitSection, true );

			// Dispatch objects are created only after the native instance and base defaults exist;
			// each takes this component as owner.
			__m_StorageT_VCL_OnError.Dispatch = new LocalImports.WaveLogger.__t_VCL_OnError( this );
#region Initialize Events

/* @ Events_Initializer Start */
			__m_StorageT_VCL_OnProgress.Dispatch = new LocalImports.WaveLogger.__t_VCL_OnProgress( this );

/* @ Events_Initializer End */
#endregion
#region Initialize Fields


			/* @ Default_Initializer Start */
			IDisposable oldCompression = __m_VCL_Compression;
			// Detaches the current Compression (null on the first call) and creates the new one
			// before disposing the old one, so the property never refers to a disposed object.
			Remove_VCL_Child( __m_VCL_Compression );
			__m_VCL_Compression = new AudioCompression( this, "Compression" );
			VclProperty.DisposeElement<IDisposable>( ref oldCompression );
			/* @ Default_Initializer End */

#endregion
		}


		/// <summary>
		/// Null checks on each Dispatch make repeated calls harmless. This runs both from
		/// VCL_ReleaseDelegates and from an explicit Dispose.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr aHandle = Get_Own_Handle();

				if( __m_StorageT_VCL_OnError.Dispatch != null )
				{
					// Native registrations for this handle are cleared before the dispatcher is
					// disposed and dropped.
					__m_StorageT_VCL_OnError.Dispatch.ClearReff( aHandle );
					__m_StorageT_VCL_OnError.Dispatch.Dispose();
					__m_StorageT_VCL_OnError.Dispatch = null;
				}
#region REL_DELEGATES

/* @ UnProps_Generator Start */
				if( __m_StorageT_VCL_OnProgress.Dispatch != null )
				{
					__m_StorageT_VCL_OnProgress.Dispatch.ClearReff( aHandle );
					__m_StorageT_VCL_OnProgress.Dispatch.Dispose();
					__m_StorageT_VCL_OnProgress.Dispatch = null;
				}

/* @ UnProps_Generator End */
#endregion
		}


		/// <summary>
		/// Releases this level's event registrations before the base releases its own.
		/// </summary>
		protected override void VCL_ReleaseDelegates()
		{
            VCL_Int_ReleaseDelegates();

			base.VCL_ReleaseDelegates();
		}

		/// <summary>
		/// Finalization passes false, so __INT_Disposed skips VCL_Int_ReleaseDelegates.
		/// </summary>
		~WaveLogger()
		{
			Dispose(false);
		}

		/// <summary>
		/// Delegate release happens only on explicit disposal, while Compression is disposed in
		/// both cases, before the base cleanup.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			if(disposing)
			{
				VCL_Int_ReleaseDelegates();
			}

			#region Dispose Properties

/* @ Finalize_Properties Start */
			VclProperty.DisposeElement<AudioCompression>( ref __m_VCL_Compression );
/* @ Finalize_Properties End */

			#endregion

			base.__INT_Disposed( disposing );
		}

		#endregion


		#region VCL.Net Property methods

/* @ Targets2_Web_inject Start */
		#region Compression

		[Browsable(true)]
		[Description("Desired audio compression.")]
		[Editor("Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual AudioCompression Compression
		{
			// Returns the wrapper object owned by this component, not a copy.
			get { return __m_VCL_Compression; }
			// Builds a fresh AudioCompression owned by this component from the value, then
			// disposes the old one and finally the passed object itself; callers must not use the
			// assigned object afterwards.
			set
			{

			IDisposable oldCompression = __m_VCL_Compression;

			Remove_VCL_Child( __m_VCL_Compression );
			__m_VCL_Compression = new AudioCompression( this, "Compression", value );
			VclProperty.DisposeElement<IDisposable>( ref oldCompression );
			((VclProperty)value).Dispose();
			
			}
		}
		#endregion Compression

/* @ Targets2_Web_inject End */
/* @ Properties_Web_inject Start */
        
		#region FileName

        [Browsable(true)]
        [DefaultValue("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public override string FileName
        {
            get
            {
                // Defaults to an empty string, matching the DefaultValue attribute.
                return __VCL_Getter_FileName("");
            }
            set
            {
                // Writes go through the base implementation; only the getter's default is
                // specified here.
                base.FileName = value;
            }
        }

		#endregion FileName

		#region FileMode

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Editor("Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue( LoggerFileMode.Truncate)]
        [Description("The recording mode.")]
		[Browsable(true)]
		public virtual LoggerFileMode FileMode
		{
			// Falls back to Truncate, the same value GetEnumsData treats as default.
			get
			{
				return __VCL_Getter_FileMode( LoggerFileMode.Truncate );
			}
			set 
			{				
				// Without a native handle, storage is created so the value can be kept until a
				// handle exists.
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                // Once storage exists, even with a valid handle, the value is stored and not sent
                // to native code. VCL_PopulateFromStorage clears storage before replaying, so its
                // own write reaches the native side.
                if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.FileMode.Set( value );
					return;
				}

				LocalImports.WaveLogger.ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_FileMode( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Order: an assigned stored value, then the native value if a handle exists, then the
		/// supplied default.
		/// </summary>
		protected LoggerFileMode __VCL_Getter_FileMode( LoggerFileMode _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.FileMode.IsAssigned() ) )
				return __VCL_TMP_Storage__.FileMode.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.WaveLogger.ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_FileMode( Get_Own_Handle() );

			return _default_value_;
		}
		#endregion FileMode

		#region CurrentSample

		[Browsable(false)]
		[Description("Current number audio samples recorded.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Int64 CurrentSample
		{
			get
			{
				// Reads 0 when neither storage nor a native handle supplies a value.
				return __VCL_Getter_CurrentSample( (Int64)0 );
			}
			set 
			{				
				// Same deferral rule as FileMode. VCL_PopulateFromStorage never replays this
				// value, so a stored CurrentSample is not written to the native instance there.
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.CurrentSample.Set( value );
					return;
				}

				LocalImports.WaveLogger.ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_CurrentSample( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Same lookup order as the FileMode getter: stored value, native value, then default.
		/// </summary>
		protected Int64 __VCL_Getter_CurrentSample( Int64 _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.CurrentSample.IsAssigned() ) )
				return __VCL_TMP_Storage__.CurrentSample.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.WaveLogger.ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_CurrentSample( Get_Own_Handle() );

			return _default_value_;
		}
		#endregion CurrentSample

		#region CurrentTime

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Current recorded audio time.")]
		public virtual Int64 CurrentTime
		{
			get
			{
				// Reads 0 when neither storage nor a native handle supplies a value.
				return __VCL_Getter_CurrentTime( (Int64)0 );
			}
			set 
			{				
				// Stored exactly like CurrentSample, and likewise not replayed by
				// VCL_PopulateFromStorage.
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.CurrentTime.Set( value );
					return;
				}

				LocalImports.WaveLogger.ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_CurrentTime( Get_Own_Handle(), value );
			}
		}

		protected Int64 __VCL_Getter_CurrentTime( Int64 _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.CurrentTime.IsAssigned() ) )
				return __VCL_TMP_Storage__.CurrentTime.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.WaveLogger.ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_CurrentTime( Get_Own_Handle() );

			return _default_value_;
		}
		#endregion CurrentTime

		#region SamplesCount

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Returns the total number of audio samples in the file.")]
		public virtual Int64 SamplesCount
		{
			get
			{
				// Unlike the properties above, there is no storage or default fallback; the
				// current handle is passed to native code as is, even when it is IntPtr.Zero.
				return LocalImports.WaveLogger.ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_SamplesCount( Get_Own_Handle() );
			}
		}
		#endregion SamplesCount

		#region DurationTime

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("The total time of the opened file.")]
		public virtual Int64 DurationTime
		{
			get
			{
				// Read-only and, like SamplesCount, read directly from the native instance with no
				// fallback.
				return LocalImports.WaveLogger.ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_DurationTime( Get_Own_Handle() );
			}
		}
		#endregion DurationTime
/* @ Properties_Web_inject End */

        #region InternalData

		/* comp.PropInfo : Property_BinaryDefaultProperyFlag - FInternalData */
        [Browsable( false )]
        [DefaultValue( (string)null )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override VclBinaryData InternalData
        {
            get
            {
			    return base.InternalData;
			}
            set
            {
                // Setting goes through the base helper that handles the binary payload.
                __VCL_SetBinaryDataProperty( value );
            }
        }

		#endregion

		#endregion

		#region VCL.Net Methods

        /// @exclude
        public override Int32[] GetEnumsData()
        {
			// Example: if the base returns {a, b}, the result is {(Int32)FileMode, a, b}. If the
			// base returns null and FileMode is Truncate, the result is null, meaning every value
			// is default. If FileMode is anything else, a one-element array is returned.
			Int32[] _base_ = base.GetEnumsData();

			Int32 _own_size_ = 1;
			if( _base_ != null )
				_own_size_ += _base_.Length;

			Int32[] _result_ = new int[ _own_size_ ];
            bool _def_value_ = true;
            // Any non-Truncate FileMode marks the data as non-default, which forces an array to be
            // returned.
            _result_[ 0 ] = (Int32)this.FileMode; if( this.FileMode != LoggerFileMode.Truncate ) _def_value_ = false;

            if( _base_ == null )
            {
                if( _def_value_ )
                    return null;
            }
            else
            {
				// Base values are shifted by one, so index 0 always belongs to this class.
				for( int i = 0; i < _base_.Length; ++i )
					_result_[ i + 1 ] = _base_[ i ];
			}

            return _result_;
        }
        /// @exclude
        public override void SetEnumsData(Int32[] enums, Int32 start_index)
        {
			// Mirrors GetEnumsData: this class consumes enums[start_index] and the base reads from
			// the next index. If the index is past the end, nothing is set, including in the base.
			if( start_index >= enums.Length )
				return;

            // The integer is cast back to LoggerFileMode without a range check.
            this.FileMode = (LoggerFileMode)enums[ start_index ];
            base.SetEnumsData( enums, start_index + 1 );
        }
		#endregion VCL.Net Methods

		#region Custom Code


		/// <summary>
		/// Drops pending values without applying them, and clears Compression's own storage too.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

#region VCL_DESTROY_INT_STORAGE

/* @ Finalize_Properties_Storage Start */
			__m_VCL_Compression.VCL_DestroyIntStorage();
/* @ Finalize_Properties_Storage End */
#endregion

			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Reports only this class's storage and does not consult the base.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			if( __VCL_TMP_Storage__ != null )
				return true;

			return false;
		}

		/// <summary>
		/// Existing storage is kept as is; when new storage is created, only FileMode is copied
		/// from a live native instance, so CurrentSample and CurrentTime are not preserved.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();

				if( Get_Own_Handle() != IntPtr.Zero )
				{
					storage.FileMode.Set( this.FileMode );
				}

				__VCL_TMP_Storage__ = storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );

		}

		public override void VCL_PopulateFromStorage()
		{
			// Without a native handle nothing is replayed and the storage stays in place for a
			// later call.
			IntPtr aHandle = Get_Own_Handle();
			if( aHandle != IntPtr.Zero )
			{
                if( __VCL_TMP_Storage__ != null)
				{
					__T_VCL_TMP_STORAGE__ _temp_ = __VCL_TMP_Storage__;
					// The field is cleared before the FileMode setter runs, so that setter writes
					// to the native instance instead of storing the value again.
					__VCL_TMP_Storage__ = null;
					if( _temp_.FileMode.IsAssigned() )
					{
						this.FileMode = _temp_.FileMode.Get();
					}
				}
				// Re-registers the current managed chains against the (possibly new) handle. This
				// needs Dispatch to be non-null, which _VCL_InitializeDefaults ensures.
				__m_StorageT_VCL_OnError.Dispatch.CheckReff( aHandle, __m_VCL_OnError );
#region ASSIGN_REF_EVENTS

/* @ Events_String_Finalize Start */
				__m_StorageT_VCL_OnProgress.Dispatch.CheckReff( aHandle, __m_VCL_OnProgress );

/* @ Events_String_Finalize End */
#endregion
			}

			base.VCL_PopulateFromStorage();
		}
		#endregion Custom Code
		/// <summary>
		/// Does nothing while an update is in progress. Otherwise it reinitializes, and unless
		/// FromAddRange is true it discards any temporary storage afterwards.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if( 0 != m_InUpdate)
				return;

			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
	}

}
namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Native entry points; each takes the native instance handle as its first argument.
	/// </summary>
	class WaveLogger
	{

/* @ TALWaveLogger_o_TALWaveLogger_o_scmp_TProperty_ds2n_Instructions Start */
		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_Compression", SetLastError = true )]
		public static extern IntPtr ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_Compression( IntPtr _Instance );

		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_Compression", SetLastError = true )]
		public static extern void ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_Compression( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_FileName", SetLastError = true )]
		public static extern IntPtr ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_FileName( IntPtr _Instance );

		/// <summary>
		/// The string is marshalled as a UTF-16 pointer (LPWStr).
		/// </summary>
		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_FileName", SetLastError = true )]
		public static extern void ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_FileName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)]string _Value );

		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_FileMode", SetLastError = true )]
		public static extern LoggerFileMode ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_FileMode( IntPtr _Instance );

		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_FileMode", SetLastError = true )]
		public static extern void ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_FileMode( IntPtr _Instance, LoggerFileMode _Value );

		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_CurrentSample", SetLastError = true )]
		public static extern Int64 ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_CurrentSample( IntPtr _Instance );

		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_CurrentSample", SetLastError = true )]
		public static extern void ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_CurrentSample( IntPtr _Instance, Int64 _Value );

		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_CurrentTime", SetLastError = true )]
		public static extern Int64 ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_CurrentTime( IntPtr _Instance );

		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_CurrentTime", SetLastError = true )]
		public static extern void ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_CurrentTime( IntPtr _Instance, Int64 _Value );

		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_SamplesCount", SetLastError = true )]
		public static extern Int64 ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_SamplesCount( IntPtr _Instance );

		[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_DurationTime", SetLastError = true )]
		public static extern Int64 ALWaveLogger_o_TALWaveLogger_o_GetProperty_o_DurationTime( IntPtr _Instance );
/* @ TALWaveLogger_o_TALWaveLogger_o_scmp_TProperty_ds2n_Instructions End */

		internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
		{
			/// <summary>
			/// Registers a callback together with an instance pointer that is handed back to it;
			/// the IntPtr result is ignored by RegisterDelegate.
			/// </summary>
			[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_OnError", SetLastError = true )]
			static extern IntPtr ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_OnError( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_ClearProperty_o_OnError", SetLastError = true )]
			static extern void ALWaveLogger_o_TALWaveLogger_o_ClearProperty_o_OnError( IntPtr _Instance );
			public __t_VCL_OnError( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// Called through the base event-handler class to bind the managed callback to the
			/// given native handle.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Removes the native OnError binding for the handle.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				ALWaveLogger_o_TALWaveLogger_o_ClearProperty_o_OnError( aVCLHandle );
			}
		}
#region T_OBJ_EVENTS

/* @ TALWaveLogger_o_TALWaveLogger_o_scmp_utcls Start */
		internal class __t_VCL_OnProgress : Ixvotix.BasicLab._TSLSignalProgressEvent_EventHandler_
		{
			/// <summary>
			/// Same registration shape as OnError, for progress notifications.
			/// </summary>
			[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_OnProgress", SetLastError = true )]
			static extern IntPtr ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_OnProgress( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint = "ALWaveLogger_o_TALWaveLogger_o_ClearProperty_o_OnProgress", SetLastError = true )]
			static extern void ALWaveLogger_o_TALWaveLogger_o_ClearProperty_o_OnProgress( IntPtr _Instance );
			public __t_VCL_OnProgress( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				ALWaveLogger_o_TALWaveLogger_o_SetProperty_o_OnProgress( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				ALWaveLogger_o_TALWaveLogger_o_ClearProperty_o_OnProgress( aVCLHandle );
			}
		}
/* @ TALWaveLogger_o_TALWaveLogger_o_scmp_utcls End */
#endregion
	}
}
namespace Ixvotix.AudioLab
{
#region DELEGATE_HELPER_CLASS_DEFS

/* @ Helpers TALWaveLogger.TALWaveLogger - TALWaveProgressEvent */
	public class WaveProgressEventArgs : System.EventArgs
	{
		/// <summary>
		/// Field names keep the spelling of the public properties.
		/// </summary>
		int _m_SartSample;
		int _m_EndSample;
		int _m_CurrentSample;

		/* cle_right.PropWrite - Default_Read_Property - SartSample */
		public Int32 SartSample
		{
			get { return _m_SartSample; }
		}

		/* cle_right.PropWrite - Default_Read_Property - EndSample */
		public Int32 EndSample
		{
			get { return _m_EndSample; }
		}

		/* cle_right.PropWrite - Default_Read_Property - CurrentSample */
		public Int32 CurrentSample
		{
			get { return _m_CurrentSample; }
		}

		/// <summary>
		/// Stores the three values in order: start, end, current.
		/// </summary>
		public WaveProgressEventArgs( int _a_SartSample, int _a_EndSample, int _a_CurrentSample )
		{
			_m_SartSample = _a_SartSample;
			_m_EndSample = _a_EndSample;
			_m_CurrentSample = _a_CurrentSample;
		}
    }

	/// <summary>
	/// Adapts a native progress callback to a managed WaveProgressEvent handler.
	/// </summary>
	public abstract class _TALWaveProgressEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<WaveProgressEvent>
	{
 		/// <summary>
 		/// The first two pointers identify the handler and the instance; P1 is a pointer and P2..P4
 		/// carry the three sample values.
 		/// </summary>
 		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__ ,IntPtr P1, Int32 P2, Int32 P3, Int32 P4 );
		CallbackDelegateType m_Delegate;
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TALWaveProgressEvent_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// Builds the event arguments from P2, P3 and P4 and invokes the stored callback with the
		/// owner as sender.
		/// </summary>
		void Dispatch( object P1, Int32 P2, Int32 P3, Int32 P4 )
		{
			mCallBack(mOwner, new WaveProgressEventArgs( P2, P3, P4 ));
		}

		/// <summary>
		/// Static so native code needs no managed receiver; __Instance__ is a GCHandle converted to
		/// IntPtr, which is turned back into this handler.
		/// </summary>
		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Int32 P2, Int32 P3, Int32 P4 )
		{
			((_TALWaveProgressEvent_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( P1, P2, P3, P4 );
		}

		/// <summary>
		/// Clearing the delegate lets the next AddReffInt register a new one.
		/// </summary>
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}

		/// <summary>
		/// Registers at most once per delegate, and only for a non-zero handle; keeping the
		/// delegate in m_Delegate keeps it reachable while native code may call it.
		/// </summary>
		protected override void AddReffInt(IntPtr aHandle)
		{
			if( m_Delegate == null && aHandle != IntPtr.Zero )
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				// Converts the handler's GCHandle to an IntPtr, which StaticDispatch later
				// converts back with GCHandle.FromIntPtr.
				IntPtr aInstance = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, aInstance );
			}
		}
	}
#endregion
}
