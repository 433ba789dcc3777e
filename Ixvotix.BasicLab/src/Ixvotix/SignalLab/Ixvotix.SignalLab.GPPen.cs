/*
 * Wraps a native pen so that its settings can be edited in a designer and from code, and caches
 * them while no native object exists. Width, alignment, miter limit and line join go to an
 * optional cache object. A setter writes to the cache whenever it exists, creating it if there is
 * no handle, and calls the native setter only otherwise. A getter reads the cache first, then the
 * native pen, then a fixed default. VCL_PopulateStorage takes a snapshot of the native values into
 * the cache, and VCL_PopulateFromStorage writes the assigned values back once a handle exists.
 * Brush, dash style and compound are child objects that are replaced whole on assignment and
 * disposed together with the pen.
 */
using Vcl;

using System;
using System.ComponentModel;
using Ixvotix.SignalLab;
using Ixvotix.SignalLab.LocalImports;
namespace Ixvotix.SignalLab
{
	[ToolboxItem( false )]
	[Description("GDI+ pen properties class.")]
	public class GPPen : VclProperty
	{
		/// <summary>
		/// Registers the native class name together with this type's full name in TGlobalMap, once,
		/// before the type is first used.
		/// </summary>
		static GPPen()
		{
			TGlobalMap.RegisterVclName( "TLPGPPen", "Ixvotix.SignalLab.GPPen" );

		}

		/// <summary>
		/// Calling any static member runs the static constructor first, so calling this empty
		/// method ensures the registration above has taken place. The new modifier hides the base
		/// member of the same name.
		/// </summary>
		public static new void ____ForceInit____()
		{

		}

		/// <summary>
		/// Holds pending values for the four scalar settings. Each field reports through
		/// IsAssigned() whether it was set, and only assigned fields are written to the native pen
		/// later.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.Single> Width;
			public VclTmpStorage<System.Drawing.Drawing2D.PenAlignment> Alignment;
			public VclTmpStorage<System.Single> MiterLimit;
			public VclTmpStorage<System.Drawing.Drawing2D.LineJoin> LineJoin;
		}

