/*
 * Wraps a native object registered as TALRawLogger and adds a Compressions collection and a
 * FileName property to the logger base. The collection is an AudioCompressionItems object owned by
 * this instance. _VCL_InitializeDefaults creates it after the native object is opened, and the
 * setter replaces it. VCL_DestroyIntStorage and disposal both pass through the collection before
 * reaching the base class.
 */
#pragma warning disable 1591

#pragma warning disable 672
#pragma warning disable 628
#pragma warning disable 649
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
namespace Ixvotix.AudioLab
{
	// Class TALRawLogger
	[Designer( "Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design" )]
	[ToolboxItem( true )]
	[TypeConverter( typeof(Vcl.VCLCopmonentConverter))]
	[Description( "Records Raw (unformatted) audio data.")]
	[ToolboxBitmap( typeof(LPResFinder), "Ixvotix.AudioLab.RawLogger.bmp")]
	public class RawLogger : Ixvotix.AudioLab.CommonLogger
	{
		static RawLogger()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALRawLogger", "Ixvotix.AudioLab.RawLogger");
		}
		
		public static void ____ForceInit____()
		{
		}

#region Properties

		AudioCompressionItems __m_VCL_Compressions = null;
		[Browsable(true)]
		[Description( "Collection of compressions.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual AudioCompressionItems Compressions
		{
			get
			{
				return __m_VCL_Compressions;
			}
			set
			{
				// Builds a new collection from this owner and the given value, then disposes both
				// the old collection and the value passed in. Callers must therefore not use that
				// object after assigning it.
				System.IDisposable OldProperty = this.Compressions;
				Remove_VCL_Child( __m_VCL_Compressions );
				__m_VCL_Compressions = new AudioCompressionItems( this, "Compressions", value );
				Vcl.VclProperty.DisposeElement( ref OldProperty );
				value.Dispose();
			}
		}

		[Browsable(true)]
		[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[DefaultValue( "")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string FileName
		{
			get
			{
				// Reads through the base getter with an empty string as the fallback, which
				// matches the DefaultValue attribute.
				return __VCL_Getter_FileName( "");
			}
			set
			{
				base.FileName = value;
			}
		}

#endregion

		public override void VCL_DestroyIntStorage()
		{
			// The collection is dereferenced without a check, so this relies on
			// _VCL_InitializeDefaults having created it.
			__m_VCL_Compressions.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Skipped while m_InUpdate is non-zero. Otherwise it re-initializes, which also replaces
		/// Compressions, and unless FromAddRange is set it clears internal storage, including the
		/// collection's.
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

		public RawLogger() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }

		public RawLogger( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}

		public RawLogger( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public RawLogger( bool FormInitSection ) : base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }

		public RawLogger( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		protected RawLogger( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {}

		
		~RawLogger()
		{
			Dispose(false);
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Disposes the owned collection first, whatever the value of disposing, and then runs
			// the base cleanup.
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Compressions );
			base.__INT_Disposed( disposing );
		}


		static IntPtr _LoadVCLLibrary_()
		{
			return( Package.Get_Package() );
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			var Package = _LoadVCLLibrary_();
			
			if( !Opened )
				OpenVcl( "TALRawLogger", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

			base._VCL_InitializeDefaults( FormInitSection, true );
			// After the native object is opened and the base defaults are applied, swaps in a new
			// collection and disposes any previous one. Each re-initialization therefore starts
			// with a new collection.
			System.IDisposable OldIntProperty = this.Compressions;
			Remove_VCL_Child( __m_VCL_Compressions );
			__m_VCL_Compressions = new AudioCompressionItems( this, "Compressions" );
			Vcl.VclProperty.DisposeElement( ref OldIntProperty );
		} // _InitDefaults

	}
}
