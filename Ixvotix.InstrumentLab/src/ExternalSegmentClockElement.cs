/*
 * Wraps a native segment clock element for .NET. It binds a native instance of type
 * "TILExternalSegmentClockElement" through OpenVcl and exposes Position and Size as child property
 * objects attached to this element. Every public constructor runs _VCL_InitializeDefaults. That
 * method opens the native type only when no more derived class has opened its own, lets the base
 * class initialize, and then replaces both child properties. Assigning Position or Size swaps in a
 * new wrapper built from the given value and disposes both the previous wrapper and the value
 * passed in. Teardown runs through VCL_DestroyIntStorage and __INT_Disposed, which handle the two
 * children before the base class.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native getter and setter entry points for Position and Size; each takes the native
		/// instance handle first and exchanges the value as a pointer.
		/// </summary>
		internal class ExternalSegmentClockElement
		{
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentClock_o_TILExternalSegmentClockElement_o_GetProperty_o_Position", SetLastError=true)]
			public static extern IntPtr ILSegmentClock_o_TILExternalSegmentClockElement_o_GetProperty_o_Position( IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentClock_o_TILExternalSegmentClockElement_o_SetProperty_o_Position", SetLastError=true)]
			public static extern void ILSegmentClock_o_TILExternalSegmentClockElement_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value );
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentClock_o_TILExternalSegmentClockElement_o_GetProperty_o_Size", SetLastError=true)]
			public static extern IntPtr ILSegmentClock_o_TILExternalSegmentClockElement_o_GetProperty_o_Size( IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentClock_o_TILExternalSegmentClockElement_o_SetProperty_o_Size", SetLastError=true)]
			public static extern void ILSegmentClock_o_TILExternalSegmentClockElement_o_SetProperty_o_Size( IntPtr _Instance, IntPtr _Value );
		}
	}
	
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Component element drawing external data 7, 9, 14 or 16 segment clock.")]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalSegmentClockElement.bmp")]
	public class ExternalSegmentClockElement : Ixvotix.InstrumentLab.SegmentClock
	{
		/// <summary>
		/// Set by _VCL_InitializeDefaults, so a subclass that uses the protected constructor must
		/// run that initializer before touching Position or the teardown methods.
		/// </summary>
		private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the X,Y position of the element.")]
		public virtual Ixvotix.SignalLab.ElementOffsets Position { get {
			return __m_VCL_Position;
		} 
		
		set {
			// The old wrapper is taken off the child list before the replacement is built from
			// value. Only one Position child is registered at a time, and the old wrapper is
			// disposed only after the new one exists.
			System.IDisposable old_value = __m_VCL_Position; Remove_VCL_Child( __m_VCL_Position ); __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets(this, "Position", value);
			Vcl.VclProperty.DisposeElement( ref old_value );
			// The caller's object is consumed: it is disposed as soon as its data has been taken,
			// so it must not be used after the assignment, and it must be non-null.
			value.Dispose();
		} 
		}
		
		private Ixvotix.BasicLab.Element2DSize __m_VCL_Size;
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies the size of the element.")]
		public virtual Ixvotix.BasicLab.Element2DSize Size { get {
			return __m_VCL_Size;
		} 
		
		set {
			// Same swap as Position: detach, rebuild from value, dispose the old wrapper, then
			// dispose the value passed in.
			System.IDisposable old_value = __m_VCL_Size; Remove_VCL_Child( __m_VCL_Size ); __m_VCL_Size = new Ixvotix.BasicLab.Element2DSize(this, "Size", value);
			Vcl.VclProperty.DisposeElement( ref old_value );
			value.Dispose();
		} 
		}
		
		/// <summary>
		/// Clears interim storage on both children before the base class clears its own; both
		/// fields must already be set, or these calls throw.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			((Vcl.VclProperty)(__m_VCL_Position)).VCL_DestroyIntStorage();
			((Vcl.VclProperty)(__m_VCL_Size)).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Does nothing while m_InUpdate is nonzero, as during the root-taking constructor.
		/// Otherwise it reruns initialization, which recreates Position and Size, and then drops
		/// interim storage unless called from an add-range path.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if( m_InUpdate != 0 )
				return;
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
		public ExternalSegmentClockElement()
		: base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public ExternalSegmentClockElement( IComponent root )
		: base( null, root, false )
		{
			// Raising m_InUpdate makes OpenVcl receive false for its third argument unless
			// m_FromDesignMode is set. Any MakeVCLInstance call made meanwhile returns at once.
			++m_InUpdate;
			// FormInitSection is passed as true exactly when a root component was given.
			_VCL_InitializeDefaults( !( root == null ), false );
			--m_InUpdate;
		}
		public ExternalSegmentClockElement( bool FormInitSection )
		: base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public ExternalSegmentClockElement( IComponent root, bool FormInitSection )
		: base( null, root, false )
		{
			// This overload raises m_InLayerUpdate rather than m_InUpdate, so the third OpenVcl
			// argument is true whenever m_InUpdate is still zero.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			--m_InLayerUpdate;
		}
		/// <summary>
		/// Does no initialization of its own: Position and Size stay null until a subclass runs
		/// _VCL_InitializeDefaults.
		/// </summary>
		protected ExternalSegmentClockElement( IContainer container, IComponent root, bool from_default )
		: base( container, root, from_default )
		{
		}
		private static IntPtr _LoadVCLLibrary_() {
			return Package.Get_Package();
		}
		/// <summary>
		/// Subclasses call this with Opened set to true after opening their own native type, so
		/// only the most derived type name reaches OpenVcl. This level passes Opened=true on to
		/// SegmentClock in the same way. Position and Size are rebuilt last, after the base class's
		/// initialization.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// The return value is ignored; the call only makes sure the package is obtained before
			// OpenVcl runs.
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl( "TILExternalSegmentClockElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );
			base._VCL_InitializeDefaults( FormInitSection, true );
			if( this.Get_VCL_Handle() != System.IntPtr.Zero )
			{
				bool fTempInit = fInInit; fInInit = false;
				fInInit = fTempInit;
			}
			// Each existing wrapper is disposed and detached before a fresh one is created, so
			// rerunning this through MakeVCLInstance leaves no stale child behind.
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Position ); Remove_VCL_Child( __m_VCL_Position ); __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets(this, "Position");
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Size ); Remove_VCL_Child( __m_VCL_Size ); __m_VCL_Size = new Ixvotix.BasicLab.Element2DSize(this, "Size");
		}
		~ExternalSegmentClockElement()
		{
			Dispose( false );
		}
		/// <summary>
		/// Disposes both child wrappers before the base class's disposal; the finalizer arrives
		/// here through Dispose(false).
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Position );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Size );
			base.__INT_Disposed( disposing );
		}
		/// <summary>
		/// Maps the native class name to this .NET type name in the global map, once, before the
		/// type is first used.
		/// </summary>
		static ExternalSegmentClockElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILExternalSegmentClockElement", "Ixvotix.InstrumentLab.ExternalSegmentClockElement" );
		}
		/// <summary>
		/// Empty; calling it forces the static constructor, and with it the name registration, to
		/// run.
		/// </summary>
		public static void ____ForceInit____() {}
		/// <summary>
		/// Reports the alpha color kind as this element's integer color type.
		/// </summary>
		protected override int GetIntColorType()
		{
			return (int)TVclIntColor.clAlphaColor;
		}
	}
}
