using System;

using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Filter that regroups samples; while no native handle exists, property writes are held in a
	/// temporary store and applied once the handle appears.
	/// </summary>
	[global::System.ComponentModel.Description(@"Rearranges the samples into buffers with a specified size.")]
	[global::System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.ComponentModel.TypeConverter(typeof(global::Vcl.VCLCopmonentConverter))]
	[global::System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.Repack.bmp")]
	public class Repack : Ixvotix.AudioLab.CommonFilter
	{
		#pragma warning disable CS0169 // The field is never used

		/// <summary>
		/// Holds property values set before the native object exists.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> AutoSizeBuffer;
			public VclTmpStorage<int> BufferSize;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		private OptionalBasicAudioFormat __m_VCL_AudioFormat;

		public override bool Get_Has_Storage() { return (( __VCL_TMP_Storage__ != null )); }
		/// <summary>
		/// Copies live native values into a new store only if a handle exists; an existing store is
		/// never overwritten.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var __VCL_TMP = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					__VCL_TMP.AutoSizeBuffer.Set( AutoSizeBuffer );
					__VCL_TMP.BufferSize.Set( BufferSize );
				}
				__VCL_TMP_Storage__ = __VCL_TMP;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			// Replays held values only when both a handle and a store exist; the store is cleared
			// first, so the setters write straight to the native object instead of back into the
			// store.
			var own_handle = Get_Own_Handle();
			if( ( own_handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				var __VCL_TMP = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				// Only values that were assigned are replayed, so unset properties keep their
				// native defaults.
				if( __VCL_TMP.AutoSizeBuffer.IsAssigned() ) AutoSizeBuffer = __VCL_TMP.AutoSizeBuffer.Get();
				if( __VCL_TMP.BufferSize.IsAssigned() ) BufferSize = __VCL_TMP.BufferSize.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.Description(@"Optional output audio format")]
		[global::System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.AudioLab.OptionalBasicAudioFormat AudioFormat
		{
			get { return __m_VCL_AudioFormat; }
			// The incoming format is copied into a new child owned by this component, and the
			// argument is then disposed, so callers must not reuse the object they passed in.
			set
			{
				var __OldValue = __m_VCL_AudioFormat;
				Remove_VCL_Child( __m_VCL_AudioFormat );
				__m_VCL_AudioFormat = new OptionalBasicAudioFormat( this, "AudioFormat", value );
				VclProperty.DisposeElement( ref __OldValue );
				// Passing null throws here, after the old format has already been replaced.
				value.Dispose();
			}
		}

		[global::System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
		[global::System.ComponentModel.Description(@"Automatically select the buffer size.")]
		[global::System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.DefaultValue(false)]
		[global::System.ComponentModel.Browsable(true)]
		public virtual bool AutoSizeBuffer
		{
			get { return __VCL_Getter_AutoSizeBuffer( false ); }
			set
			{
				// With no handle, the first write creates the store, so every write before opening
				// is kept and none is lost.
				if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new global::Ixvotix.AudioLab.Repack.__T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.AutoSizeBuffer.Set( value );
					return;
				}
				global::Ixvotix.AudioLab.LocalImports.Repack.ALRepack_o_TALRepack_o_SetProperty_o_AutoSizeBuffer( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Read order: held value, then the native value, then the given default.
		/// </summary>
		protected bool __VCL_Getter_AutoSizeBuffer( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.AutoSizeBuffer.IsAssigned() ) return __VCL_TMP_Storage__.AutoSizeBuffer.Get();
			if( Get_Own_Handle() != global::System.IntPtr.Zero ) return ( Ixvotix.AudioLab.LocalImports.Repack.ALRepack_o_TALRepack_o_GetProperty_o_AutoSizeBuffer( Get_Own_Handle() ) );
			return _default_value_;
		}

		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
		[global::System.ComponentModel.Description(@"Desired buffer size.")]
		[global::System.ComponentModel.DefaultValue(1024)]
		[global::System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual int BufferSize
		{
			// 1024 matches the declared DefaultValue, so designer serialization skips it when
			// unchanged.
			get { return __VCL_Getter_BufferSize( 1024 ); }
			set
			{
				// Same order as for AutoSizeBuffer: while the store exists, even with a handle,
				// writes go only to the store.
				if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new global::Ixvotix.AudioLab.Repack.__T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.BufferSize.Set( value );
					return;
				}
				global::Ixvotix.AudioLab.LocalImports.Repack.ALRepack_o_TALRepack_o_SetProperty_o_BufferSize( Get_Own_Handle(), value );
			}
		}
		protected int __VCL_Getter_BufferSize( int _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.BufferSize.IsAssigned() ) return __VCL_TMP_Storage__.BufferSize.Get();
			if( Get_Own_Handle() != global::System.IntPtr.Zero ) return ( Ixvotix.AudioLab.LocalImports.Repack.ALRepack_o_TALRepack_o_GetProperty_o_BufferSize( Get_Own_Handle() ) );
			return _default_value_;
		}

		/// <summary>
		/// Drops held values without applying them, and clears the format child's store as well.
		/// </summary>
		public override void VCL_DestroyIntStorage() 
		{
			__VCL_TMP_Storage__ = null;
			// Assumes the format was created; initialization always creates it before this can
			// run.
			__m_VCL_AudioFormat.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		#pragma warning restore CS0169

		static Repack()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TALRepack", "Ixvotix.AudioLab.Repack" );
		}

		public static void ____ForceInit____()
		{
		}
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		public  Repack() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public  Repack( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InUpdate;
		}
		public  Repack( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( container != null ), false );
			--m_InUpdate;
		}
		public  Repack( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public  Repack( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InLayerUpdate;
		}
		protected  Repack( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.AudioLab.Package.Get_Package();
		}
		/// <summary>
		/// The format child is rebuilt on every initialization, so a format set earlier is replaced
		/// by a fresh one.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !( Opened ) )
				OpenVcl( "TALRepack", FormInitSection, (m_FromDesignMode || ( m_InUpdate == 0 )), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			var __OldValue = __m_VCL_AudioFormat;
			Remove_VCL_Child( __m_VCL_AudioFormat );
			__m_VCL_AudioFormat = new global::Ixvotix.AudioLab.OptionalBasicAudioFormat( this, "AudioFormat" );
			VclProperty.DisposeElement( ref __OldValue );
		}
		/// <summary>
		/// The finalizer releases only through Dispose(false), which runs __INT_Disposed below.
		/// </summary>
		~Repack()
		{
			Dispose( false );
		}
		/// <summary>
		/// The format child is disposed before the base, while this component is still intact.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_AudioFormat );
			base.__INT_Disposed( disposing );
		}
	}

}
