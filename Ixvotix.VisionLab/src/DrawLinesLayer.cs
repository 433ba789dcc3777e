/*
 * Wraps a native layer that draws lines arriving on its sink pin, with a pen and a maximum line
 * count. MaxCount is kept in a private temporary storage whenever no native handle exists, and in
 * the native object otherwise; VCL_PopulateStorage copies the native value out, and
 * VCL_PopulateFromStorage writes a pending value back once a handle is present. Construction runs
 * through _VCL_InitializeDefaults, which opens the native object, rebuilds the pen and creates and
 * registers the pin; disposal deletes the pin registration before it disposes the pen and the pin.
 */
using System;
using Vcl;
using OpenWire.Proxy;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.VisionLab
{
[ToolboxItem(false)]
[Description("Layer drawing detected lines.")]
#region Design-time Attributes
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
#endregion
	public class DrawLinesLayer : Ixvotix.SignalLab.DrawLayer
	{
		static DrawLinesLayer()
		{
			// Maps the native class name to this managed type name once, before the type is first
			// used.
			Vcl.TGlobalMap.RegisterVclName("TVLDrawLinesLayer", "Ixvotix.VisionLab.DrawLinesLayer");
		}
		/// <summary>
		/// Calling this empty member is enough to run the static constructor and so the name
		/// registration.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		#region Temporary Storage
		/// <summary>
		/// Holds MaxCount while the native side cannot take it; a non-null instance means every
		/// read and write of MaxCount goes here instead of to the native object.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<uint> MaxCount;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return( ( __VCL_TMP_Storage__ != null ));
		}

		/// <summary>
		/// Creates storage only once; when a handle exists, the current MaxCount is read before the
		/// field is set, so the getter still reads from the native side, e.g. a native count of 150
		/// becomes the stored 150.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ __VCL_Temp = new __T_VCL_TMP_STORAGE__();
			// Without a handle the new storage is left with nothing assigned, and later reads
			// depend on what the storage returns when unassigned.
			if( Get_Own_Handle() != IntPtr.Zero )
				__VCL_Temp.MaxCount.Set(MaxCount);
				__VCL_TMP_Storage__ = __VCL_Temp;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Does nothing without a handle, so pending values survive until one exists.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr ownInstance = Get_Own_Handle();
			if( ownInstance != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ obj = __VCL_TMP_Storage__;
					// The field is cleared before MaxCount is assigned so that the setter skips
					// the storage branch and calls the native setter; a stored 50 becomes a native
					// MaxCount of 50.
					__VCL_TMP_Storage__ = null;
					if( obj.MaxCount.IsAssigned() )
						MaxCount = obj.MaxCount.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion Temporary Storage

#region Properties
		/// <summary>
		/// Backing field for InputPin, replaced by the setter and by _VCL_InitializeDefaults.
		/// </summary>
		private SinkPin __m_VCL_InputPin;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Category( "OpenWire")]
		[Browsable( true)]
		[Description( "The Lines Input Pin of the layer.")]
		public virtual SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// A new SinkPin owned by this layer is built from the value and registered, so the
				// getter returns that wrapper.
				__m_VCL_InputPin = new SinkPin( this, "InputPin", value);
				Pin.OWPinRegister( InputPin);
			}
		}


		private Vcl.VclPen __m_VCL_Pen;
		[Description( "Specifies the pen settings to be used for the lines drawing.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( UITypeEditor))]
		[Browsable( true)]
		public virtual Vcl.VclPen Pen
		{
			get
			{
				return __m_VCL_Pen;
			}
			set
			{
				// The previous pen is unlinked and disposed only after the new pen has been built
				// from the value.
				IDisposable __prev = __m_VCL_Pen;
				Remove_VCL_Child( __m_VCL_Pen);
				__m_VCL_Pen = new Vcl.VclPen( this, "Pen", value);
				VclProperty.DisposeElement<IDisposable>( ref __prev);
			}
		}

		[Description( "Specifies the maximum number of lines to be drawn.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( UITypeEditor))]
		[Browsable( true)]
		[DefaultValue( 200)]
		public virtual uint MaxCount
		{
			// Resolves through storage first, then the native object, and only falls back to 200
			// when neither is available.
			get
			{
				return __VCL_Getter_MaxCount(200);
			}
			set
			{
				// With no handle and no storage, the first write creates storage so that the value
				// is kept rather than lost.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// Once storage exists it takes precedence even if a handle has since appeared,
				// until VCL_PopulateFromStorage clears it.
				if( __VCL_TMP_Storage__ != null )
				{
				  __VCL_TMP_Storage__.MaxCount.Set( value );
					return;
				}

				Ixvotix.VisionLab.LocalImports.DrawLinesLayer.VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_SetProperty_o_MaxCount( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Order matters: a pending stored value shadows the native one, so a value set before the
		/// handle existed is what callers see.
		/// </summary>
		protected uint __VCL_Getter_MaxCount( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.MaxCount.Get();

		  if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VisionLab.LocalImports.DrawLinesLayer.VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_GetProperty_o_MaxCount( Get_Own_Handle() );

			return _default_value_;
		}
#endregion

		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( InputPin);
		
			base._VCL_RegisterPins();		
		}


		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( InputPin);
			base._VCL_UnRegisterPins();
		}


		/// <summary>
		/// Discards any pending MaxCount without writing it back, then clears the pen's storage and
		/// the base's; the pen must exist, which _VCL_InitializeDefaults ensures.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Pen.VCL_DestroyIntStorge();

			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Skipped while m_InUpdate is non-zero; otherwise re-initialises and, unless from an
		/// add-range path, drops the temporary storage, including a pending MaxCount.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false);
				if( FromAddRange == false )
					VCL_DestroyIntStorge();
			}
		}
		public DrawLinesLayer() :
			base( null, null, true)
		{
			this._VCL_InitializeDefaults(false, false);
		}

		public DrawLinesLayer(System.ComponentModel.IComponent root) :
			base( null, root, false)
		{
			// Raising m_InUpdate makes the OpenVcl flag depend only on m_FromDesignMode during
			// this call.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false);
			m_InUpdate --;
		}

		public DrawLinesLayer(bool FormInitSection) :
			base( null, null, false)
		{
			this._VCL_InitializeDefaults(FormInitSection, false);
		}

		public DrawLinesLayer(System.ComponentModel.IComponent root, bool FormInitSection) :
			base( null, root, false)
		{
			// Raises m_InLayerUpdate rather than m_InUpdate, so the OpenVcl flag still follows the
			// current m_InUpdate.
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false);
			m_InLayerUpdate --;
		}

		protected DrawLinesLayer(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) :
			base( container, root, from_default)
		{
		}

		#region LoadVCLLibrary
		private static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.VisionLab.Package.Get_Package();
		}
		#endregion
		/// <summary>
		/// Opens the native object only when Opened is false, then gives the base Opened true; the
		/// pen and pin are replaced each time this runs.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl( "TVLDrawLinesLayer", FormInitSection, (m_FromDesignMode || m_InUpdate == 0), true);
			base._VCL_InitializeDefaults( FormInitSection, true);
			{
				IDisposable __prev = __m_VCL_Pen;
				Remove_VCL_Child( __m_VCL_Pen);
				__m_VCL_Pen = new Vcl.VclPen( this, "Pen");
				VclProperty.DisposeElement<IDisposable>( ref __prev);
			}
			__m_VCL_InputPin = new SinkPin( this, "InputPin");
			Pin.OWPinRegister( InputPin);
		}



		~DrawLinesLayer()
		{
			this.Dispose(false);
		}


		/// <summary>
		/// The pin registration is deleted before the pin is disposed, then the pen and pin are
		/// released and the base runs last.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			Pin.OWPinDeleted( InputPin);
			VclProperty.DisposeElement<Vcl.VclPen>( ref __m_VCL_Pen);
			VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin);
			base.__INT_Disposed(disposing);
		}
	}
}
