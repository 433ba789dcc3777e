/*
 * Exposes a native list of names paired with boolean values, read and written by index through
 * direct calls into the native package. It holds no managed child objects, so its constructors
 * only forward to the base and it overrides neither teardown nor disposal. Names and values are
 * reached through get_/set_ method pairs that take a uint index, and Count returns the list length
 * from the native side. Binary designer data goes through InternalData, whose setter passes the
 * value to the base helper.
 */
using System;
namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Segment properties class.")]
    
    public class SegmentValue : Ixvotix.BasicLab.BasicControlProperty
    {
		/// <summary>
		/// Registers the VCL class name for this type, like the other property classes.
		/// </summary>
		static SegmentValue()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILSegmentValue", "Ixvotix.InstrumentLab.SegmentValue" );
		}

		public static void ____ForceInit____()
		{
		}
		
        /// <summary>
        /// Returns the name at AIndex; when this object has no native handle yet, it returns an
        /// empty string without calling the native side.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("Returns the names of the values.")]
        public virtual string get_Names(uint AIndex)
        {
			System.IntPtr __instance = this.Get_Own_Handle();
			if (__instance == System.IntPtr.Zero)
				return "";
	System.IntPtr __result;
	__result = LocalImports.SegmentValue.ILSegmentIndicator_o_TILSegmentValue_o_GetProperty_o_Names(__instance, AIndex);
	// The native call returns a handle, which the VCL helper turns into a managed string.
	return Vcl.Imports.VCL_GetStringFromInstance_Release( __result );
        }
        
        /// <summary>
        /// Reads the boolean at AIndex directly from the native object on each call.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
[System.ComponentModel.Description("Allows access to individual value from the list.")]
        public virtual bool get_Values(uint AIndex)
        {
	return LocalImports.SegmentValue.ILSegmentIndicator_o_TILSegmentValue_o_GetProperty_o_Values(this.Get_Own_Handle(), AIndex);
        }
        /// <summary>
        /// Writes the boolean at AIndex; with no MarshalAs given, bool crosses the native boundary
        /// as a 4-byte Win32 BOOL by default.
        /// </summary>
        public void set_Values(uint AIndex,  bool value)
        {
	LocalImports.SegmentValue.ILSegmentIndicator_o_TILSegmentValue_o_SetProperty_o_Values(this.Get_Own_Handle(), AIndex, value);
        }
        /// <summary>
        /// Count is queried from the native object on every read and is not cached here.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("Returns the number of values.")]
        public virtual uint Count
        {
        	get
            {
	return LocalImports.SegmentValue.ILSegmentIndicator_o_TILSegmentValue_o_GetProperty_o_Count(this.Get_Own_Handle());
            }
        }
        /// <summary>
        /// A null default lets the designer treat an unset value as default when deciding what to
        /// serialize; the getter defers to the base, and the setter goes through the base's
        /// binary-data helper.
        /// </summary>
        [System.ComponentModel.DefaultValue((string)null)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(false)]
public override Vcl.VclBinaryData InternalData
{
	get
	{
		return base.InternalData;
	}
	set
	{
		__VCL_SetBinaryDataProperty(value);
	}
}

		/// <summary>
		/// With no fields to initialise, each constructor only forwards to the matching base
		/// constructor.
		/// </summary>
		public SegmentValue() {}
		public SegmentValue( Vcl.IVclContainer container ) : base( container ) {}
		public SegmentValue( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) {}
		public SegmentValue( Vcl.IVclContainer container, string property_name, SegmentValue other ) : base( container, property_name, other ) {}
		public SegmentValue( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) {}
		public SegmentValue( Vcl.IVclContainer container, System.IntPtr handle, SegmentValue other ) : base( container, handle, other ) {}
		public SegmentValue( System.IntPtr handle ) : base( handle ) {}


}
}
namespace Ixvotix.InstrumentLab.LocalImports
{
#pragma warning disable 0169
    /// <summary>
    /// Native imports for the indexed Names and Values accessors and for the Count getter; Names
    /// returns a string handle, while Values and Count return plain values.
    /// </summary>
    class SegmentValue
    {
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentValue_o_GetProperty_o_Names", SetLastError = true)]
        static extern public System.IntPtr ILSegmentIndicator_o_TILSegmentValue_o_GetProperty_o_Names(System.IntPtr _Instance, uint AIndex);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentValue_o_GetProperty_o_Values", SetLastError = true)]
        static extern public bool ILSegmentIndicator_o_TILSegmentValue_o_GetProperty_o_Values(System.IntPtr _Instance, uint AIndex);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentValue_o_SetProperty_o_Values", SetLastError = true)]
        static extern public void ILSegmentIndicator_o_TILSegmentValue_o_SetProperty_o_Values(System.IntPtr _Instance, uint AIndex, bool _Value);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentValue_o_GetProperty_o_Count", SetLastError = true)]
        static extern public uint ILSegmentIndicator_o_TILSegmentValue_o_GetProperty_o_Count(System.IntPtr _Instance);
    }
    //---------------------------------------------------------------------------
    //---------------------------------------------------------------------------
}
#pragma warning restore 0169
