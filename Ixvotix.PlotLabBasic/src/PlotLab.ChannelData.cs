/*
 * Wraps a native channel object reached through Get_Own_Handle(), with one SampleRate property and
 * many methods that push sample data in and read stored or drawn data back. SampleRate goes
 * through a private buffer object. While the buffer exists, writes stay in managed memory.
 * VCL_PopulateFromStorage later sends an assigned value to the native object and drops the buffer,
 * and VCL_PopulateStorage creates the buffer again, seeded from the native value when a handle
 * exists. Data methods come in families per element type: whole-array forms send the array and its
 * length, range forms first copy a clipped slice into a new array, and XY forms send the shorter
 * array's length. Every data method passes whatever Get_Own_Handle() returns, without a zero check
 * and without using the SampleRate buffer, while read-back methods fill a pinned double array
 * sized by GetSize or GetDrawSize.
 */
#pragma warning disable 109

namespace Ixvotix.PlotLab
{
  /// <summary>
  /// Channel data class.
  /// </summary>
  [System.ComponentModel.Description("Channel data class.")]
  [System.ComponentModel.ToolboxItem(false)]
  public class ChannelData : Vcl.VclProperty
  {
    /// <summary>
    /// Holds property values set while no native handle exists, so they can be applied once one
    /// does.
    /// </summary>
    private sealed class __T_VCL_TMP_STORAGE__
    {
      /// <summary>
      /// Wrapped in VclTmpStorage so an explicitly set value can be told apart from the default
      /// through IsAssigned().
      /// </summary>
      public Vcl.VclTmpStorage<double> SampleRate;
      /// <summary>
      /// Nothing is initialised here. The SampleRate field is used directly through Set, Get and
      /// IsAssigned with no creation step, and a slot that IsAssigned() does not report lets the
      /// getter fall through to the native value.
      /// </summary>
      public __T_VCL_TMP_STORAGE__()
      {
      }
    }
    /// <summary>
    /// Runs once, before the type is first used, and hands RegisterVclName the native-side class
    /// name paired with this type's full name. ____ForceInit____ lets callers make this happen at a
    /// moment they choose.
    /// </summary>
    static ChannelData()
    {
      global::Vcl.TGlobalMap.RegisterVclName("TSLChannelData", "Ixvotix.PlotLab.ChannelData");
    }
    
    /// <summary>
    /// Non-null means values are buffered in managed storage; null means property reads and writes
    /// go straight to the native object.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    
    /// <summary>
    /// Calling it makes the runtime run the static constructor first if it has not yet run, so
    /// RegisterVclName has been called by the time this returns.
    /// </summary>
    public static void ____ForceInit____()//An Empty method to force static initialization of the class
    {
    }

    /// <summary>
    /// Reports whether values are being buffered, which other instances check when copying settings
    /// in _VCL_InitMembers.
    /// </summary>
    public override bool Get_Has_Storage()
    {
      // Looks only at this class's SampleRate buffer. It does not call the base, so any storage
      // the base class holds does not count in this answer.
      return __VCL_TMP_Storage__ != null;
    }

    /// <summary>
    /// Storage is created only if absent, so a value already buffered is kept rather than wiped.
    /// </summary>
    public override void VCL_PopulateStorage(bool InvalidateHandle)
    {
      // An existing buffer is left as it is and not reseeded, so a rate set while buffering is not
      // replaced by the native value. The base call at the end runs in both cases.
      if( __VCL_TMP_Storage__ == null )
      {
        // The new object is seeded in a local and stored in the field only after seeding.
        __T_VCL_TMP_STORAGE__ TMP_Storage = new __T_VCL_TMP_STORAGE__();
        // With a handle, the current native rate is read and stored through Set, so reads while
        // buffering keep returning it. With a zero handle the slot stays unset, and the getter
        // then returns its default, which is 0.0 for the SampleRate property.
        if( Get_Own_Handle() != global::System.IntPtr.Zero )
        {
          TMP_Storage.SampleRate.Set( global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_GetProperty_o_SampleRate( Get_Own_Handle() ) );
        }

        // From here the setter writes into this buffer even when a handle exists, until
        // VCL_PopulateFromStorage drops it.
        __VCL_TMP_Storage__ = TMP_Storage;
      }

      // InvalidateHandle is not read at this level; it is only passed on to the base.
      base.VCL_PopulateStorage( InvalidateHandle );
    }

    /// <summary>
    /// Storage is dropped only once a native handle exists; with no handle the buffered values are
    /// kept.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
      // The handle is read once, and that same value is used for both the check and the native
      // write below.
      global::System.IntPtr handle = Get_Own_Handle();
      // Both checks are needed: without a handle there is nowhere to send values, and without
      // storage there is nothing to drop.
      if( ( handle != global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
      {
        // An unassigned slot is not sent, so the native object keeps whatever rate it already had.
        // Example: storage made by the parameterless constructor and never written sends nothing
        // here.
        if( __VCL_TMP_Storage__.SampleRate.IsAssigned() )
        {
          // The native setter is called before the field is cleared below, since Get() needs the
          // buffer object to still be reachable.
          global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_SetProperty_o_SampleRate( handle, __VCL_TMP_Storage__.SampleRate.Get() );
        }

        // After this point the only copy of the rate is the native one. Nothing else in the buffer
        // is kept.
        __VCL_TMP_Storage__ = null;
      }
      // The base call runs after the storage field is cleared, so later SampleRate access goes to
      // the native object.
      base.VCL_PopulateFromStorage();
    }



    #region Properties
    /// <summary>
    /// The sample rate for the channel.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.ComponentModel.Browsable(false)]
    [System.ComponentModel.Description("The sample rate for the channel.")]
    public virtual double SampleRate
    {
      get
      {
        // Example: with the buffer holding an assigned 1000.0, the result is 1000.0 even if a
        // handle exists and the native rate differs. With neither an assigned buffered value nor a
        // handle, the result is 0.0.
        return __VCL_Getter_SampleRate( 0.0 );
      }
      // A write before the native object exists creates storage on demand, so the value is kept
      // instead of lost.
      set
      {
        // Example: new ChannelData() starts with storage and no handle, so setting 48000 is
        // buffered. A later VCL_PopulateFromStorage with a handle sends 48000 to the native object
        // and clears the buffer.
        if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
        {
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        }
		
        // With a live handle and no storage the value goes straight to the native object.
        if( __VCL_TMP_Storage__ == null )
        {
          // Reached only with a nonzero handle, because the test above already turned the
          // zero-handle, no-storage case into storage.
          global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_SetProperty_o_SampleRate( Get_Own_Handle(), value );
          // The return keeps control from reaching the buffered write below, which would
          // dereference the null storage field.
          return;
        }
        // With storage present the value is only buffered, even when a handle exists. The native
        // rate changes only when VCL_PopulateFromStorage sends it.
        __VCL_TMP_Storage__.SampleRate.Set( value );
      }
    }
    /// <summary>
    /// A value assigned in storage wins over the native one; with neither, the caller's default is
    /// returned, 0.0 from the getter.
    /// </summary>
    protected double __VCL_Getter_SampleRate( double _default_value_ )
    {
      // IsAssigned() keeps an unset slot from hiding the native value with a zero.
      if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SampleRate.IsAssigned() ) )
      {
        // The buffered value wins even over a live handle, so a rate set during buffering reads
        // back before it reaches native code.
        return __VCL_TMP_Storage__.SampleRate.Get();
      }
      // Reached when there is no buffer or its slot is unset.
      if( Get_Own_Handle() != global::System.IntPtr.Zero )
      {
        return global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_GetProperty_o_SampleRate( Get_Own_Handle() );
      }
      // Reached only with no handle and no assigned buffered value. The property passes 0.0, so a
      // caller cannot tell an unset rate from a real rate of 0.0.
      return _default_value_;
    }