		/// <summary>
		/// While this is null, scalar reads and writes go to the native pen. While it is non-null,
		/// they all use this cache, even when a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Creates the cache at most once. When a handle exists, the current values are read
		/// through the properties while the field is still null, so they come from the native
		/// getters. Assigning the cache only after those reads matters: otherwise the getters would
		/// read the empty cache. Without a handle, the new cache starts with nothing assigned.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != IntPtr.Zero )
				{
					storage.Width.Set( this.Width );
					storage.Alignment.Set( this.Alignment );
					storage.MiterLimit.Set( this.MiterLimit );
					storage.LineJoin.Set( this.LineJoin );
				}
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Writes the cache into the native pen when both a handle and a cache exist, and always
		/// calls the base afterwards. The field is cleared before the writes so that the setters
		/// skip the cache and call the native setters. Unassigned fields are not written. Example:
		/// after new GPPen() and Width = 3, only the width 3 is sent once a handle exists.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = this.Get_Own_Handle();
			if(( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( storage.Width.IsAssigned() )
					Width = storage.Width.Get();

				if( storage.Alignment.IsAssigned() )
					Alignment = storage.Alignment.Get();

				if( storage.MiterLimit.IsAssigned() )
					MiterLimit = storage.MiterLimit.Get();

				if( storage.LineJoin.IsAssigned() )
					LineJoin = storage.LineJoin.Get();

			}
		   base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// The three child objects have no entry in the cache. VCL_DestroyIntStorge and
		/// __INT_Disposed pass through to them instead.
		/// </summary>
		private GPBrush __m_VCL_Brush;
		[Description("Specifies the brush settings of the pen.")]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual GPBrush Brush
		{
			get
			{
				return __m_VCL_Brush;
			}

			// Assignment does not keep the object passed in. A new GPBrush is built from it with
			// this pen as container, the old brush is detached and then disposed, and the passed
			// object is disposed as well, so callers must not use it afterwards. Keep this order:
			// detach the old brush, create the replacement with the same name, then dispose.
			set
			{
				IDisposable temp = __m_VCL_Brush;
				Remove_VCL_Child( __m_VCL_Brush );
				__m_VCL_Brush = new GPBrush( this, "Brush", value );				
				VclProperty.DisposeElement<IDisposable>( ref temp );
				value.Dispose();
			}
		}

		private GPDashStyle __m_VCL_DashStyle;
		[Description("Specifies the dash style for this Pen object.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual GPDashStyle DashStyle
		{
			get
			{
				return __m_VCL_DashStyle;
			}

			// Follows the same sequence as the Brush setter, and so does Compound.
			set
			{
				IDisposable temp = __m_VCL_DashStyle;
				Remove_VCL_Child( __m_VCL_DashStyle );
				__m_VCL_DashStyle = new GPDashStyle( this, "DashStyle", value );				
				VclProperty.DisposeElement<IDisposable>( ref temp );
				value.Dispose();
			}
		}

		private GPPenCompound __m_VCL_Compound;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies the compound settings of the pen.")]
		public virtual GPPenCompound Compound
		{
			get
			{
				return __m_VCL_Compound;
			}

			set
			{
				IDisposable temp = __m_VCL_Compound;
				Remove_VCL_Child( __m_VCL_Compound );
				__m_VCL_Compound = new GPPenCompound( this, "Compound", value );				
				VclProperty.DisposeElement<IDisposable>( ref temp );
				value.Dispose();
			}
		}

		///<summary>
		///Specifies the width of the pen.
		///</summary>
		[Browsable(true)]
		[Description("Specifies the width of the pen.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue(1)]
		public virtual Single Width
		{
			// Uses 1 as the fallback. Each getter's fallback (1, Center, 0, Miter) matches its
			// DefaultValue attribute, which the designer uses to decide whether a value counts as
			// changed.
			get
			{
				return __VCL_Getter_Width( (Single)( 1 ));
			}

			// With no handle and no cache, a cache is created first, so a value set before the
			// native pen exists is kept until VCL_PopulateFromStorage writes it. Execution reaches
			// the native setter only when there is no cache, and that is possible only when a
			// handle exists.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Width.Set( value );
					return;
				}
				Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Width( Get_Own_Handle(), value );
			}
		}


		/// <summary>
		/// A cached value wins even over a live native pen. The default is returned only when there
		/// is neither a cache nor a handle. Example: with no cache and a zero handle, Width reads
		/// 1.
		/// </summary>
		protected Single __VCL_Getter_Width( Single _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Width.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Width( Get_Own_Handle() );
			return _default_value_;
		}

		///<summary>
		///Specifies the alignment for this Pen object relative to the line.
		///</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(System.Drawing.Drawing2D.PenAlignment.Center)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[Description("Specifies the alignment for this Pen object relative to the line.")]
		public virtual System.Drawing.Drawing2D.PenAlignment Alignment
		{
			get
			{
				return __VCL_Getter_Alignment( (System.Drawing.Drawing2D.PenAlignment)( System.Drawing.Drawing2D.PenAlignment.Center ));
			}

			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Alignment.Set( value );
					return;
				}
				Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Alignment( Get_Own_Handle(), value );
			}
		}


		protected System.Drawing.Drawing2D.PenAlignment __VCL_Getter_Alignment( System.Drawing.Drawing2D.PenAlignment _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Alignment.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Alignment( Get_Own_Handle() );
			return _default_value_;
		}

		///<summary>
		///Specifies the miter limit of this Pen object.
		///</summary>
		[Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the miter limit of this Pen object.")]
		[DefaultValue(0)]
		public virtual Single MiterLimit
		{
			get
			{
				return __VCL_Getter_MiterLimit( (Single)( 0 ));
			}

			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MiterLimit.Set( value );
					return;
				}
				Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_MiterLimit( Get_Own_Handle(), value );
			}
		}


