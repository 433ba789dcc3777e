/*
 * Abstract base for OpenGL scope displays of image or audio data, drawn into an OpenTK GLControl;
 * it holds the packed configuration word, the window and image sizes, the luma/chroma weights and
 * the vertex buffer array that derived scopes fill. SelectConfig stores a configuration word, then
 * runs Setup, which derives the row scale factor and colour weights from it, and then VBO_setup,
 * which sizes vBuffer2[0] from that scale factor. Vertex data reaches vBuffer2 from a derived
 * HT_DataPrep, from a publisher event filtered by _HT_id, or directly through HT_Render(ref
 * VBO[]). HT_Render draws vBuffer2[0] as points, overlays a display-list grid and QuickFont labels
 * picked by the config bits, and swaps buffers. AutoLOD retunes the scale factor from a
 * frames-per-second string, and IsOKtoRun refuses to run on degenerate sizes, a zero scale or a
 * zero config.
 */
using System;
using System.Drawing;
using System.IO;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using QuickFont;

namespace ScopeGLTools
{
    public abstract partial class ScopeBase
    { 
        public delegate void DataPrep(VBO VertObj);
        /// <summary>
        /// Publisher whose PrepResult_Event delivers prepared vertex buffers. The
        /// _HT_External_Event setter adds or removes DataPrep_Pub_PrepResult_Event on it, so it
        /// must be assigned before that property changes value, or the setter throws a
        /// NullReferenceException.
        /// </summary>
        public PreData_Publisher DataPrep_Pub;
        // Show which mode to know which video processing routines to call
        public enum ScopeType
        {
            /// <summary>
            /// Members take the implicit values NotSet 0, Video 1, Audio 2 and AV 3, then Large 4
            /// through Aux_3DScope 9. The constructor starts every scope at NotSet, and Scope_Type
            /// exposes it read-only.
            /// </summary>
            NotSet,
            Video,
            Audio,
            AV,
            // the 3D video scopes (036)
            Large,
            _3DScope,
            Type_RGB,
            HIST_3D,
            SCOPE_YUV_C,
            Aux_3DScope
        }

        /// <summary>
        /// Addon is -1 and the rest count up from Trial 0: OFF 1, WFM 2, VTR 3, HST 4, RGB 5, YUV
        /// 6, OSC 7, PPM 8, PHA 9, then RGBC 10 through HYUV 15.
        /// </summary>
        public enum ScopeMode
        {
            Addon=-1,
            Trial,
            OFF,
            WFM,
            VTR,
            HST,
            RGB,
            YUV,
            OSC,
            PPM,
            PHA,
            // the 3D scopes (036), and the names that they and ModularScopeDisplay use for every mode
            RGBC, YUVC, HVTR, HWFM, HRGB, HYUV,
            /// <summary>
            /// Each long name below is an alias with the same value as a short name, so
            /// HISTOGRAM_MODE == HST == 4 and VECT_RGB == RGB_PARADE_CIRCLES_MODE == RGBC == 10.
            /// Because several names share one value, Enum.ToString on such a value (used in the
            /// Init error message) may print any of the names for it.
            /// </summary>
            TRIAL_MODE = Trial, NO_OVERLAY_MODE = OFF, WFM_OVERLAY_MODE = WFM, VTR_OVERLAY_MODE = VTR,
            HISTOGRAM_MODE = HST, RGB_PARADE_MODE = RGB, YUV_PARADE_MODE = YUV, OSC_OVERLAY_MODE = OSC,
            PARTICLE_OVERLAY_MODE = PPM, PHASE_OVERLAY_MODE = PHA,
            RGB_PARADE_CIRCLES_MODE = RGBC, VECT_RGB = RGBC, YUV_PARADE_CIRCLES_MODE = YUVC, SCOPE_YUV_C = YUVC,
            HORIZONTAL_MODE = HVTR, OTR = HVTR, W_OVERLAY_MODE = HWFM, RGB_MODE = HRGB, RGBRGB = HRGB,
            YUV_MODE = HYUV, Histogram_3D = HYUV
        };

        /// <summary>
        /// Plain ordinals (Special 0, IRE 1, RGB 2, PER 3), not the GL_LAC_* bit values read from
        /// m_Config, so they cannot be masked against the config word.
        /// </summary>
        public enum LayoutFormat
        {
            Unkn=-1,
            Special,
            IRE,
            RGB,
            PER,
        }
        /// <summary>
        /// The values 1 to 3 equal GL_LUM_YUV, GL_LUM_HID and GL_LUM_STD, the low-bit values that
        /// Setup switches on.
        /// </summary>
        public enum LumaMode
        {
            Unkn = -1,
            YUV = 1,
            HD = 2,
            SD = 3
        }