    #endregion Properties
    #region Methods
    public void SetYData( global::Ixvotix.SignalLab.RealBuffer ABuffer )
    {
      // Passes the buffer's proxy to native code; the buffer must not be null, since its method is
      // called here.
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_SetYData_o_ISLRealBuffer( Get_Own_Handle(), ABuffer.GetDelphiProxy() );
    }

    /// <summary>
    /// Integer-buffer form of the RealBuffer overload. The proxy from GetDelphiProxy() is what
    /// crosses to native code, and a null ABuffer throws before any native call.
    /// </summary>
    public void SetYData( global::Ixvotix.SignalLab.IntegerBuffer ABuffer )
    {
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_SetYData_o_ISLIntegerBuffer( Get_Own_Handle(), ABuffer.GetDelphiProxy() );
    }

    public void SetXYData( global::Ixvotix.SignalLab.RealBuffer XBuffer, global::Ixvotix.SignalLab.RealBuffer YBuffer )
    {
      // Both buffers are passed as proxies; no length matching is done on the managed side.
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_ISLRealBuffer_o_ISLRealBuffer( Get_Own_Handle(), XBuffer.GetDelphiProxy(), YBuffer.GetDelphiProxy() );
    }

    /// <summary>
    /// Integer-buffer form of the paired replace. As with the real overload, X and Y lengths are
    /// left to native code, and both buffers must be non-null.
    /// </summary>
    public void SetXYData( global::Ixvotix.SignalLab.IntegerBuffer XBuffer, global::Ixvotix.SignalLab.IntegerBuffer YBuffer )
    {
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_ISLIntegerBuffer_o_ISLIntegerBuffer( Get_Own_Handle(), XBuffer.GetDelphiProxy(), YBuffer.GetDelphiProxy() );
    }

    public void AddYData( global::Ixvotix.SignalLab.RealBuffer ABuffer )
    {
      // Appends without the separate flag; the overload below passes it explicitly.
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_AddYData_o_ISLRealBuffer( Get_Own_Handle(), ABuffer.GetDelphiProxy() );
    }

    /// <summary>
    /// ASeparate is forwarded unchanged; what it changes about the appended data is decided on the
    /// native side.
    /// </summary>
    public void AddYData( global::Ixvotix.SignalLab.RealBuffer ABuffer, bool ASeparate )
    {
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_AddYData_o_ISLRealBuffer_o_Boolean( Get_Own_Handle(), ABuffer.GetDelphiProxy(), ASeparate );
    }

    /// <summary>
    /// Integer-buffer append. It calls a separate native entry that takes no flag, rather than
    /// passing false to the flagged entry.
    /// </summary>
    public void AddYData( global::Ixvotix.SignalLab.IntegerBuffer ABuffer )
    {
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_AddYData_o_ISLIntegerBuffer( Get_Own_Handle(), ABuffer.GetDelphiProxy() );
    }

    /// <summary>
    /// Integer-buffer append with ASeparate forwarded as given.
    /// </summary>
    public void AddYData( global::Ixvotix.SignalLab.IntegerBuffer ABuffer, bool ASeparate )
    {
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_AddYData_o_ISLIntegerBuffer_o_Boolean( Get_Own_Handle(), ABuffer.GetDelphiProxy(), ASeparate );
    }

    /// <summary>
    /// Paired append from two real buffers through the native entry that takes no flag.
    /// </summary>
    public void AddXYData( global::Ixvotix.SignalLab.RealBuffer XBuffer, global::Ixvotix.SignalLab.RealBuffer YBuffer )
    {
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_ISLRealBuffer_o_ISLRealBuffer( Get_Own_Handle(), XBuffer.GetDelphiProxy(), YBuffer.GetDelphiProxy() );
    }

    /// <summary>
    /// Same as the overload above, with ASeparate forwarded. Arguments are evaluated left to right,
    /// so a null YBuffer still throws after XBuffer's proxy has been taken, and no native call is
    /// made.
    /// </summary>
    public void AddXYData( global::Ixvotix.SignalLab.RealBuffer XBuffer, global::Ixvotix.SignalLab.RealBuffer YBuffer, bool ASeparate )
    {
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_ISLRealBuffer_o_ISLRealBuffer_o_Boolean( Get_Own_Handle(), XBuffer.GetDelphiProxy(), YBuffer.GetDelphiProxy(), ASeparate );
    }

    /// <summary>
    /// Integer-buffer paired append through the flagless native entry.
    /// </summary>
    public void AddXYData( global::Ixvotix.SignalLab.IntegerBuffer XBuffer, global::Ixvotix.SignalLab.IntegerBuffer YBuffer )
    {
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_ISLIntegerBuffer_o_ISLIntegerBuffer( Get_Own_Handle(), XBuffer.GetDelphiProxy(), YBuffer.GetDelphiProxy() );
    }

    /// <summary>
    /// Integer-buffer paired append with the flag forwarded.
    /// </summary>
    public void AddXYData( global::Ixvotix.SignalLab.IntegerBuffer XBuffer, global::Ixvotix.SignalLab.IntegerBuffer YBuffer, bool ASeparate )
    {
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_ISLIntegerBuffer_o_ISLIntegerBuffer_o_Boolean( Get_Own_Handle(), XBuffer.GetDelphiProxy(), YBuffer.GetDelphiProxy(), ASeparate );
    }

    /// <summary>
    /// Only the native data is affected. A SampleRate held in the managed buffer is not touched and
    /// is still sent later by VCL_PopulateFromStorage.
    /// </summary>
    public void Clear()
    {
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_Clear( Get_Own_Handle() );
    }

