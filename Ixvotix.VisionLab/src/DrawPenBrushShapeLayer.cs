/*
 * Provides a drawing layer with a pen, a brush and an anti-alias flag, which the two other layers
 * shown do not inherit from. AntiAlias lives in a private temporary storage while no native handle
 * exists and in the native object otherwise, with VCL_PopulateStorage and VCL_PopulateFromStorage
 * moving the value between them. Unlike the other layers, its _VCL_InitializeDefaults never calls
 * OpenVcl and ignores its Opened argument; it only runs the base setup and rebuilds the pen and
 * brush. It registers no pins, and disposal releases the pen and brush before the base.
 */
using System;
using Vcl;
using OpenWire.Proxy;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.VisionLab
{
[ToolboxItem(false)]
[Description("Abstract base class for drawing layers.")]
	public class DrawPenBrushShapeLayer : Ixvotix.SignalLab.DrawLayer
	{
		/// <summary>
		/// Maps the native class name to this managed type name once, before the type is first
		/// used.
		/// </summary>
		static DrawPenBrushShapeLayer()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLDrawPenBrushShapeLayer", "Ixvotix.VisionLab.DrawPenBrushShapeLayer");
		}
		/// <summary>
		/// Calling this empty member runs the static constructor and so the name registration.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		#region Temporary Storage
		/// <summary>
		/// Holds AntiAlias while the native side cannot take it; while an instance exists, every
		/// read and write of AntiAlias is routed here.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> AntiAlias;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return( ( __VCL_TMP_Storage__ != null ));
		}

		/// <summary>
		/// Creates storage only once; when a handle exists, AntiAlias is read from the native side
		/// before the field is set, so a native false is kept as a stored false.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ __VCL_Temp = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
				__VCL_Temp.AntiAlias.Set(AntiAlias);
				__VCL_TMP_Storage__ = __VCL_Temp;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Without a handle nothing happens, so a pending value waits for one.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr ownInstance = Get_Own_Handle();
			if( ownInstance != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ obj = __VCL_TMP_Storage__;
					// Clearing the field first sends the following assignment to the native setter
					// instead of back into storage.
					__VCL_TMP_Storage__ = null;
					if( obj.AntiAlias.IsAssigned() )
						AntiAlias = obj.AntiAlias.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion Temporary Storage

#region Properties
		#region Gen_DataTypes_Props
		/// <summary>
		/// Backing field for Pen, replaced by the setter and by _VCL_InitializeDefaults.
		/// </summary>
		private Ixvotix.SignalLab.GPPen __m_VCL_Pen;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( UITypeEditor))]
		[Browsable( true)]
		[Description( "Specifies the pen settings to be used for the drawing.")]
		public virtual Ixvotix.SignalLab.GPPen Pen
		{
			get
			{
				return __m_VCL_Pen;
			}
			set
			{
				// The old pen is unlinked as a child and disposed only after the new pen has been
				// built from the value.
				IDisposable __prev = __m_VCL_Pen;
				Remove_VCL_Child( __m_VCL_Pen);
				__m_VCL_Pen = new Ixvotix.SignalLab.GPPen( this, "Pen", value);
				VclProperty.DisposeElement<IDisposable>( ref __prev);
			}
		}
		#endregion Gen_DataTypes_Props

		#region Gen_DataTypes_Props
		private Ixvotix.SignalLab.GPBrush __m_VCL_Brush;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( UITypeEditor))]
		[Browsable( true)]
		[Description( "Specifies the brush settings to be used for the drawing.")]
		public virtual Ixvotix.SignalLab.GPBrush Brush
		{
			get
			{
				return __m_VCL_Brush;
			}
			set
			{
				// Same order as for the pen: build the new brush from the value, then dispose the
				// old one.
				IDisposable __prev = __m_VCL_Brush;
				Remove_VCL_Child( __m_VCL_Brush);
				__m_VCL_Brush = new Ixvotix.SignalLab.GPBrush( this, "Brush", value);
				VclProperty.DisposeElement<IDisposable>( ref __prev);
			}
		}
		#endregion Gen_DataTypes_Props

		#region Bool_Props
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( UITypeEditor))]
		[Browsable( true)]
		[DefaultValue( true)]
		[Description( "Specifies if anti aliasing will be used when rendering the layer.")]
		public virtual bool AntiAlias
		{
			get
			{
				// Storage comes first, then the native object, and the default of true is used
				// only when neither is available.
				return __VCL_Getter_AntiAlias(true);
			}
			set
			{
				// With no handle and no storage, the first write creates storage so the value is
				// kept.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// Stored values take precedence even after a handle appears, until
				// VCL_PopulateFromStorage clears the storage.
				if( __VCL_TMP_Storage__ != null )
				{
				  __VCL_TMP_Storage__.AntiAlias.Set( value );
					return;
				}

				Ixvotix.VisionLab.LocalImports.DrawPenBrushShapeLayer.VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_SetProperty_o_AntiAlias( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Returns a pending stored value ahead of the native one, so a value set before the handle
		/// existed is what callers read.
		/// </summary>
		protected bool __VCL_Getter_AntiAlias( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.AntiAlias.Get();

		  if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VisionLab.LocalImports.DrawPenBrushShapeLayer.VLBasicVisionDrawLayers_o_TVLDrawPenBrushShapeLayer_o_GetProperty_o_AntiAlias( Get_Own_Handle() );

			return _default_value_;
		}
		#endregion
#endregion

		/// <summary>
		/// Discards a pending AntiAlias without writing it back, then clears the pen's and the
		/// brush's storage; both must exist, which _VCL_InitializeDefaults ensures.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Pen.VCL_DestroyIntStorge();
			__m_VCL_Brush.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		public DrawPenBrushShapeLayer() :
			base( null, null, true)
		{
			this._VCL_InitializeDefaults(false, false);
		}

		public DrawPenBrushShapeLayer(System.ComponentModel.IComponent root) :
			base( null, root, false)
		{
			// m_InUpdate is raised around initialisation and restored afterwards; this class's own
			// initialisation does not read it.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false);
			m_InUpdate --;
		}

		/// <summary>
		/// Same as the root constructor, but passes the container to the base and uses container !=
		/// null as FormInitSection.
		/// </summary>
		public DrawPenBrushShapeLayer(System.ComponentModel.IContainer container) :
			base( container, null, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false);
			m_InUpdate --;
		}

		public DrawPenBrushShapeLayer(bool FormInitSection) :
			base( null, null, false)
		{
			this._VCL_InitializeDefaults(FormInitSection, false);
		}

		public DrawPenBrushShapeLayer(System.ComponentModel.IComponent root, bool FormInitSection) :
			base( null, root, false)
		{
			// Raises m_InLayerUpdate around initialisation, leaving m_InUpdate unchanged.
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false);
			m_InLayerUpdate --;
		}

		protected DrawPenBrushShapeLayer(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) :
			base( container, root, from_default)
		{
		}

		/// <summary>
		/// Always tells the base the object is already open; the pen and brush are rebuilt each
		/// time, disposing any previous ones.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults( FormInitSection, true);
			{
				IDisposable __prev = __m_VCL_Pen;
				Remove_VCL_Child( __m_VCL_Pen);
				__m_VCL_Pen = new Ixvotix.SignalLab.GPPen( this, "Pen");
				VclProperty.DisposeElement<IDisposable>( ref __prev);
			}
			{
				IDisposable __prev = __m_VCL_Brush;
				Remove_VCL_Child( __m_VCL_Brush);
				__m_VCL_Brush = new Ixvotix.SignalLab.GPBrush( this, "Brush");
				VclProperty.DisposeElement<IDisposable>( ref __prev);
			}
		}



		~DrawPenBrushShapeLayer()
		{
			this.Dispose(false);
		}


		/// <summary>
		/// Releases the pen and brush before the base runs its own disposal.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			VclProperty.DisposeElement<Ixvotix.SignalLab.GPPen>( ref __m_VCL_Pen);
			VclProperty.DisposeElement<Ixvotix.SignalLab.GPBrush>( ref __m_VCL_Brush);
			base.__INT_Disposed(disposing);
		}
	}
}