        /// <summary>
        /// VBO_Debug is the text that VBO_Dump returns; the base class only initialises it to
        /// empty.
        /// </summary>
        public bool bVBO_Debug;
        protected string VBO_Debug = string.Empty;
        /// <summary>
        /// These are five- to six-digit approximations. gluDisk steps by TWO_PI / slices, so its
        /// last vertex falls just short of a full turn, and gluPartialDisk converts degrees with
        /// this PI.
        /// </summary>
        protected const double PI = 3.14159;
        protected const double TWO_PI = 6.28318;
        protected const double HALF_PI = 1.570795;
        /// <summary>
        /// Vertical field of view in degrees. SetupProjection feeds it to Math.Tan for m_Zdelta and
        /// uses the same 52 degrees, converted to radians, for the perspective matrix.
        /// </summary>
        protected const float FovY = 52.0f;
        /// <summary>
        /// m_Config packs four fields: luminance selection in the low nibble (0x000F), level of
        /// detail in 0x00F0, grid lock and per-mode draw flags in 0x0F00, and draw-mode flags in
        /// 0xF000. Most constants below are values within one field, not independent bits.
        /// </summary>
        public const uint GL_UNI_OFF = (0); //OpenGL Config bits 1-2
        public const uint GL_UNI_TEST = (0xFFFF); //OpenGL Config bits 1-2
        public const uint GL_DRM_FLAG = (0xF000);   //OpenGL Config bits 13-16 for VtrC Flags
        public const uint GL_DRM_WAV = (0x1000);   //OpenGL Config bits 13-16 for VtrC Flags
        public const uint GL_DRM_BMP = (0x2000);   //OpenGL Config bits 13-16 for VtrC Flags
        public const uint GL_DRM_RGB_PNT = (0x3000);   //OpenGL Config bits 13-16 for VtrC Flags
        public const uint GL_DRM_BGR_PNT = (0x4000);
        public const uint GL_DRM_RGBA_PNT = (0x5000);   //OpenGL Config bits 13-16 for VtrC Flags
        public const uint GL_DRM_BGRA_PNT = (0x6000);   //OpenGL Config bits 13-16 for VtrC Flags
        public const uint GL_LAC_FLAG = (0x0F00); //OpenGL Config bits 9-12 for Lock Amp Config
        public const uint GL_LAC_PER = (0x0100);   //OpenGL Config bits 9-12 for Lock Amp Config
        public const uint GL_LAC_IRE = (0x0200);   //OpenGL Config bits 9-12 for Lock Amp Config
        public const uint GL_LAC_RGB = (0x0300);   //OpenGL Config bits 9-12 for Lock Amp Config
        /// <summary>
        /// The zero-valued constants name the cleared state of a bit. The bits 0x0400 and 0x0800
        /// are reused with a different meaning for each mode (VTR line/colour, RGB blend/quad, WFM
        /// chroma, OSC and phase line), so their meaning depends on Tool.
        /// </summary>
        public const uint GL_LAC_VTR_PNT = (0x0000); //OpenGL Config bits 11 for VtrC
        public const uint GL_LAC_VTR_LIN = (0x0400);   //OpenGL Config bits 11 for VtrC
        public const uint GL_LAC_VTR_GRN = (0x0000); //OpenGL Config bits 12 for VtrC
        public const uint GL_LAC_VTR_CLR = (0x0800);   //OpenGL Config bits 12 for VtrC
        public const uint GL_LAC_RGB_TRI = (0x0000); //OpenGL Config bits 11 for RGB Parade
        public const uint GL_LAC_RGB_QUAD = (0x800);   //OpenGL Config bits 11 for RGB Parade
        public const uint GL_LAC_RGB_BLEND = (0x0400);   //OpenGL Config bits 11 for RGB Parade
        public const uint GL_LAC_WFM_REG = (0x0000); //OpenGL Config bits 11 for RGB Parade
        public const uint GL_LAC_WFM_CHROM = (0x0800);   //OpenGL Config bits 11 for RGB Parade
        /// <summary>
        /// GL_LAC_DB shares 0x200 with GL_LAC_IRE. A config carrying the dB bit therefore gives
        /// 0x200 under the 0x0300 mask in HT_Render and RenderText, and selects the IRE grid and
        /// labels.
        /// </summary>
        public const uint GL_LAC_DB = (0x200);   //OpenGL Config bits 10 for DB scale
        public const uint GL_LAC_OSC_LIN = (0x00000800);   //OpenGL Config bits 12 for Osc LIN
        public const uint GL_LAC_OSC_DOT = (0x00000000); //OpenGL Config bits 12 for Osc LIN
        public const uint GL_LAC_PHA_LIN = (0x00000800);   //OpenGL Config bits 12 for Phase LIN
        public const uint GL_LAC_PHA_DOT = (0x00000000); //OpenGL Config bits 12 for Phase LIN
        /// <summary>
        /// Level of detail runs 0x00 to 0xA0 in steps of 0x10, and Setup maps these values to scale
        /// factors 1, 2, 4 … 1024. The unused values 0xB0 to 0xF0 fall to its default of 2048.
        /// </summary>
        public const uint GL_LOD_FLAG = (0x00F0);
        public const uint GL_LOD_PERF = (0x0000);
        public const uint GL_LOD_NPERF = (0x0010);
        public const uint GL_LOD_VHIGH = (0x0020);
        public const uint GL_LOD_HIGH = (0x0030);
        public const uint GL_LOD_NHIGH = (0x0040);
        public const uint GL_LOD_MEDH = (0x0050);
        public const uint GL_LOD_MED = (0x0060);
        public const uint GL_LOD_MEDL = (0x0070);
        public const uint GL_LOD_NLOW = (0x0080);
        public const uint GL_LOD_LOW = (0x0090);
        public const uint GL_LOD_VLOW = (0x00A0);
        /// <summary>
        /// Setup masks the config with 0x7, not with this 0xF, so GL_LUM_VTR_75 (0x8) never affects
        /// which weights are chosen.
        /// </summary>
        public const uint GL_LUM_FLAG = (0xF);   //Luminance computation. Default RGB
        public const uint GL_LUM_OFF = (0x0); //Luminance computation. Default RGB
        public const uint GL_LUM_YUV = (0x1); //
        public const uint GL_LUM_HID = (0x2);//
        public const uint GL_LUM_STD = (0x3);//
        public const uint GL_LUM_VTR_75 = (0x8);//
        /// <summary>
        /// Frame-rate bands used by AutoLOD: 15 to 30 inclusive is the target band, and above 80
        /// triggers the larger step down in detail.
        /// </summary>
        public const uint GL_FPS_ZERO = (0);
        public const uint GL_FPS_MIN = (15);
        public const uint GL_FPS_MAX = (30);
        public const uint GL_FPS_LOOP_LIMIT = (80);
        public const uint BMP_OFFSET = (54); //Current Default Bitmap Size
        protected const float VTR_U = 0.492F;   //Adjustment for Chroma output on VTR plot
        protected const float VTR_V = 0.877F;   //Adjustment for Chroma output on VTR plot
        protected const float VTR_VISUAL_ADJ = 192.85487F;   //Adjustment for UV output on VTR plot
        protected const float VTR_MINI_TAR = 2.5F;
        protected const float VTR_LARG_TAR = 10.0F;
        /// <summary>
        /// Only element 0 is read by the render paths and rebuilt by VBO_setup and BlankPrep. The
        /// constructor leaves the array null, so it must be created, or be replaced by
        /// HT_Render(ref VBO[]) or the prep event, before those methods run.
        /// </summary>
        protected VBO[] vBuffer2;                  // Stoage of combined Vertex Position and Color
        /// <summary>
        /// The audio format fields are exposed by Aud_Sample, Aud_Channels and Aud_BitDepth, and
        /// BufferLength is set by Buffer_setup. The base Init overloads do not store their
        /// arguments.
        /// </summary>
        protected uint SampleRate_Hz;
        protected byte Channels;
        protected byte bitsPerSample;
        protected uint BufferLength;
        protected float Cam_X;
        protected float Cam_Y;
        protected float Cam_Z;
        protected bool HT_External_event;
        /// <summary>
        /// Set only by SetupProjection. HT_Render centres its camera on half of these values, and
        /// IsOKtoRun rejects 0 or 1 in either of them.
        /// </summary>
        protected float m_windowWidth;       //Actual Window object width
        protected float m_windowHeight;       //Actual Window Object height
        /// <summary>
        /// Eye-distance base computed in SetupProjection. Each render puts the eye at 2.7 times
        /// this distance from the z = 0 plane.
        /// </summary>
        protected float m_Zdelta;
        protected int m_Red;
        protected int m_Grn;
        protected int m_Blu;
        protected float m_Lum;
        protected float m_U;
        protected float m_V;
        /// <summary>
        /// The Lum/U/V weights and the two offsets are all assigned together by Setup from the low
        /// config bits.
        /// </summary>
        protected float m_Lum_R;            //Weighting factor for Luminance calc
        protected float m_Lum_G;            //Weighting factor for Luminance calc
        protected float m_Lum_B;            //Weighting factor for Luminance calc
        protected float m_U_R;              //Weighting factor for U calc
        protected float m_U_G;              //Weighting factor for U calc
        protected float m_U_B;              //Weighting factor for U calc
        protected float m_V_R;              //Weighting factor for V calc
        protected float m_V_G;              //Weighting factor for V calc
        protected float m_V_B;              //Weighting factor for V calc
        protected float m_Lum_Offset;              //Weighting factor for Luminance calc
        protected float m_UV_Offset;               // U Offset is same as V, hence only one
        protected string wsFPS;
        protected uint m_Config;
        protected uint m_fontListBase;
        /// <summary>
        /// Divisor for the image row count in VBO_setup. Setup sets it to a power of two from 1 to
        /// 2048, and AutoLOD doubles it or shifts it right, which can bring it to 0.
        /// </summary>
        protected uint m_ScaleFactor;       // Boundary limit for Auto LOD Adjustment
        /// <summary>
        /// Scale factor that last gave a frame rate inside the target band. AutoLOD restores
        /// m_ScaleFactor from it while it is non-zero and clears it after long runs outside the
        /// band.
        /// </summary>
        protected uint LockScale;               // Boundary limit for Auto LOD Adjustment
        /// <summary>
        /// A float that counts AutoLOD calls since the last adjustment, compared against the
        /// reported frame rate.
        /// </summary>
        protected float count;                // Count for Minimum Render time in ms
        protected uint m_ImgX;                //X Resolution
        protected uint m_ImgY;                //Y Resolution   
        protected ScopeMode Tool;            //Current Scope Type
        /// <summary>
        /// VBO_setup resets both holders to null whenever the buffers are rebuilt.
        /// </summary>
        public byte[] HT_Byte;              // Holder for new "Fast" requests in bytes
        public MemoryStream HT_Memstr;      // Holder for new "Fast" requests - Memory Stream
        public int[,] HT_Aud_Buffer;        // Audio Buffer Integer
        /// <summary>
        /// 0 = nothing, 1 = video, 2 = audio
        /// </summary> 
        protected ScopeType ScopeSet;
        /// <summary>
        /// _HTisRendReady and _HTRequestNewData are set by the prep event handler and the render
        /// methods. _HT_id is matched against the IDnum of incoming prep results.
        /// </summary>
        protected bool _HTisRendReady;
        protected bool _HTRequestNewData;
        protected uint _HT_id;
        /// <summary>
        /// Starts at 1. The VTR_Saturation setter keeps it within 0.01 to 4.0.
        /// </summary>
        protected float VTR_Sat = 1f;
        protected GLControl Display;         // instance of display control
        public string HT_File = string.Empty;

