/*
 * Adds a SynchronizeType setting on top of BasicClockedFilter and keeps it in a private temporary
 * storage object whenever no native handle exists. VCL_PopulateStorage captures the native value
 * into that storage, and VCL_PopulateFromStorage writes it back once a handle exists, then
 * discards the storage. Reads use an assigned stored value first, then the native getter, then
 * Thread. GetEnumsData and SetEnumsData serialise the setting as the first slot of an integer
 * array, ahead of the base class's entries.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix
{
  namespace TimingLab
  {
    [ToolboxItem(false)]
    [Description( "Basic generic abstract class for some timing filters." )]
    public class BasicClockedSynchronizedFilter<T> : Ixvotix.TimingLab.BasicClockedFilter
    {
      /// <summary>
      /// Records the native class name against this managed type name in the global map.
      /// </summary>
      static BasicClockedSynchronizedFilter()
      {
        Vcl.TGlobalMap.RegisterVclName( "TTLBasicClockedSynchronizedFilter", "Ixvotix.TimingLab.BasicClockedSynchronizedFilter" );
      }

      public new static void ____ForceInit____()
      {
      }

      private class __T_VCL_TMP_STORAGE__
      {
        public Vcl.VclTmpStorage<Ixvotix.BasicLab.SynchronizeType> SynchronizeType;
      };

			/// <summary>
			/// Non-null only while values must be held without a live native object, or after
			/// VCL_PopulateStorage.
			/// </summary>
			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

			public override bool Get_Has_Storage()
			{
				return( __VCL_TMP_Storage__ != null );
			}

			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				// Storage is created only once, so values set before a handle existed are not
				// overwritten. The read of SynchronizeType falls through to the native getter,
				// because fresh storage has nothing assigned.
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
					if( Get_Own_Handle() != IntPtr.Zero )
					{
						VCL_TMP_Storage.SynchronizeType.Set( SynchronizeType );
					}

					__VCL_TMP_Storage__ = VCL_TMP_Storage;
				};

				base.VCL_PopulateStorage( InvalidateHandle );
			}

			public override void VCL_PopulateFromStorage()
			{
				IntPtr handle = this.Get_Own_Handle();
				if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
				{
					// Storage is detached before the setter runs. With a handle present and
					// storage null, the assignment then reaches the native object instead of going
					// back into storage.
					__T_VCL_TMP_STORAGE__ VCL_TMP_Storage = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( VCL_TMP_Storage.SynchronizeType.IsAssigned() )
						SynchronizeType = VCL_TMP_Storage.SynchronizeType.Get();
				} 

				base.VCL_PopulateFromStorage();
			}

      [Editor( "Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof( UITypeEditor ) )]
      [Description( "Specifies the type of thread buffer synchronization." )]
      [Browsable( true )]
      [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
      [DefaultValue( Ixvotix.BasicLab.SynchronizeType.Thread )]
      virtual public Ixvotix.BasicLab.SynchronizeType SynchronizeType
      {
        get { return( __VCL_Getter_SynchronizeType( BasicLab.SynchronizeType.Thread )); }
        set 
        {
					// Without a handle, storage is created on demand, so the value is kept until
					// VCL_PopulateFromStorage. If a handle exists and no storage is pending, the
					// value goes straight to the native setter.
					if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					  __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

					if( __VCL_TMP_Storage__ != null )
					  __VCL_TMP_Storage__.SynchronizeType.Set ( value );
					else
						TimingLab.LocalImports.BasicClockedSynchronizedFilter.TLBasicTimingFilter_o_TTLBasicClockedSynchronizedFilter_o_SetProperty_o_SynchronizeType( Get_Own_Handle(), value ); 
				}
      } // SynchronizeType

			protected Ixvotix.BasicLab.SynchronizeType __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType _default_value_ )
			{
        // An unassigned storage slot does not hide the native value. The default is returned only
        // when there is neither an assigned slot nor a handle.
        if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.SynchronizeType.IsAssigned() )
            return( __VCL_TMP_Storage__.SynchronizeType.Get() );

				if( Get_Own_Handle() != IntPtr.Zero )
					return( TimingLab.LocalImports.BasicClockedSynchronizedFilter.TLBasicTimingFilter_o_TTLBasicClockedSynchronizedFilter_o_GetProperty_o_SynchronizeType( Get_Own_Handle() ) );

			  return( _default_value_ );
			}

			[DefaultValue( null )]
			[Browsable( false )]
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
			public override Vcl.VclBinaryData InternalData 
			{
			  get
			  {
					return( base.InternalData );
			  }
			  set
			  {
					// Writes are routed through the binary-data helper, and reads come from the
					// base.
					__VCL_SetBinaryDataProperty( value );
			  }
			} // InternalData            

      public override int[] GetEnumsData() 
      { 
        // Output has one slot for SynchronizeType plus any base entries. For example, base [3,4]
        // gives [sync,3,4]. When the base returns null and SynchronizeType is Thread, the result
        // is null; a non-Thread value gives the one-element array [sync].
        int[] baseEnums = base.GetEnumsData();
        int baseSize = 1;
        if( baseEnums != null )
          baseSize += baseEnums.Length;

        int[] retValue = new int[ baseSize ];
        bool HasNonDefault = true;

        retValue[ 0 ] = (int)SynchronizeType;
      	if( SynchronizeType != Ixvotix.BasicLab.SynchronizeType.Thread )
		      HasNonDefault = false;
        if( baseEnums == null )
        {
          if( HasNonDefault )
            return( null );
        }
        else
          for( int i = 0; i < baseEnums.Length; ++i )
            retValue[ i + 1 ] = baseEnums[ i ];
        
        return( retValue ); 
      }

      public override void SetEnumsData( int[] enums, int start_index) 
      {                                                      
          // An index past the end leaves everything unchanged. For example, enums [2,3,4] with
          // start 0 set SynchronizeType from 2 and pass index 1 on to the base.
          if( start_index >= enums.Length )
            return;

          SynchronizeType = (Ixvotix.BasicLab.SynchronizeType)enums[ start_index ];
          base.SetEnumsData( enums, start_index + 1 ); 
      }

      public override void VCL_DestroyIntStorage()
      {
          // Pending values that were never written to the native object are lost here.
          __VCL_TMP_Storage__ = null;
          base.VCL_DestroyIntStorage();
      }

    /// <summary>
    /// Passes from_default = true to the base, unlike the other public constructors.
    /// </summary>
    public BasicClockedSynchronizedFilter() : 
      base( null, null, true )
    {
      _VCL_InitializeDefaults( false, false ); 
    }
    public BasicClockedSynchronizedFilter( System.ComponentModel.IComponent root) :
    base( (System.ComponentModel.IContainer)null, root, false )
    {
      // Raising m_InUpdate during initialisation matches Counter's constructors. The init-section
      // flag is true when a root is given.
      m_InUpdate++;
      this._VCL_InitializeDefaults( root != null, false ); 
      m_InUpdate--;
    }
    public BasicClockedSynchronizedFilter( System.ComponentModel.IContainer container) :
      base( container, (System.ComponentModel.IComponent)null, false )
    {
      m_InUpdate++;
      this._VCL_InitializeDefaults( container != null, false ); 
      m_InUpdate--;
    }
    public BasicClockedSynchronizedFilter( bool FormInitSection ) :
    base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false ); 
    }

    public BasicClockedSynchronizedFilter( System.ComponentModel.IComponent root, bool FormInitSection ) :
    base( (System.ComponentModel.IContainer)null, root, false )
    {
      // Uses m_InLayerUpdate, and the flag comes from root != null.
      m_InLayerUpdate++;
      _VCL_InitializeDefaults( root != null, false ); 
      m_InLayerUpdate--;
    }

    /// <summary>
    /// Performs no initialisation of its own and only forwards to the base.
    /// </summary>
    protected BasicClockedSynchronizedFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) :
      base( container, root, from_default )
    {
    }

    }
  }
}
