/*
 * Holds the digit settings of a segment gauge, NumberDigits, AutoSize and Base, either in an
 * interim storage object or in a native instance reached through the object's own handle. Each
 * getter prefers a value assigned in storage, then the native value, then the declared default of
 * 4, true or 10. Each setter writes to storage whenever storage exists, creating it when there is
 * no handle yet, and calls the native setter only when there is no storage. VCL_PopulateStorage
 * snapshots native values into new storage. VCL_PopulateFromStorage pushes assigned values to the
 * native instance once a handle exists and then discards the storage.
 */
using System;
using Vcl;
using System.ComponentModel;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native accessors for the three settings, each taking the instance handle as its first
		/// argument.
		/// </summary>
		internal class SegmentGaugeDigits
		{
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentGauge_o_TILSegmentGaugeDigits_o_GetProperty_o_NumberDigits", SetLastError=true)]
			public static extern uint ILSegmentGauge_o_TILSegmentGaugeDigits_o_GetProperty_o_NumberDigits( IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentGauge_o_TILSegmentGaugeDigits_o_SetProperty_o_NumberDigits", SetLastError=true)]
			public static extern void ILSegmentGauge_o_TILSegmentGaugeDigits_o_SetProperty_o_NumberDigits( IntPtr _Instance, uint _Value );
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentGauge_o_TILSegmentGaugeDigits_o_GetProperty_o_AutoSize", SetLastError=true)]
			public static extern bool ILSegmentGauge_o_TILSegmentGaugeDigits_o_GetProperty_o_AutoSize( IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentGauge_o_TILSegmentGaugeDigits_o_SetProperty_o_AutoSize", SetLastError=true)]
			public static extern void ILSegmentGauge_o_TILSegmentGaugeDigits_o_SetProperty_o_AutoSize( IntPtr _Instance, bool _Value );
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentGauge_o_TILSegmentGaugeDigits_o_GetProperty_o_Base", SetLastError=true)]
			public static extern uint ILSegmentGauge_o_TILSegmentGaugeDigits_o_GetProperty_o_Base( IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentGauge_o_TILSegmentGaugeDigits_o_SetProperty_o_Base", SetLastError=true)]
			public static extern void ILSegmentGauge_o_TILSegmentGaugeDigits_o_SetProperty_o_Base( IntPtr _Instance, uint _Value );
		}
	}
	
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Segment gauge digits properties class.")]
	public class SegmentGaugeDigits : Ixvotix.BasicLab.BasicControlProperty
	{
		/// <summary>
		/// One slot per setting; an unassigned slot makes readers fall through to the native value
		/// or the default.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<uint> NumberDigits = new Vcl.VclTmpStorage<uint>();
			public Vcl.VclTmpStorage<bool> AutoSize = new Vcl.VclTmpStorage<bool>();
			public Vcl.VclTmpStorage<uint> Base = new Vcl.VclTmpStorage<uint>();
		};
		
		/// <summary>
		/// Null means reads and writes go straight to the native instance; non-null means writes
		/// are held here.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
		/// <summary>
		/// Builds storage only if none exists. It fills the slots from the native getters when a
		/// handle is present; with no handle the slots stay unassigned and getters keep returning
		/// defaults.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ local_vcl_storage = new __T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					local_vcl_storage.NumberDigits.Set( NumberDigits );
					local_vcl_storage.AutoSize.Set( AutoSize );
					local_vcl_storage.Base.Set( Base );
				}
				__VCL_TMP_Storage__ = local_vcl_storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr instance = this.Get_Own_Handle();
			// Needs both a handle and storage; otherwise nothing is pushed and only the base runs.
			if( instance != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ local_vcl_storage = __VCL_TMP_Storage__;
				// Storage is detached before the setters run. If it were still in place, each
				// setter would write back into storage instead of calling the native setter.
				__VCL_TMP_Storage__ = null;
				// Only assigned slots are pushed, so a setting that was never written keeps its
				// native value.
				if( local_vcl_storage.NumberDigits.IsAssigned() )
					NumberDigits = local_vcl_storage.NumberDigits.Get();
				if( local_vcl_storage.AutoSize.IsAssigned() )
					AutoSize = local_vcl_storage.AutoSize.Get();
				if( local_vcl_storage.Base.IsAssigned() )
					Base = local_vcl_storage.Base.Get();
			}
			base.VCL_PopulateFromStorage();
		}
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies if the desired number of digits.")]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue((uint)4)]
		public virtual uint NumberDigits { get {
			// Example: a fresh instance with no handle and no assignment yields 4. After
			// NumberDigits = 6 it yields 6 from storage, even once a handle exists, until the
			// storage is pushed and cleared.
			return __VCL_Getter_NumberDigits( /*default*/(uint)4 );
		} 
		
		set {
			// Without a handle, storage is created on the first write so the value is kept until a
			// native instance exists.
			if( this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// Storage takes precedence over a live handle: while it exists the native setter is
			// not called, and the value waits for VCL_PopulateFromStorage.
			if( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.NumberDigits.Set( value );
				return;
			}
			// The value is passed through as given; no range test happens here.
			Ixvotix.InstrumentLab.LocalImports.SegmentGaugeDigits.ILSegmentGauge_o_TILSegmentGaugeDigits_o_SetProperty_o_NumberDigits( this.Get_Own_Handle(), value );
		} 
		}
		/// <summary>
		/// Lookup order: assigned storage slot, then the native getter when a handle exists, then
		/// the caller's default.
		/// </summary>
		protected uint __VCL_Getter_NumberDigits( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.NumberDigits.IsAssigned() )
				return __VCL_TMP_Storage__.NumberDigits.Get();
			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.InstrumentLab.LocalImports.SegmentGaugeDigits.ILSegmentGauge_o_TILSegmentGaugeDigits_o_GetProperty_o_NumberDigits( this.Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies if the number of digits will be calculated automatically.")]
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual bool AutoSize { get {
			return __VCL_Getter_AutoSize( /*default*/true );
		} 
		
		set {
			// Same storage-first rule as NumberDigits.
			if( this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.AutoSize.Set( value );
				return;
			}
			Ixvotix.InstrumentLab.LocalImports.SegmentGaugeDigits.ILSegmentGauge_o_TILSegmentGaugeDigits_o_SetProperty_o_AutoSize( this.Get_Own_Handle(), value );
		} 
		}
		protected bool __VCL_Getter_AutoSize( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.AutoSize.IsAssigned() )
				return __VCL_TMP_Storage__.AutoSize.Get();
			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.InstrumentLab.LocalImports.SegmentGaugeDigits.ILSegmentGauge_o_TILSegmentGaugeDigits_o_GetProperty_o_AutoSize( this.Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DefaultValue((uint)10)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies the base for the digits of the indicator (2, 10, 16 etc.)")]
		public virtual uint Base { get {
			return __VCL_Getter_Base( /*default*/(uint)10 );
		} 
		
		set {
			// Same storage-first rule; any uint, 0 included, is accepted here and reaches storage
			// or the native setter unchanged.
			if( this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.Base.Set( value );
				return;
			}
			Ixvotix.InstrumentLab.LocalImports.SegmentGaugeDigits.ILSegmentGauge_o_TILSegmentGaugeDigits_o_SetProperty_o_Base( this.Get_Own_Handle(), value );
		} 
		}
		protected uint __VCL_Getter_Base( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Base.IsAssigned() )
				return __VCL_TMP_Storage__.Base.Get();
			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.InstrumentLab.LocalImports.SegmentGaugeDigits.ILSegmentGauge_o_TILSegmentGaugeDigits_o_GetProperty_o_Base( this.Get_Own_Handle() );
			return _default_value_;
		}
		/// <summary>
		/// Drops held values without pushing them. Anything not yet populated is lost, and getters
		/// fall back to native values or defaults.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// A container that has storage puts this object in deferred mode too. Values copied from
		/// other go through this object's setters, so they land in storage or the native instance
		/// by the same rule.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, SegmentGaugeDigits other )
		{
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null ) {
				// When other has storage, only its assigned slots are copied. Otherwise, if other
				// has a handle or reports storage, all three values are read through its getters.
				// If neither holds, nothing is copied.
				if( other.__VCL_TMP_Storage__ != null ) {
					if( other.__VCL_TMP_Storage__.NumberDigits.IsAssigned() )
						NumberDigits = other.__VCL_TMP_Storage__.NumberDigits.Get();
					if( other.__VCL_TMP_Storage__.AutoSize.IsAssigned() )
						AutoSize = other.__VCL_TMP_Storage__.AutoSize.Get();
					if( other.__VCL_TMP_Storage__.Base.IsAssigned() )
						Base = other.__VCL_TMP_Storage__.Base.Get();
				} else if( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero ) { NumberDigits = other.NumberDigits; AutoSize = other.AutoSize; Base = other.Base; }
			}
		}
		/// <summary>
		/// Starts in deferred mode: storage exists before any handle does, so every write is held.
		/// </summary>
		public SegmentGaugeDigits()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public SegmentGaugeDigits( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public SegmentGaugeDigits( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public SegmentGaugeDigits( Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.SegmentGaugeDigits other ) : base( container, property_name, (BasicLab.BasicControlProperty)other )
		{
			_VCL_InitMembers( container, other );
		}
		/// <summary>
		/// With a handle and a container without storage, storage stays null and the accessors go
		/// directly to the native instance.
		/// </summary>
		public SegmentGaugeDigits( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public SegmentGaugeDigits( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.SegmentGaugeDigits other ) : base( container, handle, (BasicLab.BasicControlProperty)other )
		{
			_VCL_InitMembers( container, other );
		}
		public SegmentGaugeDigits( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		static SegmentGaugeDigits()
		{
			// Maps the native class name to this .NET type name once, before the type is first
			// used.
			Vcl.TGlobalMap.RegisterVclName( "TILSegmentGaugeDigits", "Ixvotix.InstrumentLab.SegmentGaugeDigits" );
		}
		/// <summary>
		/// Empty; calling it runs the static constructor.
		/// </summary>
		public static void ____ForceInit____() {}
	}
}
