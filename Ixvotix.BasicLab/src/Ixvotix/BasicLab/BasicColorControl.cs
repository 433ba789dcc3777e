/*
 * Adds a designer-visible, alpha-aware Color property to a base control and hides the inherited
 * BackColor. The colour uses the same buffered scheme as the property wrappers: without a handle
 * it is kept in temporary storage, and with a handle it is packed into a 32-bit ARGB integer and
 * sent to the native control. VCL_PopulateStorage and VCL_PopulateFromStorage move it between the
 * two. The constructors choose how defaults are initialised depending on whether a designer root
 * or container is supplied.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;

namespace Ixvotix.BasicLab
{
  [Description("Base class for LabPacks controls with color.")]
  [ToolboxItem(false)]
  public class BasicColorControl : BasicControl
  {
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    /// <summary>
    /// Marked obsolete with error set, so any compile-time use fails. It only forwards to the base
    /// for code that reaches it through a base-type reference.
    /// </summary>
    [DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden )]
    [Obsolete("This property is not supported", true )]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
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

    [Browsable(true)]
    [DefaultValue( typeof( Color ), "Black" )]
    [Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [Description("Specifies the desired background color of the control.")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
    public virtual new Color Color
    {
      get
      {
        // The default is Color.Black, which is opaque and matches the DefaultValue attribute.
        return __VCL_Getter_Color( Color.Black );
      }
      set
      {
        // Storage is created only when there is no handle. Any existing storage wins over the
        // handle until VCL_PopulateFromStorage detaches it.
        if( Get_Own_Handle() == IntPtr.Zero )
          if( __VCL_TMP_Storage__ == null )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.Color.Set( value );

        else
          Ixvotix.BasicLab.LocalImports.BasicColorControl.ULBasicControl_o_TULBasicColorControl_o_SetProperty_o_Color( Get_Own_Handle(), (uint)value.B + ((uint)value.G << 8 ) + ((uint)value.R << 16 ) + ((uint)value.A << 24 ) );
      }
    }

    /// <summary>
    /// Reads an assigned stored colour first, then the native colour through GetFromAlphaColorVCL,
    /// then the default.
    /// </summary>
    protected Color __VCL_Getter_Color( Color _default_value_ ) 
    { 
      if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Color.IsAssigned() )
        return __VCL_TMP_Storage__.Color.Get();

      else if( Get_Own_Handle() != IntPtr.Zero )
        return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.BasicLab.LocalImports.BasicColorControl.ULBasicControl_o_TULBasicColorControl_o_GetProperty_o_Color( Get_Own_Handle() ) );

      return _default_value_; 
    }

    protected override int GetIntColorType()
    {
      return 2;
    }

    public override bool Get_Has_Storage()
    {
        return __VCL_TMP_Storage__ != null ;
    }

    /// <summary>
    /// Keeps existing storage; otherwise it snapshots the native colour when a handle exists,
    /// before the base saves its own state.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      if( __VCL_TMP_Storage__ == null )
      {
        __T_VCL_TMP_STORAGE__ ANewStorage = new __T_VCL_TMP_STORAGE__();

        IntPtr OwnHandle = Get_Own_Handle();
        if( OwnHandle != IntPtr.Zero )
        {
          ANewStorage.Color.Set( this.Color );
        }  
        __VCL_TMP_Storage__ = ANewStorage;
      }

      base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
      IntPtr OwnHandle = Get_Own_Handle();
      if( OwnHandle != IntPtr.Zero )
      if( __VCL_TMP_Storage__ != null )
      {
        // Storage is detached first so the replayed setter reaches the native control instead of
        // rewriting storage.
        __T_VCL_TMP_STORAGE__ AStorage = __VCL_TMP_Storage__;
        __VCL_TMP_Storage__ = null;

        if( AStorage.Color.IsAssigned() ) this.Color = AStorage.Color.Get();
      }

      base.VCL_PopulateFromStorage();
    }

    class __T_VCL_TMP_STORAGE__
    {
            public VclTmpStorage< Color > Color;
    }

    public override void VCL_DestroyIntStorage()
    {
      // Drops any buffered colour without sending it to the native control.
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Passes from_default as true to the base; the other public constructors pass false.
    /// </summary>
    public BasicColorControl() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }

    /// <summary>
    /// m_InUpdate is raised around default initialisation and restored afterwards. The first
    /// argument tells the initialiser whether a designer root or container was supplied.
    /// </summary>
    public BasicColorControl( System.ComponentModel.IComponent	root ) : base( null, root, false ) { m_InUpdate++; _VCL_InitializeDefaults( root != null, false ); m_InUpdate--; }
    public BasicColorControl( System.ComponentModel.IContainer container ) : base( container, null, false ) { m_InUpdate++; _VCL_InitializeDefaults( container != null, false ); m_InUpdate--; }


	public BasicColorControl( bool FormInitSection ) : base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
    public BasicColorControl( System.ComponentModel.IComponent	root, bool FormInitSection ) : base( null, root, false ) { m_InLayerUpdate++; _VCL_InitializeDefaults( root != null, false ); m_InLayerUpdate--; }
    /// <summary>
    /// Skips _VCL_InitializeDefaults entirely and hands from_default straight to the base.
    /// </summary>
    protected BasicColorControl( System.ComponentModel.IContainer container, System.ComponentModel.IComponent	root, bool from_default ) : base( container, root, from_default ) { }

    /// <summary>
    /// Calling this empty method triggers the static constructor, and with it the name
    /// registration.
    /// </summary>
    static public void ____ForceInit____()
    {
    }

    static BasicColorControl()
    {
      Vcl.TGlobalMap.RegisterVclName( "TULBasicColorControl", "Ixvotix.BasicLab.BasicColorControl");
    }
  }
}
namespace Ixvotix.BasicLab.LocalImports
{
    /// <summary>
    /// The colour crosses the boundary as a uint in ARGB order, matching the packing in the setter.
    /// </summary>
    unsafe class BasicColorControl
    {
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern uint ULBasicControl_o_TULBasicColorControl_o_GetProperty_o_Color(System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern void ULBasicControl_o_TULBasicColorControl_o_SetProperty_o_Color(System.IntPtr _Instance, uint _Value );

    };
}
