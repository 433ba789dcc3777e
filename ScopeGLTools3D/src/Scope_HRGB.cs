/*
 * Builds a 3D histogram of RGB sample values by image column. Each pixel's red, green and blue
 * samples are placed side by side in three horizontal thirds, with the sample value on the
 * vertical axis, and counted into a 192 by 144 grid of bins whose counts become heights. Init
 * derives bin sizes and screen offsets from the window, compiles three graticule display lists and
 * sizes the vertex buffer through VBO_setup. HT_DataPrep picks the pending source (byte array,
 * memory stream or BMP file), calls the matching PrepareData overload to fill the count and colour
 * arrays and the peak count, turns every bin into a vertex and hands the buffer to the publisher.
 * HT_Render draws those vertices as points, optionally with stems, together with the graticule and
 * labels chosen by bits 8 and 9 of m_Config; bits 12–15 choose the pixel layout and bit 10 doubles
 * the vertex count.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using OpenTK;
using OpenTK.Graphics.OpenGL;
using ScopeGLTools;

namespace ScopeGLTools3D
{
    public class Scope_HRGB : ScopeGLTools.ScopeBase
    {
        protected const uint baseValue = 48;
        /// <summary>
        /// Vertical bin count. Sample values scaled to m_windowHeight are split into 144 rows, so
        /// each row spans 256 / 144 ≈ 1.78 sample levels when Win_Height and m_windowHeight agree.
        /// </summary>
        protected const uint Array_SizeV = 144;
        /// <summary>
        /// Horizontal bin count across the whole width. The three channel bands share it, so each
        /// band gets 64 columns, and each column covers m_ImgX / 64 image columns, e.g. 10 for a
        /// 640-wide image.
        /// </summary>
        protected const uint Array_SizeH = 192;

        /// <summary>
        /// Hit counts per [column, row] bin. They are cleared at the start of each PrepareData call
        /// and scanned afterwards for the peak that HT_DataPrep divides by.
        /// </summary>
        private uint[,] m_HVTR_Array;
        /// <summary>
        /// One colour accumulator object per bin. They are allocated once in the constructors and
        /// reset in place on each PrepareData call, not reallocated. AddColor receives each hit's
        /// channel colour and Get_Color_float supplies the vertex colour.
        /// </summary>
        private Histo3D_Color[,] m_HVTR_ColorArray;
        
        /// <summary>
        /// Largest count over the whole grid. At the end of each PrepareData call it is reset to
        /// zero and then raised to HVTR_Bin_Max, so both hold the same value afterwards.
        /// </summary>
        private uint Bin_Max;
        /// <summary>
        /// Peak bin count of the last PrepareData call. HT_DataPrep divides every count by it, so
        /// the fullest bin reaches exactly HVTR_NormalZ.
        /// </summary>
        private uint HVTR_Bin_Max;
        /// <summary>
        /// Screen width of one bin column, Win_Width / 192; e.g. 960 gives 5. It is used both to
        /// find a sample's column and to place the bin's vertex.
        /// </summary>
        private float HVTR_Bin_View_LengthH;
        /// <summary>
        /// Screen height of one bin row, Win_Height / 144; e.g. 720 gives 5. It serves the row
        /// search and vertex placement the same way the column width does.
        /// </summary>
        private float HVTR_Bin_View_LengthV;
        /// <summary>
        /// Half a column width. It is added so a vertex sits at the middle of its bin rather than
        /// at its left edge; with 5-wide bins the first column's vertex is at 2.5 before centring.
        /// </summary>
        private float HVTR_Bin_View_ReCenterH;
        /// <summary>
        /// Half a row height, added to each row's y for the same reason, e.g. 2.5 for 5-high rows.
        /// </summary>
        private float HVTR_Bin_View_ReCenterV;

        /// <summary>
        /// Half of Win_Width. It is subtracted from every x so the grid, the graticule lines and
        /// the labels are centred on x = 0; with 960 the layout runs from −480 to +480.
        /// </summary>
        private float HVTR_AlignmentFixerH;
        /// <summary>
        /// Half of Win_Height, subtracted from every y so the 0..height layout is centred on y = 0;
        /// with 720 it runs from −360 to +360.
        /// </summary>
        private float HVTR_AlignmentFixerV;
        /// <summary>
        /// Height given to the fullest bin, m_windowHeight / 2.5; e.g. 720 gives 288. It also
        /// scales the view shifts that both HT_Render overloads apply for tilt and turn.
        /// </summary>
        private float HVTR_NormalZ;

        /// <summary>
        /// Display list handle that Init and Shutdown delete when it is non-zero. Init does not
        /// generate a list for it.
        /// </summary>
        protected int GridListTargets;

        /// <summary>
        /// Screen positions of the current pixel's three samples. Every PrepareData loop writes
        /// them; because they are fields, their last values persist between calls.
        /// </summary>
        protected float RedX, GrnX, BluX, RedY, GrnY, BluY; 
        /// <summary>
        /// Set to 1, or to 0.75 when SelectConfig finds bit 3 set.
        /// </summary>
        protected float sat_mode = 1f;

        #region Constructors
        /// <summary>
        /// Creates a scope with its own PreData_Publisher and subscribes to that publisher's
        /// PrepResult_Event, so results it publishes come back to DataPrep_Pub_PrepResult_Event.
        /// The default m_Config sets bits 0, 5, 6, 9 and 13. Bit 13 alone among bits 12–15 selects
        /// the BMP-style layout: 8 &lt;&lt; 10 in the array and stream overloads, 1 &lt;&lt; 13 in
        /// the file overload. Bit 9 alone among bits 8–9 selects the IRE graticule.
        /// </summary>
        public Scope_HRGB( ref OpenTK.GLControl GL_Display)
        {   
            // Also covered by the field initializer. Repeating it here keeps the first
            // constructor's saturation at 1 regardless of that initializer.
            sat_mode = 1f;
            this.GlControl = GL_Display;
            DataPrep_Pub = new PreData_Publisher();
            DataPrep_Pub.PrepResult_Event += new EventHandler<PrepdataEventArgs>(this.DataPrep_Pub_PrepResult_Event);
            m_Config = 1 << 13 | 1 << 9 | 1 << 6 | 1 << 5 | 1 << 0;
            this.GridListPer = 0;
            this.GridListIRE = 0;
            this.GridListRGB = 0;
            this.LockScale = 0;
            this.m_ScaleFactor = 1;
            this.count = 0;
            this.m_fontListBase = 0;
            // Scope mode recorded in a ScopeBase member; this class does not read it again.
            ScopeFunctionName = ScopeMode.RGBRGB;

            // Both arrays are indexed [column, row], 192 × 144 = 27648 bins. HT_DataPrep walks
            // them column by column, so vertex index = column × 144 + row, or twice that when bit
            // 10 is set.
            this.m_HVTR_Array = new uint[Array_SizeH, Array_SizeV];
            this.m_HVTR_ColorArray = new Histo3D_Color[Array_SizeH, Array_SizeV];

            for (uint i = 0; i <= Array_SizeH - 1; i++)
            { 
                for (uint A = 0; A <= Array_SizeV - 1; A++ )
                { 
                    // Every element needs its own object because PrepareData calls Reset and
                    // AddColor on each one without a null check, and a freshly created array holds
                    // only nulls.
                    m_HVTR_ColorArray[i, A] = new Histo3D_Color();
                    m_HVTR_ColorArray[i, A].Reset();
                }
            }

            // Placeholder one-vertex buffer so that vBuffer2[0] exists before Init. VBO_setup
            // replaces it with a buffer sized for the grid.
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);

            // Marks this scope as a 3D histogram with camera movement enabled. The flags are
            // stored in ScopeBase members.
            ScopeSet = ScopeType.HIST_3D;
            b_Is3DScope = true;
            this.bCam_Move = true;
        }
        /// <summary>
        /// Same setup as the first constructor, but it uses a publisher supplied by the caller and
        /// does not subscribe to its PrepResult_Event here. Whoever created that publisher handles
        /// its results. sat_mode keeps its field initializer of 1.
        /// </summary>
        public Scope_HRGB(ref OpenTK.GLControl GL_Display, ref PreData_Publisher HT_Data_Pub)
        { 
            this.GlControl = GL_Display;
            DataPrep_Pub = HT_Data_Pub;
            m_Config = 1 << 13 | 1 << 9 | 1 << 6 | 1 << 5 | 1 << 0;

            this.GridListPer = 0;
            this.GridListIRE = 0;
            this.GridListRGB = 0;
            this.LockScale = 0;
            this.m_ScaleFactor = 1;
            this.count = 0;
            this.m_fontListBase = 0;
            ScopeFunctionName = ScopeMode.RGBRGB;

            // The allocation and per-bin reset mirror the first constructor. A change to either
            // constructor's setup needs the same change in the other.
            this.m_HVTR_Array = new uint[Array_SizeH, Array_SizeV];
            this.m_HVTR_ColorArray = new Histo3D_Color[Array_SizeH, Array_SizeV];

            for (uint i = 0; i <= Array_SizeH - 1; i++)
            {
                for (uint A = 0; A <= Array_SizeV - 1; A++)
                {
                    m_HVTR_ColorArray[i, A] = new Histo3D_Color();
                    m_HVTR_ColorArray[i, A].Reset();
                }
            }

            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);

            ScopeSet = ScopeType.HIST_3D;
            b_Is3DScope = true;
            this.bCam_Move = true;
        }
        #endregion

        /// <summary>
        /// Initializes the scope.
        /// </summary>
        public override bool Init(uint ImgSizeX, uint ImgSizeY)
        {
            Color DarkGrey = Color.FromArgb(64, 64, 64);
            Color LightGrey = Color.FromArgb(192, 192, 192);

            // GL state is set once per Init. The polygon mode ends up as Fill after the later
            // call, and the 1.5 point size holds until HT_Render sets 1.
            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Line);
            GL.ClearColor(0f, 0f, 0f, 0f);
            GL.PointSize(1.5f);
            GL.ClearColor(0f, 0f, 0f, 0f);

            uint m_Max = m_fontListBase;
            uint a = 64;

            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Fill);

            // Odd dimensions are refused with a message box and false before the stored image size
            // or the grid lists change. Zero is even and passes this check.
            if (ImgSizeX % 2 != 0) { MessageBox.Show("Invalid Input", "Data Error"); return false; }
            if (ImgSizeY % 2 != 0) { MessageBox.Show("Invalid Input", "Data Error"); return false; }

            // The stored sizes drive every PrepareData loop: m_ImgX pixels per row and m_ImgY
            // rows. Byte offsets such as 3 × (row × m_ImgX + x) are computed from them.
            m_ImgX = ImgSizeX;
            m_ImgY = ImgSizeY;

            // Bin sizes come from Win_Width and Win_Height, while PrepareData places samples using
            // m_windowWidth and m_windowHeight. A sample whose position lies beyond the last bin
            // edge is not counted. With Win_Width 960 and Win_Height 720, each bin is 5 by 5.
            HVTR_Bin_View_LengthH  = this.Win_Width / (float)Array_SizeH;
            HVTR_Bin_View_LengthV  = this.Win_Height / (float)Array_SizeV;
            HVTR_Bin_View_ReCenterH = HVTR_Bin_View_LengthH / 2;
            HVTR_Bin_View_ReCenterV = HVTR_Bin_View_LengthV / 2;

            // Half-window offsets move the 0..width and 0..height layout so its centre lies at the
            // origin. With 960 × 720, an x of 480 becomes 0 and an x of 0 becomes −480.
            HVTR_AlignmentFixerH = Win_Width / 2f;
            HVTR_AlignmentFixerV = Win_Height / 2f;
            // With m_windowHeight 720 the fullest bin stands 288 units above the grid plane.
            HVTR_NormalZ = m_windowHeight/2.5f;

            // VBO_setup reads bit 10 of m_Config at this moment and fixes the buffer at 27648 or
            // 55296 vertices, which is exactly what HT_DataPrep writes. Changing bit 10 later
            // without another Init leaves the two out of step.
            Setup();
            VBO_setup();

            // Existing lists are deleted before new ones are generated, so calling Init again,
            // e.g. after a resize, does not keep the old lists alive. A handle of 0 means no list
            // exists yet.
            if (GridListTargets != 0) { GL.DeleteLists(GridListTargets, 1); }
            if (GridListPer != 0) { GL.DeleteLists(GridListPer, 1); }
            if (GridListIRE != 0) { GL.DeleteLists(GridListIRE, 1); }
            if (GridListRGB != 0) { GL.DeleteLists(GridListRGB, 1); }

            //PER

            float a_offset = 0;
            // PER graticule: eleven horizontal lines at 0 %, 10 % … 100 % of m_windowHeight, each
            // spanning the full centred width. With height 720 and offset 360, 0 % lands at y =
            // −360, 50 % at 0 and 100 % at +360.
            GridListPer = GL.GenLists(1);
            GL.NewList(GridListPer, ListMode.Compile);

                // The same orange is used for all three graticule lists and for the labels in
                // RenderText.
                GL.Color3(0.8f, 0.5f, 0.1f);
                #region Per Lines
                GL.Begin(PrimitiveType.Lines);
                a_offset = 0f;
                    // Dividing a_offset by 1 leaves the fraction unchanged. Each pair of vertices
                    // makes one line at y = height × fraction − half height, in the z = 0 plane
                    // where the bin floors lie.
                    GL.Vertex3(-HVTR_AlignmentFixerH, (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                a_offset = .10f;
                    GL.Vertex3(-HVTR_AlignmentFixerH, (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3(HVTR_AlignmentFixerH,  (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                a_offset = .20f;
                    GL.Vertex3(-HVTR_AlignmentFixerH, (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3(HVTR_AlignmentFixerH,  (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                a_offset = .30f;
                    GL.Vertex3(-HVTR_AlignmentFixerH, (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3(HVTR_AlignmentFixerH,  (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                a_offset = .40f;
                    GL.Vertex3(-HVTR_AlignmentFixerH, (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3(HVTR_AlignmentFixerH,  (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                a_offset = .50f;
                    GL.Vertex3(-HVTR_AlignmentFixerH, (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3(HVTR_AlignmentFixerH,  (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                a_offset = .60f;
                    GL.Vertex3(-HVTR_AlignmentFixerH, (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3(HVTR_AlignmentFixerH,  (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                a_offset = .70f;
                    GL.Vertex3(-HVTR_AlignmentFixerH, (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3(HVTR_AlignmentFixerH,  (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                a_offset = .80f;
                    GL.Vertex3(-HVTR_AlignmentFixerH, (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3(HVTR_AlignmentFixerH,  (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                a_offset = .90f;
                    GL.Vertex3(-HVTR_AlignmentFixerH, (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3(HVTR_AlignmentFixerH,  (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                // The 100 % line sits at the top of the vertical range, the height a sample value
                // of 256 would map to in PrepareData.
                a_offset = 1.0f;
                    GL.Vertex3(-HVTR_AlignmentFixerH, (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3(HVTR_AlignmentFixerH,  (m_windowHeight * ((float)a_offset/1)) - HVTR_AlignmentFixerV, 0);
                GL.End();
                #endregion
            GL.EndList();

            //IRE
            GridListIRE = GL.GenLists(1);
            float temp = 0.0f;
            float temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                  temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);

            // IRE graticule: twelve solid lines for t = 0, 10 … 110, each at y = (2.3675675 t −
            // 1.7567568) / 256 × m_windowHeight − half height. With height 720, t = 0 gives about
            // −4.9 − 360 = −364.9. For t = 100, 235.0 / 256 × 720 ≈ 660.9, which is 300.9 after
            // centring.
            GL.NewList(GridListIRE, ListMode.Compile);
                GL.Color3(0.8f, 0.5f, 0.1f);
                #region IRE Lines
                GL.Begin(PrimitiveType.Lines);
                    // temp holds the line's scale value and temp_IRE its height. Both are
                    // overwritten for every line, so each line's position depends only on its own
                    // temp.
                    temp = 0.00f;
                    temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 10f;
                    temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 20f;
                    temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 30f;
                    temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 40f;
                    temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 50f;
                    temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 60f;
                    temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 70f;
                    temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 80f;
                    temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 90f;
                    temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 100f;
                    temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                // t = 110 maps to about 258.7 of 256, just above the top of the sample range. With
                // height 720 it lands near +367.5, higher than the RGB list's 256 line at +360.
                temp = 110f;
                    temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                GL.End();
		        #endregion

                // Stippling is enabled and disabled inside the list. Each playback therefore
                // dashes only the following line and switches the stipple off again before the
                // list ends.
                GL.Enable(EnableCap.LineStipple);
                GL.LineStipple(2, 0xAAAA);

                #region IRE Stipped Lines
                GL.Begin(PrimitiveType.Lines);
                // t = 7.5 maps to exactly 16 of 256 (2.3675675 × 7.5 = 17.7567563, minus
                // 1.7567568). With height 720 that is 45 − 360 = −315, the same height as the RGB
                // list's 16 line.
                temp = 7.5f;
                    temp_IRE = 2.3675675f * temp - 1.7567568f;                   //Grabs Nominal Black Percentage
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                GL.End();
                GL.Disable(EnableCap.LineStipple);
		        #endregion
            GL.EndList();

            //RGB
            GridListRGB = GL.GenLists(1);
            // RGB graticule: seventeen lines for sample values 0, 16 … 256, each at value / 256 ×
            // m_windowHeight − half height. This is the same mapping PrepareData uses for samples,
            // so a sample of 128 sits on the 128 line, at y = 0 with height 720.
            GL.NewList(GridListRGB, ListMode.Compile);
                GL.Color3(0.8f, 0.5f, 0.1f);
                #region RGB Lines
                GL.Begin(PrimitiveType.Lines);
                temp = 0.00f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    // Steps of 16 give lines at 45-unit spacing with height 720; 16 lands at 45 −
                    // 360 = −315.
                    temp = 16f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 32f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 48f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 64f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 80f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 96f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 112f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 128f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 144f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 160f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 176f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 192f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 208f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 224f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                temp = 240f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    // 256 is one step past the largest byte value 255 and marks the top edge of
                    // the range, +360 with height 720. No sample reaches it, because 255 maps to
                    // about 357.2.
                    temp = 256f;
                    temp_IRE = temp;
                          temp_IRE /= 256f; temp_IRE *= (float)(this.m_windowHeight);
                    GL.Vertex3(-HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                    GL.Vertex3( HVTR_AlignmentFixerH, temp_IRE - HVTR_AlignmentFixerV, 0);
                GL.End();
                #endregion
            GL.EndList();

            // Reached only after the size check passed, the buffer was sized and all three lists
            // were compiled.
            return true;
        }

        //VBO
        protected override void VBO_setup()
        {
            // The buffer holds one vertex per bin, 192 × 144 = 27648. With bit 10 of m_Config set,
            // each bin gets a second floor vertex, giving 55296. This count must match what
            // HT_DataPrep writes and what HT_Render pairs up.
            uint BufferSize = Array_SizeH * Array_SizeV;

            if ((m_Config & 1 << 10) == 1 << 10) { BufferSize *= 2; }
            
            vBuffer2[0] = new VBO((int)BufferSize);

            // Clearing the pending byte and stream sources means the next HT_DataPrep falls
            // through to HT_File unless a new array or stream is assigned first.
            HT_Byte = null; HT_Memstr = null;
        }
        /// <summary>
        /// Replaces the whole configuration word, then derives sat_mode: 0.75 when bit 3 is set,
        /// otherwise 1. For example, 0x2208 (bits 13, 9 and 3) gives 0.75. The base receives the
        /// same word. This override does not resize the vertex buffer when bit 10 changes; that
        /// happens in VBO_setup, which Init calls.
        /// </summary>
        public override void SelectConfig(uint selection)
        {
            m_Config = selection;
            sat_mode = 1f;
            if((m_Config & 1<<3) == 1<<3)
                sat_mode = 0.75f;
            base.SelectConfig(m_Config);
        }

        /// <summary>
        /// Fills the histogram from a 24- or 32-bit BMP file on disk. It returns false without
        /// opening the file when the file is missing, has another bit depth or fails IsBitmapValid.
        /// Otherwise it returns true, including when the colour-space bits do not select the BMP
        /// layout and only a message box is shown; in that case the counts stay zero.
        /// </summary>
        protected bool PrepareData(ref string filename)
        {
            bool results = false;
            long aIndex = 8 * 6 + 6;

            // Only bits 12–15 of m_Config are kept. The file overload accepts exactly 1 << 13
            // (8192), the value both constructors set.
            uint ColorSpace = m_Config & (1U << 15 | 1 << 14 | 1 << 13 | 1 << 12);

            float temp1, temp2, temp3;

            uint x_id, y_id;

            // The reset happens before validation, so a rejected file leaves the grid empty rather
            // than holding the previous image's counts.
            for (uint i = 0; i <= Array_SizeH - 1; i++)
            {
                for (uint A = 0; A <= Array_SizeV - 1; A++)
                {
                    m_HVTR_Array[i, A] = 0;
                    m_HVTR_ColorArray[i, A].Reset();
                }
            }

            // The header is parsed through BitmapHeader.Windows3XHeader. Its BitsPerPixel and
            // IsBitmapValid results decide whether and how the pixels are read below.
            BitmapHeader.Windows3XHeader BMPHeader = new BitmapHeader.Windows3XHeader(filename);

            bool isfile = File.Exists(filename);

            bool Is24BitBMP = BMPHeader.BitsPerPixel == 24 ? true : false;
            bool Is32BitBMP = BMPHeader.BitsPerPixel == 32 ? true : false;
            bool NotValidBMP = !BMPHeader.IsBitmapValid(true);

            if (!File.Exists(filename) || (!Is32BitBMP && !Is24BitBMP) || NotValidBMP)
                return results;

            // The reader and stream are released in the finally block, whichever branch runs and
            // whether or not a read throws.
            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);

            try
            {
            if (ColorSpace == 1 << 13)
            {
                if (Is24BitBMP)
                {
                    // Rows advance by m_ScaleFactor, which the constructors set to 1; a value of 2
                    // would read every other row. Row order in the file does not matter, because
                    // only a pixel's column and sample values choose its bin. m_ImgX and m_ImgY
                    // must be non-zero, since the uint bound m_ImgY − 1 wraps to uint.MaxValue at
                    // zero.
                    for (uint i = 0; i <= m_ImgY - 1; i += m_ScaleFactor)
                    {
                        // Each 24-bit row is padded to a multiple of 4 bytes and follows a fixed
                        // 54-byte start. (3 × m_ImgX + 3) / 4 × 4 rounds the row length up: m_ImgX
                        // 10 gives 30 bytes rounded to 32, so row 2 starts at 54 + 64 = 118.
                        // Seeking at each row skips the padding.
                        aIndex = 54 + ((3 * m_ImgX + 3) / 4 * 4) * i;
                        br.BaseStream.Position = aIndex;

                        for (uint x = 0; x <= m_ImgX - 1; x++)
                        {
                            // Pixels are stored blue, green, red. The three reads must stay in
                            // this order to keep the channels apart.
                            m_Blu = br.ReadByte();
                            m_Grn = br.ReadByte();
                            m_Red = br.ReadByte();

                            //FIRST THIRD
                            RedY = ((float)(m_Red) / 256f) * m_windowHeight;
                            // Each sample maps linearly onto the height as value / 256 ×
                            // m_windowHeight. With 720, a value of 128 gives 360 and 255 gives
                            // 717.2, always below the top edge.
                            GrnY = ((float)(m_Grn) / 256f) * m_windowHeight;
                            BluY = ((float)(m_Blu) / 256f) * m_windowHeight;

                            // temp1 is the column's position within one third of the width: x /
                            // m_ImgX × m_windowWidth / 3. With m_ImgX 640, width 960 and x 320 it
                            // is 160.
                            temp1 = ((float)(x) / (float)(m_ImgX)) * (m_windowWidth / 3f);

                            // The channels go side by side: red in the left third, green shifted
                            // by one third and blue by two thirds. Continuing the example gives
                            // 160, 480 and 800, which fall in bin columns 32, 96 and 160 with
                            // 5-wide bins.
                            RedX = temp1 + 0;
                            GrnX = temp1 + m_windowWidth * 1f / 3f;
                            BluX = temp1 + m_windowWidth * 2f / 3f;

                            temp2 = temp3 = 0;
                            #region
                            // Linear search for the column whose [iX × width, (iX + 1) × width)
                            // interval holds RedX, then for the row holding RedY. The result
                            // equals position / bin size rounded down, e.g. 160 / 5 → 32 and 360 /
                            // 5 → 72. Both loops break on the first match, so each sample is
                            // counted at most once.
                            for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                            {
                                x_id = 0;
                                temp2 = iX * HVTR_Bin_View_LengthH;
                                temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                // The half-open interval gives a position lying exactly on a
                                // boundary to the higher bin: with 5-wide bins, x = 10 goes to
                                // column 2, not 1.
                                if (temp2 <= RedX && RedX < temp3)
                                {
                                    x_id = iX;
                                    for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                    {
                                        y_id = 0;
                                        temp2 = iY * HVTR_Bin_View_LengthV;
                                        temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                        // If RedY lies in no row, the inner loop ends without
                                        // counting, and the outer break still ends the column
                                        // search, so the sample is dropped.
                                        if (temp2 <= RedY && RedY < temp3)
                                        {
                                            y_id = iY;
                                            // One hit per sample per channel. A pixel whose three
                                            // samples all land in bins adds three hits, one in
                                            // each third, so the grid total is then 3 × m_ImgX ×
                                            // rows read.
                                            m_HVTR_Array[x_id, y_id]++;
                                            // The colour passed is (value + 256) / 512 in the
                                            // channel's own component. It ranges from 0.5 for 0 to
                                            // about 0.998 for 255, so even dark samples are shown
                                            // at half brightness at least.
                                            m_HVTR_ColorArray[x_id, y_id].AddColor(((float)m_Red+256) / 512f, 0, 0);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            #endregion

                            //SECOND THIRD
                            temp2 = temp3 = 0;
                            #region
                            // Same search as for red, applied to GrnX and GrnY. Only the channel,
                            // its position in the middle third and its colour component differ.
                            for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                            {
                                x_id = 0;
                                temp2 = iX * HVTR_Bin_View_LengthH;
                                temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                if (temp2 <= GrnX && GrnX < temp3)
                                {
                                    x_id = iX;
                                    for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                    {
                                        y_id = 0;
                                        temp2 = iY * HVTR_Bin_View_LengthV;
                                        temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                        if (temp2 <= GrnY && GrnY < temp3)
                                        {
                                            y_id = iY;
                                            m_HVTR_Array[x_id, y_id]++;
                                            m_HVTR_ColorArray[x_id, y_id].AddColor(0, ((float)m_Grn+256) / 512f, 0);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            #endregion

                            //THIRD THIRD
                            temp2 = temp3 = 0;
                            #region
                            // Same search for the blue sample in the right third, with blue as the
                            // only colour component.
                            for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                            {
                                x_id = 0;
                                temp2 = iX * HVTR_Bin_View_LengthH;
                                temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                if (temp2 <= BluX && BluX < temp3)
                                {
                                    x_id = iX;
                                    for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                    {
                                        y_id = 0;
                                        temp2 = iY * HVTR_Bin_View_LengthV;
                                        temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                        if (temp2 <= BluY && BluY < temp3)
                                        {
                                            y_id = iY;
                                            m_HVTR_Array[x_id, y_id]++;
                                            m_HVTR_ColorArray[x_id, y_id].AddColor(0, 0, ((float)m_Blu+256) / 512f);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            #endregion
                        }
                    }
                }
                else if (Is32BitBMP)
                {
                    // 32-bit rows are 4 × m_ImgX bytes after the 54-byte start and need no
                    // padding. Row 2 of a 10-pixel-wide image starts at 54 + 80 = 134.
                    for (uint i = 0; i <= m_ImgY - 1; i += m_ScaleFactor)
                    {
                        aIndex = 54 + 4 * (i * m_ImgX + 0);
                        br.BaseStream.Position = aIndex;

                        for (uint x = 0; x <= m_ImgX - 1; x++)
                        {
                            // The bytes come blue, green, red, then a fourth byte that is read and
                            // dropped, so the next pixel's read starts at its own 4-byte boundary.
                            m_Blu = br.ReadByte();
                            m_Grn = br.ReadByte();
                            m_Red = br.ReadByte();
                            br.ReadByte();

                            //FIRST THIRD
                            RedY = ((float)(m_Red) / 256f) * m_windowHeight;
                            GrnY = ((float)(m_Grn) / 256f) * m_windowHeight;
                            BluY = ((float)(m_Blu) / 256f) * m_windowHeight;

                            // Position and bin mapping are the same as in the 24-bit branch; only
                            // the row addressing and the fourth byte differ.
                            temp1 = ((float)(x) / (float)(m_ImgX)) * (m_windowWidth / 3f);

                            RedX = temp1 + 0;
                            GrnX = temp1 + m_windowWidth * 1f / 3f;
                            BluX = temp1 + m_windowWidth * 2f / 3f;

                            temp2 = temp3 = 0;
                            #region
                            for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                            {
                                x_id = 0;
                                temp2 = iX * HVTR_Bin_View_LengthH;
                                temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                if (temp2 <= RedX && RedX < temp3)
                                {
                                    x_id = iX;
                                    for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                    {
                                        y_id = 0;
                                        temp2 = iY * HVTR_Bin_View_LengthV;
                                        temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                        if (temp2 <= RedY && RedY < temp3)
                                        {
                                            y_id = iY;
                                            m_HVTR_Array[x_id, y_id]++;
                                            m_HVTR_ColorArray[x_id, y_id].AddColor(((float)m_Red+256) / 512f, 0, 0);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            #endregion

                            //SECOND THIRD
                            temp2 = temp3 = 0;
                            #region
                            for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                            {
                                x_id = 0;
                                temp2 = iX * HVTR_Bin_View_LengthH;
                                temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                if (temp2 <= GrnX && GrnX < temp3)
                                {
                                    x_id = iX;
                                    for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                    {
                                        y_id = 0;
                                        temp2 = iY * HVTR_Bin_View_LengthV;
                                        temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                        if (temp2 <= GrnY && GrnY < temp3)
                                        {
                                            y_id = iY;
                                            m_HVTR_Array[x_id, y_id]++;
                                            m_HVTR_ColorArray[x_id, y_id].AddColor(0, ((float)m_Grn+256) / 512f, 0);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            #endregion

                            //THIRD THIRD
                            temp2 = temp3 = 0;
                            #region
                            for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                            {
                                x_id = 0;
                                temp2 = iX * HVTR_Bin_View_LengthH;
                                temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                if (temp2 <= BluX && BluX < temp3)
                                {
                                    x_id = iX;
                                    for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                    {
                                        y_id = 0;
                                        temp2 = iY * HVTR_Bin_View_LengthV;
                                        temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                        if (temp2 <= BluY && BluY < temp3)
                                        {
                                            y_id = iY;
                                            m_HVTR_Array[x_id, y_id]++;
                                            m_HVTR_ColorArray[x_id, y_id].AddColor(0, 0, ((float)m_Blu+256) / 512f);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            #endregion
                        }
                    }
                }
                br.Close();
                fs.Close();
            }
            else
            {
                // Any other value in bits 12–15 only shows a message. The grid stays cleared and
                // the method still returns true below.
                MessageBox.Show("Wrong Input selected", "Using Bitmap, With Non-Bitmap Config selected");
            }
            }
            finally
            {
                // Runs on every exit from the try, including a ReadByte past the end of the file,
                // which throws EndOfStreamException, so the file handle is released in that case
                // too.
                br.Close();
                fs.Close();
            }

            // Peak search over all 27648 bins. With an empty grid both maxima stay 0, and
            // HT_DataPrep's count / HVTR_Bin_Max then becomes 0f / 0f, which is NaN in floating
            // point.
            HVTR_Bin_Max = 0;
            Bin_Max = 0;
            for (uint i = 0; i <= Array_SizeH - 1; i++)
            {
                for (uint A = 0; A <= Array_SizeV - 1; A++)
                {
                    if (m_HVTR_Array[i, A] > HVTR_Bin_Max)
                        HVTR_Bin_Max = m_HVTR_Array[i, A];
                }
            }
            // Bin_Max was just set to 0, so this copies HVTR_Bin_Max whenever it is non-zero.
            if (HVTR_Bin_Max > Bin_Max)
                Bin_Max = HVTR_Bin_Max;
            return true;
        }

        /// <summary>
        /// Fills the histogram from raw pixel bytes in memory, with the layout chosen by bits 12–15
        /// of m_Config. Each pixel's offset is computed from its row and column, so rows are read
        /// as tightly packed with no padding. The method returns false on every path, including
        /// success. The array must cover every offset it addresses, or indexing throws
        /// IndexOutOfRangeException.
        /// </summary>
        protected bool PrepareData(ref byte[] aData)
        {
            bool results = false;

            // The cases below are written as n << 10: 12 << 10 is bits 12 and 13, 16 << 10 is bit
            // 14, 20 << 10 is bits 12 and 14, 24 << 10 is bits 13 and 14, and 8 << 10 is bit 13
            // alone.
            uint ColorSpace = m_Config & (1U << 15 | 1 << 14 | 1 << 13 | 1 << 12);

            long aIndex = 8 * 6 + 6;
            float temp1, temp2, temp3;

            #region SmallReset
                // Cleared first so counts from the previous frame never mix with this one; the
                // colour objects are reset in place.
                for (uint i = 0; i <= Array_SizeH - 1; i++)
                {
                    for (uint A = 0; A <= Array_SizeV - 1; A++)
                    {
                        m_HVTR_Array[i, A] = 0;
                        m_HVTR_ColorArray[i, A].Reset();
                    }
                }
            #endregion

            uint x_id, y_id;

            switch (ColorSpace)
            {
                // 3 bytes per pixel in red, green, blue order, with no header. Pixel (row 2,
                // column 5) of a 640-wide image starts at 3 × (2 × 640 + 5) = 3855.
                case 12 << 10:
                    #region
                    for (uint i = 0; i <= m_ImgY - 1; i += m_ScaleFactor)
                    {
                        for (uint x = 0; x <= m_ImgX - 1; x++)
                        {
                            aIndex = 3 * (i * m_ImgX + x);
                            m_Red = aData[aIndex + 0];
                            m_Grn = aData[aIndex + 1];
                            m_Blu = aData[aIndex + 2];

                            //FIRST THIRD
                            RedY = ((float)(m_Red) / 256f) * m_windowHeight;
                            GrnY = ((float)(m_Grn) / 256f) * m_windowHeight;
                            BluY = ((float)(m_Blu) / 256f) * m_windowHeight;

                            // Same column and height mapping as in the file overload: a third of
                            // the width per channel, and value / 256 of the height.
                            temp1 = ((float)(x) / (float)(m_ImgX)) * (m_windowWidth / 3f);

                            RedX = temp1 + 0;
                            GrnX = temp1 + m_windowWidth * 1f / 3f;
                            BluX = temp1 + m_windowWidth * 2f / 3f;

                            temp2 = temp3 = 0;
                        #region
                            // Same bin search and hit recording as in the file overload, applied
                            // to the red sample.
                            for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                            {
                                x_id = 0;
                                temp2 = iX * HVTR_Bin_View_LengthH;
                                temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                if (temp2 <= RedX && RedX < temp3)
                                {
                                    x_id = iX;
                                    for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                    {
                                        y_id = 0;
                                        temp2 = iY * HVTR_Bin_View_LengthV;
                                        temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                        if (temp2 <= RedY && RedY < temp3)
                                        {
                                            y_id = iY;
                                            m_HVTR_Array[x_id, y_id]++;
                                            m_HVTR_ColorArray[x_id, y_id].AddColor(((float)m_Red+256) / 512f, 0, 0);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        #endregion

                            //SECOND THIRD
                            temp2 = temp3 = 0;
                        #region
                            // Green sample, middle third; otherwise identical to the red search.
                            for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                            {
                                x_id = 0;
                                temp2 = iX * HVTR_Bin_View_LengthH;
                                temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                if (temp2 <= GrnX && GrnX < temp3)
                                {
                                    x_id = iX;
                                    for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                    {
                                        y_id = 0;
                                        temp2 = iY * HVTR_Bin_View_LengthV;
                                        temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                        if (temp2 <= GrnY && GrnY < temp3)
                                        {
                                            y_id = iY;
                                            m_HVTR_Array[x_id, y_id]++;
                                            m_HVTR_ColorArray[x_id, y_id].AddColor(0, ((float)m_Grn+256) / 512f, 0);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        #endregion

                            //THIRD THIRD
                            temp2 = temp3 = 0;
                        #region
                            // Blue sample, right third; otherwise identical.
                            for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                            {
                                x_id = 0;
                                temp2 = iX * HVTR_Bin_View_LengthH;
                                temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                if (temp2 <= BluX && BluX < temp3)
                                {
                                    x_id = iX;
                                    for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                    {
                                        y_id = 0;
                                        temp2 = iY * HVTR_Bin_View_LengthV;
                                        temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                        if (temp2 <= BluY && BluY < temp3)
                                        {
                                            y_id = iY;
                                            m_HVTR_Array[x_id, y_id]++;
                                            m_HVTR_ColorArray[x_id, y_id].AddColor(0, 0, ((float)m_Blu+256) / 512f);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        #endregion
                        }
                    }
                    break;
                    #endregion
                // 3 bytes per pixel in blue, green, red order, with no header; offsets are as in
                // the previous case.
                case 16 << 10:
                    #region
                    for (uint i = 0; i <= m_ImgY - 1; i += m_ScaleFactor)
                        {
                            for (uint x = 0; x <= m_ImgX - 1; x++)
                            {
                                aIndex = 3 * (i * m_ImgX + x);
                            
                                m_Blu = aData[aIndex + 0];
                                m_Grn = aData[aIndex + 1];
                                m_Red = aData[aIndex + 2];
                                
                                RedY = ((float)(m_Red) / 256f) * m_windowHeight;
                                GrnY = ((float)(m_Grn) / 256f) * m_windowHeight;
                                BluY = ((float)(m_Blu) / 256f) * m_windowHeight;

                                temp1 = ((float)(x) / (float)(m_ImgX)) * (m_windowWidth / 3f);

                                RedX = temp1 + 0;
                                GrnX = temp1 + m_windowWidth * 1f / 3f;
                                BluX = temp1 + m_windowWidth * 2f / 3f;

                                temp2 = temp3 = 0;
                        #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= RedX && RedX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= RedY && RedY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(((float)m_Red+256) / 512f, 0, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                        #endregion

                                //SECOND THIRD
                                temp2 = temp3 = 0;
                        #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= GrnX && GrnX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= GrnY && GrnY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, ((float)m_Grn+256) / 512f, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                        #endregion
                                
                                //THIRD THIRD
                                temp2 = temp3 = 0;
                        #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= BluX && BluX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= BluY && BluY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, 0, ((float)m_Blu+256) / 512f);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                        #endregion
                            }
                        }
                    break;
                    #endregion
                // 4 bytes per pixel in red, green, blue order. The stride 4 × (row × m_ImgX + x)
                // steps over each pixel's fourth byte, e.g. pixel (0, 3) starts at offset 12.
                case 20 << 10:
                    #region
                    for (uint i = 0; i <= m_ImgY - 1; i += m_ScaleFactor)
                    {
                        for (uint x = 0; x <= m_ImgX - 1; x++)
                        {
                            // Only the first three of the four bytes are read; the stride alone
                            // skips the fourth.
                            aIndex = 4 * (i * m_ImgX + x);

                            m_Red = aData[aIndex + 0];
                            m_Grn = aData[aIndex + 1];
                            m_Blu = aData[aIndex + 2];

                            //FIRST THIRD
                            RedY = ((float)(m_Red) / 256f) * m_windowHeight;
                            GrnY = ((float)(m_Grn) / 256f) * m_windowHeight;
                            BluY = ((float)(m_Blu) / 256f) * m_windowHeight;

                            temp1 = ((float)(x) / (float)(m_ImgX)) * (m_windowWidth / 3f);

                            RedX = temp1 + 0;
                            GrnX = temp1 + m_windowWidth * 1f / 3f;
                            BluX = temp1 + m_windowWidth * 2f / 3f;

                            temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= RedX && RedX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= RedY && RedY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(((float)m_Red+256) / 512f, 0, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion

                                //SECOND THIRD
                                temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= GrnX && GrnX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= GrnY && GrnY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, ((float)m_Grn+256) / 512f, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion

                                //THIRD THIRD
                                temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= BluX && BluX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= BluY && BluY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, 0, ((float)m_Blu+256) / 512f);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion
                        }
                    }
                    break;
                    #endregion
                // 4 bytes per pixel in blue, green, red order, followed by one byte that is
                // skipped by the stride.
                case 24 << 10:
                    #region
                    for (uint i = 0; i <= m_ImgY - 1; i += m_ScaleFactor)
                    {
                        for (uint x = 0; x <= m_ImgX - 1; x++)
                        {
                            aIndex = 4 * (i * m_ImgX + x);
                        
                            m_Blu = aData[aIndex + 0];
                            m_Grn = aData[aIndex + 1];
                            m_Red = aData[aIndex + 2];

                            //FIRST THIRD
                            RedY = ((float)(m_Red) / 256f) * m_windowHeight;
                            GrnY = ((float)(m_Grn) / 256f) * m_windowHeight;
                            BluY = ((float)(m_Blu) / 256f) * m_windowHeight;

                            temp1 = ((float)(x) / (float)(m_ImgX)) * (m_windowWidth / 3f);

                            RedX = temp1 + 0;
                            GrnX = temp1 + m_windowWidth * 1f / 3f;
                            BluX = temp1 + m_windowWidth * 2f / 3f;

                            temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= RedX && RedX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= RedY && RedY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(((float)m_Red+256) / 512f, 0, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion

                                //SECOND THIRD
                                temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= GrnX && GrnX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= GrnY && GrnY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, ((float)m_Grn+256) / 512f, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion

                                //THIRD THIRD
                                temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= BluX && BluX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= BluY && BluY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, 0, ((float)m_Blu+256) / 512f);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion
                        }
                    }
                    break;
                    #endregion
                // The default configuration's layout: a 54-byte start, then 3 bytes per pixel in
                // blue, green, red order with no row padding. Pixel (1, 0) of a 10-wide image
                // starts at 54 + 30 = 84. Unlike the file overload, rows are not realigned to 4
                // bytes, so the data must have no row padding, as with widths where 3 × m_ImgX is
                // a multiple of 4, e.g. 640.
                case 8 << 10:
                    #region
                    for (uint i = 0; i <= m_ImgY - 1; i += m_ScaleFactor)
                        {
                            for (uint x = 0; x <= m_ImgX - 1; x++)
                            {
                                // The 54-byte start is added to every pixel offset here, not once
                                // per row.
                                aIndex = 54 + 3 * (i * m_ImgX + x);
                            
                                m_Blu = aData[aIndex + 0];
                                m_Grn = aData[aIndex + 1];
                                m_Red = aData[aIndex + 2];
                                
                                //FIRST THIRD
                                RedY = ((float)(m_Red) / 256f) * m_windowHeight;
                                GrnY = ((float)(m_Grn) / 256f) * m_windowHeight;
                                BluY = ((float)(m_Blu) / 256f) * m_windowHeight;

                                temp1 = ((float)(x) / (float)(m_ImgX)) * (m_windowWidth / 3f);

                                RedX = temp1 + 0;
                                GrnX = temp1 + m_windowWidth * 1f / 3f;
                                BluX = temp1 + m_windowWidth * 2f / 3f;

                                temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= RedX && RedX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= RedY && RedY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(((float)m_Red+256) / 512f, 0, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion

                                //SECOND THIRD
                                temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= GrnX && GrnX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= GrnY && GrnY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, ((float)m_Grn+256) / 512f, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion

                                //THIRD THIRD
                                temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= BluX && BluX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= BluY && BluY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, 0, ((float)m_Blu+256) / 512f);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion
                            }
                        }
                    break;
                    #endregion
                // Unknown layouts show a message and leave the counts at zero, so HT_DataPrep then
                // divides by a zero peak.
                default:
                    System.Windows.Forms.MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                    break;
            }

            // Peak computation as in the file overload.
            HVTR_Bin_Max = 0;
            Bin_Max = 0;
            for (uint i = 0; i <= Array_SizeH - 1; i++)
            {
                for (uint A = 0; A <= Array_SizeV - 1; A++)
                {
                    if (m_HVTR_Array[i, A] > HVTR_Bin_Max)
                        HVTR_Bin_Max = m_HVTR_Array[i, A];
                }
            }
            if (HVTR_Bin_Max > Bin_Max)
                Bin_Max = HVTR_Bin_Max;
            // results stays false on every path. HT_DataPrep does not use the return value.
            return results;
        }

        /// <summary>
        /// Same layouts and binning as the byte-array overload, read from a stream. Each row seeks
        /// once to its first pixel and then reads bytes in sequence, so the stride comes from how
        /// many bytes each pixel reads. Stream.ReadByte returns −1 past the end, and the (byte)
        /// cast turns that into 255, so a short stream yields samples of 255 rather than an
        /// exception. The method returns false on every path.
        /// </summary>
        protected bool PrepareData(ref MemoryStream DataStream)
        {
            bool results = false;

            uint ColorSpace = m_Config & (1U << 15 | 1 << 14 | 1 << 13 | 1 << 12);

            long aIndex = 8 * 6 + 6;
            float temp1, temp2, temp3;

            #region SmallReset
                for (uint i = 0; i <= Array_SizeH - 1; i++)
                {
                    for (uint A = 0; A <= Array_SizeV - 1; A++)
                    {
                        m_HVTR_Array[i, A] = 0;
                        m_HVTR_ColorArray[i, A].Reset();
                    }
                }
            #endregion

            uint x_id, y_id;

            switch (ColorSpace)
            {
                case 12 << 10:
                    #region
                    for (uint i = 0; i <= m_ImgY - 1; i += m_ScaleFactor)
                    {
                        // Row start for 3-byte pixels. The position is absolute from the start of
                        // the stream, since this case skips no header.
                        aIndex = 3 * (i * m_ImgX + 0);
                        DataStream.Position = aIndex;

                        for (uint x = 0; x <= m_ImgX - 1; x++)
                        {
                            // Red, green, blue order here. The next case reads the same bytes as
                            // blue, green, red.
                            m_Red = (byte)(DataStream.ReadByte() );
                            m_Grn = (byte)(DataStream.ReadByte() );
                            m_Blu = (byte)(DataStream.ReadByte() );

                            //FIRST THIRD
                            RedY = ((float)(m_Red) / 256f) * m_windowHeight;
                            GrnY = ((float)(m_Grn) / 256f) * m_windowHeight;
                            BluY = ((float)(m_Blu) / 256f) * m_windowHeight;

                            temp1 = ((float)(x) / (float)(m_ImgX)) * (m_windowWidth / 3f);

                            RedX = temp1 + 0;
                            GrnX = temp1 + m_windowWidth * 1f / 3f;
                            BluX = temp1 + m_windowWidth * 2f / 3f;

                            temp2 = temp3 = 0;
                        #region
                            for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                            {
                                x_id = 0;
                                temp2 = iX * HVTR_Bin_View_LengthH;
                                temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                if (temp2 <= RedX && RedX < temp3)
                                {
                                    x_id = iX;
                                    for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                    {
                                        y_id = 0;
                                        temp2 = iY * HVTR_Bin_View_LengthV;
                                        temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                        if (temp2 <= RedY && RedY < temp3)
                                        {
                                            y_id = iY;
                                            m_HVTR_Array[x_id, y_id]++;
                                            m_HVTR_ColorArray[x_id, y_id].AddColor(((float)m_Red+256) / 512f, 0, 0);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        #endregion

                            //SECOND THIRD
                            temp2 = temp3 = 0;
                        #region
                            for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                            {
                                x_id = 0;
                                temp2 = iX * HVTR_Bin_View_LengthH;
                                temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                if (temp2 <= GrnX && GrnX < temp3)
                                {
                                    x_id = iX;
                                    for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                    {
                                        y_id = 0;
                                        temp2 = iY * HVTR_Bin_View_LengthV;
                                        temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                        if (temp2 <= GrnY && GrnY < temp3)
                                        {
                                            y_id = iY;
                                            m_HVTR_Array[x_id, y_id]++;
                                            m_HVTR_ColorArray[x_id, y_id].AddColor(0, ((float)m_Grn+256) / 512f, 0);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        #endregion

                            //THIRD THIRD
                            temp2 = temp3 = 0;
                        #region
                            for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                            {
                                x_id = 0;
                                temp2 = iX * HVTR_Bin_View_LengthH;
                                temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                if (temp2 <= BluX && BluX < temp3)
                                {
                                    x_id = iX;
                                    for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                    {
                                        y_id = 0;
                                        temp2 = iY * HVTR_Bin_View_LengthV;
                                        temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                        if (temp2 <= BluY && BluY < temp3)
                                        {
                                            y_id = iY;
                                            m_HVTR_Array[x_id, y_id]++;
                                            m_HVTR_ColorArray[x_id, y_id].AddColor(0, 0, ((float)m_Blu+256) / 512f);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        #endregion
                        }
                    }
                    break;
                    #endregion
                case 16 << 10:
                    #region
                    for (uint i = 0; i <= m_ImgY - 1; i += m_ScaleFactor)
                        {
                            // Same row addressing as the red-first case; only the channel order of
                            // the three reads differs.
                            aIndex = 3 * (i * m_ImgX + 0);
                            DataStream.Position = aIndex;

                            for (uint x = 0; x <= m_ImgX - 1; x++)
                            {
                                // Blue first: swapping these reads with the previous case's order
                                // exchanges the red and blue thirds of the plot.
                                m_Blu = (byte)(DataStream.ReadByte() );
                                m_Grn = (byte)(DataStream.ReadByte() );
                                m_Red = (byte)(DataStream.ReadByte() );
                            
                                RedY = ((float)(m_Red) / 256f) * m_windowHeight;
                                GrnY = ((float)(m_Grn) / 256f) * m_windowHeight;
                                BluY = ((float)(m_Blu) / 256f) * m_windowHeight;

                                temp1 = ((float)(x) / (float)(m_ImgX)) * (m_windowWidth / 3f);

                                RedX = temp1 + 0;
                                GrnX = temp1 + m_windowWidth * 1f / 3f;
                                BluX = temp1 + m_windowWidth * 2f / 3f;

                                temp2 = temp3 = 0;
                        #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= RedX && RedX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= RedY && RedY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(((float)m_Red+256) / 512f, 0, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                        #endregion

                                //SECOND THIRD
                                temp2 = temp3 = 0;
                        #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= GrnX && GrnX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= GrnY && GrnY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, ((float)m_Grn+256) / 512f, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                        #endregion
                                
                                //THIRD THIRD
                                temp2 = temp3 = 0;
                        #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= BluX && BluX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= BluY && BluY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, 0, ((float)m_Blu+256) / 512f);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                        #endregion
                            }
                        }
                    break;
                    #endregion
                case 20 << 10:
                    #region
                    for (uint i = 0; i <= m_ImgY - 1; i += m_ScaleFactor)
                    {
                        // 4-byte pixels: row i starts at 4 × i × m_ImgX, e.g. row 3 of a 100-wide
                        // image starts at 1200.
                        aIndex = 4 * (i * m_ImgX + 0);
                        DataStream.Position = aIndex;

                        for (uint x = 0; x <= m_ImgX - 1; x++)
                        {
                            m_Red = (byte)(DataStream.ReadByte() );
                            m_Grn = (byte)(DataStream.ReadByte() );
                            m_Blu = (byte)(DataStream.ReadByte() );
                            // The fourth byte must be read so the next pixel's first byte is red
                            // again. Without this read, every later channel would shift by one
                            // byte.
                            DataStream.ReadByte();

                            //FIRST THIRD
                            RedY = ((float)(m_Red) / 256f) * m_windowHeight;
                            GrnY = ((float)(m_Grn) / 256f) * m_windowHeight;
                            BluY = ((float)(m_Blu) / 256f) * m_windowHeight;

                            temp1 = ((float)(x) / (float)(m_ImgX)) * (m_windowWidth / 3f);

                            RedX = temp1 + 0;
                            GrnX = temp1 + m_windowWidth * 1f / 3f;
                            BluX = temp1 + m_windowWidth * 2f / 3f;

                            temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= RedX && RedX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= RedY && RedY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(((float)m_Red+256) / 512f, 0, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion

                                //SECOND THIRD
                                temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= GrnX && GrnX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= GrnY && GrnY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, ((float)m_Grn+256) / 512f, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion

                                //THIRD THIRD
                                temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= BluX && BluX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= BluY && BluY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, 0, ((float)m_Blu+256) / 512f);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion
                        }
                    }
                    break;
                    #endregion
                case 24 << 10:
                    #region
                    for (uint i = 0; i <= m_ImgY - 1; i += m_ScaleFactor)
                    {
                        aIndex = 4 * (i * m_ImgX + 0);
                        DataStream.Position = aIndex;

                        for (uint x = 0; x <= m_ImgX - 1; x++)
                        {
                            // Blue, green, red, then a discarded byte, mirroring the byte-array
                            // overload's 24 << 10 case.
                            m_Blu = (byte)(DataStream.ReadByte() );
                            m_Grn = (byte)(DataStream.ReadByte() );
                            m_Red = (byte)(DataStream.ReadByte() );
                            // The discarded fourth byte keeps pixels 4 bytes apart, as in the
                            // red-first case.
                            DataStream.ReadByte();

                            //FIRST THIRD
                            RedY = ((float)(m_Red) / 256f) * m_windowHeight;
                            GrnY = ((float)(m_Grn) / 256f) * m_windowHeight;
                            BluY = ((float)(m_Blu) / 256f) * m_windowHeight;

                            temp1 = ((float)(x) / (float)(m_ImgX)) * (m_windowWidth / 3f);

                            RedX = temp1 + 0;
                            GrnX = temp1 + m_windowWidth * 1f / 3f;
                            BluX = temp1 + m_windowWidth * 2f / 3f;

                            temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= RedX && RedX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= RedY && RedY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(((float)m_Red+256) / 512f, 0, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion

                                //SECOND THIRD
                                temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= GrnX && GrnX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= GrnY && GrnY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, ((float)m_Grn+256) / 512f, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion

                                //THIRD THIRD
                                temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= BluX && BluX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= BluY && BluY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, 0, ((float)m_Blu+256) / 512f);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion
                        }
                    }
                    break;
                    #endregion
                case 8 << 10:
                    #region
                    for (uint i = 0; i <= m_ImgY - 1; i += m_ScaleFactor)
                    {
                        // 54 bytes are skipped before the packed 3-byte rows, matching the
                        // byte-array overload's 8 << 10 case.
                        aIndex = 54 + 3 * (i * m_ImgX + 0);
                        DataStream.Position = aIndex;

                        for (uint x = 0; x <= m_ImgX - 1; x++)
                        {
                            m_Blu = (byte)(DataStream.ReadByte() );
                            m_Grn = (byte)(DataStream.ReadByte() );
                            m_Red = (byte)(DataStream.ReadByte() );
                                
                            //FIRST THIRD
                            RedY = ((float)(m_Red) / 256f) * m_windowHeight;
                            GrnY = ((float)(m_Grn) / 256f) * m_windowHeight;
                            BluY = ((float)(m_Blu) / 256f) * m_windowHeight;

                            temp1 = ((float)(x) / (float)(m_ImgX)) * (m_windowWidth / 3f);

                            RedX = temp1 + 0;
                            GrnX = temp1 + m_windowWidth * 1f / 3f;
                            BluX = temp1 + m_windowWidth * 2f / 3f;

                            temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= RedX && RedX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= RedY && RedY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(((float)m_Red+256) / 512f, 0, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion

                                //SECOND THIRD
                                temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= GrnX && GrnX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= GrnY && GrnY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, ((float)m_Grn+256) / 512f, 0);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion

                                //THIRD THIRD
                                temp2 = temp3 = 0;
                            #region
                                for (uint iX = 0; iX <= Array_SizeH - 1; iX++)
                                {
                                    x_id = 0;
                                    temp2 = iX * HVTR_Bin_View_LengthH;
                                    temp3 = (iX + 1) * HVTR_Bin_View_LengthH;

                                    if (temp2 <= BluX && BluX < temp3)
                                    {
                                        x_id = iX;
                                        for (uint iY = 0; iY <= Array_SizeV - 1; iY++)
                                        {
                                            y_id = 0;
                                            temp2 = iY * HVTR_Bin_View_LengthV;
                                            temp3 = (iY + 1) * HVTR_Bin_View_LengthV;

                                            if (temp2 <= BluY && BluY < temp3)
                                            {
                                                y_id = iY;
                                                m_HVTR_Array[x_id, y_id]++;
                                                m_HVTR_ColorArray[x_id, y_id].AddColor(0, 0, ((float)m_Blu+256) / 512f);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            #endregion
                        }
                    }
                    break;
                #endregion
                // Unknown layouts leave the grid empty.
                default:
                    System.Windows.Forms.MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                    break;
            }

            HVTR_Bin_Max = 0;
            Bin_Max = 0;
            for (uint i = 0; i <= Array_SizeH - 1; i++)
            {
                for (uint A = 0; A <= Array_SizeV - 1; A++)
                {
                    if (m_HVTR_Array[i, A] > HVTR_Bin_Max)
                        HVTR_Bin_Max = m_HVTR_Array[i, A];
                }
            }
            if (HVTR_Bin_Max > Bin_Max)
                Bin_Max = HVTR_Bin_Max;
            return results;
        }

        /// <summary>
        /// Turns the histogram into vertices for the publisher. The source is chosen in order:
        /// HT_Byte first, then HT_Memstr, then a non-empty HT_File. Only the file name is cleared
        /// afterwards, so a byte array or stream stays pending and is binned again on every call.
        /// Each bin becomes one vertex at its centre, with height count / peak × HVTR_NormalZ and
        /// the bin's colour; with bit 10 set, a floor vertex at z = 0 follows.
        /// </summary>
        public override void HT_DataPrep()
        { 
            // counter runs through 0..27647, or 0..55295 with bit 10 set, in column-major order.
            // It indexes ColData and PosData together, so colour i always belongs to position i.
            uint iX = 0; uint iY = 0; uint counter = 0; 
            float temp_X = 0;   float temp_Y = 0;   float temp_Z = 0;

            if (HT_Byte != null)
            {
                this.PrepareData(ref HT_Byte);
                
                for (iX = 0; iX <= (Array_SizeH - 1); iX++)
                {
                    // Bin centre x is column × width − half window + half width. With 5-wide bins
                    // and Win_Width 960, column 0 sits at −477.5 and column 191 at 477.5.
                    temp_X = ((float)(iX) * HVTR_Bin_View_LengthH)-HVTR_AlignmentFixerH+HVTR_Bin_View_ReCenterH;
                    for (iY = 0; iY <= (Array_SizeV - 1); iY++)
                    {
                        // Row centre y is computed the same way. With 5-high bins and Win_Height
                        // 720, row 72 (sample 128 at height 720) sits at 72 × 5 − 360 + 2.5 = 2.5.
                        temp_Y = ((float)(iY) * HVTR_Bin_View_LengthV)-HVTR_AlignmentFixerV+HVTR_Bin_View_ReCenterV;
                        // Heights are normalised per frame. With a peak of 400 hits, a bin of 100
                        // hits stands at 0.25 × HVTR_NormalZ, i.e. 72 when NormalZ is 288; empty
                        // bins lie at z = 0.
                        temp_Z = ((float) (m_HVTR_Array[iX, iY]) / (float)(HVTR_Bin_Max)) * HVTR_NormalZ;
                        // Colour and position are written at the same index before counter
                        // advances, keeping the two arrays in step.
                        vBuffer2[0].ColData[counter].newVC(m_HVTR_ColorArray[iX,iY].Get_Color_float());
                        vBuffer2[0].PosData[counter].newVP(temp_X, temp_Y, temp_Z); counter++; 
                        // The floor vertex repeats the top vertex's x, y and colour at z = 0,
                        // right after it. Pairs (2k, 2k + 1) are therefore always top then floor,
                        // the layout that the line loops in HT_Render rely on.
                        if ((m_Config & 1 << 10) == 1 << 10)
                        {
                            vBuffer2[0].ColData[counter].newVC(m_HVTR_ColorArray[iX, iY].Get_Color_float());
                            vBuffer2[0].PosData[counter].newVP(temp_X, temp_Y, 0); counter++;
                        }
                    }
                }
                // The whole buffer array is handed over together with this scope's _HT_id; what
                // happens next is up to PreData_Publisher.SendtoMain.
                DataPrep_Pub.SendtoMain(vBuffer2, this._HT_id);
            }
            else if (HT_Memstr != null)
            {

                // Stream source: PrepareData reads HT_Memstr, then the vertex build is identical
                // to the byte-array path.
                this.PrepareData(ref HT_Memstr);

                for (iX = 0; iX <= (Array_SizeH - 1); iX++)
                {
                    temp_X = ((float)(iX) * HVTR_Bin_View_LengthH) - HVTR_AlignmentFixerH + HVTR_Bin_View_ReCenterH;
                    for (iY = 0; iY <= (Array_SizeV - 1); iY++)
                    {
                        // Same centre, height and pairing rules as in the byte-array path.
                        temp_Y = ((float)(iY) * HVTR_Bin_View_LengthV) - HVTR_AlignmentFixerV + HVTR_Bin_View_ReCenterV;
                        temp_Z = ((float)(m_HVTR_Array[iX, iY]) / (float)(HVTR_Bin_Max)) * HVTR_NormalZ;
                        vBuffer2[0].ColData[counter].newVC(m_HVTR_ColorArray[iX, iY].Get_Color_float());
                        vBuffer2[0].PosData[counter].newVP(temp_X, temp_Y, temp_Z); counter++;
                        if ((m_Config & 1 << 10) == 1 << 10)
                        {
                            vBuffer2[0].ColData[counter].newVC(m_HVTR_ColorArray[iX, iY].Get_Color_float());
                            vBuffer2[0].PosData[counter].newVP(temp_X, temp_Y, 0); counter++;
                        }
                    }
                }
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
            }
            else if (HT_File != string.Empty)
            {
               
                if (HT_File == string.Empty)
                { return; }
                                
                // File source: PrepareData returns early on a missing or unsupported file, leaving
                // the cleared grid, so the vertices below are then built from empty counts.
                this.PrepareData(ref HT_File);

                for (iX = 0; iX <= (Array_SizeH - 1); iX++)
                {
                    temp_X = ((float)(iX) * HVTR_Bin_View_LengthH)-HVTR_AlignmentFixerH+HVTR_Bin_View_ReCenterH;
                    for (iY = 0; iY <= (Array_SizeV - 1); iY++)
                    {
                        temp_Y = ((float)(iY) * HVTR_Bin_View_LengthV)-HVTR_AlignmentFixerV+HVTR_Bin_View_ReCenterV;
                        // With an empty grid the peak is 0, and every z here becomes 0f / 0f ×
                        // HVTR_NormalZ.
                        temp_Z = ((float) (m_HVTR_Array[iX, iY]) / (float)(HVTR_Bin_Max)) * HVTR_NormalZ;
                        vBuffer2[0].ColData[counter].newVC(m_HVTR_ColorArray[iX, iY].Get_Color_float());
                        vBuffer2[0].PosData[counter].newVP(temp_X, temp_Y, temp_Z); counter++; 
                        if ((m_Config & 1 << 10) == 1 << 10)
                        {
                            vBuffer2[0].ColData[counter].newVC(m_HVTR_ColorArray[iX, iY].Get_Color_float());
                            vBuffer2[0].PosData[counter].newVP(temp_X, temp_Y, 0); counter++;
                        }
                    }
                }

                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
                // Clearing the name makes the file a one-shot source: the next call does nothing
                // unless a new source has been set.
                HT_File = string.Empty;
            }
        }
        /// <summary>
        /// Draws the current vBuffer2 with the fixed-function pipeline. It always sets
        /// _HTRequestNewData and returns true, and draws nothing when _HTisRendReady is false.
        /// Otherwise it clears the frame, looks straight down the z axis at the camera point,
        /// applies tilt-dependent shifts and three rotations, draws the vertices, the selected
        /// graticule and the labels, and swaps buffers.
        /// </summary>
        public override bool HT_Render()
        {            
            // MakeCurrent comes first so every GL call below, including the display lists compiled
            // in Init, targets this control's context.
            GlControl.MakeCurrent(); this._HTRequestNewData = true; 
            if (_HTisRendReady)
            {
                // A point size of 1 replaces the 1.5 set in Init.
                GL.PointSize(1);  GL.LineWidth(1); 
                GL.Disable(EnableCap.Texture2D);

                GL.ClearColor(Color.Black); GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
                // The eye sits above (Cam_X, Cam_Y) at z = m_Zdelta × (2.7 − Cam_Z) and looks
                // straight down at z = 0 with y up. A larger Cam_Z therefore brings the eye closer
                // to the grid.
                Matrix4 lookat = Matrix4.LookAt(this.Cam_X, this.Cam_Y, m_Zdelta * (2.7f - Cam_Z), this.Cam_X, this.Cam_Y, 0, 0, 1, 0);
                GL.MatrixMode(MatrixMode.Modelview); GL.LoadMatrix(ref lookat);
                
                float habs = f_3DRotX/90;

                // The vertical shift grows with the x tilt: (f_3DRotX / 90) × −HVTR_NormalZ / 2.5.
                // At 90° with a NormalZ of 288 it is −115.2; at 45° it is −57.6.
                GL.Translate(0, (f_3DRotX/90)*(-HVTR_NormalZ/2.5f), 0);
                // Sideways shift of (f_3DRotY / 45) × −HVTR_NormalZ / 5. At 45° with a NormalZ of
                // 288 it is −57.6, and at −90° it is +115.2.
                GL.Translate((f_3DRotY/45) * (-HVTR_NormalZ/5), 0, 0);

                // The rotations apply to the data, graticule and labels inside this push.
                // PopMatrix restores the shifted camera matrix.
                GL.PushMatrix();
                // OpenGL multiplies each rotation onto the current matrix, so the call listed last
                // acts first on the vertices: they turn about z, then about x, then about y.
                GL.Rotate(f_3DRotY, 0, 1, 0); GL.Rotate(-f_3DRotX, 1, 0, 0);    GL.Rotate(f_3DRotZ, 0, 0, 1); 
                // Only bit 10 is tested here: 0 draws points alone, and 1 << 10 draws points plus
                // stems.
                uint tempMask = (uint)(m_Config & 1 << 10);

                if (tempMask == 0)
                {
                    GL.Begin(PrimitiveType.Points);
                    // vBuffer2[0].Size bounds the loop. With bit 10 set the floor vertices are
                    // among the points, so every bin also shows a point at z = 0.
                    for (int i = 0; i < vBuffer2[0].Size; i++)
                    {
                        GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                        GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                    }
                    GL.End();
                }
                else if (tempMask == 1 << 10)
                {
                    // Points first, then stems, so each bin's top and floor points are drawn
                    // before the line that joins them.
                    GL.Begin(PrimitiveType.Points);
                    for (int i = 0; i < vBuffer2[0].Size; i++)
                    {
                        GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                        GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                    }
                    GL.End();
                    GL.Begin(PrimitiveType.Lines);
                    // Stepping by 2 pairs each top vertex with the floor vertex written right
                    // after it. This needs an even Size, which the doubled buffer from VBO_setup
                    // provides.
                    for (int i = 0; i < vBuffer2[0].Size; i+=2)
                    {
                        GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                        GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                        GL.Vertex3(vBuffer2[0].PosData[i+1].x, vBuffer2[0].PosData[i+1].y, vBuffer2[0].PosData[i+1].z);
                    }
                    GL.End();
                }
                
                // Bits 8 and 9 select the graticule: 1 << 8 gives PER, 1 << 9 gives IRE, both give
                // RGB and neither gives none. The default m_Config has bit 9 alone, so the IRE
                // lines show.
                tempMask = m_Config & (1 << 8 | 1 << 9);

                switch (tempMask)
                {
                    case 1 << 8:        //PER
                    GL.CallList(GridListPer);
                    break;

                    case 1 << 9:        //IRE
                    GL.CallList(GridListIRE);
                    break;

                    case 3 << 8:        //RGB
                    GL.CallList(GridListRGB);
                    break;

                    default:
                        break;
                }
                
                // Labels are drawn inside the pushed matrix, so they turn with the histogram.
                RenderText();

                GL.PopMatrix();
                
                // Double-buffered: nothing drawn above appears until this swap.
                GlControl.SwapBuffers();
                return true;
            }
            else
            { this._HTisRendReady = false; return true; }
        }
        /// <summary>
        /// Draws vertices supplied by the caller and adopts the array as vBuffer2, so later calls
        /// of the other overload draw it too. Unlike the parameterless overload, it skips
        /// MakeCurrent, the ready check and the labels. It shifts by HVTR_NormalZ / 2 per 90° of x
        /// tilt instead of / 2.5, and applies no sideways shift.
        /// </summary>
        public override bool HT_Render(ref VBO[] RenderData)
        { 
            vBuffer2 = RenderData;
            
            GL.PointSize(1);    GL.Disable(EnableCap.Texture2D);
            GL.ClearColor(Color.Black); GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            Matrix4 lookat = Matrix4.LookAt(this.Cam_X, this.Cam_Y, m_Zdelta * (2.7f - Cam_Z), this.Cam_X, this.Cam_Y, 0, 0, 1, 0);
            GL.MatrixMode(MatrixMode.Modelview); GL.LoadMatrix(ref lookat);                    
            // At 90° tilt with a NormalZ of 288 the shift is −144, against −115.2 in the other
            // overload.
            GL.Translate(0, (f_3DRotX/90)*(-HVTR_NormalZ/2), 0);

            GL.PushMatrix();
            GL.Rotate(f_3DRotY, 0, 1, 0); GL.Rotate(-f_3DRotX, 1, 0, 0); GL.Rotate(f_3DRotZ, 0, 0, 1); 
            // Bits 10 and 11 are tested together: 0 draws points, exactly 1 << 10 draws only the
            // stems, and any value with bit 11 set draws no vertices, leaving just the graticule.
            uint tempMask = (uint)(m_Config & 3 << 10);

            if (tempMask == 0)
            {
                GL.Begin(PrimitiveType.Points);
                // Every vertex becomes a point; with bit 10 clear there are no floor vertices.
                for (int i = 0; i < vBuffer2[0].Size; i++)
                {
                    GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                    GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                }
                GL.End();
            }
            else if (tempMask == 1 << 10)
            {
                GL.Begin(PrimitiveType.Lines);
                // Each line joins a bin's top vertex to its floor vertex; the points themselves
                // are not drawn in this mode.
                for (int i = 0; i < vBuffer2[0].Size; i += 2)
                {
                    GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                    GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                    GL.Vertex3(vBuffer2[0].PosData[i + 1].x, vBuffer2[0].PosData[i + 1].y, vBuffer2[0].PosData[i + 1].z);
                }
                GL.End();
            }

            tempMask = m_Config & (1 << 8 | 1 << 9);

            // Same graticule selection as the other overload, drawn under the same rotations.
            switch (tempMask)
            {
                case 1 << 8:        //PER
                    GL.CallList(GridListPer);
                    break;

                case 1 << 9:        //IRE
                    GL.CallList(GridListIRE);
                    break;

                case 3 << 8:        //RGB
                    GL.CallList(GridListRGB);
                    break;

                default:
                    break;
            }
            GL.PopMatrix();
            GlControl.SwapBuffers();
            return true;
        }
        /// <summary>
        /// Writes the axis numbers for the graticule chosen by bits 8–9 to the left of the grid,
        /// using VectorText's line-drawn digits. A new VectorText is made on every call from the
        /// window size, so digits are m_windowHeight / 40 high (18 for 720) and 0.6 of that wide.
        /// They are drawn in the z = 0 plane, the plane of the graticule.
        /// </summary>
        protected override void RenderText()
        {
            ScopeGLTools.VectorText fonts = new ScopeGLTools.VectorText(this.m_windowWidth, this.m_windowHeight, 0f);
            // Same orange as the graticule lines, so each label reads as part of its line.
            fonts.SetColor(0.8f, 0.5f, 0.1f);
            // Labels start 1.5 % of the width left of the grid edge: with 960 × 720 that is −(480
            // + 14.4) = −494.4. With the right alignment, VectorText draws from this x to the
            // right, 1.5 digit widths per character, so "100" ends near −445.8.
            float tempX = -(HVTR_AlignmentFixerH + this.m_windowWidth * (0.015f));
            int testA = 0, testB = 0;
            float temp_Y = 0;
            //IRE
            testA = 0; float temp_IRE = 2.3675675f * testA - 1.7567568f;    //Grabs Nominal Black Percentage
            // Convert.ToInt32 turns the height into a whole number, rounding any fractional value
            // to the nearest integer before scaling. The IRE case below computes this value again
            // for its first label.
            temp_IRE /= 256f;      temp_IRE *= Convert.ToInt32(this.m_windowHeight);
            
            // Uses the same bits 8–9 as HT_Render, so the labels match the drawn lines; with
            // neither bit set, no labels are drawn.
            uint tempMask = m_Config & (1 << 8 | 1 << 9);
            float label_y = 0;
            switch (tempMask)
            {
                case (1 << 8)://Per
                    // PER labels run 0–100 in steps of 10, each on its line at y = label_y ×
                    // height − half height, e.g. 50 at 0.5 × 720 − 360 = 0. VectorText places the
                    // digits' bottom edge at this y.
                    label_y = 0f;
                    fonts.RenderIntValue(0, tempX, (float)m_windowHeight * label_y - HVTR_AlignmentFixerV, ScopeGLTools.VectorText.renderAlignment.right);
                    label_y += .1f;
                    fonts.RenderIntValue(10, tempX, (float)m_windowHeight * label_y - HVTR_AlignmentFixerV, ScopeGLTools.VectorText.renderAlignment.right);
                    label_y += .1f;
                    fonts.RenderIntValue(20, tempX, (float)m_windowHeight * label_y - HVTR_AlignmentFixerV, ScopeGLTools.VectorText.renderAlignment.right);
                    label_y += .1f;
                    fonts.RenderIntValue(30, tempX, (float)m_windowHeight * label_y - HVTR_AlignmentFixerV, ScopeGLTools.VectorText.renderAlignment.right);
                    label_y += .1f;
                    fonts.RenderIntValue(40, tempX, (float)m_windowHeight * label_y - HVTR_AlignmentFixerV, ScopeGLTools.VectorText.renderAlignment.right);
                    label_y += .1f;
                    fonts.RenderIntValue(50, tempX, (float)m_windowHeight * label_y - HVTR_AlignmentFixerV, ScopeGLTools.VectorText.renderAlignment.right);
                    label_y += .1f;
                    fonts.RenderIntValue(60, tempX, (float)m_windowHeight * label_y - HVTR_AlignmentFixerV, ScopeGLTools.VectorText.renderAlignment.right);
                    label_y += .1f;
                    fonts.RenderIntValue(70, tempX, (float)m_windowHeight * label_y - HVTR_AlignmentFixerV, ScopeGLTools.VectorText.renderAlignment.right);
                    label_y += .1f;
                    fonts.RenderIntValue(80, tempX, (float)m_windowHeight * label_y - HVTR_AlignmentFixerV, ScopeGLTools.VectorText.renderAlignment.right);
                    label_y += .1f;
                    fonts.RenderIntValue(90, tempX, (float)m_windowHeight * label_y - HVTR_AlignmentFixerV, ScopeGLTools.VectorText.renderAlignment.right);
                    label_y += .1f;
                    fonts.RenderIntValue(100, tempX, (float)m_windowHeight * label_y - HVTR_AlignmentFixerV, ScopeGLTools.VectorText.renderAlignment.right);
                    break;

                case ((1 << 9)):  //IRE
                    // IRE labels are placed every 20 units, on every other solid line, using the
                    // graticule's own mapping. 40 gives (94.70 − 1.76) / 256 × 720 ≈ 261.4, which
                    // is about −98.6 after centring.
                    testA = 0;
                    temp_IRE = 2.3675675f * testA - 1.7567568f;                //Grabs Nominal Black Percentage
                    temp_IRE /= 256; temp_IRE *= Convert.ToInt32(this.m_windowHeight);
                    fonts.RenderIntValue(testA, tempX, temp_IRE - (float)(HVTR_AlignmentFixerV), ScopeGLTools.VectorText.renderAlignment.right);
                    testA = 20;
                    temp_IRE = 2.3675675f * testA - 1.7567568f;                //Grabs Nominal Black Percentage
                    temp_IRE /= 256; temp_IRE *= Convert.ToInt32(this.m_windowHeight);
                    fonts.RenderIntValue(testA, tempX, temp_IRE - (float)(HVTR_AlignmentFixerV), ScopeGLTools.VectorText.renderAlignment.right);
                    testA = 40;
                    temp_IRE = 2.3675675f * testA - 1.7567568f;                //Grabs Nominal Black Percentage
                    temp_IRE /= 256; temp_IRE *= Convert.ToInt32(this.m_windowHeight);
                    fonts.RenderIntValue(testA, tempX, temp_IRE - (float)(HVTR_AlignmentFixerV), ScopeGLTools.VectorText.renderAlignment.right);
                    testA = 60;
                    temp_IRE = 2.3675675f * testA - 1.7567568f;                //Grabs Nominal Black Percentage
                    temp_IRE /= 256; temp_IRE *= Convert.ToInt32(this.m_windowHeight);
                    fonts.RenderIntValue(testA, tempX, temp_IRE - (float)(HVTR_AlignmentFixerV), ScopeGLTools.VectorText.renderAlignment.right);
                    testA = 80;
                    temp_IRE = 2.3675675f * testA - 1.7567568f;                //Grabs Nominal Black Percentage
                    temp_IRE /= 256; temp_IRE *= Convert.ToInt32(this.m_windowHeight);
                    fonts.RenderIntValue(testA, tempX, temp_IRE - (float)(HVTR_AlignmentFixerV), ScopeGLTools.VectorText.renderAlignment.right);
                    testA = 100;
                    temp_IRE = 2.3675675f * testA - 1.7567568f;                //Grabs Nominal Black Percentage
                    temp_IRE /= 256; temp_IRE *= Convert.ToInt32(this.m_windowHeight);
                    fonts.RenderIntValue(testA, tempX, temp_IRE - (float)(HVTR_AlignmentFixerV), ScopeGLTools.VectorText.renderAlignment.right);
                    break;
                case ((3 << 8)):  //RGB
                    // RGB labels are placed every 32, on every second line of the 16-step
                    // graticule: 96 gives 96 / 256 × 720 − 360 = −90. testB / 256f is a float
                    // division, so fractions are kept.
                    testB = 0; temp_Y = testB / 256f * (float)this.m_windowHeight;
                    temp_Y -= HVTR_AlignmentFixerV;
                    fonts.RenderIntValue(testB, tempX, temp_Y, ScopeGLTools.VectorText.renderAlignment.right);
                    testB = 32; temp_Y = testB / 256f * (float)this.m_windowHeight;
                    temp_Y -= HVTR_AlignmentFixerV;
                    fonts.RenderIntValue(testB, tempX, temp_Y, ScopeGLTools.VectorText.renderAlignment.right);
                    testB = 64; temp_Y = testB / 256f * (float)this.m_windowHeight;
                    temp_Y -= HVTR_AlignmentFixerV;
                    fonts.RenderIntValue(testB, tempX, temp_Y, ScopeGLTools.VectorText.renderAlignment.right);
                    testB = 96; temp_Y = testB / 256f * (float)this.m_windowHeight;
                    temp_Y -= HVTR_AlignmentFixerV;
                    fonts.RenderIntValue(testB, tempX, temp_Y, ScopeGLTools.VectorText.renderAlignment.right);
                    testB = 128; temp_Y = testB / 256f * (float)this.m_windowHeight;
                    temp_Y -= HVTR_AlignmentFixerV;
                    fonts.RenderIntValue(testB, tempX, temp_Y, ScopeGLTools.VectorText.renderAlignment.right);
                    testB = 160; temp_Y = testB / 256f * (float)this.m_windowHeight;
                    temp_Y -= HVTR_AlignmentFixerV;
                    fonts.RenderIntValue(testB, tempX, temp_Y, ScopeGLTools.VectorText.renderAlignment.right);
                    testB = 192; temp_Y = testB / 256f * (float)this.m_windowHeight;
                    temp_Y -= HVTR_AlignmentFixerV;
                    fonts.RenderIntValue(testB, tempX, temp_Y, ScopeGLTools.VectorText.renderAlignment.right);
                    testB = 224; temp_Y = testB / 256f * (float)this.m_windowHeight;
                    temp_Y -= HVTR_AlignmentFixerV;
                    fonts.RenderIntValue(testB, tempX, temp_Y, ScopeGLTools.VectorText.renderAlignment.right);
                    // 256 labels the top line, at +360 for height 720.
                    testB = 256; temp_Y = testB / 256f * (float)this.m_windowHeight;
                    temp_Y -= HVTR_AlignmentFixerV;
                    fonts.RenderIntValue(testB, tempX, temp_Y, ScopeGLTools.VectorText.renderAlignment.right);
                    break;
            }
        }
        /// <summary>
        /// Passes only GridListTargets to DeleteLists, resets the bin arrays' elements through
        /// Array.Initialize, forces a garbage collection, then runs base.Shutdown and reports true.
        /// </summary>
        public override bool Shutdown()
        {
            GL.DeleteLists(this.GridListTargets, 1);
            this.m_HVTR_Array.Initialize();
            this.m_HVTR_ColorArray.Initialize();
            GC.Collect();
            base.Shutdown(); return true;
        }
        
        /// <summary>
        /// Clamps the x tilt to 0–90° before passing it to the base, e.g. 120 → 90 and −10 → 0, and
        /// returns the clamped value.
        /// </summary>
        public override float ScopeRotationX(float X_Rot)
        {
            // The boundaries are inclusive, so exactly 90 or 0 passes through unchanged.
            if (X_Rot >= 90f) { X_Rot = 90f; }
            else if(X_Rot <= 0f) { X_Rot = 0f; }
            base.ScopeRotationX(X_Rot); return X_Rot;
        }
        /// <summary>
        /// Passes Y_Rot to the base unclamped and clamps only the value the base returns to ±90°,
        /// e.g. 135 → 90. Whatever the base stores from Y_Rot is not limited here.
        /// </summary>
        public override float ScopeRotationY(float Y_Rot)
        {
            float diff = base.ScopeRotationY(Y_Rot);
            if (diff >= (90f)) { diff = (90f); }
            else if (diff <= (-90f)) { diff = (-90f); }
            return diff; 
        }
        /// <summary>
        /// Draws a white X across the window on a black background. The camera looks at the window
        /// centre from m_Zdelta × 2.7 in front, and the two lines join opposite corners of the
        /// 0..width by 0..height rectangle, which, unlike the histogram layout, is not centred on
        /// the origin.
        /// </summary>
        protected override void DrawX()
        {
            GL.ClearColor(Color.Black); GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            Matrix4 lookat = Matrix4.LookAt(this.m_windowWidth/2f, this.m_windowHeight/2f, m_Zdelta * (2.7f), this.m_windowWidth/2f, this.m_windowHeight/2f, 0, 0, 1, 0);
            GL.MatrixMode(MatrixMode.Modelview); GL.LoadMatrix(ref lookat);

            GL.Begin(PrimitiveType.Lines);
            // One line runs from the lower-left to the upper-right corner; the next pair of
            // vertices adds the other diagonal.
            GL.Color3(System.Drawing.Color.White);	    GL.Vertex3(0f, 0f, 0f);	GL.Vertex3(this.m_windowWidth, this.m_windowHeight, 0f);
            GL.Vertex3(0f, this.m_windowHeight, 0f);	GL.Vertex3(this.m_windowWidth, 0f, 0f);
            GL.End();

            System.Drawing.Font testing = new Font("Times New Roman", 12.0f);
            testing.Dispose();
            this.GlControl.SwapBuffers();
        }
    }
}
