/*
 * Exposes a panel bevel's Style and Width, where Style lives either in a native object reached
 * through a handle or, while no handle exists, in a private buffer that holds the pending value.
 * The Style setter writes into the buffer whenever one exists and otherwise calls the native
 * setter. The getter reads the buffer first, then the native object, and otherwise falls back to a
 * default that subclasses can change. VCL_PopulateStorage captures the live Style into the buffer,
 * and VCL_PopulateFromStorage pushes a buffered Style to the native object once a handle exists.
 * GetEnumsData and SetEnumsData serialize Style ahead of the base class's enum values.
 */
namespace Ixvotix.InstrumentLab
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using Ixvotix.BasicLab;
	using Ixvotix.InstrumentLab;
	using Vcl;

	[ System.ComponentModel.ToolboxItem( false ), System.ComponentModel.Description( "Panel bevel properties class." ) ]
	public class PanelBevel : Ixvotix.InstrumentLab.PanelProperty
	{
		/// <summary>
		/// Registers the native class name against this .NET type name in the global map when the
		/// type is first used.
		/// </summary>
		static PanelBevel() { Vcl.TGlobalMap.RegisterVclName( @"TILPanelBevel", @"Ixvotix.InstrumentLab.PanelBevel" ); }
		/// <summary>
		/// Calling this empty static method is enough to make the runtime run the static
		/// constructor above, so the registration happens.
		/// </summary>
		public static void ____ForceInit____() { }
		/// <summary>
		/// True while a buffered Style is waiting to be applied.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// A buffer that already exists is kept as is, so values buffered earlier are not
			// overwritten by a new snapshot.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ __VCL_TMP_VAR__ = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != (System.IntPtr)0 )
				{
					__VCL_TMP_VAR__.Style.Set( Style );
				}
				__VCL_TMP_Storage__ = __VCL_TMP_VAR__;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr __VCL_TMP_Handle__ = this.Get_Own_Handle();
			if( __VCL_TMP_Handle__ != (System.IntPtr)0 && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ __VCL_TMP_VAR__ = __VCL_TMP_Storage__;
				// The buffer is cleared before Style is assigned so the setter takes the native
				// path instead of writing back into the buffer.
				__VCL_TMP_Storage__ = null;
				if( __VCL_TMP_VAR__.Style.IsAssigned() ) Style = __VCL_TMP_VAR__.Style.Get();
			}
			base.VCL_PopulateFromStorage();
		}
		/// <summary>
		/// Non-null means Style reads and writes go to this buffer instead of the native object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		[ System.ComponentModel.Description( "Specifies the Width of the bevel." ), System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ), System.ComponentModel.Browsable( true ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		public virtual Ixvotix.BasicLab.ElementSize Width
		{
			get { return __m_VCL_Width;  }
			set
			{
				// The setter builds a new ElementSize from value, then disposes the previous
				// instance and value itself, so callers must not reuse the object they assigned.
				System.IDisposable VCL_Original = __m_VCL_Width;
				Remove_VCL_Child( __m_VCL_Width ); __m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, @"Width", value );
				VclProperty.DisposeElement<System.IDisposable>( ref VCL_Original ); value.Dispose();;
			}
		}
		private Ixvotix.BasicLab.ElementSize __m_VCL_Width;
		[ System.ComponentModel.Description( "Specifies the Style of the bevel." ), System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ), System.ComponentModel.Browsable( true ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ), System.ComponentModel.DefaultValue ( Ixvotix.BasicLab.BevelStyle.Raised ) ]
		public virtual Ixvotix.BasicLab.BevelStyle Style
		{
			get { return __VCL_Getter_Style( Ixvotix.BasicLab.BevelStyle.Raised ); }
			set
			{
				// With no handle, a buffer is created on demand, so a value set before the native
				// object exists is kept until VCL_PopulateFromStorage.
				if( ( Get_Own_Handle() == (System.IntPtr)0 ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Style.Set( value ); return; }
				Ixvotix.InstrumentLab.LocalImports.PanelBevel.ILGlassPanel_o_TILPanelBevel_o_SetProperty_o_Style( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Lookup order is an assigned buffered value, then the native object, then the given
		/// default, so unset values report the subclass's default.
		/// </summary>
		protected Ixvotix.BasicLab.BevelStyle __VCL_Getter_Style( Ixvotix.BasicLab.BevelStyle _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Style.IsAssigned() ) return __VCL_TMP_Storage__.Style.Get();
			if( Get_Own_Handle() != (System.IntPtr)0 ) return Ixvotix.InstrumentLab.LocalImports.PanelBevel.ILGlassPanel_o_TILPanelBevel_o_GetProperty_o_Style( Get_Own_Handle() );
			return _default_value_;
		}
		[ System.ComponentModel.Browsable( false ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ), System.ComponentModel.DefaultValue ( null ) ]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData;  }
			set { __VCL_SetBinaryDataProperty( value ); }
		}
		/// <summary>
		/// Style goes at index 0, followed by the base values. If the base returns null and Style
		/// is Raised, the result is null. If the base returns two values, the result has three.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] baseEnums = base.GetEnumsData();
			int extCount = 1;
			if( baseEnums != null ) extCount += baseEnums.Length;
			int[] retVal = new int[ extCount ];
			bool isDefault = true;
			retVal[0] = (int)Style;
			if( Style != Ixvotix.BasicLab.BevelStyle.Raised ) isDefault = false;
			if( baseEnums == null ) { if( isDefault ) return null; }
			else { for( int i = 0; i < baseEnums.Length; ++i ) { retVal[ i + 1 ] = baseEnums[ i ]; } }
			return retVal;
		}
		public override void SetEnumsData(int[] enums, int start_index)
		{
			// Reads Style at start_index and passes start_index+1 to the base, matching the order
			// used by GetEnumsData. Past the end, neither Style nor the base is touched.
			if( start_index >= enums.Length ) return;
			Style = (Ixvotix.BasicLab.BevelStyle)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}
		public override void VCL_DestroyIntStorage()
		{
			// Drops any buffered Style without applying it, and does the same for Width before the
			// base.
			__VCL_TMP_Storage__ = null;
			__m_VCL_Width.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		private void _VCL_InitMembers( Vcl.IVclContainer container, PanelBevel other )
		{
			if( container != null && container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			System.Object __VCL_TMP_OTHER__ = other;
			if( __VCL_TMP_OTHER__ != null )
			{
				__m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, @"Width", other.Width );
				// Copies an assigned buffered Style from the source; otherwise Style is read
				// through the property only when the source has storage or a handle to read from.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Style.IsAssigned() ) Style = other.__VCL_TMP_Storage__.Style.Get();
				}
				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != (System.IntPtr)0 )
				{
					Style = other.Style;
				}
			}
			else
			{
				__m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, @"Width" );
			}
		}
		public PanelBevel() : base()
		{
			// The parameterless instance starts with a buffer, so Style writes are held until a
			// handle is available.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public PanelBevel( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public PanelBevel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public PanelBevel( Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.PanelBevel other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public PanelBevel( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public PanelBevel( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.PanelBevel other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		public PanelBevel( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		~PanelBevel()
		{
			Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// Width is disposed here before the base releases its own resources.
			VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>( ref __m_VCL_Width );
			base.__INT_Disposed( disposing );
		}
		/// <summary>
		/// VclTmpStorage distinguishes an unset Style from an assigned one through IsAssigned.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<Ixvotix.BasicLab.BevelStyle> Style;
		}
	}

	namespace LocalImports
	{
		using System.Runtime.InteropServices;

		/// <summary>
		/// P/Invoke entry points that get and set Width and Style on a native bevel identified by
		/// its instance handle.
		/// </summary>
		internal class PanelBevel
		{
			[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
			public static extern /* VCL: TIntPtr */ System.IntPtr ILGlassPanel_o_TILPanelBevel_o_GetProperty_o_Width( System.IntPtr _Instance );

			[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
			public static extern void ILGlassPanel_o_TILPanelBevel_o_SetProperty_o_Width( System.IntPtr _Instance, /* VCL: TIntPtr */ System.IntPtr _Value );

			[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
			public static extern /* VCL: Ixvotix.BasicLab.BevelStyle */ Ixvotix.BasicLab.BevelStyle ILGlassPanel_o_TILPanelBevel_o_GetProperty_o_Style( System.IntPtr _Instance );

			[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
			public static extern void ILGlassPanel_o_TILPanelBevel_o_SetProperty_o_Style( System.IntPtr _Instance, /* VCL: Ixvotix.BasicLab.BevelStyle */ Ixvotix.BasicLab.BevelStyle _Value );
		}
	}
}