    /// <summary>
    /// Appends one value; the overload with ASeparate passes that flag to the native side.
    /// </summary>
    public void AddYPoint( double AValue )
    {
      // As in every data method here, the handle is passed exactly as returned, with no zero check
      // and no use of the SampleRate buffer.
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_AddYPoint_o_Real( Get_Own_Handle(), AValue );
    }

    /// <summary>
    /// ASeparate goes straight to its own native entry. The single-argument overload uses a
    /// different entry instead of passing false.
    /// </summary>
    public void AddYPoint( double AValue, bool ASeparate )
    {
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_AddYPoint_o_Real_o_Boolean( Get_Own_Handle(), AValue, ASeparate );
    }

    /// <summary>
    /// Adds one X/Y pair through the flagless native entry.
    /// </summary>
    public void AddXYPoint( double XValue, double YValue )
    {
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_AddXYPoint_o_Real_o_Real( Get_Own_Handle(), XValue, YValue );
    }

    /// <summary>
    /// Adds one X/Y pair with the flag forwarded.
    /// </summary>
    public void AddXYPoint( double XValue, double YValue, bool ASeparate )
    {
      global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_AddXYPoint_o_Real_o_Real_o_Boolean( Get_Own_Handle(), XValue, YValue, ASeparate );
    }

    /// <summary>
    /// Stored point count, used to size the arrays from GetXData and GetYData.
    /// </summary>
    public int GetSize()
    {
      // The native count comes back as an int. A negative value would make the double[] allocation
      // in GetXData or GetYData throw OverflowException.
      return global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_GetSize( Get_Own_Handle() );
    }

    /// <summary>
    /// Drawn point count, used to size the arrays from GetDrawXData and GetDrawYData.
    /// </summary>
    public int GetDrawSize()
    {
      // Read once per GetDrawXData or GetDrawYData call, so two separate calls can size their
      // arrays from different counts if the drawn data changes in between.
      return global::Ixvotix.PlotLab.LocalImports.ChannelData.SLScope_o_TSLChannelData_o_Method_o_GetDrawSize( Get_Own_Handle() );
    }



    /// <summary>
    /// Import for 16-bit unsigned samples, taking the instance handle, the array and its count.
    /// SizeParamIndex = 2 tells the marshaller the third argument holds the element count, and
    /// SetLastError lets Marshal.GetLastWin32Error read the native error after the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PWord_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PWord_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 2 )] ushort[] ABuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// A null array throws at the Length read, before any native call. An empty array sends a count
    /// of 0.
    /// </summary>
    public void SetYData( ushort[] ABuffer )
    {
      // The whole array is sent, its length passed as the native size argument.
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PWord_o_Cardinal( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length );
    }

    /// <summary>
    /// An out-of-range start is ignored silently; the length is clipped to what remains. Example:
    /// 10 elements, start 7, length 5 gives l = min(3, 5) = 3.
    /// </summary>
    public void SetYData( ushort[] ABuffer, uint AStartIndex, uint ALength )
    {
      // Also returns for an empty array, since any start is then >= 0.
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      // The subtraction cannot wrap because the guard above ensures AStartIndex < Length.
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      // A fresh array holds just the range because the native call takes a pointer to its first
      // element and has no offset parameter.
      ushort[] copy = new ushort[ l ];
      // BlockCopy offsets are in bytes, so indices and counts are scaled by the 2-byte element
      // size; start 3, length 4 copies bytes 6 to 13.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 2, copy, 0, (int) l * 2 );
      // Passes l, the clipped count, together with the copy. An ALength of 0 gives l = 0, an empty
      // copy, and a native call with size 0.
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PWord_o_Cardinal( Get_Own_Handle(), copy, l );
    }


    /// <summary>
    /// Import for signed 16-bit samples. The U2 subtype describes a 2-byte element, which matches
    /// the size of short.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PSmallInt_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PSmallInt_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 2 )] short[] ABuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Sends the whole short array with its length; a null array throws before the native call.
    /// </summary>
    public void SetYData( short[] ABuffer )
    {
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PSmallInt_o_Cardinal( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length );
    }

    /// <summary>
    /// Range form for short, with the same clipping rule as the ushort range overload. Example:
    /// with 4 elements and start 4, it returns at once because 4 &gt;= 4.
    /// </summary>
    public void SetYData( short[] ABuffer, uint AStartIndex, uint ALength )
    {
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      // Example: length 6, start 2, ALength 10 gives l = min(4, 10) = 4, covering indices 2 to 5.
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      short[] copy = new short[ l ];
      // Byte offsets use the 2-byte size of short.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 2, copy, 0, (int) l * 2 );
      // Sends the copy, not ABuffer, so elements outside the range never reach native code.
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PSmallInt_o_Cardinal( Get_Own_Handle(), copy, l );
    }


    /// <summary>
    /// Import for 32-bit unsigned samples; U4 marks 4-byte elements.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PCardinal_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PCardinal_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 2 )] uint[] ABuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Sends the whole uint array. Casting the length to uint is exact, because array lengths are
    /// never negative.
    /// </summary>
    public void SetYData( uint[] ABuffer )
    {
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PCardinal_o_Cardinal( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length );
    }

    /// <summary>
    /// Range form for uint, following the same start and clipping rules as the 16-bit forms.
    /// </summary>
    public void SetYData( uint[] ABuffer, uint AStartIndex, uint ALength )
    {
      // Example: an empty array returns here for any start, including 0.
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      // Example: length 8, start 5, ALength 2 gives l = min(3, 2) = 2.
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      uint[] copy = new uint[ l ];
      // Byte offsets use the 4-byte size of uint; start 3 begins at byte 12.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 4, copy, 0, (int) l * 4 );
      // The copy's length equals l, so the array and the count sent always agree.
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PCardinal_o_Cardinal( Get_Own_Handle(), copy, l );
    }


    /// <summary>
    /// Import for signed 32-bit samples with 4-byte elements.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PInteger_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PInteger_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 2 )] int[] ABuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Sends the whole int array and its length.
    /// </summary>
    public void SetYData( int[] ABuffer )
    {
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PInteger_o_Cardinal( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length );
    }

    /// <summary>
    /// Range form for int.
    /// </summary>
    public void SetYData( int[] ABuffer, uint AStartIndex, uint ALength )
    {
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      // Example: length 3, start 0, ALength uint.MaxValue gives l = 3, so a very large ALength
      // simply means "to the end".
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      int[] copy = new int[ l ];
      // Byte offsets use the 4-byte size of int.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 4, copy, 0, (int) l * 4 );
      // Sends only the clipped copy.
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PInteger_o_Cardinal( Get_Own_Handle(), copy, l );
    }


