/*
 * Groups two grid line settings, one for the ordinary axis lines and one for the zero line, as
 * child properties of a VCL property object. Every constructor ends in _VCL_InitMembers, which
 * either copies both children from another instance or creates them with defaults. The setters
 * replace a child with a fresh copy of the assigned value. Teardown of temporary storage and
 * disposal both reach the two children before the base class. A static constructor registers the
 * mapping from the native class name to this type.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.PlotLab
{
    [
	ToolboxItem( false ),
    Description("Specifies the way the axis lines will be drawn in the data view.")	
	]
	public class DisplayGridDirectionalLinesSettings : Vcl.VclProperty
    {
        private DisplayGridLineSettings __m_VCL_Lines;

        [
        DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ),
        Description("Specifies the way the axis lines will be drawn in the data view."),
        Browsable( true ),
        Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) ),
        ]
        public virtual DisplayGridLineSettings Lines
        {
            get { return __m_VCL_Lines; }
            // The value is copied into a new child owned by this object rather than kept. The
            // previous child is detached and disposed, and the value itself is then disposed, so
            // callers must not use the object they assigned, and it must not be null since Dispose
            // is called on it.
            set
            {
                // The old child is kept in a local so it can be disposed after the replacement is
                // in place.
                var oldValue = __m_VCL_Lines;
                Remove_VCL_Child( __m_VCL_Lines );
                __m_VCL_Lines = new DisplayGridLineSettings( this, "Lines", value );
                VclProperty.DisposeElement(ref oldValue);
                value.Dispose();
            }
        }


        private DisplayGridLineSettings __m_VCL_ZeroLine;

        [
        DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ),
        Description("Specifies the way the zero axis line will be drawn in the data view."),
        Browsable( true ),
        Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) ),
        ]
		public virtual DisplayGridLineSettings ZeroLine
        {
            get { return __m_VCL_ZeroLine; }
            // Same replacement steps as Lines, applied to the zero line.
            set
            {
                var oldValue = __m_VCL_ZeroLine;
                Remove_VCL_Child( __m_VCL_ZeroLine );
                __m_VCL_ZeroLine = new DisplayGridLineSettings( this, "ZeroLine", value );
                VclProperty.DisposeElement(ref oldValue);
                value.Dispose();
            }
        }


		/// <summary>
		/// Children clear their temporary storage before the base class clears its own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			( (Vcl.VclProperty)__m_VCL_Lines ).VCL_DestroyIntStorage();
			( (Vcl.VclProperty)__m_VCL_ZeroLine ).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
        private void _VCL_InitMembers( IVclContainer container, DisplayGridDirectionalLinesSettings other )
        {
            // Only the overloads that take another instance copy settings; the rest create
            // children with default settings.
            if( other != null ) 
            {
					this.__m_VCL_Lines = new DisplayGridLineSettings( this, "Lines", other.Lines );
					this.__m_VCL_ZeroLine = new DisplayGridLineSettings( this, "ZeroLine", other.ZeroLine );
            }
			else
			{
				this.__m_VCL_Lines = new DisplayGridLineSettings( this, "Lines" );
				this.__m_VCL_ZeroLine = new DisplayGridLineSettings( this, "ZeroLine" );
			}
        }

        public DisplayGridDirectionalLinesSettings()
        {
            _VCL_InitMembers( (IVclContainer)null, null );
        }
        public DisplayGridDirectionalLinesSettings( IVclContainer container )
            : base( container )
        {
            this._VCL_InitMembers( container, null );
        }
        public DisplayGridDirectionalLinesSettings( IVclContainer container, String property_name )
            : base( container, property_name )
        {
            this._VCL_InitMembers( container, null );
        }
        public DisplayGridDirectionalLinesSettings( IVclContainer container, String property_name, DisplayGridDirectionalLinesSettings other )
           : base( container, property_name, other)
        {
            this._VCL_InitMembers( container, other );
        }
        public DisplayGridDirectionalLinesSettings( IVclContainer container, IntPtr handle )
            : base( container, handle )
        {
            this._VCL_InitMembers( container, null );
        }
        public DisplayGridDirectionalLinesSettings( IVclContainer container, IntPtr handle, DisplayGridDirectionalLinesSettings other )
            : base( container, handle, other )
        {
            this._VCL_InitMembers( container, other );
        }
        public DisplayGridDirectionalLinesSettings( IntPtr handle )
            : base( handle )
        {
            this._VCL_InitMembers( (IVclContainer)null, null );
        }
		~DisplayGridDirectionalLinesSettings()
		{
			Dispose(false);
		}
        protected override void __INT_Disposed( bool disposing )
        {
			VclProperty.DisposeElement( ref __m_VCL_Lines );
			VclProperty.DisposeElement( ref __m_VCL_ZeroLine );
            base.__INT_Disposed( disposing );
        }

		/// <summary>
		/// Runs once before the type is first used and registers the native class name against this
		/// managed type in the global map.
		/// </summary>
		static DisplayGridDirectionalLinesSettings()
		{
			TGlobalMap.RegisterVclName("TSLDisplayGridDirectionalLinesSettings", "Ixvotix.PlotLab.DisplayGridDirectionalLinesSettings");
		}

		/// <summary>
		/// Empty; calling it forces the static constructor to run, so the name registration is done
		/// before the type is needed.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
    }
}
