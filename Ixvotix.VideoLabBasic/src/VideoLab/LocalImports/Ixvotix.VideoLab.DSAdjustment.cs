/*
 * Exposes a native capture-side image adjustment object to .NET as a designer-visible component
 * with ten settings, each held in a child wrapper object that is bound to this instance by its
 * setting name. The internal DSAdjustment class declares P/Invoke entry points into the native
 * package that get or set each setting by instance pointer. The public class calls only the
 * availability query directly, passing its own handle. Every constructor runs _VCL_InitMembers,
 * which either creates fresh wrappers or copies them from another DSAdjustment. Each setter swaps
 * in a new wrapper and disposes both the old wrapper and the object passed in. Teardown walks the
 * same ten fields in VCL_DestroyIntStorage and __INT_Disposed, then defers to the base class.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.VideoLab.LocalImports;
namespace Ixvotix.VideoLab.LocalImports { 
	/// <summary>
	/// Raw native imports for the adjustment object: each Get/Set pair takes the native instance
	/// pointer as _Instance and exchanges the setting as a pointer-sized IntPtr, except Available,
	/// which returns bool.
	/// </summary>
	internal class DSAdjustment
	{

		/// <summary>
		/// SetLastError=true lets a caller read the native error code through
		/// Marshal.GetLastWin32Error right after the call.
		/// </summary>
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static IntPtr VLDSCapture_o_TVLDSAdjustment_o_GetProperty_o_Brightness( IntPtr _Instance );
		
		/// <summary>
		/// Set imports return nothing, so the return value cannot show whether the native side
		/// accepted the value.
		/// </summary>
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static void VLDSCapture_o_TVLDSAdjustment_o_SetProperty_o_Brightness( IntPtr _Instance, IntPtr _Value );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static IntPtr VLDSCapture_o_TVLDSAdjustment_o_GetProperty_o_Contrast( IntPtr _Instance );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static void VLDSCapture_o_TVLDSAdjustment_o_SetProperty_o_Contrast( IntPtr _Instance, IntPtr _Value );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static IntPtr VLDSCapture_o_TVLDSAdjustment_o_GetProperty_o_Hue( IntPtr _Instance );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static void VLDSCapture_o_TVLDSAdjustment_o_SetProperty_o_Hue( IntPtr _Instance, IntPtr _Value );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static IntPtr VLDSCapture_o_TVLDSAdjustment_o_GetProperty_o_Saturation( IntPtr _Instance );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static void VLDSCapture_o_TVLDSAdjustment_o_SetProperty_o_Saturation( IntPtr _Instance, IntPtr _Value );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static IntPtr VLDSCapture_o_TVLDSAdjustment_o_GetProperty_o_Sharpness( IntPtr _Instance );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static void VLDSCapture_o_TVLDSAdjustment_o_SetProperty_o_Sharpness( IntPtr _Instance, IntPtr _Value );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static IntPtr VLDSCapture_o_TVLDSAdjustment_o_GetProperty_o_Gamma( IntPtr _Instance );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static void VLDSCapture_o_TVLDSAdjustment_o_SetProperty_o_Gamma( IntPtr _Instance, IntPtr _Value );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static IntPtr VLDSCapture_o_TVLDSAdjustment_o_GetProperty_o_ColorEnable( IntPtr _Instance );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static void VLDSCapture_o_TVLDSAdjustment_o_SetProperty_o_ColorEnable( IntPtr _Instance, IntPtr _Value );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static IntPtr VLDSCapture_o_TVLDSAdjustment_o_GetProperty_o_WhiteBalance( IntPtr _Instance );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static void VLDSCapture_o_TVLDSAdjustment_o_SetProperty_o_WhiteBalance( IntPtr _Instance, IntPtr _Value );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static IntPtr VLDSCapture_o_TVLDSAdjustment_o_GetProperty_o_BacklightCompensation( IntPtr _Instance );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static void VLDSCapture_o_TVLDSAdjustment_o_SetProperty_o_BacklightCompensation( IntPtr _Instance, IntPtr _Value );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static IntPtr VLDSCapture_o_TVLDSAdjustment_o_GetProperty_o_Gain( IntPtr _Instance );
		
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static void VLDSCapture_o_TVLDSAdjustment_o_SetProperty_o_Gain( IntPtr _Instance, IntPtr _Value );
		
		/// <summary>
		/// With no MarshalAs attribute, bool uses the default P/Invoke rule: a 4-byte Win32 BOOL in
		/// which any nonzero value reads as true.
		/// </summary>
		[DllImport(@"VSVideoLabBasicPkgDXE8.bpl", SetLastError=true) ]
		 public extern static bool VLDSCapture_o_TVLDSAdjustment_o_GetProperty_o_Available( IntPtr _Instance );
		
	}
}

namespace Ixvotix.VideoLab
{	
	/// <summary>
	/// ToolboxItem(false) keeps the class out of the designer toolbox. Get_Own_Handle,
	/// Remove_VCL_Child and the dispose chain used below are inherited through
	/// DSOptionalCaptureProperty.
	/// </summary>
	[System.ComponentModel.Description("Image adjustment property class.")]
	[System.ComponentModel.ToolboxItem(false)]	
	public class DSAdjustment : Ixvotix.VideoLab.DSOptionalCaptureProperty
	{
		/// <summary>
		/// Runs once, before the type is first used, and records in Vcl.TGlobalMap that the native
		/// class name TVLDSAdjustment corresponds to this managed type's full name.
		/// </summary>
		static DSAdjustment()
		{
			#region Finalize VCL Class Registration
			Vcl.TGlobalMap.RegisterVclName( "TVLDSAdjustment", "Ixvotix.VideoLab.DSAdjustment" );
			#endregion
		}

        /// <summary>
        /// The body is empty; calling this static method makes sure the static constructor, and
        /// with it the name registration, has run.
        /// </summary>
        public static void	____ForceInit____()
        {
        }
		[System.ComponentModel.Description("Specifies the brightness, also called the black level (-10,000 to 10,000).")]

		[System.ComponentModel.Browsable(true)] 
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)] 
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))] 

		public virtual Ixvotix.VideoLab.DSIntegerAdjustmentProperty Brightness
		{
			get { return __m_VCL_Brightness; }
			// The setter replaces the wrapper instead of changing it. The old wrapper is detached
			// from this instance's children, and a new wrapper bound to "Brightness" is built from
			// value. Then the old wrapper and value itself are disposed. The caller's object is
			// consumed and must not be used afterwards. A null value throws at the latest at
			// value.Dispose().
			set 
			{ 
				// Kept in a local so the previous wrapper can still be disposed after the field
				// points at the new one.
				System.IDisposable Old = __m_VCL_Brightness;
				// Unlinks the outgoing wrapper from this instance's children before a replacement
				// with the same name is created.
				Remove_VCL_Child(__m_VCL_Brightness);
				__m_VCL_Brightness = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Brightness", value );
				// DisposeElement takes its argument by ref, so it acts on the local copy and
				// leaves the newly assigned field untouched.
				Vcl.VclProperty.DisposeElement( ref Old );
				// value served only as the source for the copy, and the setter ends its life here.
				value.Dispose();
			
			}
		}

		/// <summary>
		/// Per the description, a gain factor of 1.5 is stored as 150 and 100 means unchanged.
		/// </summary>
		[System.ComponentModel.Description("Specifies the contrast, expressed as gain factor * 100 (0 to 10,000 ).")]

		[System.ComponentModel.Browsable(true)] 
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)] 
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))] 

		public virtual Ixvotix.VideoLab.DSIntegerAdjustmentProperty Contrast
		{
			get { return __m_VCL_Contrast; }
			// Same replace, copy and dispose sequence as Brightness, keyed by "Contrast".
			set 
			{ 
				System.IDisposable Old = __m_VCL_Contrast;
				Remove_VCL_Child(__m_VCL_Contrast);
				__m_VCL_Contrast = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Contrast", value );
				Vcl.VclProperty.DisposeElement( ref Old );
				value.Dispose();
			
			}
		}

		/// <summary>
		/// Per the description, degrees are scaled by 100: +90 degrees is 9000 and -180 degrees is
		/// -18000.
		/// </summary>
		[System.ComponentModel.Description("Specifies the hue, in degrees * 100 (-180 to +180 degrees).")]

		[System.ComponentModel.Browsable(true)] 
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)] 
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))] 

		public virtual Ixvotix.VideoLab.DSIntegerAdjustmentProperty Hue
		{
			get { return __m_VCL_Hue; }
			set 
			{ 
				System.IDisposable Old = __m_VCL_Hue;
				Remove_VCL_Child(__m_VCL_Hue);
				__m_VCL_Hue = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Hue", value );
				Vcl.VclProperty.DisposeElement( ref Old );
				value.Dispose();
			
			}
		}

		/// <summary>
		/// Integer setting with a stated range of 0 to 10,000; the setter below follows the
		/// Brightness pattern.
		/// </summary>
		[System.ComponentModel.Description("Specifies the saturation (0 to 10,000).")]

		[System.ComponentModel.Browsable(true)] 
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)] 
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))] 

		public virtual Ixvotix.VideoLab.DSIntegerAdjustmentProperty Saturation
		{
			get { return __m_VCL_Saturation; }
			set 
			{ 
				System.IDisposable Old = __m_VCL_Saturation;
				Remove_VCL_Child(__m_VCL_Saturation);
				__m_VCL_Saturation = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Saturation", value );
				Vcl.VclProperty.DisposeElement( ref Old );
				value.Dispose();
			
			}
		}

		/// <summary>
		/// Per the description, this range is 0 to 100, far narrower than the other integer
		/// settings, so values are not interchangeable between them.
		/// </summary>
		[System.ComponentModel.Description("Specifies the sharpness (0 to 100).")]

		[System.ComponentModel.Browsable(true)] 
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)] 
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))] 

		public virtual Ixvotix.VideoLab.DSIntegerAdjustmentProperty Sharpness
		{
			get { return __m_VCL_Sharpness; }
			set 
			{ 
				System.IDisposable Old = __m_VCL_Sharpness;
				Remove_VCL_Child(__m_VCL_Sharpness);
				__m_VCL_Sharpness = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Sharpness", value );
				Vcl.VclProperty.DisposeElement( ref Old );
				value.Dispose();
			
			}
		}

		/// <summary>
		/// Per the description, gamma 2.2 is stored as 220, and the range 1 to 500 covers gamma
		/// 0.01 to 5.00.
		/// </summary>
		[System.ComponentModel.Description("Specifies the gamma, as gamma * 100( 1 to 500 ).")]

		[System.ComponentModel.Browsable(true)] 
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)] 
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))] 

		public virtual Ixvotix.VideoLab.DSIntegerAdjustmentProperty Gamma
		{
			get { return __m_VCL_Gamma; }
			set 
			{ 
				System.IDisposable Old = __m_VCL_Gamma;
				Remove_VCL_Child(__m_VCL_Gamma);
				__m_VCL_Gamma = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Gamma", value );
				Vcl.VclProperty.DisposeElement( ref Old );
				value.Dispose();
			
			}
		}

		/// <summary>
		/// Uses the boolean wrapper, unlike the integer settings, but the setter follows the same
		/// pattern.
		/// </summary>
		[System.ComponentModel.Description("Specifies the color enable setting.")]

		[System.ComponentModel.Browsable(true)] 
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)] 
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))] 

		public virtual Ixvotix.VideoLab.DSBooleanAdjustmentProperty ColorEnable
		{
			get { return __m_VCL_ColorEnable; }
			set 
			{ 
				System.IDisposable Old = __m_VCL_ColorEnable;
				Remove_VCL_Child(__m_VCL_ColorEnable);
				__m_VCL_ColorEnable = new Ixvotix.VideoLab.DSBooleanAdjustmentProperty( this, "ColorEnable", value );
				Vcl.VclProperty.DisposeElement( ref Old );
				value.Dispose();
			
			}
		}

		/// <summary>
		/// The description gives no *100 scaling, so a 6500 K white point would be stored as 6500.
		/// </summary>
		[System.ComponentModel.Description("Specifies the white balance, as a color temperature in degrees Kelvin")]

		[System.ComponentModel.Browsable(true)] 
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)] 
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))] 

		public virtual Ixvotix.VideoLab.DSIntegerAdjustmentProperty WhiteBalance
		{
			get { return __m_VCL_WhiteBalance; }
			set 
			{ 
				System.IDisposable Old = __m_VCL_WhiteBalance;
				Remove_VCL_Child(__m_VCL_WhiteBalance);
				__m_VCL_WhiteBalance = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "WhiteBalance", value );
				Vcl.VclProperty.DisposeElement( ref Old );
				value.Dispose();
			
			}
		}

		/// <summary>
		/// Second boolean setting; its wrapper type must match the field type declared below.
		/// </summary>
		[System.ComponentModel.Description("Specifies the backlight compensation setting.")]

		[System.ComponentModel.Browsable(true)] 
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)] 
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))] 

		public virtual Ixvotix.VideoLab.DSBooleanAdjustmentProperty BacklightCompensation
		{
			get { return __m_VCL_BacklightCompensation; }
			set 
			{ 
				System.IDisposable Old = __m_VCL_BacklightCompensation;
				Remove_VCL_Child(__m_VCL_BacklightCompensation);
				__m_VCL_BacklightCompensation = new Ixvotix.VideoLab.DSBooleanAdjustmentProperty( this, "BacklightCompensation", value );
				Vcl.VclProperty.DisposeElement( ref Old );
				value.Dispose();
			
			}
		}

		/// <summary>
		/// The description states no range or scale for this integer setting.
		/// </summary>
		[System.ComponentModel.Description("Specifies the gain adjustment.")]

		[System.ComponentModel.Browsable(true)] 
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)] 
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))] 

		public virtual Ixvotix.VideoLab.DSIntegerAdjustmentProperty Gain
		{
			get { return __m_VCL_Gain; }
			set 
			{ 
				System.IDisposable Old = __m_VCL_Gain;
				Remove_VCL_Child(__m_VCL_Gain);
				__m_VCL_Gain = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Gain", value );
				Vcl.VclProperty.DisposeElement( ref Old );
				value.Dispose();
			
			}
		}

		[System.ComponentModel.Description("Indicates if the Adjustment is available.")]

		[System.ComponentModel.Browsable(false)] 
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 

		public virtual bool Available 
		{ 
			// Queried from the native object on every read, using this instance's own handle; the
			// result is not cached in a field.
			get { return Ixvotix.VideoLab.LocalImports.DSAdjustment.VLDSCapture_o_TVLDSAdjustment_o_GetProperty_o_Available( Get_Own_Handle() ); }
		}
		#region ClassCode

#region Fields Declaration
        /// <summary>
        /// One wrapper per setting. Each is created in _VCL_InitMembers with this instance as owner
        /// and its setting name, and the matching setter reassigns it.
        /// </summary>
        Ixvotix.VideoLab.DSIntegerAdjustmentProperty __m_VCL_Brightness;
        Ixvotix.VideoLab.DSIntegerAdjustmentProperty __m_VCL_Contrast;
        Ixvotix.VideoLab.DSIntegerAdjustmentProperty __m_VCL_Hue;
        Ixvotix.VideoLab.DSIntegerAdjustmentProperty __m_VCL_Saturation;
        Ixvotix.VideoLab.DSIntegerAdjustmentProperty __m_VCL_Sharpness;
        Ixvotix.VideoLab.DSIntegerAdjustmentProperty __m_VCL_Gamma;
        /// <summary>
        /// ColorEnable and BacklightCompensation use the boolean wrapper; the other eight fields
        /// use the integer one.
        /// </summary>
        Ixvotix.VideoLab.DSBooleanAdjustmentProperty __m_VCL_ColorEnable;
        Ixvotix.VideoLab.DSIntegerAdjustmentProperty __m_VCL_WhiteBalance;
        Ixvotix.VideoLab.DSBooleanAdjustmentProperty __m_VCL_BacklightCompensation;
        Ixvotix.VideoLab.DSIntegerAdjustmentProperty __m_VCL_Gain;
#endregion /* Fields Declaration */

		#region Destructors
		/// <summary>
		/// Asks each of the ten wrappers to drop its internal storage first, then lets the base
		/// class do the same for this object.
		/// </summary>
		public override void	VCL_DestroyIntStorage()
		{
            __m_VCL_Brightness.VCL_DestroyIntStorage();
            __m_VCL_Contrast.VCL_DestroyIntStorage();
            __m_VCL_Hue.VCL_DestroyIntStorage();
            __m_VCL_Saturation.VCL_DestroyIntStorage();
            __m_VCL_Sharpness.VCL_DestroyIntStorage();
            __m_VCL_Gamma.VCL_DestroyIntStorage();
            __m_VCL_ColorEnable.VCL_DestroyIntStorage();
            __m_VCL_WhiteBalance.VCL_DestroyIntStorage();
            __m_VCL_BacklightCompensation.VCL_DestroyIntStorage();
            __m_VCL_Gain.VCL_DestroyIntStorage();
			// The base call comes last, after every child wrapper has been handled.
			base.VCL_DestroyIntStorage();
		}
		#endregion /* Destructors */

		#region Constructor
        /// <summary>
        /// Called from every constructor after the base constructor has run. When other is given,
        /// each wrapper copies the matching setting from other through its virtual public getter,
        /// so an override in other's type is honored. Otherwise each wrapper starts from its own
        /// defaults.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, DSAdjustment other )
        {
            if( other != null )
            {
                __m_VCL_Brightness = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Brightness", other.Brightness );
                __m_VCL_Contrast = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Contrast", other.Contrast );
                __m_VCL_Hue = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Hue", other.Hue );
                __m_VCL_Saturation = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Saturation", other.Saturation );
                __m_VCL_Sharpness = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Sharpness", other.Sharpness );
                __m_VCL_Gamma = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Gamma", other.Gamma );
                __m_VCL_ColorEnable = new Ixvotix.VideoLab.DSBooleanAdjustmentProperty( this, "ColorEnable", other.ColorEnable );
                __m_VCL_WhiteBalance = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "WhiteBalance", other.WhiteBalance );
                __m_VCL_BacklightCompensation = new Ixvotix.VideoLab.DSBooleanAdjustmentProperty( this, "BacklightCompensation", other.BacklightCompensation );
                __m_VCL_Gain = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Gain", other.Gain );
                // Without this early return, the default construction below would overwrite the
                // copies just made.
                return;
            }

            // No source object: each wrapper is built from its owner and name alone.
            __m_VCL_Brightness = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Brightness" );
            __m_VCL_Contrast = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Contrast" );
            __m_VCL_Hue = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Hue" );
            __m_VCL_Saturation = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Saturation" );
            __m_VCL_Sharpness = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Sharpness" );
            __m_VCL_Gamma = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Gamma" );
            __m_VCL_ColorEnable = new Ixvotix.VideoLab.DSBooleanAdjustmentProperty( this, "ColorEnable" );
            __m_VCL_WhiteBalance = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "WhiteBalance" );
            __m_VCL_BacklightCompensation = new Ixvotix.VideoLab.DSBooleanAdjustmentProperty( this, "BacklightCompensation" );
            __m_VCL_Gain = new Ixvotix.VideoLab.DSIntegerAdjustmentProperty( this, "Gain" );
        }

		/// <summary>
		/// Parameterless form with no container and no handle; the base default constructor runs
		/// first.
		/// </summary>
		public DSAdjustment() 
		{
            _VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Ties the object to a container; the settings start from defaults.
		/// </summary>
		public DSAdjustment(Vcl.IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// Adds a property name, passed only to the base constructor.
		/// </summary>
		public DSAdjustment(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// other goes both to the base constructor and to _VCL_InitMembers, which copies all ten
		/// settings from it.
		/// </summary>
		public DSAdjustment(Vcl.IVclContainer container, string property_name, DSAdjustment other) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

        /// <summary>
        /// Wraps an existing native object given by handle; the managed setting wrappers still
        /// start fresh rather than being copied.
        /// </summary>
        public DSAdjustment(Vcl.IVclContainer container, IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

        /// <summary>
        /// Handle-based form that also copies the ten settings from other.
        /// </summary>
        public DSAdjustment(Vcl.IVclContainer container, IntPtr handle, DSAdjustment other) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

        public DSAdjustment(IntPtr handle) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}


		/// <summary>
		/// Finalizer path: Dispose(false) follows the usual dispose pattern, where false marks a
		/// call from the finalizer rather than from user code.
		/// </summary>
		~DSAdjustment()
		{
			Dispose( false );
		}
		#endregion /* Constructor */

		
		/// <summary>
		/// Releases the ten wrappers through DisposeElement, which takes each field by ref, then
		/// lets the base class finish. The same steps run whether disposing is true or false,
		/// because the flag is only forwarded.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Brightness );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Contrast );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Hue );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Saturation );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Sharpness );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Gamma );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_ColorEnable );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_WhiteBalance );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_BacklightCompensation );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Gain );
			// Base disposal follows the children, in the same order as VCL_DestroyIntStorage.
			base.__INT_Disposed( disposing );
		}
		
		#endregion /* ClassCode */

		#region Registration
		#endregion /* Registration */

	}
}
