/*
 * Wraps a native label's text property in a managed Text property that is buffered while no native
 * handle exists. A nested storage object holds the value. VCL_PopulateStorage snapshots it from
 * the native side, VCL_PopulateFromStorage writes it back once a handle exists and drops the
 * buffer, and VCL_DestroyIntStorage drops the buffer outright. Reads prefer a buffered value, then
 * the native value, then the given default.
 */
using Vcl;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace Ixvotix.BasicLab
{
  [Description("Optional Label properties class.")]
  [ToolboxItem(false)]
  public class OptionalLabel : BasicOptionalLabel
  {
  #region VCL
    private class __T_VCL_TMP_STORAGE__
    {
      /// <summary>
      /// Counts as holding a value only after Set, checked with IsAssigned, so an unset buffer
      /// never hides the native text.
      /// </summary>
      public Vcl.VclTmpStorage<string> Text;
    }

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    static OptionalLabel()
    {
			Vcl.TGlobalMap.RegisterVclName("TSLOptionalLabel", "Ixvotix.BasicLab.OptionalLabel");
    }

		public static new void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// A snapshot is taken only when no buffer exists, so a pending buffered value is never
			// overwritten. With a zero handle, an empty buffer is created.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ VCLTmpStorage = new __T_VCL_TMP_STORAGE__();

				if( Get_Own_Handle() != IntPtr.Zero )
				{
          VCLTmpStorage.Text.Set( Text );
				}

				__VCL_TMP_Storage__ = VCLTmpStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
      IntPtr VCLHandle = Get_Own_Handle();

      if( ( VCLHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ VCLTmpStorage = __VCL_TMP_Storage__;
				// The buffer is cleared before Text is assigned. The setter then sees a handle and
				// no storage, and writes straight to the native side instead of buffering again.
				__VCL_TMP_Storage__ = null;

        if( VCLTmpStorage.Text.IsAssigned() )
          Text = VCLTmpStorage.Text.Get();
			}

			base.VCL_PopulateFromStorage();
		}

	#endregion VCL

    [DefaultValue( "" )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Description("Specifies the Text of the label.")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual string Text
		{
			get
			{
				return __VCL_Getter_Text(""); 
			}
			set
			{
				// With no handle, a buffer is created on demand. Whenever a buffer exists, even
				// alongside a handle, the value goes only into the buffer and reaches the native
				// side later through VCL_PopulateFromStorage.
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null ) 
				{ 
					__VCL_TMP_Storage__.Text.Set( value ); 
					return; 
				} 

				LocalImports.OptionalLabel.LPControl_o_TSLOptionalLabel_o_SetProperty_o_Text( Get_Own_Handle(), value ); 
			}
		}

    protected string __VCL_Getter_Text( string _default_value_ ) 
    { 
			if( __VCL_TMP_Storage__ != null ) 
				if( __VCL_TMP_Storage__.Text.IsAssigned() ) 
					return __VCL_TMP_Storage__.Text.Get();

			if( Get_Own_Handle() != IntPtr.Zero ) 
			{
				// The native getter returns a string pointer, which
				// VCL_GetStringFromInstance_Release turns into a managed string.
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.OptionalLabel.LPControl_o_TSLOptionalLabel_o_GetProperty_o_Text( Get_Own_Handle() ) ); 
      }

			return _default_value_;
    }

#region VCL
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}
	#region Constructors

    /// <summary>
    /// A container with storage makes this instance buffer too. From other, a buffered text is
    /// copied only if assigned; otherwise text is copied when other has storage or a handle.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, OptionalLabel other )
    {
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

      if( other != null )
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Text.IsAssigned() )
						Text = other.__VCL_TMP_Storage__.Text.Get();
				}
        else
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
            Text = other.Text;
			    
    }

		/// <summary>
		/// Starts buffered, because there is no handle to write to.
		/// </summary>
		public OptionalLabel()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

      _VCL_InitMembers( null, null );
		}

		public OptionalLabel( Vcl.IVclContainer container ) : base( container )
		{
      _VCL_InitMembers( container, null );
		}

		public OptionalLabel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
      _VCL_InitMembers( container, null );
    }

		public OptionalLabel( Vcl.IVclContainer container, string property_name, OptionalLabel other ) : base( container, property_name, other )
		{
      _VCL_InitMembers( container, other );
    }

		public OptionalLabel( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
      _VCL_InitMembers( container, null );
    }

		public OptionalLabel( Vcl.IVclContainer container, IntPtr handle, OptionalLabel other ) : base( container, handle, other )
		{
      _VCL_InitMembers( container, other );
    }

    public OptionalLabel( IntPtr handle ) : base( handle ) 
    {
      _VCL_InitMembers( null, null );
    }

	#endregion Constructors
#endregion VCL
  }
}
namespace Ixvotix.BasicLab.LocalImports 
{
	internal class OptionalLabel
	{
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "LPControl_o_TSLOptionalLabel_o_GetProperty_o_Text", SetLastError = true)]
		public static extern IntPtr LPControl_o_TSLOptionalLabel_o_GetProperty_o_Text( IntPtr _Instance );

		/// <summary>
		/// The value is marshalled as a null-terminated UTF-16 string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "LPControl_o_TSLOptionalLabel_o_SetProperty_o_Text", SetLastError = true)]
		public static extern void LPControl_o_TSLOptionalLabel_o_SetProperty_o_Text( IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value );
	}
}
