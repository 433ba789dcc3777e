/*
 * Exposes a layer's X and Y offsets and its coordinate mode as designer properties backed by a
 * native object reached through Get_Own_Handle(). While no handle exists, setters write into a
 * private temporary storage object, and getters read it back or fall back to built-in defaults.
 * VCL_PopulateFromStorage later pushes the cached values into the native object and discards the
 * storage. VCL_PopulateStorage does the reverse, snapshotting the native values into a new storage
 * object. GetEnumsData and SetEnumsData flatten the coordinate mode into an int array, placing it
 * ahead of whatever the base class contributes.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.VideoLab
{
    [ToolboxItem(false)]
    [Description("Abstract base class for drawing layers.")]
    public class DrawXYLayer : Ixvotix.BasicLab.DrawLayer
    {
		/// <summary>
		/// Holds values set while no native handle exists; each slot records whether it was
		/// assigned, so only assigned values are applied later.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<float> X;
			public Vcl.VclTmpStorage<float> Y;
			public Vcl.VclTmpStorage<Ixvotix.BasicLab.CoordinateMode> CoordinateMode;
		}

		/// <summary>
		/// Null while values live in the native object; when non-null, reads and writes use the
		/// cached slots first.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

        static DrawXYLayer()
        {
			// Maps the native class name to this .NET type name once, when the type is first used.
			Vcl.TGlobalMap.RegisterVclName( "TVLDrawXYLayer", "Ixvotix.VideoLab.DrawXYLayer" );
        }
    
        public static new void ____ForceInit____()
        {
        }

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
        }

    	public override void VCL_PopulateStorage( bool InvalidateHandle )
    	{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ aStorage = new __T_VCL_TMP_STORAGE__();
				// Native values are copied only if a handle exists; otherwise the storage starts
				// empty and getters fall through to their defaults.
				if ( Get_Own_Handle() != IntPtr.Zero )
				{
					// The getters run before the storage field is assigned, so they read the
					// native object rather than the still-empty slots.
					aStorage.X.Set( X );
					aStorage.Y.Set( Y );
					aStorage.CoordinateMode.Set( CoordinateMode );
				}
				__VCL_TMP_Storage__ = aStorage;
			}

        	base.VCL_PopulateStorage( InvalidateHandle );
    	}

    	public override void VCL_PopulateFromStorage()
    	{
			IntPtr lHandle =  Get_Own_Handle();
        	if( ( lHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				// The field is cleared before the setters run so that, with a handle present, they
				// forward to the native object instead of writing back into storage.
				__T_VCL_TMP_STORAGE__ lStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

				// Unassigned slots are skipped, leaving the native object's current values in
				// place.
				if ( lStorage.X.IsAssigned() ) X = lStorage.X.Get();
				if ( lStorage.Y.IsAssigned() ) Y = lStorage.Y.Get();
				if ( lStorage.CoordinateMode.IsAssigned() ) CoordinateMode = lStorage.CoordinateMode.Get();
			}

			base.VCL_PopulateFromStorage();
    	}

        [Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Specifies the X coordinate offset.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
		
         public virtual float X
        {
            get	{ return __VCL_Getter_X( 0.0f /* default x*/);	}
			set
			{
        		// Without a handle, the first write creates storage. Once storage exists, every
        		// write goes there even if a handle has since appeared, until
        		// VCL_PopulateFromStorage clears it.
        		if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.X.Set( value ); return; }; Ixvotix.VideoLab.LocalImports.DrawXYLayer.VLBasicDrawLayers_o_TVLDrawXYLayer_o_SetProperty_o_X( Get_Own_Handle(), value );
			}
        }

		protected float __VCL_Getter_X( float _default_value_ ) 
		{ 
			// Lookup order is an assigned cached value, then the native object, then the caller's
			// default (0 for X and Y, Relative for the mode).
			if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.X.IsAssigned() ) return __VCL_TMP_Storage__.X.Get();
			if( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.VideoLab.LocalImports.DrawXYLayer.VLBasicDrawLayers_o_TVLDrawXYLayer_o_GetProperty_o_X( Get_Own_Handle() ); return _default_value_;
        }


        [Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Specifies the Y coordinate offset.")]
		
         public virtual float Y
        {
            get	{ return __VCL_Getter_Y( 0.0f );	}
			set
			{
        		if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Y.Set( value ); return; }; Ixvotix.VideoLab.LocalImports.DrawXYLayer.VLBasicDrawLayers_o_TVLDrawXYLayer_o_SetProperty_o_Y( Get_Own_Handle(), value );
			}
        }

		protected float __VCL_Getter_Y( float _default_value_ ) 
		{ 
			if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Y.IsAssigned() ) return __VCL_TMP_Storage__.Y.Get();
			if( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.VideoLab.LocalImports.DrawXYLayer.VLBasicDrawLayers_o_TVLDrawXYLayer_o_GetProperty_o_Y( Get_Own_Handle() ); return _default_value_;
        }


        /// <summary>
        /// Not serialized as a designer property; GetEnumsData carries its value in the enum array.
        /// </summary>
        [DefaultValue(Ixvotix.BasicLab.CoordinateMode.Relative)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [Description("Specifies the coordinate mode.")]
		
         public virtual Ixvotix.BasicLab.CoordinateMode CoordinateMode
        {
            get	{ return __VCL_Getter_CoordinateMode( Ixvotix.BasicLab.CoordinateMode.Relative);	}
			set
			{
        		if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.CoordinateMode.Set( value ); return; }; Ixvotix.VideoLab.LocalImports.DrawXYLayer.VLBasicDrawLayers_o_TVLDrawXYLayer_o_SetProperty_o_CoordinateMode( Get_Own_Handle(), value );
			}
        }

		protected Ixvotix.BasicLab.CoordinateMode __VCL_Getter_CoordinateMode( Ixvotix.BasicLab.CoordinateMode _default_value_ ) 
		{ 
			if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.CoordinateMode.IsAssigned() ) return __VCL_TMP_Storage__.CoordinateMode.Get();
			if( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.VideoLab.LocalImports.DrawXYLayer.VLBasicDrawLayers_o_TVLDrawXYLayer_o_GetProperty_o_CoordinateMode( Get_Own_Handle() ); return _default_value_;
        }

    	[DefaultValue((string)null)]
    	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    	[Browsable(false)]
    	public override Vcl.VclBinaryData InternalData   
		{
        	set
			{
				 // Writes go through the binary-data helper rather than the base setter; reads are
				 // left to the base.
				 __VCL_SetBinaryDataProperty( value );
			}

			get { return base.InternalData; }
		}

    	public override int[] GetEnumsData()
    	{
    		int[] basevalue = base.GetEnumsData();	

    		// One slot for CoordinateMode plus one per base entry; for example, a base of [2, 5]
    		// gives data [mode, 2, 5].
    		int baselength = 1;
    		if( basevalue != null )
    			baselength += basevalue.Length;

    		int[] data = new int[ baselength ];

        	bool allempty = true;
        	data[ 0 ] = ( int ) CoordinateMode; 
        	if( CoordinateMode != Ixvotix.BasicLab.CoordinateMode.Relative ) 
        		allempty = false; 

    		if( basevalue != null )
    			for( int i = 0; i < basevalue.Length; ++i )
    				data[ i + 1 ] = basevalue[ i ];

        	// Null is returned only when the base had nothing and the mode is still Relative. When
        	// a base array exists, the combined array is returned even if every value is a
        	// default.
        	if( basevalue == null )
        		if ( allempty )
        			return null;

    		return data;
    	}

    	public override void SetEnumsData( int[] enums, int start_index )
    	{
    		// An index past the end leaves the mode and all base values untouched. For example,
    		// enums [1, 2, 5] read from 0 sets the mode to 1, and the base reads from index 1.
    		if( start_index >= enums.Length )
    			return;

    		CoordinateMode = ( Ixvotix.BasicLab.CoordinateMode ) enums[ start_index ]; 

    		base.SetEnumsData( enums, start_index + 1 );
    	}

		public override void VCL_DestroyIntStorage()
		{
			// Cached values are discarded without being applied to the native object.
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}

        public DrawXYLayer()
            : base( null, null, true )
        {
			_VCL_InitializeDefaults( false, false );
        }

        public DrawXYLayer( System.ComponentModel.IComponent root )
            : base(  null, root, false )
        {
			// The base counter is raised only for the duration of default initialization and
			// restored afterwards.
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
        }

        public DrawXYLayer( System.ComponentModel.IContainer container)
            : base(  container, null, false )
        {
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
        }

        public DrawXYLayer( bool FormInitSection )
            : base(  null, null, false )
        {
			_VCL_InitializeDefaults( FormInitSection, false );
        }

        public DrawXYLayer( System.ComponentModel.IComponent root, bool FormInitSection )
            : base(  null, root, false )
        {
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
        }

        /// <summary>
        /// Passes its arguments straight to the base and does not run _VCL_InitializeDefaults.
        /// </summary>
        protected DrawXYLayer( System.ComponentModel.IContainer   container, System.ComponentModel.IComponent root, bool from_default )
               : base( container, root, from_default )
        {
        }
    }
}
