/*
 * Wraps a native waterfall data object, reached through the handle from Get_Own_Handle and the
 * exported functions of a native package, so managed code can feed it rows and read its contents
 * back. Until a native handle exists, SampleRate lives in a private temporary storage object.
 * VCL_PopulateFromStorage later pushes that value to the native side and drops the storage, after
 * which reads and writes go to the native side directly. The AddData and SetData overloads forward
 * whole arrays, copied slices or the rows of a rectangular array to typed native entry points.
 * GetData and GetDrawData have the native side allocate a two-dimensional double array, copy it
 * row by row into a managed double[,], and then release the native copy.
 */
#pragma warning disable 1591

namespace Ixvotix.PlotLab
{
// TSLWaterfall
[System.ComponentModel.Description("Basic waterfall data class.")]
[System.ComponentModel.ToolboxItem(false)]
public class BasicWaterfallData : Vcl.VclProperty
{
	#region Constants & Variables
	/// <summary>
	/// Returns a pointer to a native block of doubles and reports its two dimensions through the
	/// out parameters. GetData treats the block as Dimention1 rows of Dimention2 values each, and
	/// passes the pointer back to DeleteIntDataArray when done.
	/// </summary>
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_GetCreateIntDataArray_o_Integer_o_Integer" )]
	static extern System.IntPtr SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_GetCreateIntDataArray_o_Integer_o_Integer( System.IntPtr _Instance, out int Dimention1, out int Dimention2 );
	/// <summary>
	/// Works like the data array import above but for the drawing data; GetDrawData releases its
	/// block with the same DeleteIntDataArray function.
	/// </summary>
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_GetCreateIntDrawDataArray_o_Integer_o_Integer" )]
	static extern System.IntPtr SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_GetCreateIntDrawDataArray_o_Integer_o_Integer( System.IntPtr _Instance, out int Dimention1, out int Dimention2 );
	/// <summary>
	/// Frees a block returned by either GetCreate import; both GetData and GetDrawData call it from
	/// a finally block so the block is released even if copying fails.
	/// </summary>
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_DeleteIntDataArray_o_PReal" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_DeleteIntDataArray_o_PReal( System.IntPtr _Instance, System.IntPtr AData );
	/// <summary>
	/// SizeParamIndex 2 counts _Instance as parameter 0, so the marshaler takes the array length
	/// from ASize; ArraySubType gives the element width, U2 here for 2-byte values.
	/// </summary>
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PWord_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PWord_o_Integer( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 2)]System.UInt16[] ABuffer, int ASize );
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PSmallInt_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PSmallInt_o_Integer( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 2)]System.Int16[] ABuffer, int ASize );
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PCardinal_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PCardinal_o_Integer( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 2)]System.UInt32[] ABuffer, int ASize );
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PUInt64_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PUInt64_o_Integer( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 2)]System.UInt64[] ABuffer, int ASize );
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PInteger_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PInteger_o_Integer( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 2)]System.Int32[] ABuffer, int ASize );
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PInt64_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PInt64_o_Integer( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 2)]System.Int64[] ABuffer, int ASize );
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PSingle_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PSingle_o_Integer( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 2)]System.Single[] ABuffer, int ASize );
	/// <summary>
	/// Last AddData import; each typed AddData overload below calls exactly one of these with
	/// either the caller's array or a copied slice.
	/// </summary>
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PReal_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PReal_o_Integer( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 2)]System.Double[] ABuffer, int ASize );
	/// <summary>
	/// The SetData imports add AIndex, the row to replace, ahead of the buffer, so the length
	/// parameter moves to SizeParamIndex 3.
	/// </summary>
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PWord_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PWord_o_Integer( System.IntPtr _Instance, System.UInt32 AIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 3)]System.UInt16[] ABuffer, int ASize );
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PSmallInt_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PSmallInt_o_Integer( System.IntPtr _Instance, System.UInt32 AIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U2, SizeParamIndex = 3)]System.Int16[] ABuffer, int ASize );
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PCardinal_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PCardinal_o_Integer( System.IntPtr _Instance, System.UInt32 AIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3)]System.UInt32[] ABuffer, int ASize );
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PUInt64_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PUInt64_o_Integer( System.IntPtr _Instance, System.UInt32 AIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3)]System.UInt64[] ABuffer, int ASize );
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PInteger_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PInteger_o_Integer( System.IntPtr _Instance, System.UInt32 AIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3)]System.Int32[] ABuffer, int ASize );
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PInt64_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PInt64_o_Integer( System.IntPtr _Instance, System.UInt32 AIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3)]System.Int64[] ABuffer, int ASize );
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PSingle_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PSingle_o_Integer( System.IntPtr _Instance, System.UInt32 AIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U4, SizeParamIndex = 3)]System.Single[] ABuffer, int ASize );
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PReal_o_Integer" )]
	static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PReal_o_Integer( System.IntPtr _Instance, System.UInt32 AIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.U8, SizeParamIndex = 3)]System.Double[] ABuffer, int ASize );

	#endregion Constants & Variables

	// TSLWaterfall
	#region Class Methods

	static BasicWaterfallData()
	{
		// Maps the native class name to this managed type in the global VCL registry; runs once,
		// before the type is first used.
		Vcl.TGlobalMap.RegisterVclName( "TSLBasicWaterfallData", "Ixvotix.PlotLab.BasicWaterfallData" );
	}

	/// <summary>
	/// Has no body; calling it is still a static member access, so the static constructor and its
	/// registration run before the call.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// True only while temporary storage exists, that is, before VCL_PopulateFromStorage has pushed
	/// cached values to the native object.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}

	/// <summary>
	/// Creates storage only when none exists; existing storage and any values already cached in it
	/// are left alone before the base call.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if ( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ __VCL_STORAGE_LOCAL_VARIABLE__;
			__VCL_STORAGE_LOCAL_VARIABLE__ = new __T_VCL_TMP_STORAGE__();
			// The new storage is still only in the local variable here, so reading SampleRate
			// below finds __VCL_TMP_Storage__ null and takes the live value from the native
			// object. Assigning the field first would make the getter read the empty storage and
			// fall back to the handle instead.
			if ( Get_Own_Handle() != System.IntPtr.Zero )
			{
				__VCL_STORAGE_LOCAL_VARIABLE__.SampleRate.Set( SampleRate );
			}
			// Without a handle the storage is installed empty, so later reads return 0.0 until
			// SampleRate is set.
			__VCL_TMP_Storage__ = __VCL_STORAGE_LOCAL_VARIABLE__;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Does nothing to the native side unless both a handle and storage exist; without a handle the
	/// cached value stays in storage for a later call.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr __VCL_ownHandle__ = Get_Own_Handle();
		if ( ( __VCL_ownHandle__ != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			// Only a value that was actually set is pushed; an unassigned slot leaves the native
			// SampleRate unchanged.
			if ( __VCL_TMP_Storage__.SampleRate.IsAssigned() )
			{
				Ixvotix.PlotLab.LocalImports.BasicWaterfallData.SLWaterfall_o_TSLBasicWaterfallData_o_SetProperty_o_SampleRate( __VCL_ownHandle__, __VCL_TMP_Storage__.SampleRate.Get() );
			}
			// Dropping the storage here switches the SampleRate getter and setter over to direct
			// native calls from now on.
			__VCL_TMP_Storage__ = null;
		}
		base.VCL_PopulateFromStorage();
	}

	#endregion Class Methods
	// TSLBasicWaterfallData
	#region Properties
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description("The sample data rate.")]
	public virtual double SampleRate
	{
		// Returns 0.0 when neither storage holds an assigned value nor a native handle exists.
		get { return __VCL_Getter_SampleRate( (double) 0.0 ); }
		// With no handle, storage is created on demand so the value waits for
		// VCL_PopulateFromStorage. While storage exists the value goes there even if a handle is
		// also present, and the native object is not touched. Only with no storage and a live
		// handle does the setter write straight to native.
		set
		{
			// Property Own Storage Section.
			if ( Get_Own_Handle() == System.IntPtr.Zero )
			{
				if ( __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			}
			if ( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.SampleRate.Set( value );
				return;
			}

			Ixvotix.PlotLab.LocalImports.BasicWaterfallData.SLWaterfall_o_TSLBasicWaterfallData_o_SetProperty_o_SampleRate( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Lookup order: an assigned value in storage, then the native object, then the caller's
	/// default. A value cached in storage therefore wins over the native value until the storage is
	/// dropped.
	/// </summary>
	protected double __VCL_Getter_SampleRate( double _default_value_ )
	{
		if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SampleRate.IsAssigned() ) )
		{
			return __VCL_TMP_Storage__.SampleRate.Get();
		}
		if ( Get_Own_Handle() != System.IntPtr.Zero )
		{
			return Ixvotix.PlotLab.LocalImports.BasicWaterfallData.SLWaterfall_o_TSLBasicWaterfallData_o_GetProperty_o_SampleRate( Get_Own_Handle() );
		}
		{
			return _default_value_;
		}
	}
	#endregion Properties
	
	#region Methods
	/// <summary>
	/// The buffer is handed over as its Delphi proxy; a null ABuffer throws NullReferenceException
	/// before any native call.
	/// </summary>
	public void AddData( Ixvotix.SignalLab.RealBuffer ABuffer )
	{
		Ixvotix.PlotLab.LocalImports.BasicWaterfallData.SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_ISLRealBuffer( Get_Own_Handle(), ABuffer.GetDelphiProxy() );
	}
	/// <summary>
	/// Same as the RealBuffer overload, routed to the native integer-buffer entry point.
	/// </summary>
	public void AddData( Ixvotix.SignalLab.IntegerBuffer ABuffer )
	{
		Ixvotix.PlotLab.LocalImports.BasicWaterfallData.SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_ISLIntegerBuffer( Get_Own_Handle(), ABuffer.GetDelphiProxy() );
	}
	/// <summary>
	/// Replaces row AIndex with the buffer's contents through its Delphi proxy; a null buffer
	/// throws before the native call.
	/// </summary>
	public void SetData( System.UInt32 AIndex, Ixvotix.SignalLab.RealBuffer ABuffer )
	{
		Ixvotix.PlotLab.LocalImports.BasicWaterfallData.SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_ISLRealBuffer( Get_Own_Handle(), AIndex, ABuffer.GetDelphiProxy() );
	}
	/// <summary>
	/// Integer-buffer form of SetData; behaves like the RealBuffer overload above.
	/// </summary>
	public void SetData( System.UInt32 AIndex, Ixvotix.SignalLab.IntegerBuffer ABuffer )
	{
		Ixvotix.PlotLab.LocalImports.BasicWaterfallData.SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_ISLIntegerBuffer( Get_Own_Handle(), AIndex, ABuffer.GetDelphiProxy() );
	}

	/// <summary>
	/// Virtual with an empty body in this class.
	/// </summary>
	public virtual void Clear()
	{
	}

	/// <summary>
	/// The native side allocates the array and reports its size; the managed result has the same
	/// shape. Example: dim0 = 3, dim1 = 4 gives a 3 by 4 array, and row 2 starts 2 * 4 * 8 = 64
	/// bytes into the native block. Zero in either dimension gives an empty array, and the native
	/// block is still released.
	/// </summary>
	public double[,] GetData()
	{
		int __VCL_arr_dim0__;
		int __VCL_arr_dim1__;
		System.IntPtr __VCL_arr_Data = SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_GetCreateIntDataArray_o_Integer_o_Integer( Get_Own_Handle(), out __VCL_arr_dim0__, out __VCL_arr_dim1__ );
		double[,] __VCL_arr_;
		try
		{
			__VCL_arr_ = new double[ __VCL_arr_dim0__, __VCL_arr_dim1__ ];
			// One scratch row is reused for every row, so the extra allocation is a single row of
			// doubles.
			double[] __VCL_MarchalBuf = new double[ __VCL_arr_dim1__ ];
			for( int __I__ = 0; __I__ < __VCL_arr_dim0__; __I__++ )
			{
				// Marshal.Copy reads one row of dim1 doubles, at byte offset row * dim1 * 8, from
				// unmanaged memory into the scratch row.
				System.Runtime.InteropServices.Marshal.Copy( System.IntPtr.Add( __VCL_arr_Data, (int) __I__ * __VCL_arr_dim1__* 8 ), __VCL_MarchalBuf, 0, __VCL_arr_dim1__ );
				// A managed double[,] is laid out row-major, so the same byte offset used on the
				// native block also places the row correctly in the result.
				System.Buffer.BlockCopy( __VCL_MarchalBuf, 0, __VCL_arr_, (int) __I__ * __VCL_arr_dim1__* 8, __VCL_arr_dim1__* 8 );
			}
		}
		finally
		{
			// The native array is released after the rows are copied, and also when anything
			// above throws.
			SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_DeleteIntDataArray_o_PReal( Get_Own_Handle(), __VCL_arr_Data );
		}
		return __VCL_arr_;
	}

	/// <summary>
	/// Same steps and layout as GetData, but the native source is the drawing data; the block is
	/// released with the same delete function.
	/// </summary>
	public double[,] GetDrawData()
	{
		int __VCL_arr_dim0__;
		int __VCL_arr_dim1__;
		System.IntPtr __VCL_arr_Data = SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_GetCreateIntDrawDataArray_o_Integer_o_Integer( Get_Own_Handle(), out __VCL_arr_dim0__, out __VCL_arr_dim1__ );
		double[,] __VCL_arr_;
		try
		{
			__VCL_arr_ = new double[ __VCL_arr_dim0__, __VCL_arr_dim1__ ];
			double[] __VCL_MarchalBuf = new double[ __VCL_arr_dim1__ ];
			for( int __I__ = 0; __I__ < __VCL_arr_dim0__; __I__++ )
			{
				System.Runtime.InteropServices.Marshal.Copy( System.IntPtr.Add( __VCL_arr_Data, (int) __I__ * __VCL_arr_dim1__* 8 ), __VCL_MarchalBuf, 0, __VCL_arr_dim1__ );
				System.Buffer.BlockCopy( __VCL_MarchalBuf, 0, __VCL_arr_, (int) __I__ * __VCL_arr_dim1__* 8, __VCL_arr_dim1__* 8 );
			}
		}
		finally
		{
			// Runs on success and on exceptions, so the native drawing block is always handed
			// back.
			SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_DeleteIntDataArray_o_PReal( Get_Own_Handle(), __VCL_arr_Data );
		}
		return __VCL_arr_;
	}

	/// <summary>
	/// The whole array is sent and its Length is the count; a null array throws
	/// NullReferenceException when Length is read.
	/// </summary>
	public void AddData( System.UInt16[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PWord_o_Integer( Get_Own_Handle(), ABuffer, ABuffer.Length );
	}
	/// <summary>
	/// Sends a slice copied into a new array. A start at or past the end returns without any native
	/// call. Len is the smaller of the remaining elements and ALength: length 10, start 7, ALength
	/// 5 gives Len 3, elements 7 to 9. ALength 0 sends an empty array.
	/// </summary>
	public void AddData( System.UInt16[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.UInt16[] NBuffer = new System.UInt16[ Len ];
		// BlockCopy works in bytes, so the start and the count are scaled by the 2-byte element
		// size.
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 2 ), NBuffer, 0, Len*2 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PWord_o_Integer( Get_Own_Handle(), NBuffer, Len );
	}
	/// <summary>
	/// Whole-array Int16 form; the count comes from ABuffer.Length.
	/// </summary>
	public void AddData( System.Int16[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PSmallInt_o_Integer( Get_Own_Handle(), ABuffer, ABuffer.Length );
	}
	/// <summary>
	/// Same slicing as the UInt16 overload; Int16 elements are also 2 bytes, so offsets are start *
	/// 2 and Len * 2.
	/// </summary>
	public void AddData( System.Int16[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.Int16[] NBuffer = new System.Int16[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 2 ), NBuffer, 0, Len*2 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PSmallInt_o_Integer( Get_Own_Handle(), NBuffer, Len );
	}
	public void AddData( System.UInt32[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PCardinal_o_Integer( Get_Own_Handle(), ABuffer, ABuffer.Length );
	}
	/// <summary>
	/// Slice form for 4-byte unsigned values; length 8, start 6, ALength 10 gives Len 2 and copies
	/// 8 bytes from byte offset 24.
	/// </summary>
	public void AddData( System.UInt32[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.UInt32[] NBuffer = new System.UInt32[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 4 ), NBuffer, 0, Len*4 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PCardinal_o_Integer( Get_Own_Handle(), NBuffer, Len );
	}
	public void AddData( System.UInt64[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PUInt64_o_Integer( Get_Own_Handle(), ABuffer, ABuffer.Length );
	}
	/// <summary>
	/// Slice form for 8-byte values, so the byte offset is start * 8 and the byte count is Len * 8.
	/// </summary>
	public void AddData( System.UInt64[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.UInt64[] NBuffer = new System.UInt64[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 8 ), NBuffer, 0, Len*8 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PUInt64_o_Integer( Get_Own_Handle(), NBuffer, Len );
	}
	public void AddData( System.Int32[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PInteger_o_Integer( Get_Own_Handle(), ABuffer, ABuffer.Length );
	}
	/// <summary>
	/// Slice form for Int32; same clamping as above with a 4-byte scale.
	/// </summary>
	public void AddData( System.Int32[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.Int32[] NBuffer = new System.Int32[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 4 ), NBuffer, 0, Len*4 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PInteger_o_Integer( Get_Own_Handle(), NBuffer, Len );
	}
	public void AddData( System.Int64[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PInt64_o_Integer( Get_Own_Handle(), ABuffer, ABuffer.Length );
	}
	/// <summary>
	/// Slice form for Int64; same clamping with an 8-byte scale.
	/// </summary>
	public void AddData( System.Int64[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.Int64[] NBuffer = new System.Int64[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 8 ), NBuffer, 0, Len*8 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PInt64_o_Integer( Get_Own_Handle(), NBuffer, Len );
	}
	public void AddData( System.Single[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PSingle_o_Integer( Get_Own_Handle(), ABuffer, ABuffer.Length );
	}
	/// <summary>
	/// Slice form for Single; 4-byte elements, same clamping.
	/// </summary>
	public void AddData( System.Single[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.Single[] NBuffer = new System.Single[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 4 ), NBuffer, 0, Len*4 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PSingle_o_Integer( Get_Own_Handle(), NBuffer, Len );
	}
	public void AddData( System.Double[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PReal_o_Integer( Get_Own_Handle(), ABuffer, ABuffer.Length );
	}
	/// <summary>
	/// Start and length are doubles here. Len is the truncated minimum of remaining and ALength,
	/// and the start is truncated before scaling: length 10, start 2.5, ALength 4 gives min(7.5, 4)
	/// = 4, so Len 4 copied from element 2, elements 2 to 5.
	/// </summary>
	public void AddData( System.Double[] ABuffer, double AStartIndex, double ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((long)ABuffer.Length)- AStartIndex, ALength );
		System.Double[] NBuffer = new System.Double[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) AStartIndex * 8, NBuffer, 0, Len*8 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_PReal_o_Integer( Get_Own_Handle(), NBuffer, Len );
	}
	/// <summary>
	/// Replaces row AIndex with the whole array; the count is ABuffer.Length.
	/// </summary>
	public void SetData( System.UInt32 AIndex, System.UInt16[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PWord_o_Integer( Get_Own_Handle(), AIndex, ABuffer, ABuffer.Length );
	}
	/// <summary>
	/// Same clamping as the AddData slice forms, but the copied slice replaces row AIndex; a start
	/// past the end leaves that row untouched.
	/// </summary>
	public void SetData( System.UInt32 AIndex, System.UInt16[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.UInt16[] NBuffer = new System.UInt16[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 2 ), NBuffer, 0, Len*2 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PWord_o_Integer( Get_Own_Handle(), AIndex, NBuffer, Len );
	}
	/// <summary>
	/// Sends each row of the rectangular array as row i through the single-row SetData. Example: a
	/// 3 by 5 array gives LBytesLen 10, and row 2 is read from byte 20. Zero rows sends nothing;
	/// rows beyond the array's row count are not touched.
	/// </summary>
	public void SetData( System.UInt16[,] ABuffer )
	{
		int ALength = ABuffer.GetLength( 1 );
		int LBytesLen = ALength * 2;
		for( uint i = 0; i < ABuffer.GetLength( 0 ); i++ )
		{
			System.UInt16[] NBuffer = new System.UInt16[ ALength ];
			// Rows of a rectangular array are contiguous, so row i starts at i * LBytesLen bytes.
			System.Buffer.BlockCopy( ABuffer, (int) i * LBytesLen, NBuffer, 0, LBytesLen );
			SetData( i, NBuffer );
		}
	}
	/// <summary>
	/// Whole-array Int16 form of the row replacement.
	/// </summary>
	public void SetData( System.UInt32 AIndex, System.Int16[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PSmallInt_o_Integer( Get_Own_Handle(), AIndex, ABuffer, ABuffer.Length );
	}
	public void SetData( System.UInt32 AIndex, System.Int16[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.Int16[] NBuffer = new System.Int16[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 2 ), NBuffer, 0, Len*2 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PSmallInt_o_Integer( Get_Own_Handle(), AIndex, NBuffer, Len );
	}
	/// <summary>
	/// Int16 form of the row-by-row upload; same 2-byte row arithmetic as the UInt16 version.
	/// </summary>
	public void SetData( System.Int16[,] ABuffer )
	{
		int ALength = ABuffer.GetLength( 1 );
		int LBytesLen = ALength * 2;
		for( uint i = 0; i < ABuffer.GetLength( 0 ); i++ )
		{
			System.Int16[] NBuffer = new System.Int16[ ALength ];
			System.Buffer.BlockCopy( ABuffer, (int) i * LBytesLen, NBuffer, 0, LBytesLen );
			SetData( i, NBuffer );
		}
	}
	public void SetData( System.UInt32 AIndex, System.UInt32[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PCardinal_o_Integer( Get_Own_Handle(), AIndex, ABuffer, ABuffer.Length );
	}
	/// <summary>
	/// Slice form of the row replacement for UInt32; offsets scale by 4.
	/// </summary>
	public void SetData( System.UInt32 AIndex, System.UInt32[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.UInt32[] NBuffer = new System.UInt32[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 4 ), NBuffer, 0, Len*4 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PCardinal_o_Integer( Get_Own_Handle(), AIndex, NBuffer, Len );
	}
	/// <summary>
	/// Row-by-row upload for UInt32; each row spans ALength * 4 bytes.
	/// </summary>
	public void SetData( System.UInt32[,] ABuffer )
	{
		int ALength = ABuffer.GetLength( 1 );
		int LBytesLen = ALength * 4;
		for( uint i = 0; i < ABuffer.GetLength( 0 ); i++ )
		{
			System.UInt32[] NBuffer = new System.UInt32[ ALength ];
			System.Buffer.BlockCopy( ABuffer, (int) i * LBytesLen, NBuffer, 0, LBytesLen );
			SetData( i, NBuffer );
		}
	}
	public void SetData( System.UInt32 AIndex, System.UInt64[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PUInt64_o_Integer( Get_Own_Handle(), AIndex, ABuffer, ABuffer.Length );
	}
	public void SetData( System.UInt32 AIndex, System.UInt64[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.UInt64[] NBuffer = new System.UInt64[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 8 ), NBuffer, 0, Len*8 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PUInt64_o_Integer( Get_Own_Handle(), AIndex, NBuffer, Len );
	}
	/// <summary>
	/// Row-by-row upload for UInt64; each row spans ALength * 8 bytes.
	/// </summary>
	public void SetData( System.UInt64[,] ABuffer )
	{
		int ALength = ABuffer.GetLength( 1 );
		int LBytesLen = ALength * 8;
		for( uint i = 0; i < ABuffer.GetLength( 0 ); i++ )
		{
			System.UInt64[] NBuffer = new System.UInt64[ ALength ];
			System.Buffer.BlockCopy( ABuffer, (int) i * LBytesLen, NBuffer, 0, LBytesLen );
			SetData( i, NBuffer );
		}
	}
	public void SetData( System.UInt32 AIndex, System.Int32[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PInteger_o_Integer( Get_Own_Handle(), AIndex, ABuffer, ABuffer.Length );
	}
	public void SetData( System.UInt32 AIndex, System.Int32[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.Int32[] NBuffer = new System.Int32[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 4 ), NBuffer, 0, Len*4 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PInteger_o_Integer( Get_Own_Handle(), AIndex, NBuffer, Len );
	}
	/// <summary>
	/// Row-by-row upload for Int32 with a 4-byte row scale.
	/// </summary>
	public void SetData( System.Int32[,] ABuffer )
	{
		int ALength = ABuffer.GetLength( 1 );
		int LBytesLen = ALength * 4;
		for( uint i = 0; i < ABuffer.GetLength( 0 ); i++ )
		{
			System.Int32[] NBuffer = new System.Int32[ ALength ];
			System.Buffer.BlockCopy( ABuffer, (int) i * LBytesLen, NBuffer, 0, LBytesLen );
			SetData( i, NBuffer );
		}
	}
	public void SetData( System.UInt32 AIndex, System.Int64[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PInt64_o_Integer( Get_Own_Handle(), AIndex, ABuffer, ABuffer.Length );
	}
	public void SetData( System.UInt32 AIndex, System.Int64[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.Int64[] NBuffer = new System.Int64[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 8 ), NBuffer, 0, Len*8 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PInt64_o_Integer( Get_Own_Handle(), AIndex, NBuffer, Len );
	}
	/// <summary>
	/// Row-by-row upload for Int64 with an 8-byte row scale.
	/// </summary>
	public void SetData( System.Int64[,] ABuffer )
	{
		int ALength = ABuffer.GetLength( 1 );
		int LBytesLen = ALength * 8;
		for( uint i = 0; i < ABuffer.GetLength( 0 ); i++ )
		{
			System.Int64[] NBuffer = new System.Int64[ ALength ];
			System.Buffer.BlockCopy( ABuffer, (int) i * LBytesLen, NBuffer, 0, LBytesLen );
			SetData( i, NBuffer );
		}
	}
	public void SetData( System.UInt32 AIndex, System.Single[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PSingle_o_Integer( Get_Own_Handle(), AIndex, ABuffer, ABuffer.Length );
	}
	public void SetData( System.UInt32 AIndex, System.Single[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.Single[] NBuffer = new System.Single[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 4 ), NBuffer, 0, Len*4 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PSingle_o_Integer( Get_Own_Handle(), AIndex, NBuffer, Len );
	}
	/// <summary>
	/// Row-by-row upload for Single with a 4-byte row scale.
	/// </summary>
	public void SetData( System.Single[,] ABuffer )
	{
		int ALength = ABuffer.GetLength( 1 );
		int LBytesLen = ALength * 4;
		for( uint i = 0; i < ABuffer.GetLength( 0 ); i++ )
		{
			System.Single[] NBuffer = new System.Single[ ALength ];
			System.Buffer.BlockCopy( ABuffer, (int) i * LBytesLen, NBuffer, 0, LBytesLen );
			SetData( i, NBuffer );
		}
	}
	public void SetData( System.UInt32 AIndex, System.Double[] ABuffer )
	{
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PReal_o_Integer( Get_Own_Handle(), AIndex, ABuffer, ABuffer.Length );
	}
	/// <summary>
	/// Slice form of the row replacement for doubles; unlike the double AddData slice, start and
	/// length are uint here.
	/// </summary>
	public void SetData( System.UInt32 AIndex, System.Double[] ABuffer, uint AStartIndex, uint ALength )
	{
		if( AStartIndex >= ABuffer.Length )
			return;
		int Len = (int) System.Math.Min(((uint)ABuffer.Length)- AStartIndex, ALength );
		System.Double[] NBuffer = new System.Double[ Len ];
		System.Buffer.BlockCopy( ABuffer, (int) ( AStartIndex * 8 ), NBuffer, 0, Len*8 );
		SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_PReal_o_Integer( Get_Own_Handle(), AIndex, NBuffer, Len );
	}

	#endregion Methods

	/// <summary>
	/// Holds property values set while the object is not yet backed by, or not yet synced with, a
	/// native object; IsAssigned tells a set value apart from an empty slot.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<double> SampleRate;
	}
	/// <summary>
	/// Null means SampleRate reads and writes go straight to the native object through the handle.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	/// <summary>
	/// Drops any cached SampleRate without sending it to the native object, then lets the base
	/// class clean up.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	/// <summary>
	/// When the container has storage, this object starts with empty storage so assignments are
	/// cached rather than sent. It then copies SampleRate from other: only an assigned cached value
	/// if other has storage, otherwise the live value when other has a handle. The copy goes
	/// through the setter, so it follows this object's own storage and handle state.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, BasicWaterfallData other )
	{
		if( (container!=null) && container.Get_Has_Storage() )
		{
			__T_VCL_TMP_STORAGE__ __VCL_STORAGE_LOCAL_VARIABLE__;
			__VCL_STORAGE_LOCAL_VARIABLE__ = new __T_VCL_TMP_STORAGE__();
			__VCL_TMP_Storage__ = __VCL_STORAGE_LOCAL_VARIABLE__;
		}
		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.SampleRate.IsAssigned() )
				{
					SampleRate = other.__VCL_TMP_Storage__.SampleRate.Get();
				}
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
			{
				SampleRate = other.SampleRate;
			}
		}
	}
	/// <summary>
	/// Storage is created first, so SampleRate can be set before any handle exists; with both
	/// arguments null, _VCL_InitMembers does nothing.
	/// </summary>
	public BasicWaterfallData()
	{
		__T_VCL_TMP_STORAGE__ __VCL_STORAGE_LOCAL_VARIABLE__;
		__VCL_STORAGE_LOCAL_VARIABLE__ = new __T_VCL_TMP_STORAGE__();
		__VCL_TMP_Storage__ = __VCL_STORAGE_LOCAL_VARIABLE__;
		_VCL_InitMembers( null, null );
	}
	/// <summary>
	/// Storage exists only if the container has storage; otherwise SampleRate calls need a handle
	/// to reach native.
	/// </summary>
	public BasicWaterfallData( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public BasicWaterfallData( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	/// <summary>
	/// Runs the base copy first, then copies SampleRate from other as _VCL_InitMembers describes.
	/// </summary>
	public BasicWaterfallData( Vcl.IVclContainer container, string property_name, BasicWaterfallData other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	/// <summary>
	/// Starts from an existing handle; without container storage, SampleRate reads and writes go
	/// directly to native.
	/// </summary>
	public BasicWaterfallData( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	/// <summary>
	/// Handle-based constructor that also copies SampleRate from other after the base constructor
	/// has run.
	/// </summary>
	public BasicWaterfallData( Vcl.IVclContainer container, System.IntPtr handle, BasicWaterfallData other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	/// <summary>
	/// No container and no storage, so SampleRate calls go straight to the native object behind the
	/// handle.
	/// </summary>
	public BasicWaterfallData( System.IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}
} // BasicWaterfallData
// TSLWaterfall

} // Ixvotix.PlotLab

#pragma warning restore 1591
