/*
 * Exposes a marker-drawing layer whose settings live in one of two places: a native object reached
 * through its handle, or a managed pending store while no handle exists. Pen, Brush and Labels are
 * child property objects owned by the layer and rebuilt on every assignment. Shape, Size and
 * HighlghtColor are scalars read and written through the native get and set imports. Without a
 * handle, setters park values in the pending store; VCL_PopulateFromStorage later replays them
 * onto the native object, and VCL_PopulateStorage snapshots native values into a new store.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.VideoLab;
using Ixvotix.BasicLab;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[Description("Abstract base class for drawing layers.")]
	[ToolboxItem( false )]
	public class DrawBasicMarkersLayer : DrawLayer
	{
		/// <summary>
		/// Holds scalar values set while no native handle was available, or snapshotted by
		/// VCL_PopulateStorage; each slot tracks whether it was assigned, so unset slots fall
		/// through to the native or default value.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Ixvotix.BasicLab.DisplayMarkerShape> Shape;
			public VclTmpStorage<uint> Size;
			public VclTmpStorage<System.Drawing.Color> HighlghtColor;
		}
		/// <summary>
		/// Null while values go straight to the native object; once created, every scalar setter
		/// writes here, even if a handle exists, until VCL_PopulateFromStorage or
		/// VCL_DestroyIntStorage clears it.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		VclPen __m_VCL_Pen;
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
		[Description("Specifies the pen settings to be used for the shape drawing.")]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Vcl.VclPen Pen
		{
			get
			{
				return __m_VCL_Pen;
			}
			set
			{
				// The old child is captured and detached, the replacement is built from value, and
				// only then is the old child disposed; value is disposed as well, so the object
				// the caller assigned must not be used afterwards.
				IDisposable __VCL_Temp = __m_VCL_Pen;
				Remove_VCL_Child( __m_VCL_Pen );
				__m_VCL_Pen = new Vcl.VclPen( this, "Pen", value );
				VclProperty.DisposeElement( ref __VCL_Temp );
				value.Dispose();
			}
		}
		VclBrush __m_VCL_Brush;
		[Description("Specifies the brush settings to be used for the marker drawing.")]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
		public virtual Vcl.VclBrush Brush
		{
			get
			{
				return __m_VCL_Brush;
			}
			set
			{
				// Same order as Pen: detach the old child, build the new one from value, then
				// dispose the old child and value.
				IDisposable __VCL_Temp = __m_VCL_Brush;
				Remove_VCL_Child( __m_VCL_Brush );
				__m_VCL_Brush = new Vcl.VclBrush( this, "Brush", value );
				VclProperty.DisposeElement( ref __VCL_Temp );
				value.Dispose();
			}
		}
		Ixvotix.BasicLab.OptionalLabel __m_VCL_Labels;
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
		[Description("Specifies the label settings to be used for the marker drawing.")]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Ixvotix.BasicLab.OptionalLabel Labels
		{
			get
			{
				return __m_VCL_Labels;
			}
			set
			{
				IDisposable __VCL_Temp = __m_VCL_Labels;
				Remove_VCL_Child( __m_VCL_Labels );
				__m_VCL_Labels = new Ixvotix.BasicLab.OptionalLabel( this, "Labels", value );
				VclProperty.DisposeElement( ref __VCL_Temp );
				value.Dispose();
			}
		}
		/// <summary>
		/// Resolves Shape in three steps: an assigned pending value wins, then the native object if
		/// a handle exists, else the supplied default. For example, with no handle and nothing
		/// stored, Shape reads as Ellipse.
		/// </summary>
		protected Ixvotix.BasicLab.DisplayMarkerShape __VCL_Getter_Shape( Ixvotix.BasicLab.DisplayMarkerShape _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Shape.IsAssigned() ) )
				return __VCL_TMP_Storage__.Shape.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.DrawBasicMarkersLayer.VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_GetProperty_o_Shape(Get_Own_Handle());

			return _default_value_;
		}

		/// <summary>
		/// Hidden from designer serialization, unlike Size and HighlghtColor; GetEnumsData packs
		/// its value and SetEnumsData restores it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(Ixvotix.BasicLab.DisplayMarkerShape.Ellipse)]
		[Description("Specifies the shape to be drawn.")]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
		[Browsable( true )]
		public virtual Ixvotix.BasicLab.DisplayMarkerShape Shape
		{
			get
			{
				return __VCL_Getter_Shape( Ixvotix.BasicLab.DisplayMarkerShape.Ellipse );
			}
			set
			{
				// A store is created only when there is no handle; with a handle and no store, the
				// value goes straight to the native object below.
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// An existing store takes the write even when a handle exists, so the value
				// reaches the native side only when VCL_PopulateFromStorage replays it.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Shape.Set( value );
					return;
				}

				Ixvotix.VideoLab.LocalImports.DrawBasicMarkersLayer.VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_SetProperty_o_Shape(Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Same precedence as __VCL_Getter_Shape: pending value, then native value, then the
		/// caller's default.
		/// </summary>
		protected uint __VCL_Getter_Size( uint _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Size.IsAssigned() ) )
				return __VCL_TMP_Storage__.Size.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.DrawBasicMarkersLayer.VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_GetProperty_o_Size(Get_Own_Handle());

			return _default_value_;
		}

		/// <summary>
		/// DefaultValue 5 matches the 5U fallback the getter passes to __VCL_Getter_Size.
		/// </summary>
		[DefaultValue(5)]
		[Description("Specifies the size to be used for the shape drawing.")]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable( true )]
		public virtual uint Size
		{
			get
			{
				return __VCL_Getter_Size( 5U );
			}
			set
			{
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Size.Set( value );
					return;
				}

				Ixvotix.VideoLab.LocalImports.DrawBasicMarkersLayer.VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_SetProperty_o_Size(Get_Own_Handle(), value);
			}
		}
		protected System.Drawing.Color __VCL_Getter_HighlghtColor( System.Drawing.Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.HighlghtColor.IsAssigned() ) )
				return __VCL_TMP_Storage__.HighlghtColor.Get();

			// The native side holds the colour as an int, so it is converted back to a Color here;
			// the setter converts the other way with GetVCLColor.
			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.GetFromColorVCL(Ixvotix.VideoLab.LocalImports.DrawBasicMarkersLayer.VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_GetProperty_o_HighlghtColor(Get_Own_Handle()));

			return _default_value_;
		}

		/// <summary>
		/// Yellow matches the known colour the getter passes as its fallback.
		/// </summary>
		[DefaultValue(System.Drawing.KnownColor.Yellow)]
		[Description("Specifies the highlighted color to be used for the marker drawing.")]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable( true )]
		public virtual System.Drawing.Color HighlghtColor
		{
			get
			{
				return __VCL_Getter_HighlghtColor( System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Yellow) );
			}
			set
			{
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.HighlghtColor.Set( value );
					return;
				}

				Ixvotix.VideoLab.LocalImports.DrawBasicMarkersLayer.VLBasicDrawLayers_o_TVLDrawBasicMarkersLayer_o_SetProperty_o_HighlghtColor(Get_Own_Handle(), Vcl.Imports.GetVCLColor(value));
			}
		}
		/// <summary>
		/// Hidden from the property grid but still serialized; reads come from the base class and
		/// writes go through __VCL_SetBinaryDataProperty.
		/// </summary>
		[Browsable( false )]
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}
		/// <summary>
		/// Puts Shape at index 0 and shifts the base class's values up by one. Example: if base
		/// returns {2, 7}, the result is {(int)Shape, 2, 7}. If base returns null and Shape is
		/// Ellipse, null is returned.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] __VCL_Return_Value__ = base.GetEnumsData();
			int __Local_Count__ = 1;
			if( __VCL_Return_Value__ != null )
				__Local_Count__ += __VCL_Return_Value__.Length;
				
			int[] __Local_Result__ = new int[ __Local_Count__ ];
			bool __Local_Default__ = true;
			__Local_Result__[ 0 ] = (int)Shape;
			
			if( Shape != Ixvotix.BasicLab.DisplayMarkerShape.Ellipse )
				__Local_Default__ = false;
				
			// With a null base array and a non-Ellipse Shape, the one-element array holding only
			// Shape is returned.
			if( __VCL_Return_Value__ == null )
			{
				if( __Local_Default__ )
					return null;
			}
			else 
				for( int i = 0; i < __VCL_Return_Value__.Length; ++i )
					__Local_Result__[ i + 1 ] = __VCL_Return_Value__[ i ];
					
			return __Local_Result__;
		}
		/// <summary>
		/// Mirror of GetEnumsData: Shape is read from start_index and the base class continues from
		/// start_index + 1. An index at or past the end leaves both Shape and the base values
		/// untouched.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
				
			Shape = (Ixvotix.BasicLab.DisplayMarkerShape)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}
		/// <summary>
		/// A store is built only if none exists. With a live handle, the current native values are
		/// copied in through the getters, which read the native object because the store is still
		/// null at that point.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ local = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					local.Shape.Set( Shape );
					local.Size.Set( Size );
					local.HighlghtColor.Set( HighlghtColor );
				}

				// Assigned only after the snapshot, so the getters above never read from the
				// half-filled store.
				__VCL_TMP_Storage__ = local;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}
		/// <summary>
		/// Replays pending values only when a handle now exists; otherwise the store is kept for a
		/// later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr instance = Get_Own_Handle();
			if(( instance != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ local = __VCL_TMP_Storage__;
				// The store is cleared before the replay so the setters below find no store and
				// write to the native object; left in place, they would write back into it.
				__VCL_TMP_Storage__ = null;

				// Only assigned slots are replayed; unassigned ones keep the native object's
				// current value.
				if( local.Shape.IsAssigned() )
				{
					Shape = local.Shape.Get();
				}

				if( local.Size.IsAssigned() )
				{
					Size = local.Size.Get();
				}

				if( local.HighlghtColor.IsAssigned() )
				{
					HighlghtColor = local.HighlghtColor.Get();
				}

			}

			base.VCL_PopulateFromStorage();
		}
		/// <summary>
		/// True while scalar values are pending in the managed store rather than on the native
		/// object.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
		/// <summary>
		/// Drops pending values without replaying them, then lets each child and the base class
		/// discard theirs.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Pen.VCL_DestroyIntStorage();
			__m_VCL_Brush.VCL_DestroyIntStorage();
			__m_VCL_Labels.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// The only public constructor that passes from_default true to the base; defaults are then
		/// built with FormInitSection false.
		/// </summary>
		public DrawBasicMarkersLayer() : 
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public DrawBasicMarkersLayer( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			// m_InUpdate is raised for the duration of default initialization and lowered again
			// afterwards.
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InUpdate;
		}
		public DrawBasicMarkersLayer( IContainer container ) : 
			base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( container != null ), false );
			--m_InUpdate;
		}
		public DrawBasicMarkersLayer( bool FormInitSection ) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		/// <summary>
		/// Raises m_InLayerUpdate instead of m_InUpdate, and passes root != null as the
		/// initialization flag.
		/// </summary>
		public DrawBasicMarkersLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InLayerUpdate;
		}
		/// <summary>
		/// Only chains to the base constructor; it creates none of the Pen, Brush or Labels
		/// children itself.
		/// </summary>
		protected DrawBasicMarkersLayer( IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
			return;
		}
		/// <summary>
		/// Base initialization runs first, with Opened true. Then each child property gets a fresh
		/// default instance, and any earlier child is detached and disposed after its replacement
		/// exists.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			IDisposable __VCL_Temp__1 = __m_VCL_Pen;
			Remove_VCL_Child( __m_VCL_Pen );
			__m_VCL_Pen = new Vcl.VclPen( this, "Pen" );
			VclProperty.DisposeElement( ref __VCL_Temp__1 );
			IDisposable __VCL_Temp__2 = __m_VCL_Brush;
			Remove_VCL_Child( __m_VCL_Brush );
			__m_VCL_Brush = new Vcl.VclBrush( this, "Brush" );
			VclProperty.DisposeElement( ref __VCL_Temp__2 );
			IDisposable __VCL_Temp__3 = __m_VCL_Labels;
			Remove_VCL_Child( __m_VCL_Labels );
			__m_VCL_Labels = new Ixvotix.BasicLab.OptionalLabel( this, "Labels" );
			VclProperty.DisposeElement( ref __VCL_Temp__3 );
			return;
		}
		/// <summary>
		/// Maps the native class name to this .NET type name, once per type, before the type is
		/// first used.
		/// </summary>
		static DrawBasicMarkersLayer()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLDrawBasicMarkersLayer", "Ixvotix.VideoLab.DrawBasicMarkersLayer" );
			return;
		}
		/// <summary>
		/// Calling this empty method makes the static constructor, and with it the name
		/// registration, run.
		/// </summary>
		public static void ____ForceInit____()
		{
			return;
		}
		/// <summary>
		/// Finalizer path: disposal runs with disposing false.
		/// </summary>
		~DrawBasicMarkersLayer()
		{
			Dispose( false );
		}
		/// <summary>
		/// The three child property objects are disposed before the base class releases its own
		/// resources.
		/// </summary>
		protected override void __INT_Disposed( Boolean disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_Pen );
			VclProperty.DisposeElement( ref __m_VCL_Brush );
			VclProperty.DisposeElement( ref __m_VCL_Labels );
			base.__INT_Disposed( disposing );
		}
	}
}
