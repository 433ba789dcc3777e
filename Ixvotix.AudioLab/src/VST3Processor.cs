/*
 * Wraps a native VST 3 processor. Name and ID can be set before any native instance exists: while
 * there is no handle, the setters write into a private temporary storage object.
 * VCL_PopulateFromStorage later pushes each assigned value to native code and drops the storage,
 * and from then on reads and writes go straight to the native instance. The owned ProcessorClass
 * child is a VST3ClassInfo bound to the native processor-class pointer; it is rebuilt whenever
 * this object gains a handle or is assigned, and it is disposed with this object. Preset loading,
 * saving and the Available flag are passed directly to native calls.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "VST 3 processor properties class." )]
	public class VST3Processor : Vcl.VclProperty
	{
		/// <summary>
		/// Registers the pairing of the native name TALVST3Processor with this .NET type once,
		/// before first use.
		/// </summary>
		static VST3Processor()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALVST3Processor", "Ixvotix.AudioLab.VST3Processor" );
		}
		
		/// <summary>
		/// Calling this empty method forces the static constructor to run.
		/// </summary>
		public static new void ____ForceInit____() {}
		
        /// <summary>
        /// Holds Name and ID values set while no native handle exists. It is null once they have
        /// been pushed to native code or discarded.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		/// <summary>
		/// Reports true for exactly as long as buffered values are being held.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// Creates the buffer if needed and then lets the base class run its own part with the same
		/// InvalidateHandle flag. The buffer is created first so that it is in place before the
		/// base step runs.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
			  __T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
			  __VCL_TMP_Storage__ = tmp;
			}
				  base.VCL_PopulateStorage( InvalidateHandle );
		}
    
		public override void VCL_PopulateFromStorage()
		{
		  // With a zero handle there is nowhere to push values, so the buffer is kept and only the
		  // base step runs.
		  System.IntPtr HF_ResultHandle = Get_Own_Handle();
		  if( HF_ResultHandle != System.IntPtr.Zero )
			{
			  // The old child is kept in a local because it is also the copy source for its
			  // replacement. It may only be disposed after the new VST3ClassInfo has been built
			  // from it.
			  System.IDisposable  HFVar_ProcessorClass = __m_VCL_ProcessorClass;
			  Remove_VCL_Child( __m_VCL_ProcessorClass );
			  // Rebinds ProcessorClass to the processor-class pointer of the now-live native
			  // instance, carrying over state from the previous child.
			  __m_VCL_ProcessorClass = new Ixvotix.AudioLab.VST3ClassInfo( this, LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_GetProperty_o_ProcessorClass( HF_ResultHandle ), __m_VCL_ProcessorClass );
			  Vcl.VclProperty.DisposeElement<System.IDisposable>( ref HFVar_ProcessorClass );
			  if( __VCL_TMP_Storage__ != null )
			{
			  // Only values that were actually set are written, so an unassigned Name or ID leaves
			  // the native default alone.
			  if( __VCL_TMP_Storage__.Name.IsAssigned() )
			    LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_SetProperty_o_Name( HF_ResultHandle, __VCL_TMP_Storage__.Name.Get() );
			  if( __VCL_TMP_Storage__.ID.IsAssigned() )
			    LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_SetProperty_o_ID( HF_ResultHandle, __VCL_TMP_Storage__.ID.Get() );
			  // Dropping the buffer switches Name and ID over to native reads and writes from this
			  // point on. For example, after new VST3Processor() and Name = "Synth", the name is
			  // held here until this line, after which native code holds it.
			  __VCL_TMP_Storage__ = null;
			}
			}
		  base.VCL_PopulateFromStorage();
		}
				

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Specifies the processor class." )]
		public virtual Ixvotix.AudioLab.VST3ClassInfo ProcessorClass
		{
			set
			{
			  // Follows the same order as VCL_PopulateFromStorage: keep the old child, detach it,
			  // build the replacement, then dispose the old child.
			  System.IDisposable  HFVar_ProcessorClass = __m_VCL_ProcessorClass;
			  Remove_VCL_Child( __m_VCL_ProcessorClass );
			  // Without a handle, the replacement is built with a zero handle and only copies
			  // state from value.
			  if( Get_Own_Handle() != System.IntPtr.Zero )
			    __m_VCL_ProcessorClass = new Ixvotix.AudioLab.VST3ClassInfo( this, LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_GetProperty_o_ProcessorClass( Get_Own_Handle() ), value );
			  else
			    __m_VCL_ProcessorClass = new Ixvotix.AudioLab.VST3ClassInfo( this, System.IntPtr.Zero, value );
			  Vcl.VclProperty.DisposeElement<System.IDisposable>( ref HFVar_ProcessorClass );
				// The setter takes ownership of value and disposes it after copying, so the caller
				// must not use the assigned object afterwards.
				value.Dispose();
			}

			get
			{
				return __m_VCL_ProcessorClass;
			}
		}
		/// <summary>
		/// Owned child that is recreated on every assignment and on handle population, and disposed
		/// in __INT_Disposed.
		/// </summary>
		private Ixvotix.AudioLab.VST3ClassInfo __m_VCL_ProcessorClass;

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Specifies the name of the processor class." )]
		public virtual string Name
		{
			set
			{
					  // The buffer is created only while there is no handle. Once a handle exists
					  // and the buffer is gone, the value goes straight to native code.
					  if( ( __VCL_TMP_Storage__ == null ) && ( Get_Own_Handle() == System.IntPtr.Zero ) )
						  __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			  
					  if( __VCL_TMP_Storage__ != null )
			  			__VCL_TMP_Storage__.Name.Set( value );
					  else LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_SetProperty_o_Name( Get_Own_Handle(), value );
			}

			get
			{
			  return __VCL_Getter_Name( "" );
			}
		}
		
		/// <summary>
		/// Lookup order: a buffered assigned value first, then the native instance if there is a
		/// handle, and otherwise the caller's default, which the Name getter passes as an empty
		/// string.
		/// </summary>
		protected string __VCL_Getter_Name( string _default_value_ )
		{
			  if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Name.IsAssigned() )
					return __VCL_TMP_Storage__.Name.Get();
			  else if( Get_Own_Handle() != System.IntPtr.Zero )
			    return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_GetProperty_o_Name( Get_Own_Handle() ) );
			  
			  return _default_value_;
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Specifies the ID of the processor class." )]
		public virtual System.Guid ID
		{
			set
			{
					  // Follows the same buffering rule as the Name setter.
					  if( ( __VCL_TMP_Storage__ == null ) && ( Get_Own_Handle() == System.IntPtr.Zero ) )
						  __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			  
					  if( __VCL_TMP_Storage__ != null )
			  			__VCL_TMP_Storage__.ID.Set( value );
					  else LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_SetProperty_o_ID( Get_Own_Handle(), value );
			}

			get
			{
			  return __VCL_Getter_ID( new System.Guid() );
			}
		}
		
		/// <summary>
		/// Checks the buffer, then native code, then the default; the native value arrives as
		/// eleven Guid parts and is reassembled in constructor order.
		/// </summary>
		protected System.Guid __VCL_Getter_ID( System.Guid _default_value_ )
		{
			  if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.ID.IsAssigned() )
					return __VCL_TMP_Storage__.ID.Get();
			  else if( Get_Own_Handle() != System.IntPtr.Zero )
			  {
			  uint  _temp_a;
			  ushort  _temp_b;
			  ushort  _temp_c;
			  byte  _temp_d;
			  byte  _temp_e;
			  byte  _temp_f;
			  byte  _temp_g;
			  byte  _temp_h;
			  byte  _temp_i;
			  byte  _temp_j;
			  byte  _temp_k;
			    LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_GetProperty_o_ID( Get_Own_Handle(), out _temp_a, out _temp_b, out _temp_c, out _temp_d, out _temp_e, out _temp_f, out _temp_g, out _temp_h, out _temp_i, out _temp_j, out _temp_k );
			  return new System.Guid( _temp_a, _temp_b, _temp_c, _temp_d, _temp_e, _temp_f, _temp_g, _temp_h, _temp_i, _temp_j, _temp_k );
			  }
			
			  return _default_value_;
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description( "Indicates if the processor is available." )]
		public virtual bool Available
		{
			get
			{
				// Passes the handle straight to native code, with no zero check.
				return LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_GetProperty_o_Available( Get_Own_Handle() );
			}
		}

		/// <summary>
		/// Unlike the get-only properties, this one is Visible to designer serialization, and
		/// DefaultValue(null) means it is written only when it is not null.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DefaultValueAttribute(null)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public override Vcl.VclBinaryData InternalData
		{
			set
			{
				// Assignment goes through the base class's binary-data setter rather than a field.
				base.__VCL_SetBinaryDataProperty( value );
			}
			
			get
			{
				return base.InternalData;
			}
		}
		
		/// <summary>
		/// HasPresetFile, SavePreset and LoadPreset all forward to native code with the current
		/// handle and no zero check. The overloads that take a file name marshal it as a
		/// null-terminated UTF-16 string.
		/// </summary>
		public bool HasPresetFile()
		{
			return LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_Method_o_HasPresetFile( Get_Own_Handle() );
		}
		
		public void SavePreset()
		{
			LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_Method_o_SavePreset( Get_Own_Handle() );
		}
		
		public void SavePreset( string APresetFileName )
		{
			LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_Method_o_SavePreset_o_String( Get_Own_Handle(), APresetFileName );
		}
		
		public void LoadPreset()
		{
			LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_Method_o_LoadPreset( Get_Own_Handle() );
		}
		
		public void LoadPreset( string APresetFileName )
		{
			LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_Method_o_LoadPreset_o_String( Get_Own_Handle(), APresetFileName );
		}
        

/// <summary>
/// Drops this object's buffer, asks the ProcessorClass child to do the same, and then runs the base
/// step.
/// </summary>
public override void VCL_DestroyIntStorage()
{
 										__VCL_TMP_Storage__ = null;
__m_VCL_ProcessorClass.VCL_DestroyIntStorage();
					base.VCL_DestroyIntStorage();
}

        
	  private void _VCL_InitMembers( Vcl.IVclContainer container, VST3Processor other )
	  {
			  // A new object inherits buffering from a container that is itself buffering, so its
			  // Name and ID setters write into storage too.
			  if( ( container != null ) && container.Get_Has_Storage() )
		         __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	    if( other != null )
	    {
	      // When copying, ProcessorClass is built from other's child, bound to the native pointer
	      // if this object already has a handle.
	      if( Get_Own_Handle() != System.IntPtr.Zero )
	        __m_VCL_ProcessorClass = new Ixvotix.AudioLab.VST3ClassInfo( this, LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_GetProperty_o_ProcessorClass( Get_Own_Handle() ), other.ProcessorClass );
	      else
	        __m_VCL_ProcessorClass = new Ixvotix.AudioLab.VST3ClassInfo( this, System.IntPtr.Zero, other.ProcessorClass );
			  // If other is still buffering, only the values it actually holds are copied. The
			  // setters used here route each value to this object's buffer or to native code
			  // according to this object's own state.
			  if( other.__VCL_TMP_Storage__ != null )
			  {
			  	if( other.__VCL_TMP_Storage__.Name.IsAssigned() )
						Name = other.__VCL_TMP_Storage__.Name.Get();
			  
			  	if( other.__VCL_TMP_Storage__.ID.IsAssigned() )
						ID = other.__VCL_TMP_Storage__.ID.Get();
			  }
			  else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
			  {
					Name = other.Name;
					ID = other.ID;
			  }
	    }
	    else
	      if( Get_Own_Handle() == System.IntPtr.Zero )
	       __m_VCL_ProcessorClass = new Ixvotix.AudioLab.VST3ClassInfo( this, System.IntPtr.Zero ); 
	      else
	        __m_VCL_ProcessorClass = new Ixvotix.AudioLab.VST3ClassInfo( this, LocalImports.VST3Processor.ALVST3Host_o_TALVST3Processor_o_GetProperty_o_ProcessorClass( Get_Own_Handle() ) );
	  }
	  		

	    public VST3Processor() : base()
	    {
	        // The parameterless constructor starts with a buffer, so values set before a native
	        // instance exists are held until population.
	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	        _VCL_InitMembers( null, null );
	    }
	    
	    public VST3Processor( Vcl.IVclContainer container ) : base( container )
	    {
	      _VCL_InitMembers( container, null );
	    }

	    public VST3Processor( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	    {
	      _VCL_InitMembers( container, null );
	    }

	    public VST3Processor( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.VST3Processor other ) : base( container, property_name, other )
	    {
	      _VCL_InitMembers( container, other );
	    }
	    
	    public VST3Processor( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	    {
	      _VCL_InitMembers( container, null );
	    }
		
	    public VST3Processor( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.AudioLab.VST3Processor other ) : base( container, handle, other )
	    {
	      _VCL_InitMembers( container, other );
	    }
	    
  		
	    /// <summary>
	    /// A handle-only construction has no container, so no buffer is created unless the base
	    /// class supplies one.
	    /// </summary>
	    public VST3Processor( System.IntPtr handle ) : base( handle )
	    {
	        _VCL_InitMembers( null, null );
	    }

	    /// <summary>
	    /// The finalizer runs disposal with disposing set to false.
	    /// </summary>
	    ~VST3Processor()
	    {
            Dispose( false );
	    }
	    
	  /// <summary>
	  /// Disposes the owned ProcessorClass child before the base class tears down its own state.
	  /// </summary>
	  protected override void __INT_Disposed( bool disposing )
	  {
	      Vcl.VclProperty.DisposeElement<Ixvotix.AudioLab.VST3ClassInfo>( ref __m_VCL_ProcessorClass );
	      base.__INT_Disposed( disposing );
	  }

		/// <summary>
		/// Per-value slots whose IsAssigned flag separates values that were set from values left
		/// untouched.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
	   	public Vcl.VclTmpStorage<string> Name;
	   	public Vcl.VclTmpStorage<System.Guid> ID;
		};
	}
}

namespace Ixvotix.AudioLab.LocalImports
{
	// Native entry points of the VST 3 processor; written from the callers above.
	internal class VST3Processor
	{
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALVST3Host_o_TALVST3Processor_o_GetProperty_o_ProcessorClass( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr ALVST3Host_o_TALVST3Processor_o_GetProperty_o_Name( System.IntPtr _Instance );
		/// <summary>
		/// The string is marshalled as a null-terminated UTF-16 pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVST3Host_o_TALVST3Processor_o_SetProperty_o_Name( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value );
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVST3Host_o_TALVST3Processor_o_GetProperty_o_ID( System.IntPtr _Instance, out uint a, out ushort b, out ushort c, out byte d, out byte e, out byte f, out byte g, out byte h, out byte i, out byte j, out byte k );
		/// <summary>
		/// The Guid is passed by value as its 16-byte struct, while the matching getter returns it
		/// in eleven parts.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVST3Host_o_TALVST3Processor_o_SetProperty_o_ID( System.IntPtr _Instance, System.Guid _Value );
		/// <summary>
		/// A bool return is marshalled by default as a 4-byte Win32 BOOL, where any non-zero value
		/// reads as true.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern bool ALVST3Host_o_TALVST3Processor_o_GetProperty_o_Available( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern bool ALVST3Host_o_TALVST3Processor_o_Method_o_HasPresetFile( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVST3Host_o_TALVST3Processor_o_Method_o_SavePreset( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVST3Host_o_TALVST3Processor_o_Method_o_SavePreset_o_String( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string APresetFileName );
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVST3Host_o_TALVST3Processor_o_Method_o_LoadPreset( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern void ALVST3Host_o_TALVST3Processor_o_Method_o_LoadPreset_o_String( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string APresetFileName );
	}
}
