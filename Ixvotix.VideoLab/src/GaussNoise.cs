/*
 * Wraps a native Gaussian noise object as a designer component with Mean, StDev and Seed
 * properties. A property value is staged in a private storage object when no native handle exists,
 * or whenever that storage exists. Otherwise it goes straight to the native getters and setters.
 * VCL_PopulateStorage snapshots native values into the storage, VCL_PopulateFromStorage pushes
 * staged values to the native object once a handle exists, and VCL_DestroyIntStorage discards
 * them. Every public constructor ends in _VCL_InitializeDefaults, which opens the native object by
 * its class name.
 */
using System;

namespace Ixvotix
{
	namespace VideoLab
	{
		[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
		[global::System.Drawing.ToolboxBitmapAttribute( typeof( global::LPResFinder ), "Ixvotix.VideoLab.GaussNoise.bmp")]
		[System.ComponentModel.ToolboxItem( true )]
		[System.ComponentModel.Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" )]
		[System.ComponentModel.Description( "Adds Gaussian distribution noise to the image." )]
		public class GaussNoise : BasicNoise
		{
			/// <summary>
			/// Maps the native class name TVLGaussNoise to this managed type in the global map,
			/// once per type.
			/// </summary>
			static GaussNoise()
			{
				Vcl.TGlobalMap.RegisterVclName("TVLGaussNoise", "Ixvotix.VideoLab.GaussNoise");
			}
			
			/// <summary>
			/// Has no body, but calling it still runs the static constructor first, because the
			/// runtime initializes the type before any static member is used. Calling it therefore
			/// guarantees the name registration above.
			/// </summary>
			public static new void ____ForceInit____()
			{
			}

			public override Boolean Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}
			
			/// <summary>
			/// Creates storage only if none exists, and existing storage is kept as it is. When a
			/// live handle exists, the three properties are read first; the field is still null at
			/// that point, so the getters return native values.
			/// </summary>
			public override void VCL_PopulateStorage( Boolean InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ lStorage = new __T_VCL_TMP_STORAGE__();
					if( Get_Own_Handle() != System.IntPtr.Zero )
					{
						lStorage.Mean.Set( Mean );
						lStorage.StDev.Set( StDev );
						lStorage.Seed.Set( Seed );
					}
					
					// Assigned only after the reads, so the getters above do not see the new,
					// empty storage.
					__VCL_TMP_Storage__ = lStorage;
				}
				
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			
			public override void VCL_PopulateFromStorage()
			{
				System.IntPtr lInstance = Get_Own_Handle();
				if( ( lInstance != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
				{
					__T_VCL_TMP_STORAGE__ lStorage = __VCL_TMP_Storage__;
					// The field is cleared before the assignments below because, with the field
					// null and a handle present, each setter calls the native setter. If the field
					// were still set, the setters would write back into the storage. Only slots
					// marked assigned are applied.
					__VCL_TMP_Storage__ = null;
					if( lStorage.Mean.IsAssigned() )
						Mean = lStorage.Mean.Get();
					if( lStorage.StDev.IsAssigned() )
						StDev = lStorage.StDev.Get();
					if( lStorage.Seed.IsAssigned() )
						Seed = lStorage.Seed.Get();
				}
				
				base.VCL_PopulateFromStorage();
			}
			
			/// <summary>
			/// Holds one slot per property. A slot counts only after Set is called, which lets the
			/// getters tell a staged value from an unset one.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				public Vcl.VclTmpStorage<byte>	Mean;
				public Vcl.VclTmpStorage<byte>	StDev;
				public Vcl.VclTmpStorage<ushort>	Seed;
			}
			
			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

			[System.ComponentModel.DefaultValue( 0 )]
			[System.ComponentModel.Browsable( true )]
			[System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
			[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
			[System.ComponentModel.Description( "The Mean of the Gaussian distribution." )]
			public virtual byte Mean
			{
				get
				{
					return __VCL_Getter_Mean( 0 );
				}

				// With no handle, the value is staged, and storage is created on first use. While
				// storage exists, the value is staged even if a handle exists. Only a handle with
				// no storage reaches the native setter. StDev and Seed follow the same rules.
				set
				{
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
						
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Mean.Set( value );
						return;
					}

					LocalImports.GaussNoise.VLGaussNoise_o_TVLGaussNoise_o_SetProperty_o_Mean( Get_Own_Handle(), value );
				}
			}
			
			/// <summary>
			/// Looks up the staged value first, then the native value, then the given default. For
			/// example, with no handle and nothing set, Mean reads 0, StDev reads 100 and Seed
			/// reads 31192.
			/// </summary>
			protected byte __VCL_Getter_Mean( byte _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Mean.IsAssigned() ) )
					return __VCL_TMP_Storage__.Mean.Get();

				if( Get_Own_Handle() != System.IntPtr.Zero )
					return LocalImports.GaussNoise.VLGaussNoise_o_TVLGaussNoise_o_GetProperty_o_Mean( Get_Own_Handle() );

				return _default_value_;
			}

			[System.ComponentModel.DefaultValue( 100 )]
			[System.ComponentModel.Browsable( true )]
			[System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
			[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
			[System.ComponentModel.Description( "The Standard deviation of the Gaussian distribution." )]
			public virtual byte StDev
			{
				get
				{
					return __VCL_Getter_StDev( 100 );
				}

				set
				{
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
						
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.StDev.Set( value );
						return;
					}

					LocalImports.GaussNoise.VLGaussNoise_o_TVLGaussNoise_o_SetProperty_o_StDev( Get_Own_Handle(), value );
				}
			}
			
			protected byte __VCL_Getter_StDev( byte _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.StDev.IsAssigned() ) )
					return __VCL_TMP_Storage__.StDev.Get();

				if( Get_Own_Handle() != System.IntPtr.Zero )
					return LocalImports.GaussNoise.VLGaussNoise_o_TVLGaussNoise_o_GetProperty_o_StDev( Get_Own_Handle() );

				return _default_value_;
			}

			[System.ComponentModel.DefaultValue( 31192 )]
			[System.ComponentModel.Browsable( true )]
			[System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
			[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
			[System.ComponentModel.Description( "Initial seed value for the pseudo-random number generation." )]
			public virtual ushort Seed
			{
				get
				{
					return __VCL_Getter_Seed( 31192 );
				}

				set
				{
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
						
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Seed.Set( value );
						return;
					}

					LocalImports.GaussNoise.VLGaussNoise_o_TVLGaussNoise_o_SetProperty_o_Seed( Get_Own_Handle(), value );
				}
			}
			
			protected ushort __VCL_Getter_Seed( ushort _default_value_ )
			{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Seed.IsAssigned() ) )
					return __VCL_TMP_Storage__.Seed.Get();

				if( Get_Own_Handle() != System.IntPtr.Zero )
					return LocalImports.GaussNoise.VLGaussNoise_o_TVLGaussNoise_o_GetProperty_o_Seed( Get_Own_Handle() );

				return _default_value_;
			}

