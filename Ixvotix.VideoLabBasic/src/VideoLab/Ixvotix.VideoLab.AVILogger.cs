/*
 * Wraps a native "TVLAVILogger" object and adds colour depth, video and audio compression
 * settings, an Error event and a Close call to the shared logger behaviour. While no native handle
 * exists, ColorBits writes are buffered in a private storage object. VCL_PopulateFromStorage later
 * replays them onto the native object and drops the buffer. The two compression settings are child
 * wrappers built in _VCL_InitializeDefaults and rebuilt whole by their setters. Enum-typed
 * properties are packed into int arrays for GetEnumsData/SetEnumsData, with this class's value at
 * the front and the base class's values after it.
 */
using System;
using Vcl;
using System.ComponentModel;
using Ixvotix.BasicLab;
using Ixvotix.AudioLab;

namespace Ixvotix.VideoLab
{
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[Description( "Records AVI Video files." )]
	[Designer("Ixvotix.Design.VideoLabBasic.LocalComponentDesigner, Ixvotix.VideoLabBasic.Design")]
	[ToolboxItem(true)]
	[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLabBasic.AVILogger.bmp" )]
	public class AVILogger : CommonLogger
	{
		/// <summary>
		/// Holds the pending ColorBits value for this level only; the base class keeps its own
		/// separate buffer for Enabled and FileName.
		/// </summary>
		new class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<ColorBits> ColorBits;
		}
		/// <summary>
		/// Null means property writes go straight to the native object; non-null means they are
		/// buffered here until VCL_PopulateFromStorage runs.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		#region VCL

		#region Events

		/// <summary>
		/// Value holds the combined managed handlers; Dispatch binds that combined delegate to the
		/// native handle.
		/// </summary>
		VclEventStorage<Ixvotix.BasicLab.ErrorEvent, LocalImports.AVILogger.__t_VCL_OnError> __m_VCL_OnError;
		[Description( "Occurs on ASF file error." )]
		public event Ixvotix.BasicLab.ErrorEvent Error
		{
			add
			{
				__m_VCL_OnError.Value = ( Ixvotix.BasicLab.ErrorEvent )System.Delegate.Combine( __m_VCL_OnError.Value, value );
				// The whole combined delegate, not just the new handler, is handed to Dispatch
				// with the current handle; VCL_PopulateFromStorage re-syncs it via CheckReff once
				// a handle exists.
				__m_VCL_OnError.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnError.Value );
			}

			remove
			{
				__m_VCL_OnError.Value = ( Ixvotix.BasicLab.ErrorEvent )System.Delegate.Remove( __m_VCL_OnError.Value, value );
				__m_VCL_OnError.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnError.Value );
			}
		}
		#endregion Events

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// An existing buffer is left as is so values buffered earlier are not overwritten; a new
		/// one is filled from the native object only when a handle exists, otherwise it starts
		/// empty.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Local = new __T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != IntPtr.Zero )
				{
					Local.ColorBits.Set( this.ColorBits );
				}
				__VCL_TMP_Storage__ = Local;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr VCLObject = this.Get_Own_Handle();
			if( VCLObject != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ Local = __VCL_TMP_Storage__;
					// The buffer is detached before replaying because the ColorBits setter writes
					// into the buffer whenever it is non-null; clearing it first makes the setter
					// reach the native object.
					__VCL_TMP_Storage__ = null;
					if( Local.ColorBits.IsAssigned() )
						ColorBits = Local.ColorBits.Get();
				}
				// Re-binds the Error handlers to the current handle, covering handlers added while
				// the handle was still zero.
				__m_VCL_OnError.Dispatch.CheckReff( VCLObject, __m_VCL_OnError.Value );
			}
			base.VCL_PopulateFromStorage();
		}


		/// <summary>
		/// The null check makes a second call do nothing; both VCL_ReleaseDelegates and
		/// __INT_Disposed call this.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr VCLObject = this.Get_Own_Handle();

			if( __m_VCL_OnError.Dispatch != null )
			{
				__m_VCL_OnError.Dispatch.ClearReff( VCLObject );
				__m_VCL_OnError.Dispatch.Dispose();
				__m_VCL_OnError.Dispatch = null;
			}
		}

		~AVILogger()
		{
			this.Dispose( false );
		}


		#region Properties Functions

		VideoCompression __m_VCL_Compression;
		Ixvotix.AudioLab.AudioCompression __m_VCL_AudioCompression;

		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[Description("Desired video compression.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual VideoCompression Compression
		{
			get { return __m_VCL_Compression; }
			set
			{
				// A new wrapper owned by this component under the name "Compression" is built from
				// the value, the old wrapper is removed from the child list and disposed, and then
				// the caller's instance is disposed too; read the property again rather than keep
				// using the assigned object.
				IDisposable Old = __m_VCL_Compression;
				this.Remove_VCL_Child( __m_VCL_Compression );
				__m_VCL_Compression = new VideoCompression( this, "Compression", value );
				Vcl.VclProperty.DisposeElement<IDisposable>( ref Old );
				value.Dispose();
			}
		}

		[Browsable(true)]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Desired audio compression.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Ixvotix.AudioLab.AudioCompression AudioCompression
		{
			get { return __m_VCL_AudioCompression; }
			set
			{
				// Same replacement pattern as Compression: the caller's instance is disposed once
				// its settings are taken in.
				IDisposable Old = __m_VCL_AudioCompression;
				this.Remove_VCL_Child( __m_VCL_AudioCompression );
				__m_VCL_AudioCompression = new Ixvotix.AudioLab.AudioCompression( this, "AudioCompression", value );
				Vcl.VclProperty.DisposeElement<IDisposable>( ref Old );
				value.Dispose();
			}
		}

		[Browsable(true)]
		[DefaultValue(ColorBits.Auto)]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description( "Number of bits for the logging." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ColorBits ColorBits 
		{
			get
			{ 
				// Falls back to Auto when neither a buffered nor a native value is available.
				return __VCL_Getter_ColorBits( ColorBits.Auto );
			}
			set
			{
				// Without a handle a buffer is created on demand. If a buffer already exists, for
				// example after VCL_PopulateStorage, the value is buffered even when a handle is
				// present.
				if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ColorBits.Set( value );
				else
					LocalImports.AVILogger.VLAVILogger_o_TVLAVILogger_o_SetProperty_o_ColorBits(this.Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// Lookup order is buffered value, then native value, then the given default; before any
		/// native object exists and with nothing set, the getter yields Auto.
		/// </summary>
		protected ColorBits __VCL_Getter_ColorBits( ColorBits _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.ColorBits.IsAssigned() )
					return __VCL_TMP_Storage__.ColorBits.Get();
			}

			if( this.Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.AVILogger.VLAVILogger_o_TVLAVILogger_o_GetProperty_o_ColorBits(this.Get_Own_Handle());

			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DefaultValue("")]
		public override String FileName
		{
			get
			{
				// Reads through the base helper and writes through the base setter; only the
				// attribute set differs from the base property.
				return __VCL_Getter_FileName( "" );
			}
			set
			{
				base.FileName = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[DefaultValue( null )]
		public override VclBinaryData InternalData 
		{
			get { return base.InternalData; }
			set
			{
				// Writes are routed through __VCL_SetBinaryDataProperty instead of the base
				// setter.
				__VCL_SetBinaryDataProperty( value );
			}
		}

		#endregion Properties Functions

		#region VCL Methods

		/// <summary>
		/// ColorBits goes in slot 0 and the base values are shifted up by one. For example, base
		/// [2,5] with ColorBits 3 gives [3,2,5]; a null base with ColorBits 3 gives [3]; a null
		/// base with ColorBits 0 gives null.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] BaseResult = base.GetEnumsData();

			int Length = 1;
			if( BaseResult != null )
				Length += BaseResult.Length;

			int[] Result = new int[ Length ];

			bool AllZeros = true;

			if( ( int )ColorBits != 0 )
				AllZeros = false;
			Result[ 0 ] = ( int )ColorBits;

			if( BaseResult == null )
			{
				if( AllZeros )
					return null;
			}
			else
				for( int i = 0; i < BaseResult.Length; ++i )
					Result[ i + 1 ] = BaseResult[ i ];

			return Result;
		}

		public override void SetEnumsData( int[] enums, int start_index )
		{
			// An index past the end stops silently, leaving this and all base-class enum
			// properties unchanged.
			if( start_index >= enums.Length )
				return;

			ColorBits = ( ColorBits )enums[ start_index ];
			// Consumes one slot and hands the next index to the base class, mirroring the layout
			// built by GetEnumsData.
			base.SetEnumsData( enums, start_index + 1 );
		}
		#region Methods Functions
		public void Close()
		{
			// Passes the handle directly with no buffer check, so before the native object exists
			// a zero handle is passed.
			LocalImports.AVILogger.VLAVILogger_o_TVLAVILogger_o_Method_o_Close( this.Get_Own_Handle() );
		}

		#endregion Methods Functions

		/// <summary>
		/// Drops pending values without applying them, and does the same for both compression
		/// children before the base class does.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Compression.VCL_DestroyIntStorage();
			__m_VCL_AudioCompression.VCL_DestroyIntStorage();

			base.VCL_DestroyIntStorage();
		}



		#endregion VCL Methods

		#region NonVCL

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Skipped while a constructor has m_InUpdate raised.
			if( m_InUpdate != 0 )
				return;

			_VCL_InitializeDefaults( false, false );
			// Buffered values are discarded unless the call comes from an add-range path.
			if( FromAddRange != true )
				this.VCL_DestroyIntStorage();
		}

		#endregion NonVCL

		#endregion VCL
	
		#region from designer

		/// <summary>
		/// Empty on purpose; calling it runs the static constructor and so registers the native
		/// class name.
		/// </summary>
		static public new void ____ForceInit____()
		{
		}


		#region Methods
		#endregion Methods

	#region DLL Import Functions

	static System.IntPtr _LoadVCLLibrary_()
	{
		// Called at the start of _VCL_InitializeDefaults, before OpenVcl; its result is discarded.
		return Ixvotix.VideoLabBasic.Package.Get_Package();
	}

	#endregion DLL Import DLL Functions


		#region Constructors
		static AVILogger()
		{
			TGlobalMap.RegisterVclName("TVLAVILogger", "Ixvotix.VideoLab.AVILogger");
		}

		public AVILogger()
			: base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public AVILogger( System.ComponentModel.IComponent root )
			: base( null, root, false )
		{

			// Raising m_InUpdate makes OpenVcl's third argument false unless m_FromDesignMode is
			// set, and it makes MakeVCLInstance return early during construction.
			++m_InUpdate;

			_VCL_InitializeDefaults( ( root != null ), false );

			--m_InUpdate;
		}

		public AVILogger( System.ComponentModel.IContainer container )
			: base( container, null, false )
		{
			++m_InUpdate;

			_VCL_InitializeDefaults( ( container != null ), false );

			--m_InUpdate;
		}

		public AVILogger( bool FormInitSection )
			: base( null, null, false )
		{

			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public AVILogger( System.ComponentModel.IComponent root, bool FormInitSection )
			: base( null, root, false )
		{

			// Uses m_InLayerUpdate instead of m_InUpdate, and derives FormInitSection from root
			// rather than from the parameter.
			++m_InLayerUpdate;

			_VCL_InitializeDefaults( ( root != null ), false );

			--m_InLayerUpdate;

		}

		/// <summary>
		/// Performs no initialisation so that a derived class can run its own
		/// _VCL_InitializeDefaults once.
		/// </summary>
		protected AVILogger( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
			: base( container, root, from_default )
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			if( Opened != true )
				base.OpenVcl( "TVLAVILogger", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

			base._VCL_InitializeDefaults( FormInitSection, true );

			// The dispatch must exist before handlers are added, since the event accessors call it
			// without a null check.
			__m_VCL_OnError.Dispatch = new LocalImports.AVILogger.__t_VCL_OnError( this );

			// Each child is removed from the child list, replaced and then disposed, so
			// re-initialising never leaves two wrappers for the same name.
			IDisposable Old_Compression = __m_VCL_Compression;
			this.Remove_VCL_Child( __m_VCL_Compression );
			__m_VCL_Compression = new VideoCompression( this, "Compression" );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref Old_Compression );
			IDisposable Old_m_VCL_AudioCompression = __m_VCL_AudioCompression;
			this.Remove_VCL_Child( __m_VCL_AudioCompression );
			__m_VCL_AudioCompression = new Ixvotix.AudioLab.AudioCompression( this, "AudioCompression" );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref Old_m_VCL_AudioCompression );
		}

		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Delegates are released only on explicit disposal; the compression children are
			// disposed in both cases before the base class runs.
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}

			Vcl.VclProperty.DisposeElement<VideoCompression>( ref __m_VCL_Compression ); 
			Vcl.VclProperty.DisposeElement<Ixvotix.AudioLab.AudioCompression>( ref __m_VCL_AudioCompression ); 

			base.__INT_Disposed( disposing );
		}




		#endregion Constructors
		#endregion from designer
	}
}
