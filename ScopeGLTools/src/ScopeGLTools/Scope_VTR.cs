/*
 * Builds a vectorscope-style plot: each sampled pixel of an image is converted from RGB to a luma
 * value and two colour-difference values, and those two differences become the x and y of one
 * point around the screen centre. Init checks the image size and compiles OpenGL display lists for
 * the graticule and the six colour targets. HT_DataPrep fills vBuffer2[0] from a byte array, else
 * a memory stream, else a bitmap file, and hands the buffer to DataPrep_Pub through SendtoMain.
 * The HT_Render overloads draw that buffer and call the display lists that the m_Config bits
 * select, so Init has to run first for those list handles to exist. The constructors and
 * SelectConfig set m_Config and sat_mode, which both the data preparation and the target drawing
 * read.
 */
using System;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using System.Drawing;

namespace ScopeGLTools
{
    /// <summary>
    /// Vectorscope tool on top of ScopeBase. It reuses the base's window size, colour constants and
    /// display-list handles, and keeps all plotted points in the single VBO vBuffer2[0].
    /// </summary>
    public class Scope_VTR : ScopeBase
    {
        /// <summary>
        /// Multiplier applied to every R, G and B value before conversion, and to the target
        /// colours in YUVTargets. It is 1.0, or 0.75 when bit value 8 of m_Config is set (see
        /// SelectConfig).
        /// </summary>
        protected float sat_mode = 1.0f;

        /// <summary>
        /// Standalone constructor: creates its own PreData_Publisher and subscribes to its result
        /// event, so prepared data comes back to this instance. The list handles start at 0 so that
        /// Init's delete checks skip them on the first call.
        /// </summary>
        public Scope_VTR(ref OpenTK.GLControl GL_Display)
        {
            GlControl = GL_Display;
            DataPrep_Pub = new PreData_Publisher();
            // Only this constructor subscribes. The overload that takes a shared publisher leaves
            // the wiring to whoever owns that publisher.
            DataPrep_Pub.PrepResult_Event += DataPrep_Pub_PrepResult_Event;

            // Starts in the GL_DRM_YUV8801 configuration. SelectConfig later replaces this whole
            // bit set.
            m_Config = GL_DRM_YUV8801;
            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0;
            m_fontListBase = 0;
            Tool = ScopeMode.VTR;

            // A single VBO holds every plotted point. HT_DataPrep writes it by a running index and
            // the renderers read it up to its Size.
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);

            this.ScopeSet = ScopeBase.ScopeType.Video;
        }