    /// <summary>
    /// Import for signed 64-bit samples; U8 describes 8-byte elements.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PInt64_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PInt64_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 2 )] long[] ABuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Sends the whole long array and its length.
    /// </summary>
    public void SetYData( long[] ABuffer )
    {
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PInt64_o_Cardinal( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length );
    }

    /// <summary>
    /// Range form for long.
    /// </summary>
    public void SetYData( long[] ABuffer, uint AStartIndex, uint ALength )
    {
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      // Example: length 10, start 9, ALength 5 gives l = min(1, 5) = 1, a single element.
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      long[] copy = new long[ l ];
      // Byte offsets use the 8-byte size of long; start 3 begins at byte 24.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 8, copy, 0, (int) l * 8 );
      // Sends the one-or-more element copy with its count.
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PInt64_o_Cardinal( Get_Own_Handle(), copy, l );
    }


    /// <summary>
    /// Import for unsigned 64-bit samples with 8-byte elements.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PUInt64_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PUInt64_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 2 )] ulong[] ABuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Sends the whole ulong array and its length.
    /// </summary>
    public void SetYData( ulong[] ABuffer )
    {
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PUInt64_o_Cardinal( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length );
    }

    /// <summary>
    /// Range form for ulong.
    /// </summary>
    public void SetYData( ulong[] ABuffer, uint AStartIndex, uint ALength )
    {
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      // Example: length 4, start 1, ALength 2 gives l = 2, covering indices 1 and 2.
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      ulong[] copy = new ulong[ l ];
      // Byte offsets use the 8-byte size of ulong.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 8, copy, 0, (int) l * 8 );
      // Sends the clipped copy.
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PUInt64_o_Cardinal( Get_Own_Handle(), copy, l );
    }


    /// <summary>
    /// Import for single-precision samples; U4 matches the 4-byte size of float.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PSingle_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PSingle_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 2 )] float[] ABuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Sends the whole float array and its length.
    /// </summary>
    public void SetYData( float[] ABuffer )
    {
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PSingle_o_Cardinal( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length );
    }

    /// <summary>
    /// Range form for float.
    /// </summary>
    public void SetYData( float[] ABuffer, uint AStartIndex, uint ALength )
    {
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      // Example: length 5, start 1, ALength 2 gives l = 2, which copies bytes 4 to 11.
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      float[] copy = new float[ l ];
      // Byte offsets use the 4-byte size of float.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 4, copy, 0, (int) l * 4 );
      // Sends the clipped copy.
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PSingle_o_Cardinal( Get_Own_Handle(), copy, l );
    }


    /// <summary>
    /// Import for double-precision samples with 8-byte elements.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PReal_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PReal_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 2 )] double[] ABuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Sends the whole double array and its length.
    /// </summary>
    public void SetYData( double[] ABuffer )
    {
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PReal_o_Cardinal( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length );
    }

    /// <summary>
    /// Range form for double.
    /// </summary>
    public void SetYData( double[] ABuffer, uint AStartIndex, uint ALength )
    {
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      // Example: length 7, start 6, ALength 0 gives l = 0, and an empty copy is still sent.
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      double[] copy = new double[ l ];
      // Byte offsets use the 8-byte size of double.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 8, copy, 0, (int) l * 8 );
      // Sends the clipped copy.
      SLScope_o_TSLChannelData_o_Method_o_SetYData_o_PReal_o_Cardinal( Get_Own_Handle(), copy, l );
    }


    /// <summary>
    /// XY import for 16-bit unsigned pairs. Both arrays use SizeParamIndex = 3, naming the fourth
    /// argument as their shared count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PWord_o_PWord_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PWord_o_PWord_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 3 )] ushort[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 3 )] ushort[] YBuffer,	/* ASize */ uint ASize);
	

    public void SetXYData( ushort[] XBuffer, ushort[] YBuffer )
    {
      // Only the common length is sent, so the extra tail of the longer array is ignored; X of 5
      // and Y of 3 send 3 points.
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      // The full arrays are passed; only the count argument carries the shorter length.
      SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PWord_o_PWord_o_Cardinal( Get_Own_Handle(), XBuffer, YBuffer, (uint) l );
    }


    /// <summary>
    /// XY import for signed 16-bit pairs with a shared count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PSmallInt_o_PSmallInt_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PSmallInt_o_PSmallInt_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 3 )] short[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 3 )] short[] YBuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Both lengths are read first, so both arrays must be non-null. An empty array on either side
    /// makes the count 0.
    /// </summary>
    public void SetXYData( short[] XBuffer, short[] YBuffer )
    {
      // Example: X of 2 and Y of 7 gives l = 2.
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PSmallInt_o_PSmallInt_o_Cardinal( Get_Own_Handle(), XBuffer, YBuffer, (uint) l );
    }


    /// <summary>
    /// XY import for 32-bit unsigned pairs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PCardinal_o_PCardinal_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PCardinal_o_PCardinal_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3 )] uint[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3 )] uint[] YBuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Replaces data with uint pairs cut to the shorter array.
    /// </summary>
    public void SetXYData( uint[] XBuffer, uint[] YBuffer )
    {
      // Example: equal lengths of 4 give l = 4, so every pair is sent.
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PCardinal_o_PCardinal_o_Cardinal( Get_Own_Handle(), XBuffer, YBuffer, (uint) l );
    }


    /// <summary>
    /// XY import for signed 32-bit pairs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PInteger_o_PInteger_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PInteger_o_PInteger_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3 )] int[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3 )] int[] YBuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Replaces data with int pairs cut to the shorter array.
    /// </summary>
    public void SetXYData( int[] XBuffer, int[] YBuffer )
    {
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PInteger_o_PInteger_o_Cardinal( Get_Own_Handle(), XBuffer, YBuffer, (uint) l );
    }


    /// <summary>
    /// XY import for signed 64-bit pairs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PInt64_o_PInt64_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PInt64_o_PInt64_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3 )] long[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3 )] long[] YBuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Replaces data with long pairs cut to the shorter array.
    /// </summary>
    public void SetXYData( long[] XBuffer, long[] YBuffer )
    {
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PInt64_o_PInt64_o_Cardinal( Get_Own_Handle(), XBuffer, YBuffer, (uint) l );
    }


    /// <summary>
    /// XY import for unsigned 64-bit pairs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PUInt64_o_PUInt64_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PUInt64_o_PUInt64_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3 )] ulong[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3 )] ulong[] YBuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Replaces data with ulong pairs cut to the shorter array.
    /// </summary>
    public void SetXYData( ulong[] XBuffer, ulong[] YBuffer )
    {
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PUInt64_o_PUInt64_o_Cardinal( Get_Own_Handle(), XBuffer, YBuffer, (uint) l );
    }


