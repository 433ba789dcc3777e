/*
 * Wraps the native track-target marker settings: a pen, a brush, a marker shape and a marker size.
 * Pen and Brush are child property objects owned by this instance. Shape and Size are kept in
 * temporary storage while there is no native handle, and are read and written through P/Invoke
 * once that storage is cleared. VCL_PopulateStorage and VCL_PopulateFromStorage shift Shape and
 * Size between those places. GetEnumsData and SetEnumsData put Shape into a flat integer list
 * shared with the base class, and disposal and storage teardown are forwarded to the Pen and Brush
 * children.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Design;

namespace Ixvotix.VisionLab
{
	namespace LocalImports
	{
		/// <summary>
		/// P/Invoke bindings for the native marker accessors, each taking the instance handle
		/// first; Pen and Brush pass handles, while Shape and Size pass values directly.
		/// </summary>
		internal class TrackTargetMarkers
		{
			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern IntPtr VLTrackTargets_o_TVLTrackTargetMarkers_o_GetProperty_o_Pen(IntPtr _Instance);

			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern void VLTrackTargets_o_TVLTrackTargetMarkers_o_SetProperty_o_Pen(IntPtr _Instance, IntPtr _Value);

			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern IntPtr VLTrackTargets_o_TVLTrackTargetMarkers_o_GetProperty_o_Brush(IntPtr _Instance);

			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern void VLTrackTargets_o_TVLTrackTargetMarkers_o_SetProperty_o_Brush(IntPtr _Instance, IntPtr _Value);

			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern Ixvotix.SignalLab.DisplayMarkerShape VLTrackTargets_o_TVLTrackTargetMarkers_o_GetProperty_o_Shape(IntPtr _Instance);

			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern void VLTrackTargets_o_TVLTrackTargetMarkers_o_SetProperty_o_Shape(IntPtr _Instance, Ixvotix.SignalLab.DisplayMarkerShape _Value);

			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern UInt32 VLTrackTargets_o_TVLTrackTargetMarkers_o_GetProperty_o_Size(IntPtr _Instance);

			[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
			public static extern void VLTrackTargets_o_TVLTrackTargetMarkers_o_SetProperty_o_Size(IntPtr _Instance, UInt32 _Value);
		}
	}

	[System.ComponentModel.Description( "Specifies the way the targets will be drawn on the layer." )]
	[ToolboxItem( false )]
	public class TrackTargetMarkers : Ixvotix.SignalLab.OptionalVisibilityProperty
	{
		/// <summary>
		/// Holds Shape and Size set while storage mode is on; each field records whether it has
		/// been assigned, so only those values are pushed to the native object.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Ixvotix.SignalLab.DisplayMarkerShape>		Shape;
			public VclTmpStorage<UInt32>		Size;
		}

		/// <summary>
		/// Non-null means Shape and Size are served from here rather than from the native handle.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static TrackTargetMarkers()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLTrackTargetMarkers", "Ixvotix.VisionLab.TrackTargetMarkers" );
		} public static new void ____ForceInit____() {}

		public override bool Get_Has_Storage()
		{
			return( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Existing storage is left alone so earlier assignments survive repeated calls.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tempStorage = new __T_VCL_TMP_STORAGE__();
				// Current native values are captured only when a handle exists; otherwise both
				// fields stay unassigned.
				if( this.Get_Own_Handle() != (IntPtr)(0) )
				{
					tempStorage.Shape.Set( Shape );
					tempStorage.Size.Set( Size );
				}
				__VCL_TMP_Storage__ = tempStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			var handle = this.Get_Own_Handle();
			if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				var tempStorage = __VCL_TMP_Storage__;
				// Cleared before assigning because the Shape and Size setters write into storage
				// while it is non-null; with it cleared, the values reach the native object.
				__VCL_TMP_Storage__ = null;
				if( tempStorage.Shape.IsAssigned() ) Shape = tempStorage.Shape.Get();
				if( tempStorage.Size.IsAssigned() ) Size = tempStorage.Size.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		Vcl.VclPen	__m_VCL_Pen;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description( "Specifies the pen settings to be used for the markers." )]
		public virtual Vcl.VclPen Pen
		{
			get { return __m_VCL_Pen; }
			set
			{
				// The old pen is detached first and disposed only after the replacement is built,
				// so value is still undisposed while the new pen is built from it, even when it is
				// the current Pen.
				var oldElement = __m_VCL_Pen;
				this.Remove_VCL_Child( __m_VCL_Pen );
				__m_VCL_Pen = new VclPen( this, "Pen", value );
				VclProperty.DisposeElement( ref oldElement );
			}
		}
		
		Vcl.VclBrush	__m_VCL_Brush;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description( "Specifies the brush settings to be used for the markers." )]
		public virtual Vcl.VclBrush Brush
		{
			get { return __m_VCL_Brush; }
			set
			{
				// Same replace-then-dispose order as Pen.
				var oldElement = __m_VCL_Brush;
				this.Remove_VCL_Child( __m_VCL_Brush );
				__m_VCL_Brush = new VclBrush( this, "Brush", value );
				VclProperty.DisposeElement( ref oldElement );
			}
		}
		
		/// <summary>
		/// Hidden from designer serialization; the value is carried through GetEnumsData and
		/// SetEnumsData instead.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable(true)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue( Ixvotix.SignalLab.DisplayMarkerShape.Rectangle )]
		[System.ComponentModel.Description( "Specifies the shape of the markers." )]
		public virtual Ixvotix.SignalLab.DisplayMarkerShape Shape
		{
			get
			{
				return __VCL_Getter_Shape( Ixvotix.SignalLab.DisplayMarkerShape.Rectangle );
			}
			set
			{
				// Storage is created on demand when there is neither a handle nor storage, so the
				// value is kept until a native object exists.
				if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Shape.Set( value );
					return;
				}
				
				LocalImports.TrackTargetMarkers.VLTrackTargets_o_TVLTrackTargetMarkers_o_SetProperty_o_Shape( this.Get_Own_Handle(), value );
			}
		}
		
		protected Ixvotix.SignalLab.DisplayMarkerShape __VCL_Getter_Shape( Ixvotix.SignalLab.DisplayMarkerShape _default_value_ )
		{
			// Storage first, then native object, then the default; with neither, the public getter
			// yields Rectangle.
			if( __VCL_TMP_Storage__ != null )
			{
 				return __VCL_TMP_Storage__.Shape.Get();
			}

			if( this.Get_Own_Handle() != IntPtr.Zero )
			{
				return LocalImports.TrackTargetMarkers.VLTrackTargets_o_TVLTrackTargetMarkers_o_GetProperty_o_Shape( this.Get_Own_Handle() );
			}
			return _default_value_;
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[DefaultValue( 2 )]
		[System.ComponentModel.Description( "Specifies the size of the markers." )]
		public virtual UInt32 Size
		{
			get
			{
				// The default 2 matches the DefaultValue attribute and is returned only when there
				// is neither storage nor a handle.
				return __VCL_Getter_Size( ( UInt32 )2 );
			}
			set
			{
				if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Size.Set( value );
					return;
				}
				
				LocalImports.TrackTargetMarkers.VLTrackTargets_o_TVLTrackTargetMarkers_o_SetProperty_o_Size( this.Get_Own_Handle(), value );
			}
		}
		
		protected UInt32 __VCL_Getter_Size( UInt32 _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
 				return __VCL_TMP_Storage__.Size.Get();
			}

			if( this.Get_Own_Handle() != IntPtr.Zero )
			{
				return LocalImports.TrackTargetMarkers.VLTrackTargets_o_TVLTrackTargetMarkers_o_GetProperty_o_Size( this.Get_Own_Handle() );
			}
			return _default_value_;
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( null )]
		[Browsable( false )]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { base.__VCL_SetBinaryDataProperty( value ); }
		}
		
		public override int[] GetEnumsData()
		{
			// Builds this class's slot in front of the base's list: index 0 holds Shape and the
			// base entries follow, shifted by one. For example, a base list of two entries b0 and
			// b1 gives the three-entry result [Shape, b0, b1].
			int[] enumsData = base.GetEnumsData();
			int extLength = 1;

			if( enumsData != null )
				extLength += enumsData.Length;

			int[] newEnumsData = new int[ extLength ];

			// Stays true only while Shape is Rectangle.
			bool nonDefault = true;

			newEnumsData[ 0 ] = ( int )Shape;
			if( Shape != Ixvotix.SignalLab.DisplayMarkerShape.Rectangle )
				nonDefault = false;

		
			// When the base has nothing and Shape is Rectangle, the result is null; when the base
			// has nothing and Shape differs, a one-entry array holding only Shape is returned.
			if( enumsData == null )
			{
				if( nonDefault )
					return null;
			}
			else
			{
				for( int i = 0; i < enumsData.Length; i ++ )
					newEnumsData[ i + 1 ] = enumsData[ i ];
			}
				
			return newEnumsData;
		}
		
		public override void SetEnumsData( int[] enums, int start_index )
		{
			// Reads the layout GetEnumsData writes: Shape at start_index, then the base continues
			// from start_index + 1. An index past the end leaves both Shape and the base
			// untouched.
			if( start_index >= enums.Length )
				return;

			Shape = ( Ixvotix.SignalLab.DisplayMarkerShape )( enums[ start_index + 0 ] );
			base.SetEnumsData( enums, start_index + 1);
		}

		public override void VCL_DestroyIntStorge()
		{
			// Drops this class's Shape and Size storage and forwards teardown to the Pen and Brush
			// children before the base class.
			__VCL_TMP_Storage__ = null;
			( ( VclProperty ) __m_VCL_Pen ).VCL_DestroyIntStorge();
			( ( VclProperty ) __m_VCL_Brush ).VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		
		void _VCL_InitMembers( Vcl.IVclContainer container, TrackTargetMarkers other )
		{
			// A container in storage mode puts the new instance in storage mode too.
			if( container != null )
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			
			if( other != null )
			{
				// Pen and Brush children are built from the source's; without a source they start
				// from defaults.
				__m_VCL_Pen = new VclPen( this, "Pen", other.Pen );
				__m_VCL_Brush = new VclBrush( this, "Brush", other.Brush );
				// From a source in storage mode only assigned values are copied; otherwise they
				// are read through its getters when it has storage or a handle.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Shape.IsAssigned() ) Shape = other.__VCL_TMP_Storage__.Shape.Get();
					if( other.__VCL_TMP_Storage__.Size.IsAssigned() ) Size = other.__VCL_TMP_Storage__.Size.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Shape = other.Shape;
					Size = other.Size;
				}
			}
			else
			{
				__m_VCL_Pen = new VclPen( this, "Pen" );
				__m_VCL_Brush = new VclBrush( this, "Brush" );
			}
		}
		
		public TrackTargetMarkers()
			: base()
		{
			// The parameterless form starts in storage mode, so values set before a native object
			// exists are kept.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public TrackTargetMarkers( Vcl.IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public TrackTargetMarkers( Vcl.IVclContainer container, String property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public TrackTargetMarkers( Vcl.IVclContainer container, String property_name, TrackTargetMarkers other )
			: base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public TrackTargetMarkers( Vcl.IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public TrackTargetMarkers( Vcl.IVclContainer container, IntPtr handle, TrackTargetMarkers other )
			: base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public TrackTargetMarkers( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		/// <summary>
		/// Finalizer path: disposal runs with disposing set to false.
		/// </summary>
		~TrackTargetMarkers()
		{
			Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			// Releases both children before the base class disposes the rest.
			VclProperty.DisposeElement( ref __m_VCL_Pen );
			VclProperty.DisposeElement( ref __m_VCL_Brush );
			base.__INT_Disposed( disposing );
		}
	}
}