        /// <summary>
        /// The setter acts only when the value actually changes. Going from false to true
        /// subscribes the result handler to DataPrep_Pub, and going from true to false unsubscribes
        /// it, so the handler is never added twice by repeated sets.
        /// </summary>
        public bool _HT_External_Event
        {
            get
            {
                return HT_External_event;
            }
            set
            {
                if (value != HT_External_event)
                {
                    if (HT_External_event == true) //GEN Breaks Obs EVENT generatio
                    {
                        DataPrep_Pub.PrepResult_Event -= DataPrep_Pub_PrepResult_Event;
                    }
                    else //OBS generates EVENT
                    {
                        DataPrep_Pub.PrepResult_Event += DataPrep_Pub_PrepResult_Event;
                    }
                  HT_External_event = value;
                }
            }
        }

        /// <summary>
        /// HT_Render sets this flag to true on each frame, and a matching prep result clears it.
        /// </summary>
        public bool _HT_RequestNewData
        {
            get
            {
                return _HTRequestNewData;
            }
            set
            {
                _HTRequestNewData = value;
            }
        }

            public uint _HT_ID
        {
            get
            {
                return _HT_id;
            }
            set
            {
                _HT_id = value;
            }
        }

        protected bool bCam_Move = true;
        protected Font font;
        protected QFontRenderOptions rendOpt;
        /// <summary>
        /// RenderText dereferences qf whenever a grid-lock value is set in m_Config, so it must be
        /// created before the first labelled render.
        /// </summary>
        protected QFont qf;
        /// <summary>
        /// Display-list ids for the grids and targets. HT_Render and HT_Render(ref) call the Per,
        /// IRE or RGB list according to the grid-lock bits, and Shutdown deletes them.
        /// </summary>
        protected int GridListPer = 0;
        protected int GridListIRE = 0;
        protected int GridListRGB = 0;
        protected int GridListTargets = 0;
        protected int GridListTargets2 = 0;

        /// <summary>
        /// Derived scopes turn their input into vertex data for vBuffer2 here.
        /// </summary>
        public abstract void HT_DataPrep();

