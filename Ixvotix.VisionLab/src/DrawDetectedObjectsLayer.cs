/*
 * Wraps a native drawing layer for detected objects, holding a sink pin for incoming objects and a
 * collection of shapes used to draw them. Every constructor ends in _VCL_InitializeDefaults, which
 * loads the package, opens the native object unless told it is already open, runs the base setup,
 * and then rebuilds the shape collection and creates and registers the pin. Pins are registered
 * and unregistered through the _VCL_RegisterPins pair, and __INT_Disposed deletes the pin
 * registration before it disposes the collection and the pin.
 */
using System;
using Vcl;
using OpenWire.Proxy;
using System.ComponentModel;

namespace Ixvotix.VisionLab
{
[ToolboxItem(false)]
[Description("Layer drawing detected objects.")]
#region Design-time Attributes
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
#endregion
	public class DrawDetectedObjectsLayer : Ixvotix.SignalLab.DrawLayer
	{
		/// <summary>
		/// Maps the native class name to this managed type name once per process, before any
		/// instance or static member is used.
		/// </summary>
		static DrawDetectedObjectsLayer()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLDrawDetectedObjectsLayer", "Ixvotix.VisionLab.DrawDetectedObjectsLayer");
		}
		/// <summary>
		/// The empty body is enough: calling any static member runs the static constructor first,
		/// so callers can force the name registration early.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

#region Properties
		/// <summary>
		/// Backing field for InputPin; it is replaced, not mutated, by both the setter and
		/// _VCL_INITIALIZEDefaults.
		/// </summary>
		private SinkPin __m_VCL_InputPin;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Category( "OpenWire")]
		[Browsable( true)]
		[Description( "The Haar Objects Input Pin of the layer.")]
		public virtual SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// The assigned value is not stored directly; a new SinkPin owned by this layer is
				// built from it and then registered, so the getter returns the wrapper rather than
				// the value passed in.
				__m_VCL_InputPin = new SinkPin( this, "InputPin", value);
				Pin.OWPinRegister( InputPin);
			}



		}

		private DetectedObjectDrawCollection __m_VCL_ObjectShapes;
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content)]
		[Description( "Collection of object shapes associated with the detected objects.")]
		[Browsable( true)]
		public virtual DetectedObjectDrawCollection ObjectShapes
		{
			get
			{
				return __m_VCL_ObjectShapes;
			}
			set
			{
				// The old collection is kept, unlinked as a child, and disposed only after the new
				// one has been built from the value, so the value can still be read while the
				// replacement is constructed.
				IDisposable __prev = __m_VCL_ObjectShapes;
				Remove_VCL_Child( __m_VCL_ObjectShapes);
				__m_VCL_ObjectShapes = new DetectedObjectDrawCollection( this, "ObjectShapes", value);
				VclProperty.DisposeElement<IDisposable>( ref __prev);
			}



		}
#endregion




		/// <summary>
		/// Registers this class's pin before handing on to the base, which registers its own pins.
		/// </summary>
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
		/// Clears the shape collection's storage before the base clears its own; this depends on
		/// ObjectShapes being non-null, which _VCL_InitializeDefaults ensures.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__m_VCL_ObjectShapes.VCL_DestroyIntStorge();

			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Does nothing while m_InUpdate is non-zero; otherwise it re-initialises and, unless
		/// called from an add-range path, also drops the temporary storage.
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
		public DrawDetectedObjectsLayer() :
			base( null, null, true)
		{
			this._VCL_InitializeDefaults(false, false);
		}

		/// <summary>
		/// Raising m_InUpdate for the duration makes the OpenVcl flag in _VCL_InitializeDefaults
		/// equal to m_FromDesignMode alone; for example, with m_FromDesignMode false the flag is
		/// false here but true in the parameterless constructor.
		/// </summary>
		public DrawDetectedObjectsLayer(System.ComponentModel.IComponent root) :
			base( null, root, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false);
			m_InUpdate --;
		}

		public DrawDetectedObjectsLayer(bool FormInitSection) :
			base( null, null, false)
		{
			this._VCL_InitializeDefaults(FormInitSection, false);
		}

		/// <summary>
		/// Raises m_InLayerUpdate, not m_InUpdate, around initialisation, so the OpenVcl flag still
		/// follows m_InUpdate as it stands.
		/// </summary>
		public DrawDetectedObjectsLayer(System.ComponentModel.IComponent root, bool FormInitSection) :
			base( null, root, false)
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false);
			m_InLayerUpdate --;
		}

		protected DrawDetectedObjectsLayer(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) :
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
		/// With Opened false the native object is opened here and the base is told it is already
		/// open; the collection and pin are then rebuilt, so calling this again replaces both.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl( "TVLDrawDetectedObjectsLayer", FormInitSection, (m_FromDesignMode || m_InUpdate == 0), true);
			base._VCL_InitializeDefaults( FormInitSection, true);
			IDisposable __prev = __m_VCL_ObjectShapes;
			Remove_VCL_Child( __m_VCL_ObjectShapes);
			__m_VCL_ObjectShapes = new DetectedObjectDrawCollection( this, "ObjectShapes");
			VclProperty.DisposeElement<IDisposable>( ref __prev);
			__m_VCL_InputPin = new SinkPin( this, "InputPin");
			Pin.OWPinRegister( InputPin);
		}



		~DrawDetectedObjectsLayer()
		{
			this.Dispose(false);
		}


		/// <summary>
		/// Deletes the pin registration while the pin still exists, then disposes the collection
		/// and the pin, and calls the base last.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			Pin.OWPinDeleted( InputPin);
			VclProperty.DisposeElement<DetectedObjectDrawCollection>( ref __m_VCL_ObjectShapes);
			VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin);
			base.__INT_Disposed(disposing);
		}
	}
}
