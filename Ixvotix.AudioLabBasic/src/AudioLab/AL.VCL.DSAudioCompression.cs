/*
 * Wraps a native audio compression settings object and exposes its collection of compression
 * items, along with a query that lists the compressors available. Every constructor calls
 * _VCL_InitMembers, which creates the Compressions collection either empty or from another
 * instance. Assigning the property replaces the collection as a whole. GetCompressorList passes
 * this object's handle to a native export and converts the returned string list into a managed
 * array. Disposal and internal storage teardown reach the collection before the base class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;
using Ixvotix.BasicLab;
using Ixvotix.SignalLab;

namespace Ixvotix.AudioLab
{
	[ToolboxItem( false )]
	[System.ComponentModel.Description("DirectShow Audio compression settings class.")]
	public class DSAudioCompression : DisabledPersistent
	{
		private DSAudioCompressionItems __m_VCL_Compressions;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[Browsable( true )]
		[System.ComponentModel.Description("Collection of compressions.")]
		public virtual DSAudioCompressionItems Compressions
		{
			get { return __m_VCL_Compressions; }
			set
			{
				// The setter keeps the old collection and detaches it as a child. It then builds a
				// new collection owned by this object from value, and disposes both the old
				// collection and value itself. Callers must not use the object they assigned
				// afterwards, and value must not be null because it is dereferenced without a
				// check.
				IDisposable obj = __m_VCL_Compressions;
				Remove_VCL_Child( __m_VCL_Compressions );
				__m_VCL_Compressions = new DSAudioCompressionItems( this, "Compressions", value );
				VclProperty.DisposeElement( ref obj );
				value.Dispose();
			}
		}

		/// <summary>
		/// Registers this managed type under the native class name in TGlobalMap. A static
		/// constructor runs this once, when the type is first used.
		/// </summary>
		static DSAudioCompression()
		{
			TGlobalMap.RegisterVclName( "TALDSAudioCompression", "Ixvotix.AudioLab.DSAudioCompression" );
		}
		
		/// <summary>
		/// The body is empty on purpose: calling any static member makes the static constructor,
		/// and so the name registration, run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
						
		public String[] GetCompressorList()
		{
			Ixvotix.IStringArrayList _o_Result_;
			Ixvotix.AudioLab.LocalImports.DSAudioCompression.ALDSCompression_o_TALDSAudioCompression_o_Method_o_GetCompressorList( Get_Own_Handle(),out _o_Result_ );
			return Ixvotix.StringArrayList.GetStrings( _o_Result_ );
		}

		/// <summary>
		/// The collection's storage is destroyed before the base class's own storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Compressions.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		void _VCL_InitMembers( IVclContainer container, DSAudioCompression other )
		{
			// When other is given, the new collection is built from other.Compressions. When it is
			// null, the collection starts empty.
			if( other != null )
			{
				__m_VCL_Compressions = new DSAudioCompressionItems( this, "Compressions", other.Compressions );
				return;
			}
			__m_VCL_Compressions = new DSAudioCompressionItems( this, "Compressions" );
		}

		public DSAudioCompression()
		{
			_VCL_InitMembers( null, null );
		}

		public DSAudioCompression( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DSAudioCompression( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DSAudioCompression( IVclContainer container, string property_name, DSAudioCompression other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DSAudioCompression( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DSAudioCompression( IVclContainer container, IntPtr handle, DSAudioCompression other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

        public DSAudioCompression( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null);
		}

		/// <summary>
		/// The finalizer passes false, so the cleanup path can tell finalization apart from an
		/// explicit Dispose.
		/// </summary>
		~DSAudioCompression()
		{
			Dispose( false );
		}

		override protected void __INT_Disposed( bool disposing )
		{
			// The collection is disposed through DisposeElement, which takes the field by
			// reference, before the base class cleans up.
			VclProperty.DisposeElement( ref __m_VCL_Compressions );
			base.__INT_Disposed( disposing );
		}
	}
}