			/// <summary>
			/// Drops the staged values without applying them, then lets the base clear its own.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorage();
			}
			
			/// <summary>
			/// Opens the native object only when m_InUpdate is 0. Unless the call comes from
			/// AddRange, it then discards the staged values.
			/// </summary>
			public override void MakeVCLInstance( Boolean FromAddRange )
			{
				if( m_InUpdate == 0 )
				{
					_VCL_InitializeDefaults( false, false );
					if( !FromAddRange )
						VCL_DestroyIntStorage();
				}
			}

      /// <summary>
      /// Passes from_default as true to the base, then opens with FormInitSection false.
      /// </summary>
      public GaussNoise()
        : base( null, null, true )
      {
				_VCL_InitializeDefaults( false, false );
      }
      
      /// <summary>
      /// Raising m_InUpdate during initialization makes OpenVcl's third argument equal to
      /// m_FromDesignMode. FormInitSection is true exactly when root is non-null.
      /// </summary>
      public GaussNoise( System.ComponentModel.IComponent root )
        : base( null, root, false )
      {
				m_InUpdate++;
				_VCL_InitializeDefaults( !( root == null ), false );
				m_InUpdate--;
      }

      public GaussNoise( System.ComponentModel.IContainer container )
        : base( container, null, false )
      {
				m_InUpdate++;
				_VCL_InitializeDefaults( !( container == null ), false );
				m_InUpdate--;
      }

      /// <summary>
      /// Opens with the caller's FormInitSection and with m_InUpdate as it stands.
      /// </summary>
      public GaussNoise( System.Boolean FormInitSection )
        : base( null, null, false )
      {
				_VCL_InitializeDefaults( FormInitSection, false );
      }

      /// <summary>
      /// Passes whether root is non-null as FormInitSection, and raises m_InLayerUpdate rather than
      /// m_InUpdate, so OpenVcl's third argument is true whenever m_InUpdate is 0.
      /// </summary>
      public GaussNoise( System.ComponentModel.IComponent root, System.Boolean FormInitSection )
        : base( null, root, false )
      {
				m_InLayerUpdate++;
				_VCL_InitializeDefaults( !( root == null ), false );
				m_InLayerUpdate--;
      }
      
			/// <summary>
			/// Runs only the base constructor and opens no native object here.
			/// </summary>
			protected GaussNoise( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
				: base( container, root, from_default )
			{
			}
			
			private static System.IntPtr _LoadVCLLibrary_()
			{
				return Package.Get_Package();
			}
			
			/// <summary>
			/// Fetches the package handle first. With Opened false, it opens the native
			/// TVLGaussNoise object, then calls the base with Opened true because opening has
			/// already been done here.
			/// </summary>
			protected void _VCL_InitializeDefaults( System.Boolean FormInitSection, System.Boolean Opened )
			{
				System.IntPtr hPackageLibrary = _LoadVCLLibrary_();
				if( !Opened )
					OpenVcl( "TVLGaussNoise", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
				base._VCL_InitializeDefaults( FormInitSection, true );
			}
		}
	}
}
