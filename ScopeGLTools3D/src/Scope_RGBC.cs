/*
 * Plots every pixel of an image as a point in a 3D RGB colour cube with OpenGL, on top of a
 * wireframe cube drawn from a display list. Init must run first: it checks the image size, builds
 * the cube display list and sets NEG and POS, the half-extent that HT_DataPrep and ConvertRGB2XYZ
 * both use to map 0..255 onto the cube. HT_DataPrep fills vBuffer2 from a byte array, a stream or
 * a bitmap file, using the pixel layout chosen by bits of m_Config, and sends the buffer to
 * DataPrep_Pub. The HT_Render overloads then draw that buffer as points or origin-anchored lines,
 * rotated by the scope angles and viewed from the camera fields.
 */
using System;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using ScopeGLTools;
using System.Drawing;
using System.Windows.Forms;
using System.IO;


namespace ScopeGLTools3D
{
    #region "-- Scope_RGBC --"

    /// <summary>
    /// A 3D RGB scope in which red, green and blue become the X, Y and Z axes of a cube centred on
    /// the origin. Bits of m_Config choose the input pixel layout (mask 0xF000), force a single
    /// plot colour (0x800), draw lines instead of points (0x400) and lower sat_mode (0x8).
    /// </summary>
    public class Scope_RGBC : ScopeBase
    {
        /// <summary>
        /// Lower and upper cube coordinate on every axis: -(m_windowHeight / 3) and
        /// +(m_windowHeight / 3), set in Init. A window height of 600 gives -200 and 200. Until
        /// Init runs both are 0, so every mapped colour lands on the origin.
        /// </summary>
        private float NEG;
        private float POS;
        /// <summary>
        /// Display-list name of the cube grid compiled in Init and called on every render.
        /// </summary>
        protected int GridListCube;
        /// <summary>
        /// Init and Shutdown release these three names, but this class only generates GridListCube.
        /// </summary>
        protected int GridListCubeSD;
        protected int GridListCubeHD;
        protected int GridListCubeYUV;

        /// <summary>
        /// Builds a scope that owns its data publisher and subscribes its own PrepResult handler to
        /// it, so prepared frames come back to this instance. m_Config starts at GL_DRM_YUV8801,
        /// whose layout bits decide which HT_DataPrep case runs until SelectConfig changes it.
        /// </summary>
        public Scope_RGBC(ref GLControl GL_Display)
            : base()
        {
            sat_mode = 1.0f;
            RotationMatrix = Quaternion.Identity;
            GlControl = GL_Display;
            DataPrep_Pub = new PreData_Publisher();
            DataPrep_Pub.PrepResult_Event +=
                new EventHandler<PrepdataEventArgs>(DataPrep_Pub_PrepResult_Event);
            m_Config = GL_DRM_YUV8801;
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0;
            m_fontListBase = 0;
            ScopeFunctionName = ScopeMode.VECT_RGB;
            // One VBO carries both positions and colours. HT_DataPrep writes one entry per sampled
            // pixel, so its arrays must hold at least (rows sampled) × m_ImgX entries.
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);
            ScopeSet = ScopeType.Type_RGB;
            b_Is3DScope = true;
            bCam_Move = true;
        }
        #region " Public Overrides "

        /// <summary>
        /// Saturation factor: 0.75 when config bit 8 is set, otherwise 1.0. SelectConfig resets it
        /// on every call.
        /// </summary>
        protected float sat_mode = 1.0f;
        protected Quaternion RotationMatrix = Quaternion.Identity;