    /// <summary>
    /// XY import for single-precision pairs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PSingle_o_PSingle_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PSingle_o_PSingle_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3 )] float[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3 )] float[] YBuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Replaces data with float pairs cut to the shorter array.
    /// </summary>
    public void SetXYData( float[] XBuffer, float[] YBuffer )
    {
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PSingle_o_PSingle_o_Cardinal( Get_Own_Handle(), XBuffer, YBuffer, (uint) l );
    }


    /// <summary>
    /// XY import for double-precision pairs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PReal_o_PReal_o_Cardinal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PReal_o_PReal_o_Cardinal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3 )] double[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3 )] double[] YBuffer,	/* ASize */ uint ASize);
	

    /// <summary>
    /// Replaces data with double pairs. Unlike the range forms, no copy is made, because both
    /// arrays start at index 0.
    /// </summary>
    public void SetXYData( double[] XBuffer, double[] YBuffer )
    {
      // Example: X of 0 and Y of 9 gives l = 0, and the native call is still made.
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_PReal_o_PReal_o_Cardinal( Get_Own_Handle(), XBuffer, YBuffer, (uint) l );
    }


    /// <summary>
    /// For arrays, the form without a flag reaches the same native entry as the flagged form by
    /// passing false. The buffer-type overloads instead use a separate flagless entry.
    /// </summary>
    public void AddYData( ushort[] ABuffer )
    {
      // Defaults to not separate; the two-argument overload does the work.
      AddYData( ABuffer, false );
    }

    /// <summary>
    /// Append import for 16-bit unsigned data. By default the bool ASeparate is marshalled as a
    /// 4-byte Win32 BOOL.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PWord_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PWord_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 2 )] ushort[] ABuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Range form without the flag; it forwards to the four-argument overload with false.
    /// </summary>
    public void AddYData( ushort[] ABuffer, uint AStartIndex, uint ALength )
    {
      AddYData( ABuffer, AStartIndex, ALength, false );
    }

    /// <summary>
    /// Appends the whole array with the given flag.
    /// </summary>
    public void AddYData( ushort[] ABuffer, bool ASeparate )
    {
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PWord_o_Cardinal_o_Boolean( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length, ASeparate );
    }

    /// <summary>
    /// Same range rules as SetYData: a start past the end does nothing, and the length is clipped
    /// to what is left.
    /// </summary>
    public void AddYData( ushort[] ABuffer, uint AStartIndex, uint ALength, bool ASeparate )
    {
      // Example: with 5 elements and start 5, it returns without appending.
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      // Example: 5 elements, start 1, ALength 3 gives l = 3, covering indices 1 to 3.
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      ushort[] copy = new ushort[ l ];
      // Byte offsets use the 2-byte element size.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 2, copy, 0, (int) l * 2 );
      // The flag travels with the copy; the original array is never passed.
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PWord_o_Cardinal_o_Boolean( Get_Own_Handle(), copy, l, ASeparate );
    }


    /// <summary>
    /// Appends the whole short array with ASeparate false.
    /// </summary>
    public void AddYData( short[] ABuffer )
    {
      AddYData( ABuffer, false );
    }

    /// <summary>
    /// Append import for signed 16-bit data.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PSmallInt_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PSmallInt_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 2 )] short[] ABuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Range append for short without the flag.
    /// </summary>
    public void AddYData( short[] ABuffer, uint AStartIndex, uint ALength )
    {
      AddYData( ABuffer, AStartIndex, ALength, false );
    }

    /// <summary>
    /// Appends the whole short array with the flag.
    /// </summary>
    public void AddYData( short[] ABuffer, bool ASeparate )
    {
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PSmallInt_o_Cardinal_o_Boolean( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length, ASeparate );
    }

