/*
 * Wraps a native image object behind a managed control, where each property either talks to the
 * native instance through its handle or, while none exists, parks the value in a private storage
 * object. Setters for Stretched and Proportional buffer into that storage whenever it exists, and
 * getters read a buffered value first, then the native one, then a default of false.
 * VCL_PopulateStorage snapshots native values into storage, and VCL_PopulateFromStorage clears it
 * and replays the assigned values through the setters, so calling them in that order carries
 * values from one handle to the next. Picture lives in its own managed field instead and is pushed
 * to the native side whenever a handle is present. Constructors and MakeVCLInstance open the
 * native object through _VCL_InitializeDefaults, which subclasses hide and chain with Opened true,
 * so only the most-derived class opens its own native class name.
 */
using Ixvotix.BasicLab;
using Ixvotix.UserLabBasic;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.UserLab
{
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.UserLabBasic.Image.bmp")]
	[ToolboxItem(true)]
	[Designer("Ixvotix.Design.UserLabBasic.LocalControlDesigner, Ixvotix.UserLabBasic.Design")]
    [TypeConverter(typeof(VCLCopmonentConverter))]
	[Description("GDI+ Image.")]
	public class Image : BasicControl
	{
		/// <summary>
		/// Holds values set while they cannot go to the native instance; each field tracks
		/// separately whether it was assigned, so unassigned ones are never replayed.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Stretched; //PROPERTY
			public VclTmpStorage<bool> Proportional; //PROPERTY
		}

        /// <summary>
        /// Null means nothing is pending and setters with a live handle write straight to the
        /// native instance; non-null routes the Stretched and Proportional setters here even when a
        /// handle exists.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

        /// <summary>
        /// Maps the native class name to this managed type name the first time the type is touched.
        /// </summary>
        static Image()
		{
			
			TGlobalMap.RegisterVclName( "TULImage", "Ixvotix.UserLab.Image" );
			
		}
		
		/// <summary>
		/// Has no body; calling it only forces the static constructor to run, and
		/// ModuleInitializer.Run invokes it by reflection. It hides the base version, so each class
		/// declares its own.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}
		//---------------------------------------------------------------------------
		protected override int GetIntColorType()
		{
			return (int)TColorType.ctParent;
		}
		//---------------------------------------------------------------------------
		public override bool Get_Has_Storage()
		{
			// True while buffered values wait for VCL_PopulateFromStorage to replay them.
			return( __VCL_TMP_Storage__ != null );
		}
        //---------------------------------------------------------------------------
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            // Existing storage is kept as is, so values buffered earlier are not overwritten by a
            // second snapshot.
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();

                IntPtr OwnHandle = Get_Own_Handle();
                // Without a handle the new storage stays empty and a later replay changes nothing.
                if( OwnHandle != IntPtr.Zero )
                {
                    // These reads happen before the field is assigned below, so the getters still
                    // query the native instance rather than the new empty storage.
                    TempStorage.Stretched.Set( this.Stretched );
                    TempStorage.Proportional.Set( this.Proportional );
                }

                __VCL_TMP_Storage__ = TempStorage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }
        //---------------------------------------------------------------------------
        public override void VCL_PopulateFromStorage()
        {
            // Without a handle nothing here happens and any storage stays pending for a later
            // call.
            IntPtr OwnHandle = Get_Own_Handle();
            if( OwnHandle != IntPtr.Zero )
            {
                // Picture is not kept in storage; the managed field is sent again so the current
                // native instance shows the last assigned image.
                Vcl.Imports.VCL_AssignPictureProperty( OwnHandle, "Picture",  __m_VCL_Picture );

                if( __VCL_TMP_Storage__ != null )
                {
                    __T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
                    // The field must be cleared before replaying: the setters write into storage
                    // whenever it is non-null, so leaving it set would store the values again
                    // instead of sending them to the native instance.
                    __VCL_TMP_Storage__ = null;

                    // Only assigned values are replayed; for example, if only Stretched was set to
                    // true while unopened, Proportional keeps whatever the native instance already
                    // has.
                    if( TempStorage.Stretched.IsAssigned() )
                        this.Stretched = TempStorage.Stretched.Get();

                    if( TempStorage.Proportional.IsAssigned() )
                        this.Proportional = TempStorage.Proportional.Get();
                }
            }

            base.VCL_PopulateFromStorage();
        }
		//--------------------------------------------------------------------

        private System.Drawing.Image __m_VCL_Picture = null;

		[Description("Specifies the image that appears on the image control.")]
        [DefaultValue((string)null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public virtual System.Drawing.Image Picture
		{
			set
			{
				// The managed field always keeps the last value, so the getter works without a
				// handle and VCL_PopulateFromStorage can resend it.
				__m_VCL_Picture = value;

                IntPtr OwnHandle = Get_Own_Handle();
                if( OwnHandle != IntPtr.Zero )
                    Vcl.Imports.VCL_AssignPictureProperty( OwnHandle, "Picture",  value );
			}
			get
			{
				return( __m_VCL_Picture );
			}
		}
		//--------------------------------------------------------------------
		[Description("Indicates whether the image should be changed so that it exactly fits the bounds of the image control.")]
        [DefaultValue(false)]
		[Editor("Ixvotix.Design.UserLabBasic.LocalPropertyEditor, Ixvotix.UserLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public virtual bool Stretched
		{
			set
			{
				// With no handle and no storage yet, storage is created so the value is buffered
				// rather than dropped.
				if( (Get_Own_Handle() == IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// Once storage exists it takes the value even if a handle is present, until
				// VCL_PopulateFromStorage or VCL_DestroyIntStorage clears it.
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Stretched.Set( value );
				else
					LocalImports.Image.ULImage_o_TULImage_o_SetProperty_o_Stretched( Get_Own_Handle(), value );
			}
			get
			{
				// False matches the DefaultValue attribute and is returned when neither storage
				// nor a handle supplies a value.
				return( __VCL_Getter_Stretched( false ) );
			}
		}
		protected bool __VCL_Getter_Stretched( bool _default_value_ )
		{
			// Lookup order is an assigned buffered value, then the native property, then the
			// caller's default; for example, storage created but Stretched never set and no handle
			// yields _default_value_.
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Stretched.IsAssigned() )
					return __VCL_TMP_Storage__.Stretched.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return( LocalImports.Image.ULImage_o_TULImage_o_GetProperty_o_Stretched( Get_Own_Handle() ) );

			return( _default_value_ );			
		}
		//--------------------------------------------------------------------
		[Description("Indicates whether the image should be changed, without distortion, so that it fits the bounds of the image control.")]
        [DefaultValue(false)]
		[Editor("Ixvotix.Design.UserLabBasic.LocalPropertyEditor, Ixvotix.UserLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public virtual bool Proportional
		{
			set
			{
				if( (Get_Own_Handle() == IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Proportional.Set( value );
				else
					LocalImports.Image.ULImage_o_TULImage_o_SetProperty_o_Proportional( Get_Own_Handle(), value );
			}
			get
			{
				return( __VCL_Getter_Proportional( false ) );
			}
		}
		/// <summary>
		/// Same three-step lookup as __VCL_Getter_Stretched, applied to Proportional.
		/// </summary>
		protected bool __VCL_Getter_Proportional( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Proportional.IsAssigned() )
					return __VCL_TMP_Storage__.Proportional.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return( LocalImports.Image.ULImage_o_TULImage_o_GetProperty_o_Proportional( Get_Own_Handle() ) );

			return( _default_value_ );			
		}
		//--------------------------------------------------------------------
        [DefaultValue(false)]
		[Editor("Ixvotix.Design.UserLabBasic.LocalPropertyEditor, Ixvotix.UserLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public override bool AntiAlias
		{
			set
			{
				base.AntiAlias = value;
			}
			get
			{
			    // Reads through the base helper with false as fallback, matching DefaultValue.
			    return( base.__VCL_Getter_AntiAlias( false ) );
			}
		}
		//---------------------------------------------------------------------------
		public override void VCL_DestroyIntStorage()
		{
            // Discards pending values without applying them, then lets the base class clear its
            // own.
            __VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		//---------------------------------------------------------------------------
		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Skipped entirely while m_InUpdate is nonzero, as it is during the root and container
			// constructors.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );

				// Outside AddRange, values buffered before opening are dropped rather than
				// replayed.
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}
		//---------------------------------------------------------------------------

		public Image() : base( null, null, true )
		{
			// Passes from_default true to the base, then opens the native instance with
			// FormInitSection false.
			_VCL_InitializeDefaults( false, false );
		}
		//---------------------------------------------------------------------------
		public Image( IComponent  root ) : base( null, root, false )
		{
			// Raising m_InUpdate makes the third OpenVcl argument false unless m_FromDesignMode is
			// set, and makes MakeVCLInstance a no-op while initialising.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}
		//---------------------------------------------------------------------------
		public Image( IContainer container ) : base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}
		//---------------------------------------------------------------------------
		public Image( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		//---------------------------------------------------------------------------
		public Image( IComponent  root, bool FormInitSection ) : base( null, root, false )
		{
			// Raises m_InLayerUpdate and leaves m_InUpdate untouched, so the third OpenVcl
			// argument depends only on its current value and m_FromDesignMode; root != null is
			// passed in place of FormInitSection.
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}
		//---------------------------------------------------------------------------
		protected Image( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		//---------------------------------------------------------------------------
		static private IntPtr _LoadVCLLibrary_()
		{
			// Package.Get_Package caches the handle, so repeated calls only load the libraries
			// once.
			return(Ixvotix.UserLabBasic.Package.Get_Package() );
		}
		//---------------------------------------------------------------------------
		protected void _VCL_InitializeDefaults( bool  FormInitSection, bool Opened )
		{
			// The return value is ignored; the call ensures the native library is loaded before
			// OpenVcl.
			_LoadVCLLibrary_();
			// Subclasses call this with Opened true after opening their own native class, so this
			// class name is opened only for a plain Image.
			if( !Opened )
				OpenVcl( "TULImage", FormInitSection, ( base.m_FromDesignMode || ( m_InUpdate == 0 ) ), false );
				
			base._VCL_InitializeDefaults( FormInitSection, true );
					if( Get_VCL_Handle() != IntPtr.Zero )
					{
						// fInInit is saved and restored so the BackColor and Size assignments
						// below leave it as it was.
						bool InInit = fInInit;
						int tempColor = Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
						this.BackColor = Vcl.Imports.GetFromColorVCL( tempColor );
						// This default of 240 by 200 also applies to subclasses, since they chain
						// through this method.
						this.Size = new System.Drawing.Size( 240, 200 );
						
						fInInit = InInit;
					}
				}
	}
}
