/*
 * Models the sign part of a segment display: a ShowPlus flag plus Size, Length, Width and Offsets
 * settings objects tied to a native instance by handle. ShowPlus uses the same buffering as the
 * gauge's LeadingZero. It is held in a private buffer while no handle exists, snapshot by
 * VCL_PopulateStorage and replayed by VCL_PopulateFromStorage. Every constructor funnels into
 * _VCL_InitMembers, which either builds default settings objects or copies them and ShowPlus from
 * another instance.
 */
namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.Description("Sign segment properties class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class SignSegment : Ixvotix.BasicLab.OptionalInstrumentProperty
	{
		/// <summary>
		/// Buffer for ShowPlus. An unassigned field falls through to the native value or false.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> ShowPlus;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	
		/// <summary>
		/// Links the native class name to this type. Calling ____ForceInit____ is enough to trigger
		/// it.
		/// </summary>
		static SignSegment()
		{
    		Vcl.TGlobalMap.RegisterVclName("TILSignSegment", "Ixvotix.InstrumentLab.SignSegment");
		}
		
		public static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Builds the buffer once and, with a live handle, copies ShowPlus into it before the base
		/// buffers its own state.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ local = new __T_VCL_TMP_STORAGE__();
				__VCL_TMP_Storage__ = local;

				if( Get_Own_Handle() != System.IntPtr.Zero )
					local.ShowPlus.Set( this.ShowPlus );
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Nulls the buffer before calling the ShowPlus setter, so that setter sends to the native
		/// instance instead of buffering again. Without a handle nothing is replayed and the buffer
		/// stays.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr _local_handle = Get_Own_Handle();
			if( _local_handle != System.IntPtr.Zero )
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ local = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;

					if( local.ShowPlus.IsAssigned() )
						this.ShowPlus = local.ShowPlus.Get();

				}

			base.VCL_PopulateFromStorage();
		}


		/// <summary>
		/// The Size, Length, Width and Offsets setters each copy the given object into a new owned
		/// one, dispose the old one, then dispose the given object. The given object is unusable
		/// after assignment.
		/// </summary>
		Ixvotix.BasicLab.ElementSize __m_VCL_Size;
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies the size of the sign segment.")]
		public virtual Ixvotix.BasicLab.ElementSize Size
		{
			get { return __m_VCL_Size; }
			set
			{
				System.IDisposable local_old = __m_VCL_Size;
				Remove_VCL_Child(__m_VCL_Size);
				__m_VCL_Size = new Ixvotix.BasicLab.ElementSize(this, "Size", value ); Vcl.VclProperty.DisposeElement<System.IDisposable>(ref local_old);
				value.Dispose();
			}
		}

		Ixvotix.BasicLab.ElementSize __m_VCL_Length;
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies the length of the sign segment.")]
		public virtual Ixvotix.BasicLab.ElementSize Length
		{
			get { return __m_VCL_Length; }
			set
			{
				System.IDisposable local_old = __m_VCL_Length;
				Remove_VCL_Child(__m_VCL_Length);
				__m_VCL_Length = new Ixvotix.BasicLab.ElementSize(this, "Length", value ); Vcl.VclProperty.DisposeElement<System.IDisposable>(ref local_old);
				value.Dispose();
			}
		}

		Ixvotix.BasicLab.ElementSize __m_VCL_Width;
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies the width of the sign segment.")]
		public virtual Ixvotix.BasicLab.ElementSize Width
		{
			get { return __m_VCL_Width; }
			set
			{
				System.IDisposable local_old = __m_VCL_Width;
				Remove_VCL_Child(__m_VCL_Width);
				__m_VCL_Width = new Ixvotix.BasicLab.ElementSize(this, "Width", value ); Vcl.VclProperty.DisposeElement<System.IDisposable>(ref local_old);
				value.Dispose();
			}
		}

		SignSegmentOffsets __m_VCL_Offsets;
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies the offsets of the sign segment.")]
		public virtual SignSegmentOffsets Offsets
		{
			get { return __m_VCL_Offsets; }
			set
			{
				System.IDisposable local_old = __m_VCL_Offsets;
				Remove_VCL_Child(__m_VCL_Offsets);
				__m_VCL_Offsets = new SignSegmentOffsets(this, "Offsets", value ); Vcl.VclProperty.DisposeElement<System.IDisposable>(ref local_old);
				value.Dispose();
			}
		}

		/// <summary>
		/// Without a handle, the setter creates the buffer, and while it exists all writes stay
		/// there. Only a handle with no buffer sends the value to the native instance.
		/// </summary>
		[System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Specifies if the plus sign will be shown.")]
		public virtual bool ShowPlus
		{
			get { return __VCL_Getter_ShowPlus( false ) ; }
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ShowPlus.Set( value );
					return ;
				}

				LocalImports.SignSegment.ILSegmentGauge_o_TILSignSegment_o_SetProperty_o_ShowPlus( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Returns the buffered value if assigned, else the native value when a handle exists, else
		/// _default_value_.
		/// </summary>
		protected bool __VCL_Getter_ShowPlus( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.ShowPlus.IsAssigned() )
					return __VCL_TMP_Storage__.ShowPlus.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.SignSegment.ILSegmentGauge_o_TILSignSegment_o_GetProperty_o_ShowPlus( Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// Drops the buffer without replaying it, then calls the same method on the four settings
		/// objects and on the base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			__m_VCL_Size.VCL_DestroyIntStorage();
			__m_VCL_Length.VCL_DestroyIntStorage();
			__m_VCL_Width.VCL_DestroyIntStorage();
			__m_VCL_Offsets.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

    
		/// <summary>
		/// When the container is itself buffering, this object starts buffered too, so the ShowPlus
		/// copied below is held rather than sent.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, SignSegment other  )
		{
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				__m_VCL_Size = new Ixvotix.BasicLab.ElementSize( this, "Size", other.Size );
				__m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length", other.Length );
				__m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width", other.Width );
				__m_VCL_Offsets = new SignSegmentOffsets( this, "Offsets", other.Offsets );

				// A buffered ShowPlus in other is copied only if assigned, so an unset flag stays
				// unset here. Otherwise the live value is read when other has storage or a handle.
				// Assigning through the setter lets the buffer decide where the value goes.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.ShowPlus.IsAssigned() )
						ShowPlus = other.__VCL_TMP_Storage__.ShowPlus.Get();

				}

				else
					if( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero )
					{
						ShowPlus = other.ShowPlus;
					}

			}

			else
			{
				// With no source, default settings objects are created.
				__m_VCL_Size = new Ixvotix.BasicLab.ElementSize( this, "Size" );
				__m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length" );
				__m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width" );
				__m_VCL_Offsets = new SignSegmentOffsets( this, "Offsets" );
			}

		}
    
		public SignSegment() : base()
		{
			// This constructor has no container or handle, so it buffers from the start and
			// ShowPlus is kept locally.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			_VCL_InitMembers( null, null );
		}

		public SignSegment(Vcl.IVclContainer container) : base(container)
		{
			_VCL_InitMembers( container, null );
		}
		public SignSegment(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
			_VCL_InitMembers( container, null );
		}
		public SignSegment(Vcl.IVclContainer container, string property_name, SignSegment other) : base(container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public SignSegment(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
		{
			_VCL_InitMembers( container, null );
		}
		public SignSegment(Vcl.IVclContainer container, System.IntPtr handle, SignSegment other) : base(container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}
		public SignSegment(System.IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~SignSegment()
		{
			this.Dispose(false);
		}

		/// <summary>
		/// Disposes the four settings objects before the base disposes itself.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>( ref __m_VCL_Size );
			Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>( ref __m_VCL_Length );
			Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>( ref __m_VCL_Width );
			Vcl.VclProperty.DisposeElement<SignSegmentOffsets>( ref __m_VCL_Offsets );
			base.__INT_Disposed( disposing );
		}

	}
}
