/*
 * Wraps one hand of a linear gauge whose live state sits in a native object reached through an
 * IntPtr handle, and exposes its sizes, shadow, animation, color and, in the subclass, visibility
 * as designer-editable properties. Plain values go into a private temporary storage while there is
 * no handle or while the owner is buffering, and go straight through P/Invoke calls once a handle
 * exists and the storage is cleared. VCL_PopulateStorage captures the native values into storage,
 * VCL_PopulateFromStorage writes them back and drops the storage, and VCL_DestroyIntStorage
 * discards them. Each override does its own fields and then calls the base. The nested size,
 * shadow and animation objects are owned by the hand: _VCL_InitMembers creates them, setters
 * replace them with copies, and __INT_Disposed disposes them.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using Ixvotix.BasicLab;
using Vcl;


namespace Ixvotix.InstrumentLab
{
	[Description("Linear gauge hand properties class.")]
	[ToolboxItem(false)]
	public class LinearGaugeHand: Ixvotix.BasicLab.BasicControlProperty
	{
		/// <summary>
		/// Holds buffered plain values, here only Color. When non-null, the Color setter and getter
		/// use it instead of the native object. Null means values go to and come from the handle.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private Ixvotix.BasicLab.ElementSize __m_VCL_Width;
		private Ixvotix.BasicLab.ElementSize __m_VCL_TipWidth;
		private Ixvotix.BasicLab.ElementSize __m_VCL_TipLength;
		private Ixvotix.BasicLab.ElementSize __m_VCL_TailIndentSize;
		private Ixvotix.BasicLab.ElementSize __m_VCL_Length;
		/// <summary>
		/// The seven nested element fields are owned by this hand: they are built with this as
		/// parent, so they are never shared with the source of a copy and are disposed together in
		/// __INT_Disposed.
		/// </summary>
		private Ixvotix.InstrumentLab.ElementShadow __m_VCL_Shadow;
		private Ixvotix.InstrumentLab.HandAnimation __m_VCL_Animation;

		/// <summary>
		/// Reports only this level's storage. Subclasses override it, so a call on a derived
		/// instance reflects the derived storage instead.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
		/// <summary>
		/// Switches into buffering mode. The storage is created only once, so a second call keeps
		/// values already buffered rather than overwriting them.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				// Color is read while the field is still null, so the getter takes the native path
				// and captures the live value. Without a handle nothing is captured and the getter
				// later falls back to its default.
				if( Get_Own_Handle() != IntPtr.Zero )
					storage.Color.Set( Color );

				__VCL_TMP_Storage__ = storage;
			}
			// The base call runs after this level's fields are buffered, so each class in the
			// chain captures its own values in turn.
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		/// <summary>
		/// Leaves buffering mode and pushes buffered values to the native object. Nothing happens
		/// at this level without a handle, and in that case the storage is kept for later.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				// The field must be cleared before Color is assigned. Otherwise the setter would
				// see non-null storage and write the value back into it instead of calling the
				// native setter.
				__VCL_TMP_Storage__ = null;
				if( storage.Color.IsAssigned() )
					Color = storage.Color.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Each element setter follows the same order: detach the current child, build a new
		/// element that copies the given value under this parent, dispose the old one, then dispose
		/// the argument. The object passed in is consumed and must not be used by the caller
		/// afterwards.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable( true )]
		[Description("Specifies the body width of the hand.")]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.BasicLab.ElementSize Width { get {  return __m_VCL_Width; }
			set { { System.IDisposable oldValue = __m_VCL_Width; Remove_VCL_Child( __m_VCL_Width ); __m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width", value ); VclProperty.DisposeElement<System.IDisposable>( ref oldValue ); value.Dispose(); } } }

		[System.ComponentModel.Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the tip width of the hand.")]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.BasicLab.ElementSize TipWidth { get {  return __m_VCL_TipWidth; }
			set { { System.IDisposable oldValue = __m_VCL_TipWidth; Remove_VCL_Child( __m_VCL_TipWidth ); __m_VCL_TipWidth = new Ixvotix.BasicLab.ElementSize( this, "TipWidth", value ); VclProperty.DisposeElement<System.IDisposable>( ref oldValue ); value.Dispose(); } } }

		[System.ComponentModel.Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the tip length of the hand.")]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.BasicLab.ElementSize TipLength { get {  return __m_VCL_TipLength; }
			set { { System.IDisposable oldValue = __m_VCL_TipLength; Remove_VCL_Child( __m_VCL_TipLength ); __m_VCL_TipLength = new Ixvotix.BasicLab.ElementSize( this, "TipLength", value ); VclProperty.DisposeElement<System.IDisposable>( ref oldValue ); value.Dispose(); } } }

		[System.ComponentModel.Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the size of the tail indent of the hand.")]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.BasicLab.ElementSize TailIndentSize { get {  return __m_VCL_TailIndentSize; }
			set { { System.IDisposable oldValue = __m_VCL_TailIndentSize; Remove_VCL_Child( __m_VCL_TailIndentSize ); __m_VCL_TailIndentSize = new Ixvotix.BasicLab.ElementSize( this, "TailIndentSize", value ); VclProperty.DisposeElement<System.IDisposable>( ref oldValue ); value.Dispose(); } } }

		[System.ComponentModel.Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the length of the hand.")]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.BasicLab.ElementSize Length { get {  return __m_VCL_Length; }
			set { { System.IDisposable oldValue = __m_VCL_Length; Remove_VCL_Child( __m_VCL_Length ); __m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length", value ); VclProperty.DisposeElement<System.IDisposable>( ref oldValue ); value.Dispose(); } } }

		[System.ComponentModel.Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies how the shadow will be displayed.")]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.InstrumentLab.ElementShadow Shadow { get {  return __m_VCL_Shadow; }
			set { { System.IDisposable oldValue = __m_VCL_Shadow; Remove_VCL_Child( __m_VCL_Shadow ); __m_VCL_Shadow = new Ixvotix.InstrumentLab.ElementShadow( this, "Shadow", value ); VclProperty.DisposeElement<System.IDisposable>( ref oldValue ); value.Dispose(); } } }

		[System.ComponentModel.Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the animation effects for the hand.")]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.InstrumentLab.HandAnimation Animation { get {  return __m_VCL_Animation; }
			set { { System.IDisposable oldValue = __m_VCL_Animation; Remove_VCL_Child( __m_VCL_Animation ); __m_VCL_Animation = new Ixvotix.InstrumentLab.HandAnimation( this, "Animation", value ); VclProperty.DisposeElement<System.IDisposable>( ref oldValue ); value.Dispose(); } } }

		/// <summary>
		/// Defaults to Red. The getter passes Red as its fallback, so a hand with no handle and no
		/// assigned value reports Red.
		/// </summary>
		[System.ComponentModel.Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue( typeof( System.Drawing.Color ), "Red" )]
		[Description("Specifies the color of the hand.")]
		[Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		public virtual System.Drawing.Color Color { 
			get { return __VCL_Getter_Color( System.Drawing.Color.Red ); }
			// A missing handle forces storage into existence, so a value set before the native
			// object exists is kept until VCL_PopulateFromStorage instead of being dropped.
			set { 
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// The native call takes the color packed as 0xAARRGGBB: B in bits 0–7, G in 8–15,
				// R in 16–23, A in 24–31. For example, Red (A 255, R 255, G 0, B 0) becomes
				// 0xFFFF0000. With A at 128 or more the int sum is negative, and the cast to uint
				// keeps the same bits in the default unchecked context.
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Color.Set( value );
				else
					LocalImports.LinearGaugeHand.ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_Color( Get_Own_Handle(), (uint) ( value.B + ( value.G << 8 ) + ( value.R << 16 ) + ( value.A << 24 ) ) );
			}
		}
		/// <summary>
		/// Lookup order is: assigned value in storage first, then the native getter if there is a
		/// handle, then the supplied default. Storage that exists but was never assigned a color
		/// falls through to the native value.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Color.IsAssigned() ) )
				return __VCL_TMP_Storage__.Color.Get();

			if( Get_Own_Handle() != IntPtr.Zero ) 
				return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.LinearGaugeHand.ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_Color( Get_Own_Handle() ) );

			return _default_value_;
		}
		/// <summary>
		/// Drops buffered values without applying them, both here and in every nested element, then
		/// lets the base do the same.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			((VclProperty)__m_VCL_Width).VCL_DestroyIntStorage();
			((VclProperty)__m_VCL_TipWidth).VCL_DestroyIntStorage();
			((VclProperty)__m_VCL_TipLength).VCL_DestroyIntStorage();
			((VclProperty)__m_VCL_TailIndentSize).VCL_DestroyIntStorage();
			((VclProperty)__m_VCL_Length).VCL_DestroyIntStorage();
			((VclProperty)__m_VCL_Shadow).VCL_DestroyIntStorage();
			((VclProperty)__m_VCL_Animation).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// The container's storage state decides whether this instance starts in buffering mode. A
		/// container that has storage makes new hands buffer too.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, LinearGaugeHand other )
		{
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				__m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width", other.Width );
				__m_VCL_TipWidth = new Ixvotix.BasicLab.ElementSize( this, "TipWidth", other.TipWidth );
				__m_VCL_TipLength = new Ixvotix.BasicLab.ElementSize( this, "TipLength", other.TipLength );
				__m_VCL_TailIndentSize = new Ixvotix.BasicLab.ElementSize( this, "TailIndentSize", other.TailIndentSize );
				__m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length", other.Length );
				__m_VCL_Shadow = new Ixvotix.InstrumentLab.ElementShadow( this, "Shadow", other.Shadow );
				__m_VCL_Animation = new Ixvotix.InstrumentLab.HandAnimation( this, "Animation", other.Animation );
				// When the source is buffering, only a color it actually assigned is copied, so an
				// unset color stays unset here too.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
						Color = other.__VCL_TMP_Storage__.Color.Get();
				}
				else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					Color = other.Color;
			}
			else
			{
				// Without a source, each element is created with its own default values.
				__m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width" );
				__m_VCL_TipWidth = new Ixvotix.BasicLab.ElementSize( this, "TipWidth" );
				__m_VCL_TipLength = new Ixvotix.BasicLab.ElementSize( this, "TipLength" );
				__m_VCL_TailIndentSize = new Ixvotix.BasicLab.ElementSize( this, "TailIndentSize" );
				__m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length" );
				__m_VCL_Shadow = new Ixvotix.InstrumentLab.ElementShadow( this, "Shadow" );
				__m_VCL_Animation = new Ixvotix.InstrumentLab.HandAnimation( this, "Animation" );
			}
		}

		/// <summary>
		/// The parameterless form has no container or handle, so it starts buffering at once.
		/// </summary>
		public LinearGaugeHand(): base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public LinearGaugeHand( Vcl.IVclContainer container ): base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public LinearGaugeHand( Vcl.IVclContainer container, string property_name ): base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public LinearGaugeHand( Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.LinearGaugeHand other ): base( container, property_name ,other )
		{
			_VCL_InitMembers( container, other );
		}
		public LinearGaugeHand( Vcl.IVclContainer container, IntPtr handle ): base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public LinearGaugeHand( Vcl.IVclContainer container, IntPtr handle, Ixvotix.InstrumentLab.LinearGaugeHand other ): base( container, handle ,other )
		{
			_VCL_InitMembers( container, other );
		}
		public LinearGaugeHand( IntPtr handle ): base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		/// <summary>
		/// The finalizer path passes false, and __INT_Disposed then still disposes the nested
		/// elements.
		/// </summary>
		~LinearGaugeHand()
		{
			Dispose( false );
		}
		/// <summary>
		/// Nested elements are disposed through DisposeElement by reference before the base cleanup
		/// runs, so the child elements are released before the parent's own cleanup.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>( ref __m_VCL_Width );
			VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>( ref __m_VCL_TipWidth );
			VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>( ref __m_VCL_TipLength );
			VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>( ref __m_VCL_TailIndentSize );
			VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>( ref __m_VCL_Length );
			VclProperty.DisposeElement<Ixvotix.InstrumentLab.ElementShadow>( ref __m_VCL_Shadow );
			VclProperty.DisposeElement<Ixvotix.InstrumentLab.HandAnimation>( ref __m_VCL_Animation );
			base.__INT_Disposed( disposing );
		}
		/// <summary>
		/// Maps the native class name to this managed type name in the global registry. This runs
		/// once, before the type's first use.
		/// </summary>
		static LinearGaugeHand()
		{
			Vcl.TGlobalMap.RegisterVclName("TILLinearGaugeHand", "Ixvotix.InstrumentLab.LinearGaugeHand");
		}
		/// <summary>
		/// Empty on purpose: any call to this static method runs the static constructor first,
		/// which forces the name registration without creating an instance.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Each field is a VclTmpStorage slot that tracks whether it was assigned, so an unassigned
		/// slot can be told apart from a default value.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Drawing.Color> Color;
		}
	}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points of the native package for this hand, one getter and one setter per
	/// property. Element properties pass native object handles as IntPtr, and Color passes the
	/// packed 32-bit ARGB value.
	/// </summary>
	internal class LinearGaugeHand
	{

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_Width", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_Width( IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_Width", SetLastError = true)]
		public extern static void ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_Width( IntPtr _Instance, IntPtr _Value );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_TipWidth", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_TipWidth( IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_TipWidth", SetLastError = true)]
		public extern static void ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_TipWidth( IntPtr _Instance, IntPtr _Value );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_TipLength", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_TipLength( IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_TipLength", SetLastError = true)]
		public extern static void ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_TipLength( IntPtr _Instance, IntPtr _Value );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_TailIndentSize", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_TailIndentSize( IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_TailIndentSize", SetLastError = true)]
		public extern static void ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_TailIndentSize( IntPtr _Instance, IntPtr _Value );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_Length", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_Length( IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_Length", SetLastError = true)]
		public extern static void ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_Length( IntPtr _Instance, IntPtr _Value );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_Shadow", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_Shadow( IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_Shadow", SetLastError = true)]
		public extern static void ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_Shadow( IntPtr _Instance, IntPtr _Value );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_Animation", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_Animation( IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_Animation", SetLastError = true)]
		public extern static void ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_Animation( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Returns the color as a uint, which the managed getter converts back through
		/// Vcl.Imports.GetFromAlphaColorVCL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_Color", SetLastError = true)]
		public extern static uint ILLinearGauge_o_TILLinearGaugeHand_o_GetProperty_o_Color( IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_Color", SetLastError = true)]
		public extern static void ILLinearGauge_o_TILLinearGaugeHand_o_SetProperty_o_Color( IntPtr _Instance, uint _Value );

	}
}

namespace Ixvotix.InstrumentLab
{
	/// <summary>
	/// Adds a Visible switch to the linear hand, using the same buffering pattern as Color. All
	/// sizes, color and the element objects are inherited.
	/// </summary>
	[Description("Abstract base class for optional linear gauge hands.")]
	[ToolboxItem(false)]
	public class OptionalLinearGaugeHand: Ixvotix.InstrumentLab.LinearGaugeHand
	{
		/// <summary>
		/// A separate field from the base class's storage, holding only Visible. The base and
		/// derived levels buffer and flush independently.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
		/// <summary>
		/// Captures Visible from the native object before delegating to the base, which then
		/// captures Color.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
					storage.Visible.Set( Visible );

				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		/// <summary>
		/// Flushes Visible first, then the base flushes Color. As in the base class, the field is
		/// cleared before the assignment so the setter reaches the native object.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( storage.Visible.IsAssigned() )
					Visible = storage.Visible.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue( true )]
		[System.ComponentModel.Browsable( true )]
		[Description("Specifies if the hand is visible.")]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual bool Visible { 
			// Defaults to true when neither storage nor a handle supplies a value.
			get { return __VCL_Getter_Visible( true ); }
			set { 
				// Same rule as Color: with no handle, storage is created so the value is kept
				// until the native object exists.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Visible.Set( value );
				else
					LocalImports.OptionalLinearGaugeHand.ILLinearGauge_o_TILOptionalLinearGaugeHand_o_SetProperty_o_Visible( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Lookup order is: assigned storage value, then the native getter, then the default.
		/// </summary>
		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Visible.IsAssigned() ) )
				return __VCL_TMP_Storage__.Visible.Get();

			if( Get_Own_Handle() != IntPtr.Zero ) 
				return LocalImports.OptionalLinearGaugeHand.ILLinearGauge_o_TILOptionalLinearGaugeHand_o_GetProperty_o_Visible( Get_Own_Handle() );

			return _default_value_;
		}
		/// <summary>
		/// Only the derived field is cleared here. The base call clears Color's storage and the
		/// nested elements.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Elements and Color have already been copied by the base constructor. This step handles
		/// only Visible, with the same copy rules as the base class.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, OptionalLinearGaugeHand other )
		{
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
						Visible = other.__VCL_TMP_Storage__.Visible.Get();
				}
				else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					Visible = other.Visible;
			}
		}

		/// <summary>
		/// The base constructor has already set up its own storage. This gives the derived level
		/// its own as well, so Visible is buffered too.
		/// </summary>
		public OptionalLinearGaugeHand(): base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public OptionalLinearGaugeHand( Vcl.IVclContainer container ): base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public OptionalLinearGaugeHand( Vcl.IVclContainer container, string property_name ): base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public OptionalLinearGaugeHand( Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.OptionalLinearGaugeHand other ): base( container, property_name ,other )
		{
			_VCL_InitMembers( container, other );
		}
		public OptionalLinearGaugeHand( Vcl.IVclContainer container, IntPtr handle ): base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public OptionalLinearGaugeHand( Vcl.IVclContainer container, IntPtr handle, Ixvotix.InstrumentLab.OptionalLinearGaugeHand other ): base( container, handle ,other )
		{
			_VCL_InitMembers( container, other );
		}
		public OptionalLinearGaugeHand( IntPtr handle ): base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		/// <summary>
		/// Registers the native subclass name separately from the base class registration.
		/// </summary>
		static OptionalLinearGaugeHand()
		{
			Vcl.TGlobalMap.RegisterVclName("TILOptionalLinearGaugeHand", "Ixvotix.InstrumentLab.OptionalLinearGaugeHand");
		}
		/// <summary>
		/// Hides the base method so that calling it on this type runs this type's static
		/// constructor.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Buffers only Visible, with an assigned flag in the same way as the base class storage.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Visible;
		}
	}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class OptionalLinearGaugeHand
	{

		/// <summary>
		/// Visible crosses the native boundary as a bool in both directions, using the default
		/// P/Invoke marshalling.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILOptionalLinearGaugeHand_o_GetProperty_o_Visible", SetLastError = true)]
		public extern static bool ILLinearGauge_o_TILOptionalLinearGaugeHand_o_GetProperty_o_Visible( IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILLinearGauge_o_TILOptionalLinearGaugeHand_o_SetProperty_o_Visible", SetLastError = true)]
		public extern static void ILLinearGauge_o_TILOptionalLinearGaugeHand_o_SetProperty_o_Visible( IntPtr _Instance, bool _Value );

	}
}
