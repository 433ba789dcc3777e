/*
 * Turns a frame of 8-bit color pixels into a three-panel scatter plot of luma and two chroma
 * values, and draws horizontal reference grids for it with OpenTK. A caller first runs Init with
 * even image dimensions. Init stores the size, rebuilds the vertex buffer through VBO_setup, and
 * compiles three display lists of grid lines plus a QuickFont. HT_DataPrep then reads pixels from
 * the first input that is set, in the order HT_Byte, HT_Memstr, then the file named by HT_File,
 * and writes three colored vertices per sampled pixel into vBuffer2[0]. The filled buffer goes to
 * DataPrep_Pub.SendtoMain with _HT_id, and m_ScaleFactor must be the same in VBO_setup and
 * HT_DataPrep for the buffer to fit.
 */
using System;
using System.Drawing;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System.IO;
using System.Windows.Forms;
using QuickFont;

namespace ScopeGLTools
{
    /// <summary>
    /// Specializes ScopeBase for the YUV mode: the constructors set Tool to ScopeMode.YUV and
    /// ScopeSet to ScopeType.Video, and the class overrides Init, VBO_setup, HT_DataPrep and DrawX,
    /// sharing image size, window size, color coefficients and the vertex buffer through inherited
    /// fields.
    /// </summary>
    public class Scope_YUV: ScopeBase      
    {

        /// <summary>
        /// Builds a scope that owns its own publisher and subscribes DataPrep_Pub_PrepResult_Event
        /// to it, so prepared results raised by that publisher come back to this instance. The GL
        /// control is only read, despite being passed by ref.
        /// </summary>
        public Scope_YUV(ref OpenTK.GLControl GL_Display)
        {
            GlControl = GL_Display;

            DataPrep_Pub = new PreData_Publisher();
            DataPrep_Pub.PrepResult_Event += new EventHandler<PrepdataEventArgs> (DataPrep_Pub_PrepResult_Event);
            // HT_DataPrep masks m_Config with GL_DRM_FLAG to pick a pixel layout; a masked value
            // that matches none of its cases shows the "Wrong Method selected" box instead of
            // converting.
            m_Config = GL_DRM_YUV8801;
            // Zero marks a list id that has not been generated; Init calls GL.DeleteLists only on
            // nonzero ids, so these zeros keep the first Init from deleting anything.
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            // A scale factor of 1 samples every row; larger values skip rows in HT_DataPrep and
            // shrink the buffer in VBO_setup. It must not be 0, because the row loops step by it
            // and VBO_setup divides by it.
            m_ScaleFactor = 1;
            count = 0f;
            m_fontListBase = 0;
            Tool = ScopeMode.YUV;
            // A one-vertex placeholder buffer; VBO_setup replaces it with one sized for the image
            // once Init knows the dimensions, so HT_DataPrep must not run before Init succeeds.
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);
            ScopeSet = ScopeType.Video;
        }

