/*
 * Builds a waveform scope on an OpenTK GLControl. Init checks that the image size is even, then
 * runs Setup, which picks a row-skip scale and colour coefficients from bit fields of m_Config. It
 * then sizes the vertex buffer through VBO_setup and compiles three grid display lists (percent,
 * IRE and steps of 16 out of 256). HT_DataPrep takes one image from a byte array, a stream or a
 * bitmap file, in that order of preference, and turns it into one vertex per sampled pixel (two in
 * chroma mode) whose height is its weighted luma; it then hands the buffer to the
 * PreData_Publisher. Setup must run before VBO_setup and HT_DataPrep, because both the buffer size
 * and the row step come from m_ScaleFactor. DrawX clears the view, sets a camera, draws marker
 * lines and text, and swaps buffers.
 */
using System;
using System.Drawing;
using OpenTK;
using OpenTK.Input;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using OpenTK.Platform;
using System.Windows.Forms;
using System.IO;
using QuickFont;

namespace ScopeGLTools
{
    /// <summary>
    /// Waveform variant of ScopeBase: it keeps the image size, coefficients, grid list IDs and
    /// vertex buffer that the base class declares, and fills them for a luma-against-column plot.
    /// </summary>
    public class Scope_WFM : ScopeBase
    {
        /// <summary>
        /// Larger of the two vectorscope radii that Setup derives from pure red and pure green, in
        /// window units, so it depends on m_windowHeight at the time Setup runs.
        /// </summary>
        float m_RadVec;

        /// <summary>
        /// Default Constructor for class used for drawing values, typically explicitly with a mapped input
        /// </summary>
        public Scope_WFM(ref GLControl GL_Display)
        {
            // Standalone constructor: it creates a private publisher and subscribes
            // DataPrep_Pub_PrepResult_Event to it, so prepared buffers come back to this instance.
            this.GlControl = GL_Display;
            DataPrep_Pub = new PreData_Publisher();
            DataPrep_Pub.PrepResult_Event += DataPrep_Pub_PrepResult_Event;

            //variable initialization
            m_Config = GL_DRM_YUV8801;
            // Zero list IDs mean no display list exists yet; Init deletes a list only when its ID
            // is non-zero, so these must start at zero.
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0;
            m_fontListBase = 0;
            this.Tool = ScopeMode.WFM;

            // One-vertex placeholder until Init calls VBO_setup, which replaces it with a buffer
            // sized to the image and scale factor.
            vBuffer2 = new VBO[1] { new VBO(1) };
            this.ScopeSet = ScopeType.Video;

        }


        /// <summary>
        /// Integrated Constructor for class used for drawing values, typically explicitly with mapped input
        /// </summary>
        public Scope_WFM(ref GLControl GL_Display, ref PreData_Publisher HT_Data_Pub)
        {

            // Shared-publisher constructor: it uses the caller's publisher and does not subscribe
            // to PrepResult_Event, so result handling stays with whoever owns that publisher.
            this.GlControl = GL_Display;
            DataPrep_Pub = HT_Data_Pub;

            //variable initialization
            m_Config = GL_DRM_YUV8801;
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0;
            m_fontListBase = 0;
            this.Tool = ScopeMode.WFM;
            vBuffer2 = new VBO[1] { new VBO(1) };
            this.ScopeSet = ScopeType.Video;


        }

        /// <summary>
        /// Initializes opengl textures used as specified main control, access to VBO data updates, window dimensions, gl_lists, and VBO variables
        /// </summary>
        /// <param name="ImgSizeX">Dimension specification of Ext. texture in pixels</param> 
        /// <param name="ImgSizeY">Dimension specification of Ext. texture in pixels</param> 
        public override bool Init(uint ImgSizeX, uint ImgSizeY)
        {

            // Init issues GL calls and compiles display lists, so the GLControl's context must be
            // current when it runs.
            GL.ClearColor(0.0f, 0.0f, 0.0f, 0.0f);
            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Fill);

            //ImgX and ImgY need to be even to work fully or it exits.
            if ((ImgSizeX % 2) != 0)
            {
                // An odd width or height shows a message and returns false before anything is
                // stored or allocated, so the earlier size, buffer and lists are left as they
                // were.
                MessageBox.Show("Invalid Input", "Data Error");
                return false;
            }
            if ((ImgSizeY % 2) != 0)
            {
                MessageBox.Show("Invalid Input", "Data Error");
                return false;
            }
            // Sizes are stored before Setup and VBO_setup run, because VBO_setup multiplies by
            // m_ImgX and divides m_ImgY by the m_ScaleFactor that Setup has just chosen.
            m_ImgX = ImgSizeX;
            m_ImgY = ImgSizeY;
    
            //precompute colors and vector scopes related
            Setup();

            //Setup VBO
            VBO_setup();

