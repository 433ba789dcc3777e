/*
 * Wraps a native termination-criteria object reached through a handle, and exposes three settings:
 * the set of termination kinds, the iteration limit and the epsilon accuracy. Each property goes
 * to the native getter or setter when a handle exists and nothing is buffered; otherwise it reads
 * from or writes to a private temporary storage object. VCL_PopulateStorage snapshots the native
 * values into that storage, and VCL_PopulateFromStorage replays the buffered values onto the
 * handle and then drops the storage. GetEnumsData and SetEnumsData flatten the termination-kind
 * set into a shared int array, placing this class's slot ahead of the base class data.
 */
using System;
using Vcl;

namespace Ixvotix.IntelligenceLab
{
    namespace LocalImports
    {
        /// <summary>
        /// Native entry points come in get/set pairs, one pair per property, and each takes the
        /// native instance handle as its first argument; the termination-kind set crosses the
        /// boundary as its int bit mask.
        /// </summary>
        class TerminationCriteria
        {
            [global::System.Runtime.InteropServices.DllImport("VSIntelligenceLabBasicPkg260.bpl", EntryPoint= "ILPropertyTypes_o_TILTerminationCriteria_o_GetProperty_o_TerminationTypes", SetLastError=true  )]
            extern public static int ILPropertyTypes_o_TILTerminationCriteria_o_GetProperty_o_TerminationTypes( IntPtr _Instance  );
            
            [global::System.Runtime.InteropServices.DllImport("VSIntelligenceLabBasicPkg260.bpl", EntryPoint= "ILPropertyTypes_o_TILTerminationCriteria_o_SetProperty_o_TerminationTypes", SetLastError=true  )]
            extern public static void ILPropertyTypes_o_TILTerminationCriteria_o_SetProperty_o_TerminationTypes( IntPtr _Instance,int _Value );
            
            [global::System.Runtime.InteropServices.DllImport("VSIntelligenceLabBasicPkg260.bpl", EntryPoint= "ILPropertyTypes_o_TILTerminationCriteria_o_GetProperty_o_MaxIteration", SetLastError=true  )]
            extern public static int ILPropertyTypes_o_TILTerminationCriteria_o_GetProperty_o_MaxIteration( IntPtr _Instance  );
            
            [global::System.Runtime.InteropServices.DllImport("VSIntelligenceLabBasicPkg260.bpl", EntryPoint= "ILPropertyTypes_o_TILTerminationCriteria_o_SetProperty_o_MaxIteration", SetLastError=true  )]
            extern public static void ILPropertyTypes_o_TILTerminationCriteria_o_SetProperty_o_MaxIteration( IntPtr _Instance, int _Value );
            
            [global::System.Runtime.InteropServices.DllImport("VSIntelligenceLabBasicPkg260.bpl", EntryPoint= "ILPropertyTypes_o_TILTerminationCriteria_o_GetProperty_o_Epsilon", SetLastError=true  )]
            extern public static double ILPropertyTypes_o_TILTerminationCriteria_o_GetProperty_o_Epsilon( IntPtr _Instance  );
            
            [global::System.Runtime.InteropServices.DllImport("VSIntelligenceLabBasicPkg260.bpl", EntryPoint= "ILPropertyTypes_o_TILTerminationCriteria_o_SetProperty_o_Epsilon", SetLastError=true  )]
            extern public static void ILPropertyTypes_o_TILTerminationCriteria_o_SetProperty_o_Epsilon( IntPtr _Instance, double _Value );
            
        }
    }

    [System.ComponentModel.ToolboxItem( false )]
    [System.ComponentModel.Description( "Termination criteria properties class." )]
    public class TerminationCriteria: VclProperty
    {
        /// <summary>
        /// Holds one pending value per property, and IsAssigned tells a set value from an untouched
        /// one, so getters and the replay step skip untouched values.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<int> TerminationTypes;
            public VclTmpStorage<int> MaxIteration;
            public VclTmpStorage<double> Epsilon;
        }

        /// <summary>
        /// While this is non-null, property writes are buffered here instead of going to the native
        /// object; null means reads and writes go straight through the handle.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        /// <summary>
        /// Registers the native class name against this .NET type name, so the mapping exists
        /// before any instance is built.
        /// </summary>
        static TerminationCriteria()
        {
            TGlobalMap.RegisterVclName( "TILTerminationCriteria", "Ixvotix.IntelligenceLab.TerminationCriteria" );
        }

        /// <summary>
        /// The body is empty; calling it is enough to make the runtime run the static constructor
        /// above, and ModuleInitializer calls it by reflection.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Creates storage only when none exists, so values already buffered are kept. With a
        /// handle, the current native values are read through the property getters, while the field
        /// is still null, and copied in. Without a handle the new storage stays empty, and the
        /// getters then fall back to their defaults.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();

                if( Get_Own_Handle() != IntPtr.Zero )
                {

                    TempStorage.TerminationTypes.Set( this.TerminationTypes.AsInt() );
                    TempStorage.MaxIteration.Set( this.MaxIteration );
                    TempStorage.Epsilon.Set( this.Epsilon );
                }

