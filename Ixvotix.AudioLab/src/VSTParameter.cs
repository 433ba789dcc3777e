/*
 * Wraps a native parameter object in a managed property class, and most members read their value
 * live from native calls through the handle returned by Get_Own_Handle. AsString and Value are the
 * only writable members. While a temporary storage object exists, reads and writes of these two go
 * to that storage instead of the native side, and VCL_PopulateFromStorage later replays the stored
 * values once a handle exists. Five sub-objects (DefaultValue, Values, Display, MinMax, Category)
 * are built in _VCL_InitMembers from native sub-handles, rebuilt against fresh handles when
 * storage is populated, and disposed with this object. The LocalImports class holds the native
 * entry points that every member calls.
 */
using System;
using Vcl;
using Ixvotix.BasicLab;
using Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
	/// <summary>Auto-generated VCL wrapper  of the TALVSTParameter class.</summary>
  [System.ComponentModel.Description( "VST parameter properties class." )]
  [System.ComponentModel.ToolboxItem( false )]
  
	public class VSTParameter : VclProperty
	{
		/// <summary>
		/// Holds the two writable values while there is no native handle or while the object is in
		/// storage mode. Each slot records on its own whether it was assigned, so an unset slot
		/// falls through to the native getter or the default. The new modifier hides any inherited
		/// member of the same name.
		/// </summary>
		new private class __T_VCL_TMP_STORAGE__
		{ 
      public VclTmpStorage<string> AsString;
      public VclTmpStorage<float> Value; 
		}
		/// <summary>
		/// A non-null value means storage mode: the AsString and Value setters write here instead
		/// of calling native code, and Get_Has_Storage returns true. It is created by the
		/// parameterless constructor, by a container that has storage, by VCL_PopulateStorage, or
		/// by a setter when no handle exists. It is cleared by VCL_PopulateFromStorage and
		/// VCL_DestroyIntStorage.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static VSTParameter()
		{
			// Records the native class name against this type's full managed name in the global
			// map.
			TGlobalMap.RegisterVclName( "TALVSTParameter", "Ixvotix.AudioLab.VSTParameter" );
		}

		/// <summary>
		/// The body is empty; calling it is enough to make the static constructor, and so the name
		/// registration above, run first.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>Allows access to the default value of the parameter.</summary>
    [ System.ComponentModel.Description( "Allows access to the default value of the parameter." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		private VSTParameterDefaultValue __m_VCL_DefaultValue;
    /// <summary>
    /// This and the four sub-object properties below return the object built by _VCL_InitMembers
    /// and replaced by VCL_PopulateFromStorage. A reference taken before such a rebuild points to
    /// an instance that the rebuild has disposed.
    /// </summary>
    public virtual VSTParameterDefaultValue DefaultValue
    {
			get { return __m_VCL_DefaultValue; }
    }

		/// <summary>Allows access to the list of available values for the parameter.</summary>
    [ System.ComponentModel.Description( "Allows access to the list of available values for the parameter." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		private VSTParameterValues __m_VCL_Values;
    public virtual VSTParameterValues Values
    {
			get { return __m_VCL_Values; }
    }

		/// <summary>Returns information on the order in which the parameter should be displayed.</summary>
    [ System.ComponentModel.Description( "Returns information on the order in which the parameter should be displayed." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		private VSTParameterDisplay __m_VCL_Display;
    public virtual VSTParameterDisplay Display
    {
			get { return __m_VCL_Display; }
    }

		/// <summary>Allows access to the Min/Max values of the parameter if available.</summary>
    [ System.ComponentModel.Description( "Allows access to the Min/Max values of the parameter if available." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		private VSTParameterIntegerMinMax __m_VCL_MinMax;
    public virtual VSTParameterIntegerMinMax MinMax
    {
			get { return __m_VCL_MinMax; }
    }

		/// <summary>Allows access to the category of the parameter.</summary>
    [ System.ComponentModel.Description( "Allows access to the category of the parameter." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		private VSTParameterCategory __m_VCL_Category;
    public virtual VSTParameterCategory Category
    {
			get { return __m_VCL_Category; }
    }



		/// <summary>Returns the number of states the parameter can be into.</summary>
    [ System.ComponentModel.Description( "Returns the number of states the parameter can be into." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		public virtual int NumStates
		{
			// Queried from the native object on every call; nothing is cached or stored for this
			// value.
			get
			{
				return LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_NumStates( this.Get_Own_Handle() );
			}
		}

		/// <summary>Returns the name of the group of group the parameter belongs to.</summary>
    [ System.ComponentModel.Description( "Returns the name of the group of group the parameter belongs to." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		public virtual string Group
		{
			get
			{
				return __VCL_Getter_Group(  );
			}
		}

		/// <summary>
		/// Without a native handle there is nothing to ask, so the empty string is returned.
		/// Otherwise the native call returns a string instance pointer, which
		/// VCL_GetStringFromInstance_Release turns into a managed string.
		/// </summary>
		protected string __VCL_Getter_Group( )
		{
			IntPtr OwnHandle = this.Get_Own_Handle();
			if( OwnHandle == IntPtr.Zero )
				return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Group( OwnHandle ) );
		}

		/// <summary>Indicates if the parameter value can ramp up/down.</summary>
    [ System.ComponentModel.Description( "Indicates if the parameter value can ramp up/down." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		public virtual bool CanRamp
		{
			// Read live from the native object on each access, like CanBeAutomated and
			// CanSetAsSting below.
			get
			{
				return LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_CanRamp( this.Get_Own_Handle() );
			}
		}

		/// <summary>Returns if the parameter can be automated.</summary>
    [ System.ComponentModel.Description( "Returns if the parameter can be automated." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		public virtual bool CanBeAutomated
		{
			get
			{
				return LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_CanBeAutomated( this.Get_Own_Handle() );
			}
		}

		/// <summary>Returns if the parameter can be set as string.</summary>
    [ System.ComponentModel.Description( "Returns if the parameter can be set as string." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		public virtual bool CanSetAsSting
		{
			get
			{
				return LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_CanSetAsSting( this.Get_Own_Handle() );
			}
		}

		/// <summary>Returns the value of the parameter as string.</summary>
    [ System.ComponentModel.Description( "Returns the value of the parameter as string." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		public virtual string AsString
		{
			get
			{
				// Passes the empty string as the fallback for when neither storage nor a native
				// handle supplies a value.
				return __VCL_Getter_AsString( "" );
			}
			set
			{
					// Storage is created on demand only when there is no handle. Once storage
					// exists, every write lands in it, even if a handle is present, until
					// VCL_PopulateFromStorage clears it and replays the value.
					if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.AsString.Set( value );
					return;
				}
				// Reached only when there is no storage, which here means a live handle, so the
				// string goes straight to the native object.
				LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_SetProperty_o_AsString( this.Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is the assigned stored value first, then the native object, then the
		/// caller's default. Example: after new VSTParameter() with AsString never set, storage
		/// exists but its slot is unassigned and there is no handle, so the empty string passed by
		/// the getter comes back.
		/// </summary>
		protected string __VCL_Getter_AsString( string _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.AsString.IsAssigned() ) )
				return __VCL_TMP_Storage__.AsString.Get();
			if( this.Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_AsString( this.Get_Own_Handle() ) );
			return _default_value_;
		}



		/// <summary>Specifies the value of the parameter.</summary>
    [ System.ComponentModel.Description( "Specifies the value of the parameter." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		public virtual float Value
		{
			get
			{
				// Example: on a parameterless instance, setting Value to 0.5 stores 0.5, and this
				// getter then returns 0.5 without any native call; if Value was never set, it
				// returns 0.0.
				return __VCL_Getter_Value( 0.0f );
			}
			set
			{
					// Same buffering rule as AsString: a float set before the native object exists
					// is held in storage and is pushed to the host when the members are rebuilt
					// from another instance or populated from storage.
					if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
						this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}
				// As with AsString, this is reached only with a live handle and no storage.
				LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_SetProperty_o_Value( this.Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Same three-step lookup as __VCL_Getter_AsString: the assigned stored slot, then the
		/// native float, then the default.
		/// </summary>
		protected float __VCL_Getter_Value( float _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Value.IsAssigned() ) )
				return __VCL_TMP_Storage__.Value.Get();
			if( this.Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Value( this.Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>Returns the short label of the parameter.</summary>
    [ System.ComponentModel.Description( "Returns the short label of the parameter." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		public virtual string ParamLabel
		{
			get
			{
				return __VCL_Getter_ParamLabel(  );
			}
		}

		protected string __VCL_Getter_ParamLabel( )
		{
			IntPtr OwnHandle = this.Get_Own_Handle();
			if( OwnHandle == IntPtr.Zero )
				return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_ParamLabel( OwnHandle ) );
		}

		/// <summary>Returns the name of the parameter.</summary>
    [ System.ComponentModel.Description( "Returns the name of the parameter." ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
    [ System.ComponentModel.Browsable( false ) ]
		public virtual string Name
		{
			get
			{
				return __VCL_Getter_Name(  );
			}
		}

		protected string __VCL_Getter_Name( )
		{
			IntPtr OwnHandle = this.Get_Own_Handle();
			if( OwnHandle == IntPtr.Zero )
				return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Name( OwnHandle ) );
		}


		/// <summary>
		/// Drops this object's stored values, then asks each of the five sub-objects and the base
		/// class to drop theirs. Afterwards the setters create new storage only when no handle
		/// exists.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
		  __m_VCL_DefaultValue.VCL_DestroyIntStorage();
			__m_VCL_Values.VCL_DestroyIntStorage();
		  __m_VCL_Display.VCL_DestroyIntStorage();
		  __m_VCL_MinMax.VCL_DestroyIntStorage();
		  __m_VCL_Category.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
    
		/// <summary>
		/// Builds the five sub-objects and, when other is given, copies the writable values. A
		/// container that reports storage puts this instance into storage mode before anything is
		/// set, so the copied values below are stored instead of being sent to native code.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, VSTParameter other )
		{
		  if( container != null )
		  {
		    if( container.Get_Has_Storage() )
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		  }
		  if( other != null )
		  {
				// Each sub-object gets the matching native sub-handle when this object has a
				// handle, or a zero handle otherwise, plus the matching sub-object of other to
				// copy from.
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_DefaultValue = new VSTParameterDefaultValue( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_DefaultValue( Get_Own_Handle() ), other.DefaultValue );
				else
					__m_VCL_DefaultValue = new VSTParameterDefaultValue( this, IntPtr.Zero, other.DefaultValue );
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_Values = new VSTParameterValues( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Values( Get_Own_Handle() ), other.Values );
				else
					__m_VCL_Values = new VSTParameterValues( this, IntPtr.Zero, other.Values );
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_Display = new VSTParameterDisplay( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Display( Get_Own_Handle() ), other.Display );
				else
					__m_VCL_Display = new VSTParameterDisplay( this, IntPtr.Zero, other.Display );
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_MinMax = new VSTParameterIntegerMinMax( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_MinMax( Get_Own_Handle() ), other.MinMax );
				else
					__m_VCL_MinMax = new VSTParameterIntegerMinMax( this, IntPtr.Zero, other.MinMax );
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_Category = new VSTParameterCategory( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Category( Get_Own_Handle() ), other.Category );
				else
					__m_VCL_Category = new VSTParameterCategory( this, IntPtr.Zero, other.Category );
				// Values are copied only after all sub-objects exist. When other holds stored
				// values, only the slots it actually assigned are copied, so an unset AsString or
				// Value on other leaves this instance's value untouched.
				if( other.__VCL_TMP_Storage__ != null )
		      {
						if( other.__VCL_TMP_Storage__.AsString.IsAssigned() )
			      this.AsString = other.__VCL_TMP_Storage__.AsString.Get();
						if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
			      this.Value = other.__VCL_TMP_Storage__.Value.Get();
		      }
		      else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
		      {
			      // With no stored values on other, both values are read through other's getters,
			      // which here query its native object.
			      this.AsString = other.AsString;
			      this.Value = other.Value;
		      }
		  }
		  else
		  {
				// Without a source object, each sub-object is created from this object's own
				// native sub-handle, or from a zero handle when there is none.
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_DefaultValue = new VSTParameterDefaultValue( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_DefaultValue( Get_Own_Handle() ) );
				else
					__m_VCL_DefaultValue = new VSTParameterDefaultValue( this, IntPtr.Zero );
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_Values = new VSTParameterValues( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Values( Get_Own_Handle() ) );
				else
					__m_VCL_Values = new VSTParameterValues( this, IntPtr.Zero );
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_Display = new VSTParameterDisplay( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Display( Get_Own_Handle() ) );
				else
					__m_VCL_Display = new VSTParameterDisplay( this, IntPtr.Zero );
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_MinMax = new VSTParameterIntegerMinMax( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_MinMax( Get_Own_Handle() ) );
				else
					__m_VCL_MinMax = new VSTParameterIntegerMinMax( this, IntPtr.Zero );
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_Category = new VSTParameterCategory( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Category( Get_Own_Handle() ) );
				else
					__m_VCL_Category = new VSTParameterCategory( this, IntPtr.Zero );
			}
		}
		
		public VSTParameter(): base()
		{ 
      // Storage is created before _VCL_InitMembers runs, so a parameterless instance starts in
      // storage mode and Get_Has_Storage is true from the start.
      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			this._VCL_InitMembers( null, null ); 
		}

		/// <summary>
		/// Whether this instance starts in storage mode depends only on whether the container
		/// reports storage.
		/// </summary>
		public VSTParameter( IVclContainer container ): base( container )
		{
			this._VCL_InitMembers( container, null );
		}

		public VSTParameter( IVclContainer container, string property_name ): base( container, property_name )
		{
			this._VCL_InitMembers( container, null );
		}
		
		/// <summary>
		/// Copy form: the base class receives other first, then _VCL_InitMembers seeds the
		/// sub-objects from other's and copies its values.
		/// </summary>
		public VSTParameter( IVclContainer container, string property_name, VSTParameter other ): base( container, property_name, other )
		{
			this._VCL_InitMembers( container, other );
		}

		public VSTParameter( IVclContainer container, IntPtr handle ): base( container, handle )
		{
			this._VCL_InitMembers( container, null );
		}

		public VSTParameter( IVclContainer container, IntPtr handle, VSTParameter other ): base( container, handle, other )
		{
			this._VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No container means no storage is created here, so with a non-zero handle the writes go
		/// straight to the native object.
		/// </summary>
		public VSTParameter( IntPtr handle ): base( handle )
		{
			this._VCL_InitMembers( null, null );
		}

		~VSTParameter()
		{
			// Runs the shared dispose path with disposing set to false.
			Dispose( false );
		}

		/// <summary>
		/// Disposes the five sub-objects through VclProperty.DisposeElement before handing over to
		/// the base class.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_DefaultValue );
			VclProperty.DisposeElement( ref __m_VCL_Values );
			VclProperty.DisposeElement( ref __m_VCL_Display );
			VclProperty.DisposeElement( ref __m_VCL_MinMax );
			VclProperty.DisposeElement( ref __m_VCL_Category );
  		base.__INT_Disposed( disposing );
		}

    /// <summary>
    /// Storage mode is judged only by the stored-values field. It is true after the parameterless
    /// constructor or VCL_PopulateStorage, and false after VCL_PopulateFromStorage.
    /// </summary>
    public override bool Get_Has_Storage()
    {
      if( this.__VCL_TMP_Storage__ != null )
        return true;
      return false;
    }

    public override void VCL_PopulateStorage(bool InvalidateHandle)
    {
      // Creates the storage before the base call, so from here on writes to AsString and Value are
      // held locally. Existing storage and its values are kept.
      if( this.__VCL_TMP_Storage__ == null )
      {
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      }
      base.VCL_PopulateStorage(InvalidateHandle);
    }

    public override void VCL_PopulateFromStorage()
    {
      // Acts only when a native handle exists. Without one, the storage and sub-objects stay as
      // they are and only the base step runs.
      IntPtr OwnHandle = this.Get_Own_Handle();
      if( OwnHandle != IntPtr.Zero )
      {
        // Each sub-object is swapped in the same order: keep the old one, detach it from the child
        // list, build a replacement on the fresh native sub-handle seeded from the old one, then
        // dispose the old one. The old object has to stay alive until the replacement has been
        // built from it.
        IDisposable Old = __m_VCL_DefaultValue;
        Remove_VCL_Child(__m_VCL_DefaultValue);
				__m_VCL_DefaultValue = new VSTParameterDefaultValue( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_DefaultValue( Get_Own_Handle() ), __m_VCL_DefaultValue );
        VclProperty.DisposeElement(ref Old);
        Old = __m_VCL_Values;
        Remove_VCL_Child(__m_VCL_Values);
				__m_VCL_Values = new VSTParameterValues( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Values( Get_Own_Handle() ), __m_VCL_Values );
        VclProperty.DisposeElement(ref Old);
        Old = __m_VCL_Display;
        Remove_VCL_Child(__m_VCL_Display);
				__m_VCL_Display = new VSTParameterDisplay( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Display( Get_Own_Handle() ), __m_VCL_Display );
        VclProperty.DisposeElement(ref Old);
        Old = __m_VCL_MinMax;
        Remove_VCL_Child(__m_VCL_MinMax);
				__m_VCL_MinMax = new VSTParameterIntegerMinMax( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_MinMax( Get_Own_Handle() ), __m_VCL_MinMax );
        VclProperty.DisposeElement(ref Old);
        Old = __m_VCL_Category;
        Remove_VCL_Child(__m_VCL_Category);
				__m_VCL_Category = new VSTParameterCategory( this, LocalImports.VSTParameter.__Global.ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Category( Get_Own_Handle() ), __m_VCL_Category );
        VclProperty.DisposeElement(ref Old);
        if( this.__VCL_TMP_Storage__ != null )
        {
          __T_VCL_TMP_STORAGE__ Stored = this.__VCL_TMP_Storage__;
          // Storage is cleared before the replay, so the setters below find no storage and call
          // the native object instead of writing back into storage.
          this.__VCL_TMP_Storage__ = null;
          if( Stored.AsString.IsAssigned() )
            this.AsString = Stored.AsString.Get();
          if( Stored.Value.IsAssigned() )
            this.Value = Stored.Value.Get();
        }
      }
      // The base step runs whether or not a handle was present.
      base.VCL_PopulateFromStorage();
    }

	}
}

namespace Ixvotix.AudioLab.LocalImports
{ 
	/// <summary>
	/// Native entry points, each called with the wrapper's handle. The string and sub-object
	/// getters return pointers, which the wrapper converts or wraps. SetLastError is set on each
	/// import, so Marshal.GetLastWin32Error can read the native error code after a call.
	/// </summary>
	internal class VSTParameter
	{
	  public class __Global
	  {


      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern IntPtr ALVSTHost_o_TALVSTParameter_o_GetProperty_o_DefaultValue( IntPtr _Instance );
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern IntPtr ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Values( IntPtr _Instance );
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern IntPtr ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Display( IntPtr _Instance );
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern IntPtr ALVSTHost_o_TALVSTParameter_o_GetProperty_o_MinMax( IntPtr _Instance );
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern IntPtr ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Category( IntPtr _Instance );
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern int ALVSTHost_o_TALVSTParameter_o_GetProperty_o_NumStates( IntPtr _Instance );
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern IntPtr ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Group( IntPtr _Instance );
      /// <summary>
      /// The bool returns use the default P/Invoke marshalling, a 4-byte Win32 BOOL.
      /// </summary>
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern bool ALVSTHost_o_TALVSTParameter_o_GetProperty_o_CanRamp( IntPtr _Instance );
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern bool ALVSTHost_o_TALVSTParameter_o_GetProperty_o_CanBeAutomated( IntPtr _Instance );
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern bool ALVSTHost_o_TALVSTParameter_o_GetProperty_o_CanSetAsSting( IntPtr _Instance );
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern IntPtr ALVSTHost_o_TALVSTParameter_o_GetProperty_o_AsString( IntPtr _Instance ); 
      /// <summary>
      /// The string is marshalled as a null-terminated UTF-16 pointer.
      /// </summary>
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern void ALVSTHost_o_TALVSTParameter_o_SetProperty_o_AsString( IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.LPWStr )] string _Value );
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern float ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Value( IntPtr _Instance ); 
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern void ALVSTHost_o_TALVSTParameter_o_SetProperty_o_Value( IntPtr _Instance, float _Value );
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern IntPtr ALVSTHost_o_TALVSTParameter_o_GetProperty_o_ParamLabel( IntPtr _Instance );
      [System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		  public static extern IntPtr ALVSTHost_o_TALVSTParameter_o_GetProperty_o_Name( IntPtr _Instance );
	  }
	}
}