        /// <summary>
        /// Constructor for a publisher shared with other scopes. It stores the given publisher
        /// without subscribing to it, and otherwise sets the same starting state as the standalone
        /// constructor.
        /// </summary>
        public Scope_VTR(ref OpenTK.GLControl GL_Display, ref PreData_Publisher HT_Data_Pub)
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
            Tool = ScopeMode.VTR;

            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);

            this.ScopeSet = ScopeBase.ScopeType.Video;
        }

        /// <summary>
        /// Validates the image size, runs the base setup, then rebuilds the five display lists that
        /// HT_Render calls. Odd width or height shows a message box and returns false before any
        /// list is touched. Calling it again deletes the old lists first, so repeated calls do not
        /// pile up lists. Any later change to sat_mode, the window height or VTR_MINI_TAR needs
        /// another Init, because the lists keep the geometry from compile time.
        /// </summary>
        public override bool Init(UInt32 ImgSizeX, UInt32 ImgSizeY)
        {
            float radius = 0.0f;
            // Switches to line polygons and back to fill before anything is drawn, so these calls
            // leave the fill mode as it was.
            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Line);
            GL.ClearColor(0, 0, 0, 0);
            GL.PointSize(1.5f);

            GL.ClearColor(0.0f, 0.0f, 0.0f, 0.0f);


            // restore state
            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Fill);
            // Both dimensions must be even. A 1921x1080 image fails here with return false, and
            // m_ImgX and m_ImgY keep their previous values.
            if ((ImgSizeX % 2) != 0)
            {
                System.Windows.Forms.MessageBox.Show("Invalid Input", "Data Error");
                return false;
            }

            if ((ImgSizeY % 2) != 0)
            {
                System.Windows.Forms.MessageBox.Show("Invalid Input", "Data Error");
                return false;
            }

            m_ImgX = ImgSizeX;
            m_ImgY = ImgSizeY;

            // The base Setup and VBO_setup run after the new size is stored, since they may depend
            // on m_ImgX and m_ImgY.
            Setup();

            VBO_setup();
            // A handle of 0 means no list yet. Non-zero handles from an earlier Init are freed
            // before new ones are generated.
            if (GridListTargets != 0) GL.DeleteLists(GridListTargets, 1);
            if (GridListTargets2 != 0) GL.DeleteLists(GridListTargets2, 1);
            if (GridListPer != 0) GL.DeleteLists(GridListPer, 1);
            if (GridListIRE != 0) GL.DeleteLists(GridListIRE, 1);
            if (GridListRGB != 0) GL.DeleteLists(GridListRGB, 1);
            float Red = 0, Green = 0, Blue = 0;
            float theta = 33;

            // First target list, used when m_Config & 3 is not 2. It holds six targets placed with
            // YUVTargets' default luma weights, solid orange axes, and a second pair of axes
            // turned 33 degrees.
            GridListTargets = GL.GenLists(1);
            GL.NewList(GridListTargets, ListMode.Compile);

            // Targets are given as 0..255 channel values. YUVTargets divides them by 255 for
            // GL.Color3 and uses the raw values for its luma and colour-difference math.
            Red = 255; Green = 0; Blue = 0;
            YUVTargets(Red, Green, Blue, "R");
            Red = 0; Green = 255; Blue = 0;
            YUVTargets(Red, Green, Blue, "G");
            Red = 0; Green = 0; Blue = 255;
            YUVTargets(Red, Green, Blue, "B");
            Red = 255; Green = 255; Blue = 0;
            YUVTargets(Red, Green, Blue, "Y");
            Red = 0; Green = 255; Blue = 255;
            YUVTargets(Red, Green, Blue, "C");
            Red = 255; Green = 0; Blue = 255;
            YUVTargets(Red, Green, Blue, "M");

            // Orange horizontal and vertical axes through the origin, each reaching half the
            // window height on both sides, which matches the graticule circle radius.
            GL.Color3(0.8f, 0.5f, 0.1f);
            GL.Begin(PrimitiveType.Lines);
            GL.Vertex3(0, (m_windowHeight / 2) * -1, 0);
            GL.Vertex3(0, (m_windowHeight / 2) * 1, 0);

            GL.Vertex3((m_windowHeight / 2) * -1, 0, 0);
            GL.Vertex3((m_windowHeight / 2) * 1, 0, 0);
            GL.End();

            // The push/pop pair keeps the 33-degree rotation inside these two lines. Line
            // smoothing is turned on only for them.
            GL.PushMatrix();
            GL.Rotate(theta, 0, 0, 1);
            GL.Enable(EnableCap.LineSmooth);
            GL.Begin(PrimitiveType.Lines);
            GL.Vertex3((m_windowHeight / 2) * 1, 0, 0);
            GL.Vertex3((m_windowHeight / 2) * -1, 0, 0);
            GL.End();

            GL.Begin(PrimitiveType.Lines);
            GL.Vertex3(0, (m_windowHeight / 2) * 1, 0);
            GL.Vertex3(0, (m_windowHeight / 2) * -1, 0);
            GL.End();
            GL.Disable(EnableCap.LineSmooth);
            GL.Rotate(theta * -1, 0, 0, 1);
            GL.PopMatrix();
            GL.EndList();

            // Second target list, used when m_Config & 3 equals 2. The targets are placed with the
            // bHD luma weights and the rotated axes are stippled instead of solid.
            GridListTargets2 = GL.GenLists(1);
            GL.NewList(GridListTargets2, ListMode.Compile);
            Red = 255; Green = 0; Blue = 0;
            YUVTargets(Red, Green, Blue, "R", true);
            Red = 0; Green = 255; Blue = 0;
            YUVTargets(Red, Green, Blue, "G", true);
            Red = 0; Green = 0; Blue = 255;
            YUVTargets(Red, Green, Blue, "B", true);
            Red = 255; Green = 255; Blue = 0;
            YUVTargets(Red, Green, Blue, "Y", true);
            Red = 0; Green = 255; Blue = 255;
            YUVTargets(Red, Green, Blue, "C", true);
            Red = 255; Green = 0; Blue = 255;
            YUVTargets(Red, Green, Blue, "M", true);

            GL.Color3(0.8f, 0.5f, 0.1f);
            GL.Begin(PrimitiveType.Lines);
            GL.Vertex3(0, (m_windowHeight / 2) * -1, 0);
            GL.Vertex3(0, (m_windowHeight / 2) * 1, 0);

            GL.Vertex3((m_windowHeight / 2) * -1, 0, 0);
            GL.Vertex3((m_windowHeight / 2) * 1, 0, 0);
            GL.End();

            GL.PushMatrix();
            GL.Rotate(theta, 0, 0, 1);
            // Stippling and smoothing are enabled only around the rotated axes and are disabled
            // again before the list ends, so the setting does not leak into later drawing.
            GL.Enable(EnableCap.LineStipple);
            GL.Enable(EnableCap.LineSmooth);
            GL.LineStipple(2, 0xCCCC);

            GL.Begin(PrimitiveType.Lines);
            GL.Vertex3((m_windowHeight / 2) * 1, 0, 0);
            GL.Vertex3((m_windowHeight / 2) * -1, 0, 0);
            GL.End();

            GL.Begin(PrimitiveType.Lines);
            GL.Vertex3(0, (m_windowHeight / 2) * 1, 0);
            GL.Vertex3(0, (m_windowHeight / 2) * -1, 0);
            GL.End();
            GL.Disable(EnableCap.LineStipple);
            GL.Disable(EnableCap.LineSmooth);
            GL.Rotate(theta * -1, 0, 0, 1);
            GL.PopMatrix();
            GL.EndList();

            // GridListPer, GridListIRE and GridListRGB are compiled the same way here: an orange
            // gluDisk of radius half the window height with 32 as its second argument. HT_Render
            // picks one of them by the GL_LAC_RGB bits.
            GridListPer = GL.GenLists(1);
            GL.NewList(GridListPer, ListMode.Compile);

            GL.Color3(0.8f, 0.5f, 0.1f);

            // Math.Abs keeps the radius positive even if the window height is negative.
            radius = 1.0f * (m_windowHeight / 2);
            radius = Math.Abs(radius);
            gluDisk(radius, 32);
            GL.EndList();

            GridListIRE = GL.GenLists(1);
            GL.NewList(GridListIRE, ListMode.Compile);

            GL.Color3(0.8f, 0.5f, 0.1f);
            radius = 1.0f * (m_windowHeight / 2);
            radius = Math.Abs(radius);
            gluDisk(radius, 32);
            GL.EndList();

            GridListRGB = GL.GenLists(1);
            GL.NewList(GridListRGB, ListMode.Compile);

            GL.Color3(0.8f, 0.5f, 0.1f);
            radius = 1.0f * (m_windowHeight / 2);
            radius = Math.Abs(radius);
            gluDisk(radius, 32);
            GL.EndList();

            // The QuickFont object is rebuilt from the base font on each Init, and the previous
            // one is disposed first.
            if (qf != null) qf.Dispose();
            qf = new QuickFont.QFont(font);

            return true;
        }


        /// <summary>
        /// Stores a new configuration and derives sat_mode from it before passing the value to the
        /// base. For example, selection 0x3008 has bit value 8 set, so sat_mode becomes 0.75.
        /// Display lists already compiled by Init keep the sat_mode they were built with; this
        /// method does not recompile them.
        /// </summary>
        public override void SelectConfig(uint selection)
        {
            m_Config = selection;
            sat_mode = 1.0f;
            // Only bit value 8 is tested. Any other bit pattern leaves sat_mode at 1.0, because it
            // was reset just above.
            if ((m_Config & (8u)) == (8u))
            {
                sat_mode = 0.75f;
            }
            base.SelectConfig(m_Config);
        }

        /// <summary>
        /// Turns the current image into one point per sampled pixel in vBuffer2[0], then publishes
        /// the buffer. Rows advance by m_ScaleFactor and every column is taken. A 1920x1080 image
        /// with m_ScaleFactor 2 gives 540 rows x 1920 = 1,036,800 points, and p_count runs from 0
        /// up to that count, so the VBO must hold at least that many entries. The pixel layout is
        /// chosen by m_Config &amp; GL_DRM_FLAG.
        /// </summary>
        public override void HT_DataPrep()
        {
            int p_count = 0;
            long Pos = 54;
            uint DRM_Temp;
            float Xpos, Ypos;
            UInt32 y;
            UInt32 row;
            UInt32 col;
            UInt32 x;
            UInt32 Yi;
            float ypos, xpos;
            UInt32 HT_Mode;

            // Source priority: the HT_Byte array if present, else the HT_Memstr stream, else the
            // HT_File path. Only one source is read per call.
            if (HT_Byte != null)
            {
                // The GL_DRM_FLAG bits pick the byte order and pixel stride. Each case below
                // differs only in how many bytes a pixel takes and whether red or blue comes
                // first.
                DRM_Temp = (m_Config & GL_DRM_FLAG);
                Xpos = 0.0f;
                Ypos = 0.0f;
                switch (DRM_Temp)
                {
                    // Three bytes per pixel, red first. Pixel (x, y) starts at byte 3 * (x + y *
                    // m_ImgX), so pixel (2, 1) of a 640-wide image is at 3 * 642 = 1926.
                    case (12288): //3 byte RGB
                        // y steps by m_ScaleFactor, so with a factor of 4 only rows 0, 4, 8 and so
                        // on are plotted.
                        for (y = 0; y <= (m_ImgY - 1); y += m_ScaleFactor)
                        {
                            for (x = 0; x <= (m_ImgX - 1); x++)
                            {
                                // The row index comes straight from y, so skipped rows are simply
                                // not read.
                                Pos = (3 * ((x) + (y * m_ImgX)));
                                Xpos = ((float)(x) / (float)(m_ImgX)) * m_windowWidth;

                                m_Red = HT_Byte[Pos + 0];
                                m_Grn = HT_Byte[Pos + 1];
                                m_Blu = HT_Byte[Pos + 2];

                                // The product is truncated back to a byte. With sat_mode 0.75 a
                                // value of 201 becomes 150 (150.75 truncated).
                                m_Blu = (byte)(m_Blu*sat_mode);
                                m_Grn = (byte)(m_Grn * sat_mode);
                                m_Red = (byte)(m_Red * sat_mode);

                                // Luma is a weighted sum of the scaled channels plus an offset,
                                // using the base coefficients m_Lum_R, m_Lum_G, m_Lum_B and
                                // m_Lum_Offset.
                                m_Lum = (m_Lum_R * m_Red
                                    + m_Lum_G * m_Grn
                                    + m_Lum_B * m_Blu
                                    + m_Lum_Offset);
                                // The two colour differences: U from blue minus luma, V from red
                                // minus luma, each scaled by its base constant. A grey pixel with
                                // R = G = B gives differences near zero when the weights sum to 1
                                // and the offset is 0, so it lands near the centre.
                                m_U = VTR_U * (m_Blu - m_Lum);
                                m_V = VTR_V * (m_Red - m_Lum);

                                // Screen position: V goes to y and U to x, each divided by
                                // VTR_VISUAL_ADJ and scaled to half the window height and by
                                // VTR_Saturation. The value of Xpos computed above from the column
                                // is replaced here.
                                Ypos = ((float)m_V / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                Xpos = ((float)m_U / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);

                                // Bit value 2048 of m_Config picks the point colour. When it is
                                // clear, every point is a fixed green (0.1, 0.75, 0.1). When it is
                                // set, each point takes the pixel's own sat-scaled colour, mapped
                                // to 0..1.
                                DRM_Temp = m_Config & 2048u;
                                if (DRM_Temp == 0)
                                {
                                    vBuffer2[0].ColData[p_count].newVC(0.1f, 0.75f, 0.1f);
                                }
                                else
                                {
                                    vBuffer2[0].ColData[p_count].newVC((((float)m_Red) / 255), (((float)m_Grn) / 255), (((float)m_Blu) / 255));
                                }
                                // z is 0, since all points lie in the plane the camera looks at.
                                vBuffer2[0].PosData[p_count].newVP(Xpos, Ypos, 0);
                                p_count++;
                            }
                        }
                        break;


                    // Three bytes per pixel like the case above, but read blue first, then green,
                    // then red.
                    case (16384):
                        for (Yi = 0; Yi <= (m_ImgY - 1); Yi += m_ScaleFactor)
                        {
                            for (row = 0; row <= (m_ImgX - 1); row++)
                            {
                                // Same 3-byte addressing as the previous case: offset 3 * (column
                                // + row * m_ImgX).
                                Pos = (3 * ((row) + (Yi * m_ImgX)));
                                Xpos = ((float)(row) / (float)(m_ImgX)) * m_windowWidth;

                                // The first byte is taken as blue here, the reverse of the 12288
                                // case.
                                m_Blu = HT_Byte[Pos + 0];
                                m_Grn = HT_Byte[Pos + 1];
                                m_Red = HT_Byte[Pos + 2];

                                m_Blu = (byte)(m_Blu * sat_mode);
                                m_Grn = (byte)(m_Grn * sat_mode);
                                m_Red = (byte)(m_Red * sat_mode);

                                m_Lum = (m_Lum_R * m_Red
                                    + m_Lum_G * m_Grn
                                    + m_Lum_B * m_Blu
                                    + m_Lum_Offset);
                                m_U = VTR_U * (m_Blu - m_Lum);
                                m_V = VTR_V * (m_Red - m_Lum);

                                Ypos = ((float)m_V / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                Xpos = ((float)m_U / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);

                                DRM_Temp = m_Config & 2048u;
                                if (DRM_Temp == 0)
                                {
                                    vBuffer2[0].ColData[p_count].newVC(0.1f, 0.75f, 0.1f);
                                }
                                else
                                {
                                    vBuffer2[0].ColData[p_count].newVC((((float)m_Red) / 255), (((float)m_Grn) / 255), (((float)m_Blu) / 255));
                                }
                                vBuffer2[0].PosData[p_count].newVP(Xpos, Ypos, 0);
                                p_count++;
                            }
                        }
                        break;

                    // Four bytes per pixel, red first. The fourth byte of each pixel is not read.
                    case (20480): //4 byte RGBx
                        for (Yi = 0; Yi <= (m_ImgY - 1); Yi += m_ScaleFactor)
                        {
                            for (row = 0; row <= (m_ImgX - 1); row++)
                            {
                                // With a 4-byte stride, pixel (2, 1) of a 640-wide image starts at
                                // 4 * 642 = 2568.
                                Pos = (4 * ((row) + (Yi * m_ImgX)));
                                Xpos = ((float)(row) / (float)(m_ImgX)) * m_windowWidth;

                                m_Red = HT_Byte[Pos + 0];
                                m_Grn = HT_Byte[Pos + 1];
                                m_Blu = HT_Byte[Pos + 2];

                                m_Blu = (byte)(m_Blu * sat_mode);
                                m_Grn = (byte)(m_Grn * sat_mode);
                                m_Red = (byte)(m_Red * sat_mode);

                                m_Lum = (m_Lum_R * m_Red
                                    + m_Lum_G * m_Grn
                                    + m_Lum_B * m_Blu
                                    + m_Lum_Offset);
                                m_U = VTR_U * (m_Blu - m_Lum);
                                m_V = VTR_V * (m_Red - m_Lum);

                                Ypos = ((float)m_V / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                Xpos = ((float)m_U / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                DRM_Temp = m_Config & 2048u;
                                if (DRM_Temp == 0)
                                {
                                    vBuffer2[0].ColData[p_count].newVC(0.1f, 0.75f, 0.1f);
                                }
                                else
                                {
                                    vBuffer2[0].ColData[p_count].newVC((((float)m_Red) / 255), (((float)m_Grn) / 255), (((float)m_Blu) / 255));
                                }
                                vBuffer2[0].PosData[p_count].newVP(Xpos, Ypos, 0);
                                p_count++;
                            }
                        }
                        break;


                    // Four bytes per pixel, blue first, fourth byte ignored.
                    case (24576): //4 byte BGRx
                        for (Yi = 0; Yi <= (m_ImgY - 1); Yi += m_ScaleFactor)
                        {
                            for (row = 0; row <= (m_ImgX - 1); row++)
                            {
                                Pos = (4 * ((row) + (Yi * m_ImgX)));

                                Xpos = ((float)(row) / (float)(m_ImgX)) * m_windowWidth;

                                m_Blu = HT_Byte[Pos + 0];
                                m_Grn = HT_Byte[Pos + 1];
                                m_Red = HT_Byte[Pos + 2];

                                m_Blu = (byte)(m_Blu * sat_mode);
                                m_Grn = (byte)(m_Grn * sat_mode);
                                m_Red = (byte)(m_Red * sat_mode);

                                m_Lum = (m_Lum_R * m_Red
                                    + m_Lum_G * m_Grn
                                    + m_Lum_B * m_Blu
                                    + m_Lum_Offset);
                                m_U = VTR_U * (m_Blu - m_Lum);
                                m_V = VTR_V * (m_Red - m_Lum);

                                Ypos = ((float)m_V / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                Xpos = ((float)m_U / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);

                                DRM_Temp = m_Config & 2048u;
                                if (DRM_Temp == 0)
                                {
                                    vBuffer2[0].ColData[p_count].newVC(0.1f, 0.75f, 0.1f);
                                }
                                else
                                {
                                    vBuffer2[0].ColData[p_count].newVC((((float)m_Red) / 255), (((float)m_Grn) / 255), (((float)m_Blu) / 255));
                                }
                                vBuffer2[0].PosData[p_count].newVP(Xpos, Ypos, 0);

                                p_count++;
                            }
                        }
                        break;

                    // Same layout and channel order as the 24576 case: 4-byte stride, blue first.
                    case (8192): //BGRx
                        for (Yi = 0; Yi <= (m_ImgY - 1); Yi += m_ScaleFactor)
                        {
                            for (row = 0; row <= (m_ImgX - 1); row++)
                            {
                                Pos = (4 * ((row) + (Yi * m_ImgX)));
                                Xpos = ((float)(row) / (float)(m_ImgX)) * m_windowWidth;

                                m_Blu = HT_Byte[Pos + 0];
                                m_Grn = HT_Byte[Pos + 1];
                                m_Red = HT_Byte[Pos + 2];

                                m_Blu = (byte)(m_Blu * sat_mode);
                                m_Grn = (byte)(m_Grn * sat_mode);
                                m_Red = (byte)(m_Red * sat_mode);

                                m_Lum = (m_Lum_R * m_Red
                                    + m_Lum_G * m_Grn
                                    + m_Lum_B * m_Blu
                                    + m_Lum_Offset);
                                m_U = VTR_U * (m_Blu - m_Lum);
                                m_V = VTR_V * (m_Red - m_Lum);

                                Ypos = ((float)m_V / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                Xpos = ((float)m_U / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                DRM_Temp = m_Config & 2048u;
                                if (DRM_Temp == 0)
                                {
                                    vBuffer2[0].ColData[p_count].newVC(0.1f, 0.75f, 0.1f);
                                }
                                else
                                {
                                    vBuffer2[0].ColData[p_count].newVC((((float)m_Red) / 255), (((float)m_Grn) / 255), (((float)m_Blu) / 255));
                                }
                                vBuffer2[0].PosData[p_count].newVP(Xpos, Ypos, 0);
                                p_count++;
                            }
                        }
                        break;

                    // An unknown GL_DRM_FLAG value shows a message box but adds no points.
                    // SendtoMain below still runs and publishes the buffer as it is.
                    default:
                        System.Windows.Forms.MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                        break;
                }
                // Publishes the filled buffer together with this scope's _HT_id. The same VBO
                // array is reused on every call.
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
            }
            else if (HT_Memstr != null)
            {
                // Stream source: for each sampled row the stream is repositioned to the row start
                // and then read sequentially, so pixels are consumed in column order without
                // per-pixel seeks.
                HT_Mode = (m_Config & GL_DRM_FLAG);
                Xpos = 0.0f;
                Ypos = 0.0f;
                switch (HT_Mode)
                {
                    case (12288): //3 byte RGB
                        // Same row sampling as the array path: rows step by m_ScaleFactor and all
                        // m_ImgX columns are read.
                        for (row = 0; row <= (m_ImgY - 1); row += m_ScaleFactor)
                        {
                            // Row start for 3-byte pixels. Row 2 of a 640-wide image starts at
                            // byte 3 * 1280 = 3840.
                            Pos = (3 * (0 + ((row))*(m_ImgX)));
                            HT_Memstr.Position = Pos;
                            for (col = 0; col <= (m_ImgX - 1); col++)
                            {
                                // Each ReadByte moves the stream forward by one, so these three
                                // reads take red, green and blue of the current pixel in turn.
                                m_Red = (byte)HT_Memstr.ReadByte();
                                m_Grn = (byte)HT_Memstr.ReadByte();
                                m_Blu = (byte)HT_Memstr.ReadByte();

                                m_Blu = (byte)(m_Blu * sat_mode);
                                m_Grn = (byte)(m_Grn * sat_mode);
                                m_Red = (byte)(m_Red * sat_mode);

                                m_Lum = (m_Lum_R * m_Red
                                    + m_Lum_G * m_Grn
                                    + m_Lum_B * m_Blu
                                    + m_Lum_Offset);
                                m_U = VTR_U * (m_Blu - m_Lum);
                                m_V = VTR_V * (m_Red - m_Lum);

                                Ypos = ((float)m_V / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                Xpos = ((float)m_U / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);

                                HT_Mode = m_Config & 2048u;
                                if (HT_Mode == 0)
                                {
                                    vBuffer2[0].ColData[p_count].newVC(0.1f, 0.75f, 0.1f);
                                }
                                else
                                {
                                    vBuffer2[0].ColData[p_count].newVC((((float)m_Red) / 255), (((float)m_Grn) / 255), (((float)m_Blu) / 255));
                                }
                                vBuffer2[0].PosData[p_count].newVP(Xpos, Ypos, 0);
                                p_count++;
                            }
                        }
                        break;


                    // Blue-first 3-byte layout for the stream source, addressed the same way as
                    // the 12288 case.
                    case (16384):
                        for (row = 0; row <= (m_ImgY - 1); row += m_ScaleFactor)
                        {
                            Pos = (3 * (0 + ((row))*(m_ImgX)));
                            HT_Memstr.Position = Pos;
                            for (col = 0; col <= (m_ImgX - 1); col++)
                            {
                                m_Blu = (byte)HT_Memstr.ReadByte();
                                m_Grn = (byte)HT_Memstr.ReadByte();
                                m_Red = (byte)HT_Memstr.ReadByte();

                                m_Blu = (byte)(m_Blu * sat_mode);
                                m_Grn = (byte)(m_Grn * sat_mode);
                                m_Red = (byte)(m_Red * sat_mode);
                                m_Lum = (m_Lum_R * m_Red
                                    + m_Lum_G * m_Grn
                                    + m_Lum_B * m_Blu
                                    + m_Lum_Offset);
                                m_U = VTR_U * (m_Blu - m_Lum);
                                m_V = VTR_V * (m_Red - m_Lum);

                                Ypos = ((float)m_V / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                Xpos = ((float)m_U / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);

                                HT_Mode = m_Config & 2048u;
                                if (HT_Mode == 0)
                                {
                                    vBuffer2[0].ColData[p_count].newVC(0.1f, 0.75f, 0.1f);
                                }
                                else
                                {
                                    vBuffer2[0].ColData[p_count].newVC((((float)m_Red) / 255), (((float)m_Grn) / 255), (((float)m_Blu) / 255));
                                }
                                vBuffer2[0].PosData[p_count].newVP(Xpos, Ypos, 0);
                                p_count++;
                            }
                        }
                        break;

                    // Red-first 4-byte layout. The fourth read skips the unused byte so the next
                    // pixel starts on its own red byte.
                    case (20480): //4 byte RGBx
                        for (row = 0; row <= (m_ImgY - 1); row += m_ScaleFactor)
                        {
                            Pos = (4 * (0 + ((row))*(m_ImgX)));
                            HT_Memstr.Position = Pos;
                            for (col = 0; col <= (m_ImgX - 1); col++)
                            {
                                ypos = ((float)col / (float)(m_ImgX)) * m_windowWidth;
                                m_Red = (byte)HT_Memstr.ReadByte();
                                m_Grn = (byte)HT_Memstr.ReadByte();
                                m_Blu = (byte)HT_Memstr.ReadByte();
                                // This read is discarded. It only advances the stream past the
                                // fourth byte of the pixel.
                                HT_Memstr.ReadByte();
                                m_Blu = (byte)(m_Blu * sat_mode);
                                m_Grn = (byte)(m_Grn * sat_mode);
                                m_Red = (byte)(m_Red * sat_mode);

                                m_Lum = (m_Lum_R * m_Red
                                    + m_Lum_G * m_Grn
                                    + m_Lum_B * m_Blu
                                    + m_Lum_Offset);
                                m_U = VTR_U * (m_Blu - m_Lum);
                                m_V = VTR_V * (m_Red - m_Lum);

                                Ypos = ((float)m_V / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                Xpos = ((float)m_U / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);

                                HT_Mode = m_Config & 2048u;
                                if (HT_Mode == 0)
                                {
                                    vBuffer2[0].ColData[p_count].newVC(0.1f, 0.75f, 0.1f);
                                }
                                else
                                {
                                    vBuffer2[0].ColData[p_count].newVC((((float)m_Red) / 255), (((float)m_Grn) / 255), (((float)m_Blu) / 255));
                                }
                                vBuffer2[0].PosData[p_count].newVP(Xpos, Ypos, 0);
                                p_count++;
                            }
                        }
                        break;


                    // Blue-first 4-byte layout. The point is built from the locals xpos and ypos
                    // instead of Xpos and Ypos, with the same formula.
                    case (24576): //4 byte BGRx
                        for (row = 0; row <= (m_ImgY - 1); row += m_ScaleFactor)
                        {
                            Pos = (4 * (0 + ((row))*(m_ImgX)));
                            HT_Memstr.Position = Pos;
                            for (col = 0; col <= (m_ImgX - 1); col++)
                            {
                                xpos = ((float)col / (float)(m_ImgX)) * m_windowWidth;
                                m_Blu = (byte)HT_Memstr.ReadByte();
                                m_Grn = (byte)HT_Memstr.ReadByte();
                                m_Red = (byte)HT_Memstr.ReadByte();
                                HT_Memstr.ReadByte();

                                m_Blu = (byte)(m_Blu * sat_mode);
                                m_Grn = (byte)(m_Grn * sat_mode);
                                m_Red = (byte)(m_Red * sat_mode);

                                m_Lum = (m_Lum_R * m_Red
                                    + m_Lum_G * m_Grn
                                    + m_Lum_B * m_Blu
                                    + m_Lum_Offset);
                                m_U = VTR_U * (m_Blu - m_Lum);
                                m_V = VTR_V * (m_Red - m_Lum);

                                ypos = ((float)m_V / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                xpos = ((float)m_U / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                HT_Mode = m_Config & 2048u;
                                if (HT_Mode == 0)
                                {
                                    vBuffer2[0].ColData[p_count].newVC(0.1f, 0.75f, 0.1f);
                                }
                                else
                                {
                                    vBuffer2[0].ColData[p_count].newVC((((float)m_Red) / 255), (((float)m_Grn) / 255), (((float)m_Blu) / 255));
                                }
                                vBuffer2[0].PosData[p_count].newVP(xpos, ypos, 0);
                                p_count++;
                            }
                        }
                        break;

                    // Blue-first 4-byte layout whose row addresses start 54 bytes into the stream,
                    // past the first 54 bytes of data.
                    case (8192): //BGRx
                        for (row = 0; row <= (m_ImgY - 1); row += m_ScaleFactor)
                        {
                            // Row start = 54 + 4 * row * m_ImgX. Row 1 of a 640-wide image
                            // therefore starts at 54 + 2560 = 2614.
                            Pos = (54 + (4 * (0 + ((row))*(m_ImgX))));
                            HT_Memstr.Position = Pos;
                            for (col = 0; col <= (m_ImgX - 1); col++)
                            {
                                xpos = ((float)col / (float)(m_ImgX)) * m_windowWidth;
                                m_Blu = (byte)HT_Memstr.ReadByte();
                                m_Grn = (byte)HT_Memstr.ReadByte();
                                m_Red = (byte)HT_Memstr.ReadByte();
                                HT_Memstr.ReadByte();

                                m_Blu = (byte)(m_Blu * sat_mode);
                                m_Grn = (byte)(m_Grn * sat_mode);
                                m_Red = (byte)(m_Red * sat_mode);

                                m_Lum = (m_Lum_R * m_Red
                                        + m_Lum_G * m_Grn
                                        + m_Lum_B * m_Blu
                                        + m_Lum_Offset);
                                m_U = VTR_U * (m_Blu - m_Lum);
                                m_V = VTR_V * (m_Red - m_Lum);

                                ypos = ((float)m_V / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                xpos = ((float)m_U / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                HT_Mode = m_Config & 2048u;
                                if (HT_Mode == 0)
                                {
                                    vBuffer2[0].ColData[p_count].newVC(0.1f, 0.75f, 0.1f);
                                }
                                else
                                {
                                    vBuffer2[0].ColData[p_count].newVC((((float)m_Red) / 255), (((float)m_Grn) / 255), (((float)m_Blu) / 255));
                                }
                                vBuffer2[0].PosData[p_count].newVP(xpos, ypos, 0);
                                p_count++;
                            }
                        }
                        break;

                    default:
                        System.Windows.Forms.MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                        break;
                }
                // Published the same way as the array path, including after an unknown mode.
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
            }
            else if (HT_File != string.Empty)
            {
                if (HT_File == string.Empty)
                    return;

                // File source: the header is read to get the bit depth. The data is then read
                // directly with a BinaryReader.
                BitmapHeader.Windows3XHeader BmpHeader = new BitmapHeader.Windows3XHeader(HT_File);
                bool isFile = System.IO.File.Exists(HT_File);
                bool is_B24 = BmpHeader.BitsPerPixel == 24;
                bool is_B32 = BmpHeader.BitsPerPixel == 32;
                bool isBmpValid = BmpHeader.IsBitmapValid(true);

                // Files that do not exist, are not 24 or 32 bits per pixel, or fail IsBitmapValid
                // are left without publishing anything. HT_File also stays set in that case.
                if (!isFile || (!is_B32 && !is_B24) || !isBmpValid)
                {
                    return;
                }
                // The FileStream and BinaryReader are closed in the finally block below, even if a
                // read throws partway through a row.
                System.IO.FileStream myFileStream = new System.IO.FileStream(HT_File, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.BinaryReader Get = new System.IO.BinaryReader(myFileStream);
                // Pixel data is taken to start at byte 54, right after the 14-byte bitmap file
                // header and 40-byte info header of the Windows 3.x format.
                try
                {

                Pos = 54;

                DRM_Temp = m_Config & GL_DRM_FLAG;
                Xpos = 0.0f;
                Ypos = 0.0f;
                Get.BaseStream.Position = 54;
                // Only the GL_DRM_BMP mode reads file data. Any other mode closes the file and
                // shows the message box instead.
                if (DRM_Temp == GL_DRM_BMP)
                {
                    if (is_B24)
                    {
                        // Rows in a bitmap file may be stored bottom-up. That does not affect this
                        // plot, because a point's position depends only on the pixel's colour, not
                        // on its row.
                        for (y = 0; y <= (m_ImgY - 1); y += m_ScaleFactor)
                        {
                            // Each 24-bit row is padded to a multiple of 4 bytes. For m_ImgX = 5:
                            // (15 + 3) / 4 * 4 = 16 bytes per row, so row 2 starts at 54 + 32 =
                            // 86.
                            Pos = 54 + (((3 * m_ImgX + 3) / 4) * 4 * y);
                            Get.BaseStream.Position = Pos;
                            for (x = 0; x <= (m_ImgX - 1); x++)
                            {
                                Xpos = ((float)(x) / (float)(m_ImgX)) * m_windowWidth;

                                m_Blu = (byte)Get.ReadByte();
                                m_Grn = (byte)Get.ReadByte();
                                m_Red = (byte)Get.ReadByte();


                                m_Blu = (byte)(m_Blu * sat_mode);
                                m_Grn = (byte)(m_Grn * sat_mode);
                                m_Red = (byte)(m_Red * sat_mode);

                                m_Lum = (m_Lum_R * m_Red
                                    + m_Lum_G * m_Grn
                                    + m_Lum_B * m_Blu
                                    + m_Lum_Offset);
                                m_U = VTR_U * (m_Blu - m_Lum);
                                m_V = VTR_V * (m_Red - m_Lum);

                                Ypos = ((float)m_V / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                Xpos = ((float)m_U / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                DRM_Temp = m_Config & 2048u;
                                if (DRM_Temp == 0)
                                {
                                    vBuffer2[0].ColData[p_count].newVC(0.1f, 0.75f, 0.1f);
                                }
                                else
                                {
                                    vBuffer2[0].ColData[p_count].newVC((((float)m_Red) / 255), (((float)m_Grn) / 255), (((float)m_Blu) / 255));
                                }
                                vBuffer2[0].PosData[p_count].newVP(Xpos, Ypos, 0);

                                p_count++;
                            }
                        }
                    }
                    else if (is_B32)
                    {
                        // A 32-bit row is 4 * m_ImgX bytes, already a multiple of 4, so no padding
                        // term is needed.
                        for (y = 0; y <= (m_ImgY - 1); y += m_ScaleFactor)
                        {
                            // Row 3 of a 100-wide 32-bit file starts at 54 + 4 * 300 = 1254.
                            Pos = 54 + (4 * ((0) + (y) * m_ImgX));
                            Get.BaseStream.Position = Pos;
                            for (x = 0; x <= (m_ImgX - 1); x++)
                            {
                                Xpos = ((float)(x) / (float)(m_ImgX)) * m_windowWidth;

                                m_Blu = (byte)Get.ReadByte();
                                m_Grn = (byte)Get.ReadByte();
                                m_Red = (byte)Get.ReadByte();
                                // Skips the fourth byte of each 32-bit pixel so the next read
                                // starts on the next pixel's blue byte.
                                Get.ReadByte();
                                m_Blu = (byte)(m_Blu * sat_mode);
                                m_Grn = (byte)(m_Grn * sat_mode);
                                m_Red = (byte)(m_Red * sat_mode);

                                m_Lum = (m_Lum_R * m_Red
                                    + m_Lum_G * m_Grn
                                    + m_Lum_B * m_Blu
                                    + m_Lum_Offset);
                                m_U = VTR_U * (m_Blu - m_Lum);
                                m_V = VTR_V * (m_Red - m_Lum);

                                Ypos = ((float)m_V / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                Xpos = ((float)m_U / VTR_VISUAL_ADJ) * (m_windowHeight / 2) * (VTR_Saturation);
                                DRM_Temp = m_Config & 2048u;
                                if (DRM_Temp == 0)
                                {
                                    vBuffer2[0].ColData[p_count].newVC(0.1f, 0.75f, 0.1f);
                                }
                                else
                                {
                                    vBuffer2[0].ColData[p_count].newVC((((float)m_Red) / 255), (((float)m_Grn) / 255), (((float)m_Blu) / 255));
                                }
                                vBuffer2[0].PosData[p_count].newVP(Xpos, Ypos, 0);

                                p_count++;
                            }
                        }
                    }

                    // The reader and stream are closed here and again in finally. Closing a stream
                    // that is already closed has no further effect.
                    Get.Close();
                    myFileStream.Close();
                }
                else
                {
                    Get.Close();
                    myFileStream.Close();
                    System.Windows.Forms.MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                }
                }
                finally
                {
                    Get.Close();
                    myFileStream.Close();
                }
                // After a file is read, the buffer is published and HT_File is cleared, so the
                // next call does not read the same file again unless a new path is set.
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
                HT_File = string.Empty;
            }
        }

        /// <summary>
        /// Draws the latest buffer when _HTisRendReady is set, and always returns true. Each call
        /// first sets _HTRequestNewData to ask for fresh data. When the buffer is not ready nothing
        /// is drawn and the buffer is not swapped.
        /// </summary>
        public override bool HT_Render()
        {
            // The GL context of this control is made current, because the display lists and draw
            // calls below are issued against it.
            GlControl.MakeCurrent();
            _HTRequestNewData = true;
            // _HTisRendReady is set outside this class. This method only clears it, and only on
            // the path where nothing is drawn.
            if (_HTisRendReady)
            {
                GL.PointSize(1.0f);
  
                GL.Disable(EnableCap.Texture2D);
                GL.ClearColor(Color.Black);
                GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

                // The camera sits on the z axis at m_Zdelta * 2.7 and looks at the origin, so a
                // point with zero colour difference appears at the centre of the control.
                Matrix4 lookat = Matrix4.LookAt(0, 0, m_Zdelta * 2.7f, 0, 0, 0, 0, 1, 0);
                GL.MatrixMode(MatrixMode.Modelview);
                GL.LoadMatrix(ref lookat);
                int x, y;
                uint HT_Mode;
                // Bit value 1024 of m_Config picks the style. Clear draws one point per pixel. Set
                // draws a line from each point back to the origin, two vertices per entry.
                HT_Mode = m_Config & 1024u;
                if (HT_Mode == 0)
                {
                    GL.Begin(PrimitiveType.Points);
                    for (x = 0; x < vBuffer2[0].Size; x++)
                    {
                        GL.Color3(vBuffer2[0].ColData[x].r, vBuffer2[0].ColData[x].g, vBuffer2[0].ColData[x].b);
                        GL.Vertex3(vBuffer2[0].PosData[x].x, vBuffer2[0].PosData[x].y, vBuffer2[0].PosData[x].z);
                    }
                    GL.End();
                }
                else
                {
                    // Each buffer entry becomes one line from its position to (0, 0, 0), and that
                    // line takes the entry's colour.
                    GL.Begin(PrimitiveType.Lines);
                    for (y = 0; y < vBuffer2[0].Size; y++)
                    {
                        GL.Color3(vBuffer2[0].ColData[y].r, vBuffer2[0].ColData[y].g, vBuffer2[0].ColData[y].b);
                        GL.Vertex3(vBuffer2[0].PosData[y].x, vBuffer2[0].PosData[y].y, vBuffer2[0].PosData[y].z);
                        GL.Vertex3(0, 0, 0);
                    }
                    GL.End();
                }
                // m_Config & 3 equal to 2 selects the targets compiled with the bHD weights. Any
                // other value of those two bits uses the default targets.
                if ((m_Config & 3u) == 2u)
                {
                    // GL_LAC_RGB bits 256, 512 and 768 select the graticule lists GridListPer,
                    // GridListIRE or GridListRGB. Any other value draws neither targets nor
                    // graticule.
                    HT_Mode = m_Config & GL_LAC_RGB;
                    switch (HT_Mode)
                    {
                        case (256):
                            GL.CallList(GridListTargets2);
                            GL.CallList(GridListPer);
                            break;
                        case (512):
                            GL.CallList(GridListTargets2);
                            GL.CallList(GridListIRE);
                            break;
                        case (768):
                            GL.CallList(GridListTargets2);
                            GL.CallList(GridListRGB);
                            break;
                    }
                }
                else
                {
                    HT_Mode = m_Config & GL_LAC_RGB;
                    switch (HT_Mode)
                    {
                        case (256):
                            GL.CallList(GridListTargets);
                            GL.CallList(GridListPer);
                            break;
                        case (512):
                            GL.CallList(GridListTargets);
                            GL.CallList(GridListIRE);
                            break;
                        case (768):
                            GL.CallList(GridListTargets);
                            GL.CallList(GridListRGB);
                            break;
                    }
                }

                // The current colour is left light grey after the frame is drawn.
                GL.Color3(0.8f, 0.8f, 0.8f);
                GlControl.SwapBuffers();
                return true;
            }
            // Not ready: the flag stays false and the previous frame remains on screen.
            _HTisRendReady = false;
            return true;
        }

        /// <summary>
        /// Draws a buffer supplied by the caller, and makes it the scope's own vBuffer2 from then
        /// on. Unlike the parameterless overload, it calls neither MakeCurrent nor checks
        /// _HTisRendReady, so the caller must already have this control's context current.
        /// </summary>
        public override bool HT_Render(ref VBO[] RenderData)
        {
            // vBuffer2 now refers to the caller's array, so a later HT_DataPrep writes into that
            // same array.
            vBuffer2 = RenderData;
            GL.PointSize(1.0f);

            GL.Disable(EnableCap.Texture2D);
            GL.ClearColor(Color.Black);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

            Matrix4 lookat = Matrix4.LookAt(0, 0, m_Zdelta * 2.7f, 0, 0, 0, 0, 1, 0);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref lookat);
            int x, y;
            uint HT_Mode;
            HT_Mode = m_Config & 1024u;
            if (HT_Mode == 0)
            {
                GL.Begin(PrimitiveType.Points);
                for (x = 0; x < vBuffer2[0].Size; x++)
                {
                    GL.Color3(vBuffer2[0].ColData[x].r, vBuffer2[0].ColData[x].g, vBuffer2[0].ColData[x].b);
                    GL.Vertex3(vBuffer2[0].PosData[x].x, vBuffer2[0].PosData[x].y, vBuffer2[0].PosData[x].z);
                }
                GL.End();
            }
            else
            {
                GL.Begin(PrimitiveType.Lines);
                for (y = 0; y < vBuffer2[0].Size; y++)
                {
                    GL.Color3(vBuffer2[0].ColData[y].r, vBuffer2[0].ColData[y].g, vBuffer2[0].ColData[y].b);
                    GL.Vertex3(vBuffer2[0].PosData[y].x, vBuffer2[0].PosData[y].y, vBuffer2[0].PosData[y].z);
                    GL.Vertex3(0, 0, 0);
                }
                GL.End();
            }
            // Same list choice as the parameterless overload, written with one ternary per case:
            // the targets list depends on m_Config & 3, the graticule on the GL_LAC_RGB bits.
            HT_Mode = m_Config & GL_LAC_RGB;
            switch (HT_Mode)
            {
                case (256):
                    GL.CallList((m_Config & 3u) == 2u ? GridListTargets2 : GridListTargets);
                    GL.CallList(GridListPer);
                    break;
                case (512):
                    GL.CallList((m_Config & 3u) == 2u ? GridListTargets2 : GridListTargets);
                    GL.CallList(GridListIRE);
                    break;
                case (768):
                    GL.CallList((m_Config & 3u) == 2u ? GridListTargets2 : GridListTargets);
                    GL.CallList(GridListRGB);
                    break;
            }
            GL.Color3(0.8f, 0.8f, 0.8f);
            GlControl.SwapBuffers();
            return true;
        }

        /// <summary>
        /// Draws one colour target at the spot where a pixel of the given 0..255 colour would plot.
        /// It draws arcs and radial ticks at the target's distance and angle from the centre, plus
        /// a wider bracket at 0.8 and 1.2 times that distance. It draws into whatever display list
        /// is being compiled, so Init calls it between NewList and EndList.
        /// </summary>
        protected void YUVTargets(float Red, float Green, float Blue, string Char, bool bHD=false)
        {
            // The target is drawn in its own colour at full intensity. sat_mode affects only where
            // it is placed.
            GL.Color3(Red / 255.0f, Green / 255.0f, Blue / 255.0f);
            // i is a distance offset derived from VTR_MINI_TAR and scaled by the window height
            // over VTR_VISUAL_ADJ. It sets how far the inner and outer arcs sit from the target
            // distance.
            float i = VTR_MINI_TAR;
            i = (2.3675675f * i) - (1.7567568f);
            i = (i / VTR_VISUAL_ADJ) * (float)(m_windowHeight);
            float Y;
            // bHD uses the BT.709 luma weights and the default uses the BT.601 weights, both
            // applied to sat-scaled channels. For pure red at sat_mode 1, luma is 54.213 with bHD
            // and 76.245 without.
            if(bHD)
            {
               Y= 0.2126f*(float)Red*sat_mode  +0.7152f * (float)Green*sat_mode + 0.0722f * (float)Blue*sat_mode;
            }
            else
            {
                Y = 0.299f * (float)Red*sat_mode + 0.587f * (float)Green*sat_mode + 0.114f * (float)Blue*sat_mode;
            }



            // For pure red with the BT.601 weights, B - Y = -76.245 and R - Y = 178.755 before the
            // VTR_U and VTR_V factors. At sat_mode 0.75 both differences shrink by 0.75, so Dist
            // shrinks by the same factor and the angle is unchanged.
            m_U = VTR_U * (Blue * sat_mode - Y);
            m_V = VTR_V * (Red * sat_mode - Y);
            // Dist is the length of (U, V), scaled to screen units the way HT_DataPrep scales
            // point positions, by half the window height over VTR_VISUAL_ADJ.
            float Dist = (float)(Math.Sqrt(m_U * m_U + m_V * m_V));
            Dist = (Dist / VTR_VISUAL_ADJ) * (m_windowHeight / 2);
            // Atan2 gives the target's direction in radians from the +U axis, counterclockwise. It
            // is converted to degrees because GL.Rotate and the arc helper take degrees.
            float Angle = (float)Math.Atan2((double)m_V, (double)m_U);
            Angle = (Angle * 180) / 3.14159f;

            // Three short arcs at Dist, Dist + i and Dist - i. The start argument is derived from
            // Angle, so the arcs follow the target's direction.
            gluPartialDisk(Dist - .5f, 4, -(Angle - 90 - VTR_MINI_TAR), -5);
            gluPartialDisk(Dist - .5f + i, 4, -(Angle - 90 - VTR_MINI_TAR), -5);
            gluPartialDisk(Dist - .5f - i, 4, -(Angle - 90 - VTR_MINI_TAR), -5);

            // Radial ticks: one line along the target direction, one turned -2.5 degrees, then +5
            // degrees from there, which is +2.5 from the target. Each runs from Dist - 0.5 - i to
            // Dist + 0.5 + i.
            GL.PushMatrix();
            GL.Rotate(Angle, 0.0f, 0.0f, 1.0f);

            GL.Begin(PrimitiveType.Lines);
            GL.Vertex3(Dist - .5f - i, 0, 0);
            GL.Vertex3(Dist + .5f + i, 0, 0);
            GL.End();

            // Rotations build on each other inside the pushed matrix, so the -2.5 and +5 steps end
            // at the +2.5 degree offset.
            GL.Rotate(-2.5f, 0.0f, 0.0f, 1.0f);
            GL.Begin(PrimitiveType.Lines);
            GL.Vertex3(Dist - .5f - i, 0, 0);
            GL.Vertex3(Dist + .5f + i, 0, 0);
            GL.End();

            GL.Rotate(5f, 0.0f, 0.0f, 1.0f);
            GL.Begin(PrimitiveType.Lines);
            GL.Vertex3(Dist - .5f - i, 0, 0);
            GL.Vertex3(Dist + .5f + i, 0, 0);
            GL.End();
            GL.PopMatrix();

            // dist and fact scale VTR_MINI_TAR to set where the bracket arcs start and how far
            // they sweep.
            float dist = 0.25f;
            float fact = 1.0f;

            // Bracket arcs at 1.2 and 0.8 times Dist. Each radius has one arc sweeping each way
            // from the target direction.
            gluPartialDisk(Dist * 1.2f - .5f, 4, -((Angle - 90) - (VTR_MINI_TAR * dist)), ((10) - (VTR_MINI_TAR * fact)));
            gluPartialDisk(Dist * 1.2f - .5f, 4, -((Angle - 90) + (VTR_MINI_TAR * dist)), -((10) - (VTR_MINI_TAR * fact)));

            gluPartialDisk(Dist * 0.8f - .5f, 4, -((Angle - 90) - (VTR_MINI_TAR * dist)), ((10) - (VTR_MINI_TAR * fact)));
            gluPartialDisk(Dist * 0.8f - .5f, 4, -((Angle - 90) + (VTR_MINI_TAR * dist)), -((10) - (VTR_MINI_TAR * fact)));

            // Bracket sides at Angle - 10 and, after the extra 20-degree turn, at Angle + 10. Each
            // side has two segments, from 1.2 * Dist inward and from 0.8 * Dist outward, with a
            // gap around the target distance.
            GL.PushMatrix();
            GL.Rotate(Angle - 10, 0.0f, 0.0f, 1.0f);


            GL.Begin(PrimitiveType.Lines);
            GL.Vertex3(((Dist * 1.2f + .5f)), 0, 0);
            GL.Vertex3(((Dist * 1.0f + .5f + i)), 0, 0);

            GL.Vertex3(Dist * 1.0f + .5f - i, 0, 0);
            GL.Vertex3(((Dist * 0.8f - .5f)), 0, 0);
            GL.End();


            // The rotation adds to Angle - 10, so these segments lie at Angle + 10. The pop below
            // restores the matrix for the next target.
            GL.Rotate(20f, 0.0f, 0.0f, 1.0f);
            GL.Begin(PrimitiveType.Lines);
            GL.Vertex3(((Dist * 1.2f + .5f)), 0, 0);
            GL.Vertex3(((Dist * 1.0f + .5f + i)), 0, 0);

            GL.Vertex3(Dist * 1.0f + .5f - i, 0, 0);
            GL.Vertex3(((Dist * 0.8f - .5f)), 0, 0);
            GL.End();
            GL.PopMatrix();
        }

        /// <summary>
        /// Draws a test frame: a white X from corner to corner of the window and the text "test".
        /// The camera is centred on the window instead of on the origin, so (0, 0) here is a window
        /// corner, unlike the scope renderers.
        /// </summary>
        protected override void DrawX()
        {
            GL.ClearColor(Color.Black);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            // Eye and target are both at the window centre, so the rectangle from (0, 0) to
            // (m_windowWidth, m_windowHeight) is centred on screen.
            Matrix4 lookat = Matrix4.LookAt(m_windowWidth / 2.0f, m_windowHeight / 2.0f, m_Zdelta * 2.7f, m_windowWidth / 2.0f, m_windowHeight / 2.0f, 0, 0, 1, 0);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref lookat);

            // Draw a large X!
            GL.Begin(PrimitiveType.Lines);
            GL.Color3(Color.White);

            // The two diagonals: bottom-left to top-right, then top-left to bottom-right.
            GL.Vertex3(0, 0, 0);
            GL.Vertex3(m_windowWidth, m_windowHeight, 0);

            GL.Vertex3(0, m_windowHeight, 0);
            GL.Vertex3(m_windowWidth, 0, 0);
            GL.End();

            // This font and QFont are local to the call and shadow the scope's qf field. Both are
            // disposed after the buffer swap.
            System.Drawing.Font font = new System.Drawing.Font("Times New Roman", 12f);
            QuickFont.QFontRenderOptions options = new QuickFont.QFontRenderOptions();
            QuickFont.QFont qf = new QuickFont.QFont(font);

            qf.Print("test");
            GlControl.SwapBuffers();
            // The text is printed before SwapBuffers, so it appears in the same frame as the X.
            qf.Dispose();
            font.Dispose();
        }

    }
}
