/*
 * Holds the block settings of a spectrum bar: two child size objects, Size and Gap, and two flags,
 * Enabled and Discrete. The flags live either in the native object reached through Get_Own_Handle
 * or, while a temporary storage object exists, in memory. Setters write to storage whenever it
 * exists and create it when there is no handle. Getters prefer an assigned stored value, then the
 * native value, then the default true. VCL_PopulateStorage snapshots native values into storage,
 * and VCL_PopulateFromStorage pushes them back once a handle exists.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;
namespace Ixvotix.InstrumentLab
{
    [ToolboxItem(false)]
	[Description("Spectrum bar blocks properties class.")]
	public class SpectrumBarBlocks : 
		BasicControlProperty
	{

		static SpectrumBarBlocks()
		{
			TGlobalMap.RegisterVclName( "TILSpectrumBarBlocks", "Ixvotix.InstrumentLab.SpectrumBarBlocks" );
		}
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Holds pending flag values; each slot tracks whether it was assigned, so unset flags fall
		/// through to the native or default value.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
		  public VclTmpStorage< bool > Enabled;
		  public VclTmpStorage< bool > Discrete;
		}

        ElementSize __m_VCL_Size;
		ElementSize __m_VCL_Gap;
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Builds storage only if none exists, so earlier pending values are not overwritten;
			// with no handle the new storage starts with no assigned slots.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Temp = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					Temp.Enabled.Set( Enabled );
					Temp.Discrete.Set( Discrete );
				}
				__VCL_TMP_Storage__ = Temp;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr own_handle = Get_Own_Handle();
			if( own_handle != IntPtr.Zero )
				if( __VCL_TMP_Storage__ != null )
				{
					// Storage is detached before the assignments, so the setters below see it as
					// null and write to the native object instead of back into storage. For
					// example, Enabled set to false with no handle lands in storage; here it is
					// read as false and passed to the native setter.
					__T_VCL_TMP_STORAGE__ Temp = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( Temp.Enabled.IsAssigned() )
						Enabled = Temp.Enabled.Get();
					if( Temp.Discrete.IsAssigned() )
						Discrete = Temp.Discrete.Get();
				}
			base.VCL_PopulateFromStorage();
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
        [Description("Specifies the size of the spectrum bar block.")]
		public virtual ElementSize Size
		{
			get
			{
				return __m_VCL_Size;
			}
			set
			{
				IDisposable lOldValue = __m_VCL_Size;
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new ElementSize( this, "Size", value);
				Vcl.VclProperty.DisposeElement( ref lOldValue );
				value.Dispose();
			}
		}

		[Browsable(true)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the gap settings of the spectrum bar blocks.")]
        public virtual ElementSize Gap
		{
			get
			{
				return __m_VCL_Gap;
			}
			set
			{
				IDisposable lOldValue = __m_VCL_Gap;
				Remove_VCL_Child( __m_VCL_Gap );
				__m_VCL_Gap = new ElementSize( this, "Gap", value);
				Vcl.VclProperty.DisposeElement( ref lOldValue );
				value.Dispose();
			}
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
        [Browsable(true)]
        [DefaultValue(true)]
        [Description("specifies if the spectrum bar is divided in blocks.")]
        public virtual bool Enabled
		{
			get 
			{
				return __VCL_Getter_Enabled( true );
			}
			set
			{
				// With no handle, the first write creates storage. Once storage exists it takes
				// every write, even after a handle appears, until VCL_PopulateFromStorage detaches
				// it.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}
				LocalImports.SpectrumBarBlocks.ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			// Lookup order is the assigned stored value, then the native value when a handle
			// exists, else _default_value_; with neither, Enabled reads as true.
			if( (__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ) )
				return __VCL_TMP_Storage__.Enabled.Get();
			else
				if( Get_Own_Handle() != IntPtr.Zero )
					return LocalImports.SpectrumBarBlocks.ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Enabled( Get_Own_Handle() );
				else
					return _default_value_ ;
		}

        [DefaultValue(true)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
        [Description("Specifies if the spectrum bar blocks are discrete.")]
        public virtual bool Discrete
		{
			get 
			{
				return __VCL_Getter_Discrete( true );
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Discrete.Set( value );
					return;
				}
				LocalImports.SpectrumBarBlocks.ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_SetProperty_o_Discrete( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_Discrete( bool _default_value_ )
		{
			if( (__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Discrete.IsAssigned() ) )
				return __VCL_TMP_Storage__.Discrete.Get();
			else
				if( Get_Own_Handle() != IntPtr.Zero )
					return LocalImports.SpectrumBarBlocks.ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Discrete( Get_Own_Handle() );
				else
					return _default_value_ ;
		}
		/// <summary>
		/// Discards pending flag values without applying them, then clears the children's storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
		  __VCL_TMP_Storage__ = null;
		  __m_VCL_Size.VCL_DestroyIntStorage();
		  __m_VCL_Gap.VCL_DestroyIntStorage();
		  base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// If the container keeps storage, this object does too, so its values stay in memory
		/// alongside the parent's.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, SpectrumBarBlocks other )
		{
		  if( (container != null) && container.Get_Has_Storage() )
		      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		  if( other != null )
		  {
		    __m_VCL_Size = new ElementSize( this, "Size", other.Size );
		    __m_VCL_Gap = new ElementSize( this, "Gap", other.Gap );
		    // When the source still has storage, only its assigned slots are copied, so unassigned
		    // flags keep this object's own lookup; otherwise its live values are read through the
		    // properties.
		    if( other.__VCL_TMP_Storage__ != null )
		    {
			    if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
			        Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
			    if( other.__VCL_TMP_Storage__.Discrete.IsAssigned() )
			        Discrete = other.__VCL_TMP_Storage__.Discrete.Get();
		    }
		  else
		    if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
		    {
			    Enabled = other.Enabled;
			    Discrete = other.Discrete;
		    }
		  }
		  else
		  {
		    // Without a source, Size and Gap start as default children named after their
		    // properties.
		    __m_VCL_Size = new ElementSize( this, "Size" );
		    __m_VCL_Gap = new ElementSize( this, "Gap" );
		  };
		}
		public SpectrumBarBlocks():
			base()
		{
		  // A standalone instance has no container or handle, so storage is created up front and
		  // every value set on it stays in memory.
		  __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		  _VCL_InitMembers( null, null );
		}
		public SpectrumBarBlocks( Vcl.IVclContainer container ):
			base( container )
		{
		  _VCL_InitMembers( container, null );
		}
		public SpectrumBarBlocks( Vcl.IVclContainer container, string property_name ):
			base( container, property_name )
		{
		  _VCL_InitMembers( container, null );
		}
		public SpectrumBarBlocks( Vcl.IVclContainer container, string property_name, SpectrumBarBlocks other ):
			base( container, property_name, other )
		{
		  _VCL_InitMembers( container, other );
		}
		public SpectrumBarBlocks( Vcl.IVclContainer container, System.IntPtr handle ):
			base( container, handle )
		{
		  _VCL_InitMembers( container, null );
		}
		public SpectrumBarBlocks( Vcl.IVclContainer container, System.IntPtr handle, SpectrumBarBlocks other ):
			base( container, handle, other )
		{
		  _VCL_InitMembers( container, other );
		}
		public SpectrumBarBlocks( System.IntPtr handle ):
			base( handle )
		{
		  _VCL_InitMembers( null, null );
		}
		~SpectrumBarBlocks()
		{
			Dispose( false );
		}
		/// <summary>
		/// Releases both children before the base dispose runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Size );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Gap );
			base.__INT_Disposed( disposing );
		}
	}
}
