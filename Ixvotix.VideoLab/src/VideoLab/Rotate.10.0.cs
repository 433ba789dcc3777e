/*
 * Wraps a native rotate filter as a designable component. Angle and SmoothEdge are buffered in
 * private storage while there is no native handle and go through native calls once there is one.
 * The two offset properties are managed child wrappers that _VCL_InitializeDefaults rebuilds after
 * the native instance is opened. The constructors differ in how they set the update counters
 * around initialization, which controls whether OpenVcl is told to complete the instance right
 * away. The storage methods move buffered values to and from the native object. MakeVCLInstance
 * re-runs initialization outside an update, and disposal releases both offset wrappers before the
 * base class.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Vcl;
using Ixvotix.BasicLab;
using System.Drawing;

namespace Ixvotix.VideoLab
{
	[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.Description("Rotates the image.")]
	[System.ComponentModel.DesignerAttribute( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" )]
	[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.VideoLab.Rotate.bmp")]
	[System.ComponentModel.ToolboxItem(true)]
	public class Rotate : Ixvotix.VideoLab.GeometricTransfromFilter
	{
		/// <summary>
		/// Buffers Angle and SmoothEdge. Each slot records whether it was assigned, so an unset
		/// slot falls through to the native value or the default.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<double> Angle;
			public Vcl.VclTmpStorage<bool> SmoothEdge;
		}
		/// <summary>
		/// While this is null, Angle and SmoothEdge use the native handle; while it is non-null,
		/// they use this buffer first.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		static Rotate()
		{
			// Maps the native class name to this managed type when the type is first initialized.
			Vcl.TGlobalMap.RegisterVclName( "TVLRotate", "Ixvotix.VideoLab.Rotate" );
		}

		/// <summary>
		/// The body is empty; calling it makes the runtime run the static constructor.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ); }

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var LData = new __T_VCL_TMP_STORAGE__();
				// Both values are copied only when a handle exists; otherwise their slots stay
				// unassigned and reads return the defaults.
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					LData.Angle.Set(this.Angle);
					LData.SmoothEdge.Set(this.SmoothEdge);
				}
				__VCL_TMP_Storage__ = LData;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( handle != IntPtr.Zero )
			if( __VCL_TMP_Storage__ != null )
			{
				var LData = __VCL_TMP_Storage__;
				// Storage is detached first so the two assignments below take the native branch of
				// their setters.
				__VCL_TMP_Storage__ = null;
				if( LData.Angle.IsAssigned() )
					this.Angle = LData.Angle.Get();
				if( LData.SmoothEdge.IsAssigned() )
					this.SmoothEdge = LData.SmoothEdge.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Created in _VCL_InitializeDefaults and replaced by the setter; it is null before
		/// initialization.
		/// </summary>
		Ixvotix.VideoLab.RotateOffset __m_VCL_RotateOffset;
        [System.ComponentModel.Description("Specifies the X,Y offset of the center for the rotation.")]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
		public virtual Ixvotix.VideoLab.RotateOffset RotateOffset
		{
			get { return __m_VCL_RotateOffset; }
			set
			{ 
				// The old wrapper is detached from this parent before the replacement is made,
				// then disposed. The replacement copies from value, and value itself is disposed,
				// so callers must not use the object they assigned afterwards.
				var LOldObject = __m_VCL_RotateOffset;
				Remove_VCL_Child( __m_VCL_RotateOffset );
				__m_VCL_RotateOffset = new Ixvotix.VideoLab.RotateOffset( this, "RotateOffset", value );
				Vcl.VclProperty.DisposeElement( ref LOldObject );
				value.Dispose();
			}
		}

		Ixvotix.SignalLab.Offset __m_VCL_OutputOffset;
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Specifies the output X,Y offset from the center.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.SignalLab.Offset OutputOffset
		{
			get { return __m_VCL_OutputOffset; }
			set
			{ 
				// Same replace-and-dispose sequence as RotateOffset: the assigned object is
				// consumed and must not be used by the caller again.
				var LOldObject = __m_VCL_OutputOffset;
				Remove_VCL_Child( __m_VCL_OutputOffset );
				__m_VCL_OutputOffset = new Ixvotix.SignalLab.Offset( this, "OutputOffset", value );
				Vcl.VclProperty.DisposeElement( ref LOldObject );
				value.Dispose();
			}
		}

		[System.ComponentModel.DefaultValue( 0 )]
		[System.ComponentModel.Description("The Angle of the rotation.")]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		public virtual double Angle
		{
			get { return this.__VCL_Getter_Angle(0d); }
			set
			{
				// If there is neither a handle nor a buffer, a buffer is created so the angle is
				// kept until a native object exists.
				if(( Get_Own_Handle() == IntPtr.Zero )&&( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Angle.Set(value);
				else
 				    Ixvotix.VideoLab.LocalImports.Rotate.VLRotate_o_TVLRotate_o_SetProperty_o_Angle(Get_Own_Handle(), value);
			}
		}

		protected double __VCL_Getter_Angle( double _default_value_ )
		{
			// Lookup order is an assigned buffered value, then the native value, then
			// _default_value_, which the getter passes as 0.
			if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Angle.IsAssigned() )
				return __VCL_TMP_Storage__.Angle.Get();
			else if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.Rotate.VLRotate_o_TVLRotate_o_GetProperty_o_Angle(Get_Own_Handle());
			else
				return _default_value_;
		}

        [System.ComponentModel.Description("Smooths the edges.")]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool SmoothEdge
		{
			get { return this.__VCL_Getter_SmoothEdge(true); }
			set
			{
				// Same buffering rule as Angle. With no handle, the value waits in storage until
				// VCL_PopulateFromStorage.
				if(( Get_Own_Handle() == IntPtr.Zero )&&( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.SmoothEdge.Set(value);
				else
 				    Ixvotix.VideoLab.LocalImports.Rotate.VLRotate_o_TVLRotate_o_SetProperty_o_SmoothEdge(Get_Own_Handle(), value);
			}
		}

		protected bool __VCL_Getter_SmoothEdge( bool _default_value_ )
		{
			// Falls back to true, matching the DefaultValue attribute, when there is no buffered
			// value and no handle.
			if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.SmoothEdge.IsAssigned() )
				return __VCL_TMP_Storage__.SmoothEdge.Get();
			else if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.Rotate.VLRotate_o_TVLRotate_o_GetProperty_o_SmoothEdge(Get_Own_Handle());
			else
				return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			// Both offset wrappers must already exist, which _VCL_InitializeDefaults ensures;
			// their buffers are cleared along with this object's own.
			__m_VCL_RotateOffset.VCL_DestroyIntStorage();
			__m_VCL_OutputOffset.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance(bool FromAddRange)
		{
			// Does nothing inside an update. Otherwise it opens and initializes the native
			// instance, then drops buffered values unless called from an add-range.
			if (m_InUpdate == 0)
			{
				this._VCL_InitializeDefaults( false, false );
				if(!FromAddRange)
					VCL_DestroyIntStorage();
			}
		}

        /// <summary>
        /// Passes true as from_default to the base constructor, then initializes with no form
        /// section.
        /// </summary>
        public Rotate() : base(null, null, true)
        {
			this._VCL_InitializeDefaults( false, false );
		}

        public Rotate( System.ComponentModel.IComponent root ) : base(null, root, false)
        {
			// Raising m_InUpdate makes m_InUpdate == 0 false during OpenVcl, so that flag is true
			// only in design mode.
			m_InUpdate ++;
			this._VCL_InitializeDefaults( ( root != null ), false );
			m_InUpdate --;
		}

		public Rotate( System.ComponentModel.IContainer container ) : base(container, null, false)
		{
			m_InUpdate ++;
			this._VCL_InitializeDefaults( ( container != null ), false );
			m_InUpdate --;
		}

		public Rotate( bool FormInitSection ) : base( null, null, false )
        {
			this._VCL_InitializeDefaults( FormInitSection, false );
		}

		public Rotate( System.ComponentModel.IComponent root, bool FormInitSection ) : base(null, root, false)
		{
			// Raises m_InLayerUpdate, not m_InUpdate. The FormInitSection passed to initialization
			// comes from root != null.
			m_InLayerUpdate ++;
			this._VCL_InitializeDefaults( ( root != null ), false );
			m_InLayerUpdate --;
		}

		/// <summary>
		/// Skips _VCL_InitializeDefaults entirely, leaving both offset wrappers null until a
		/// subclass initializes them.
		/// </summary>
		protected Rotate( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static IntPtr _LoadVCLLibrary_()
		{
			// Called before OpenVcl; the returned value is discarded there, so only the call's
			// effect is used.
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			Rotate._LoadVCLLibrary_();
			if(!Opened)
				OpenVcl( "TVLRotate", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

			// Passes Opened as true so the base class does not open the native instance a second
			// time.
			base._VCL_InitializeDefaults( FormInitSection, true );

			// Each offset wrapper is rebuilt after the native instance is open. The old one is
			// detached and disposed only after its replacement has been created.
			var LOldObject = __m_VCL_RotateOffset;
			Remove_VCL_Child( __m_VCL_RotateOffset );
			__m_VCL_RotateOffset = new Ixvotix.VideoLab.RotateOffset( this, "RotateOffset" );
			Vcl.VclProperty.DisposeElement( ref LOldObject );
			var __Local__m_VCL_OutputOffset = __m_VCL_OutputOffset;
			Remove_VCL_Child( __m_VCL_OutputOffset );
			__m_VCL_OutputOffset = new Ixvotix.SignalLab.Offset( this, "OutputOffset" );
			Vcl.VclProperty.DisposeElement( ref __Local__m_VCL_OutputOffset );
		}

  		/// <summary>
  		/// The finalizer passes false, so only the non-managed cleanup path runs.
  		/// </summary>
  		~Rotate() { Dispose( false ); }


		protected override void __INT_Disposed( bool disposing )
		{
			// Both wrappers are released before the base class tears down the native instance;
			// DisposeElement takes the fields by ref.
			Vcl.VclProperty.DisposeElement<VideoLab.RotateOffset>(ref __m_VCL_RotateOffset);
			Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.Offset>(ref __m_VCL_OutputOffset);
			base.__INT_Disposed(disposing);
		}


	}
}