    /// <summary>
    /// Range append for short, clipped as in the ushort form.
    /// </summary>
    public void AddYData( short[] ABuffer, uint AStartIndex, uint ALength, bool ASeparate )
    {
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      short[] copy = new short[ l ];
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 2, copy, 0, (int) l * 2 );
      // Sends the copy of l elements with the flag.
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PSmallInt_o_Cardinal_o_Boolean( Get_Own_Handle(), copy, l, ASeparate );
    }


    /// <summary>
    /// Appends the whole uint array with ASeparate false.
    /// </summary>
    public void AddYData( uint[] ABuffer )
    {
      AddYData( ABuffer, false );
    }

    /// <summary>
    /// Append import for 32-bit unsigned data.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PCardinal_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PCardinal_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 2 )] uint[] ABuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Range append for uint without the flag.
    /// </summary>
    public void AddYData( uint[] ABuffer, uint AStartIndex, uint ALength )
    {
      AddYData( ABuffer, AStartIndex, ALength, false );
    }

    /// <summary>
    /// Appends the whole uint array with the flag.
    /// </summary>
    public void AddYData( uint[] ABuffer, bool ASeparate )
    {
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PCardinal_o_Cardinal_o_Boolean( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length, ASeparate );
    }

    /// <summary>
    /// Range append for uint.
    /// </summary>
    public void AddYData( uint[] ABuffer, uint AStartIndex, uint ALength, bool ASeparate )
    {
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      // Example: length 6, start 2, ALength 100 gives l = 4.
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      uint[] copy = new uint[ l ];
      // Byte offsets use the 4-byte element size.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 4, copy, 0, (int) l * 4 );
      // Sends the clipped copy with the flag.
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PCardinal_o_Cardinal_o_Boolean( Get_Own_Handle(), copy, l, ASeparate );
    }


    /// <summary>
    /// Appends the whole int array with ASeparate false.
    /// </summary>
    public void AddYData( int[] ABuffer )
    {
      AddYData( ABuffer, false );
    }

    /// <summary>
    /// Append import for signed 32-bit data.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PInteger_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PInteger_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 2 )] int[] ABuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Range append for int without the flag.
    /// </summary>
    public void AddYData( int[] ABuffer, uint AStartIndex, uint ALength )
    {
      AddYData( ABuffer, AStartIndex, ALength, false );
    }

    /// <summary>
    /// Appends the whole int array with the flag.
    /// </summary>
    public void AddYData( int[] ABuffer, bool ASeparate )
    {
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PInteger_o_Cardinal_o_Boolean( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length, ASeparate );
    }

    /// <summary>
    /// Range append for int.
    /// </summary>
    public void AddYData( int[] ABuffer, uint AStartIndex, uint ALength, bool ASeparate )
    {
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      int[] copy = new int[ l ];
      // Byte offsets use the 4-byte size of int; start 2 begins at byte 8.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 4, copy, 0, (int) l * 4 );
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PInteger_o_Cardinal_o_Boolean( Get_Own_Handle(), copy, l, ASeparate );
    }


    /// <summary>
    /// Appends the whole long array with ASeparate false.
    /// </summary>
    public void AddYData( long[] ABuffer )
    {
      AddYData( ABuffer, false );
    }

    /// <summary>
    /// Append import for signed 64-bit data.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PInt64_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PInt64_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 2 )] long[] ABuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Range append for long without the flag.
    /// </summary>
    public void AddYData( long[] ABuffer, uint AStartIndex, uint ALength )
    {
      AddYData( ABuffer, AStartIndex, ALength, false );
    }

    /// <summary>
    /// Appends the whole long array with the flag.
    /// </summary>
    public void AddYData( long[] ABuffer, bool ASeparate )
    {
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PInt64_o_Cardinal_o_Boolean( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length, ASeparate );
    }

    /// <summary>
    /// Range append for long.
    /// </summary>
    public void AddYData( long[] ABuffer, uint AStartIndex, uint ALength, bool ASeparate )
    {
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      long[] copy = new long[ l ];
      // Byte offsets use the 8-byte element size.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 8, copy, 0, (int) l * 8 );
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PInt64_o_Cardinal_o_Boolean( Get_Own_Handle(), copy, l, ASeparate );
    }


    /// <summary>
    /// Appends the whole ulong array with ASeparate false.
    /// </summary>
    public void AddYData( ulong[] ABuffer )
    {
      AddYData( ABuffer, false );
    }

    /// <summary>
    /// Append import for unsigned 64-bit data.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PUInt64_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PUInt64_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 2 )] ulong[] ABuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Range append for ulong without the flag.
    /// </summary>
    public void AddYData( ulong[] ABuffer, uint AStartIndex, uint ALength )
    {
      AddYData( ABuffer, AStartIndex, ALength, false );
    }

    /// <summary>
    /// Appends the whole ulong array with the flag.
    /// </summary>
    public void AddYData( ulong[] ABuffer, bool ASeparate )
    {
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PUInt64_o_Cardinal_o_Boolean( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length, ASeparate );
    }

    /// <summary>
    /// Range append for ulong.
    /// </summary>
    public void AddYData( ulong[] ABuffer, uint AStartIndex, uint ALength, bool ASeparate )
    {
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      ulong[] copy = new ulong[ l ];
      // Byte offsets use the 8-byte size of ulong; start 1 begins at byte 8.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 8, copy, 0, (int) l * 8 );
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PUInt64_o_Cardinal_o_Boolean( Get_Own_Handle(), copy, l, ASeparate );
    }


    /// <summary>
    /// Appends the whole float array with ASeparate false.
    /// </summary>
    public void AddYData( float[] ABuffer )
    {
      AddYData( ABuffer, false );
    }

    /// <summary>
    /// Append import for single-precision data.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PSingle_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PSingle_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 2 )] float[] ABuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Range append for float without the flag.
    /// </summary>
    public void AddYData( float[] ABuffer, uint AStartIndex, uint ALength )
    {
      AddYData( ABuffer, AStartIndex, ALength, false );
    }

    /// <summary>
    /// Appends the whole float array with the flag.
    /// </summary>
    public void AddYData( float[] ABuffer, bool ASeparate )
    {
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PSingle_o_Cardinal_o_Boolean( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length, ASeparate );
    }

    /// <summary>
    /// Range append for float.
    /// </summary>
    public void AddYData( float[] ABuffer, uint AStartIndex, uint ALength, bool ASeparate )
    {
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      float[] copy = new float[ l ];
      // Byte offsets use the 4-byte size of float.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 4, copy, 0, (int) l * 4 );
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PSingle_o_Cardinal_o_Boolean( Get_Own_Handle(), copy, l, ASeparate );
    }


    /// <summary>
    /// Appends the whole double array with ASeparate false.
    /// </summary>
    public void AddYData( double[] ABuffer )
    {
      AddYData( ABuffer, false );
    }

    /// <summary>
    /// Append import for double-precision data.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PReal_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PReal_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 2 )] double[] ABuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Range append for double without the flag.
    /// </summary>
    public void AddYData( double[] ABuffer, uint AStartIndex, uint ALength )
    {
      AddYData( ABuffer, AStartIndex, ALength, false );
    }

    /// <summary>
    /// Appends the whole double array with the flag.
    /// </summary>
    public void AddYData( double[] ABuffer, bool ASeparate )
    {
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PReal_o_Cardinal_o_Boolean( Get_Own_Handle(), ABuffer, (uint) ABuffer.Length, ASeparate );
    }

    /// <summary>
    /// Range append for double.
    /// </summary>
    public void AddYData( double[] ABuffer, uint AStartIndex, uint ALength, bool ASeparate )
    {
      if( AStartIndex >= (uint) ABuffer.Length )
        return;
      uint l = System.Math.Min( (uint) ABuffer.Length - AStartIndex, ALength );
      double[] copy = new double[ l ];
      // Byte offsets use the 8-byte size of double; start 2, length 3 copies bytes 16 to 39.
      System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 8, copy, 0, (int) l * 8 );
      SLScope_o_TSLChannelData_o_Method_o_AddYData_o_PReal_o_Cardinal_o_Boolean( Get_Own_Handle(), copy, l, ASeparate );
    }


    /// <summary>
    /// Paired append of ushort arrays with ASeparate false, through the flagged overload.
    /// </summary>
    public void AddXYData( ushort[] XBuffer, ushort[] YBuffer )
    {
      AddXYData( XBuffer, YBuffer, false );
    }

    /// <summary>
    /// Paired append import for 16-bit unsigned data. Both arrays share the count at index 3, and
    /// the flag comes last.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PWord_o_PWord_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PWord_o_PWord_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 3 )] ushort[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 3 )] ushort[] YBuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    public void AddXYData( ushort[] XBuffer, ushort[] YBuffer, bool ASeparate )
    {
      // Pairs are cut to the shorter array, as in SetXYData.
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PWord_o_PWord_o_Cardinal_o_Boolean( Get_Own_Handle(), XBuffer, YBuffer, (uint) l, ASeparate );
    }


    /// <summary>
    /// Paired append of short arrays with ASeparate false.
    /// </summary>
    public void AddXYData( short[] XBuffer, short[] YBuffer )
    {
      AddXYData( XBuffer, YBuffer, false );
    }

    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PSmallInt_o_PSmallInt_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PSmallInt_o_PSmallInt_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 3 )] short[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 3 )] short[] YBuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Paired append of short arrays cut to the shorter length, with the flag.
    /// </summary>
    public void AddXYData( short[] XBuffer, short[] YBuffer, bool ASeparate )
    {
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PSmallInt_o_PSmallInt_o_Cardinal_o_Boolean( Get_Own_Handle(), XBuffer, YBuffer, (uint) l, ASeparate );
    }


    /// <summary>
    /// Paired append of uint arrays with ASeparate false.
    /// </summary>
    public void AddXYData( uint[] XBuffer, uint[] YBuffer )
    {
      AddXYData( XBuffer, YBuffer, false );
    }

    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PCardinal_o_PCardinal_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PCardinal_o_PCardinal_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3 )] uint[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3 )] uint[] YBuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Paired append of uint arrays cut to the shorter length, with the flag.
    /// </summary>
    public void AddXYData( uint[] XBuffer, uint[] YBuffer, bool ASeparate )
    {
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PCardinal_o_PCardinal_o_Cardinal_o_Boolean( Get_Own_Handle(), XBuffer, YBuffer, (uint) l, ASeparate );
    }


    /// <summary>
    /// Paired append of int arrays with ASeparate false.
    /// </summary>
    public void AddXYData( int[] XBuffer, int[] YBuffer )
    {
      AddXYData( XBuffer, YBuffer, false );
    }

    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PInteger_o_PInteger_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PInteger_o_PInteger_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3 )] int[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3 )] int[] YBuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Paired append of int arrays cut to the shorter length, with the flag.
    /// </summary>
    public void AddXYData( int[] XBuffer, int[] YBuffer, bool ASeparate )
    {
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PInteger_o_PInteger_o_Cardinal_o_Boolean( Get_Own_Handle(), XBuffer, YBuffer, (uint) l, ASeparate );
    }


    /// <summary>
    /// Paired append of long arrays with ASeparate false.
    /// </summary>
    public void AddXYData( long[] XBuffer, long[] YBuffer )
    {
      AddXYData( XBuffer, YBuffer, false );
    }

    /// <summary>
    /// Paired append of ulong arrays with ASeparate false.
    /// </summary>
    public void AddXYData( ulong[] XBuffer, ulong[] YBuffer )
    {
      AddXYData( XBuffer, YBuffer, false );
    }

    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PInt64_o_PInt64_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PInt64_o_PInt64_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3 )] long[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3 )] long[] YBuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Paired append of long arrays cut to the shorter length, with the flag.
    /// </summary>
    public void AddXYData( long[] XBuffer, long[] YBuffer, bool ASeparate )
    {
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PInt64_o_PInt64_o_Cardinal_o_Boolean( Get_Own_Handle(), XBuffer, YBuffer, (uint) l, ASeparate );
    }


    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PUInt64_o_PUInt64_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PUInt64_o_PUInt64_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3 )] ulong[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3 )] ulong[] YBuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Paired append of ulong arrays cut to the shorter length, with the flag.
    /// </summary>
    public void AddXYData( ulong[] XBuffer, ulong[] YBuffer, bool ASeparate )
    {
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PUInt64_o_PUInt64_o_Cardinal_o_Boolean( Get_Own_Handle(), XBuffer, YBuffer, (uint) l, ASeparate );
    }


    /// <summary>
    /// Paired append of float arrays with ASeparate false.
    /// </summary>
    public void AddXYData( float[] XBuffer, float[] YBuffer )
    {
      AddXYData( XBuffer, YBuffer, false );
    }

    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PSingle_o_PSingle_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PSingle_o_PSingle_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3 )] float[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3 )] float[] YBuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Paired append of float arrays cut to the shorter length, with the flag.
    /// </summary>
    public void AddXYData( float[] XBuffer, float[] YBuffer, bool ASeparate )
    {
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PSingle_o_PSingle_o_Cardinal_o_Boolean( Get_Own_Handle(), XBuffer, YBuffer, (uint) l, ASeparate );
    }


    /// <summary>
    /// Paired append of double arrays with ASeparate false.
    /// </summary>
    public void AddXYData( double[] XBuffer, double[] YBuffer )
    {
      AddXYData( XBuffer, YBuffer, false );
    }

    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PReal_o_PReal_o_Cardinal_o_Boolean", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PReal_o_PReal_o_Cardinal_o_Boolean(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* XBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3 )] double[] XBuffer,	/* YBuffer */ [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = global::System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3 )] double[] YBuffer,	/* ASize */ uint ASize,	/* ASeparate */ bool ASeparate);
	

    /// <summary>
    /// Paired append of double arrays cut to the shorter length. Example: X of 10 and Y of 8 with
    /// ASeparate true sends 8 pairs and true.
    /// </summary>
    public void AddXYData( double[] XBuffer, double[] YBuffer, bool ASeparate )
    {
      int l = XBuffer.Length < YBuffer.Length ? XBuffer.Length : YBuffer.Length;
      SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_PReal_o_PReal_o_Cardinal_o_Boolean( Get_Own_Handle(), XBuffer, YBuffer, (uint) l, ASeparate );
    }


    /// <summary>
    /// Read-back import that takes only the instance handle and a raw address. The caller supplies
    /// the memory and its size.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_GetYData_o_PReal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_GetYData_o_PReal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ global::System.IntPtr /* System.IntPtr */ ABuffer);
	

		/// <summary>
		/// When the native side holds no points, GetSize() gives 0, which yields a zero-length
		/// array; the native call is still made with that array's address.
		/// </summary>
		public double[] GetYData()
		{
			// The native call receives only a pointer and no length, so the array sized from
			// GetSize() is the only bound on what it writes; reading the size and filling the
			// buffer must see the same stored data.
			var buffer = new double[ GetSize() ];
			// The array is pinned so its address stays fixed while native code writes into it; the
			// handle is freed in finally even if the call throws.
			global::System.Runtime.InteropServices.GCHandle h = global::System.Runtime.InteropServices.GCHandle.Alloc( buffer, global::System.Runtime.InteropServices.GCHandleType.Pinned );
			try
			{
				global::System.IntPtr hp = h.AddrOfPinnedObject();
				// Native code writes straight into the managed array. No copy back is needed,
				// because the array itself is pinned.
				SLScope_o_TSLChannelData_o_Method_o_GetYData_o_PReal( Get_Own_Handle(), /* ABuffer= */ hp );
			}
			finally
			{
				h.Free();
			}
			// Any element that native code does not write stays 0.0 from the allocation.
			return buffer;
		}




    /// <summary>
    /// Import that fills a caller-supplied buffer with stored X values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_GetXData_o_PReal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_GetXData_o_PReal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ global::System.IntPtr /* System.IntPtr */ ABuffer);
	

		public double[] GetXData()
		{
			// Sized by GetSize() like GetYData, so X and Y read back with no change in between
			// have equal lengths.
			var buffer = new double[ GetSize() ];
			// Pinned like GetYData's buffer, and released in finally on every path.
			global::System.Runtime.InteropServices.GCHandle h = global::System.Runtime.InteropServices.GCHandle.Alloc( buffer, global::System.Runtime.InteropServices.GCHandleType.Pinned );
			try
			{
				global::System.IntPtr hp = h.AddrOfPinnedObject();
				// Writes stored X values into the pinned array.
				SLScope_o_TSLChannelData_o_Method_o_GetXData_o_PReal( Get_Own_Handle(), /* ABuffer= */ hp );
			}
			finally
			{
				h.Free();
			}
			// The array is returned after the pin has been released.
			return buffer;
		}



    /// <summary>
    /// Import that fills a caller-supplied buffer with drawn Y values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_GetDrawYData_o_PReal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_GetDrawYData_o_PReal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ global::System.IntPtr /* System.IntPtr */ ABuffer);
	

		public double[] GetDrawYData()
		{
			// Drawn data is sized by GetDrawSize(), not GetSize(), because the drawn point count
			// can differ from the stored count.
			var buffer = new double[ GetDrawSize() ];
			// Pinned so native code can write at a fixed address.
			global::System.Runtime.InteropServices.GCHandle h = global::System.Runtime.InteropServices.GCHandle.Alloc( buffer, global::System.Runtime.InteropServices.GCHandleType.Pinned );
			try
			{
				global::System.IntPtr hp = h.AddrOfPinnedObject();
				// Writes drawn Y values into the pinned array.
				SLScope_o_TSLChannelData_o_Method_o_GetDrawYData_o_PReal( Get_Own_Handle(), /* ABuffer= */ hp );
			}
			finally
			{
				h.Free();
			}
			// The array is returned after the pin has been released.
			return buffer;
		}



    /// <summary>
    /// Import that fills a caller-supplied buffer with drawn X values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLChannelData_o_Method_o_GetDrawXData_o_PReal", SetLastError = true )]
        	private static extern void SLScope_o_TSLChannelData_o_Method_o_GetDrawXData_o_PReal(/* _Instance */ global::System.IntPtr /* System.IntPtr */ _Instance,	/* ABuffer */ global::System.IntPtr /* System.IntPtr */ ABuffer);
	

		public double[] GetDrawXData()
		{
			// Uses GetDrawSize() to match GetDrawYData, so drawn X and Y arrays line up index for
			// index.
			var buffer = new double[ GetDrawSize() ];
			// Pinned so native code can write at a fixed address.
			global::System.Runtime.InteropServices.GCHandle h = global::System.Runtime.InteropServices.GCHandle.Alloc( buffer, global::System.Runtime.InteropServices.GCHandleType.Pinned );
			try
			{
				global::System.IntPtr hp = h.AddrOfPinnedObject();
				// Writes drawn X values into the pinned array.
				SLScope_o_TSLChannelData_o_Method_o_GetDrawXData_o_PReal( Get_Own_Handle(), /* ABuffer= */ hp );
			}
			finally
			{
				h.Free();
			}
			// The array is returned after the pin has been released.
			return buffer;
		}
    #endregion Methods


    #region Events

    #endregion Events

    /// <summary>
    /// Buffered values are thrown away before the base tears down its own storage.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
      // Nothing is sent to native code here. A buffered rate that VCL_PopulateFromStorage has not
      // yet sent is lost.
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Creates storage when the container is buffering, then copies SampleRate from other.
    /// </summary>
    void _VCL_InitMembers( global::Vcl.IVclContainer container, ChannelData other )
    {
      // A null container creates nothing, which is why the parameterless constructor makes the
      // buffer itself before calling here. A container that is not buffering leaves this instance
      // on the native path.
      if( ( container != null ) && ( container.Get_Has_Storage() ) )
      {
        // Replaces any buffer already in the field with a fresh one whose slot is unset.
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      }
          
      // A null other copies nothing, and the constructors without an other always pass null.
      if( other != null )
      {
        // A buffered source gives its value only if it was assigned, so an unset rate is not
        // copied as 0.0.
        if( other.__VCL_TMP_Storage__ != null )
        {
          if( other.__VCL_TMP_Storage__.SampleRate.IsAssigned() )
          {
            // Goes through the setter, so the value ends up in this instance's storage or native
            // object, whichever is active.
            this.SampleRate = other.__VCL_TMP_Storage__.SampleRate.Get();
          }
        }
        else
        if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != global::System.IntPtr.Zero ) )
        {
          // Read through the other instance's public getter, so a handle-backed source gives its
          // native rate. The write goes through this instance's setter.
          this.SampleRate = other.SampleRate;
        }
      }
    }

    public ChannelData() : base()
    {
      // A container-less instance always starts with storage, since it has no native handle yet.
      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      // Both arguments are null, so this step neither replaces the buffer made above nor copies
      // anything.
      _VCL_InitMembers( null, null );
    }

    /// <summary>
    /// A buffer is created only if the container reports buffering. Otherwise the first SampleRate
    /// write creates one only when Get_Own_Handle() returns zero.
    /// </summary>
    public ChannelData( global::Vcl.IVclContainer container ) : base( container )
    {
      _VCL_InitMembers( container, null );
    }

    /// <summary>
    /// property_name goes only to the base; initialisation here matches the container-only
    /// constructor.
    /// </summary>
    public ChannelData( global::Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
      _VCL_InitMembers( container, null );
    }

    /// <summary>
    /// Copies SampleRate from other after the base has also been given other. A null other copies
    /// nothing.
    /// </summary>
    public ChannelData( global::Vcl.IVclContainer container, string property_name, ChannelData other ) : base( container, property_name, other )
    {
      _VCL_InitMembers( container, other );
    }

    /// <summary>
    /// Storage here follows the container alone; with no container only the handle is used.
    /// </summary>
    public ChannelData( global::Vcl.IVclContainer container, global::System.IntPtr handle ) : base( container, handle )
    {
      // Example: a buffering container with a nonzero handle still gets a buffer, so SampleRate
      // writes are held until VCL_PopulateFromStorage runs.
      _VCL_InitMembers( container, null );
    }

    /// <summary>
    /// Storage follows the container, and then SampleRate is copied from other through the setter.
    /// </summary>
    public ChannelData( global::Vcl.IVclContainer container, global::System.IntPtr handle, ChannelData other ) : base( container, handle, other )
    {
      _VCL_InitMembers( container, other );
    }

    public ChannelData( global::System.IntPtr handle ) : base( handle )
    {
      // No container and no other, so no buffer is made here. SampleRate writes go to the native
      // object unless Get_Own_Handle() returns zero, in which case the setter creates a buffer.
      _VCL_InitMembers( null, null );
    }
  }
}
