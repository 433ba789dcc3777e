/*
 * Wraps a native logger object named "TVLLAVVideoLogger". It exposes file format, video
 * compression and audio compression as child property objects, plus an Error event and a Close
 * method. Error subscribers are kept in a managed delegate chain and mirrored to the native side
 * through the __t_VCL_OnError dispatcher, which _VCL_InitializeDefaults creates. Initialisation
 * opens the native object and then rebuilds the three children. Disposal releases the native
 * callback first when disposing, then the children.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using System.Runtime.InteropServices;
using System.Drawing.Design;

namespace Ixvotix.VideoLab
{
	[ToolboxItem(true)]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[ToolboxBitmap(typeof( global::LPResFinder ), @"Ixvotix.VideoLabAdditional.LAVVideoLogger.bmp")]
	[Description( "Records Video files using FFMPeg." )]
	[Designer("Ixvotix.Design.VideoLabAdditional.LocalComponentDesigner, Ixvotix.VideoLabAdditional.Design")]
	public class LAVVideoLogger : CommonLogger
	{
		static LAVVideoLogger()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLLAVVideoLogger", "Ixvotix.VideoLab.LAVVideoLogger");
		}
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// A subscription made while no handle existed was sent to the dispatcher with a zero
		/// handle. Once a handle exists, this passes the real handle and the current handler chain
		/// to CheckReff.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr HandleValue = Get_Own_Handle();
			if( HandleValue != System.IntPtr.Zero )
			{
				__m_VCL_OnError.Dispatch.CheckReff( HandleValue, __m_VCL_OnError.Value );
			}
			base.VCL_PopulateFromStorage();
		}

		///<Summary>Occurs on logger error.</Summary>
		[Description( "Occurs on logger error." )]
		public event Ixvotix.BasicLab.ErrorEvent Error
		{
			// The handler is added to the managed chain first, and the whole updated chain is then
			// given to the dispatcher with the current handle.
			add
			{
				__m_VCL_OnError.Value += value;
				__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}

			// Mirrors add: the chain is shortened first, and the remaining chain is passed with
			// the handle.
			remove
			{
				__m_VCL_OnError.Value -= value;
				__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}
		}
		/// <summary>
		/// Pairs the managed delegate chain (Value) with its native dispatcher (Dispatch). Dispatch
		/// is null until _VCL_InitializeDefaults runs, and again after the delegates are released.
		/// </summary>
		Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, Ixvotix.VideoLab.LocalImports.LAVVideoLogger.__t_VCL_OnError> __m_VCL_OnError;

		///<Summary>Desired file format.</Summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Desired file format." )]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
	    [Browsable( true )]
		public virtual Ixvotix.AudioLab.LAVVideoFileFormat FileFormat
		{
			get { return __m_VCL_FileFormat; }
			// Replaces the child with a new object named "FileFormat" built from value. The old
			// child is detached and disposed, and the passed value is disposed too, so the caller
			// must not reuse it. VideoCompression and AudioCompression follow the same pattern.
			set { 
					IDisposable oldValue___ = __m_VCL_FileFormat;
					Remove_VCL_Child( __m_VCL_FileFormat );
					__m_VCL_FileFormat = new Ixvotix.AudioLab.LAVVideoFileFormat( this, "FileFormat", value );
					Vcl.VclProperty.DisposeElement( ref oldValue___ );
					value.Dispose();
				}
		}
		Ixvotix.AudioLab.LAVVideoFileFormat __m_VCL_FileFormat;

		///<Summary>Desired video compression.</Summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Desired video compression." )]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
	    [Browsable( true )]
		public virtual Ixvotix.AudioLab.LAVVideoCompression VideoCompression
		{
			get { return __m_VCL_VideoCompression; }
			set { 
					IDisposable oldValue___ = __m_VCL_VideoCompression;
					Remove_VCL_Child( __m_VCL_VideoCompression );
					__m_VCL_VideoCompression = new Ixvotix.AudioLab.LAVVideoCompression( this, "VideoCompression", value );
					Vcl.VclProperty.DisposeElement( ref oldValue___ );
					value.Dispose();
				}
		}
		Ixvotix.AudioLab.LAVVideoCompression __m_VCL_VideoCompression;

		///<Summary>Desired audio compression.</Summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Desired audio compression." )]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
	    [Browsable( true )]
		public virtual Ixvotix.AudioLab.LAVAudioCompression AudioCompression
		{
			get { return __m_VCL_AudioCompression; }
			set { 
					IDisposable oldValue___ = __m_VCL_AudioCompression;
					Remove_VCL_Child( __m_VCL_AudioCompression );
					__m_VCL_AudioCompression = new Ixvotix.AudioLab.LAVAudioCompression( this, "AudioCompression", value );
					Vcl.VclProperty.DisposeElement( ref oldValue___ );
					value.Dispose();
				}
		}
		Ixvotix.AudioLab.LAVAudioCompression __m_VCL_AudioCompression;

		/// <summary>
		/// Forwards to the native Close with the current handle and changes no managed state.
		/// </summary>
		public void Close()
		{
			Ixvotix.VideoLab.LocalImports.LAVVideoLogger.VLLAVVideoLogger_o_TVLLAVVideoLogger_o_Method_o_Close( Get_Own_Handle() );
		}

		/// <summary>
		/// Clears the cached storage of all three children before the base's storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_FileFormat.VCL_DestroyIntStorage();
			__m_VCL_VideoCompression.VCL_DestroyIntStorage();
			__m_VCL_AudioCompression.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Runs only when m_InUpdate is zero. Cached values are dropped unless the call comes from
		/// the add-range path.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		public LAVVideoLogger() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
	
		public LAVVideoLogger( IComponent root ) : base( null, root, false )
		{
			// Raising m_InUpdate makes the OpenVcl flag false unless in design mode.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		/// <summary>
		/// Same as the root constructor, except FormInitSection is container != null.
		/// </summary>
		public LAVVideoLogger( IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public LAVVideoLogger( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public LAVVideoLogger( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Skips initialisation, for subclasses that run their own.
		/// </summary>
		protected LAVVideoLogger( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
    
		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.VideoLabAdditional.Package.Get_Package();
		}

		/// <summary>
		/// The order matters. First the library is loaded. Next the native object is opened, unless
		/// Opened is true. Then the base defaults run with Opened true. After that a new error
		/// dispatcher is created, and each child is replaced, with the old one detached and
		/// disposed.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			if( !Opened )
				OpenVcl( "TVLLAVVideoLogger", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnError.Dispatch = new LocalImports.LAVVideoLogger.__t_VCL_OnError( this );
			IDisposable oldFileFormat___ = __m_VCL_FileFormat;
			Remove_VCL_Child( __m_VCL_FileFormat );
			__m_VCL_FileFormat = new Ixvotix.AudioLab.LAVVideoFileFormat( this, "FileFormat" );
			Vcl.VclProperty.DisposeElement( ref oldFileFormat___ );
			IDisposable oldVideoCompression___ = __m_VCL_VideoCompression;
			Remove_VCL_Child( __m_VCL_VideoCompression );
			__m_VCL_VideoCompression = new Ixvotix.AudioLab.LAVVideoCompression( this, "VideoCompression" );
			Vcl.VclProperty.DisposeElement( ref oldVideoCompression___ );
			IDisposable oldAudioCompression___ = __m_VCL_AudioCompression;
			Remove_VCL_Child( __m_VCL_AudioCompression );
			__m_VCL_AudioCompression = new Ixvotix.AudioLab.LAVAudioCompression( this, "AudioCompression" );
			Vcl.VclProperty.DisposeElement( ref oldAudioCompression___ );
		}

		/// <summary>
		/// Clears the native callback for the current handle, then disposes and nulls the
		/// dispatcher. The null check makes a second call a no-op, for example when both
		/// VCL_ReleaseDelegates and __INT_Disposed run.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr HandleValue = Get_Own_Handle();
			if( __m_VCL_OnError.Dispatch != null )
			{
				__m_VCL_OnError.Dispatch.ClearReff( HandleValue );
				__m_VCL_OnError.Dispatch.Dispose();
				__m_VCL_OnError.Dispatch = null;
			}
		}
		
		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}

		~LAVVideoLogger()
		{
			Dispose( false );
		}

		/// <summary>
		/// On the finaliser path (disposing false) the dispatcher is left alone, and only the
		/// children and the base are disposed.
		/// </summary>
		protected override void __INT_Disposed( bool disposing ) 
		{
			if( disposing )
				VCL_Int_ReleaseDelegates();
			Vcl.VclProperty.DisposeElement( ref __m_VCL_FileFormat );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_VideoCompression );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioCompression );
			base.__INT_Disposed( disposing);
		}
	}
}
