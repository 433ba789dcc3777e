/*
 * Wraps a native caption object whose rotation angle and text can be set before the native object
 * exists. Property writes go to a private temporary storage object while there is no handle, or
 * whenever storage is present. VCL_PopulateFromStorage later pushes the assigned values to the
 * native object and drops the storage, and VCL_PopulateStorage copies native values back into a
 * new storage. Reads look at storage first, then the native object, then a default. Position and
 * AdditionalCaptions are child property objects owned by the caption: they are built in
 * _VCL_InitMembers and disposed in __INT_Disposed.
 */
using System;
using System.ComponentModel;

namespace Ixvotix
{
namespace SignalLab
{
    [ToolboxItem(false)]
    [Description( "Control caption properties class." )]
    public class Caption : ControlText
    {
        /// <summary>
        /// Maps the native class name to this managed type in the global map once, before the class
        /// is first used.
        /// </summary>
        static Caption()
        {
            Vcl.TGlobalMap.RegisterVclName("TULCaption", "Ixvotix.SignalLab.Caption");
        }

        /// <summary>
        /// Has no body, but calling it still runs the static constructor first, which performs the
        /// name registration.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// A non-null value means the object is in storage mode: setters write here and getters
        /// read here instead of using the native object.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

        public override bool Get_Has_Storage()
        {
            return ( this.__VCL_TMP_Storage__ != null );
        }
        
        /// <summary>
        /// Creates storage only if none exists, so an existing storage with pending values is kept.
        /// With a live handle the current native Angle and Text are copied in, so they are not lost
        /// when the handle goes away; without a handle the storage starts empty. The base then
        /// handles InvalidateHandle.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if( this.__VCL_TMP_Storage__ == null )
            {
                var storage = new __T_VCL_TMP_STORAGE__();
                if( this.Get_Own_Handle() != IntPtr.Zero )
                {
                    storage.Angle.Set(this.Angle);
                    storage.Text.Set(this.Text);
                }

                this.__VCL_TMP_Storage__ = storage;
            }
            
            base.VCL_PopulateStorage( InvalidateHandle );
        }
        
        /// <summary>
        /// Does its own work only when both a handle and storage exist; in every case it then
        /// defers to the base.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            if( ( this.Get_Own_Handle() != IntPtr.Zero ) && ( this.__VCL_TMP_Storage__ != null ) )
            {
                __T_VCL_TMP_STORAGE__ storage = this.__VCL_TMP_Storage__;
                // The field is cleared before the assignments below, so the setters see no storage
                // and forward the values to the native object instead of writing them back into
                // storage.
                this.__VCL_TMP_Storage__ = null;

                // Only values that were actually set are pushed; unassigned ones keep whatever the
                // native object already has.
                if( storage.Angle.IsAssigned() )
                    this.Angle = storage.Angle.Get();

                if( storage.Text.IsAssigned() )
                    this.Text = storage.Text.Get();

            }
            
            base.VCL_PopulateFromStorage();
        }
        