        /// <summary>
        /// Publisher results are filtered by IDnum, so a scope only accepts buffers tagged with its
        /// own _HT_id. On a match it takes the vertex array by reference, marks the frame ready and
        /// clears the pending request.
        /// </summary>
        protected void DataPrep_Pub_PrepResult_Event(object sender, PrepdataEventArgs e)
        {
            if (e.IDnum == _HT_id )
            {
                vBuffer2 = e.VertexObject;
                _HTisRendReady = true;
                _HTRequestNewData = false;
            }
        }

            /// <summary>
            /// Sets a default config and zeroes the grid ids, lock scale, counter and font list
            /// base. The scale factor starts at 1, so VBO_setup and IsOKtoRun do not see 0. The
            /// Font created here is disposed in Shutdown.
            /// </summary>
            public ScopeBase()
        { 
            m_Config = GL_DRM_YUV8801; //default for a fast test render for new classes Really should not rely on this "overloaded with VTR Message!"
            GridListPer = 0; //Will force a redraw of Grid on first run
            GridListIRE = 0;
            GridListRGB = 0; 
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0;
            m_fontListBase = 0;
            font = new Font("Times New Roman", 8);
            ScopeSet = ScopeType.NotSet;
        }

        /// <summary>
        /// Runs on the finalizer thread and detaches the handler only when the flag is false and a
        /// publisher exists.
        /// </summary>
        ~ScopeBase()
        {
            if (HT_External_event == false && DataPrep_Pub != null)
            {
                DataPrep_Pub.PrepResult_Event -= DataPrep_Pub_PrepResult_Event;
            }
        }

         /// <summary>
         /// Display is used for MakeCurrent and, through this property, for SwapBuffers, so it must
         /// be set before any render call.
         /// </summary>
         public GLControl GlControl
         {
            get { return Display;}
            set { Display = value; }
        }

        public ScopeMode ToolMode
         {
            get { return Tool; }
        }

          public float Win_Width
        {
            get { return m_windowWidth; }
        }

         public float Win_Hieght
        {
            get { return m_windowHeight; }
        }

         public uint Img_Width
        {
            get { return m_ImgX; }
        }

         public uint Img_Hieght
        {
            get { return m_ImgY; }
        }

        public ScopeType Scope_Type
        {
            get { return ScopeSet; }
        }

        public uint Aud_Sample
        {
            get {return SampleRate_Hz; }
        }

        public byte Aud_Channels
        {
            get { return Channels;  }
        }

        public byte Aud_BitDepth
        {
            get { return bitsPerSample; }
        }

        /// <summary>
        /// Values outside 0.01 to 4.0 are ignored without error. For example, setting 5 leaves the
        /// previous saturation in place.
        /// </summary>
        public float VTR_Saturation
        {
            get { return VTR_Sat; }
            set
            {
                if (value >= 0.01f && value <= 4.0f)
                {
                    VTR_Sat = value;
                }
            }
        }


        public string VBO_Dump()
        {
            return VBO_Debug;
        }

        /// <summary>
        /// A scope must override whichever Init overload fits its data; the base versions show a
        /// message box and return false. This one takes image width and height.
        /// </summary>
        public virtual bool Init(uint ImgSizeX, uint ImgSizeY)
        {
            System.Windows.Forms.MessageBox.Show("Wrong Init Called for Scope: " + Tool.ToString());
            return false;
        }


        /// <summary>
        /// The audio form of Init. The parameters shadow the fields of the same name, so this base
        /// body stores nothing.
        /// </summary>
        public virtual bool Init(uint SampleRate_Hz, byte Channels, byte bitsPerSample, uint buffersize)
        {
            System.Windows.Forms.MessageBox.Show("Wrong Init Called for Scope: " + Tool.ToString());
            return false;
        }



        /// <summary>
        /// Camera Manual Controls for X and Y Coordinates
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void Cam_XY(float x, float y)
        {
            // Only stores the camera values; nothing is sent to OpenGL here.
            Cam_X = x;
            Cam_Y = y;
        }

        /// <summary>
        /// Camera Manual Controls for Z Zoom Coordinates
        /// </summary>
        /// <param name="z"></param>
        public void Cam_Zoom(float z)
        {
            // Only stores the zoom value, like Cam_XY.
            Cam_Z = z;
        }


        /// <summary>
        /// Deletes four of the grid/target display lists and disposes the font. A later RenderText
        /// or Shutdown after this would use the disposed font.
        /// </summary>
        public virtual bool Shutdown()
        {
            GL.DeleteLists(GridListPer, 1);
            GL.DeleteLists(GridListIRE, 1);
            GL.DeleteLists(GridListRGB, 1);
            GL.DeleteLists(GridListTargets, 1);
            font.Dispose();
            return true;
        }

        /// <summary>
        /// Call on every resize, before rendering. It fixes the viewport, the projection matrix and
        /// the stored window size that the camera and label positions depend on.
        /// </summary>
        public virtual bool SetupProjection(int width, int height)
        {
            // A zero height is raised to 1 so the aspect ratio below is finite. IsOKtoRun still
            // rejects a height of 1.
            if (height == 0) height = 1;	// Prevent A Divide By Zero With A Very Small Window

            // height / 2 is integer division before the float math, so a height of 481 contributes
            // 240.
            m_Zdelta = (float)(height / 2 / Math.Tan(FovY / 2));

            GL.Viewport(0, 0, width, height);						// Make our viewport the whole window
            GL.MatrixMode(MatrixMode.Projection);		    // Select The Projection Matrix
            // Degrees to radians: 52 × 0.01745 ≈ 0.9076 rad.
            float fovY = 52.0f * 0.0174532777778f;
       
            m_windowWidth = (float)width;									//Store the width for all to use
            m_windowHeight = (float)height;               //Store the height for all to use

            // Anything nearer than 200 or farther than 2000 units from the eye is clipped. The eye
            // sits at m_Zdelta × 2.7, so that distance must fall in this range for the z = 0 plane
            // to show.
            Matrix4 perspective = Matrix4.CreatePerspectiveFieldOfView(fovY, (float)m_windowWidth / (float)m_windowHeight, 200.0f, 2000.0f); // width/height);
            GL.LoadMatrix(ref perspective);					        // Reset The Projection Matrix
            GL.ClearColor(Color.Black);
            return true;
        }