            //Create the Waveform grid display gl list
            if (GridListPer != 0)
                GL.DeleteLists(GridListPer, 1);
            if (GridListIRE != 0)
                GL.DeleteLists(GridListIRE, 1);
            if (GridListRGB != 0)
                GL.DeleteLists(GridListRGB, 1);
            // Each grid is compiled with the current m_windowWidth and m_windowHeight baked into
            // the list, so after a window resize Init must run again for the lines to match.
            GridListPer = GL.GenLists(1);
            GL.NewList(GridListPer, ListMode.Compile);
            // Eleven horizontal lines at tenths of the window height; with a height of 512 they
            // fall at 0, 51.2, 102.4 and so on up to 512.
            GL.Color3(0.8f, 0.5f, 0.1f);
            GL.Begin(PrimitiveType.Lines);

            //Percentage Lines
            GL.Vertex3(0, (float)m_windowHeight * 0.0f, 0);
            GL.Vertex3((float)m_windowWidth, (float)m_windowHeight * 0.0f, 0);

            GL.Vertex3(0, (float)m_windowHeight * 0.1f, 0);
            GL.Vertex3((float)m_windowWidth, (float)m_windowHeight * 0.1f, 0);

            GL.Vertex3(0, (float)m_windowHeight * 0.2f, 0);
            GL.Vertex3((float)m_windowWidth, (float)m_windowHeight * 0.2f, 0);

            GL.Vertex3(0, (float)m_windowHeight * 0.3f, 0);
            GL.Vertex3((float)m_windowWidth, (float)m_windowHeight * 0.3f, 0);

            GL.Vertex3(0, (float)m_windowHeight * 0.4f, 0);
            GL.Vertex3((float)m_windowWidth, (float)m_windowHeight * 0.4f, 0);

            GL.Vertex3(0, (float)m_windowHeight * 0.5f, 0);
            GL.Vertex3((float)m_windowWidth, (float)m_windowHeight * 0.5f, 0);

            GL.Vertex3(0, (float)m_windowHeight * 0.6f, 0);
            GL.Vertex3((float)m_windowWidth, (float)m_windowHeight * 0.6f, 0);

            GL.Vertex3(0, (float)m_windowHeight * 0.7f, 0);
            GL.Vertex3((float)m_windowWidth, (float)m_windowHeight * 0.7f, 0);

            GL.Vertex3(0, (float)m_windowHeight * 0.8f, 0);
            GL.Vertex3((float)m_windowWidth, (float)m_windowHeight * 0.8f, 0);

            GL.Vertex3(0, (float)m_windowHeight * 0.9f, 0);
            GL.Vertex3((float)m_windowWidth, (float)m_windowHeight * 0.9f, 0);

            GL.Vertex3(0, (float)m_windowHeight * 1.0f, 0);
            GL.Vertex3((float)m_windowWidth, (float)m_windowHeight * 1.0f, 0);
            GL.End();
            GL.EndList();

            //IRE Grid Display
            GridListIRE = GL.GenLists(1);
            
            // IRE lines use Y = (2.3675675 * IRE - 1.7567568) / 256 * height, the same 0 to 256
            // vertical scale as the luma points in HT_DataPrep.
            float IRE = 0f;
            float val = 2.3675675f * IRE - 1.7567568f;
            float Y =  val / 256f * m_windowHeight;
            GL.NewList(GridListIRE, ListMode.Compile);
            GL.Color3(0.8f, 0.5f, 0.1f);
            GL.Begin(PrimitiveType.Lines);
            //IRE related lines
            IRE = 0f;
            // IRE 0 gives val = -1.7567568, so at a height of 512 this line sits at Y of about
            // -3.51, just below the bottom edge.
            val = 2.3675675f * IRE - 1.7567568f;
            Y = val / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 10f;
            val = 2.3675675f * IRE - 1.7567568f;
            Y = val / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 20f;
            val = 2.3675675f * IRE - 1.7567568f;
            Y = val / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 30f;
            val = 2.3675675f * IRE - 1.7567568f;
            Y = val / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 40f;
            val = 2.3675675f * IRE - 1.7567568f;
            Y = val / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 50f;
            val = 2.3675675f * IRE - 1.7567568f;
            Y = val / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 60f;
            val = 2.3675675f * IRE - 1.7567568f;
            Y = val / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 70f;
            val = 2.3675675f * IRE - 1.7567568f;
            Y = val / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 80f;
            val = 2.3675675f * IRE - 1.7567568f;
            Y = val / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 90f;
            val = 2.3675675f * IRE - 1.7567568f;
            Y = val / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            // IRE 100 gives 236.75675 - 1.7567568 = about 235, so at a height of 512 the line
            // lands near Y = 470.
            IRE = 100f;
            val = 2.3675675f * IRE - 1.7567568f;
            Y = val / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            // IRE 110 gives about 258.68, above the 256 top of the scale; at a height of 512 the
            // line lands near Y = 517, outside the percentage grid's top line.
            IRE = 110f;
            val = 2.3675675f * IRE - 1.7567568f;
            Y = val / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            GL.End();

            // Enable, LineStipple and Disable are recorded into the display list, so the dash
            // pattern is switched on and off each time the list is called; factor 2 stretches
            // every pattern bit over two pixels.
            GL.Enable(EnableCap.LineStipple);
            GL.LineStipple(2, 0xAAAA);

