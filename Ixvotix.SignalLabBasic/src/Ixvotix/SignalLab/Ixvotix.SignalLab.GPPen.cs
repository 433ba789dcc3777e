/*
 * Holds the editable settings of one chart pen and keeps them either in a local buffer or in a
 * native pen object reached through its handle. Width, Alignment, MiterLimit and LineJoin go to
 * the buffer while one exists, and otherwise go straight to the native library through the
 * LocalImports.GPPen calls. VCL_PopulateStorage snapshots the native values into a new buffer.
 * VCL_PopulateFromStorage replays the buffered values once a handle exists and then drops the
 * buffer. Brush, DashStyle and Compound are child objects owned by this pen; they are rebuilt on
 * assignment and on VCLUpdate, and disposed with the pen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using Ixvotix.SignalLab.LocalImports;
namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description("GDI+ pen properties class.")]
	public class GPPen : VclProperty
	{
		/// <summary>
		/// Buffer for the value-typed settings while no native handle is in use; each slot reports
		/// through IsAssigned whether it was ever set, so VCL_PopulateFromStorage and copying push
		/// only values that were actually written.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<float> Width;
			public VclTmpStorage<System.Drawing.Drawing2D.PenAlignment> Alignment;
			public VclTmpStorage<float> MiterLimit;
			public VclTmpStorage<System.Drawing.Drawing2D.LineJoin> LineJoin;
		}
	
		/// <summary>
		/// When this is non-null it takes precedence over the native handle for both reading and
		/// writing; it is null while values go straight to the native pen.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Specifies the brush settings of the pen.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description("Specifies the brush settings of the pen.")]
		public virtual GPBrush Brush
		{
			get	{ return __m_VCL_Brush; }
			set
			{			
				// The argument is copied into a new child bound to this pen under the name
				// "Brush"; the previous child is detached first and disposed only after its
				// replacement exists, and then the argument itself is disposed, so a caller must
				// not use the object it assigned afterwards.
				var VCL_Temp = __m_VCL_Brush;
				Remove_VCL_Child( __m_VCL_Brush );
				__m_VCL_Brush = new Ixvotix.SignalLab.GPBrush( this, "Brush", value );
				DisposeElement( ref VCL_Temp );
				value.Dispose();					
			}
		}
		
GPBrush __m_VCL_Brush;
		/// <summary>
		/// Specifies the dash style for this Pen object.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description("Specifies the dash style for this Pen object.")]
		public virtual GPDashStyle DashStyle
		{
			get	{ return __m_VCL_DashStyle; }
			set
			{			
				var VCL_Temp = __m_VCL_DashStyle;
				Remove_VCL_Child( __m_VCL_DashStyle );
				__m_VCL_DashStyle = new Ixvotix.SignalLab.GPDashStyle( this, "DashStyle", value );
				DisposeElement( ref VCL_Temp );
				value.Dispose();					
			}
		}
		
GPDashStyle __m_VCL_DashStyle;
		/// <summary>
		/// Specifies the compound settings of the pen.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description("Specifies the compound settings of the pen.")]
		public virtual GPPenCompound Compound
		{
			get	{ return __m_VCL_Compound; }
			set
			{			
				var VCL_Temp = __m_VCL_Compound;
				Remove_VCL_Child( __m_VCL_Compound );
				__m_VCL_Compound = new Ixvotix.SignalLab.GPPenCompound( this, "Compound", value );
				DisposeElement( ref VCL_Temp );
				value.Dispose();					
			}
		}
		
GPPenCompound __m_VCL_Compound;
		/// <summary>
		/// Specifies the width of the pen.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description("Specifies the width of the pen.")]
		public virtual float Width
		{ 
			// Reads 0 when there is neither a buffer nor a handle.
			get { return __VCL_Getter_Width((float)0.0f); }
			set 
			{ 
				// Without a handle a buffer is created on demand, so an early write is never lost;
				// with a handle and an existing buffer, the write still goes to the buffer until
				// VCL_PopulateFromStorage flushes it.
				if( Get_Own_Handle() == IntPtr.Zero ) 
					if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Width.Set( value );
				else Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Width( Get_Own_Handle(), value ); 
			}
		}
		
		protected float __VCL_Getter_Width( float _default_value_ )
		{
			// The buffer wins over the handle; the supplied default is returned only when neither
			// exists, so a buffer slot that was never set returns whatever Get gives for it rather
			// than this default.
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Width.Get();
			if( Get_Own_Handle() != IntPtr.Zero )  return Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Width( Get_Own_Handle() ); else return _default_value_;
		}
		/// <summary>
		/// Specifies the alignment for this Pen object relative to the line.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[DefaultValue( System.Drawing.Drawing2D.PenAlignment.Center )]
		[Description("Specifies the alignment for this Pen object relative to the line.")]
		public virtual System.Drawing.Drawing2D.PenAlignment Alignment
		{ 
			// Center is returned when neither a buffer nor a handle exists, which matches the
			// DefaultValue above.
			get { return __VCL_Getter_Alignment(System.Drawing.Drawing2D.PenAlignment.Center); }
			set 
			{ 
				if( Get_Own_Handle() == IntPtr.Zero ) 
					if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Alignment.Set( value );
				else Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Alignment( Get_Own_Handle(), value ); 
			}
		}
		
		protected System.Drawing.Drawing2D.PenAlignment __VCL_Getter_Alignment( System.Drawing.Drawing2D.PenAlignment _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Alignment.Get();
			if( Get_Own_Handle() != IntPtr.Zero )  return Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Alignment( Get_Own_Handle() ); else return _default_value_;
		}
		/// <summary>
		/// Specifies the miter limit of this Pen object.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description("Specifies the miter limit of this Pen object.")]
		public virtual float MiterLimit
		{ 
			get { return __VCL_Getter_MiterLimit((float)0.0f); }
			set 
			{ 
				if( Get_Own_Handle() == IntPtr.Zero ) 
					if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.MiterLimit.Set( value );
				else Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_MiterLimit( Get_Own_Handle(), value ); 
			}
		}
		
		protected float __VCL_Getter_MiterLimit( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.MiterLimit.Get();
			if( Get_Own_Handle() != IntPtr.Zero )  return Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_MiterLimit( Get_Own_Handle() ); else return _default_value_;
		}
		/// <summary>
		/// Specifies the line join for this Pen object.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[DefaultValue( System.Drawing.Drawing2D.LineJoin.Miter )]
		[Description("Specifies the line join for this Pen object.")]
		public virtual System.Drawing.Drawing2D.LineJoin LineJoin
		{ 
			// Miter is returned when neither a buffer nor a handle exists, which matches the
			// DefaultValue above.
			get { return __VCL_Getter_LineJoin(System.Drawing.Drawing2D.LineJoin.Miter); }
			set 
			{ 
				if( Get_Own_Handle() == IntPtr.Zero ) 
					if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.LineJoin.Set( value );
				else Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_LineJoin( Get_Own_Handle(), value ); 
			}
		}
		
		protected System.Drawing.Drawing2D.LineJoin __VCL_Getter_LineJoin( System.Drawing.Drawing2D.LineJoin _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.LineJoin.Get();
			if( Get_Own_Handle() != IntPtr.Zero )  return Ixvotix.SignalLab.LocalImports.GPPen.LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_LineJoin( Get_Own_Handle() ); else return _default_value_;
		}
		
			[DefaultValue(null), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(false)]
		public override VclBinaryData InternalData 
		{ 
			get
			{
				return base.InternalData;
			}
			set
			{
				// Writes are routed through __VCL_SetBinaryDataProperty, while reads come straight
				// from the base property.
				__VCL_SetBinaryDataProperty( value ); 
			}
		}
		
		/// <summary>
		/// Packs Alignment at index 0 and LineJoin at index 1, followed by the base class's values;
		/// SetEnumsData reads them back in the same order. For example, Alignment Inset and
		/// LineJoin Miter with no base values give a two-element array holding those two values.
		/// </summary>
		public override int[] GetEnumsData() 
		{
			int[] base_enums = base.GetEnumsData();
			
			int length = 2;
			
			if( base_enums != null )
				length += base_enums.Length;
				
			int[] enums = new int[ length ];

			// Stays true only while both values equal their defaults (Center and Miter).
			bool has_data = true;
			

			enums[0] = (int)Alignment;
			if( Alignment != System.Drawing.Drawing2D.PenAlignment.Center )
				has_data = false;
			enums[1] = (int)LineJoin;
			if( LineJoin != System.Drawing.Drawing2D.LineJoin.Miter )
				has_data = false;

			// Returns null only when the base has nothing and both values are defaults; with base
			// values the full array is always returned.
			if( base_enums == null )
			{
				if( has_data )
					return null;
			}
			else
			{
				for( int i = 0; i < base_enums.Length; ++ i )
					enums[ i + 2 ] = base_enums[ i ];
			}
				
			return enums;
		}
		
		/// <summary>
		/// Consumes two slots starting at start_index and hands the remainder to the base at
		/// start_index + 2. If the array ends early it stops: with length 1 and start 0, only
		/// Alignment is set and the base is not called.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index ) 
		{
			if( start_index >= enums.Length )
				return;

			Alignment = (System.Drawing.Drawing2D.PenAlignment)( enums[ start_index ] );
			if( start_index + 1 >= enums.Length )
				return;

			LineJoin = (System.Drawing.Drawing2D.LineJoin)( enums[ start_index + 1 ] );
			base.SetEnumsData( enums, start_index + 2 );
		}
		
		/// <summary>
		/// Drops the buffer without applying it, so unflushed buffered values are lost; the child
		/// objects and then the base do the same.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Brush.VCL_DestroyIntStorge();
			__m_VCL_DashStyle.VCL_DestroyIntStorge();
			__m_VCL_Compound.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		
		static GPPen()
		{
			// Maps the native class name to this .NET type.
			TGlobalMap.RegisterVclName( "TLPGPPen", "Ixvotix.SignalLab.GPPen" );
		}
			
		/// <summary>
		/// Empty; calling it only forces the static constructor, and with it the name registration,
		/// to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// The snapshot is taken before the buffer is assigned, because the getters would otherwise
		/// read the still-empty buffer instead of the native pen. Without a handle the buffer
		/// starts with nothing assigned, and an existing buffer is left as it is.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var Stor = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{

					Stor.Width.Set( Width );
					Stor.Alignment.Set( Alignment );
					Stor.MiterLimit.Set( MiterLimit );
					Stor.LineJoin.Set( LineJoin );
				}
			
				__VCL_TMP_Storage__ = Stor;
			}
									
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		/// <summary>
		/// Nothing happens without a handle, so the buffer survives until one exists.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			var Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero )
			{
							
				if( __VCL_TMP_Storage__ != null )
				{
					var Stor = __VCL_TMP_Storage__;
				
					// Cleared before the setters run so that they write through to the native pen
					// instead of back into the buffer.
					__VCL_TMP_Storage__ = null;

					if( Stor.Width.IsAssigned() ) Width = Stor.Width.Get();
					if( Stor.Alignment.IsAssigned() ) Alignment = Stor.Alignment.Get();
					if( Stor.MiterLimit.IsAssigned() ) MiterLimit = Stor.MiterLimit.Get();
					if( Stor.LineJoin.IsAssigned() ) LineJoin = Stor.LineJoin.Get();
				}
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		/// <summary>
		/// A container that is itself buffering makes this pen buffer too. With a source pen, its
		/// children are copied. Then only its assigned buffered values are copied, or, when it has
		/// no buffer but a handle, its current native values are read and copied. Without a source,
		/// fresh default children are created.
		/// </summary>
		void _VCL_InitMembers ( IVclContainer container, GPPen other )
		{
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{

				__m_VCL_Brush = new Ixvotix.SignalLab.GPBrush( this, "Brush", other.Brush );
				__m_VCL_DashStyle = new Ixvotix.SignalLab.GPDashStyle( this, "DashStyle", other.DashStyle );
				__m_VCL_Compound = new Ixvotix.SignalLab.GPPenCompound( this, "Compound", other.Compound );
				if( other.__VCL_TMP_Storage__ != null )
				{

					if( other.__VCL_TMP_Storage__.Width.IsAssigned() ) Width = other.__VCL_TMP_Storage__.Width.Get();
					if( other.__VCL_TMP_Storage__.Alignment.IsAssigned() ) Alignment = other.__VCL_TMP_Storage__.Alignment.Get();
					if( other.__VCL_TMP_Storage__.MiterLimit.IsAssigned() ) MiterLimit = other.__VCL_TMP_Storage__.MiterLimit.Get();
					if( other.__VCL_TMP_Storage__.LineJoin.IsAssigned() ) LineJoin = other.__VCL_TMP_Storage__.LineJoin.Get();
				}
				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
				{

					Width = other.Width;
					Alignment = other.Alignment;
					MiterLimit = other.MiterLimit;
					LineJoin = other.LineJoin;
				}			
			}
			else
			{
				__m_VCL_Brush = new Ixvotix.SignalLab.GPBrush( this, "Brush");
				__m_VCL_DashStyle = new Ixvotix.SignalLab.GPDashStyle( this, "DashStyle");
				__m_VCL_Compound = new Ixvotix.SignalLab.GPPenCompound( this, "Compound");
			}		
		}
			
		public GPPen() : base()
		{
			// The buffer is created before the members are initialized, so a pen built in
			// isolation holds every setting locally until a handle exists.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
		public GPPen( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public GPPen( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public GPPen( IVclContainer container, string property_name, GPPen other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public GPPen( IVclContainer container, IntPtr handle ) : base( container, handle, false )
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
		/// The finalizer passes false to Dispose.
		/// </summary>
		~GPPen()
		{
			Dispose( false );
		}

		/// <summary>
		/// Children are disposed before the base dispose runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			DisposeElement( ref __m_VCL_Brush );
			DisposeElement( ref __m_VCL_DashStyle );
			DisposeElement( ref __m_VCL_Compound );
			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// After the base update, each child is replaced by a fresh default instance bound to this
		/// pen; every old child is detached first and disposed only after its replacement is
		/// created.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			var VCL_Temp = __m_VCL_Brush;
			Remove_VCL_Child( __m_VCL_Brush );
			__m_VCL_Brush = new Ixvotix.SignalLab.GPBrush( this, "Brush");
			DisposeElement( ref VCL_Temp );

			var VCL_Temp_1 = __m_VCL_DashStyle;
			Remove_VCL_Child( __m_VCL_DashStyle );
			__m_VCL_DashStyle = new Ixvotix.SignalLab.GPDashStyle( this, "DashStyle");
			DisposeElement( ref VCL_Temp_1 );

			var VCL_Temp_2 = __m_VCL_Compound;
			Remove_VCL_Child( __m_VCL_Compound );
			__m_VCL_Compound = new Ixvotix.SignalLab.GPPenCompound( this, "Compound");
			DisposeElement( ref VCL_Temp_2 );
		}
	}
}
