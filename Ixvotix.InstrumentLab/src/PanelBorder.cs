/*
 * Wraps a native panel border. Shape and Color live in a private storage object while no native
 * handle exists (or while storage is already in place), and VCL_PopulateFromStorage later pushes
 * them to the handle, while VCL_PopulateStorage snapshots them back before the handle is
 * invalidated. BevelOuter, BevelInner, Width and CornerRadius are child elements that each
 * constructor builds through _VCL_InitMembers, optionally copied from another border; their
 * setters replace them whole. GetEnumsData and SetEnumsData put Shape first in the enum array,
 * ahead of the base's entries, and disposal releases the four children before the base.
 */
namespace Ixvotix.InstrumentLab
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Drawing;
	using Ixvotix.BasicLab;
	using Ixvotix.InstrumentLab;
	using Vcl;

	/// <summary>
	/// Holds a panel border: outer and inner bevels, width, corner radius, shape and color. Shape
	/// and color use the same local-storage-until-handle scheme as the bevels.
	/// </summary>
	[ System.ComponentModel.ToolboxItem( false ), System.ComponentModel.Description( "Panel border properties class." ) ]
	public class PanelBorder : Ixvotix.InstrumentLab.PanelProperty
	{
		/// <summary>
		/// Runs once per type before first use and maps the native class name to this managed type.
		/// </summary>
		static PanelBorder() { Vcl.TGlobalMap.RegisterVclName( @"TILPanelBorder", @"Ixvotix.InstrumentLab.PanelBorder" ); }
		/// <summary>
		/// Empty by design: calling it is enough to make the runtime run the static constructor
		/// above.
		/// </summary>
		public static void ____ForceInit____() { }
		/// <summary>
		/// True exactly while Shape and Color are held locally instead of on the native side.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}
		/// <summary>
		/// A storage object that already exists is left alone, so values written into it are not
		/// replaced by native reads; the base then captures its own state.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ __VCL_TMP_VAR__ = new __T_VCL_TMP_STORAGE__();
				// Without a handle the getters would only yield RoundFrame and LightGray, so the
				// slots stay unassigned and VCL_PopulateFromStorage later will not push those
				// defaults to the native side.
				if( Get_Own_Handle() != (System.IntPtr)0 )
				{
					// Both values are captured only when a handle exists to read them from.
					__VCL_TMP_VAR__.Shape.Set( Shape );
					__VCL_TMP_VAR__.Color.Set( Color );
				}
				// From here on the Shape and Color setters write into this object even if a handle
				// still exists.
				__VCL_TMP_Storage__ = __VCL_TMP_VAR__;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			// Nothing of this class is applied unless both a handle and storage exist; the base
			// step runs in every case.
			System.IntPtr __VCL_TMP_Handle__ = this.Get_Own_Handle();
			if( __VCL_TMP_Handle__ != (System.IntPtr)0 && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ __VCL_TMP_VAR__ = __VCL_TMP_Storage__;
				// Cleared before the setters run, so they write to the native control instead of
				// back into storage.
				__VCL_TMP_Storage__ = null;
				// Unassigned slots are skipped, so a value never set keeps whatever the native
				// control holds. Shape is applied before Color.
				if( __VCL_TMP_VAR__.Shape.IsAssigned() ) Shape = __VCL_TMP_VAR__.Shape.Get();
				if( __VCL_TMP_VAR__.Color.IsAssigned() ) Color = __VCL_TMP_VAR__.Color.Get();
			}
			base.VCL_PopulateFromStorage();
		}
		/// <summary>
		/// Non-null routes Shape and Color reads and writes here; null routes them to the handle,
		/// or to defaults when the handle is zero.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		[ System.ComponentModel.Description( "Specifies the outer bevel settings of the panel border." ), System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ), System.ComponentModel.Browsable( true ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		public virtual Ixvotix.InstrumentLab.PanelBevel BevelOuter
		{
			// Returns the live child, so edits made through it change this border directly.
			get { return __m_VCL_BevelOuter;  }
			set
			{
				// The old child is held so it can be disposed only after its replacement has been
				// built from value.
				System.IDisposable VCL_Original = __m_VCL_BevelOuter;
				// Rebuilds the child under the name "BevelOuter" from value, then disposes value.
				// The caller's object is no longer usable after the assignment.
				Remove_VCL_Child( __m_VCL_BevelOuter ); __m_VCL_BevelOuter = new Ixvotix.InstrumentLab.PanelBevel( this, @"BevelOuter", value );
				VclProperty.DisposeElement<System.IDisposable>( ref VCL_Original ); value.Dispose();;
			}
		}
		private Ixvotix.InstrumentLab.PanelBevel __m_VCL_BevelOuter;
		[ System.ComponentModel.Description( "Specifies the inner bevel settings of the panel border." ), System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ), System.ComponentModel.Browsable( true ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		public virtual Ixvotix.InstrumentLab.PanelInnerBevel BevelInner
		{
			get { return __m_VCL_BevelInner;  }
			set
			{
				System.IDisposable VCL_Original = __m_VCL_BevelInner;
				// BevelInner is always rebuilt as a PanelInnerBevel, so its Lowered default is
				// kept.
				Remove_VCL_Child( __m_VCL_BevelInner ); __m_VCL_BevelInner = new Ixvotix.InstrumentLab.PanelInnerBevel( this, @"BevelInner", value );
				VclProperty.DisposeElement<System.IDisposable>( ref VCL_Original ); value.Dispose();;
			}
		}
		private Ixvotix.InstrumentLab.PanelInnerBevel __m_VCL_BevelInner;
		[ System.ComponentModel.Description( "Specifies the width of the panel border." ), System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ), System.ComponentModel.Browsable( true ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		public virtual Ixvotix.BasicLab.ElementSize Width
		{
			get { return __m_VCL_Width;  }
			set
			{
				System.IDisposable VCL_Original = __m_VCL_Width;
				// Same swap as the bevels: the old Width is removed from this container and a new
				// ElementSize named "Width" is built from value.
				Remove_VCL_Child( __m_VCL_Width ); __m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, @"Width", value );
				// Both the previous Width and the caller's value are disposed once the new child
				// is in place.
				VclProperty.DisposeElement<System.IDisposable>( ref VCL_Original ); value.Dispose();;
			}
		}
		private Ixvotix.BasicLab.ElementSize __m_VCL_Width;
		[ System.ComponentModel.Description( "Specifies the corner radius of the border." ), System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ), System.ComponentModel.Browsable( true ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		public virtual Ixvotix.BasicLab.ElementSize CornerRadius
		{
			get { return __m_VCL_CornerRadius;  }
			set
			{
				System.IDisposable VCL_Original = __m_VCL_CornerRadius;
				// Same swap and dispose sequence as Width, under the name "CornerRadius".
				Remove_VCL_Child( __m_VCL_CornerRadius ); __m_VCL_CornerRadius = new Ixvotix.BasicLab.ElementSize( this, @"CornerRadius", value );
				VclProperty.DisposeElement<System.IDisposable>( ref VCL_Original ); value.Dispose();;
			}
		}
		private Ixvotix.BasicLab.ElementSize __m_VCL_CornerRadius;
		/// <summary>
		/// Shape is hidden from designer serialization while Color is visible. Shape is the value
		/// this class contributes to GetEnumsData.
		/// </summary>
		[ System.ComponentModel.Description( "Specifies the shape of the panel border." ), System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ), System.ComponentModel.Browsable( true ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ), System.ComponentModel.DefaultValue ( Ixvotix.BasicLab.BorderShape.RoundFrame ) ]
		public virtual Ixvotix.BasicLab.BorderShape Shape
		{
			// Reads as RoundFrame when neither storage nor the handle supplies a value.
			get { return __VCL_Getter_Shape( Ixvotix.BasicLab.BorderShape.RoundFrame ); }
			set
			{
				// With no handle, the first write creates storage so the value survives until a
				// handle exists.
				if( ( Get_Own_Handle() == (System.IntPtr)0 ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				// Once storage exists, writes stay local even after a handle appears, until
				// VCL_PopulateFromStorage clears it.
				if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Shape.Set( value ); return; }
				Ixvotix.InstrumentLab.LocalImports.PanelBorder.ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_Shape( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Returns the stored value, then the native value, then the caller's default.
		/// </summary>
		protected Ixvotix.BasicLab.BorderShape __VCL_Getter_Shape( Ixvotix.BasicLab.BorderShape _default_value_ )
		{
			// Storage wins only for an assigned slot; with storage present but Shape unset, the
			// native value or the default is used.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Shape.IsAssigned() ) return __VCL_TMP_Storage__.Shape.Get();
			if( Get_Own_Handle() != (System.IntPtr)0 ) return Ixvotix.InstrumentLab.LocalImports.PanelBorder.ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_Shape( Get_Own_Handle() );
			return _default_value_;
		}
		[ System.ComponentModel.Description( "Specifies the color of the panel border." ), System.ComponentModel.Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ), System.ComponentModel.Browsable( true ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ), System.ComponentModel.DefaultValue ( typeof( System.Drawing.Color ), "LightGray" ) ]
		public virtual System.Drawing.Color Color
		{
			// The LightGray fallback matches the DefaultValue attribute above.
			get { return __VCL_Getter_Color( System.Drawing.Color.LightGray ); }
			set
			{
				if( ( Get_Own_Handle() == (System.IntPtr)0 ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Color.Set( value ); return; }
				// Packs the color as A in the top byte, then R, G, B. For example, A=255, R=16,
				// G=32, B=48 gives 0xFF102030. Reading back goes through GetFromAlphaColorVCL.
				Ixvotix.InstrumentLab.LocalImports.PanelBorder.ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_Color( Get_Own_Handle(), value.B + ( (uint)( value.G ) << 8 ) + ( (uint)( value.R ) << 16 ) + ( (uint)( value.A ) << 24 ) );
			}
		}
		protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
		{
			// The stored Color is returned as given, with no packing round-trip.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Color.IsAssigned() ) return __VCL_TMP_Storage__.Color.Get();
			// The packed native value is unpacked into a Color by GetFromAlphaColorVCL.
			if( Get_Own_Handle() != (System.IntPtr)0 ) return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.InstrumentLab.LocalImports.PanelBorder.ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_Color( Get_Own_Handle() ) );
			return _default_value_;
		}
		[ System.ComponentModel.Browsable( false ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ), System.ComponentModel.DefaultValue ( null ) ]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData;  }
			// Writes go through __VCL_SetBinaryDataProperty rather than the base setter, while
			// reads pass straight through.
			set { __VCL_SetBinaryDataProperty( value ); }
		}
		/// <summary>
		/// Only Shape is an enum here. Color and the sizes are not part of this array.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] baseEnums = base.GetEnumsData();
			int extCount = 1;
			if( baseEnums != null ) extCount += baseEnums.Length;
			int[] retVal = new int[ extCount ];
			bool isDefault = true;
			retVal[0] = (int)Shape;
			if( Shape != Ixvotix.BasicLab.BorderShape.RoundFrame ) isDefault = false;
			// A null is returned only when the base has no enums and Shape is RoundFrame. With a
			// base array of [3, 4], the result is [(int)Shape, 3, 4], whatever Shape is. With no
			// base array and a non-default Shape, it is a one-slot array.
			if( baseEnums == null ) { if( isDefault ) return null; }
			else { for( int i = 0; i < baseEnums.Length; ++i ) { retVal[ i + 1 ] = baseEnums[ i ]; } }
			return retVal;
		}
		public override void SetEnumsData(int[] enums, int start_index)
		{
			// An index at or past the end stops the chain, so Shape and every base enum keep their
			// values. For example, enums = [2] with start_index 0 sets Shape from 2 and hands the
			// base index 1.
			if( start_index >= enums.Length ) return;
			Shape = (Ixvotix.BasicLab.BorderShape)enums[ start_index ];
			// Shape takes one slot, mirroring GetEnumsData, which puts it at index 0 ahead of the
			// base entries.
			base.SetEnumsData( enums, start_index + 1 );
		}
		/// <summary>
		/// Every child element must be non-null here. They are always created in _VCL_InitMembers,
		/// but the dispose path nulls them.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			// Stored values are dropped unapplied, then each child drops its own storage, then the
			// base does.
			__VCL_TMP_Storage__ = null;
			__m_VCL_BevelOuter.VCL_DestroyIntStorage();
			__m_VCL_BevelInner.VCL_DestroyIntStorage();
			__m_VCL_Width.VCL_DestroyIntStorage();
			__m_VCL_CornerRadius.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Builds the four children, either fresh or copied from other, and copies Shape and Color
		/// from other when a value is available.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, PanelBorder other )
		{
			// Children are created after this line, so they see this border's storage state
			// through their container.
			if( container != null && container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// Testing through an object reference makes the null check a plain reference
			// comparison, whatever operators the class hierarchy defines.
			System.Object __VCL_TMP_OTHER__ = other;
			if( __VCL_TMP_OTHER__ != null )
			{
				// Every child is copied from the matching child of other, whether or not other has
				// storage or a handle.
				__m_VCL_BevelOuter = new Ixvotix.InstrumentLab.PanelBevel( this, @"BevelOuter", other.BevelOuter );
				__m_VCL_BevelInner = new Ixvotix.InstrumentLab.PanelInnerBevel( this, @"BevelInner", other.BevelInner );
				__m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, @"Width", other.Width );
				__m_VCL_CornerRadius = new Ixvotix.BasicLab.ElementSize( this, @"CornerRadius", other.CornerRadius );
				// Assigned stored values are preferred. Otherwise the live values are copied only
				// if other has storage or a handle. If it has neither, shape and color stay at
				// their defaults.
				if( other.__VCL_TMP_Storage__ != null )
				{
					// These setters go to this border's storage when a storage-holding container
					// created one, to the native side when a handle exists, and otherwise create
					// storage on the first write.
					if( other.__VCL_TMP_Storage__.Shape.IsAssigned() ) Shape = other.__VCL_TMP_Storage__.Shape.Get();
					if( other.__VCL_TMP_Storage__.Color.IsAssigned() ) Color = other.__VCL_TMP_Storage__.Color.Get();
				}
				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != (System.IntPtr)0 )
				{
					Shape = other.Shape;
					Color = other.Color;
				}
			}
			else
			{
				// Without other, each child starts from its own defaults.
				__m_VCL_BevelOuter = new Ixvotix.InstrumentLab.PanelBevel( this, @"BevelOuter" );
				__m_VCL_BevelInner = new Ixvotix.InstrumentLab.PanelInnerBevel( this, @"BevelInner" );
				__m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, @"Width" );
				__m_VCL_CornerRadius = new Ixvotix.BasicLab.ElementSize( this, @"CornerRadius" );
			}
		}
		public PanelBorder() : base()
		{
			// _VCL_InitMembers creates no storage for a null container, so it is created here;
			// Shape and Color writes stay local until a handle appears.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public PanelBorder( Vcl.IVclContainer container ) : base( container )
		{
			// Storage is created only if the container reports that it holds storage.
			_VCL_InitMembers( container, null );
		}
		public PanelBorder( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public PanelBorder( Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.PanelBorder other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public PanelBorder( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public PanelBorder( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.PanelBorder other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		/// <summary>
		/// With no container and no storage, reads and writes go straight to the given handle when
		/// it is nonzero.
		/// </summary>
		public PanelBorder( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		~PanelBorder()
		{
			// The finalizer disposes with disposing set to false.
			Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// Children are disposed before the base, while this object still exists as their
			// container.
			VclProperty.DisposeElement<Ixvotix.InstrumentLab.PanelBevel>( ref __m_VCL_BevelOuter );
			// The children are released in declaration order, each through DisposeElement by
			// reference.
			VclProperty.DisposeElement<Ixvotix.InstrumentLab.PanelInnerBevel>( ref __m_VCL_BevelInner );
			VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>( ref __m_VCL_Width );
			VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>( ref __m_VCL_CornerRadius );
			base.__INT_Disposed( disposing );
		}
		/// <summary>
		/// One slot per locally held property; Set, Get and IsAssigned on each slot drive the
		/// storage scheme above.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<Ixvotix.BasicLab.BorderShape> Shape;
			public Vcl.VclTmpStorage<System.Drawing.Color> Color;
		}
	}
}