            GL.Begin(PrimitiveType.Lines);
            //Zero Line
            IRE = 7.5f;
            // IRE 7.5 gives 17.7567563 - 1.7567568 = about 16, so Y = height / 16 (32 at a height
            // of 512), the same height as the 16 line of the RGB grid.
            val = 2.3675675f * IRE - 1.7567568f;
            Y = val / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            GL.End();

            // Disabling inside the list keeps the stipple from carrying over to whatever is drawn
            // after the list runs.
            GL.Disable(EnableCap.LineStipple);
            GL.EndList(); //End of Grid generation for IRE

            //RGB
            GridListRGB = GL.GenLists(1);
            // Seventeen lines at code values 0, 16, 32 up to 256, placed at value / 256 of the
            // window height.
            GL.NewList(GridListRGB, ListMode.Compile);
            GL.Color3(0.8f, 0.5f, 0.1f);
            GL.Begin(PrimitiveType.Lines);

            // 16 values of step and calculate per values
            IRE = 0f;
            // At a height of 512, value 16 maps to Y = 32 and value 128 to Y = 256, the middle of
            // the window.
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 16f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 32f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 48f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 64f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 80f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 96f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 112f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 128f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 144f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 160f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 176f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 192f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 208f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 224f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 240f;
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            IRE = 256f;
            // Value 256 maps to the full window height, the same top line as the percentage grid.
            Y = IRE / 256f * m_windowHeight;
            GL.Vertex3(0, Y, 0);
            GL.Vertex3((float)m_windowWidth, Y, 0);
            GL.End();
            GL.EndList(); //End of grid Generation RGB


            // Any earlier QFont is disposed before a new one is built from the font field, so
            // repeated Init calls do not pile up font objects.
            if (qf != null)
            {
                qf.Dispose();
            }
            qf = new QuickFont.QFont(font);



            // True here means the size was accepted and all three lists and the buffer were
            // rebuilt.
            return true;
        }


        /// <summary>
        /// Calculates predetermined variables needed during drawing process.
        /// </summary>
        public override bool Setup()
        {
            // Bits 4 to 7 of m_Config (mask 240) select the row step used by HT_DataPrep and
            // VBO_setup.
            uint sc = 0;
            sc = m_Config & 240u;

            // Each selector n * 16 with n from 0 to 7, 9 or 10 gives a step of 2 to the power n;
            // for example 32 gives a step of 4 and 160 gives a step of 1024.
            switch (sc) // Row skip factor selection
            {
                case 0:
                    m_ScaleFactor = 1u;
                    break;
                case 16:
                    m_ScaleFactor = 2u;
                    break;
                case 32:
                    m_ScaleFactor = 4u;
                    break;
                case 48:
                    m_ScaleFactor = 8u;
                    break;
                case 64:
                    m_ScaleFactor = 16u;
                    break;
                case 80:
                    m_ScaleFactor = 32u;
                    break;
                case 96:
                    m_ScaleFactor = 64u;
                    break;
                case 112:
                    m_ScaleFactor = 128u;
                    break;
                case 128:
                    // Selector 128 takes its step from GL_LAC_PER rather than from a literal.
                    m_ScaleFactor = GL_LAC_PER;
                    break;
                case 144:
                    m_ScaleFactor = 512u;
                    break;
                case 160:
                    m_ScaleFactor = 1024u;
                    break;
                default:  // Default
                    // Selectors 176, 192, 208, 224 and 240 all fall through to a step of 2048.
                    m_ScaleFactor = 2048u;
                    break;
            }

            // The low three bits of m_Config (mask 7) choose the luma and colour-difference
            // weights; values 0 and 4 to 7 take the default set.
            sc = m_Config & 7u;
            switch (sc) // Coefficient Set selection
            {
                // Set 1 adds 128 to U and V, so a grey pixel (R = G = B) gives U and V close to
                // 128 rather than 0.
                case 1: // Standard Definition
                    //=0.299*R+0.587*G+0.114*B
                    //=-0.147*R-0.289*G+0.436*B
                    //=0.615*R-0.515*G-0.100*B
                    m_Lum_R = 0.299f;
                    m_Lum_G = 0.587f;
                    m_Lum_B = 0.114f;
                    m_U_R = -0.147130f;
                    m_U_G = -0.28886f;
                    m_U_B = 0.436f;
                    m_V_R = 0.615f;
                    m_V_G = -0.514990f;
                    m_V_B = -0.100010f;
                    m_Lum_Offset = 0f;
                    m_UV_Offset = 128f;
                    break;
                // In set 2 each luma row sums to 1 and each U and V row sums to 0, so grey again
                // lands on the 128 offset.
                case 2: // High Definition
                    //=0.212600*R+0.715200*G+0.072200*B
                    //=-0.212600*R-0.715200*G+0.927800*B
                    //=0.787400*R-0.715200*G-0.072200*B
                    m_Lum_R = 0.212600f;
                    m_Lum_G = 0.715200f;
                    m_Lum_B = .0722000f;
                    m_U_R = -0.212600f;
                    m_U_G = -0.715200f;
                    m_U_B = .9278000f;
                    m_V_R = .7874000f;
                    m_V_G = -0.715200f;
                    m_V_B = -0.072200f;
                    m_Lum_Offset = 0f;
                    m_UV_Offset = 128f;
                    break;
                // Here U is B minus luma and V is R minus luma written out as weights, with the
                // same 128 offset.
                case 3: // Color difference set
                    //=0.299*R+0.587*G+0.114*B
                    //=-0.299*R-0.587*G+0.886*B
                    //=0.701*R-0.587*G-0.114*B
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

                // The default uses the same weights as set 3 but no U and V offset, so grey gives
                // U and V near 0.
                default: // Raw RGB waveform output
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
            }//End RGB coefficients

            //Pre-calculate RGB vectorscope do max
            byte m_Red, m_Grn, m_Blu;
            // Radius precompute: pure red and then pure green are run through the chosen luma
            // weights, scaled by VTR_U and VTR_V, and normalised by VTR_VISUAL_ADJ.
            m_Red = 255;
            m_Grn = 0;
            m_Blu = 0;
            float m_Lum = 0f;
            // With set 1, pure red gives luma 0.299 * 255 = 76.245, so U = VTR_U * -76.245 and V =
            // VTR_V * 178.755.
            m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu;

            m_U = VTR_U * (m_Blu - m_Lum);
            m_V = VTR_V * (m_Red - m_Lum);
            float RadVecA, RadVecB;
            RadVecA = (float)Math.Sqrt(m_U * m_U + m_V * m_V);
            // The magnitude is divided by VTR_VISUAL_ADJ and multiplied by half the window height,
            // so the radius is in window units.
            RadVecA = (RadVecA / VTR_VISUAL_ADJ) * (m_windowHeight / 2f);
            // m_Blu stays 0 from the red case, so this second sample is pure green; with set 1 its
            // luma is 149.685.
            m_Red = 0;
            m_Grn = 255;
            m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu;
            m_U = VTR_U * (m_Blu - m_Lum);
            m_V = VTR_V * (m_Red - m_Lum);

            RadVecB = (float)Math.Sqrt(m_U * m_U + m_V * m_V);
            RadVecB = (RadVecB / VTR_VISUAL_ADJ) * (m_windowHeight / 2f);
            // Whichever radius is larger becomes m_RadVec; on a tie the green radius is kept.
            if (RadVecA > RadVecB)
                m_RadVec = RadVecA;
            else
                m_RadVec = RadVecB;
            return true;

        }


