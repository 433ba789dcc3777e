/*
 * Wraps a native level-detect LED element, whose Mode and Level live in a native object reached
 * through a handle. While no handle exists, the setters stash values in a temporary storage
 * object, and the getters read that storage first. VCL_PopulateStorage snapshots the live values.
 * VCL_PopulateFromStorage replays them once a handle exists and then clears the storage. Position
 * and Size are child property objects: _VCL_InitializeDefaults recreates them, and they are
 * disposed with the element. Mode also travels through the integer array of GetEnumsData and
 * SetEnumsData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;
using Ixvotix.BasicLab;
using Ixvotix.UserLabBasic;

namespace Ixvotix.InstrumentLab
{
    [Description("Component element drawing internal level triggered LED control."),
    ToolboxBitmap(typeof( LPResFinder ), "Ixvotix.InstrumentLabDigital.LevelDetectLedElement.bmp"),
    ToolboxItem(false),
    TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
    public class LevelDetectLedElement : BasicLevelDetectLedElement
    {
        /// <summary>
        /// Holds values for properties set without a handle. A field counts only once IsAssigned
        /// reports it set, so unset fields fall through to the native value or the default.
        /// </summary>
        class	__T_VCL_TMP_STORAGE__
        {
            public	VclTmpStorage<BasicLab.LevelDetectMode>	Mode;
            public	VclTmpStorage<double>	Level;
        }

		/// <summary>
		/// Null means no pending values. Setters create it on demand; VCL_PopulateFromStorage and
		/// VCL_DestroyIntStorage reset it to null.
		/// </summary>
		__T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__ = null;

        static LevelDetectLedElement()
        {
            Vcl.TGlobalMap.RegisterVclName( "TILLevelDetectLedElement", "Ixvotix.InstrumentLab.LevelDetectLedElement" );
        }

        /// <summary>
        /// Empty; calling it runs the static constructor, and thus the name registration, if it has
        /// not run yet.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }

        /// <summary>
        /// Hidden from designers and marked obsolete as an error, so any compiled use of BackColor
        /// on this type fails. The accessors only forward to the base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never),
		Browsable(false), 
		Obsolete("This property is not supported", true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        protected override int GetIntColorType()
        {
            return 2;
        }

        public override bool	Get_Has_Storage()
        {
			// True while values are pending in storage, whether or not a handle exists.
			return __VCL_TMP_Storage__ != null;
        }

		/// <summary>
		/// Only the first call builds the storage; later calls keep the values already pending.
		/// Mode and Level are copied in only when a handle exists. This class's storage is filled
		/// before the base's.
		/// </summary>
		public override void	VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__	l_Result = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					l_Result.Mode.Set( Mode );
					l_Result.Level.Set( Level );
				}

				__VCL_TMP_Storage__ = l_Result;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void	VCL_PopulateFromStorage()
		{
			IntPtr	l_Handle = Get_Own_Handle();
			// Replay happens only when both a handle and pending values exist; otherwise the
			// storage is kept for a later call. The storage is detached before the assignments, so
			// the setters see a handle and no storage and write to the native object instead of
			// back into the stash.
			if(( l_Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__	l_Storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

				// Unassigned fields are skipped, leaving the matching native value untouched.
				if( l_Storage.Mode.IsAssigned() )
				{
					Mode = l_Storage.Mode.Get();
				}
				if( l_Storage.Level.IsAssigned() )
				{
					Level = l_Storage.Level.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

        private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;

        [Browsable(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Description("Specifies the X,Y position of the element."),
		Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual Ixvotix.SignalLab.ElementOffsets Position
        {
            get { return __m_VCL_Position; }
			// The child object is replaced, not edited. The old one is detached and disposed only
			// after a new ElementOffsets is built from value. Value itself is then disposed, so a
			// caller must not use the object it assigned.
			set
			{
				IDisposable 	l_Old = __m_VCL_Position;
				
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value );
				VclProperty.DisposeElement( ref l_Old );
				value.Dispose();
			}
        }
        private Ixvotix.BasicLab.Element2DSize __m_VCL_Size;

        [Description("Specifies the size of the element."),
		Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor)),
		Browsable(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual Ixvotix.BasicLab.Element2DSize Size
        {
            get { return __m_VCL_Size; }
			// Same replace-then-dispose order as Position: the assigned Element2DSize is disposed
			// after the new child is built from it.
			set
			{
				IDisposable 	l_Old = __m_VCL_Size;
				
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size", value );
				VclProperty.DisposeElement( ref l_Old );
				value.Dispose();
			}
        }

        [Browsable(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Description("Specifies the level mode of the level to be detected."),
		Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor)),
		DefaultValue(BasicLab.LevelDetectMode.AtLevel)]
        public virtual Ixvotix.BasicLab.LevelDetectMode Mode
        {
            get { return __VCL_Getter_Mode( Ixvotix.BasicLab.LevelDetectMode.AtLevel ); }
            set 
			{
				// With no handle, the first setter call creates the storage. Once storage exists,
				// even after a handle appears, writes go to it and return early. Only with a
				// handle and no storage does the value reach the native object.
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new LevelDetectLedElement.__T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					 __VCL_TMP_Storage__.Mode.Set( value );
					return;
				}
				Ixvotix.InstrumentLab.LocalImports.LevelDetectLedElement.ILLed_o_TILLevelDetectLedElement_o_SetProperty_o_Mode(Get_Own_Handle(), value);
			}
        }

		/// <summary>
		/// Lookup order: an assigned stashed value, then the native value when a handle exists,
		/// then the caller's default. Mode passes AtLevel, matching its DefaultValue attribute.
		/// </summary>
		protected Ixvotix.BasicLab.LevelDetectMode __VCL_Getter_Mode( Ixvotix.BasicLab.LevelDetectMode _default_value_ )
		{
			if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Mode.IsAssigned() ))
			{
				return __VCL_TMP_Storage__.Mode.Get();
			}
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return Ixvotix.InstrumentLab.LocalImports.LevelDetectLedElement.ILLed_o_TILLevelDetectLedElement_o_GetProperty_o_Mode( Get_Own_Handle() );
			}
			return _default_value_;
		}

        [Browsable(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Description("Specifies the value of the level to be detected."),
		Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual double Level
        {
            // Falls back to 0 when neither storage nor a handle supplies a value.
            get { return __VCL_Getter_Level( 0 ); }
            set 
			{
				// Same routing as Mode: stash when there is no handle or storage already exists,
				// otherwise write to the native object.
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new LevelDetectLedElement.__T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					 __VCL_TMP_Storage__.Level.Set( value );
					return;
				}
				Ixvotix.InstrumentLab.LocalImports.LevelDetectLedElement.ILLed_o_TILLevelDetectLedElement_o_SetProperty_o_Level(Get_Own_Handle(), value);
			}
        }

		protected double __VCL_Getter_Level( double _default_value_ )
		{
			if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Level.IsAssigned() ))
			{
				return __VCL_TMP_Storage__.Level.Get();
			}
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return Ixvotix.InstrumentLab.LocalImports.LevelDetectLedElement.ILLed_o_TILLevelDetectLedElement_o_GetProperty_o_Level( Get_Own_Handle() );
			}
			return _default_value_;
		}

        [Description("Specifies the color of the element."),
		Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor)),
		Browsable(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		DefaultValue( KnownColor.Red )]
        public override Color Color
        {
            // Passes Red as the fallback, matching the DefaultValue attribute, while writes go
            // through the base setter.
            get { return __VCL_Getter_Color( Color.Red ); }
            set
            {
                base.Color = value;
            }
        }
        [Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		DefaultValue( (string)null )]
        public override VclBinaryData InternalData
        {
            get { return base.InternalData; }
            // Writes go through __VCL_SetBinaryDataProperty rather than the base setter.
            set { __VCL_SetBinaryDataProperty( value ); }
        }
        /// <summary>
        /// Puts Mode at index 0 and appends the base array after it. Example: the base returns {4,
        /// 7} and gives {(int)Mode, 4, 7}. If the base returns null, the result is null when Mode
        /// is AtLevel and {(int)Mode} otherwise.
        /// </summary>
        public override int[] GetEnumsData()
        {
            int[] l_InheritedResult = base.GetEnumsData();
            int l_ThisResultStart = 1;
            int l_Length = l_ThisResultStart;
            if( l_InheritedResult != null )
            {
                 l_Length += l_InheritedResult.Length;
            }
            int[] l_Result = new int[l_Length];
            bool l_ReturnNull = true;
            l_Result[l_ThisResultStart - 1] = (int)Mode;
            if( Mode != Ixvotix.BasicLab.LevelDetectMode.AtLevel ) l_ReturnNull = false;
            if( l_InheritedResult == null )
            {
                if( l_ReturnNull) return null;
                return l_Result;
            }
            for( int i = 0; i < l_InheritedResult.Length; ++i )
                l_Result[i + l_ThisResultStart] = l_InheritedResult[i];
            return l_Result;
        }
        /// <summary>
        /// Mirrors GetEnumsData: reads Mode at start_index and hands start_index + 1 to the base.
        /// An index at or past the end returns at once, leaving Mode unchanged and skipping the
        /// base call. Setting Mode follows the storage rules of its setter.
        /// </summary>
        public override void SetEnumsData( int[] enums, int start_index )
        {
            if( start_index >= enums.Length ) return;
            Mode = (Ixvotix.BasicLab.LevelDetectMode)enums[start_index];
            base.SetEnumsData( enums, start_index + 1 );
        }
        /// <summary>
        /// Discards pending Mode and Level without applying them. It then has the Position and Size
        /// children and the base drop their own storage.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
			__VCL_TMP_Storage__ = null;
			((VclProperty)__m_VCL_Position).VCL_DestroyIntStorage();
			((VclProperty)__m_VCL_Size).VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }
        /// <summary>
        /// Does nothing while m_InUpdate is nonzero, as during the root-taking constructor.
        /// Otherwise it reinitializes defaults and, unless FromAddRange is true, also discards
        /// pending storage.
        /// </summary>
        public override void	MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );		
				if( !FromAddRange )
				    VCL_DestroyIntStorage();
            }
        }
        /// <summary>
        /// Only this constructor passes from_default true to the base.
        /// </summary>
        public	LevelDetectLedElement() : base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }
        public	LevelDetectLedElement(System.ComponentModel.IComponent root) : base( null, root, false )
        {
            // With m_InUpdate raised, OpenVcl's third argument is false unless m_FromDesignMode is
            // set.
            ++m_InUpdate;
            _VCL_InitializeDefaults( !(root == null), false );
            --m_InUpdate;
        }
        public	LevelDetectLedElement(bool FormInitSection) : base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }
        public	LevelDetectLedElement(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
        {
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( !(root == null), false );
            --m_InLayerUpdate;
        }
        protected	LevelDetectLedElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
        {
        }
        private static IntPtr	_LoadVCLLibrary_()
        {
            return Ixvotix.InstrumentLabDigital.Package.Get_Package();
        }
        /// <summary>
        /// Loads the package, then opens the native object under this class's registered name
        /// unless Opened. It calls the base with Opened true, so the base does not open it a second
        /// time.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened ) 
        {
            _LoadVCLLibrary_();
            if(!Opened)
                OpenVcl( "TILLevelDetectLedElement", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true );
            base._VCL_InitializeDefaults( FormInitSection, true );
			if( this.Get_VCL_Handle() != IntPtr.Zero )
			{
				bool l_OldInInit = fInInit;
				fInInit = l_OldInInit;
			}
			// Position and Size are rebuilt fresh, bound to this element under their property
			// names. Each old child is detached, and disposed only after its replacement exists.
			Ixvotix.SignalLab.ElementOffsets __tempVar__Position = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" );
			VclProperty.DisposeElement( ref __tempVar__Position );
			Ixvotix.BasicLab.Element2DSize __tempVar__Size = __m_VCL_Size;
			Remove_VCL_Child( __m_VCL_Size );
			__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size" );
			VclProperty.DisposeElement( ref __tempVar__Size );
        }
		~LevelDetectLedElement()
		{
			Dispose( false );
		}
        /// <summary>
        /// Releases the Position and Size children before handing on to the base cleanup.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Position );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Size );
        	base.__INT_Disposed( disposing );
        }
    }
}
