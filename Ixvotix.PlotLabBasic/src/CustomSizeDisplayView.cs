/*
 * Adds a view-size object and an Align setting to a colored display view, holding Align in a
 * private temporary storage while it cannot go to the native view. With no handle, the Align
 * setter writes to the storage and the getter reads from it. Once a handle exists and no storage
 * is held, values go straight to the native property through LocalImports. VCL_PopulateStorage
 * snapshots the live Align into the storage, and VCL_PopulateFromStorage writes it to the native
 * view once a handle exists and drops the storage. GetEnumsData and SetEnumsData pack Align ahead
 * of the base's enum values.
 */
using Vcl;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.PlotLab
{
	/// <summary>
	/// Base abstract class for display data view.
	/// </summary>
	[ToolboxItem( false )]
	[DescriptionAttribute("Base abstract class for display data view.")]
	public class CustomSizeDisplayView : CustomColorDisplayView
	{
		/// <summary>
		/// Holds Align while it is not sent to the native view. Align.IsAssigned tells whether a
		/// value was ever set, so an unset slot is never written back.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<ViewAlign> Align;
		}

		/// <summary>
		/// Null means Align lives in the native view; non-null means values are buffered here.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		private DisplayViewSize __m_VCL_ViewSize;
		static CustomSizeDisplayView()
		{
			TGlobalMap.RegisterVclName( "TSLCustomSizeDisplayView", "Ixvotix.PlotLab.CustomSizeDisplayView" );
		}

		public static new void ____ForceInit____()
		{
		}

		override public bool Get_Has_Storage()
		{
			// True whenever the storage object exists, even if no value in it has been assigned.
			return __VCL_TMP_Storage__ != null;
		}

		override public void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing storage is kept as it is and not refreshed from the native view.
			if( __VCL_TMP_Storage__ == null )
			{
				// The snapshot goes into the field only at the end. While the field is still null,
				// the Align getter on the next line reads the native value; with no handle, the
				// storage stays empty.
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					Storage.Align.Set( Align );
				}

				__VCL_TMP_Storage__ = Storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		override public void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( handle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null	)
				{
					__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
					// The field is cleared before Align is assigned, so the setter sees a handle
					// and no storage and sends the value to the native view instead of back into
					// the storage.
					__VCL_TMP_Storage__ = null;
					if( Storage.Align.IsAssigned() )
					{
						Align = Storage.Align.Get();
					}
				}
			}
			base.VCL_PopulateFromStorage();
		}

		[EditorAttribute( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
		[BrowsableAttribute( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DescriptionAttribute("Specifies the way the view size will be calculated.")]
		public virtual DisplayViewSize ViewSize
		{
			get	{ return __m_VCL_ViewSize; }
			set	
			{ 
				IDisposable Temp = __m_VCL_ViewSize;
				Remove_VCL_Child( __m_VCL_ViewSize );
				__m_VCL_ViewSize = new DisplayViewSize( this, "ViewSize", value );
				VclProperty.DisposeElement( ref Temp ); 
				value.Dispose();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	    [EditorAttribute( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
	    [BrowsableAttribute( true )]
	    [DescriptionAttribute("Specifies the desired alignment for the view (Left, Right, Top, Bottom etc.)")]
	    virtual public ViewAlign Align
	    {
			get
			{
				// With no stored value and no handle, a read gives ViewAlign.Top.
				return __VCL_Getter_Align( ViewAlign.Top );
			}
			set
			{
				// Without a handle the setter creates storage on demand, so setting Align before
				// the native view exists never calls the native import with a zero handle.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				// The storage wins over the handle: while it exists, even with a handle, the value
				// is only buffered until VCL_PopulateFromStorage runs.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Align.Set( value );
				}
				else
				{
					LocalImports.CustomSizeDisplayView.SLDataDisplay_o_TSLCustomSizeDisplayView_o_SetProperty_o_Align( Get_Own_Handle(), value );
				}
			}

		}

		protected ViewAlign __VCL_Getter_Align( ViewAlign _default_value_ )
		{
			// A storage with no assigned Align falls through to the native value when there is a
			// handle.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Align.IsAssigned() )
				return __VCL_TMP_Storage__.Align.Get(); 
			else if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.CustomSizeDisplayView.SLDataDisplay_o_TSLCustomSizeDisplayView_o_GetProperty_o_Align( Get_Own_Handle() );

			return _default_value_;
		}

		[DefaultValueAttribute( null )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[BrowsableAttribute( false )]
		override public VclBinaryData InternalData
		{
			get	{ return base.InternalData; }
			set	{ __VCL_SetBinaryDataProperty( value ); }
		}


		override public int[] GetEnumsData()
		{
			// The layout is Align first, then the base's values. For example, a base result of [3,
			// 1] gives [Align, 3, 1], and a null base result gives just [Align].
			int[] base_enums = base.GetEnumsData();
			int extra_length = 1;
			if( base_enums != null )
				extra_length += base_enums.Length;

			int[] Result = new int[extra_length];

			Result[0] = (int)Align;


			if( base_enums != null )
			{
				for( int i = 0; i < base_enums.Length; ++i )
					Result[ i + 1 ] = base_enums[i];
			}
			return Result;
		}


		override public void	SetEnumsData( int[] enums, int start_index )
		{
			// The method mirrors GetEnumsData: Align comes from enums[start_index] and the base
			// reads from the next slot. An index at or past the end stops the whole chain, so the
			// base keeps its values too.
			if( start_index >= enums.Length )
				return;


			Align = (ViewAlign)enums[start_index];


			base.SetEnumsData( enums, start_index + 1 );
		}

		public override void VCL_DestroyIntStorage()
		{
			// Pending values are dropped without being written to the native view.
			__VCL_TMP_Storage__ = null;
			__m_VCL_ViewSize.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		void _VCL_InitMembers( IVclContainer container, CustomSizeDisplayView other )
		{
			// A container that is itself buffering makes this view buffer from the start.
			if( container != null && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				__m_VCL_ViewSize = new DisplayViewSize( this, "ViewSize", other.ViewSize );
				// When copying, Align comes from other's storage only if it was assigned there.
				// Otherwise it is read through other.Align when other reports storage or a handle;
				// failing both, this view's Align stays unset.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Align.IsAssigned() )
					{
						Align = other.__VCL_TMP_Storage__.Align.Get();
					}
				}
				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero )
				{
					Align = other.Align;
				}
			}
			else
			{
				__m_VCL_ViewSize = new DisplayViewSize( this, "ViewSize" );
			}
		}

		public CustomSizeDisplayView() : base()
		{
			// The storage is made before _VCL_InitMembers, so Get_Has_Storage is already true when
			// ViewSize is built with this view.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public CustomSizeDisplayView( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public CustomSizeDisplayView( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null ); //Must be the last thing done.
		}

		public CustomSizeDisplayView( IVclContainer container, string property_name, CustomSizeDisplayView other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other ); //Must be the last thing done.
		}

		public CustomSizeDisplayView( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null ); //Must be the last thing done.
		}

		public CustomSizeDisplayView( IVclContainer container, IntPtr handle, CustomSizeDisplayView other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other ); //Must be the last thing done.
		}

		public CustomSizeDisplayView( IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null  );
		}


		~CustomSizeDisplayView()
		{
			Dispose( false );
		}

		override protected void __INT_Disposed( bool disposing )
		{
			// ViewSize is released first, then the base releases Background and the rest.
			VclProperty.DisposeElement( ref __m_VCL_ViewSize );
			base.__INT_Disposed( disposing );
		}

	}
}