        /// <summary>
        /// Only records the text. AutoLOD takes its own frame-rate argument and does not read
        /// wsFPS.
        /// </summary>
        public virtual void SetFPS(string sFPS)
        {
            wsFPS = sFPS;
        }

        /// <summary>
        /// All three obsolete Render overloads ignore their argument and draw the near-black blank
        /// frame. They therefore need vBuffer2 created and Display set.
        /// </summary>
        [Obsolete("Use HT_DataPrep and HT_Render functions with the correct HT_DataType setter,  Used for Blanking")]
        public virtual bool Render(ref string filename)
        {
            BlankPrep();
            BlankRender();
            return true;
        }

        [Obsolete("Use HT_DataPrep and HT_Render functions with the correct HT_DataType setter,  Used for Blanking")]
        public virtual bool Render(ref byte[] aData)
        {
            BlankPrep();
            BlankRender();
            return true;
        }

        [Obsolete("Use HT_DataPrep and HT_Render functions with the correct HT_DataType setter,  Used for Blanking")]
        public virtual bool Render(ref MemoryStream DataStream)
        {
            BlankPrep();
            BlankRender();
            return true;
        }

        /// <summary>
        /// Renders the current vertex data with the selected grid and labels
        /// </summary>
        /// <returns></returns>
        public virtual bool HT_Render()
        {
            // The readiness flag is forced to true on entry, so the drawing branch always runs
            // here. The frame draws vBuffer2[0] as points, then the grid, labels and swap, and a
            // new-data request is raised for the next frame.
            Display.MakeCurrent();
            _HTisRendReady = true;
            GL.Disable(EnableCap.Texture2D);
            _HTRequestNewData = true;

            if (_HTisRendReady == true)
                {

                    GL.PointSize(1f);
                    GL.ClearColor(Color.Black);                                           // Black Background
                    GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);	        // Clear Screen And Depth Buffer
                    // The eye sits over the window centre, looking straight down −z at the point
                    // (width/2, height/2, 0). Vertex x and y therefore map to window-sized units,
                    // with (0, 0) at the lower-left of the view.
                    Matrix4 lookat = Matrix4.LookAt(m_windowWidth / 2, m_windowHeight / 2, m_Zdelta * 2.7f, // eye
                                                    m_windowWidth / 2, m_windowHeight / 2, 0, // target
                                                            0, 1, 0);	// up				
                    GL.MatrixMode(MatrixMode.Modelview);
                    GL.LoadMatrix(ref lookat);


                    // Blit the whole image for the background
                    GL.Begin(BeginMode.Points);
                    // Only the first Size entries are drawn, so ColData and PosData must hold at
                    // least that many entries.
                    for (int i = 0; i < vBuffer2[0].Size; i++)
                    {
                        GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                        GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                    }
                    GL.End();

                    //Screen Config Lock Grid
                    uint d = GL_LAC_RGB & m_Config;
                    // Masking with GL_LAC_RGB (0x0300) keeps only the grid-lock bits and ignores
                    // the mode flags in 0x0400 and 0x0800. For example, m_Config 0x0A35 gives
                    // 0x0200 and calls GridListIRE, while 0x0035 gives 0 and draws no grid.
                    switch (d)
                    {
                        case GL_LAC_PER:
                            GL.CallList(GridListPer);
                            break;
                        case GL_LAC_IRE:
                            GL.CallList(GridListIRE);
                            break;
                        case GL_LAC_RGB:
                            GL.CallList(GridListRGB);
                            break;
                        default:
                            break;
                    }
                    // Labels are drawn after the grid so they sit on top of it. The colour is then
                    // reset to light grey before the swap.
                    RenderText();
                    GL.Color3(0.8f, 0.8f, 0.8f);
                    GlControl.SwapBuffers();
                    _HTisRendReady = false;
                    return true;
                }
                else
                {
                _HTisRendReady = false;
                    return true;
                }
        }