        ElementOffsets __m_VCL_Position;
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Description( "Specifies the desired position of the caption." )]
        public virtual ElementOffsets Position
        {
            get { return( __m_VCL_Position ); } 
            // The passed object is not kept. Its settings are copied into a new ElementOffsets
            // parented to this caption, then the old child is disposed and the passed object is
            // disposed as well, so callers must not use it afterwards.
            set 
            { 
                System.IDisposable e = __m_VCL_Position;
                // The old child is detached from the child list before the field is replaced, so
                // the container stops referring to the object that is about to be disposed.
                Remove_VCL_Child( __m_VCL_Position );
                __m_VCL_Position = new ElementOffsets((Vcl.IVclContainer)this, "Position", value);
                Vcl.VclProperty.DisposeElement<System.IDisposable>(ref e);
                ((System.IDisposable)(value)).Dispose();
            }
        }

        CaptionCollection __m_VCL_AdditionalCaptions;
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [Description( "Specifies the desired additional captions." )]
        [Browsable(true)]
        public virtual CaptionCollection AdditionalCaptions
        {
            get { return( __m_VCL_AdditionalCaptions ); } 
            // Uses the same copy-then-dispose pattern as Position: the new CaptionCollection is
            // filled from value, and both the previous collection and value are disposed.
            set 
            { 
                System.IDisposable e = __m_VCL_AdditionalCaptions;
                Remove_VCL_Child( __m_VCL_AdditionalCaptions );
                __m_VCL_AdditionalCaptions = new CaptionCollection((Vcl.IVclContainer)this, "AdditionalCaptions", value);
                Vcl.VclProperty.DisposeElement<System.IDisposable>(ref e);
                ((System.IDisposable)(value)).Dispose();
            }
        }

        [Description( "Specifies the angle of rotation of the text." )]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue( 0D )]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public virtual float Angle
        {
            get
            {
                return( __VCL_Getter_Angle(0F) );
            } 
            // Example: on a new caption with no handle and no storage, setting 45 creates storage
            // and keeps 45 there. Once the caption is attached and populated, the same write goes
            // straight to the native object. While storage exists, writes never reach the native
            // object, even if a handle is present.
            set 
            {
                if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( this.__VCL_TMP_Storage__ == null ) )
                    this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if(this.__VCL_TMP_Storage__ != null)
                {
                    this.__VCL_TMP_Storage__.Angle.Set(value);
                    return;
                }

                LocalImports.Caption.ULBasicControl_o_TULCaption_o_SetProperty_o_Angle(this.Get_Own_Handle(), value);
            }
        }

        /// <summary>
        /// Lookup order is storage, then the native object, then the caller's default; the default
        /// is used only when there is neither storage nor a handle. Subclasses pass their own
        /// default here.
        /// </summary>
        protected float __VCL_Getter_Angle( float _default_value_ )
        {
            if( this.__VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Angle.Get();

            if( this.Get_Own_Handle() != IntPtr.Zero ) 
				return LocalImports.Caption.ULBasicControl_o_TULCaption_o_GetProperty_o_Angle( this.Get_Own_Handle() );

            return( _default_value_ );        
        }

        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [DefaultValue( "" )]
        [Browsable(true)]
        [Description( "Specifies the desired text of the caption." )]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual string Text
        {
            get
            {
                return( __VCL_Getter_Text("") );
            } 
            set 
            {
                if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( this.__VCL_TMP_Storage__ == null ) )
                    this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if(this.__VCL_TMP_Storage__ != null)
                {
                    this.__VCL_TMP_Storage__.Text.Set(value);
                    return;
                }

                LocalImports.Caption.ULBasicControl_o_TULCaption_o_SetProperty_o_Text(this.Get_Own_Handle(), value);
            }
        }

        /// <summary>
        /// Uses the same order as the Angle getter. The native call returns a string instance,
        /// which VCL_GetStringFromInstance_Release turns into a managed string.
        /// </summary>
        protected string __VCL_Getter_Text( string _default_value_ )
        {
            if( this.__VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Text.Get();

            if( this.Get_Own_Handle() != IntPtr.Zero ) 
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.Caption.ULBasicControl_o_TULCaption_o_GetProperty_o_Text( this.Get_Own_Handle() ) );

            return( _default_value_ );        
        }

        /// <summary>
        /// Discards pending stored values without pushing them, then does the same for both child
        /// properties and for the base.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_Position.VCL_DestroyIntStorge();
            __m_VCL_AdditionalCaptions.VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();
        }

        /// <summary>
        /// Shared constructor body. Storage is created when the container is itself in storage
        /// mode, so a new child follows its parent. When other is given, the child properties are
        /// copied from it, and its Angle and Text are copied through the setters, which route them
        /// to storage or to the native object according to this object's state.
        /// </summary>
        private void _VCL_InitMembers(Vcl.IVclContainer container, Caption other)
        {
			if((container != null) && container.Get_Has_Storage()) 
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if(other != null)
            {
			    __m_VCL_Position = new ElementOffsets((Vcl.IVclContainer)this, "Position", other.Position);
			    __m_VCL_AdditionalCaptions = new CaptionCollection((Vcl.IVclContainer)this, "AdditionalCaptions", other.AdditionalCaptions);
                // When the source holds stored values, only the assigned ones are copied.
                // Otherwise values are read through the getters, but only if the source has a
                // handle or reports storage.
                if(other.__VCL_TMP_Storage__ != null)
                {
                    if(other.__VCL_TMP_Storage__.Angle.IsAssigned())
                        this.Angle = other.__VCL_TMP_Storage__.Angle.Get();

                    if(other.__VCL_TMP_Storage__.Text.IsAssigned())
                        this.Text = other.__VCL_TMP_Storage__.Text.Get();
                }
                else if((other.Get_Has_Storage()) || (other.Get_Own_Handle() != IntPtr.Zero))
                {
						this.Angle = other.Angle;
						this.Text = other.Text;
                }

            }
            else
            {
			    __m_VCL_Position = new ElementOffsets((Vcl.IVclContainer)this, "Position");
			    __m_VCL_AdditionalCaptions = new CaptionCollection((Vcl.IVclContainer)this, "AdditionalCaptions");
            }
        }

        /// <summary>
        /// A caption built without arguments always starts in storage mode, because it has no
        /// container or handle to write to.
        /// </summary>
        public Caption() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

        public Caption(Vcl.IVclContainer container) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public Caption(Vcl.IVclContainer container, string property_name) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public Caption(Vcl.IVclContainer container, string property_name, Caption other) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public Caption(Vcl.IVclContainer container, IntPtr handle) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public Caption(Vcl.IVclContainer container, IntPtr handle, Caption other) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public Caption(IntPtr handle) : base(handle)
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// Runs disposal with disposing set to false.
        /// </summary>
        ~Caption()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases the two child property objects before letting the base release its own
        /// resources.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.ElementOffsets>(ref __m_VCL_Position);
            Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.CaptionCollection>(ref __m_VCL_AdditionalCaptions);
            base.__INT_Disposed(disposing);
        }

        /// <summary>
        /// Holds one slot per scalar property; IsAssigned on a slot tells whether a value was ever
        /// set into it.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<Single> Angle;
            public Vcl.VclTmpStorage<string> Text;
        }
    }
}
}
