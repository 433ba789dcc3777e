/*
 * Extends element offsets with a Separation child property of type ElementSize, attached to this
 * object under that name. Every constructor creates the child through _VCL_InitMembers and copies
 * other.Separation when a source is given. Assigning Separation swaps in a new wrapper built from
 * the value and disposes both the old wrapper and the value passed in. VCL_DestroyIntStorage and
 * __INT_Disposed handle the child before the base class.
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
		/// Native accessors for Separation that exchange the value as a pointer against the
		/// instance handle.
		/// </summary>
		internal class SignSegmentOffsets
		{
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentGauge_o_TILSignSegmentOffsets_o_GetProperty_o_Separation", SetLastError=true)]
			public static extern IntPtr ILSegmentGauge_o_TILSignSegmentOffsets_o_GetProperty_o_Separation( IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentGauge_o_TILSignSegmentOffsets_o_SetProperty_o_Separation", SetLastError=true)]
			public static extern void ILSegmentGauge_o_TILSignSegmentOffsets_o_SetProperty_o_Separation( IntPtr _Instance, IntPtr _Value );
		}
	}
	
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Segment offsets properties class.")]
	public class SignSegmentOffsets : Ixvotix.SignalLab.ElementOffsets
	{
		private Ixvotix.BasicLab.ElementSize __m_VCL_Separation;
		[System.ComponentModel.Description("Specifies the segment separation size.")]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Ixvotix.BasicLab.ElementSize Separation { get {
			return __m_VCL_Separation;
		} 
		
		set {
			// The old child is detached, the replacement is built from value, and only then is the
			// old one disposed.
			System.IDisposable old_value = __m_VCL_Separation; Remove_VCL_Child( __m_VCL_Separation ); __m_VCL_Separation = new Ixvotix.BasicLab.ElementSize(this, "Separation", value);
			Vcl.VclProperty.DisposeElement( ref old_value );
			// The assigned object is disposed here, so it must be non-null and the caller must not
			// use it afterwards.
			value.Dispose();
		} 
		}
		
		/// <summary>
		/// Every constructor sets Separation, so the child's interim storage is cleared first, then
		/// the base class's.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			((Vcl.VclProperty)(__m_VCL_Separation)).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// With a source, the new child copies other.Separation; without one, it is created from
		/// this object and the property name alone.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, SignSegmentOffsets other )
		{
			if( other != null ) {
				__m_VCL_Separation = new Ixvotix.BasicLab.ElementSize(this, "Separation", other.Separation);
				return;
			}
			__m_VCL_Separation = new Ixvotix.BasicLab.ElementSize(this, "Separation");
		}
		public SignSegmentOffsets()
		{
			_VCL_InitMembers( null, null );
		}
		public SignSegmentOffsets( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public SignSegmentOffsets( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public SignSegmentOffsets( Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.SignSegmentOffsets other ) : base( container, property_name, (SignalLab.ElementOffsets)other )
		{
			_VCL_InitMembers( container, other );
		}
		public SignSegmentOffsets( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public SignSegmentOffsets( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.SignSegmentOffsets other ) : base( container, handle, (SignalLab.ElementOffsets)other )
		{
			_VCL_InitMembers( container, other );
		}
		public SignSegmentOffsets( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		/// <summary>
		/// Runs Dispose(false) when the object is finalized without an explicit Dispose.
		/// </summary>
		~SignSegmentOffsets()
		{
			Dispose( false );
		}
		/// <summary>
		/// The child is disposed before the base class's disposal.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Separation );
			base.__INT_Disposed( disposing );
		}
		static SignSegmentOffsets()
		{
			// Maps the native class name to this .NET type name; ____ForceInit____ below exists to
			// trigger it.
			Vcl.TGlobalMap.RegisterVclName( "TILSignSegmentOffsets", "Ixvotix.InstrumentLab.SignSegmentOffsets" );
		}
		public static void ____ForceInit____() {}
	}
}
