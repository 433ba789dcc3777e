/*
 * Wraps a native DirectShow audio recorder and adds a compression setting to the inherited graph,
 * progress event and file name. Each constructor calls _VCL_InitializeDefaults, which opens the
 * native object and then lets the base classes build the input pin, progress dispatch and graph
 * before it creates the compression wrapper. The root and container constructors raise m_InUpdate
 * around that call, and MakeVCLInstance rebuilds the object only when no update is in progress.
 * Disposal releases the compression before the base chain disposes the graph and the pin.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Concrete DirectShow recorder that adds a compression setting and creates its own native
	/// object.
	/// </summary>
	[ToolboxItem( true )]
	[Designer( @"Ixvotix.Design.AudioLabEssential.LocalComponentDesigner, Ixvotix.AudioLabEssential.Design" )]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[Description("Records the audio to Audio file using DirectShow.")]
	[System.Drawing.ToolboxBitmap( typeof(LPResFinder), "Ixvotix.AudioLabEssential.DSAudioLogger.bmp")]
	public class DSAudioLogger : Ixvotix.AudioLab.DSCommonLogger // %TYPE:TALDSAudioLogger%
	{
		#region VCL Generated Code
		
		static DSAudioLogger()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALDSAudioLogger", "Ixvotix.AudioLab.DSAudioLogger" );
		}
		
		public static new void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Child wrapper owned by this component; it is replaced, not changed in place, on every
		/// set and on each reinitialisation.
		/// </summary>
		private  DSAudioCompression __m_VCL_Compression;
		[Editor(@"Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description("Desired audio compression.")]
		[Browsable(true)]
		public virtual DSAudioCompression Compression
		{
			get { return __m_VCL_Compression; }
			// Same replace-then-dispose order as Graph; the passed compression wrapper is
			// disposed.
			set
			{
				IDisposable Old = __m_VCL_Compression;
				// The old wrapper is taken out of the child list before its replacement is built,
				// and is disposed only after the new one exists.
				Remove_VCL_Child( __m_VCL_Compression );
				__m_VCL_Compression = new DSAudioCompression( this, "Compression", value );
				VclProperty.DisposeElement<IDisposable>( ref Old );
				 ((VclProperty)value).Dispose(); }
		}
		
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor(@"Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Browsable(true)]
		public override string FileName
		{
			get
			{
				return __VCL_Getter_FileName("");
			}
			set
			{
				 // Forwards to CommonLogger, so a name set before the native object exists is
				 // still held and pushed to it later.
				 base.FileName = value; }
		}
		
		public override void VCL_DestroyIntStorage()
		{
			
			// Compression clears its held values first, then the base clears the graph's and
			// finally the held file name.
			__m_VCL_Compression.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// Rebuilds the native object only outside an update; a standalone call also drops held
		/// values afterwards.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			// While m_InUpdate is nonzero, as inside the root and container constructors, this
			// call does nothing.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange ) VCL_DestroyIntStorage();
			}
		}
		
		#region Constructors
		
		public DSAudioLogger() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		
		public DSAudioLogger( IComponent root ) :
			 base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
		
		public DSAudioLogger( IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}
		
		public DSAudioLogger( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		
		public DSAudioLogger( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// This constructor raises m_InLayerUpdate instead of m_InUpdate, so OpenVcl still sees
			// m_InUpdate as zero when no outer update is running.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}
		
		protected DSAudioLogger( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		
		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.AudioLabEssential.Package.Get_Package();
		}
		/// <summary>
		/// Loads the native package and opens the native object before the base classes set up
		/// pins, graph and events.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			// Opened is false only here, so the native object is created once per initialisation.
			if( !Opened )
				OpenVcl( "TALDSAudioLogger", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			
			IDisposable Old = __m_VCL_Compression;
			Remove_VCL_Child( __m_VCL_Compression );
			__m_VCL_Compression = new DSAudioCompression( this, "Compression" );
			VclProperty.DisposeElement<IDisposable>( ref Old );
			
		}
		~DSAudioLogger()
		{
			Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			// Compression goes first; the base chain then disposes the graph and after it the
			// input pin.
			VclProperty.DisposeElement<DSAudioCompression> ( ref __m_VCL_Compression);
			base.__INT_Disposed( disposing );
		}
		#endregion
	
	
		
		#endregion
	}
}