        /// <summary>
        /// Allocates VBO with the intended amount of point/vector data based on vector points + (ImgX * increased row size (due to m_ScaleFactor))
        /// </summary>

        protected override void VBO_setup()
        {
            // One vertex per pixel for every sampled row plus one spare row; for 640 by 480 with a
            // step of 4 this gives 640 * (120 + 1) = 77,440, while HT_DataPrep writes 120 rows of
            // 640 = 76,800.
            int vbiter = (int)m_ImgX * (((int)m_ImgY / (int)m_ScaleFactor) + 1);

            vBuffer2 = new VBO[1];
            // Bit 2048 of m_Config turns on chroma mode, in which each pixel writes two vertices,
            // so the buffer doubles; for the example above that is 154,880.
            if ((m_Config & 2048u) == 2048u)
            {
                vBuffer2[0] = new VBO(vbiter * 2);
            }
            else
            {
                vBuffer2[0] = new VBO(vbiter);
            }
            // Both in-memory sources are cleared after reallocation, so HT_DataPrep does nothing
            // from them until a new array or stream is assigned.
            HT_Byte = null; HT_Memstr = null;
        }


        /// <summary>
        /// Rebuilds the dynamic array about the received passed values to be drawn.
        /// </summary>
        public override void HT_DataPrep()
        {

            // j is the running vertex index across all rows; it starts at 0 on every call, so each
            // call overwrites the buffer from the beginning.
            int j = 0;
            float TempY = 0f, TempU = 0f, TempV = 0f, TempG = 0f, TempMag = 0f;
            long ByteIndex = 54L;
            // Input Method Changes based on flag set
            if (HT_Byte != null)
            {

                // GL_DRM_FLAG masks out the pixel-layout selector; the case values below pick byte
                // order and bytes per pixel.
                uint data_input = m_Config & GL_DRM_FLAG;
                float m_x = 0F;
                switch (data_input)
                {
                    // Byte-array path, RGB order, 3 bytes per pixel, rows packed with no padding.
                    case 12288: // 24 bit RGB
                        // The skip at the end of each row adds m_ScaleFactor - 1 before the loop's
                        // own increment, so y advances by m_ScaleFactor; a step of 4 visits rows
                        // 0, 4, 8 and so on.
                        for (uint y = 0; y <= (m_ImgY) - 1; y++)
                        {
                            for (uint x = 0; x <= (m_ImgX) - 1; x++)
                            {
                                // For x = 2, y = 1 and width 640 the index is 3 * 642 = 1926, and
                                // the pixel's bytes are 1926 to 1928.
                                ByteIndex = 3L * (x + (y * m_ImgX));    // x + (y * m_ImgX) * 3 bytes per pixel
                                // Columns spread evenly across the window width; x = 320 of 640 at
                                // a width of 800 gives 400.
                                m_x = (float)x / (float)m_ImgX * m_windowWidth;
                                m_Red = HT_Byte[ByteIndex];
                                m_Grn = HT_Byte[ByteIndex + 1];
                                m_Blu = HT_Byte[ByteIndex + 2];
                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                // Luma is on a 0 to 256 scale, so with set 1 white (255, 255, 255)
                                // gives luma 255 and, at a height of 512, a point at Y = 510.
                                TempY = (float)m_Lum / 256 * m_windowHeight;

                                // Chroma mode exists only in this RGB byte-array case; the other
                                // layouts write one luma vertex per pixel even when bit 2048 is
                                // set.
                                if ((m_Config & 2048u) == 2048u)
                                {  // Chroma Color Line.
                                    TempU = m_U_R * m_Red + m_U_G * m_Grn + m_U_B * m_Blu + m_UV_Offset;
                                    TempV = m_V_R * m_Red + m_V_G * m_Grn + m_V_B * m_Blu + m_UV_Offset;
                                    // The colour uses U and V directly as blue and red and their
                                    // negated mean as green. With set 1, pure red gives U of about
                                    // 90.48, V of about 284.83 and green of about -187.65.
                                    TempG = (-TempU + -TempV) / 2;
                                    // The magnitude is used directly as the Y coordinate, not
                                    // scaled by window height; for that pure red pixel it is about
                                    // 298.85.
                                    TempMag = (float)Math.Sqrt(TempV * TempV + TempU * TempU);

                                    // The first of the pair is a near-white luma point at the
                                    // pixel's waveform height.
                                    vBuffer2[0].ColData[j].newVC(0.99f, 0.99f, 0.99f);
                                    vBuffer2[0].PosData[j].newVP(m_x, TempY, 0);
                                    j++;
                                    // The second of the pair sits at the chroma magnitude and is
                                    // tinted by the pixel's own U, G and V values.
                                    vBuffer2[0].ColData[j].newVC(TempU, TempG, TempV);
                                    vBuffer2[0].PosData[j].newVP(m_x, TempMag, 0);
                                    j++;
                                }
                                else
                                {
                                    vBuffer2[0].ColData[j].newVC(0.1f, 0.8f, 0.1f);
                                    vBuffer2[0].PosData[j].newVP(m_x, TempY, 0);
                                    j++;
                                }

                            }
                            //  Row skips
                            y = y + (m_ScaleFactor - 1);
                        }
                        break;
                    // Same walk as the RGB case, but the first byte of each pixel is read as blue
                    // and the third as red.
                    case 16384: // 24bit BGR
                        for (uint y = 0; y <= (m_ImgY) - 1; y++)
                        {
                            for (uint x = 0; x <= (m_ImgX) - 1; x++)
                            {
                                ByteIndex = 3L * (x + (y * m_ImgX));    // x + (y * m_ImgX) * 3 bytes per pixel
                                m_x = (float)x / (float)m_ImgX * m_windowWidth;
                                m_Blu = HT_Byte[ByteIndex];
                                m_Grn = HT_Byte[ByteIndex + 1];
                                m_Red = HT_Byte[ByteIndex + 2];
                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                TempY = (float)m_Lum / 256 * m_windowHeight;
                                vBuffer2[0].ColData[j].newVC(0.1f, 0.8f, 0.1f);
                                vBuffer2[0].PosData[j].newVP(m_x, TempY,0);
                                j++;

                            }
                            //  Row skips
                            y = y + (m_ScaleFactor - 1);
                        }
                        break;
                    // Four bytes per pixel: the stride of 4 steps past the fourth byte, which is
                    // never read. For x = 2, y = 1 and width 640 the index is 4 * 642 = 2568.
                    case 20480: // 32bit RGBA
                        for (uint y = 0; y <= (m_ImgY) -1; y++)
                        {
                            for (uint x = 0; x <= (m_ImgX)-1; x++)
                            {
                                ByteIndex = 4L * (x + (y * m_ImgX));    // x + (y * m_ImgX) * 4 bytes per pixel

                                m_x = (float)x / (float)m_ImgX * m_windowWidth;
                                m_Red = HT_Byte[ByteIndex];
                                m_Grn = HT_Byte[ByteIndex + 1];
                                m_Blu = HT_Byte[ByteIndex + 2];
             
                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                TempY = (float)m_Lum / 256 * m_windowHeight;
                                vBuffer2[0].ColData[j].newVC(0.1f, 0.8f, 0.1f);
                                vBuffer2[0].PosData[j].newVP(m_x, TempY,0);
                                j++;

                            }
                            //  Row skips
                            y = y + (m_ScaleFactor - 1);
                        }
                        break;
                    // The same four-byte stride with blue first and red third; the fourth byte is
                    // skipped by the stride.
                    case 24576: // 32bit BGRA
                        for (uint y = 0; y <= (m_ImgY)-1; y++)
                        {

                            for (uint x = 0; x <= (m_ImgX)-1; x++)
                            {
                                ByteIndex = 4L * (x + (y * m_ImgX));    // x + (y * m_ImgX) * 4 bytes per pixel

                                m_x = (float)x / (float)m_ImgX * m_windowWidth;
                                m_Blu = HT_Byte[ByteIndex];
                                m_Grn = HT_Byte[ByteIndex + 1];
                                m_Red = HT_Byte[ByteIndex + 2];
                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                TempY = (float)m_Lum / 256 * m_windowHeight;
                                vBuffer2[0].ColData[j].newVC(0.1f, 0.8f, 0.1f);
                                vBuffer2[0].PosData[j].newVP(m_x, TempY,0);
                                j++;
                            }
                            //  Row skips
                            y = y + (m_ScaleFactor - 1);
                        }
                        break;
                    // This layout is read like BGRA, starting at byte 0 of the array.
                    case 8192: // 32bit buffer
                        for (uint y = 0; y <= (m_ImgY)-1; y++)
                        {
                            for (uint x = 0; x <= (m_ImgX)-1; x++)
                            {
                                ByteIndex = 4L * (x + (y * m_ImgX));    // x + (y * m_ImgX) * 4 bytes per pixel

                                m_x = (float)x / (float)m_ImgX * m_windowWidth;
                                m_Blu = HT_Byte[ByteIndex];
                                m_Grn = HT_Byte[ByteIndex + 1];
                                m_Red = HT_Byte[ByteIndex + 2];
                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                TempY = (float)m_Lum / 256 * m_windowHeight;
                                
                                vBuffer2[0].ColData[j].newVC(0.1f, 0.8f, 0.1f);
                                vBuffer2[0].PosData[j].newVP(m_x, TempY,0);
                                j++;

                            }
                            //  Row skips
                            y = y + (m_ScaleFactor - 1);
                        }
                        break;
                    // An unknown layout shows a message and writes no vertices; the buffer is
                    // still sent afterwards, holding whatever it held before.
                    default: // Wrong Input Selection
                        MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                        break;
                }// End Input Selection

                //Finalize
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
            }
            else if (HT_Memstr != null)
            {

                // Stream path: the stream is positioned at each sampled row's start and read
                // sequentially, so the caller's position is not kept.
                uint data_input = m_Config & GL_DRM_FLAG;
                float m_x = 0f;
                float m_y = 0f;
                switch (data_input)
                {
                    case 12288: // 24 bit RGB
                        for (uint y = 0; y <= (m_ImgY) - 1; y++)
                        {
                            // The row start is 3 bytes times the pixels in the rows before it; row
                            // 3 of a 640-wide image starts at 5760.
                            ByteIndex = 3 * (y * m_ImgX);
                            HT_Memstr.Position = ByteIndex;
                            for (uint x = 0; x <= (m_ImgX) - 1; x++)
                            {
                                m_x = (float)x / (float)m_ImgX * m_windowWidth;
                                // Stream.ReadByte returns -1 past the end, which the byte cast
                                // turns into 255, so a short stream yields bright samples rather
                                // than an exception.
                                m_Red = (Byte)HT_Memstr.ReadByte();
                                m_Grn = (Byte)HT_Memstr.ReadByte();
                                m_Blu = (Byte)HT_Memstr.ReadByte();
                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                m_y = (float)m_Lum / 256f * m_windowHeight;

                                vBuffer2[0].ColData[j].newVC(0.1f, 0.8f, 0.1f);
                                vBuffer2[0].PosData[j].newVP(m_x, m_y,0);
                                j++;                               
                            }
                            //  Row skips
                            y = y + (m_ScaleFactor - 1);
                        }
                        break;
                    // Blue-first three-byte layout read from the stream.
                    case 16384: // 24 bit
                        for (uint y = 0; y <= (m_ImgY) - 1; y++)
                        {
                            ByteIndex = 3 * (y * m_ImgX);
                            HT_Memstr.Position = ByteIndex;
                            for (uint x = 0; x <= (m_ImgX) - 1; x++)
                            {
                                m_x = (float)x / (float)m_ImgX * (float)m_windowWidth;
                                m_Blu = (Byte)HT_Memstr.ReadByte();
                                m_Grn = (Byte)HT_Memstr.ReadByte();
                                m_Red = (Byte)HT_Memstr.ReadByte();
                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                m_y = (float)m_Lum / 256f * (float)m_windowHeight;

                                vBuffer2[0].ColData[j].newVC(0.1f, 0.8f, 0.1f);
                                vBuffer2[0].PosData[j].newVP(m_x, m_y,0);
                                j++;
                            }
                            //  Row skips
                            y = y + (m_ScaleFactor - 1);
                        }
                        break;
                    case 20480: // 32bit RGBA
                        for (uint y = 0; y <= (m_ImgY) - 1; y++)
                        {
                            // Four-byte rows with no padding; row y starts at 4 * y * m_ImgX.
                            ByteIndex = 4 * (y * m_ImgX);
                            HT_Memstr.Position = ByteIndex;
                            for (uint x = 0; x <= (m_ImgX) - 1; x++)
                            {
                                m_x = (float)x / (float)m_ImgX * m_windowWidth;
                                m_Red = (Byte)HT_Memstr.ReadByte();
                                m_Grn = (Byte)HT_Memstr.ReadByte();
                                m_Blu = (Byte)HT_Memstr.ReadByte();
                                // The fourth byte is read and dropped so that the next ReadByte
                                // starts on the next pixel's first byte.
                                HT_Memstr.ReadByte();
                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                m_y = (float)m_Lum / 256f * m_windowHeight;

                                vBuffer2[0].ColData[j].newVC(0.1f, 0.8f, 0.1f);
                                vBuffer2[0].PosData[j].newVP(m_x, m_y,0);
                                j++;

                            }
                            //  Row skips
                            y = y + (m_ScaleFactor - 1);
                        }
                        break;
                    // Blue-first four-byte layout; the fourth byte is again read and dropped.
                    case 24576: // 32bit BGRA

                        for (uint y = 0; y <= (m_ImgY) - 1; y++)
                        {
                            ByteIndex = 4 * (y * m_ImgX);
                            HT_Memstr.Position = ByteIndex;
                            for (uint x = 0; x <= (m_ImgX) - 1; x++)
                            {
                                m_x = (float)x / (float)m_ImgX * m_windowWidth;
                                m_Blu = (Byte)HT_Memstr.ReadByte();
                                m_Grn = (Byte)HT_Memstr.ReadByte();
                                m_Red = (Byte)HT_Memstr.ReadByte();
                                HT_Memstr.ReadByte();
                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                m_y = (float)m_Lum / 256f * m_windowHeight;

                                vBuffer2[0].ColData[j].newVC(0.1f, 0.8f, 0.1f);
                                vBuffer2[0].PosData[j].newVP(m_x, m_y,0);
                                j++;
                            }
                            //  Row skips
                            y = y + (m_ScaleFactor - 1);
                        }
                        break;
                    case 8192: // 32bit buffer

                        for (uint y = 0; y <= (m_ImgY) - 1; y++)
                        {
                            // This layout skips 54 bytes before the first row and then uses 4
                            // bytes per pixel with no row padding.
                            ByteIndex = 54 + 4L * (y * m_ImgX);
                            HT_Memstr.Position = ByteIndex;
                            for (uint x = 0; x <= (m_ImgX) - 1; x++)
                            {
                                m_x = (float)x / (float)m_ImgX * m_windowWidth;
                                m_Blu = (Byte)HT_Memstr.ReadByte();
                                m_Grn = (Byte)HT_Memstr.ReadByte();
                                m_Red = (Byte)HT_Memstr.ReadByte();
                                HT_Memstr.ReadByte();
                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                m_y = (float)m_Lum / 256f * m_windowHeight;
                                
                                vBuffer2[0].ColData[j].newVC(0.1f, 0.8f, 0.1f);
                                vBuffer2[0].PosData[j].newVP(m_x, m_y, 0);
                                j++;
                            }
                            //  Row skips
                            y = y + (m_ScaleFactor - 1);
                        }
                        break;
                    // An unknown layout shows a message, and the unchanged buffer is still sent
                    // below.
                    default: // Wrong Input Selection
                        MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                        break;
                }// End Input Selection

                //Finalize
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
            }
            else if (HT_File != string.Empty)
            {

                // File path: the header is parsed from HT_File, and only 24-bit and 32-bit images
                // are read.
                BitmapHeader.Windows3XHeader header = new BitmapHeader.Windows3XHeader(HT_File);
                bool is24bit = (header.BitsPerPixel == 24), is32bit = (header.BitsPerPixel == 32);
                // validBitmap holds the negation of IsBitmapValid(true), so the early return below
                // fires when that check reports false.
                bool validBitmap = !(header.IsBitmapValid(true));
                // On early return nothing is sent and HT_File keeps its value, so the same path is
                // tried again on the next call.
                if (!File.Exists(HT_File) || (!is32bit && !is24bit) || validBitmap)
                {
                    return;
                }
                // The reader and stream are closed in the finally block, so a read past the end
                // (BinaryReader throws EndOfStreamException) still releases the file before the
                // exception propagates.
                FileStream InFile = new FileStream(HT_File, FileMode.Open, FileAccess.Read);
                BinaryReader VrbsReader = new BinaryReader(InFile);
                try
                {


                uint data_input = m_Config & GL_DRM_FLAG;
                float m_x = 0F;
                float m_y = 0F;
                // Pixel data is read from 54 bytes in; each row below also sets its own position.
                VrbsReader.BaseStream.Position = 54L;
                // The file is read only when the layout selector equals GL_DRM_BMP; every other
                // selector shows a message.
                if (data_input == GL_DRM_BMP) // windows bit. RGB
                {
                        if (is24bit)
                        {
                            for (uint y = 0; y <= (m_ImgY) - 1; y++)
                            {
                                // 24-bit rows are padded up to a multiple of 4 bytes: width 640
                                // gives 1920 with no padding, while width 642 gives 1926 rounded
                                // up to 1928.
                                ByteIndex = 54 + ((3 * m_ImgX + 3) / 4 * 4) * y;
                                VrbsReader.BaseStream.Position = ByteIndex;
                                for (uint x = 0; x <= (m_ImgX) - 1; x++)
                                {
                                    m_x = ((float)x / (float)m_ImgX * m_windowWidth);

                                    m_Blu = VrbsReader.ReadByte();
                                    m_Grn = VrbsReader.ReadByte();
                                    m_Red = VrbsReader.ReadByte();
                                    m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                    m_y = (float)m_Lum / 256 * m_windowHeight;
                                    vBuffer2[0].ColData[j].newVC(0.1f, 0.8f, 0.1f);
                                    vBuffer2[0].PosData[j].newVP(m_x, m_y, 0);
                                    j++;
                                }
                                //  Row skips
                                y = y + (m_ScaleFactor - 1);
                            }
                        }
                        else if (is32bit)
                        {
                            for (uint y = 0; y <= (m_ImgY) - 1; y++)
                            {
                                // 32-bit rows are always a multiple of 4 bytes, so no padding is
                                // added.
                                ByteIndex = 54 + 4L * (y * m_ImgX);
                                VrbsReader.BaseStream.Position = ByteIndex;
                                for (uint x = 0; x <= (m_ImgX) - 1; x++)
                                {
                                    m_x = (float)x / (float)m_ImgX * m_windowWidth;
                                    m_Blu = VrbsReader.ReadByte();
                                    m_Grn = VrbsReader.ReadByte();
                                    m_Red = VrbsReader.ReadByte();
                                    // The fourth byte of each pixel is read and dropped to keep
                                    // the reader aligned on pixel boundaries.
                                    VrbsReader.ReadByte();
                                    m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                    m_y = (float)m_Lum / 256 * m_windowHeight;
                                    vBuffer2[0].ColData[j].newVC(0.1f, 0.8f, 0.1f);
                                    vBuffer2[0].PosData[j].newVP(m_x, m_y,0);
                                    j++;
                                }
                                //  Row skips
                                y = y + (m_ScaleFactor - 1);
                            }
                        }
                }
                else // Wrong Input Selection
                {
                        // A wrong selector still leads to the close, send and clear steps below.
                        MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                }// End Input Selection
                }
                finally
                {
                //Finalize
                VrbsReader.Close();
                // The stream is closed after the reader, so both handles are released however the
                // try block ends.
                InFile.Close();
                }
                // This runs only when the try block finishes without an exception; HT_File is then
                // cleared, so the file path runs once for each assignment.
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
                HT_File = string.Empty;
            }//EOB

        } //END MASSIVE HT