        /// <summary>
        /// Builds a scope that shares a publisher supplied by the caller. Unlike the other
        /// constructor it attaches no handler to PrepResult_Event, so this instance receives no
        /// prepared-result events from that publisher unless it is subscribed separately.
        /// </summary>
        public Scope_YUV(ref OpenTK.GLControl GL_Display, ref PreData_Publisher HT_Data_Pub)
        {
            GlControl = GL_Display;

            DataPrep_Pub = HT_Data_Pub;
            m_Config = GL_DRM_YUV8801;
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0f;
            m_fontListBase = 0;
            Tool = ScopeMode.YUV;
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);
            ScopeSet = ScopeType.Video;
        }

        /// <summary>
        /// Validates the image size and rebuilds the GL resources that depend on the image and
        /// window size: the vertex buffer, three grid display lists and the QuickFont. It returns
        /// false after showing a message box when either dimension is odd, leaving the previous
        /// size, buffer and lists untouched; otherwise it returns true. It issues GL calls and
        /// compiles display lists, so the GL context of GlControl has to be current when it runs.
        /// </summary>
        public override bool Init(uint ImgSizeX, uint ImgSizeY)
        {
            // Clear color and fill mode are set before the size check, so they change even when
            // Init later returns false.
            OpenTK.Graphics.OpenGL.GL.ClearColor(0f, 0f, 0f, 0.0f);
           
            //set the polygon mode
            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Fill);

            // Example: 640 by 480 passes both checks; 641 by 480 fails here and 640 by 481 fails
            // at the next check, each with the same message.
            if ((ImgSizeX % 2) != 0)
            {  
                MessageBox.Show("Invalid Input", "Data Error");
                return false;

            }
            if ((ImgSizeY % 2) != 0)
            {
                    MessageBox.Show("Invalid Input", "Data Error");
                   return false;
            }

            // Stored before VBO_setup, which sizes the vertex buffer from these two values, and
            // used again by every row and column loop in HT_DataPrep.
            m_ImgX = ImgSizeX;
            m_ImgY = ImgSizeY;

            // Setup runs first, then VBO_setup replaces the vertex buffer and drops any pending
            // HT_Byte or HT_Memstr data, so input prepared for an earlier size is not written into
            // the new buffer.
            Setup();
            VBO_setup();

            // Every grid line is drawn at depth k = 0, the same plane that HT_DataPrep uses for
            // its vertices and that DrawX looks at.
            float k = 0f;

            //DRAW STATIC GRID RESOURCES

            //TARGET PERCENTAGE MARKS
            if (GridListPer != 0)
            {
                // Deleting the lists from an earlier Init before generating new ids keeps repeated
                // calls from leaving old display lists allocated.
                GL.DeleteLists(GridListPer, 1);
            }
            if (GridListIRE != 0)
            {
                GL.DeleteLists(GridListIRE, 1);
            }
            if (GridListRGB != 0)
            {
                GL.DeleteLists(GridListRGB, 1);
            }

            // The percentage grid: eleven horizontal lines at 0, 0.1 … 1.0 of m_windowHeight, each
            // spanning the full width. With a height of 400 they fall at y = 0, 40, 80 … 400. The
            // list captures the window size at compile time, so it only matches a new window size
            // after Init runs again.
            GridListPer = GL.GenLists(1);
            GL.NewList(GridListPer, ListMode.Compile);
            // All three grid lists record this same orange color, so replaying any of them also
            // changes the current color.
            GL.Color3(0.8f, 0.5f, 0.1f);
            // Each consecutive pair of Vertex3 calls forms one separate line segment, from x = 0
            // to x = m_windowWidth at the same y.
            GL.Begin(PrimitiveType.Lines);

            GL.Vertex3(0, 0.0f * m_windowHeight, k);
            GL.Vertex3((float)m_windowWidth, 0.0f * m_windowHeight, k);
            GL.Vertex3(0, 0.1f * m_windowHeight, k);
            GL.Vertex3((float)m_windowWidth, 0.1f * m_windowHeight, k);
            GL.Vertex3(0, 0.2f * m_windowHeight, k);
            GL.Vertex3((float)m_windowWidth, 0.2f * m_windowHeight, k);
            GL.Vertex3(0, 0.3f * m_windowHeight, k);
            GL.Vertex3((float)m_windowWidth, 0.3f * m_windowHeight, k);
            GL.Vertex3(0, 0.4f * m_windowHeight, k);
            GL.Vertex3((float)m_windowWidth, 0.4f * m_windowHeight, k);
            GL.Vertex3(0, 0.5f * m_windowHeight, k);
            GL.Vertex3((float)m_windowWidth, 0.5f * m_windowHeight, k);
            GL.Vertex3(0, 0.6f * m_windowHeight, k);
            GL.Vertex3((float)m_windowWidth, 0.6f * m_windowHeight, k);
            GL.Vertex3(0, 0.7f * m_windowHeight, k);
            GL.Vertex3((float)m_windowWidth, 0.7f * m_windowHeight, k);
            GL.Vertex3(0, 0.8f * m_windowHeight, k);
            GL.Vertex3((float)m_windowWidth, 0.8f * m_windowHeight, k);
            GL.Vertex3(0, 0.9f * m_windowHeight, k);
            GL.Vertex3((float)m_windowWidth, 0.9f * m_windowHeight, k);
            GL.Vertex3(0, 1.0f * m_windowHeight, k);
            GL.Vertex3((float)m_windowWidth, 1.0f * m_windowHeight, k);

            
            GL.End();
            GL.EndList();

            // The IRE grid places each line through l = 2.3675675·j − 1.7567568 on a 0–256 scale,
            // then scales l by m_windowHeight / 256. With a height of 256, j = 0 gives y ≈ −1.76,
            // j = 100 gives y ≈ 235.0 and j = 7.5 gives y ≈ 16.0; with a height of 512 each value
            // doubles.
            GridListIRE = GL.GenLists(1);

            // j is the grid value, l its position on the 0–256 scale, and m the window y that is
            // actually drawn.
            float j=0,l,m;

            j = 0f;
            l = 2.3675675f * j - 1.7567568f;
            m = (l / 256.0f) * (float)m_windowHeight;

            GL.NewList(GridListIRE, ListMode.Compile);
            GL.Color3(0.8f, 0.5f, 0.1f); 
            GL.Begin(PrimitiveType.Lines);
         

            // Twelve solid lines follow, for j = 0, 10 … 110, each computed the same way; j = 110
            // gives l ≈ 258.68, above the 256 top of the scale, so at height 256 that line sits
            // about 2.7 units over the top edge.
            j = 0f;
            l = 2.3675675f * j - 1.7567568f;
            m = (l / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            j = 10f;
            l = 2.3675675f * j - 1.7567568f;
            m = (l / 256.0f)*(float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            j = 20f;
            l = 2.3675675f * j - 1.7567568f;
            m = (l / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            j = 30f;
            l = 2.3675675f * j - 1.7567568f;
            m = (l / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            j = 40f;
            l = 2.3675675f * j - 1.7567568f;
            m = (l / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            j = 50f;
            l = 2.3675675f * j - 1.7567568f;
            m = (l / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            j = 60f;
            l = 2.3675675f * j - 1.7567568f;
            m = (l / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            j = 70f;
            l = 2.3675675f * j - 1.7567568f;
            m = (l / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            j = 80f;
            l = 2.3675675f * j - 1.7567568f;
            m = (l / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            j = 90f;
            l = 2.3675675f * j - 1.7567568f;
            m = (l / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            j = 100f;
            l = 2.3675675f * j - 1.7567568f;
            m = (l / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            j = 110f;
            l = 2.3675675f * j - 1.7567568f;
            m = (l / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            // The solid set ends here; the stippled line below is recorded into the same
            // GridListIRE list, so one call replays both.
            GL.End();
            {
                j = 0f;
                l = 2.3675675f * j - 1.7567568f;
                m = (l / 256.0f) * (float)m_windowHeight;
                j = 20f;
                l = 2.3675675f * j - 1.7567568f;
                m = (l / 256.0f) * (float)m_windowHeight;
                j = 40f;
                l = 2.3675675f * j - 1.7567568f;
                m = (l / 256.0f) * (float)m_windowHeight;

                j = 60f;
                l = 2.3675675f * j - 1.7567568f;
                m = (l / 256.0f) * (float)m_windowHeight;
                
                j = 80f;
                l = 2.3675675f * j - 1.7567568f;
                m = (l / 256.0f) * (float)m_windowHeight;
                
                j = 100f;
                l = 2.3675675f * j - 1.7567568f;
                m = (l / 256.0f) * (float)m_windowHeight;
 
            }

            {
                // Stippling is enabled for one dashed line at j = 7.5, which maps to about 16 on
                // the 0–256 scale. Factor 2 with pattern 0xAAAA repeats each bit twice, giving
                // alternating two-pixel dashes and gaps.
                GL.Enable(EnableCap.LineStipple);
                GL.LineStipple(2, 0xAAAA);
                GL.Begin(PrimitiveType.Lines);
            
                    j = 7.5f;
                    l = 2.3675675f * j - 1.7567568f;
                    m = (l / 256.0f) * (float)m_windowHeight;
                    GL.Vertex3(0, m, k);
                    GL.Vertex3((float)m_windowWidth, m, k);
             
                GL.End();
                // Because the disable is recorded inside the list, replaying GridListIRE leaves
                // stippling off for whatever is drawn after it.
                GL.Disable(EnableCap.LineStipple);
            }
            GL.EndList();

            //DEFINE RGB LIST HERE
            GridListRGB = GL.GenLists(1);
            // The RGB grid: seventeen lines at 0, 16 … 256 on the 0–256 scale, so with a height of
            // 512 they are 32 units apart and the last sits at y = 512, the top of the window.
            GL.NewList(GridListRGB, ListMode.Compile);
            GL.Color3(0.8f, 0.5f, 0.1f);

            GL.Begin(PrimitiveType.Lines);

            // Unlike the IRE list, m here already holds the 0–256 value and only needs the height
            // scaling, with no linear map in between.
            m = 0f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 16f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 32f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 48f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 64f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 80f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 96f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 112f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 128f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 144f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 160f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 176f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 192f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 208f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 224f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 240f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            m = 256f;
            m = (m / 256.0f) * (float)m_windowHeight;
            GL.Vertex3(0, m, k);
            GL.Vertex3((float)m_windowWidth, m, k);
            
            GL.End();
            {

                m = 0f;
                m = (m / 256.0f) * (float)m_windowHeight;

                m = 32f;
                m = (m / 256.0f) * (float)m_windowHeight;
                
                m = 64f;
                m = (m / 256.0f) * (float)m_windowHeight;

                m = 96f;
                m = (m / 256.0f) * (float)m_windowHeight;
                
                m = 128f;
                m = (m / 256.0f) * (float)m_windowHeight;
 
                m = 160f;
                m = (m / 256.0f) * (float)m_windowHeight;

                m = 192f;
                m = (m / 256.0f) * (float)m_windowHeight;

                m = 224f;
                m = (m / 256.0f) * (float)m_windowHeight;

                m = 256f;
                m = (m / 256.0f) * (float)m_windowHeight;
            }
            GL.EndList();
            // Any earlier QFont is disposed before a new one is built from this.font, so repeated
            // Init calls keep one font in qf instead of piling them up.
            if (qf != null)
            {
                qf.Dispose();
            }
            qf = new QuickFont.QFont(this.font);
            return true;
        }

        /// <summary>
        /// Sizes vBuffer2[0] for three vertices per sampled pixel, bounding the row count by m_ImgY
        /// / m_ScaleFactor + 1 with integer division. Example: 640 by 480 at scale 1 gives 640 ×
        /// 481 × 3 = 923,520 vertices; at scale 7 the sampled rows are 0, 7 … 476, which is 69
        /// rows, and the bound is 480 / 7 + 1 = 69, so 640 × 69 × 3 = 132,480.
        /// </summary>
        protected override void VBO_setup()
        {
            int tempInt = (int)m_ImgX * ((int)(m_ImgY / m_ScaleFactor) + 1);
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(tempInt * 3);
            // Pending byte and stream input is dropped because it was laid out for the old size;
            // HT_DataPrep skips both of those paths until new data is assigned.
            HT_Byte = null;
            HT_Memstr = null;
        }

        /// <summary>
        /// Converts one frame into vertices and publishes them. It checks HT_Byte, then HT_Memstr,
        /// then HT_File, and handles only the first that is set; each path fills vBuffer2[0] from
        /// index 0 and then calls SendtoMain. If HT_Byte and HT_Memstr are null and HT_File is
        /// empty, nothing is written or sent. Pixel n of the sampled set occupies vertex indices
        /// 3n, 3n+1 and 3n+2.
        /// </summary>
        public override void HT_DataPrep()
        {
            // tt is the running vertex index for the whole call; it advances by three per pixel
            // and has to stay below the vertex count VBO_setup chose.
            int tt=0;
            // loc holds the byte offset of the current pixel or row; every path reassigns it
            // before use.
            long loc = 54;
            float xCoordC1, xCoordC2,xCoordC3;

            float yCoordC1=0f, yCoordC2, yCoordC3;

            uint method;
            float zCoord;
            float xCoordMain;

           
            //If there is data in frame buffer
            if (HT_Byte != null)
            {
                // Only the bits in GL_DRM_FLAG choose the layout, so other bits set in m_Config do
                // not change which case runs.
                method = m_Config & GL_DRM_FLAG;
                zCoord = 0f;
             
                switch (method)
                {
                    // An unmatched layout shows a message box, writes no vertices, and still
                    // reaches SendtoMain with whatever vBuffer2 already held.
                    default:
                       MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                        break;
                    // Three bytes per pixel with rows packed without padding; the first byte goes
                    // into m_Red, the second into m_Grn and the third into m_Blu.
                    case GL_DRM_BGR888:
                        // Rows 0, m_ScaleFactor, 2·m_ScaleFactor … up to m_ImgY − 1 are sampled,
                        // and every column of a sampled row is used, so skipping only ever thins
                        // rows.
                        for (uint jj = 0; jj <= m_ImgY-1; jj += m_ScaleFactor)
                        {
                            for (uint ii = 0; ii <= m_ImgX-1; ii++)
                            {
                                // Example: with m_ImgX = 640, pixel ii = 2 in row jj = 1 starts at
                                // byte 3 × (2 + 640) = 1926.
                                loc = 3 * (ii + (jj * m_ImgX)); 
                                m_Red = HT_Byte[loc];
                                m_Grn = HT_Byte[loc + 1];
                                m_Blu = HT_Byte[loc + 2];

                                // The same three weighted sums plus offsets produce luma and the
                                // two chroma values in every case below; the coefficients come
                                // from m_ fields, not constants in this method.
                                m_Lum = m_Lum_R*m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                m_U = m_U_R*m_Red + m_U_G* m_Grn + m_U_B* m_Blu + m_UV_Offset;
                                m_V = m_V_R*m_Red + m_V_G * m_Grn + m_V_B * m_Blu + m_UV_Offset;

                                // Each value is placed vertically on a 0–256 scale: a luma of 128
                                // at a window height of 512 lands at y = 256, and values outside
                                // 0–256 fall outside the window vertically.
                                yCoordC1 = ((float)m_Lum / 256.0f) * m_windowHeight;
                                yCoordC2 = (((float)m_U / 256.0f) + 0f) * m_windowHeight;
                                yCoordC3 = (((float)m_V / 256.0f) + 0f) * m_windowHeight;

                                // The width is split into three equal panels: luma on the left, U
                                // in the middle, V on the right. Example: width 900, m_ImgX 300
                                // and ii 150 give xCoordMain 150, so the three points sit at x =
                                // 150, 450 and 750.
                                xCoordMain = ((float)ii / m_ImgX) * (m_windowWidth / 3f);
                                xCoordC1 = xCoordMain + 0f;
                                xCoordC2 = xCoordMain + m_windowWidth * 1f / 3f;
                                xCoordC3 = xCoordMain + m_windowWidth * 2f / 3f;
                             
                                // The luma point is gray with brightness (m_Lum + 256) / 512, so a
                                // luma of 0 draws at half brightness and a luma of 256 at full
                                // brightness.
                                vBuffer2[0].ColData[tt].newVC((m_Lum+256.0f)/(2.0f*256f), (m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f));
                                vBuffer2[0].PosData[tt].newVP(xCoordC1, yCoordC1, zCoord);
                           
                                tt++;
                                // The U point is pure blue scaled by m_U_B × (m_Blu + 256) / 256;
                                // with m_Blu = 0 the factor is m_U_B alone, and with m_Blu = 255
                                // it is almost twice m_U_B.
                                vBuffer2[0].ColData[tt].newVC(0, 0, m_U_B*(m_Blu+256.0f)/(256.0f));
                                vBuffer2[0].PosData[tt].newVP(xCoordC2, yCoordC2, zCoord);
                            
                                tt++;
                                // The V point is pure red, scaled the same way by m_V_R and m_Red;
                                // the three vertices of one pixel are written before tt moves on.
                                vBuffer2[0].ColData[tt].newVC(m_V_R * (m_Red + 256.0f) / (256.0f), 0, 0);
                                vBuffer2[0].PosData[tt].newVP(xCoordC3, yCoordC3, zCoord);
                              
                                tt++;
                            }
                        }
                     
                        break;
                     // Same packing and row sampling as the case above, but the first byte goes
                     // into m_Blu and the third into m_Red.
                     case GL_DRM_RGB888:
                        {
                            for (uint jj = 0; jj <= m_ImgY-1; jj += m_ScaleFactor)
                            {
                                for (uint ii = 0; ii <= m_ImgX-1; ii++)
                                {
                                    loc = 3 * (ii + (jj * m_ImgX));
                                    m_Blu = HT_Byte[loc];
                                    m_Grn = HT_Byte[loc + 1];
                                    m_Red = HT_Byte[loc + 2];

                                    m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                    m_U = m_U_R * m_Red + m_U_G * m_Grn + m_U_B * m_Blu + m_UV_Offset;
                                    m_V = m_V_R * m_Red + m_V_G * m_Grn + m_V_B * m_Blu + m_UV_Offset;

                                    yCoordC1 = ((float)m_Lum / 256.0f) * m_windowHeight;
                                    yCoordC2 = (((float)m_U / 256.0f) + 0f) * m_windowHeight;
                                    yCoordC3 = (((float)m_V / 256.0f) + 0f) * m_windowHeight;

                                    xCoordMain = ((float)ii / m_ImgX) * (m_windowWidth / 3f);
                                    xCoordC1 = xCoordMain + 0f;
                                    xCoordC2 = xCoordMain + m_windowWidth * 1f / 3f;
                                    xCoordC3 = xCoordMain + m_windowWidth * 2f / 3f;
                                    
                                    vBuffer2[0].ColData[tt].newVC((m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f));
                                    vBuffer2[0].PosData[tt].newVP(xCoordC1, yCoordC1, zCoord);
                                   
                                    tt++;
                                    vBuffer2[0].ColData[tt].newVC(0, 0, m_U_B * (m_Blu + 256.0f)  / (256.0f));
                                    vBuffer2[0].PosData[tt].newVP(xCoordC2, yCoordC2, zCoord);
                               
                                    tt++;
                                    vBuffer2[0].ColData[tt].newVC(m_V_R * (m_Red + 256.0f) / (256.0f), 0, 0);
                                    vBuffer2[0].PosData[tt].newVP(xCoordC3, yCoordC3, zCoord);
                                 
                                    tt++;
                                
                                }
                            }
                        }
                      
                        break;
                    // Four bytes per pixel, with the first three read as red, green and blue; the
                    // fourth is never read because the stride of 4 in loc steps past it.
                    case GL_DRM_BGRA8888:
                        for (uint jj = 0; jj <= m_ImgY - 1; jj += m_ScaleFactor)
                        {
                            for (uint ii = 0; ii <= m_ImgX-1; ii++)
                            {
                                // Example: with m_ImgX = 640, pixel ii = 2 in row jj = 1 starts at
                                // byte 4 × 642 = 2568.
                                loc = 4 * (ii + (jj * m_ImgX)); 
                                m_Red = HT_Byte[loc];
                                m_Grn = HT_Byte[loc + 1];
                                m_Blu = HT_Byte[loc + 2];

                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                m_U = m_U_R * m_Red + m_U_G * m_Grn + m_U_B * m_Blu + m_UV_Offset;
                                m_V = m_V_R * m_Red + m_V_G * m_Grn + m_V_B * m_Blu + m_UV_Offset;

                                yCoordC1 = ((float)m_Lum / 256.0f) * m_windowHeight;
                                yCoordC2 = (((float)m_U / 256.0f) + 0f) * m_windowHeight;
                                yCoordC3 = (((float)m_V / 256.0f) + 0f) * m_windowHeight;

                                xCoordMain = ((float)ii / m_ImgX) * (m_windowWidth / 3f);
                                xCoordC1 = xCoordMain + 0f;
                                xCoordC2 = xCoordMain + m_windowWidth * 1f / 3f;
                                xCoordC3 = xCoordMain + m_windowWidth * 2f / 3f;
                                
                                vBuffer2[0].ColData[tt].newVC((m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f));
                                vBuffer2[0].PosData[tt].newVP(xCoordC1, yCoordC1, zCoord);
                              
                                tt++;
                                vBuffer2[0].ColData[tt].newVC(0, 0, m_U_B * (m_Blu + 256.0f)  / (256.0f));
                                vBuffer2[0].PosData[tt].newVP(xCoordC2, yCoordC2, zCoord);
                             
                                tt++;
                                vBuffer2[0].ColData[tt].newVC(m_V_R * (m_Red + 256.0f) / (256.0f), 0, 0);
                                vBuffer2[0].PosData[tt].newVP(xCoordC3, yCoordC3, zCoord);
                             
                                tt++;
                            }
                        }
                    
                        break;
                    // Four bytes per pixel with the first byte read as blue and the third as red;
                    // the fourth is skipped by the stride.
                    case GL_DRM_RGBA8888:
                        {
                            for (uint jj = 0; jj <= m_ImgY - 1; jj += m_ScaleFactor)
                            {
                                for (uint ii = 0; ii <= m_ImgX-1; ii++)
                                {
                                    loc = 4 * (ii + (jj * m_ImgX));
                                    m_Blu = HT_Byte[loc];
                                    m_Grn = HT_Byte[loc + 1];
                                    m_Red = HT_Byte[loc + 2];

                                    m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                    m_U = m_U_R * m_Red + m_U_G * m_Grn + m_U_B * m_Blu + m_UV_Offset;
                                    m_V = m_V_R * m_Red + m_V_G * m_Grn + m_V_B * m_Blu + m_UV_Offset;

                                    yCoordC1 = ((float)m_Lum / 256.0f) * m_windowHeight;
                                    yCoordC2 = (((float)m_U / 256.0f) + 0f) * m_windowHeight;
                                    yCoordC3 = (((float)m_V / 256.0f) + 0f) * m_windowHeight;

                                    xCoordMain = ((float)ii / m_ImgX) * (m_windowWidth / 3f);
                                    xCoordC1 = xCoordMain + 0f;
                                    xCoordC2 = xCoordMain + m_windowWidth * 1f / 3f;
                                    xCoordC3 = xCoordMain + m_windowWidth * 2f / 3f;
                                    
                                    vBuffer2[0].ColData[tt].newVC((m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f));
                                    vBuffer2[0].PosData[tt].newVP(xCoordC1, yCoordC1, zCoord);
                              
                                    tt++;
                                    vBuffer2[0].ColData[tt].newVC(0, 0, m_U_B * (m_Blu + 256.0f)  / (256.0f));
                                    vBuffer2[0].PosData[tt].newVP(xCoordC2, yCoordC2, zCoord);
                              
                                    tt++;
                                    vBuffer2[0].ColData[tt].newVC(m_V_R * (m_Red + 256.0f) / (256.0f), 0, 0);
                                    vBuffer2[0].PosData[tt].newVP(xCoordC3, yCoordC3, zCoord);
                              
                                    tt++;
                                  
                                }
                            }
                        }
                      
                        break;
                    // Read like the four-byte blue-first layout with pixels starting at byte 0 of
                    // HT_Byte, so no header bytes are skipped on this path.
                    case GL_DRM_BMP:
                        for (uint jj = 0; jj <= m_ImgY - 1; jj += m_ScaleFactor)
                        {
                            for (uint ii = 0; ii <= m_ImgX-1; ii++)
                            {
                                loc = 4 * (ii + (jj * m_ImgX));
                                m_Blu = HT_Byte[loc];
                                m_Grn = HT_Byte[loc + 1];
                                m_Red = HT_Byte[loc + 2];

                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                m_U = m_U_R * m_Red + m_U_G * m_Grn + m_U_B * m_Blu + m_UV_Offset;
                                m_V = m_V_R * m_Red + m_V_G * m_Grn + m_V_B * m_Blu + m_UV_Offset;

                                yCoordC1 = ((float)m_Lum / 256.0f) * m_windowHeight;
                                yCoordC2 = (((float)m_U / 256.0f) + 0f) * m_windowHeight;
                                yCoordC3 = (((float)m_V / 256.0f) + 0f) * m_windowHeight;

                                xCoordMain = ((float)ii / m_ImgX) * (m_windowWidth / 3f);
                                xCoordC1 = xCoordMain + 0f;
                                xCoordC2 = xCoordMain + m_windowWidth * 1f / 3f;
                                xCoordC3 = xCoordMain + m_windowWidth * 2f / 3f;
                              
                                vBuffer2[0].ColData[tt].newVC((m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f));
                                vBuffer2[0].PosData[tt].newVP(xCoordC1, yCoordC1, zCoord);
                              
                                tt++;
                                vBuffer2[0].ColData[tt].newVC(0, 0, m_U_B * (m_Blu + 256.0f)  / (256.0f));
                                vBuffer2[0].PosData[tt].newVP(xCoordC2, yCoordC2, zCoord);
                              
                                tt++;
                                vBuffer2[0].ColData[tt].newVC(m_V_R * (m_Red + 256.0f) / (256.0f), 0, 0);
                                vBuffer2[0].PosData[tt].newVP(xCoordC3, yCoordC3, zCoord);
                           
                                tt++;
                       
                            }
                        }
            
                        break;
          

                }

                //Process complete, exit and send data back to main thread
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
                // Returning here keeps HT_Memstr and HT_File from also being processed in the same
                // call, which would write further into the buffer and send it a second time.
                return;
            }



            //If there is data in memory stream
            if (HT_Memstr != null)
            {
                // The stream path mirrors the byte-array path but seeks to the start of each
                // sampled row and reads that row sequentially, so bytes of skipped rows are never
                // read.
                method = m_Config & GL_DRM_FLAG;
                zCoord = 0f;
   
                switch (method)
                {
                    default:
                        MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                        break;
                    // Three bytes per pixel, first byte into m_Red; the row start is 3 × jj ×
                    // m_ImgX.
                    case GL_DRM_BGR888:
                        loc = 0;
                        for (uint jj = 0; jj <= m_ImgY - 1; jj += m_ScaleFactor)
                        {
                            // Example: m_ImgX = 640 and jj = 2 seek to 3 × 1280 = 3840; the reads
                            // inside the row then advance the position by 3 per pixel.
                            loc = 3 * (jj * m_ImgX);
                            HT_Memstr.Position = loc;
                            for (uint ii = 0; ii <= m_ImgX-1; ii++)
                            {
                                // If the stream ends early, ReadByte returns −1, and the byte cast
                                // turns it into 255, so the pixel is still converted from those
                                // values.
                                m_Red = (byte)HT_Memstr.ReadByte();
                                m_Grn = (byte)HT_Memstr.ReadByte();
                                m_Blu = (byte)HT_Memstr.ReadByte();

                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                m_U = m_U_R * m_Red + m_U_G * m_Grn + m_U_B * m_Blu + m_UV_Offset;
                                m_V = m_V_R * m_Red + m_V_G * m_Grn + m_V_B * m_Blu + m_UV_Offset;

                                yCoordC1 = ((float)m_Lum / 256.0f) * m_windowHeight;
                                yCoordC2 = (((float)m_U / 256.0f) + 0f) * m_windowHeight;
                                yCoordC3 = (((float)m_V / 256.0f) + 0f) * m_windowHeight;

                                xCoordMain = ((float)ii / m_ImgX) * (m_windowWidth / 3f);
                                xCoordC1 = xCoordMain + 0f;
                                xCoordC2 = xCoordMain + m_windowWidth * 1f / 3f;
                                xCoordC3 = xCoordMain + m_windowWidth * 2f / 3f;
                           
                                vBuffer2[0].ColData[tt].newVC((m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f));
                                vBuffer2[0].PosData[tt].newVP(xCoordC1, yCoordC1, zCoord);
                            
                                tt++;
                                vBuffer2[0].ColData[tt].newVC(0, 0, m_U_B * (m_Blu + 256.0f)  / (256.0f));
                                vBuffer2[0].PosData[tt].newVP(xCoordC2, yCoordC2, zCoord);
                         
                                tt++;
                                vBuffer2[0].ColData[tt].newVC(m_V_R * (m_Red + 256.0f) / (256.0f), 0, 0);
                                vBuffer2[0].PosData[tt].newVP(xCoordC3, yCoordC3, zCoord);
                
                                tt++;
                            }
                        }
                        break;
                    // Three bytes per pixel with the first byte into m_Blu and the third into
                    // m_Red, seeking and reading per row as above.
                    case GL_DRM_RGB888:
                        {
                            loc = 0;
                            for (uint jj = 0; jj <= m_ImgY - 1; jj += m_ScaleFactor)
                            {
                                loc = 3 * (jj * m_ImgX);
                                HT_Memstr.Position = loc;
                                for (uint ii = 0; ii <= m_ImgX-1; ii++)
                                {
                                    m_Blu = (byte)HT_Memstr.ReadByte();
                                    m_Grn = (byte)HT_Memstr.ReadByte();                                
                                    m_Red = (byte)HT_Memstr.ReadByte();

                                    m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                    m_U = m_U_R * m_Red + m_U_G * m_Grn + m_U_B * m_Blu + m_UV_Offset;
                                    m_V = m_V_R * m_Red + m_V_G * m_Grn + m_V_B * m_Blu + m_UV_Offset;

                                    yCoordC1 = ((float)m_Lum / 256.0f) * m_windowHeight;
                                    yCoordC2 = (((float)m_U / 256.0f) + 0f) * m_windowHeight;
                                    yCoordC3 = (((float)m_V / 256.0f) + 0f) * m_windowHeight;

                                    xCoordMain = ((float)ii / m_ImgX) * (m_windowWidth / 3f);
                                    xCoordC1 = xCoordMain + 0f;
                                    xCoordC2 = xCoordMain + m_windowWidth * 1f / 3f;
                                    xCoordC3 = xCoordMain + m_windowWidth * 2f / 3f;
                                   
                                    vBuffer2[0].ColData[tt].newVC((m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f));
                                    vBuffer2[0].PosData[tt].newVP(xCoordC1, yCoordC1, zCoord);
                                
                                    tt++;
                                    vBuffer2[0].ColData[tt].newVC(0, 0, m_U_B * (m_Blu + 256.0f)  / (256.0f));
                                    vBuffer2[0].PosData[tt].newVP(xCoordC2, yCoordC2, zCoord);
                               
                                    tt++;
                                    vBuffer2[0].ColData[tt].newVC(m_V_R * (m_Red + 256.0f) / (256.0f), 0, 0);
                                    vBuffer2[0].PosData[tt].newVP(xCoordC3, yCoordC3, zCoord);
                                 
                                    tt++;

                                   
                                }
                            }
                        }
                        break;
                    // Four bytes per pixel, first byte into m_Red; the extra ReadByte discards the
                    // fourth byte so the next read starts on the next pixel.
                    case GL_DRM_BGRA8888:
                        loc = 0;
                        for (uint jj = 0; jj <= m_ImgY - 1; jj += m_ScaleFactor)
                        {
                            loc = 4 * (jj * m_ImgX);
                            HT_Memstr.Position = loc;
                            for (uint ii = 0; ii <= m_ImgX-1; ii++)
                            {
                                m_Red = (byte)HT_Memstr.ReadByte();
                                m_Grn = (byte)HT_Memstr.ReadByte();
                                m_Blu = (byte)HT_Memstr.ReadByte();
                                // Without this read the next pixel would start one byte early and
                                // every following pixel in the row would be shifted by one
                                // channel.
                                HT_Memstr.ReadByte();
                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                m_U = m_U_R * m_Red + m_U_G * m_Grn + m_U_B * m_Blu + m_UV_Offset;
                                m_V = m_V_R * m_Red + m_V_G * m_Grn + m_V_B * m_Blu + m_UV_Offset;

                                yCoordC1 = ((float)m_Lum / 256.0f) * m_windowHeight;
                                yCoordC2 = (((float)m_U / 256.0f) + 0f) * m_windowHeight;
                                yCoordC3 = (((float)m_V / 256.0f) + 0f) * m_windowHeight;

                                xCoordMain = ((float)ii / m_ImgX) * (m_windowWidth / 3f);
                                xCoordC1 = xCoordMain + 0f;
                                xCoordC2 = xCoordMain + m_windowWidth * 1f / 3f;
                                xCoordC3 = xCoordMain + m_windowWidth * 2f / 3f;
                            
                                vBuffer2[0].ColData[tt].newVC((m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f));
                                vBuffer2[0].PosData[tt].newVP(xCoordC1, yCoordC1, zCoord);
                       
                                tt++;
                                vBuffer2[0].ColData[tt].newVC(0, 0, m_U_B * (m_Blu + 256.0f)  / (256.0f));
                                vBuffer2[0].PosData[tt].newVP(xCoordC2, yCoordC2, zCoord);
                              
                                tt++;
                                vBuffer2[0].ColData[tt].newVC(m_V_R * (m_Red + 256.0f) / (256.0f), 0, 0);
                                vBuffer2[0].PosData[tt].newVP(xCoordC3, yCoordC3, zCoord);
                        
                                tt++;
                            }
                        }
                        break;
                    // Four bytes per pixel with the first byte into m_Blu and the third into
                    // m_Red, fourth byte discarded the same way.
                    case GL_DRM_RGBA8888:
                        {
                            loc = 0;
                            for (uint jj = 0; jj <= m_ImgY - 1; jj += m_ScaleFactor)
                            {
                                loc = 4 * (jj * m_ImgX);
                                HT_Memstr.Position = loc;
                                for (uint ii = 0; ii <= m_ImgX-1; ii++)
                                {
                                    m_Blu = (byte)HT_Memstr.ReadByte();
                                    m_Grn = (byte)HT_Memstr.ReadByte();
                                    m_Red = (byte)HT_Memstr.ReadByte();
                                    HT_Memstr.ReadByte();
                                    m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                    m_U = m_U_R * m_Red + m_U_G * m_Grn + m_U_B * m_Blu + m_UV_Offset;
                                    m_V = m_V_R * m_Red + m_V_G * m_Grn + m_V_B * m_Blu + m_UV_Offset;

                                    yCoordC1 = ((float)m_Lum / 256.0f) * m_windowHeight;
                                    yCoordC2 = (((float)m_U / 256.0f) + 0f) * m_windowHeight;
                                    yCoordC3 = (((float)m_V / 256.0f) + 0f) * m_windowHeight;

                                    xCoordMain = ((float)ii / m_ImgX) * (m_windowWidth / 3f);
                                    xCoordC1 = xCoordMain + 0f;
                                    xCoordC2 = xCoordMain + m_windowWidth * 1f / 3f;
                                    xCoordC3 = xCoordMain + m_windowWidth * 2f / 3f;
                                   
                                    vBuffer2[0].ColData[tt].newVC((m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f));
                                    vBuffer2[0].PosData[tt].newVP(xCoordC1, yCoordC1, zCoord);
                                 
                                    tt++;
                                    vBuffer2[0].ColData[tt].newVC(0, 0, m_U_B * (m_Blu + 256.0f)  / (256.0f));
                                    vBuffer2[0].PosData[tt].newVP(xCoordC2, yCoordC2, zCoord);
                                  
                                    tt++;
                                    vBuffer2[0].ColData[tt].newVC(m_V_R * (m_Red + 256.0f) / (256.0f), 0, 0);
                                    vBuffer2[0].PosData[tt].newVP(xCoordC3, yCoordC3, zCoord);
                           
                                    tt++;
                                }
                            }
                        }
                        break;
                    // Unlike the byte-array BMP case, rows here start 54 bytes into the stream.
                    // Example: m_ImgX = 640 and jj = 3 seek to 54 + 4 × 1920 = 7734.
                    case GL_DRM_BMP:
                        
                        loc = 0;
                        for (uint jj = 0; jj <= m_ImgY - 1; jj += m_ScaleFactor)
                        {
                            loc = 54+4*(jj * m_ImgX);
                            HT_Memstr.Position = loc;
                            for (uint ii = 0; ii <= m_ImgX-1; ii++)
                            {
                                m_Blu = (byte)HT_Memstr.ReadByte();
                                m_Grn = (byte)HT_Memstr.ReadByte();
                                m_Red = (byte)HT_Memstr.ReadByte();
                                HT_Memstr.ReadByte(); //read on byte but dont use it
                                m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                m_U = m_U_R*m_Red + m_U_G * m_Grn + m_U_B * m_Blu + m_UV_Offset;
                                m_V = m_V_R*m_Red + m_V_G * m_Grn + m_V_B * m_Blu + m_UV_Offset;

                                yCoordC1 = ((float)m_Lum / 256.0f) * m_windowHeight;
                                yCoordC2 = (((float)m_U / 256.0f) + 0f) * m_windowHeight;
                                yCoordC3 = (((float)m_V / 256.0f) + 0f) * m_windowHeight;

                                xCoordMain = ((float)ii / m_ImgX) * (m_windowWidth / 3f);
                                xCoordC1 = xCoordMain + 0f;
                                xCoordC2 = xCoordMain + m_windowWidth * 1f / 3f;
                                xCoordC3 = xCoordMain + m_windowWidth * 2f / 3f;
                              
                                vBuffer2[0].ColData[tt].newVC((m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f));
                                vBuffer2[0].PosData[tt].newVP(xCoordC1, yCoordC1, zCoord);
                              
                                tt++;
                                vBuffer2[0].ColData[tt].newVC(0, 0, m_U_B * (m_Blu + 256.0f)  / (256.0f));
                                vBuffer2[0].PosData[tt].newVP(xCoordC2, yCoordC2, zCoord);
                               
                                tt++;
                                vBuffer2[0].ColData[tt].newVC(m_V_R * (m_Red + 256.0f) / (256.0f), 0, 0);
                                vBuffer2[0].PosData[tt].newVP(xCoordC3, yCoordC3, zCoord);
                      
                                tt++;
                      
                            }
                        }
                        break;
                   

                }

                //Process complete, exit and send data back to main thread
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
                return;
            }
            // The file path reads the named bitmap from disk and returns without sending anything
            // when the file is missing, its bit depth is neither 24 nor 32, or the header fails
            // IsBitmapValid(true).
            if (HT_File != string.Empty)
            {
                BitmapHeader.Windows3XHeader HT_header;

                HT_header = new BitmapHeader.Windows3XHeader(HT_File);

                bool ActualExist = System.IO.File.Exists(HT_File);
                bool Flag24bit = HT_header.BitsPerPixel == 24;
                bool Flag32bit = HT_header.BitsPerPixel == 32;
                // Flag2valid is true when IsBitmapValid(true) returns false, so in the test below
                // a true value ends the call.
                bool Flag2valid = !HT_header.IsBitmapValid(true);

                if ((System.IO.File.Exists(HT_File) == false) || ((Flag32bit == false) && (Flag24bit == false)) || Flag2valid)
                {
                    return;
                }
                FileStream source = new FileStream(HT_File, FileMode.Open, FileAccess.Read); //declare file stream
                // Declare a BinaryReader read from file
                BinaryReader b = new BinaryReader(source);
                // The reader and stream are closed in the finally block, so they are released even
                // if a read throws partway through a row.
                try
                {
                loc = 54;
                method = m_Config & GL_DRM_FLAG;
         
                uint ii, jj;
                zCoord = 0f;
                xCoordMain = 0;
                b.BaseStream.Position = 54;
                // Only GL_DRM_BMP is handled for files; any other layout shows the message box,
                // and the buffer is still sent after the finally block.
                switch (method)
                {
                    default:
                        MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                        break;
                    case GL_DRM_BMP:
                        // The header's bit depth, not m_Config, chooses between three-byte and
                        // four-byte pixels here.
                        if (Flag24bit == true)
                        {
                            // Row offsets use m_ImgX and m_ImgY from Init, not the width and
                            // height stored in the header, so the file has to match the size given
                            // to Init for the rows to line up.
                            for (jj = 0; jj <= m_ImgY - 1; jj += m_ScaleFactor)
                            {
                                // 24-bit rows are padded to a multiple of 4 bytes: with m_ImgX =
                                // 10 a row holds 30 bytes, rounded up to 32 by (30 + 3) / 4 × 4,
                                // so row jj = 2 starts at 54 + 64 = 118.
                                loc = 54 + jj * ((3 * m_ImgX + 3) / 4 * 4);
                                b.BaseStream.Position = loc;
                                for (ii = 0; ii <= m_ImgX-1; ii++)
                                {
                                    // Bytes are read as blue, green, red, and rows are taken in
                                    // the order they are stored after the header.
                                    m_Blu = b.ReadByte();
                                    m_Grn = b.ReadByte();
                                    m_Red = b.ReadByte();
                                    m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                    m_U = m_U_R * m_Red + m_U_G * m_Grn + m_U_B * m_Blu + m_UV_Offset;
                                    m_V = m_V_R * m_Red + m_V_G * m_Grn + m_V_B * m_Blu + m_UV_Offset;

                                    yCoordC1 = ((float)m_Lum / 256.0f) * m_windowHeight;
                                    yCoordC2 = (((float)m_U / 256.0f) + 0f) * m_windowHeight;
                                    yCoordC3 = (((float)m_V / 256.0f) + 0f) * m_windowHeight;

                                    xCoordMain = ((float)ii / m_ImgX) * (m_windowWidth / 3f);
                                    xCoordC1 = xCoordMain + 0f;
                                    xCoordC2 = xCoordMain + m_windowWidth * 1f / 3f;
                                    xCoordC3 = xCoordMain + m_windowWidth * 2f / 3f;
                               
                                    vBuffer2[0].ColData[tt].newVC((m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f));
                                    vBuffer2[0].PosData[tt].newVP(xCoordC1, yCoordC1, zCoord);
                                  
                                    tt++;
                                    vBuffer2[0].ColData[tt].newVC(0, 0, m_U_B * (m_Blu + 256.0f)  / (256.0f));
                                    vBuffer2[0].PosData[tt].newVP(xCoordC2, yCoordC2, zCoord);
                                 
                                    tt++;
                                    vBuffer2[0].ColData[tt].newVC(m_V_R * (m_Red + 256.0f) / (256.0f), 0, 0);
                                    vBuffer2[0].PosData[tt].newVP(xCoordC3, yCoordC3, zCoord);
                                  
                                    tt++;
                                

                                }
                            }
                        }                      
                        else if (Flag32bit == true)
                        {
                            for (jj = 0; jj <= m_ImgY - 1; jj += m_ScaleFactor)
                            {
                                // 32-bit rows need no padding because 4 × m_ImgX is already a
                                // multiple of 4, so the row start is 54 + 4 × jj × m_ImgX.
                                loc = 54 + 4 * (jj * m_ImgX);
                                b.BaseStream.Position = loc;
                                for (ii = 0; ii <= (m_ImgX-1); ii++)
                                {
                                    m_Blu = b.ReadByte();
                                    m_Grn = b.ReadByte();
                                    m_Red = b.ReadByte();
                                    // The fourth byte of each pixel is read and dropped so the
                                    // next three reads start on the next pixel.
                                    b.ReadByte();

                                    m_Lum = m_Lum_R * m_Red + m_Lum_G * m_Grn + m_Lum_B * m_Blu + m_Lum_Offset;
                                    m_U = m_U_R * m_Red + m_U_G * m_Grn + m_U_B * m_Blu + m_UV_Offset;
                                    m_V = m_V_R * m_Red + m_V_G * m_Grn + m_V_B * m_Blu + m_UV_Offset;

                                    yCoordC1 = ((float)m_Lum / 256.0f) * m_windowHeight;
                                    yCoordC2 = (((float)m_U / 256.0f) + 0f) * m_windowHeight;
                                    yCoordC3 = (((float)m_V / 256.0f) + 0f) * m_windowHeight;

                                    xCoordMain = ((float)ii / m_ImgX) * (m_windowWidth / 3f);
                                    xCoordC1 = xCoordMain + 0f;
                                    xCoordC2 = xCoordMain + m_windowWidth * 1f / 3f;
                                    xCoordC3 = xCoordMain + m_windowWidth * 2f / 3f;
                                  
                                    vBuffer2[0].ColData[tt].newVC((m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f), (m_Lum + 256.0f) / (2.0f * 256f));
                                    vBuffer2[0].PosData[tt].newVP(xCoordC1, yCoordC1, zCoord);
                                 
                                    tt++;
                                    vBuffer2[0].ColData[tt].newVC(0, 0, m_U_B * (m_Blu + 256.0f)  / (256.0f));
                                    vBuffer2[0].PosData[tt].newVP(xCoordC2, yCoordC2, zCoord);
                                 
                                    tt++;
                                    vBuffer2[0].ColData[tt].newVC(m_V_R * (m_Red + 256.0f) / (256.0f), 0, 0);
                                    vBuffer2[0].PosData[tt].newVP(xCoordC3, yCoordC3, zCoord);
                                 
                                    tt++;
                                 

                                }
                            }                        
                           
                        }

                        break;           
                }

                }
                finally
                {
                // The reader is closed before the stream it wraps.
                b.Close();
                source.Close();
                }

                //Process complete, exit and send data back to main thread
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
                // Clearing the name keeps the next call from loading the same file again unless a
                // new name is assigned.
                HT_File = string.Empty;
            }
        }

        /// <summary>
        /// Draws a test frame: a white cross over the scope area and the word "test", then swaps
        /// buffers. It replays none of the grid lists and does not draw vBuffer2.
        /// </summary>
        protected override void DrawX()
        {
            GL.ClearColor(System.Drawing.Color.Black);
            // Color and depth are both cleared, so nothing from the previous frame remains before
            // the cross is drawn.
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            // The camera sits over the window center at z = m_Zdelta × 2.7 and looks down the z
            // axis at the z = 0 plane with +y up, so a larger m_Zdelta places it farther back.
            // Example: a 900 by 512 window centers on (450, 256).
            Matrix4 lookat = Matrix4.LookAt(m_windowWidth/2.0f, m_windowHeight/2.0f, (float)m_Zdelta*2.7f, m_windowWidth/2.0f, m_windowHeight/2.0f, 0f, 0, 1, 0);
            GL.MatrixMode(MatrixMode.Modelview);
            // LoadMatrix replaces the modelview matrix instead of multiplying into it, so
            // transforms from a previous frame do not accumulate.
            GL.LoadMatrix(ref lookat);
            // Two segments between opposite corners form an X spanning the rectangle from (0, 0)
            // to (m_windowWidth, m_windowHeight).
            GL.Begin(PrimitiveType.Lines);
            GL.Color3(Color.White);
            GL.Vertex3(0f, 0f, 0f);
            GL.Vertex3(m_windowWidth, m_windowHeight, 0f);
            GL.Vertex3(0f, m_windowHeight, 0f);
            GL.Vertex3(m_windowWidth, 0f, 0f);
            GL.End();

            // A Font and a QFont are created and disposed on every call, so no text resource is
            // kept between frames; this is separate from the qf font that Init builds.
            Font F = new Font("Times New Roman", 12.0f);
            QFontRenderOptions options = new QFontRenderOptions();
            
            QFont qfont = new QFont(F);
            
            qfont.Print("test");
            qfont.Dispose();
            F.Dispose();
            

            // Swapping shows the finished frame; anything drawn after this call ends up in the
            // next frame.
            GlControl.SwapBuffers();
        }
    }
}
