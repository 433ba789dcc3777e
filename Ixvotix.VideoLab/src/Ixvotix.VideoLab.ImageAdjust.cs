/*
 * Wraps a native image-adjustment filter as a managed component with five float settings
 * (brightness, contrast, saturation, hue and lightness) and a child Processing object. Each
 * setting is read through a getter helper that prefers a pending value in temporary storage, then
 * the native object, then a fixed default. Setters park values in storage while no native handle
 * exists and call native code otherwise. VCL_PopulateStorage and VCL_PopulateFromStorage move all
 * five values between storage and the native object, and VCL_DestroyIntStorage also clears the
 * Processing child's storage. Initialisation opens the native object and replaces the Processing
 * child, and disposal releases that child before the base teardown.
 */
namespace Ixvotix
{
	namespace VideoLab
	{
		[global::System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
		[global::System.ComponentModel.ToolboxItemAttribute(true)]
		[global::System.ComponentModel.DesignerAttribute("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
		[global::System.ComponentModel.Description("Adjusts the Brightness, Contrast, Saturation, Hue, and Lightness of the image.")]
		[global::System.Drawing.ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.VideoLab.ImageAdjust.bmp")]
		public partial class ImageAdjust : Ixvotix.VideoLab.CommonFilter
		{
			 static ImageAdjust()
			{
				// Pairs the native class name with this type's full name in the global map.
				Vcl.TGlobalMap.RegisterVclName( "TVLImageAdjust", "Ixvotix.VideoLab.ImageAdjust");
			}
			/// <summary>
			/// Has no body; a call forces the static constructor, and with it the name
			/// registration, to run.
			/// </summary>
			public static new void ____ForceInit____() {}
		}
	}
}

namespace Ixvotix
{
	namespace VideoLab
	{
		public partial class ImageAdjust : Ixvotix.VideoLab.CommonFilter
		{
			/// <summary>
			/// Child object behind Processing; _VCL_InitializeDefaults creates it and
			/// __INT_Disposed releases it.
			/// </summary>
			Ixvotix.BasicLab.Processing __m_VCL_Processing;
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
			[global::System.ComponentModel.Description("Specifies the processing engine - Parallel Processing, GPU, distributed etc. to be used to process the data.")]
			virtual public Ixvotix.BasicLab.Processing Processing
			{
				set
				{
					// The old child is held in Temp and detached from this component before the
					// replacement is built from value.
					System.IDisposable Temp = __m_VCL_Processing;
					Remove_VCL_Child( __m_VCL_Processing );

					__m_VCL_Processing = new Ixvotix.BasicLab.Processing(this, "Processing", value);
					// The old child is disposed only after the new one exists. The object passed
					// in as value is disposed too, so callers must not use it after the
					// assignment.
					Vcl.VclProperty.DisposeElement(ref Temp);
					value.Dispose();
				}
				get
				{
					return __m_VCL_Processing;
				}
			}
		}

		public partial class ImageAdjust : Ixvotix.VideoLab.CommonFilter
		{
			/// <summary>
			/// Pending values for the five settings; each VclTmpStorage slot reports through
			/// IsAssigned whether it holds a value.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				 public Vcl.VclTmpStorage< System.Single > Brightness;
				 public Vcl.VclTmpStorage< System.Single > Contrast;
				 public Vcl.VclTmpStorage< System.Single > Saturation;
				 public Vcl.VclTmpStorage< System.Single > Hue;
				 public Vcl.VclTmpStorage< System.Single > Lightness;
			}
			 /// <summary>
			 /// While this is non-null, every setting's setter writes here instead of calling
			 /// native code.
			 /// </summary>
			 __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
			public override bool Get_Has_Storage() { return ! ( __VCL_TMP_Storage__ == null ); }
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ StorageObject = new __T_VCL_TMP_STORAGE__();
					// Values are read before the field is assigned, so each getter returns the
					// native value rather than an empty slot.
					if( this.Get_Own_Handle() != global::System.IntPtr.Zero )
					{
						StorageObject.Brightness.Set( Brightness );
						StorageObject.Contrast.Set( Contrast );
						StorageObject.Saturation.Set( Saturation );
						StorageObject.Hue.Set( Hue );
						StorageObject.Lightness.Set( Lightness );
					}
					// The object is assigned even when there is no handle; in that case all slots
					// are unassigned and the getters fall back to their defaults.
					__VCL_TMP_Storage__ = StorageObject;
				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			
			public override void VCL_PopulateFromStorage()
			{
				global::System.IntPtr ThirdPartyInstanceHandle = this.Get_Own_Handle();
				if( ( ThirdPartyInstanceHandle != global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
				{
					__T_VCL_TMP_STORAGE__ StorageObject = __VCL_TMP_Storage__;
					// Clearing the field first makes each setter below take its native branch
					// instead of refilling storage.
					__VCL_TMP_Storage__ = null;
					// Only assigned slots are pushed, so any setting that was never written keeps
					// its native value.
					if( StorageObject.Brightness.IsAssigned() )
					{
						Brightness = StorageObject.Brightness.Get();
					}
					if( StorageObject.Contrast.IsAssigned() )
					{
						Contrast = StorageObject.Contrast.Get();
					}
					if( StorageObject.Saturation.IsAssigned() )
					{
						Saturation = StorageObject.Saturation.Get();
					}
					if( StorageObject.Hue.IsAssigned() )
					{
						Hue = StorageObject.Hue.Get();
					}
					if( StorageObject.Lightness.IsAssigned() )
					{
						Lightness = StorageObject.Lightness.Get();
					}
				}
				base.VCL_PopulateFromStorage();
			}
			
			/// <summary>
			/// Lookup order is the assigned storage slot, then the native object when a handle
			/// exists, then _default_value_.
			/// </summary>
			protected global::System.Single __VCL_Getter_Brightness( global::System.Single _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					if( __VCL_TMP_Storage__.Brightness.IsAssigned() )
						return __VCL_TMP_Storage__.Brightness.Get();
				}
				if( this.Get_Own_Handle() != global::System.IntPtr.Zero )
					return Ixvotix.VideoLab.LocalImports.ImageAdjust.VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Brightness(this.Get_Own_Handle());
				return _default_value_;
			}
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
			[global::System.ComponentModel.DefaultValueAttribute(0)]
			[global::System.ComponentModel.Description("Adjusts the Brightness.")]
			virtual public System.Single Brightness
			{
				get
				{
					// With no storage and no handle, this reads 0.
					return __VCL_Getter_Brightness( 0f );
				}
				set
				{
					// Storage is created on demand only when no native handle exists.
					if( ( this.Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					// Existing storage takes priority even with a handle, which defers the native
					// write until VCL_PopulateFromStorage.
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Brightness.Set( value );
					}
					else
					{
						Ixvotix.VideoLab.LocalImports.ImageAdjust.VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Brightness(this.Get_Own_Handle(), value);
					}
				}
			}
		}

		public partial class ImageAdjust : Ixvotix.VideoLab.CommonFilter
		{
			/// <summary>
			/// Uses the same lookup order as Brightness; the Contrast property passes 1f as the
			/// default.
			/// </summary>
			protected global::System.Single __VCL_Getter_Contrast( global::System.Single _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					if( __VCL_TMP_Storage__.Contrast.IsAssigned() )
						return __VCL_TMP_Storage__.Contrast.Get();
				}
				if( this.Get_Own_Handle() != global::System.IntPtr.Zero )
					return Ixvotix.VideoLab.LocalImports.ImageAdjust.VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Contrast(this.Get_Own_Handle());
				return _default_value_;
			}
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.Description("Adjusts the Contrast.")]
			[global::System.ComponentModel.DefaultValueAttribute(1)]
			virtual public System.Single Contrast
			{
				get
				{
					// Reads 1 until a native object exists or a value has been stored.
					return __VCL_Getter_Contrast( 1f );
				}
				set
				{
					// Routing matches Brightness: the value goes to storage when there is no
					// handle or storage already exists, and to the native setter otherwise.
					if( ( this.Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Contrast.Set( value );
					}
					else
					{
						Ixvotix.VideoLab.LocalImports.ImageAdjust.VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Contrast(this.Get_Own_Handle(), value);
					}
				}
			}

			/// <summary>
			/// Falls back from the storage slot to the native value, then to the given default,
			/// which is 1f from Saturation.
			/// </summary>
			protected global::System.Single __VCL_Getter_Saturation( global::System.Single _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					if( __VCL_TMP_Storage__.Saturation.IsAssigned() )
						return __VCL_TMP_Storage__.Saturation.Get();
				}
				if( this.Get_Own_Handle() != global::System.IntPtr.Zero )
					return Ixvotix.VideoLab.LocalImports.ImageAdjust.VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Saturation(this.Get_Own_Handle());
				return _default_value_;
			}
			[global::System.ComponentModel.DefaultValueAttribute(1)]
			[global::System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Description("Adjusts the Saturation.")]
			virtual public System.Single Saturation
			{
				get
				{
					return __VCL_Getter_Saturation( 1f );
				}
				set
				{
					// Writes go to storage while it exists or no handle is present; otherwise they
					// go straight to the native setter.
					if( ( this.Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Saturation.Set( value );
					}
					else
					{
						Ixvotix.VideoLab.LocalImports.ImageAdjust.VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Saturation(this.Get_Own_Handle(), value);
					}
				}
			}

			/// <summary>
			/// Looks up the storage slot, then the native object, then the default, which is 0f
			/// from Hue.
			/// </summary>
			protected global::System.Single __VCL_Getter_Hue( global::System.Single _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					if( __VCL_TMP_Storage__.Hue.IsAssigned() )
						return __VCL_TMP_Storage__.Hue.Get();
				}
				if( this.Get_Own_Handle() != global::System.IntPtr.Zero )
					return Ixvotix.VideoLab.LocalImports.ImageAdjust.VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Hue(this.Get_Own_Handle());
				return _default_value_;
			}
			[global::System.ComponentModel.DefaultValueAttribute(0)]
			[global::System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Description("Adjusts the Hue.")]
			virtual public System.Single Hue
			{
				get
				{
					return __VCL_Getter_Hue( 0f );
				}
				set
				{
					// With a handle and no pending storage, the native setter is called directly;
					// otherwise the value is parked in the Hue slot.
					if( ( this.Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Hue.Set( value );
					}
					else
					{
						Ixvotix.VideoLab.LocalImports.ImageAdjust.VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Hue(this.Get_Own_Handle(), value);
					}
				}
			}

			/// <summary>
			/// Looks up the storage slot, then the native object, then the default, which is 1f
			/// from Lightness.
			/// </summary>
			protected global::System.Single __VCL_Getter_Lightness( global::System.Single _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					if( __VCL_TMP_Storage__.Lightness.IsAssigned() )
						return __VCL_TMP_Storage__.Lightness.Get();
				}
				if( this.Get_Own_Handle() != global::System.IntPtr.Zero )
					return Ixvotix.VideoLab.LocalImports.ImageAdjust.VLImageAdjust_o_TVLImageAdjust_o_GetProperty_o_Lightness(this.Get_Own_Handle());
				return _default_value_;
			}
			[global::System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Description("Adjusts the Lightness.")]
			[global::System.ComponentModel.DefaultValueAttribute(1)]
			virtual public System.Single Lightness
			{
				get
				{
					return __VCL_Getter_Lightness( 1f );
				}
				set
				{
					// Uses the same storage-or-native routing as the other settings, so a value
					// written before the handle exists waits for VCL_PopulateFromStorage.
					if( ( this.Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Lightness.Set( value );
					}
					else
					{
						Ixvotix.VideoLab.LocalImports.ImageAdjust.VLImageAdjust_o_TVLImageAdjust_o_SetProperty_o_Lightness(this.Get_Own_Handle(), value);
					}
				}
			}
		}
	}
}

namespace Ixvotix
{
	namespace VideoLab
	{
		public partial class ImageAdjust : Ixvotix.VideoLab.CommonFilter
		{
			/// <summary>
			/// Clears this component's pending settings and the Processing child's storage before
			/// clearing the base class's.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;
				__m_VCL_Processing.VCL_DestroyIntStorage();
				base.VCL_DestroyIntStorage();
			}
			
			/// <summary>
			/// Returns at once while a constructor holds m_InUpdate. Otherwise it opens the native
			/// object and, unless FromAddRange is true, discards pending values.
			/// </summary>
			public override void MakeVCLInstance(bool FromAddRange)
			{
				if( m_InUpdate != 0 )
					return;
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					this.VCL_DestroyIntStorage();
			}
			public					ImageAdjust() : this( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
			public					ImageAdjust( global::System.ComponentModel.IComponent root ) : this( null, root, false )
			{
				// With m_InUpdate raised, OpenVcl's third argument reduces to m_FromDesignMode.
				m_InUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InUpdate--;
			}
			public					ImageAdjust( global::System.ComponentModel.IContainer container ) : this( container, null, false )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate--;
			}
			public					ImageAdjust( bool FormInitSection ) : this( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
			public					ImageAdjust( global::System.ComponentModel.IComponent root, bool FormInitSection ) : this( null, root, false )
			{
				// This overload raises m_InLayerUpdate instead, so m_InUpdate == 0 can still make
				// OpenVcl's flag true.
				m_InLayerUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InLayerUpdate--;
			}
			protected				ImageAdjust( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {}
			private static global::System.IntPtr _LoadVCLLibrary_()
			{
				return Package.Get_Package();
			}
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				// The returned handle is discarded; the call only makes sure the package is loaded
				// before OpenVcl.
				_LoadVCLLibrary_();
				if( ! Opened )
					base.OpenVcl( "TVLImageAdjust", FormInitSection, m_FromDesignMode | (m_InUpdate == 0), false );
				// Opened is passed as true because the native object is already open at this
				// point.
				base._VCL_InitializeDefaults( FormInitSection, true );
				// The previous Processing child is detached and replaced by a new one bound to
				// this component, and only then disposed.
				System.IDisposable TempProcessing = __m_VCL_Processing;
				Remove_VCL_Child( __m_VCL_Processing );
				__m_VCL_Processing = new Ixvotix.BasicLab.Processing(this, "Processing");
				Vcl.VclProperty.DisposeElement(ref TempProcessing);
			}
			~ ImageAdjust()
			{
				this.Dispose( false );
			}
			protected override void __INT_Disposed( bool disposing )
			{
				// No pin list exists in this class, so only the Processing child is released
				// before the base teardown.
				Vcl.VclProperty.DisposeElement(ref __m_VCL_Processing);
				base.__INT_Disposed( disposing );
			}
		}
	}
}