		protected Single __VCL_Getter_MiterLimit( Single _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.MiterLimit.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_MiterLimit( Get_Own_Handle() );
			return _default_value_;
		}

		///<summary>
		///Specifies the line join for this Pen object.
		///</summary>
		[DefaultValue(System.Drawing.Drawing2D.LineJoin.Miter)]
		[Description("Specifies the line join for this Pen object.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual System.Drawing.Drawing2D.LineJoin LineJoin
		{
			get
			{
				return __VCL_Getter_LineJoin( (System.Drawing.Drawing2D.LineJoin)( System.Drawing.Drawing2D.LineJoin.Miter ));
			}

			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.LineJoin.Set( value );
					return;
				}
				Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_LineJoin( Get_Own_Handle(), value );
			}
		}


		protected System.Drawing.Drawing2D.LineJoin __VCL_Getter_LineJoin( System.Drawing.Drawing2D.LineJoin _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.LineJoin.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_LineJoin( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// Drops the cached values without writing them to the native pen, then passes the call on
		/// to the three children and the base.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Brush.VCL_DestroyIntStorge();
			__m_VCL_DashStyle.VCL_DestroyIntStorge();
			this.__m_VCL_Compound.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Shared tail of every constructor, run after the base constructor. If the container
		/// itself caches, this pen caches too. When other is given, the children are built from
		/// other's children and the scalars are copied through the setters, so they land in the
		/// cache or the native pen by the usual rule. From other's cache only the assigned fields
		/// are copied; otherwise other's live values are copied when it has storage or a handle.
		/// Without other, new children are created and no scalar is set.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, GPPen other )
		{
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				__m_VCL_Brush = new GPBrush( this, "Brush", other.Brush );
				__m_VCL_DashStyle = new GPDashStyle( this, "DashStyle", other.DashStyle );
				__m_VCL_Compound = new GPPenCompound( this, "Compound", other.Compound );
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Width.IsAssigned() )
						this.Width = other.__VCL_TMP_Storage__.Width.Get();
					if( other.__VCL_TMP_Storage__.Alignment.IsAssigned() )
						this.Alignment = other.__VCL_TMP_Storage__.Alignment.Get();
					if( other.__VCL_TMP_Storage__.MiterLimit.IsAssigned() )
						this.MiterLimit = other.__VCL_TMP_Storage__.MiterLimit.Get();
					if( other.__VCL_TMP_Storage__.LineJoin.IsAssigned() )
						this.LineJoin = other.__VCL_TMP_Storage__.LineJoin.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
				{
					Width = other.Width;
					Alignment = other.Alignment;
					MiterLimit = other.MiterLimit;
					LineJoin = other.LineJoin;
				}
			}
			else
			{
				__m_VCL_Brush = new GPBrush( this, "Brush" );
				__m_VCL_DashStyle = new GPDashStyle( this, "DashStyle" );
				__m_VCL_Compound = new GPPenCompound( this, "Compound" );
			}
		}

		/// <summary>
		/// Creates the cache up front, so every value set before a handle exists is kept until it
		/// is written out.
		/// </summary>
		public GPPen() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}


		public GPPen( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}


		public GPPen( IVclContainer container, String property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}


		public GPPen( IVclContainer container, String property_name, GPPen other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}


		public GPPen( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}


		public GPPen( IVclContainer container, IntPtr handle, GPPen other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}


		public GPPen( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}


		/// <summary>
		/// Runs Dispose(false) when the pen is collected without having been disposed.
		/// </summary>
		~GPPen()
		{
			 Dispose( false );
		}

		/// <summary>
		/// Passes each child field by ref to DisposeElement before the base does its own cleanup.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement<GPBrush>( ref __m_VCL_Brush );
			VclProperty.DisposeElement<GPDashStyle>( ref __m_VCL_DashStyle );
			VclProperty.DisposeElement<GPPenCompound>( ref __m_VCL_Compound );
			base.__INT_Disposed( disposing );
		}
	}
}
