/*
 * Exposes a natively implemented segment clock as a .NET component, with its Value and TimeSource
 * properties read and written through imported native getters and setters keyed by the component's
 * native handle. When there is no handle, the setters create a temporary storage object and record
 * values there instead. VCL_PopulateFromStorage later copies the recorded values onto the native
 * object and drops the storage. An OpenWire sink pin is rebuilt during initialization, replaced by
 * its setter and disposed on teardown. GetEnumsData and SetEnumsData put TimeSource first, ahead
 * of the base class's enum values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Vcl;

namespace Ixvotix.InstrumentLab
{	
	[Designer("Ixvotix.Design.InstrumentLab.LocalControlDesigner, Ixvotix.InstrumentLab.Design")]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[Description("7, 9, 14 or 16 segment clock.")]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.SegmentClock.bmp")]
	[ToolboxItem(true)]
	public class SegmentClock : BasicSegmentClock
	{
		/// <summary>
		/// Buffers property values while the native object cannot take them. Each VclTmpStorage
		/// slot records whether it was assigned, so only values that were actually set are copied
		/// back later.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.DateTime> Value;
			public VclTmpStorage<TimeSource> TimeSource;
		}
	
		/// <summary>
		/// While this is non-null, setters write here and getters read assigned slots from here
		/// before asking the native object. It is cleared by VCL_PopulateFromStorage and
		/// VCL_DestroyIntStorage.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	
		#region OpenWire Pins Declaration
		OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		#endregion
	
		/// <summary>
		/// Runs once, before the type is first used, and maps the native class name to this .NET
		/// type name.
		/// </summary>
		static SegmentClock()
		{
			TGlobalMap.RegisterVclName("TILSegmentClock", "Ixvotix.InstrumentLab.SegmentClock");
		}
	
		/// <summary>
		/// The body is empty, but calling any static member forces the static constructor above to
		/// run.
		/// </summary>
		public static void ____ForceInit____() {}
	
		protected override int GetIntColorType() { return 2; }
	
		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}
	
		/// <summary>
		/// Creates the storage only if there is none, so values already buffered are not
		/// overwritten. With a live handle it first reads the current Value and TimeSource through
		/// the getters, which ask the native object because the field is still null at that point.
		/// The base class then buffers its own properties.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ ptr = new __T_VCL_TMP_STORAGE__();
				if ( Get_Own_Handle() != IntPtr.Zero )
				{
					ptr.Value.Set( Value );
					ptr.TimeSource.Set( TimeSource );
				};
				
				__VCL_TMP_Storage__ = ptr;
			};
			
			base.VCL_PopulateStorage(InvalidateHandle);
		}
	
		/// <summary>
		/// The storage is detached before the setters run. Otherwise the setters would see it
		/// non-null and write back into it instead of to the native object. Without a handle,
		/// nothing is applied and the storage is kept.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr HANDLE = Get_Own_Handle();
			if ( HANDLE != IntPtr.Zero ) // Initialized Successfully
				if ( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ ptr = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
				
					if ( ptr.Value.IsAssigned() )
						Value = ptr.Value.Get();
				
					if ( ptr.TimeSource.IsAssigned() )
						TimeSource = ptr.TimeSource.Get();
				};
			
			base.VCL_PopulateFromStorage();
		}
	
		#region Design Properties
		#region OpenWire Pins
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Category( "OpenWire")]
		[Description( "The date/time input pin of the component.")]
		public virtual OpenWire.Proxy.SinkPin InputPin 
		{ 
			get { return __m_VCL_InputPin; }
			set 
			{
				// The old pin is captured through the getter before the field is overwritten, so
				// it can be disposed after the replacement is registered.
				OpenWire.Proxy.SinkPin FOld = InputPin;
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				#region OpenWire Pin Customization
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				#endregion				
				VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref FOld );
			} 
		}
		#endregion
		#endregion
	
		#region Design Properties
	
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[TypeConverter(typeof(VclTimeConverter))]
		[DefaultValue(0)]
		[Description( "Specifies the time value of the component." )]
		public virtual System.DateTime Value 
		{ 
			// FromOADate(0) is midnight, 30 December 1899. It is returned only when neither the
			// storage nor a native handle supplies a value.
			get { return __VCL_Getter_Value( System.DateTime.FromOADate( 0 ) ); } 
			set 
			{
				// With no handle, a storage object is created on demand. If a storage exists even
				// though a handle is present, the value is still only buffered and reaches the
				// native object later, through VCL_PopulateFromStorage.
				if ( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
						
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set(value);
					return;
				};
				// The time crosses to native code as an OLE Automation date double; for example,
				// noon on 1 January 1900 is sent as 2.5.
				LocalImports.SegmentClock.ILSegmentClock_o_TILSegmentClock_o_SetProperty_o_Value( Get_Own_Handle(), value.ToOADate() );
			} 
		}
	
	
		/// <summary>
		/// Lookup order is an assigned storage slot, then the native object, then the caller's
		/// default. An existing storage with an unassigned slot falls through to the native getter.
		/// </summary>
		protected System.DateTime __VCL_Getter_Value(System.DateTime _default_value_)
		{
			if ( __VCL_TMP_Storage__ != null ) // There is TMP Storage
			{
				if ( __VCL_TMP_Storage__.Value.IsAssigned() )
					return __VCL_TMP_Storage__.Value.Get();
			};
		
			if ( Get_Own_Handle() != IntPtr.Zero ) // Validate
				return System.DateTime.FromOADate( LocalImports.SegmentClock.ILSegmentClock_o_TILSegmentClock_o_GetProperty_o_Value( Get_Own_Handle() ) );
			return _default_value_;
		}	
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DefaultValue(TimeSource.Auto)]
		[Description( "Specifies the time source." )]
		public virtual TimeSource TimeSource 
		{ 
			get { return __VCL_Getter_TimeSource( TimeSource.Auto ); } 
			set 
			{
				// Same buffering rule as the Value setter: no handle means the value is stored,
				// not sent.
				if ( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
						
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.TimeSource.Set(value);
					return;
				};
				LocalImports.SegmentClock.ILSegmentClock_o_TILSegmentClock_o_SetProperty_o_TimeSource( Get_Own_Handle(), value );
			} 
		}
	
	
		/// <summary>
		/// Same storage, native, default order as the Value getter.
		/// </summary>
		protected TimeSource __VCL_Getter_TimeSource(TimeSource _default_value_)
		{
			if ( __VCL_TMP_Storage__ != null ) // There is TMP Storage
			{
				if ( __VCL_TMP_Storage__.TimeSource.IsAssigned() )
					return __VCL_TMP_Storage__.TimeSource.Get();
			};
		
			if ( Get_Own_Handle() != IntPtr.Zero ) // Validate
				return LocalImports.SegmentClock.ILSegmentClock_o_TILSegmentClock_o_GetProperty_o_TimeSource( Get_Own_Handle() );
			return _default_value_;
		}	
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[DefaultValue((String)null)]
	
		public override Vcl.VclBinaryData InternalData
		{ 
			get	{ return base.InternalData; } 
			set	{ __VCL_SetBinaryDataProperty( value ); } 
		}
	#endregion
	
	
		/// <summary>
		/// Builds the array [TimeSource, base values...]. For example, base data {4, 7} gives a
		/// three-element array with TimeSource at index 0. It returns null only when the base
		/// returns null and TimeSource is Auto, so all-default state produces no data.
		/// </summary>
		override public int[] GetEnumsData()
		{
			int[] ALocalData = base.GetEnumsData();
			int LCount = 1;
			if ( ALocalData != null )
				LCount +=  ALocalData.Length; 
			
			int[] Result = new int[ LCount ];
			bool LIsDefaults = true;
			
			Result[ 0 ] = (int)(TimeSource);
			if( TimeSource != TimeSource.Auto )
				LIsDefaults = false;
			
			if( ALocalData == null )
			{
				if( LIsDefaults )
					return null;
			}
			else
				for( int i = 0; i < ALocalData.Length; ++ i ) 
					Result[ i + 1 ] = ALocalData[ i ];
	
			return Result;
		}
		
		/// <summary>
		/// Reads one element at start_index in the same position GetEnumsData wrote it, then hands
		/// start_index + 1 to the base. If the index is past the end, neither this class nor the
		/// base reads anything.
		/// </summary>
		override public void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
				
			TimeSource = (TimeSource)(System.Int32)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}
	
		#region OpenWire Pins Registration
		/// <summary>
		/// Registers this class's pin before the base registers its own.
		/// </summary>
		override public void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}
		
		override public void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}
		#endregion
	
		/// <summary>
		/// Discards buffered values without applying them.
		/// </summary>
		override public void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
	
		override public void MakeVCLInstance( bool FromAddRange )
		{
			// Does nothing while m_InUpdate is non-zero. FromAddRange true keeps the buffered
			// values for a later VCL_PopulateFromStorage.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( FromAddRange == false )
					VCL_DestroyIntStorage(); // Destroy The Temporary Props Storage
			};
		}
			
		public SegmentClock() : base( null, null, true ) 
		{
			_VCL_InitializeDefaults( false, false );
		}
			
		public SegmentClock( IComponent root ) :  base( null, root, false )
		{
			// Raising m_InUpdate during init makes the third OpenVcl argument false unless
			// m_FromDesignMode is set.
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}
	
		public SegmentClock( IContainer container ) :  base( container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}
		
		public SegmentClock( bool FormInitSection ) :  base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
	
		public SegmentClock( IComponent root, bool FormInitSection ) :  base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}
		
		/// <summary>
		/// Does no initialization of its own. Derived classes such as SegmentClockLayer run their
		/// own _VCL_InitializeDefaults.
		/// </summary>
		protected SegmentClock( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		
		static IntPtr _LoadVCLLibrary_() { return Ixvotix.InstrumentLab.Package.Get_Package(); }
		
		#region Methods
		/// <summary>
		/// This method hides the base version rather than overriding it. It opens the native object
		/// only when Opened is false, then passes true to the base so the base does not open a
		/// second one. The pin is disposed and recreated on every call, so repeated initialization
		/// leaves a single registered pin.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl( "TILSegmentClock", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
			
			base._VCL_InitializeDefaults( FormInitSection, true );
			if( Get_VCL_Handle() != IntPtr.Zero )
			{
				bool LInInit = fInInit;
				fInInit = LInInit;
			}

			#region OpenWire Pin Initialization
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			#endregion
		}
		
		/// <summary>
		/// The finalizer only calls Dispose(false); pin cleanup happens in __INT_Disposed.
		/// </summary>
		~SegmentClock() 
		{
			Dispose( false );
		}
	
		/// <summary>
		/// The pin is released before the base tears down the rest of the component.
		/// </summary>
		protected override void __INT_Disposed( bool disposing ) 
		{
			#region OpenWire Pins Deletion
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin ); 
			#endregion
			base.__INT_Disposed( disposing );
		}
		#endregion
	} // class SegmentClock
	
	namespace LocalImports
	{
	    using System;
	    using System.Runtime.InteropServices;
	    using Vcl;
	
	    /// <summary>
	    /// Native entry points that take the instance handle. Value travels as a double and
	    /// TimeSource as the enum itself.
	    /// </summary>
	    class SegmentClock 
	    {
	        #region Imports
	        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
	        public static extern IntPtr ILSegmentClock_o_TILSegmentClock_o_GetProperty_o_InputPin(IntPtr _Instance);
	        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
	        public static extern void ILSegmentClock_o_TILSegmentClock_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
	        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
	        public static extern double ILSegmentClock_o_TILSegmentClock_o_GetProperty_o_Value(IntPtr _Instance);
	        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
	        public static extern void ILSegmentClock_o_TILSegmentClock_o_SetProperty_o_Value(IntPtr _Instance, double _Value);
	        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
	        public static extern TimeSource ILSegmentClock_o_TILSegmentClock_o_GetProperty_o_TimeSource(IntPtr _Instance);
	        [DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
	        public static extern void ILSegmentClock_o_TILSegmentClock_o_SetProperty_o_TimeSource(IntPtr _Instance, TimeSource _Value);
	        #endregion
	    }
	}
} // namespace Ixvotix.InstrumentLab