        // THIS VERSION IS PRIMARILY DESIGNED FOR EXTERNAL AV USE
        public virtual bool HT_Render(ref VBO[] RenderData)
        {
            // The caller's array replaces vBuffer2 by reference. This overload does not call
            // MakeCurrent or touch the ready/request flags, so the caller must already have the
            // context current.
            vBuffer2 = RenderData;
            GL.PointSize(1f);
            GL.Disable(EnableCap.Texture2D);
            GL.ClearColor(Color.Black);                                           // Black Background
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);	        // Clear Screen And Depth Buffer
            Matrix4 lookat = Matrix4.LookAt(m_windowWidth / 2, m_windowHeight / 2, m_Zdelta * 2.7f, // eye
                                            m_windowWidth / 2, m_windowHeight / 2, 0, // target
                                                    0, 1, 0);	// up				
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref lookat);

            // Blit the whole image for the background
            GL.Begin(BeginMode.Points);
            for (int i = 0; i < vBuffer2[0].Size; i++)
            {
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
            }
            GL.End();

            //Screen Config
            uint d      = GL_LAC_RGB & m_Config;
            switch (d)
            {
                case GL_LAC_PER: 
                   GL.CallList(GridListPer);
                   break;
                case GL_LAC_IRE: 
                    GL.CallList(GridListIRE);
                    break;
                case GL_LAC_RGB: 
                    GL.CallList(GridListRGB);
                    break;
                default:
                    break;
            }
            RenderText();

            GL.Color3(0.8f, 0.8f, 0.8f);
            GlControl.SwapBuffers();

            return true;
        }

        /// <summary>
        /// Setup must run before VBO_setup, because VBO_setup sizes the buffer from the
        /// m_ScaleFactor that Setup derives from the new config.
        /// </summary>
        public virtual void SelectConfig(uint selection)
        {
            m_Config = selection;
            Setup();
            VBO_setup();

        }

        /// <summary>
        /// Rebuilds VBO setup based upon current init data. 
        /// </summary>
        protected virtual void VBO_setup()
        {
            // Only every m_ScaleFactor-th row is kept, with one row spare. For example, 1920×1080
            // at scale 8 gives 1080 / 8 = 135 rows and a buffer of 1920 × 136 = 261120 vertices. A
            // scale of 0 would throw DivideByZeroException, and vBuffer2 must already exist.
            int count1 = (int)m_ImgX;
            int count2 = (int)m_ImgY / (int)m_ScaleFactor;
            int count3 = count1 * (count2 + 1);
            vBuffer2[0] = new VBO(count3);
            HT_Byte = null;
            HT_Memstr = null;
        }

        /// <summary>
        /// The base version ignores its audio parameters and only drops the pending HT_Byte and
        /// HT_Memstr holders.
        /// </summary>
        public virtual void VBO_setup(uint SampleRate_Hz, byte Channels, byte bitsPerSample, uint buffersize)
        {
            HT_Byte = null;
            HT_Memstr = null;
        }

        public virtual void Buffer_setup(uint BufferLength)
        {
            this.BufferLength = BufferLength;
        }

        public uint ReturnConfig()
        {
            return m_Config;
        }

        /// <summary>
        /// Draws a circle outline of the given radius around the current origin in the z = 0 plane.
        /// Starting at −increment makes the first vertex land at angle 0, and the loop emits slices
        /// + 1 vertices. For example, 4 slices give a diamond at 0, 90, 180 and 270 degrees, plus a
        /// final vertex back near 0.
        /// </summary>
        public  void gluDisk(double radius, uint slices)
        {
            double x = 0.0;
            double y = 0.0;
            double ang = 0.0;
            double angIncrement = TWO_PI / slices;
                 ang = -angIncrement;

		        GL.Begin(BeginMode.LineLoop);
                for (double i = 0; i <= slices; i++)
                {
                ang += angIncrement;
                x = radius * Math.Cos(ang);
					          y = radius * Math.Sin(ang);
					          GL.Vertex3( x, y, 0.0);
			        }
		    GL.End();
        }

        /// <summary>
        /// Angles are in degrees. x uses sin and y uses cos, so 0 points along +y and positive
        /// sweeps turn toward +x. Start 0, sweep 90, slices 2 gives (0, r), (0.707r, 0.707r) and
        /// (r, 0). LineLoop then joins the last vertex back to the first with a straight chord.
        /// </summary>
        protected void gluPartialDisk(float radius, uint slices, double start_ang, double sweep_angle)
        {
            double x = 0.0;
            double y = 0.0;
            double ang = start_ang * PI / 180;
            double endang = sweep_angle * PI / 180;
            double angIncrement = (double)(endang) / (double)(slices);
            ang -= angIncrement;
                                                 
            GL.Begin(BeginMode.LineLoop);
                for (double i = 0; i <= slices; i++)
                {
                ang += angIncrement;
					x = radius * Math.Sin(ang);	// use angle in radians to find position
					y = radius * Math.Cos(ang);
					GL.Vertex3( x, y, 0.0f);	// draw point
			    }
		    GL.End();
	    }
        /// <summary>
        /// Draws the two window diagonals as an X across the full window.
        /// </summary>
        protected virtual void DrawX()
        {
            GL.Begin(BeginMode.Lines);
            GL.Vertex3(0.0f, 0.0f, 0.0f);
            GL.Vertex3(m_windowWidth, m_windowHeight, 0.0f);
            GL.Vertex3(0, m_windowHeight, 0.0f);
            GL.Vertex3(m_windowWidth, 0f, 0.0f);
            GL.End();
        }

        /// <summary>
        /// Fills four almost-black vertices for BlankRender: a raised centre point, the
        /// bottom-right corner, the origin, and the top centre. vBuffer2 and its element 0 must
        /// already exist.
        /// </summary>
        public void BlankPrep()
        {
            int index = 0;

            // Any buffer of four or more entries is reused. Only the first four entries are
            // overwritten, and the rest keep their old data.
            if (vBuffer2[0].Size < 4)
            {
                vBuffer2[0] = new VBO(4);
            }
            vBuffer2[0].ColData[index].newVC(0.01f, 0.01f, 0.01f);
            // This vertex is the only one with non-zero z (height/8), which lifts the apex toward
            // the eye.
            vBuffer2[0].PosData[index].newVP(((m_windowWidth / 2)), (((m_windowHeight / 2) * 0.8f)), (m_windowHeight / 8));
            index++;


            vBuffer2[0].ColData[index].newVC(0.0f, 0.0f, 0.01f);
            vBuffer2[0].PosData[index].newVP((m_windowWidth), 0f, 0.0f);
            index++;


            vBuffer2[0].ColData[index].newVC(0, 0, 0f);
            vBuffer2[0].PosData[index].newVP(0, 0f, 0f);
            index++;

            vBuffer2[0].ColData[index].newVC(0.0f, 0.01f, 0.00f);
            vBuffer2[0].PosData[index].newVP((m_windowWidth / 2), m_windowHeight, 0f);
            index++;
        }

        public bool BlankRender()
        {
            // Draws the four BlankPrep vertices as three triangles (0-2-1, 0-3-2, 0-1-3) around
            // the raised apex. Its colours are at most 0.01, so the frame is essentially black
            // with a faint shape.
            Display.MakeCurrent();
            _HTisRendReady = true;
            _HTRequestNewData = true;

            if (_HTisRendReady == true)
            {
                GL.PointSize(1f);
                GL.Disable(EnableCap.Texture2D);
                // Smoothing, blending and back-face culling are enabled just for these triangles.
                // With culling on, the vertex order decides which faces are dropped.
                GL.Enable(EnableCap.PolygonSmooth);
                GL.Enable(EnableCap.Blend);
                GL.Enable(EnableCap.CullFace);
                GL.ClearColor(Color.Black);                                           // Black Background
                GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);	        // Clear Screen And Depth Buffer
                Matrix4 lookat = Matrix4.LookAt(m_windowWidth / 2, m_windowHeight / 2, m_Zdelta * 2.7f, // eye
                                                m_windowWidth / 2, m_windowHeight / 2, 0, // target
                                                        0, 1, 0);	// up				
                GL.MatrixMode(MatrixMode.Modelview);
                GL.LoadMatrix(ref lookat);

                GL.Begin(BeginMode.Triangles);
                int i = 0;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 2;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 1;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 0;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);

                i = 3;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 2;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 0;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 1;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                i = 3;
                GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                GL.End();
                // The three capabilities are switched off again so point and grid drawing in other
                // methods is not affected.
                GL.Disable(EnableCap.PolygonSmooth);
                GL.Disable(EnableCap.Blend);
                GL.Disable(EnableCap.CullFace);
                GlControl.SwapBuffers();
                _HTisRendReady = false;
                return true;
            }
            else
            {
                _HTisRendReady = false;
                return true;
            }
        }

  
        /// <summary>
        /// Derives m_ScaleFactor from the LOD field and the colour-space weights from the low
        /// config bits, then returns true in every case.
        /// </summary>
        public virtual bool Setup()
        {
            uint lod;
                
            //Screen Config     
            lod = m_Config & GL_LOD_FLAG;
            // For example, m_Config 0x0235 gives lod 0x0030, which is GL_LOD_HIGH and a scale
            // factor of 8.
            switch (lod)
            {
                case GL_LOD_PERF: // 0x0: 
                    m_ScaleFactor = 1;
                    break;
                case GL_LOD_NPERF: //0x0010: 
                    m_ScaleFactor = 2;
                    break;
                case GL_LOD_VHIGH:
                    m_ScaleFactor = 4;
                    break;
                case GL_LOD_HIGH:
                    m_ScaleFactor = 8;
                    break;
                case GL_LOD_NHIGH:
                    m_ScaleFactor = 16;
                    break;
                case GL_LOD_MEDH:
                    m_ScaleFactor = 32;
                    break;
                case GL_LOD_MED:
                    m_ScaleFactor = 64;
                    break;
                case GL_LOD_MEDL:
                    m_ScaleFactor = 128;
                    break;
                case GL_LOD_NLOW:
                    m_ScaleFactor = 256;
                    break;
                case GL_LOD_LOW:
                    m_ScaleFactor = 512;
                    break;
                case GL_LOD_VLOW:
                    m_ScaleFactor = 1024;
                    break;
                default:
                    m_ScaleFactor = 2048;
                    break;
            }
            lod = m_Config & 0x7;
            // Only bits 0–2 are read, so 1 selects the YUV weights, 2 the HD weights and 3 the SD
            // weights. The values 0 and 4–7 reach the default.
            switch (lod)
            {
                case GL_LUM_YUV: // 0x1:  SDI Standard
                    m_Lum_R = 0.299f;
                    m_Lum_G = 0.587f;
                    m_Lum_B = 0.114f;
                    m_U_R = -0.14713f;
                    m_U_G = -0.28886f;
                    m_U_B = 0.436f;
                    m_V_R = 0.615f;
                    m_V_G = -0.51499f;
                    m_V_B = -0.10001f;
                    m_Lum_Offset = 0f;
                    m_UV_Offset = 128f;
                    break;
                case GL_LUM_HID: // 0x2:  HD Standard
                    m_Lum_R = 0.2126f;
                    m_Lum_G = 0.7152f;
                    m_Lum_B = 0.0722f;
                    //CB
                    m_U_R = -0.2126f;
                    m_U_G = -0.7152f;
                    m_U_B = 0.9278f;
                    //CR
                    m_V_R = 0.7874f;
                    m_V_G = -0.7152f;
                    m_V_B = -0.0722f;
                    m_Lum_Offset = 0f;
                    m_UV_Offset = 128f;
                    break;
                case GL_LUM_STD:  //SD ITU-R 601
                    m_Lum_R = 0.299f;
                    m_Lum_G = 0.587f;
                    m_Lum_B = 0.114f;
                    m_U_R = -0.299f;
                    m_U_G = -0.587f;
                    m_U_B = 0.886f;
                    m_V_R = 0.701f;
                    m_V_G = -0.587f;
                    m_V_B = -0.114f;
                    m_Lum_Offset = 0f;
                    m_UV_Offset = 128f;
                    break;
                // The default uses the same weights as GL_LUM_STD but a UV offset of 0 instead of
                // 128.
                default:
                    m_Lum_R = 0.299f;
                    m_Lum_G = 0.587f;
                    m_Lum_B = 0.114f;
                    m_U_R = -0.299f;
                    m_U_G = -0.587f;
                    m_U_B = 0.886f;
                    m_V_R = 0.701f;
                    m_V_G = -0.587f;
                    m_V_B = -0.114f;
                    m_Lum_Offset = 0f;
                    m_UV_Offset = 0f;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Convert.ToInt32 throws FormatException on non-numeric text and returns 0 for null. Frame
        /// rates from 15 to 30 lock the current scale factor and reset the counter. Otherwise the
        /// method waits for about iFPS calls before it adjusts anything.
        /// </summary>
        public virtual bool AutoLOD(string sFPS)
        {
            int iFPS = Convert.ToInt32(sFPS);
            count++;
                  
            if (iFPS >= GL_FPS_MIN && iFPS <= GL_FPS_MAX)
            {
                LockScale = m_ScaleFactor;
                count = 0;
                return true;
            }

            // Outside the target band, any locked scale that worked earlier is restored first.
            if (LockScale != 0)
            {
                m_ScaleFactor = LockScale;
            }
  
            // After more than twice iFPS calls out of band, the lock is dropped so the scale can
            // drift freely.
            if (count > (iFPS *2))
            {
                LockScale = 0;
            }

            // Adjust at most once per about iFPS calls. With iFPS 0 this never returns early, and
            // none of the branches below match, so only the counter is reset.
            if (count < (iFPS * 1))
            {
                return true;
            }

            count = 0;

            //Too Low
            if (iFPS> 0 && iFPS <= GL_FPS_MIN)
            {
                switch (m_ScaleFactor)
                {

                    case 0: case 1:
                    m_ScaleFactor = 2;
                        break;
                    default:
                        m_ScaleFactor = m_ScaleFactor << 1;
                        break;
                }
                return true;
            }

            //ALittle High
            if (iFPS >= GL_FPS_MAX && iFPS <= GL_FPS_LOOP_LIMIT)
            {
                System.Threading.Thread.Sleep(iFPS);
                m_ScaleFactor = m_ScaleFactor >> 1;
                LockScale = LockScale >> 1;

            }

            //Too High
            if (iFPS > GL_FPS_LOOP_LIMIT)
            {
                System.Threading.Thread.Sleep(iFPS);
                m_ScaleFactor = m_ScaleFactor >> 2;
                LockScale = 0;
            }
             return true;
        }
       
        /// <summary>
        /// Returns false when the window height or width is 0 or 1, either image dimension is 0,
        /// the scale factor is 0 (reachable through AutoLOD), or no config is set.
        /// </summary>
        public bool IsOKtoRun()
        {
            if (m_windowHeight == 0f || m_windowWidth == 1f)
            {
                return false;
            }

            if (m_windowHeight == 1f || m_windowWidth == 0f)
            {
                return false;
            }

            if (m_ImgX == 0 || m_ImgY == 0 )
            {
                return false;
            }

            if (m_ScaleFactor == 0)
            {
                return false;
            }

            if (m_Config == 0)
            {
                return false;
            }

            return true;
        }

        protected virtual void RenderText()
        {
            //Screen Config Lock Grid
            uint d = GL_LAC_RGB & m_Config;
            // Prints the axis labels for the same grid-lock value that chose the grid. Each
            // Translate adds to the previous one inside QFont.Begin/End, so every label is offset
            // one step further than the last.
            switch (d)
            {
                case GL_LAC_PER:
                    QFont.Begin();
                    // The percent scale starts 2.5% of the height in, then steps height / 11.1 for
                    // each of the ten labels. A height of 555 gives steps of 50.
                    GL.Translate(0, m_windowHeight * 0.025, 0);
                    qf.Print("100"); //10
                    GL.Translate(0f, m_windowHeight / 11.1f, 0); //1
                    qf.Print(" 90");
                    GL.Translate(0f, m_windowHeight / 11.1f, 0); //1
                    qf.Print(" 80");
                    GL.Translate(0f, m_windowHeight / 11.1f, 0); //1
                    qf.Print(" 70");
                    GL.Translate(0f, m_windowHeight / 11.1f, 0); //1
                    qf.Print(" 60");
                    GL.Translate(0f, m_windowHeight / 11.1f, 0); //1
                    qf.Print(" 50");
                    GL.Translate(0f, m_windowHeight / 11.1f, 0); //1
                    qf.Print(" 40");
                    GL.Translate(0f, m_windowHeight / 11.1f, 0); //1
                    qf.Print(" 30");
                    GL.Translate(0f, m_windowHeight / 11.1f, 0); //1
                    qf.Print(" 20");
                    GL.Translate(0f, m_windowHeight / 11.1f, 0); //1
                    qf.Print(" 10");
                    GL.Translate(0f, m_windowHeight / 11.1f, 0); //1
                    qf.Print("  0");
                    QFont.End();
                    // Texturing is switched off after the font pass so the untextured points and
                    // lines drawn later are not affected.
                    GL.Disable(EnableCap.Texture2D);
                    break;
                case GL_LAC_IRE:
                    QFont.Begin();
                    // The IRE scale starts 10% in and steps height / 6 across six labels from 100
                    // to 0. A height of 600 gives a 60 start and steps of 100.
                    GL.Translate(0, m_windowHeight * 0.1, 0);
                    qf.Print("100"); //10
                    GL.Translate(0f, m_windowHeight / 6, 0); //1
                    qf.Print(" 80");
                    GL.Translate(0f, m_windowHeight / 6, 0); //1
                    qf.Print(" 60");
                    GL.Translate(0f, m_windowHeight / 6, 0); //1
                    qf.Print(" 40");
                    GL.Translate(0f, m_windowHeight / 6, 0); //1
                    qf.Print(" 20");
                    GL.Translate(0f, m_windowHeight / 6, 0); //1
                    qf.Print("  0");
                    QFont.End();
                    GL.Disable(EnableCap.Texture2D);
                    break;
                case GL_LAC_RGB:
                    QFont.Begin();
                    // The RGB scale runs from 256 to 0 in 32s, stepping height / 8.9. A height of
                    // 890 gives steps of 100.
                    GL.Translate(0, m_windowHeight * 0.025, 0);
                    qf.Print("256"); //10
                    GL.Translate(0f, m_windowHeight / 8.9f, 0); //1
                    qf.Print("224");
                    GL.Translate(0f, m_windowHeight / 8.9f, 0); //1
                    qf.Print("192");
                    GL.Translate(0f, m_windowHeight / 8.9f, 0); //1
                    qf.Print("160");
                    GL.Translate(0f, m_windowHeight / 8.9f, 0); //1
                    qf.Print("128");
                    GL.Translate(0f, m_windowHeight / 8.9f, 0); //1
                    qf.Print(" 96");
                    GL.Translate(0f, m_windowHeight / 8.9f, 0); //1
                    qf.Print(" 64");
                    GL.Translate(0f, m_windowHeight / 8.9f, 0); //1
                    qf.Print(" 32");
                    GL.Translate(0f, m_windowHeight / 8.9f, 0); //1
                    qf.Print("  0");
                    QFont.End();
                    GL.Disable(EnableCap.Texture2D);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A null or empty name throws ArgumentException before any GL call. The new texture is
        /// left bound on return, with linear min and mag filters and no mipmaps.
        /// </summary>
        protected virtual int LoadTexture(string filename)
        {
            if (String.IsNullOrEmpty(filename))
                throw new ArgumentException(filename);

            int id = GL.GenTexture();
            GL.BindTexture(TextureTarget.Texture2D, id);

            // Backslashes are turned into forward slashes before the file is opened. A file that
            // is missing or unreadable makes the Bitmap constructor throw.
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(filename.Replace('\\', '/'));
            // The pixels are locked as 32-bit ARGB. In memory, GDI+ stores this format as B, G, R,
            // A bytes, which is why the upload below declares Bgra.
            System.Drawing.Imaging.BitmapData bmp_data = bmp.LockBits(
                new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height),
                System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            // The upload reads straight from the locked scan line pointer, so it must happen
            // before UnlockBits.
            GL.TexImage2D(TextureTarget.Texture2D, 0,
                PixelInternalFormat.Rgba, bmp_data.Width, bmp_data.Height, 0,
                OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, bmp_data.Scan0);

            bmp.UnlockBits(bmp_data);
            bmp.Dispose();

            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Linear);
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Linear);

            return id;
        }

        /// <summary>
        /// The base version does nothing; scopes that load textures can override it to free them.
        /// </summary>
        protected virtual void UnloadTextures()
        {
        }
    }
}