        /// <summary>
        /// Builds a scope around a publisher owned by the caller. This constructor adds no
        /// PrepResult handler, so the caller decides who receives the buffers sent from
        /// HT_DataPrep. Unlike the other constructor, it leaves sat_mode and RotationMatrix at
        /// their field initialisers.
        /// </summary>
        public Scope_RGBC(ref GLControl GL_Display, ref PreData_Publisher HT_Data_Pub)
            : base()
        {
            GlControl = GL_Display;
            DataPrep_Pub = HT_Data_Pub;
            m_Config = GL_DRM_YUV8801;
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0;
            m_fontListBase = 0;
            ScopeFunctionName = ScopeMode.VECT_RGB;
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);
            ScopeSet = ScopeType.Type_RGB;
            b_Is3DScope = true;
            bCam_Move = true;
        }

        /// <summary>
        /// Gets the scope ready for ImgSizeX × ImgSizeY images. It rejects odd sizes with a message
        /// box and returns false before changing any size or GL list. Otherwise it stores the
        /// sizes, runs Setup and VBO_setup, and compiles GridListCube. That list holds an origin
        /// point, a full 0..255 colour cube with shaded edges, and a grey inner cube for the
        /// 16..235 range. It must be called again when the window height changes, because NEG and
        /// POS are only computed here.
        /// </summary>
        public override bool Init(uint ImgSizeX, uint ImgSizeY)
        {
            // Switching to line mode and straight back to fill mode leaves fill mode in effect.
            // The clear colour is black with zero alpha.
            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Line);
            GL.ClearColor(0.0f, 0.0f, 0.0f, 0.0f);
            GL.PointSize(1.5f);
            GL.ClearColor(0.0f, 0.0f, 0.0f, 0.0f);
            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Fill);
            // Both sizes must be even. For example, 1919 × 1080 fails here and leaves m_ImgX and
            // m_ImgY at their old values.
            if (ImgSizeX % 2 != 0)
            {
                MessageBox.Show("Invalid Input", "Data Error");
                return false;
            }
            if (ImgSizeY % 2 != 0)
            {
                MessageBox.Show("Invalid Input", "Data Error");
                return false;
            }
            m_ImgX = ImgSizeX;
            m_ImgY = ImgSizeY;
            // Setup comes before NEG and POS are computed below, because those read
            // m_windowHeight.
            Setup();
            VBO_setup();
            // Each old list is freed only when the guard field is non-zero. Both constructors set
            // those guards to 0, and nothing in this class changes them.
            if (GridListRGB != 0)
                GL.DeleteLists(GridListCube, 1);
            if (GridListPer != 0)
                GL.DeleteLists(GridListCubeSD, 1);
            if (GridListIRE != 0)
                GL.DeleteLists(GridListCubeHD, 1);
            if (GridListRGB != 0)
                GL.DeleteLists(GridListCubeYUV, 1);
            // NEG and POS must be set before the list is compiled, because every vertex below,
            // including the ConvertRGB2XYZ results, is scaled by them.
            NEG = -(m_windowHeight / 3f);
            POS = (m_windowHeight / 3f);

            GridListCube = GL.GenLists(1);
            GL.NewList(GridListCube, ListMode.Compile);
            // A single white-smoke point marks the origin, which is the cube centre (colour 127.5,
            // 127.5, 127.5 in the 0..255 mapping).
            GL.Begin(BeginMode.Points);
            GL.Color3(Color.WhiteSmoke);
            GL.Vertex3(0, 0, 0);
            GL.End();

            // Twelve cube edges plus the black-to-white diagonal, each shaded from one corner
            // colour to the other. The near-black 0.024 grey stands in for the black corner so its
            // edges stay faintly visible on the black clear colour.
            GL.Begin(BeginMode.Lines);
            GL.Color3(0.024f, 0.024f, 0.024f);
            GL.Vertex3(NEG, NEG, NEG);
            GL.Color3(System.Drawing.Color.White);
            GL.Vertex3(POS, POS, POS);

            GL.Color3(0.024f, 0.024f, 0.024f);
            GL.Vertex3(NEG, NEG, NEG);
            GL.Color3(System.Drawing.Color.Red);
            GL.Vertex3(POS, NEG, NEG);

            GL.Color3(0.024f, 0.024f, 0.024f);
            GL.Vertex3(NEG, NEG, NEG);
            GL.Color3(System.Drawing.Color.Green);
            GL.Vertex3(NEG, POS, NEG);

            GL.Color3(0.024f, 0.024f, 0.024f);
            GL.Vertex3(NEG, NEG, NEG);
            GL.Color3(System.Drawing.Color.Blue);
            GL.Vertex3(NEG, NEG, POS);

            GL.Color3(System.Drawing.Color.Red);
            GL.Vertex3(POS, NEG, NEG);
            GL.Color3(System.Drawing.Color.Yellow);
            GL.Vertex3(POS, POS, NEG);

            GL.Color3(System.Drawing.Color.Red);
            GL.Vertex3(POS, NEG, NEG);
            GL.Color3(System.Drawing.Color.Magenta);
            GL.Vertex3(POS, NEG, POS);

            GL.Color3(System.Drawing.Color.Green);
            GL.Vertex3(NEG, POS, NEG);
            GL.Color3(System.Drawing.Color.Cyan);
            GL.Vertex3(NEG, POS, POS);

            GL.Color3(System.Drawing.Color.Green);
            GL.Vertex3(NEG, POS, NEG);
            GL.Color3(System.Drawing.Color.Yellow);
            GL.Vertex3(POS, POS, NEG);

            GL.Color3(System.Drawing.Color.Blue);
            GL.Vertex3(NEG, NEG, POS);
            GL.Color3(System.Drawing.Color.Magenta);
            GL.Vertex3(POS, NEG, POS);

            GL.Color3(System.Drawing.Color.Blue);
            GL.Vertex3(NEG, NEG, POS);
            GL.Color3(System.Drawing.Color.Cyan);
            GL.Vertex3(NEG, POS, POS);

            GL.Color3(System.Drawing.Color.Yellow);
            GL.Vertex3(POS, POS, NEG);
            GL.Color3(System.Drawing.Color.White);
            GL.Vertex3(POS, POS, POS);

            GL.Color3(System.Drawing.Color.Cyan);
            GL.Vertex3(NEG, POS, POS);
            GL.Color3(System.Drawing.Color.White);
            GL.Vertex3(POS, POS, POS);

            GL.Color3(System.Drawing.Color.Magenta);
            GL.Vertex3(POS, NEG, POS);
            GL.Color3(System.Drawing.Color.White);
            GL.Vertex3(POS, POS, POS);

            GL.End();


            // Assigns the same values again; the inner cube below uses the same scale as the outer
            // one.
            NEG = -(m_windowHeight / 3f);
            POS = (m_windowHeight / 3f);
            // Inner cube for the 16..235 range. With NEG = -200 and POS = 200, 16 maps to about
            // -174.9 and 235 to about 168.6 on each axis, so this cube sits a little inside the
            // outer one. All of its edges are drawn in mid grey.
            GL.Begin(BeginMode.Lines);
            GL.Color3(0.5f, 0.5f, 0.5f);
            GL.Vertex3(ConvertRGB2XYZ(16, 16, 16));
            GL.Vertex3(ConvertRGB2XYZ(235, 235, 235));

            GL.Vertex3(ConvertRGB2XYZ(16, 16, 16));
            GL.Vertex3(ConvertRGB2XYZ(235, 16, 16));

            GL.Vertex3(ConvertRGB2XYZ(16, 16, 16));
            GL.Vertex3(ConvertRGB2XYZ(16, 235, 16));

            GL.Vertex3(ConvertRGB2XYZ(16, 16, 16));
            GL.Vertex3(ConvertRGB2XYZ(16, 16, 235));

            GL.Vertex3(ConvertRGB2XYZ(235, 16, 16));
            GL.Vertex3(ConvertRGB2XYZ(235, 235, 16));

            GL.Vertex3(ConvertRGB2XYZ(235, 16, 16));
            GL.Vertex3(ConvertRGB2XYZ(235, 16, 235));

            GL.Vertex3(ConvertRGB2XYZ(16, 235, 16));
            GL.Vertex3(ConvertRGB2XYZ(16, 235, 235));

            GL.Vertex3(ConvertRGB2XYZ(16, 235, 16));
            GL.Vertex3(ConvertRGB2XYZ(235, 235, 16));

            GL.Vertex3(ConvertRGB2XYZ(16, 16, 235));
            GL.Vertex3(ConvertRGB2XYZ(235, 16, 235));

            GL.Vertex3(ConvertRGB2XYZ(16, 16, 235));
            GL.Vertex3(ConvertRGB2XYZ(16, 235, 235));

            GL.Vertex3(ConvertRGB2XYZ(235, 235, 16));
            GL.Vertex3(ConvertRGB2XYZ(235, 235, 235));

            GL.Vertex3(ConvertRGB2XYZ(16, 235, 235));
            GL.Vertex3(ConvertRGB2XYZ(235, 235, 235));

            GL.Vertex3(ConvertRGB2XYZ(235, 16, 235));
            GL.Vertex3(ConvertRGB2XYZ(235, 235, 235));

            GL.End();

            // Ends compilation. Both primitive blocks are replayed by a single
            // GL.CallList(GridListCube) in the renderers.
            GL.EndList();
            NEG = -(m_windowHeight / 3f);
            POS = (m_windowHeight / 3f);

            return true;
        }

        /// <summary>
        /// Stores the full configuration word, derives sat_mode from bit 8, then lets the base
        /// class apply the rest of the selection.
        /// </summary>
        public override void SelectConfig(uint selection)
        {
            m_Config = selection;
            sat_mode = 1.0f;
            if ((m_Config & 8u) == 8u) { sat_mode = 0.75f; }  //  0.75f
            base.SelectConfig(m_Config);
        }

        #endregion

        #region " Data Processors "

        /// <summary>
        /// Turns the current input into vBuffer2 and sends it to DataPrep_Pub. The input is taken
        /// from the first one present: HT_Byte, then HT_Memstr, then HT_File. Each pixel becomes
        /// position (R, G, B) mapped onto NEG..POS. Rows step by m_ScaleFactor and every column is
        /// read, so 1080 rows at a factor of 2 give 540 rows × m_ImgX points. The index i restarts
        /// at 0 on each call, so each frame overwrites the buffer from the start.
        /// </summary>
        public override void HT_DataPrep()
        {
            int i = 0;
            float x = 0.0f;
            float y = 0.0f;
            // Span is the cube edge length and Snug_F is half of it. A component c maps to c / 255
            // × Span − Snug_F, so 0 lands on NEG and 255 on POS.
            float Span = POS - NEG;
            float Snug_F = Span / 2;
            long Add_T = 54;
            UInt32 I_Ht;
            uint row, col;
            float NEG_x;
            float NEG_y;
            BitmapHeader.Windows3XHeader header;
            bool is24Bit = false;
            bool is32Bit = false;
            bool isInvalid = false;
            FileStream fs;
            BinaryReader br;
            float NEG_xB;
            float NEG_yB;
            // Byte-array input: each pixel is read by absolute offset, with no header skipped.
            if (HT_Byte != null)
            {
                // Bits 12..15 of m_Config select the layout. 0x3000 is 3-byte R,G,B and 0x4000 is
                // 3-byte B,G,R. 0x5000 is 4-byte R,G,B,x, while 0x6000 and 0x2000 are both 4-byte
                // B,G,R,x. The fourth byte is never read. Any other value shows a message and
                // leaves the buffer unchanged.
                I_Ht = m_Config & 61440u;
                x = 0;
                y = 0;
                switch (I_Ht)
                {
                    case 12288u:
                        for (row = 0; row <= m_ImgY - 1; row += m_ScaleFactor)
                        {
                            for (col = 0; col <= m_ImgX - 1; col++)
                            {
                                // The byte offset of pixel (col, row) with 3 bytes per pixel. For
                                // a width of 1920, pixel (10, 2) starts at 3 × (10 + 3840) =
                                // 11550.
                                Add_T = 3 * (col + (row * m_ImgX));
                                x = col / (float)(m_ImgX) * m_windowWidth;
                                m_Red = HT_Byte[Add_T];
                                m_Grn = HT_Byte[Add_T + 1];
                                m_Blu = HT_Byte[Add_T + 2];
                                // Example with Span = 400: red 128 gives 128 / 255 × 400 − 200 ≈
                                // 0.78, just past the centre of the X axis.
                                NEG_x = m_Red / 255f * Span - Snug_F;
                                NEG_y = m_Grn / 255f * Span - Snug_F;
                                y = m_Blu / 255f * Span - Snug_F;
                                // Bit 0x800 replaces every point colour with one fixed green.
                                // Positions still follow the pixel colour.
                                I_Ht = m_Config & 2048u;
                                if (I_Ht == 2048u) { vBuffer2[0].ColData[i].newVC(0.1f, 0.75f, 0.1f); }
                                else { vBuffer2[0].ColData[i].newVC((float)m_Red / 255, (float)m_Grn / 255, (float)m_Blu / 255); }
                                vBuffer2[0].PosData[i].newVP(NEG_x, NEG_y, y);
                                i++;
                            }
                        }
                        break;
                    // Same as the RGB case, except the first byte of each pixel is read as blue
                    // and the third as red.
                    case 16384u:
                        for (row = 0; row <= m_ImgY - 1; row += m_ScaleFactor)
                        {
                            for (col = 0; col <= m_ImgX - 1; col++)
                            {
                                Add_T = 3 * (col + (row * m_ImgX));
                                x = col / (float)(m_ImgX) * m_windowWidth;
                                m_Blu = HT_Byte[Add_T];
                                m_Grn = HT_Byte[Add_T + 1];
                                m_Red = HT_Byte[Add_T + 2];
                                NEG_x = m_Red / 255f * Span - Snug_F;
                                NEG_y = m_Grn / 255f * Span - Snug_F;
                                y = m_Blu / 255f * Span - Snug_F;
                                I_Ht = m_Config & 2048u;
                                if (I_Ht == 2048u) { vBuffer2[0].ColData[i].newVC(0.1f, 0.75f, 0.1f); }
                                else { vBuffer2[0].ColData[i].newVC((float)m_Red / 255, (float)m_Grn / 255, (float)m_Blu / 255); }
                                vBuffer2[0].PosData[i].newVP(NEG_x, NEG_y, y);
                                i++;
                            }
                        }
                        break;
                    // Four bytes per pixel. Red, green and blue are read from the first three
                    // bytes, and the offset moves on by 4 per pixel.
                    case 20480u:
                        for (row = 0; row <= m_ImgY - 1; row += m_ScaleFactor)
                        {
                            for (col = 0; col <= m_ImgX - 1; col++)
                            {
                                Add_T = 4 * (col + (row * m_ImgX));
                                x = col / (float)(m_ImgX) * m_windowWidth;
                                m_Red = HT_Byte[Add_T];
                                m_Grn = HT_Byte[Add_T + 1];
                                m_Blu = HT_Byte[Add_T + 2];
                                NEG_x = m_Red / 255f * Span - Snug_F;
                                NEG_y = m_Grn / 255f * Span - Snug_F;
                                y = m_Blu / 255f * Span - Snug_F;
                                I_Ht = m_Config & 2048u;
                                if (I_Ht == 2048u) { vBuffer2[0].ColData[i].newVC(0.1f, 0.75f, 0.1f); }
                                else { vBuffer2[0].ColData[i].newVC((float)m_Red / 255, (float)m_Grn / 255, (float)m_Blu / 255); }
                                vBuffer2[0].PosData[i].newVP(NEG_x, NEG_y, y);
                                i++;
                            }
                        }
                        break;
                    // Four bytes per pixel in B,G,R order, with the fourth byte left unread.
                    case 24576u:
                        for (row = 0; row <= m_ImgY - 1; row += m_ScaleFactor)
                        {
                            for (col = 0; col <= m_ImgX - 1; col++)
                            {
                                Add_T = 4 * (col + (row * m_ImgX));
                                x = col / (float)(m_ImgX) * m_windowWidth;
                                m_Blu = HT_Byte[Add_T];
                                m_Grn = HT_Byte[Add_T + 1];
                                m_Red = HT_Byte[Add_T + 2];
                                NEG_x = m_Red / 255f * Span - Snug_F;
                                NEG_y = m_Grn / 255f * Span - Snug_F;
                                y = m_Blu / 255f * Span - Snug_F;
                                I_Ht = m_Config & 2048u;
                                if (I_Ht == 2048u) { vBuffer2[0].ColData[i].newVC(0.1f, 0.75f, 0.1f); }
                                else { vBuffer2[0].ColData[i].newVC((float)m_Red / 255, (float)m_Grn / 255, (float)m_Blu / 255); }
                                vBuffer2[0].PosData[i].newVP(NEG_x, NEG_y, y);
                                i++;
                            }
                        }
                        break;
                    // Same B,G,R,x reading as 0x6000. Only the stream and file branches treat
                    // 0x2000 differently, by skipping a 54-byte header.
                    case 8192u:
                        for (row = 0; row <= m_ImgY - 1; row += m_ScaleFactor)
                        {
                            for (col = 0; col <= m_ImgX - 1; col++)
                            {
                                Add_T = 4 * (col + (row * m_ImgX));
                                x = col / (float)(m_ImgX) * m_windowWidth;
                                m_Blu = HT_Byte[Add_T];
                                m_Grn = HT_Byte[Add_T + 1];
                                m_Red = HT_Byte[Add_T + 2];
                                NEG_x = m_Red / 255f * Span - Snug_F;
                                NEG_y = m_Grn / 255f * Span - Snug_F;
                                y = m_Blu / 255f * Span - Snug_F;
                                I_Ht = m_Config & 2048u;
                                if (I_Ht == 2048u) { vBuffer2[0].ColData[i].newVC(0.1f, 0.75f, 0.1f); }
                                else { vBuffer2[0].ColData[i].newVC((float)m_Red / 255, (float)m_Grn / 255, (float)m_Blu / 255); }
                                vBuffer2[0].PosData[i].newVP(NEG_x, NEG_y, y);
                                i++;
                            }
                        }
                        break;
                    default:
                        // After this message the buffer is still sent below, holding whatever the
                        // previous frame left in it.
                        MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                        break;
                }
                // Hands the filled buffer and this scope's id to the publisher. Both constructors
                // route that to a PrepResult event.
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
            }
            else if (HT_Memstr != null)
            {
                // Stream input: the stream is positioned once per row, then read byte by byte
                // across the row.
                I_Ht = m_Config & 61440u;
                NEG_x = 0;
                NEG_y = 0;
                switch (I_Ht)
                {
                    case 12288u:
                        for (row = 0; row <= m_ImgY - 1; row += m_ScaleFactor)
                        {
                            // The start of the row in a 3-byte layout. Seeking per row is what
                            // lets rows be skipped when m_ScaleFactor is above 1.
                            Add_T = 3 * 1 * (row * m_ImgX);
                            HT_Memstr.Position = Add_T;
                            for (col = 0; col <= m_ImgX - 1; col++)
                            {
                                m_Red = (byte)HT_Memstr.ReadByte();
                                m_Grn = (byte)HT_Memstr.ReadByte();
                                m_Blu = (byte)HT_Memstr.ReadByte();
                                NEG_x = m_Red / 255f * Span - Snug_F;
                                NEG_y = m_Grn / 255f * Span - Snug_F;
                                y = m_Blu / 255f * Span - Snug_F;
                                I_Ht = m_Config & 2048u;
                                if (I_Ht == 2048u) { vBuffer2[0].ColData[i].newVC(0.1f, 0.75f, 0.1f); }
                                else { vBuffer2[0].ColData[i].newVC((float)m_Red / 255, (float)m_Grn / 255, (float)m_Blu / 255); }
                                vBuffer2[0].PosData[i].newVP(NEG_x, NEG_y, y);
                                i++;
                            }
                        }
                        break;
                    case 16384u:
                        for (row = 0; row <= m_ImgY - 1; row += m_ScaleFactor)
                        {
                            Add_T = 3 * 1 * (row * m_ImgX);
                            HT_Memstr.Position = Add_T;
                            for (col = 0; col <= m_ImgX - 1; col++)
                            {
                                m_Blu = (byte)HT_Memstr.ReadByte();
                                m_Grn = (byte)HT_Memstr.ReadByte();
                                m_Red = (byte)HT_Memstr.ReadByte();
                                NEG_x = m_Red / 255f * Span - Snug_F;
                                NEG_y = m_Grn / 255f * Span - Snug_F;
                                y = m_Blu / 255f * Span - Snug_F;
                                I_Ht = m_Config & 2048u;
                                if (I_Ht == 2048u) { vBuffer2[0].ColData[i].newVC(0.1f, 0.75f, 0.1f); }
                                else { vBuffer2[0].ColData[i].newVC((float)m_Red / 255, (float)m_Grn / 255, (float)m_Blu / 255); }
                                vBuffer2[0].PosData[i].newVP(NEG_x, NEG_y, y);
                                i++;
                            }
                        }
                        break;
                    case 20480u:
                        for (row = 0; row <= m_ImgY - 1; row += m_ScaleFactor)
                        {
                            // Row start in a 4-byte layout; a width of 1920 puts row 2 at 15360.
                            Add_T = 4 * (row * m_ImgX);
                            HT_Memstr.Position = Add_T;
                            for (col = 0; col <= m_ImgX - 1; col++)
                            {
                                NEG_x = col / (float)(m_ImgX) * m_windowWidth;
                                m_Red = (byte)HT_Memstr.ReadByte();
                                m_Grn = (byte)HT_Memstr.ReadByte();
                                m_Blu = (byte)HT_Memstr.ReadByte();
                                // Reads and discards the fourth byte, so the stream stays aligned
                                // on the next pixel.
                                HT_Memstr.ReadByte();
                                NEG_x = m_Red / 255f * Span - Snug_F;
                                NEG_y = m_Grn / 255f * Span - Snug_F;
                                y = m_Blu / 255f * Span - Snug_F;
                                I_Ht = m_Config & 2048u;
                                if (I_Ht == 2048u) { vBuffer2[0].ColData[i].newVC(0.1f, 0.75f, 0.1f); }
                                else { vBuffer2[0].ColData[i].newVC((float)m_Red / 255, (float)m_Grn / 255, (float)m_Blu / 255); }
                                vBuffer2[0].PosData[i].newVP(NEG_x, NEG_y, y);
                                i++;
                            }
                        }
                        break;
                    case 24576u:
                        for (row = 0; row <= m_ImgY - 1; row += m_ScaleFactor)
                        {
                            Add_T = 4 * (row * m_ImgX);
                            HT_Memstr.Position = Add_T;
                            for (col = 0; col <= m_ImgX - 1; col++)
                            {
                                NEG_x = col / (float)(m_ImgX) * m_windowWidth;
                                m_Blu = (byte)HT_Memstr.ReadByte();
                                m_Grn = (byte)HT_Memstr.ReadByte();
                                m_Red = (byte)HT_Memstr.ReadByte();
                                HT_Memstr.ReadByte();
                                NEG_x = m_Red / 255f * Span - Snug_F;
                                NEG_y = m_Grn / 255f * Span - Snug_F;
                                y = m_Blu / 255f * Span - Snug_F;
                                I_Ht = m_Config & 2048u;
                                if (I_Ht == 2048u) { vBuffer2[0].ColData[i].newVC(0.1f, 0.75f, 0.1f); }
                                else { vBuffer2[0].ColData[i].newVC((float)m_Red / 255, (float)m_Grn / 255, (float)m_Blu / 255); }
                                vBuffer2[0].PosData[i].newVP(NEG_x, NEG_y, y);
                                i++;
                            }
                        }
                        break;
                    case 8192u:
                        for (row = 0; row <= m_ImgY - 1; row += m_ScaleFactor)
                        {
                            // The 54 bytes skipped here are the size of a standard BMP file header
                            // plus a BITMAPINFOHEADER. This case therefore expects a 32-bit bitmap
                            // image in the stream, starting at byte 0.
                            Add_T = 54 + 4 * (row * m_ImgX);
                            HT_Memstr.Position = Add_T;
                            for (col = 0; col <= m_ImgX - 1; col++)
                            {
                                NEG_x = col / (float)(m_ImgX) * m_windowWidth;
                                m_Blu = (byte)HT_Memstr.ReadByte();
                                m_Grn = (byte)HT_Memstr.ReadByte();
                                m_Red = (byte)HT_Memstr.ReadByte();
                                HT_Memstr.ReadByte();
                                NEG_x = m_Red / 255f * Span - Snug_F;
                                NEG_y = m_Grn / 255f * Span - Snug_F;
                                y = m_Blu / 255f * Span - Snug_F;
                                I_Ht = m_Config & 2048u;
                                if (I_Ht == 2048u) { vBuffer2[0].ColData[i].newVC(0.1f, 0.75f, 0.1f); }
                                else { vBuffer2[0].ColData[i].newVC((float)m_Red / 255, (float)m_Grn / 255, (float)m_Blu / 255); }
                                vBuffer2[0].PosData[i].newVP(NEG_x, NEG_y, y);
                                i++;
                            }
                        }
                        break;
                    default:
                        MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                        break;
                }
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
            }
            else if (HT_File != String.Empty)
            {
                if (HT_File == String.Empty) { return; };
                // Reads the bitmap header first, so unsupported depths and invalid files return
                // before the file is opened for pixel data.
                header = new BitmapHeader.Windows3XHeader(HT_File);
                is24Bit = (header.BitsPerPixel == 24);
                is32Bit = (header.BitsPerPixel == 32);
                isInvalid = (header.IsBitmapValid(true) == false);
                // Returns without sending anything if the file is missing, is not 24- or 32-bit,
                // or has an invalid header.
                if ((File.Exists(HT_File) == false) || ((is32Bit == false) && (is24Bit == false)) || (isInvalid == true)) { return; }
                fs = new FileStream(HT_File, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fs);
                try
                {
                Add_T = 54;
                I_Ht = m_Config & 61440u;
                NEG_xB = 0;
                NEG_yB = 0;
                // Pixel data is read from byte 54, which assumes no palette or extended header
                // sits in between.
                br.BaseStream.Position = 54;
                switch (I_Ht)
                {
                    // Only the 0x2000 layout is accepted for files. Any other selection shows a
                    // message, and the buffer is sent unchanged.
                    case 8192u:
                        if (is24Bit == true)
                        {
                            for (row = 0; row <= m_ImgY - 1; row += m_ScaleFactor)
                            {
                                // 24-bit bitmap rows are padded to a multiple of 4 bytes. For a
                                // width of 10, 3 × 10 = 30 bytes become (30 + 3) / 4 × 4 = 32, so
                                // row 5 starts at 54 + 160 = 214.
                                Add_T = 54 + ((3 * m_ImgX + 3) / 4 * 4) * row;
                                br.BaseStream.Position = Add_T;
                                for (col = 0; col <= m_ImgX - 1; col++)
                                {
                                    m_Blu = br.ReadByte();
                                    m_Grn = br.ReadByte();
                                    m_Red = br.ReadByte();
                                    NEG_xB = m_Red / 255f * Span - Snug_F;
                                    NEG_yB = m_Grn / 255f * Span - Snug_F;
                                    y = m_Blu / 255f * Span - Snug_F;
                                    I_Ht = m_Config & 2048u;
                                    if (I_Ht == 2048u) { vBuffer2[0].ColData[i].newVC(0.1f, 0.75f, 0.1f); }
                                    else { vBuffer2[0].ColData[i].newVC((float)m_Red / 255, (float)m_Grn / 255, (float)m_Blu / 255); }
                                    vBuffer2[0].PosData[i].newVP(NEG_xB, NEG_yB, y);
                                    i++;
                                }
                            }
                        }
                        else if (is32Bit == true)
                        {
                            for (row = 0; row <= m_ImgY - 1; row += m_ScaleFactor)
                            {
                                // 32-bit rows are already a multiple of 4 bytes long, so no
                                // padding is needed.
                                Add_T = 54 + 4 * (row * m_ImgX);
                                br.BaseStream.Position = Add_T;
                                for (col = 0; col <= m_ImgX - 1; col++)
                                {
                                    m_Blu = br.ReadByte();
                                    m_Grn = br.ReadByte();
                                    m_Red = br.ReadByte();
                                    // Skips the fourth byte of each 32-bit pixel.
                                    br.ReadByte();
                                    NEG_xB = m_Red / 255f * Span - Snug_F;
                                    NEG_yB = m_Grn / 255f * Span - Snug_F;
                                    y = m_Blu / 255f * Span - Snug_F;
                                    I_Ht = m_Config & 2048u;
                                    if (I_Ht == 2048u) { vBuffer2[0].ColData[i].newVC(0.1f, 0.75f, 0.1f); }
                                    else { vBuffer2[0].ColData[i].newVC((float)m_Red / 255, (float)m_Grn / 255, (float)m_Blu / 255); }
                                    vBuffer2[0].PosData[i].newVP(NEG_xB, NEG_yB, y);
                                    i++;
                                }
                            }
                        }
                        break;
                    default:
                        MessageBox.Show("Wrong Input selected", "Using Bitmap, With Non-Bitmap Config selected");
                        break;
                }
                }
                finally
                {
                // Both readers are closed even if a read throws, such as when the file holds fewer
                // rows than m_ImgY.
                br.Close();
                fs.Close();
                }
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
                // Clearing the path means later calls do nothing until a new input is set, so the
                // same file is not read again every frame.
                HT_File = String.Empty;
            }
        }

        #endregion

        #region " Renderers "

        /// <summary>
        /// Draws the latest buffer on this scope's own GL control. The draw happens only when
        /// _HTisRendReady is set. Either way the ready flag is cleared and _HTRequestNewData is
        /// raised, and the method returns true.
        /// </summary>
        public override bool HT_Render()
        {
            GlControl.MakeCurrent();
            GL.Disable(EnableCap.Texture2D);
            GL.Enable(EnableCap.DepthTest);
            // Raised on every call, whether or not a frame is drawn, to ask for the next prepared
            // frame.
            _HTRequestNewData = true;
            if (_HTisRendReady == true)
            {
                GL.PointSize(1);
                GL.ClearColor(Color.Black);
                GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
                // The eye sits on the Z axis at m_Zdelta × (2.7 − Cam_Z), offset by Cam_X and
                // Cam_Y, and looks straight at the XY plane with Y up. A larger Cam_Z moves the
                // eye closer.
                Matrix4 viewMatrixX = Matrix4.LookAt(Cam_X, Cam_Y, m_Zdelta * (2.7f - Cam_Z), Cam_X, Cam_Y, 0, 0, 1, 0); // Top->Front
                GL.MatrixMode(MatrixMode.Modelview);
                GL.LoadMatrix(ref viewMatrixX);
                // In the fixed-function pipeline the last rotation applied here acts on vertices
                // first. Points are therefore turned about Y, then X, then Z.
                GL.Rotate(f_3DRotZ, 0.0f, 0.0f, 1.0f);
                GL.Rotate(f_3DRotX, 1.0f, 0.0f, 0.0f);
                GL.Rotate(f_3DRotY, 0.0f, 1.0f, 0.0f);
                // Config bit 0x400 off draws one point per pixel. When it is on, each pixel
                // becomes a line to the origin, which is the cube centre.
                uint I_Ht = 1024u & m_Config;
                if (I_Ht == 0)
                {
                    GL.Begin(BeginMode.Points);
                    for (int i = 0; i < vBuffer2[0].Size; i++)
                    {
                        GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                        GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                    }
                    GL.End();
                }
                else
                {
                    GL.Begin(BeginMode.Lines);
                    for (int i = 0; i < vBuffer2[0].Size; i++)
                    {
                        GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                        GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                        GL.Vertex3(0, 0, 0);
                    }
                    GL.End();
                }
                // The grid is drawn after the data with depth testing on, so cube edges behind the
                // points are hidden where they overlap.
                GL.CallList(GridListCube);        //  Grid
                GL.Color3((double)0.8, 0.8, 0.8);
                GlControl.SwapBuffers();
                GL.Disable(EnableCap.DepthTest);
                // Clearing the flag means this frame is not drawn again until new data marks it
                // ready.
                _HTisRendReady = false;
                return true;
            }
            else { _HTisRendReady = false; return true; }
        }

        /// <summary>
        /// Draws a buffer passed in by the caller, with no ready check. The buffer replaces
        /// vBuffer2, so later HT_DataPrep calls write into the caller's arrays. This overload does
        /// not make the GL context current, so the caller must do that first.
        /// </summary>
        public override bool HT_Render(ref VBO[] RenderData)
        {
            vBuffer2 = RenderData;
            GL.Disable(EnableCap.Texture2D);
            GL.Enable(EnableCap.DepthTest);
            _HTRequestNewData = true;
            GL.PointSize(1);
            GL.ClearColor(Color.Black);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            Matrix4 viewMatrixX = Matrix4.LookAt(Cam_X, Cam_Y, m_Zdelta * (2.7f - Cam_Z), Cam_X, Cam_Y, 0, 0, 1, 0); // Top->Front
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref viewMatrixX);
            GL.Rotate(f_3DRotZ, 0.0f, 0.0f, 1.0f);
            GL.Rotate(f_3DRotX, 1.0f, 0.0f, 0.0f);
            GL.Rotate(f_3DRotY, 0.0f, 1.0f, 0.0f);
            uint I_Ht = 1024u & m_Config;
            if (I_Ht == 0)
            {
                GL.Begin(BeginMode.Points);
                for (int i = 0; i < vBuffer2[0].Size; i++)
                {
                    GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                    GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                }
                GL.End();
            }
            else
            {
                GL.Begin(BeginMode.Lines);
                for (int i = 0; i < vBuffer2[0].Size; i++)
                {
                    GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                    GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                    GL.Vertex3(0, 0, 0);
                }
                GL.End();
            }
            GL.CallList(GridListCube);        //  Grid
            GL.Color3((double)0.8, 0.8, 0.8);
            GlControl.SwapBuffers();
            GL.Disable(EnableCap.DepthTest);
            return true;
        }

        /// <summary>
        /// Frees the four display-list names, including the three this class never generates, and
        /// always reports success.
        /// </summary>
        public override bool Shutdown()
        {
            GL.DeleteLists(GridListCube, 1);
            GL.DeleteLists(GridListCubeSD, 1);
            GL.DeleteLists(GridListCubeHD, 1);
            GL.DeleteLists(GridListCubeYUV, 1);
            return true;
        }

        /// <summary>
        /// Keeps the base class's Z rotation within -45..45 degrees. For example, 60 becomes 45 and
        /// -90 becomes -45.
        /// </summary>
        public override float ScopeRotationZ(float Z_Rot)
        {
            float a = base.ScopeRotationZ(Z_Rot);
            if (a >= 45) { a = 45; } else if (a <= -45) { a = -45; }
            return a;
        }

        #endregion

        /// <summary>
        /// Convert RGB input value to XYZ axis vertex coords. 
        /// </summary>
        protected Vector3 ConvertRGB2XYZ(float Red, float Grn, float Blu)
        {
            // Uses the same mapping as HT_DataPrep, so grid lines and data points line up. With
            // NEG = -200 and POS = 200, (235, 16, 16) maps to about (168.6, -174.9, -174.9).
            float Span = POS - NEG;
            float Offset = Span / 2;
            float x_VERTICIES = (Red / 255f) * Span - Offset;
            float y_VERTICIES = (Grn / 255f) * Span - Offset;
            float z_VERTICIES = (Blu / 255f) * Span - Offset;
            Vector3 tVert = new Vector3(x_VERTICIES, y_VERTICIES, z_VERTICIES);
            return tVert;
        }
        /// <summary>
        /// Clears to black, sets a fixed camera at m_Zdelta × 3 looking at the origin, and sets
        /// line width 2 and point size 3. It then swaps buffers without drawing, so the visible
        /// frame is blank.
        /// </summary>
        protected override void DrawX()
        {
            GL.Disable(EnableCap.Texture2D);
            GL.Enable(EnableCap.DepthTest);
            GL.ClearColor(Color.Black);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            Matrix4 viewMatrixX = Matrix4.LookAt(0, 0, m_Zdelta * 3, 0, 0, 0, 0, 1, 0); // Top->Front
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref viewMatrixX);
            GL.LineWidth(2);
            GL.PointSize(3);
            // Presents the cleared frame. The line-width and point-size settings persist for
            // whatever draws next.
            GlControl.SwapBuffers();
        }
    }

    #endregion
}
