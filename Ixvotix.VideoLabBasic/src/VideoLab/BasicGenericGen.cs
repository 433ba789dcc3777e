/*
 * Adds a video-format setting and an output-size child object to the generator base, and mirrors
 * the setting onto a native object reached through a handle. While Get_Own_Handle returns
 * IntPtr.Zero, VideoFormat writes go into a private temporary storage object. Reads come from that
 * storage or from the RGBA32 default. VCL_PopulateStorage copies the native value into storage,
 * and VCL_PopulateFromStorage pushes it back once a handle exists. GetEnumsData and SetEnumsData
 * put VideoFormat ahead of the base class's enum values in one int array, in the same order.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.ComponentModel.Design;

using System.Drawing.Design;
using Ixvotix.BasicLab;

namespace Ixvotix.VideoLab
{
    [Description("Base class for generic video generators.")]
    [ToolboxItem(false)]
    public class BasicGenericGen : CommonGen
	{
	#region VCL

		/// <summary>
		/// Holds VideoFormat values written while there is no native handle; a non-null instance
		/// means writes are being buffered.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<VideoFormat> VideoFormat;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Maps the native class name to this .NET type in TGlobalMap; it runs once, before the
		/// type is first used.
		/// </summary>
		static BasicGenericGen()
		{
			TGlobalMap.RegisterVclName( "TVLBasicGenericGen" , "Ixvotix.VideoLab.BasicGenericGen");
		}

		/// <summary>
		/// Calling this static member makes the static constructor, and so the name registration,
		/// run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}


		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Storage is created only once. With a handle, the current native VideoFormat is read
		/// first; the getter still sees null storage at that point and so asks the native object.
		/// Without a handle the slot stays unassigned.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__ ();
				IntPtr VCLHandle = Get_Own_Handle();
				if( VCLHandle != IntPtr.Zero )
				{
					NewStorage.VideoFormat.Set( VideoFormat );
				}
				__VCL_TMP_Storage__ = NewStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}	

		/// <summary>
		/// Storage is detached before VideoFormat is assigned, so the setter sees no storage and
		/// forwards the value to the native object instead of buffering it again.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr VCLHandle = Get_Own_Handle();
			if(( VCLHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( Storage.VideoFormat.IsAssigned() )
				{
					VideoFormat = Storage.VideoFormat.Get();
				}

			}
			base.VCL_PopulateFromStorage();
		}		

	#endregion

	#region Properties
		
		FilterOutputSize __m_VCL_ImageSize;
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual FilterOutputSize ImageSize
		{
			get	{ return __m_VCL_ImageSize; }
			set
			{
				// The passed value is only a template: a new FilterOutputSize owned by this object
				// is built from it and the old one is removed and disposed. The value itself is
				// then disposed, so callers must not use it afterwards.
				System.IDisposable OldValue = __m_VCL_ImageSize;
				Remove_VCL_Child( __m_VCL_ImageSize );
				__m_VCL_ImageSize = new FilterOutputSize( this, "ImageSize", value );
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue( Ixvotix.VideoLab.VideoFormat.RGBA32 )]
		[Description("Specifies the video format for the generator.")]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual Ixvotix.VideoLab.VideoFormat VideoFormat 
		{ 
			get { return __VCL_Getter_VideoFormat( Ixvotix.VideoLab.VideoFormat.RGBA32 ); } 
			// Before any handle exists, the first write creates storage and keeps the value there.
			// Once a handle exists and storage is null, the value goes straight to the native
			// setter.
			set 
			{
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__ ();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.VideoFormat.Set( value );
					return;
				}
				LocalImports.BasicGenericGen.VLBasicGenericGen_o_TVLBasicGenericGen_o_SetProperty_o_VideoFormat( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Lookup order: an assigned storage value first, then _default_value_ when there is no
		/// handle, then the native getter.
		/// </summary>
		protected Ixvotix.VideoLab.VideoFormat __VCL_Getter_VideoFormat( Ixvotix.VideoLab.VideoFormat _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.VideoFormat.IsAssigned() ) 
					return __VCL_TMP_Storage__.VideoFormat.Get();
			}

			if( Get_Own_Handle() == IntPtr.Zero )
				return _default_value_;

			return LocalImports.BasicGenericGen.VLBasicGenericGen_o_TVLBasicGenericGen_o_GetProperty_o_VideoFormat( Get_Own_Handle() );
		}

		[Browsable(false)]
		[DefaultValue( null )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override VclBinaryData InternalData
        {
            get { return base.InternalData; }
            set { __VCL_SetBinaryDataProperty( value ); } 
        }

	#endregion Properties

		/// <summary>
		/// The layout is [VideoFormat, parent values...]; a parent returning {4, 9} gives
		/// {(int)VideoFormat, 4, 9}. With no parent data and VideoFormat at RGBA32, the method
		/// returns null.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] ParentInfo = base.GetEnumsData();
			int DataCount = 1;
			if( ParentInfo != null )
				DataCount += ParentInfo.Length;

			int[] Result = new int[ DataCount ];
			bool IsDefault = true;

			Result[ 0 ] = (int) VideoFormat;
			if( VideoFormat != VideoFormat.RGBA32 )
				IsDefault = false;


			if( ParentInfo != null )
			{
				for( int i = 0; i < ParentInfo.Length; ++ i )
					Result[ i + 1 ] = ParentInfo[ i ];
				
			} else if( IsDefault )
				return null;

			return Result;
		}

		/// <summary>
		/// Takes one slot at start_index and hands start_index + 1 to the base, matching
		/// GetEnumsData's order. An index past the end leaves this value and all base values
		/// unchanged.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;

			VideoFormat = (VideoFormat) enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}

		/// <summary>
		/// Pending values are dropped without being applied, then ImageSize and the base drop
		/// theirs.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			__m_VCL_ImageSize.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		#region Constructor / Destructors

			public BasicGenericGen() : 
				base( null, null, true )
			{
				_VCL_InitializeDefaults( false, false );
			}

			public BasicGenericGen( System.ComponentModel.IComponent root ) :
				base( null, root, false )
			{
	
				// m_InUpdate is raised only while initialisation runs.
				m_InUpdate ++;				
				_VCL_InitializeDefaults( root != null, false );
				m_InUpdate --;

			}

			public BasicGenericGen( System.ComponentModel.IContainer container ) :
				base( container, null, false )
			{
	
				m_InUpdate ++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate --;
			}

			public BasicGenericGen( bool FormInitSection ) : 
				base( null, null, false )
			{	
				_VCL_InitializeDefaults( FormInitSection, false );
			}

			public BasicGenericGen( System.ComponentModel.IComponent root, bool FormInitSection ) :
				base( null, root, false )
			{
	
				m_InLayerUpdate ++;				
				_VCL_InitializeDefaults( root != null, false );
				m_InLayerUpdate --;

			}

			protected BasicGenericGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
				base( container, root, from_default )
			{	
			}	

			/// <summary>
			/// Passes Opened as true so that no base layer opens the native object a second time,
			/// then replaces any existing ImageSize with a new one.
			/// </summary>
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				base._VCL_InitializeDefaults( FormInitSection, true );

				System.IDisposable OldValue = __m_VCL_ImageSize;
				Remove_VCL_Child( __m_VCL_ImageSize );
				__m_VCL_ImageSize = new FilterOutputSize( this, "ImageSize" );
				VclProperty.DisposeElement( ref OldValue );
			}

	        ~ BasicGenericGen()
	        {
				Dispose(false);
	        }

			/// <summary>
			/// ImageSize is released before the base disposes.
			/// </summary>
			protected override void __INT_Disposed( bool disposing )
			{
				VclProperty.DisposeElement( ref __m_VCL_ImageSize );
				base.__INT_Disposed( disposing );
			}
		
		#endregion Constructor / Destructors
    }
}
