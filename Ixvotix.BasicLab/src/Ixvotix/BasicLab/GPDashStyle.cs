/*
 * Wraps a native pen dash setting so a designer can edit its style, offset and custom dash
 * pattern. While there is no native handle, writes to Style and Offset go to a private temporary
 * record and reads come back from it. Once a handle exists, VCL_PopulateFromStorage pushes the
 * assigned values through the native setters and drops the record. VCL_PopulateStorage does the
 * reverse and snapshots the native values into a new record. Style is also carried by GetEnumsData
 * and SetEnumsData, and the CustomDash child is created in _VCL_InitMembers and released in
 * __INT_Disposed.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace Ixvotix.BasicLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "GDI+ pen dash style properties class." )]
	public class GPDashStyle : Vcl.VclProperty
	{
		public static void ____ForceInit____() // Needed to Disable Managed Linker from optimizing this class out
		{
		}

		static GPDashStyle()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPDashStyle", "Ixvotix.BasicLab.GPDashStyle" );
		}
		
		/// <summary>
		/// True exactly while the temporary record exists. _VCL_InitMembers checks this on
		/// containers and sources to decide whether values are pending.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Pending values for the two native-backed properties. Each slot tracks whether it was
		/// set, so only values actually written are pushed to the native side.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Drawing.Drawing2D.DashStyle> Style;
			public Vcl.VclTmpStorage<System.Single> Offset;
		};

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// The record is built only once; an existing record already holds pending values and
			// is kept as it is.
			if( __VCL_TMP_Storage__ == null )
			{
				var sd = new __T_VCL_TMP_STORAGE__();

				// Without a handle there is nothing to read, so the new record starts with no slot
				// assigned.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// The field is still null during these reads, so the getters return the native
					// values rather than the empty slots; the record is stored only afterwards.
					sd.Style.Set( Style );
					sd.Offset.Set( Offset );
				}

				__VCL_TMP_Storage__ = sd;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			var hh = Get_Own_Handle();
			// Nothing moves unless both a handle and a pending record exist; otherwise the values
			// stay where they are.
			if( hh != IntPtr.Zero )
				if( __VCL_TMP_Storage__ != null )
				{
					var sd = __VCL_TMP_Storage__;
					// The field is cleared before the setters run, so Style and Offset take their
					// native branch instead of writing back into the record.
					__VCL_TMP_Storage__ = null;
				
					// Slots that were never assigned are skipped, so the native values they cover
					// stay unchanged.
					if( sd.Style.IsAssigned() )
						Style = sd.Style.Get();
				
					if( sd.Offset.IsAssigned() )
						Offset = sd.Offset.Get();
				}

			base.VCL_PopulateFromStorage();
		}

		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Description(@"Specifies the desired custom dash.")]
		public virtual Ixvotix.BasicLab.GPCustomDash CustomDash
		{
			get
			{
				return __m_VCL_CustomDash;
			}
			set
			{
				// The replacement is copied from value before the old child is disposed. value is
				// then disposed too, so the property keeps only its own copy.
				var old = __m_VCL_CustomDash;
				
				Remove_VCL_Child( __m_VCL_CustomDash );
				
				__m_VCL_CustomDash = new Ixvotix.BasicLab.GPCustomDash( this, "CustomDash", value );
				
				Vcl.VclProperty.DisposeElement( ref old );
				
				value.Dispose();
			}
		}

		private Ixvotix.BasicLab.GPCustomDash __m_VCL_CustomDash;

		[System.ComponentModel.DefaultValue( typeof( System.Drawing.Drawing2D.DashStyle ), "Solid" )]
		[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description(@"Specifies the style of the dash.")]
		public virtual System.Drawing.Drawing2D.DashStyle Style
		{
			get
			{
				// Solid is the fallback when neither the record nor a handle supplies a value,
				// matching the DefaultValue attribute.
				return __VCL_Getter_Style( System.Drawing.Drawing2D.DashStyle.Solid );
			}
			set
			{
				// With no handle, a record is created on demand so the write is kept.
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				// The record takes precedence even when a handle exists, for example after
				// VCL_PopulateStorage. The value reaches native code only later, through
				// VCL_PopulateFromStorage.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Style.Set( value );
					return;
				}

				LocalImports.GPDashStyle.LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_Style( Get_Own_Handle(), value );
			}
		} // Style

		/// <summary>
		/// Looks in the assigned record slot first, then the native getter, then the caller's
		/// default. A record whose slot is unassigned falls through to the native value.
		/// </summary>
		protected System.Drawing.Drawing2D.DashStyle __VCL_Getter_Style( System.Drawing.Drawing2D.DashStyle _default_value_ ) // Style
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Style.IsAssigned() )
					return __VCL_TMP_Storage__.Style.Get();
				
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.GPDashStyle.LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_Style( Get_Own_Handle() );
				
			return _default_value_;
		} // Style

		[System.ComponentModel.Description(@"Specifies the offset of the dash.")]
		[System.ComponentModel.DefaultValue( 0F )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual System.Single Offset
		{
			get
			{
				// Returns 0F when neither the record nor a handle can supply the offset.
				return __VCL_Getter_Offset( 0F );
			}
			set
			{
				// Offset follows the same deferral rule as Style.
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Offset.Set( value );
					return;
				}

				LocalImports.GPDashStyle.LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_Offset( Get_Own_Handle(), value );
			}
		} // Offset

		protected System.Single __VCL_Getter_Offset( System.Single _default_value_ ) // Offset
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Offset.IsAssigned() )
					return __VCL_TMP_Storage__.Offset.Get();
				
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.GPDashStyle.LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_Offset( Get_Own_Handle() );
				
			return _default_value_;
		} // Offset

		/// <summary>
		/// Hidden from the property grid but still serialized; writes go through
		/// __VCL_SetBinaryDataProperty.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
         DefaultValue(null),
         Browsable(false)]
		public override Vcl.VclBinaryData InternalData
		{
		  get
		  {
			return base.InternalData;
		  }
		  set
		  {
			__VCL_SetBinaryDataProperty( value );
		  }
		}

		/// <summary>
		/// Index 0 holds Style and the base class's entries follow from index 1. For example,
		/// DashDot with base values {3,5} gives {(int)DashDot,3,5}. When Style is Solid and the
		/// base returns null, the result is null, so nothing needs saving.
		/// </summary>
		public override int[] GetEnumsData()
		{
            var baseEnums = base.GetEnumsData();
			
			var count = 1;
			if( baseEnums != null )
				count += baseEnums.Length;

			var ret = new int[ count ];
			
			bool HasNonDefaultValue = true;
			ret[0] = (int)Style;
			if( (int)Style != (int)System.Drawing.Drawing2D.DashStyle.Solid )
				HasNonDefaultValue = false;

			if( baseEnums == null )
			{
				if( HasNonDefaultValue )
					return null;
			}
			else
			{
				for( var i = 0; i < baseEnums.Length; ++i )
					ret[i + 1] = baseEnums[ i ];
			
			}
			
			return ret;
		}

		/// <summary>
		/// Mirrors the layout of GetEnumsData: Style is read at start_index and the base continues
		/// at start_index + 1. A start_index at or past the end leaves both untouched.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
				
			// Goes through the Style setter, so with no handle the value lands in the temporary
			// record.
			Style = (System.Drawing.Drawing2D.DashStyle)enums[ start_index ];
			
			base.SetEnumsData( enums, start_index + 1 );
		}

		/// <summary>
		/// Drops pending values without applying them, first here, then in the CustomDash child,
		/// then in the base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			
			__m_VCL_CustomDash.VCL_DestroyIntStorage();
			
			base.VCL_DestroyIntStorage();
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Shared by every constructor. A container that has storage makes this object start with a
		/// record, so early writes are kept. With a source object, its custom dash is copied, and
		/// Style and Offset are taken from its assigned pending slots if it has a record, or
		/// through its getters if it has storage or a handle. Without a source, an empty custom
		/// dash is created.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.BasicLab.GPDashStyle other )
		{
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( other != null )
			{
				__m_VCL_CustomDash = new Ixvotix.BasicLab.GPCustomDash( this, "CustomDash", other.CustomDash );
							
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Style.IsAssigned() )
						Style = other.__VCL_TMP_Storage__.Style.Get();
			
					if( other.__VCL_TMP_Storage__.Offset.IsAssigned() )
						Offset = other.__VCL_TMP_Storage__.Offset.Get();
				}
				else
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						Style = other.Style;
						Offset = other.Offset;
					}
					
			}
			else
				__m_VCL_CustomDash = new Ixvotix.BasicLab.GPCustomDash( this, "CustomDash" );
			
		}

		public GPDashStyle()
		{
			// The parameterless constructor always starts with a record, so values set on it are
			// held until a handle is given.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public GPDashStyle( Vcl.IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public GPDashStyle( Vcl.IVclContainer container, string property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public GPDashStyle( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.GPDashStyle other )
			: base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public GPDashStyle( Vcl.IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public GPDashStyle( Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.GPDashStyle other )
			: base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public GPDashStyle( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Passing false marks, in the dispose pattern, a call that comes from the finalizer rather
		/// than from Dispose.
		/// </summary>
		~GPDashStyle()
		{
			Dispose(false);
		}

		/// <summary>
		/// Releases the CustomDash child before the base cleanup runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement<GPCustomDash>( ref __m_VCL_CustomDash );
			base.__INT_Disposed( disposing );
		}


	}
}