                __VCL_TMP_Storage__ = TempStorage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            IntPtr LocalHandle = Get_Own_Handle();
            // Without a handle there is nowhere to write, so the buffered values are kept for a
            // later call.
            if( ( LocalHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                __T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
                // The field is cleared before the replay so that the setters below see a handle
                // and no storage, and write to the native object instead of buffering again.
                __VCL_TMP_Storage__ = null;

                if( TempStorage.TerminationTypes.IsAssigned() )
                    this.TerminationTypes = new TerminationTypes( TempStorage.TerminationTypes.Get() );

                if( TempStorage.MaxIteration.IsAssigned() )
                    this.MaxIteration = TempStorage.MaxIteration.Get();

                if( TempStorage.Epsilon.IsAssigned() )
                    this.Epsilon = TempStorage.Epsilon.Get();
            }

            base.VCL_PopulateFromStorage();
        }

    	/// <summary>
    	/// The default 3 sets bit 1 (Iteration) and bit 2 (Epsilon), so both kinds are on unless
    	/// changed.
    	/// </summary>
    	[global::System.ComponentModel.DefaultValue( 3 )]
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[global::System.ComponentModel.Editor( "Ixvotix.Design.IntelligenceLabBasic.LocalPropertyEditor, Ixvotix.IntelligenceLabBasic.Design",typeof(global::System.Drawing.Design.UITypeEditor) )]
		[global::System.ComponentModel.Description( "Set of termination criteria that will be used." )]
		[global::System.ComponentModel.Browsable( true )]
    	public virtual TerminationTypes TerminationTypes
    	{
    		get
            {
				return __VCL_Getter_TerminationTypes( new TerminationTypes( 3 ) );
            }

    		// With no handle and no storage, storage is created first so the value is not lost.
    		// Any existing storage takes the value even when a handle exists; only a handle with
    		// no storage sends it to the native setter.
    		set
            {
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
    			    __VCL_TMP_Storage__.TerminationTypes.Set( value.AsInt() );
                    return;
                }

    			LocalImports.TerminationCriteria.ILPropertyTypes_o_TILTerminationCriteria_o_SetProperty_o_TerminationTypes( Get_Own_Handle(), value.AsInt() );
            }
    	}
    	/// <summary>
    	/// Resolves in order: an assigned buffered value, then the native value if there is a
    	/// handle, then the caller's default.
    	/// </summary>
    	protected TerminationTypes __VCL_Getter_TerminationTypes(TerminationTypes _default_value_)
		{
            if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.TerminationTypes.IsAssigned() )
                return new TerminationTypes( __VCL_TMP_Storage__.TerminationTypes.Get() );

            if( Get_Own_Handle() != IntPtr.Zero )
				return new TerminationTypes( LocalImports.TerminationCriteria.ILPropertyTypes_o_TILTerminationCriteria_o_GetProperty_o_TerminationTypes( Get_Own_Handle() ));

			return _default_value_;
		}

	    
    	[global::System.ComponentModel.DefaultValue( 20 )]
		[global::System.ComponentModel.Editor( "Ixvotix.Design.IntelligenceLabBasic.LocalPropertyEditor, Ixvotix.IntelligenceLabBasic.Design",typeof(global::System.Drawing.Design.UITypeEditor) )]
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Description( "Number of iterations after which the search will be terminated." )]
		[global::System.ComponentModel.Browsable( true )]
    	public virtual int MaxIteration
    	{
    		get
            {
				// Falls back to 20 iterations when there is neither a buffered value nor a handle.
				return __VCL_Getter_MaxIteration( 20 );
            }

    		set
            {
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
    			    __VCL_TMP_Storage__.MaxIteration.Set( value );
                    return;
                }

    			LocalImports.TerminationCriteria.ILPropertyTypes_o_TILTerminationCriteria_o_SetProperty_o_MaxIteration( Get_Own_Handle(), value );
            }
    	}
    	protected int __VCL_Getter_MaxIteration(int _default_value_)
		{
            if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.MaxIteration.IsAssigned() )
                return __VCL_TMP_Storage__.MaxIteration.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.TerminationCriteria.ILPropertyTypes_o_TILTerminationCriteria_o_GetProperty_o_MaxIteration( Get_Own_Handle() );

			return _default_value_;
		}

	    
    	[global::System.ComponentModel.DefaultValue( 0.03 )]
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Editor( "Ixvotix.Design.IntelligenceLabBasic.LocalPropertyEditor, Ixvotix.IntelligenceLabBasic.Design",typeof(global::System.Drawing.Design.UITypeEditor) )]
		[global::System.ComponentModel.Description( "Accuracy (Epsilon) after which the search will be terminated." )]
		[global::System.ComponentModel.Browsable( true )]
    	public virtual double Epsilon
    	{
    		get
            {
				// Falls back to 0.03 when there is neither a buffered value nor a handle.
				return __VCL_Getter_Epsilon( 0.03 );
            }

    		set
            {
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
    			    __VCL_TMP_Storage__.Epsilon.Set( value );
                    return;
                }

    			LocalImports.TerminationCriteria.ILPropertyTypes_o_TILTerminationCriteria_o_SetProperty_o_Epsilon( Get_Own_Handle(), value );
            }
    	}
    	protected double __VCL_Getter_Epsilon(double _default_value_)
		{
            if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Epsilon.IsAssigned() )
                return __VCL_TMP_Storage__.Epsilon.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.TerminationCriteria.ILPropertyTypes_o_TILTerminationCriteria_o_GetProperty_o_Epsilon( Get_Own_Handle() );

			return _default_value_;
		}

	    

		[global::System.ComponentModel.Browsable( false )]
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.DefaultValue( null )]
		public override VclBinaryData InternalData
		{ 
    		get 
            { 
                return base.InternalData;
            } 
    
    		set 
            {
                // Writes go through the base helper, while reads come straight from the base
                // property.
                __VCL_SetBinaryDataProperty( value );
            }
		}

        /// <summary>
        /// Result[0] holds this set's mask and the base data follows from index 1. Null is returned
        /// only when the base has no data and the mask is the default 3. Examples: base null with
        /// mask 1 gives [1]; base [5,6] with mask 3 gives [3,5,6].
        /// </summary>
        public override int[] GetEnumsData()
        {
			int[] Data = base.GetEnumsData();
            int Count = 1;

            if( Data != null )
                Count += Data.Length;

            int[] Result = new int[Count];

            bool DefaultValues = true;

            Result[0] = this.TerminationTypes.AsInt();

			if( this.TerminationTypes.AsInt() != 3 )
 				DefaultValues = false;

            if( Data == null )
            {
                 if( DefaultValues )
                    return null;
            
            }

            else
                for( int i = 0; i < Data.Length; ++i )
                    Result[i + 1] = Data[i];
            
            return Result;
        }

        /// <summary>
        /// Reads this class's slot at start_index and passes start_index + 1 to the base, matching
        /// the layout built by GetEnumsData. An out-of-range index returns before the base is
        /// called.
        /// </summary>
        public override void SetEnumsData( int[] enums, int start_index)
        {
            if( start_index >= enums.Length )
                return;

            this.TerminationTypes = new TerminationTypes( enums[start_index] );

            base.SetEnumsData( enums, start_index + 1);
        }

        /// <summary>
        /// Discards any buffered values without writing them to the native object.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// When the container is buffering, this object buffers too. From other, only its assigned
        /// buffered values are copied. If other has no storage but reports storage or holds a
        /// handle, all three values are read through its getters, which may yield defaults, and
        /// assigned here.
        /// </summary>
        void _VCL_InitMembers( IVclContainer container, TerminationCriteria other )
        {
            if( ( container != null ) && container.Get_Has_Storage() )
    	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( other != null )
            {
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.TerminationTypes.IsAssigned() )
                        this.TerminationTypes = new TerminationTypes( other.__VCL_TMP_Storage__.TerminationTypes.Get() );

                    if( other.__VCL_TMP_Storage__.MaxIteration.IsAssigned() )
                        this.MaxIteration = other.__VCL_TMP_Storage__.MaxIteration.Get();

                    if( other.__VCL_TMP_Storage__.Epsilon.IsAssigned() )
                        this.Epsilon = other.__VCL_TMP_Storage__.Epsilon.Get();
                }

                else if(  other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
                {
    			    this.TerminationTypes = other.TerminationTypes;
    			    this.MaxIteration = other.MaxIteration;
    			    this.Epsilon = other.Epsilon;
                }
            }
        }

    	/// <summary>
    	/// Storage is created up front because there is no handle yet, so every property write is
    	/// buffered until one exists.
    	/// </summary>
    	public TerminationCriteria() : base()
    	{
    	    this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
    		_VCL_InitMembers( null, null );
    	}

    	public TerminationCriteria(IVclContainer container) : base( container )
    	{
   		    _VCL_InitMembers( container, null );
    	}

    	public TerminationCriteria( IVclContainer container, string property_name  ) : base( container, property_name )
    	{
    		_VCL_InitMembers( container, null );
    	}

    	/// <summary>
    	/// The copy from other runs after the base constructor, so its values go through this
    	/// object's setters and land in storage or the handle as those rules decide.
    	/// </summary>
    	public TerminationCriteria( IVclContainer container, string property_name, TerminationCriteria other  ) : base( container, property_name, other )
    	{
    		_VCL_InitMembers( container, other );
    	}

    	public TerminationCriteria( IVclContainer container, IntPtr handle ) : base( container, handle )
    	{
    		_VCL_InitMembers( container, null );
    	}

    	public TerminationCriteria( IVclContainer container, IntPtr handle, TerminationCriteria other ) : base( container, handle, other )
    	{
    		_VCL_InitMembers( container, other );
    	}

    	/// <summary>
    	/// With no container, storage is never created here, so a nonzero handle makes the
    	/// properties read and write the native object directly.
    	/// </summary>
    	public TerminationCriteria( IntPtr handle ) : base( handle )
    	{
    		_VCL_InitMembers( null, null );
    	}
    }
}