        /// <summary>
        /// Calculates and draws gridlists, VBO, and other draw attributes to main control, can signal and be passed time variable for draw metrics.
        /// </summary>
        protected override void DrawX()
        {
            // DrawX clears colour and depth, loads its own modelview matrix and presents the frame
            // itself through SwapBuffers.
            GL.ClearColor(Color.Black);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            //send our camera data to the GPU
            Matrix4 cammat = Matrix4.LookAt(m_windowWidth / 2f, m_windowHeight / 2f, m_Zdelta * 2.7f, (m_windowWidth / 2f), (m_windowHeight / 2f), 0, 0, 1, 0);
            // The eye sits above the window centre at m_Zdelta * 2.7 on Z and looks straight down
            // Z at the same centre with Y up, so a larger m_Zdelta moves the view farther out.
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref cammat);

            // Two white diagonals run from corner to corner of the window-sized area, crossing at
            // the camera's target point.
            GL.Begin(PrimitiveType.Lines);
            GL.Color3(Color.White);
            GL.Vertex3(0, 0,0);
            GL.Vertex3(m_windowWidth, m_windowHeight,0);
            GL.Vertex3(0, m_windowHeight,0);
            GL.Vertex3(m_windowWidth, 0,0);
            GL.End();
            // A Times New Roman 12 font and a QFont are built on each frame and disposed right
            // after printing, so nothing from them lasts past this call.
            Font stringFont = new System.Drawing.Font("Times New Roman", 12);
            QFontRenderOptions option = new QFontRenderOptions();
            QFont font = new QFont(stringFont);
            font.Print("test");
            font.Dispose();
            stringFont.Dispose();

            // Swapping presents everything drawn since the clear; this method does nothing after
            // the swap.
            this.GlControl.SwapBuffers();
        }



    }//End main box

}//End of namespace
