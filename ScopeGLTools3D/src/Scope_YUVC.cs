/*
 * Plots each pixel of an image as a point in a 3D colour-difference space with OpenGL, and draws
 * reference wireframes around the points. Init sizes a cube from the window height, keeping its
 * half-extent in NEG and POS. It also compiles a frame list and three RGB-cube outlines, mapped by
 * Output_YUV, Output_SD and Output_HD. HT_DataPrep reads pixels from a byte array, a stream or a
 * bitmap file, fills vBuffer2 and publishes it through DataPrep_Pub. The HT_Render overloads draw
 * that buffer as points or spokes, using the camera and rotation fields and bits of m_Config. Init
 * must run before data prep, because every position is scaled by POS - NEG.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using ScopeGLTools;


namespace ScopeGLTools3D
{
    /// <summary>
    /// Where a point lands depends only on the pixel's colour: m_U goes on X, m_Lum on Y and m_V on
    /// Z. Image layout and row order only decide which buffer slot a pixel fills, never where it is
    /// drawn.
    /// </summary>
    public class Scope_YUVC : ScopeGLTools.ScopeBase
    {
        /// <summary>
        /// Color Space conversion scope
        /// 
        /// </summary>
        protected float sat_mode = 1f;
        /// <summary>
        /// Lower bound of the cube on every axis, set in Init to -m_windowHeight/3; a
        /// 600-pixel-high window gives NEG -200 and POS 200. Both stay 0 until Init runs, so Range
        /// is 0 and every prepared point collapses onto the origin.
        /// </summary>
        private float NEG;
        private float POS;
        /// <summary>
        /// Display list names returned by GL.GenLists in Init and freed in Shutdown. GridListCube
        /// is replayed by both renderers; the SD, HD and YUV outlines are chosen by the low nibble
        /// of m_Config in the first HT_Render overload.
        /// </summary>
        protected int GridListCube;
        protected int GridListCubeSD;
        protected int GridListCubeHD;
        protected int GridListCubeYUV;

        protected Quaternion RotationMatrix = Quaternion.Identity;

        /// <summary>
        /// Builds a scope with its own PreData_Publisher. The GLControl is only stored here; no GL
        /// call is made until Init or a render method runs.
        /// </summary>
        public Scope_YUVC(ref OpenTK.GLControl GL_Display)
            : base()
        {
            base.GlControl = GL_Display;
            base.DataPrep_Pub = new PreData_Publisher();

            // The base handler is subscribed to this instance's own publisher, so it receives
            // PrepResult_Event from that publisher.
            base.DataPrep_Pub.PrepResult_Event += new EventHandler<PrepdataEventArgs>(base.DataPrep_Pub_PrepResult_Event);

            // Starting selection word; SelectConfig replaces it later. Its top nibble picks the
            // pixel layout, bit 0x400 picks points or spokes, and the low nibble picks the
            // outline.
            m_Config = GL_DRM_YUV8801;

            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0.0f;

            m_fontListBase = 0;

            base.ScopeFunctionName = ScopeGLTools.ScopeBase.ScopeMode.SCOPE_YUV_C;
            // One VBO, which HT_DataPrep fills slot by slot through a running index and the
            // renderers read up to its Size.
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);
            base.ScopeSet = ScopeGLTools.ScopeBase.ScopeType.SCOPE_YUV_C;
            // Marks the scope as 3D with a movable camera; both renderers read Cam_X, Cam_Y,
            // Cam_Z, m_Zdelta and the f_3DRot angles every frame.
            base.b_Is3DScope = true;
            base.bCam_Move = true;

        } // Constructor( Display)

        /// <summary>
        /// Constructor which links to a global data publisher
        /// </summary>
        /// <param name="GL_Display"></param>
        /// <param name="HT_Data_Pub"></param>
        public Scope_YUVC(ref OpenTK.GLControl GL_Display, ref PreData_Publisher HT_Data_Pub)
            : base()
        {
            base.GlControl = GL_Display;
            // Uses the publisher supplied by the caller, which may be shared. Unlike the other
            // constructor, this one adds no PrepResult_Event handler.
            base.DataPrep_Pub = HT_Data_Pub;

            m_Config = GL_DRM_YUV8801;

            GridListPer = 0;
            GridListIRE = 0;
            GridListRGB = 0;
            LockScale = 0;
            m_ScaleFactor = 1;
            count = 0.0f;

            m_fontListBase = 0;

            base.ScopeFunctionName = ScopeGLTools.ScopeBase.ScopeMode.SCOPE_YUV_C;
            vBuffer2 = new VBO[1];
            vBuffer2[0] = new VBO(1);
            base.ScopeSet = ScopeGLTools.ScopeBase.ScopeType.SCOPE_YUV_C;
            base.b_Is3DScope = true;
            base.bCam_Move = true;
        } // Constructor ( HT_Data_Pub)


        /// <summary>
        /// Checks that both image dimensions are even, stores them, runs the base setup and then
        /// compiles the four display lists at the current window height. On an odd size it shows a
        /// message box and returns false, leaving m_ImgX, m_ImgY and the lists unchanged. The GL
        /// state calls above the checks still take effect.
        /// </summary>
        public override bool Init(uint ImgSizeX, uint ImgSizeY)
        {
            OpenTK.Graphics.OpenGL.GL.PolygonMode(
                OpenTK.Graphics.OpenGL.MaterialFace.FrontAndBack,
                OpenTK.Graphics.OpenGL.PolygonMode.Line);
            GL.ClearColor(0.0f, 0.0f, 0.0f, 0.0f);
            // set the point size for when we select _to bright
            GL.PointSize(1.5f);
            GL.ClearColor(0.0f, 0.0f, 0.0f, 0.0f);

            // Polygon mode ends as Fill after this second call. The 1.5 point size set between the
            // two calls lasts until HT_Render sets 1.0 each frame.
            OpenTK.Graphics.OpenGL.GL.PolygonMode(
                OpenTK.Graphics.OpenGL.MaterialFace.FrontAndBack,
                OpenTK.Graphics.OpenGL.PolygonMode.Fill); 

            // Makes sure ImgSize(x,y) is valid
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

            // Stored only after both checks pass; every HT_DataPrep loop runs x over 0..m_ImgX-1
            // and y over 0..m_ImgY-1 using these values.
            m_ImgX = ImgSizeX;
            m_ImgY = ImgSizeY;
            // Setup and VBO_setup run after the image size is stored and before any list is
            // compiled.
            Setup();
            this.VBO_setup();

            // Makes sure GridList(x) is valid
            if (GridListRGB != 0)
            {
                // Each DeleteLists call is gated on GridListRGB, GridListPer or GridListIRE, which
                // both constructors set to 0.
                GL.DeleteLists(GridListCube, 1);
            }
            if (GridListPer != 0)
            {
                GL.DeleteLists(GridListCubeSD, 1);
            }
            if (GridListIRE != 0)
            {
                GL.DeleteLists(GridListCubeHD, 1);
            }
            if (GridListRGB != 0)
            {
                GL.DeleteLists(GridListCubeYUV, 1);
            }
            
            // Cube half-extent from the window height. At 600 pixels this gives NEG -200, POS 200,
            // unit 25 and, further down, halfunit 12.5. These must be set before the Output_*
            // calls below, because those calls read POS - NEG as their range.
            NEG = -m_windowHeight/3.0f;
            POS = m_windowHeight/3.0f;
            float unit = POS/8;
            // Frame list in world units, compiled once here and replayed by both HT_Render
            // overloads after the samples are drawn.
            GridListCube = GL.GenLists(1);
            GL.NewList(GridListCube, ListMode.Compile);

            // Dashed part of the frame: vertical lines at the middle of each side, a square on the
            // Y=0 plane, and the top cross. With two LineStipple calls, the later pattern is the
            // one in force while these lines are compiled.
            GL.Enable(EnableCap.LineStipple);
            GL.LineStipple(1, (ushort)0xE3C7);/* Dash grid_back */
            GL.LineStipple(1, (short)0x4444); /* Dash grid_back */
            GL.Begin(PrimitiveType.Lines);
            // Each side keeps one colour through the whole list: X=NEG blue, X=POS yellow, Z=NEG
            // red, Z=POS cyan. The same colours mark the crosses and tick marks below.
            GL.Color3(0f, 0f, 1f);
            GL.Vertex3(NEG, NEG, 0.0f);
            GL.Vertex3(NEG, POS, 0.0f);
            GL.Color3(1f, 1f, 0f);
            GL.Vertex3(POS, NEG, 0.0f);
            GL.Vertex3(POS, POS, 0.0f);
            GL.Color3(1f, 0f, 0f);
            GL.Vertex3(0.0f, NEG, NEG);
            GL.Vertex3(0.0f, POS, NEG);
            GL.Color3(0f, 1f, 1f);
            GL.Vertex3(0.0f, NEG, POS);
            GL.Vertex3(0.0f, POS, POS);
            GL.Color3(0.5f, 0.5f, 0.5f);
            // Four grey segments forming the square outline at Y=0, the cube's mid-height, with
            // two vertices per segment.
            GL.Vertex3(NEG, 0.0f, NEG);
            GL.Vertex3(POS, 0.0f, NEG);
            GL.Vertex3(POS, 0.0f, NEG);
            GL.Vertex3(POS, 0.0f, POS);
            GL.Vertex3(POS, 0.0f, POS);
            GL.Vertex3(NEG, 0.0f, POS);
            GL.Vertex3(NEG, 0.0f, POS);
            GL.Vertex3(NEG, 0.0f, NEG);

            // Top-face cross from (NEG,POS,0) to (POS,POS,0) and from (0,POS,NEG) to (0,POS,POS).
            // Each line gets a different colour at each end, so with smooth shading it blends blue
            // to yellow and red to cyan.
            GL.Color3(0f, 0f, 1f);
            GL.Vertex3(NEG, POS, 0.0f);
            GL.Color3(1f, 1f, 0f);
            GL.Vertex3(POS, POS, 0.0f);
            GL.Color3(1f, 0f, 0f);
            GL.Vertex3(0.0f, POS, NEG);
            GL.Color3(0f, 1f, 1f);
            GL.Vertex3(0.0f, POS, POS);
            GL.End();
            // Stippling is switched off inside the list, so the solid lines that follow, and
            // anything drawn after CallList, are not dashed.
            GL.Disable(EnableCap.LineStipple);
            GL.Begin(PrimitiveType.Lines);
            // White vertical axis through the cube centre at X=Z=0; this is the line the spokes in
            // the Lines draw mode end on.
            GL.Color3(Color.White);
            GL.Vertex3(0.0f, NEG, 0.0f);
            GL.Vertex3(0.0f, POS, 0.0f);

            // Solid bottom cross at Y=NEG, coloured like the dashed top cross, so the two faces
            // can be told apart.
            GL.Color3(0f, 0f, 1f);
            GL.Vertex3(NEG, NEG, 0.0f);
            GL.Color3(1f, 1f, 0f);
            GL.Vertex3(POS, NEG, 0.0f);
            GL.Color3(1f, 0f, 0f);
            GL.Vertex3(0.0f, NEG, NEG);
            GL.Color3(0f, 1f, 1f);
            GL.Vertex3(0.0f, NEG, POS);

            // Tick heights at a quarter and three quarters of the cube: with POS 200, half is -100
            // and halfP is 100, and each tick is halfunit (12.5) long.
            float half = (float)(NEG / 2.0);
            float halfP = (float)(POS / 2.0);
            float halfunit = (float)(unit / 2.0);
            // Light-grey ticks on the four vertical edges, two per corner pointing inward along Z
            // and X, repeated at both tick heights.
            GL.Color3(0.75f, 0.75f, 0.75f);
            GL.Vertex3(NEG, half, NEG);
            GL.Vertex3(NEG, half, NEG + halfunit);
            GL.Vertex3(NEG, half, NEG);
            GL.Vertex3(NEG + halfunit, half, NEG);
            GL.Vertex3(POS, half, NEG);
            GL.Vertex3(POS, half, NEG + halfunit);
            GL.Vertex3(POS, half, NEG);
            GL.Vertex3(POS - halfunit, half, NEG);
            GL.Vertex3(NEG, half, POS);
            GL.Vertex3(NEG, half, POS - halfunit);
            GL.Vertex3(NEG, half, POS);
            GL.Vertex3(NEG + halfunit, half, POS);
            GL.Vertex3(POS, half, POS);
            GL.Vertex3(POS, half, POS - halfunit);
            GL.Vertex3(POS, half, POS);
            GL.Vertex3(POS - halfunit, half, POS);

            GL.Vertex3(NEG, halfP, NEG);
            GL.Vertex3(NEG, halfP, NEG + halfunit);
            GL.Vertex3(NEG, halfP, NEG);
            GL.Vertex3(NEG + halfunit, halfP, NEG);
            GL.Vertex3(POS, halfP, NEG);
            GL.Vertex3(POS, halfP, NEG + halfunit);
            GL.Vertex3(POS, halfP, NEG);
            GL.Vertex3(POS - halfunit, halfP, NEG);
            GL.Vertex3(NEG, halfP, POS);
            GL.Vertex3(NEG, halfP, POS - halfunit);
            GL.Vertex3(NEG, halfP, POS);
            GL.Vertex3(NEG + halfunit, halfP, POS);
            GL.Vertex3(POS, halfP, POS);
            GL.Vertex3(POS, halfP, POS - halfunit);
            GL.Vertex3(POS, halfP, POS);
            GL.Vertex3(POS - halfunit, halfP, POS);

            // Blue ticks on the X=NEG face at Z=half and Z=halfP, on the bottom and top edges. The
            // yellow, red and cyan blocks below repeat this on the X=POS, Z=NEG and Z=POS faces.
            GL.Color3(0f, 0f, 1f);
            GL.Vertex3(NEG, NEG, half);
            GL.Vertex3(NEG, NEG + halfunit, half);
            GL.Vertex3(NEG, NEG, half);
            GL.Vertex3(NEG + halfunit, NEG, half);
            GL.Vertex3(NEG, POS, half);
            GL.Vertex3(NEG, POS - halfunit, half);
            GL.Vertex3(NEG, POS, half);
            GL.Vertex3(NEG + halfunit, POS, half);

            GL.Vertex3(NEG, NEG, halfP);
            GL.Vertex3(NEG, NEG + halfunit, halfP);
            GL.Vertex3(NEG, NEG, halfP);
            GL.Vertex3(NEG + halfunit, NEG, halfP);
            GL.Vertex3(NEG, POS, halfP);
            GL.Vertex3(NEG, POS - halfunit, halfP);
            GL.Vertex3(NEG, POS, halfP);
            GL.Vertex3(NEG + halfunit, POS, halfP);

            GL.Color3(1f, 1f, 0f);
            GL.Vertex3(POS, NEG, half);
            GL.Vertex3(POS, NEG + halfunit, half);
            GL.Vertex3(POS, NEG, half);
            GL.Vertex3(POS - halfunit, NEG, half);
            GL.Vertex3(POS, POS, half);
            GL.Vertex3(POS, POS - halfunit, half);
            GL.Vertex3(POS, POS, half);
            GL.Vertex3(POS - halfunit, POS, half);

            GL.Vertex3(POS, NEG, halfP);
            GL.Vertex3(POS, NEG + halfunit, halfP);
            GL.Vertex3(POS, NEG, halfP);
            GL.Vertex3(POS - halfunit, NEG, halfP);
            GL.Vertex3(POS, POS, halfP);
            GL.Vertex3(POS, POS - halfunit, halfP);
            GL.Vertex3(POS, POS, halfP);
            GL.Vertex3(POS - halfunit, POS, halfP);

            GL.Color3(1f, 0f, 0f);
            GL.Vertex3(half, NEG, NEG);
            GL.Vertex3(half, NEG + halfunit, NEG);
            GL.Vertex3(half, NEG, NEG);
            GL.Vertex3(half, NEG, NEG + halfunit);
            GL.Vertex3(half, POS, NEG);
            GL.Vertex3(half, POS, NEG + halfunit);
            GL.Vertex3(half, POS, NEG);
            GL.Vertex3(half, POS - halfunit, NEG);

            GL.Vertex3(halfP, NEG, NEG);
            GL.Vertex3(halfP, NEG + halfunit, NEG);
            GL.Vertex3(halfP, NEG, NEG);
            GL.Vertex3(halfP, NEG, NEG + halfunit);
            GL.Vertex3(halfP, POS, NEG);
            GL.Vertex3(halfP, POS, NEG + halfunit);
            GL.Vertex3(halfP, POS, NEG);
            GL.Vertex3(halfP, POS - halfunit, NEG);

            GL.Color3(0f, 1f, 1f);
            GL.Vertex3(half, NEG, POS);
            GL.Vertex3(half, NEG + halfunit, POS);
            GL.Vertex3(half, NEG, POS);
            GL.Vertex3(half, NEG, POS - halfunit);
            GL.Vertex3(half, POS, POS);
            GL.Vertex3(half, POS - halfunit, POS);
            GL.Vertex3(half, POS, POS);
            GL.Vertex3(half, POS, POS - halfunit);
            GL.Vertex3(halfP, NEG, POS);
            GL.Vertex3(halfP, NEG + halfunit, POS);
            GL.Vertex3(halfP, NEG, POS);
            GL.Vertex3(halfP, NEG, POS - halfunit);
            GL.Vertex3(halfP, POS, POS);
            GL.Vertex3(halfP, POS - halfunit, POS);
            GL.Vertex3(halfP, POS, POS);
            GL.Vertex3(halfP, POS, POS - halfunit);
            // Twelve grey cube edges from NEG to POS on every axis, drawn as 24 vertices taken in
            // pairs.
            GL.Color3(0.5f, 0.5f, 0.5f);

            GL.Vertex3(NEG, NEG, NEG);
            GL.Vertex3(POS, NEG, NEG);
            GL.Vertex3(NEG, NEG, NEG);
            GL.Vertex3(NEG, POS, NEG);
            GL.Vertex3(NEG, NEG, NEG);
            GL.Vertex3(NEG, NEG, POS);
            GL.Vertex3(POS, NEG, NEG);
            GL.Vertex3(POS, POS, NEG);
            GL.Vertex3(POS, NEG, NEG);
            GL.Vertex3(POS, NEG, POS);
            GL.Vertex3(NEG, POS, NEG);
            GL.Vertex3(NEG, POS, POS);
            GL.Vertex3(NEG, POS, NEG);
            GL.Vertex3(POS, POS, NEG);
            GL.Vertex3(NEG, NEG, POS);
            GL.Vertex3(POS, NEG, POS);
            GL.Vertex3(NEG, NEG, POS);
            GL.Vertex3(NEG, POS, POS);
            GL.Vertex3(POS, POS, NEG);
            GL.Vertex3(POS, POS, POS); 
            GL.Vertex3(NEG, POS, POS); 
            GL.Vertex3(POS, POS, POS); 
            GL.Vertex3(POS, NEG, POS); 
            GL.Vertex3(POS, POS, POS); 

            GL.End();
            GL.EndList();

            // Outline of the RGB cube after Output_YUV. The eight corners use 0 or 235 per
            // channel, and the 24 vertices pair into the 12 edges, so the outline is a skewed box
            // rather than an axis-aligned cube. Each coordinate comes from its own call; the three
            // calls agree because the result depends only on the inputs and POS - NEG.
            GridListCubeYUV = GL.GenLists(1);
            GL.NewList(GridListCubeYUV, ListMode.Compile);            
            GL.Begin(PrimitiveType.Lines);
            GL.Color3(0.5f, 0.5f, 0.5f);
            // Black (0,0,0) maps to (0, NEG, 0) at any window size. With POS 200, white
            // (235,235,235) maps to Y = 235/256*400 - 200 = 167.19, with X and Z near 0 because
            // each chroma row sums to about zero.
            GL.Vertex3(this.Output_YUV(0, 0, 0).X, this.Output_YUV(0, 0, 0).Y, this.Output_YUV(0, 0, 0).Z);
            // With POS 200, Output_YUV(235,0,0) gives Y -90.2, X -54.0 and Z 225.8, so this corner
            // lies beyond the ±200 frame along Z.
            GL.Vertex3(this.Output_YUV(235, 0, 0).X, this.Output_YUV(235, 0, 0).Y, this.Output_YUV(235, 0, 0).Z);
            GL.Vertex3(this.Output_YUV(0, 0, 0).X, this.Output_YUV(0, 0, 0).Y, this.Output_YUV(0, 0, 0).Z);
            GL.Vertex3(this.Output_YUV(0, 235, 0).X, this.Output_YUV(0, 235, 0).Y, this.Output_YUV(0, 235, 0).Z);
            GL.Vertex3(this.Output_YUV(0, 0, 0).X, this.Output_YUV(0, 0, 0).Y, this.Output_YUV(0, 0, 0).Z);
            GL.Vertex3(this.Output_YUV(0, 0, 235).X, this.Output_YUV(0, 0, 235).Y, this.Output_YUV(0, 0, 235).Z);
            GL.Vertex3(this.Output_YUV(235, 0, 0).X, this.Output_YUV(235, 0, 0).Y, this.Output_YUV(235, 0, 0).Z);
            GL.Vertex3(this.Output_YUV(235, 235, 0).X, this.Output_YUV(235, 235, 0).Y, this.Output_YUV(235, 235, 0).Z);
            GL.Vertex3(this.Output_YUV(0, 235, 0).X, this.Output_YUV(0, 235, 0).Y, this.Output_YUV(0, 235, 0).Z);
            GL.Vertex3(this.Output_YUV(0, 235, 235).X, this.Output_YUV(0, 235, 235).Y, this.Output_YUV(0, 235, 235).Z);
            GL.Vertex3(this.Output_YUV(0, 0, 235).X, this.Output_YUV(0, 0, 235).Y, this.Output_YUV(0, 0, 235).Z);
            GL.Vertex3(this.Output_YUV(235, 0, 235).X, this.Output_YUV(235, 0, 235).Y, this.Output_YUV(235, 0, 235).Z);
            GL.Vertex3(this.Output_YUV(235, 0, 0).X, this.Output_YUV(235, 0, 0).Y, this.Output_YUV(235, 0, 0).Z);
            GL.Vertex3(this.Output_YUV(235, 0, 235).X, this.Output_YUV(235, 0, 235).Y, this.Output_YUV(235, 0, 235).Z);
            GL.Vertex3(this.Output_YUV(0, 235, 0).X, this.Output_YUV(0, 235, 0).Y, this.Output_YUV(0, 235, 0).Z);
            GL.Vertex3(this.Output_YUV(235, 235, 0).X, this.Output_YUV(235, 235, 0).Y, this.Output_YUV(235, 235, 0).Z);
            GL.Vertex3(this.Output_YUV(0, 0, 235).X, this.Output_YUV(0, 0, 235).Y, this.Output_YUV(0, 0, 235).Z);
            GL.Vertex3(this.Output_YUV(0, 235, 235).X, this.Output_YUV(0, 235, 235).Y, this.Output_YUV(0, 235, 235).Z);
            GL.Vertex3(this.Output_YUV(235, 235, 0).X, this.Output_YUV(235, 235, 0).Y, this.Output_YUV(235, 235, 0).Z);
            GL.Vertex3(this.Output_YUV(235, 235, 235).X, this.Output_YUV(235, 235, 235).Y, this.Output_YUV(235, 235, 235).Z);
            GL.Vertex3(this.Output_YUV(0, 235, 235).X, this.Output_YUV(0, 235, 235).Y, this.Output_YUV(0, 235, 235).Z);
            GL.Vertex3(this.Output_YUV(235, 235, 235).X, this.Output_YUV(235, 235, 235).Y, this.Output_YUV(235, 235, 235).Z);
            GL.Vertex3(this.Output_YUV(235, 0, 235).X, this.Output_YUV(235, 0, 235).Y, this.Output_YUV(235, 0, 235).Z);
            GL.Vertex3(this.Output_YUV(235, 235, 235).X, this.Output_YUV(235, 235, 235).Y, this.Output_YUV(235, 235, 235).Z);
            GL.End();
            GL.EndList();
            
            // Same 12 edges and corners as the YUV outline, mapped through Output_SD instead.
            GridListCubeSD = GL.GenLists(1);
            GL.NewList(GridListCubeSD, ListMode.Compile);
            GL.Begin(PrimitiveType.Lines);
            GL.Color3(0.5f, 0.5f, 0.5f);
            GL.Vertex3(this.Output_SD(0, 0, 0).X, this.Output_SD(0, 0, 0).Y, this.Output_SD(0, 0, 0).Z);
            GL.Vertex3(this.Output_SD(235, 0, 0).X, this.Output_SD(235, 0, 0).Y, this.Output_SD(235, 0, 0).Z);
            GL.Vertex3(this.Output_SD(0, 0, 0).X, this.Output_SD(0, 0, 0).Y, this.Output_SD(0, 0, 0).Z);
            GL.Vertex3(this.Output_SD(0, 235, 0).X, this.Output_SD(0, 235, 0).Y, this.Output_SD(0, 235, 0).Z);
            GL.Vertex3(this.Output_SD(0, 0, 0).X, this.Output_SD(0, 0, 0).Y, this.Output_SD(0, 0, 0).Z);
            GL.Vertex3(this.Output_SD(0, 0, 235).X, this.Output_SD(0, 0, 235).Y, this.Output_SD(0, 0, 235).Z);
            GL.Vertex3(this.Output_SD(235, 0, 0).X, this.Output_SD(235, 0, 0).Y, this.Output_SD(235, 0, 0).Z);
            GL.Vertex3(this.Output_SD(235, 235, 0).X, this.Output_SD(235, 235, 0).Y, this.Output_SD(235, 235, 0).Z);
            GL.Vertex3(this.Output_SD(0, 235, 0).X, this.Output_SD(0, 235, 0).Y, this.Output_SD(0, 235, 0).Z);
            GL.Vertex3(this.Output_SD(0, 235, 235).X, this.Output_SD(0, 235, 235).Y, this.Output_SD(0, 235, 235).Z);
            GL.Vertex3(this.Output_SD(0, 0, 235).X, this.Output_SD(0, 0, 235).Y, this.Output_SD(0, 0, 235).Z);
            GL.Vertex3(this.Output_SD(235, 0, 235).X, this.Output_SD(235, 0, 235).Y, this.Output_SD(235, 0, 235).Z);
            GL.Vertex3(this.Output_SD(235, 0, 0).X, this.Output_SD(235, 0, 0).Y, this.Output_SD(235, 0, 0).Z);
            GL.Vertex3(this.Output_SD(235, 0, 235).X, this.Output_SD(235, 0, 235).Y, this.Output_SD(235, 0, 235).Z);
            GL.Vertex3(this.Output_SD(0, 235, 0).X, this.Output_SD(0, 235, 0).Y, this.Output_SD(0, 235, 0).Z);
            GL.Vertex3(this.Output_SD(235, 235, 0).X, this.Output_SD(235, 235, 0).Y, this.Output_SD(235, 235, 0).Z);
            GL.Vertex3(this.Output_SD(0, 0, 235).X, this.Output_SD(0, 0, 235).Y, this.Output_SD(0, 0, 235).Z);
            GL.Vertex3(this.Output_SD(0, 235, 235).X, this.Output_SD(0, 235, 235).Y, this.Output_SD(0, 235, 235).Z);
            GL.Vertex3(this.Output_SD(235, 235, 0).X, this.Output_SD(235, 235, 0).Y, this.Output_SD(235, 235, 0).Z);
            GL.Vertex3(this.Output_SD(235, 235, 235).X, this.Output_SD(235, 235, 235).Y, this.Output_SD(235, 235, 235).Z);
            GL.Vertex3(this.Output_SD(0, 235, 235).X, this.Output_SD(0, 235, 235).Y, this.Output_SD(0, 235, 235).Z);
            GL.Vertex3(this.Output_SD(235, 235, 235).X, this.Output_SD(235, 235, 235).Y, this.Output_SD(235, 235, 235).Z);
            GL.Vertex3(this.Output_SD(235, 0, 235).X, this.Output_SD(235, 0, 235).Y, this.Output_SD(235, 0, 235).Z);
            GL.Vertex3(this.Output_SD(235, 235, 235).X, this.Output_SD(235, 235, 235).Y, this.Output_SD(235, 235, 235).Z);


            GL.End();
            GL.EndList();

            // Same 12 edges and corners again, mapped through Output_HD; HD_Render draws this list
            // when the low nibble of m_Config is 2.
            GridListCubeHD = GL.GenLists(1);
            GL.NewList(GridListCubeHD, ListMode.Compile);
            GL.Begin(PrimitiveType.Lines);
            GL.Color3(0.5f, 0.5f, 0.5f);
            GL.Vertex3(this.Output_HD(0, 0, 0).X, this.Output_HD(0, 0, 0).Y, this.Output_HD(0, 0, 0).Z);
            GL.Vertex3(this.Output_HD(235, 0, 0).X, this.Output_HD(235, 0, 0).Y, this.Output_HD(235, 0, 0).Z);
            GL.Vertex3(this.Output_HD(0, 0, 0).X, this.Output_HD(0, 0, 0).Y, this.Output_HD(0, 0, 0).Z);
            GL.Vertex3(this.Output_HD(0, 235, 0).X, this.Output_HD(0, 235, 0).Y, this.Output_HD(0, 235, 0).Z);
            GL.Vertex3(this.Output_HD(0, 0, 0).X, this.Output_HD(0, 0, 0).Y, this.Output_HD(0, 0, 0).Z);
            GL.Vertex3(this.Output_HD(0, 0, 235).X, this.Output_HD(0, 0, 235).Y, this.Output_HD(0, 0, 235).Z);
            GL.Vertex3(this.Output_HD(235, 0, 0).X, this.Output_HD(235, 0, 0).Y, this.Output_HD(235, 0, 0).Z);
            GL.Vertex3(this.Output_HD(235, 235, 0).X, this.Output_HD(235, 235, 0).Y, this.Output_HD(235, 235, 0).Z);
            GL.Vertex3(this.Output_HD(0, 235, 0).X, this.Output_HD(0, 235, 0).Y, this.Output_HD(0, 235, 0).Z);
            GL.Vertex3(this.Output_HD(0, 235, 235).X, this.Output_HD(0, 235, 235).Y, this.Output_HD(0, 235, 235).Z);
            GL.Vertex3(this.Output_HD(0, 0, 235).X, this.Output_HD(0, 0, 235).Y, this.Output_HD(0, 0, 235).Z);
            GL.Vertex3(this.Output_HD(235, 0, 235).X, this.Output_HD(235, 0, 235).Y, this.Output_HD(235, 0, 235).Z);
            GL.Vertex3(this.Output_HD(235, 0, 0).X, this.Output_HD(235, 0, 0).Y, this.Output_HD(235, 0, 0).Z);
            GL.Vertex3(this.Output_HD(235, 0, 235).X, this.Output_HD(235, 0, 235).Y, this.Output_HD(235, 0, 235).Z);
            GL.Vertex3(this.Output_HD(0, 235, 0).X, this.Output_HD(0, 235, 0).Y, this.Output_HD(0, 235, 0).Z);
            GL.Vertex3(this.Output_HD(235, 235, 0).X, this.Output_HD(235, 235, 0).Y, this.Output_HD(235, 235, 0).Z);
            GL.Vertex3(this.Output_HD(0, 0, 235).X, this.Output_HD(0, 0, 235).Y, this.Output_HD(0, 0, 235).Z);
            GL.Vertex3(this.Output_HD(0, 235, 235).X, this.Output_HD(0, 235, 235).Y, this.Output_HD(0, 235, 235).Z);
            GL.Vertex3(this.Output_HD(235, 235, 0).X, this.Output_HD(235, 235, 0).Y, this.Output_HD(235, 235, 0).Z);
            GL.Vertex3(this.Output_HD(235, 235, 235).X, this.Output_HD(235, 235, 235).Y, this.Output_HD(235, 235, 235).Z);
            GL.Vertex3(this.Output_HD(0, 235, 235).X, this.Output_HD(0, 235, 235).Y, this.Output_HD(0, 235, 235).Z);
            GL.Vertex3(this.Output_HD(235, 235, 235).X, this.Output_HD(235, 235, 235).Y, this.Output_HD(235, 235, 235).Z);
            GL.Vertex3(this.Output_HD(235, 0, 235).X, this.Output_HD(235, 0, 235).Y, this.Output_HD(235, 0, 235).Z);
            GL.Vertex3(this.Output_HD(235, 235, 235).X, this.Output_HD(235, 235, 235).Y, this.Output_HD(235, 235, 235).Z);

            GL.End();
            GL.EndList();

            // Recomputed from the same m_windowHeight, so NEG and POS keep the values the lists
            // were built with.
            NEG = -m_windowHeight/3.0f;
            POS = m_windowHeight/3.0f;
            return true;

        } // Init()

        /// <summary>
        /// Maps an RGB triple into scope space with the same scaling HT_DataPrep uses. The weighted
        /// sum goes to Y, scaled so 0..256 spans NEG..POS; the two difference sums go to X and Z,
        /// scaled so ±128 spans ±POS. The Y weights sum to 1 and each difference row sums to about
        /// 0, so any grey lands on the centre axis. Unlike HT_DataPrep, no m_Lum_Offset is added.
        /// </summary>
        protected Vector3 Output_YUV(short R, short G, short B)
        {
            float Range = POS - NEG;
            float Mod_Factor = Range / 2;
            Vector3 V_out = new Vector3();
            V_out.Y = 0.2990f * R + 0.5870f * G + 0.1140f * B;
            V_out.X = -0.14713f * R - 0.28886f * G + 0.4360f * B;
            V_out.Z = 0.6150f * R - 0.51499f * G - 0.10001f * B;
            V_out.Y = V_out.Y / 256 * Range - Mod_Factor;
            V_out.X = V_out.X / 128 * Mod_Factor;
            V_out.Z = V_out.Z / 128 * Mod_Factor;
            return V_out;
        }
        /// <summary>
        /// Same mapping as Output_YUV with a different coefficient set. Its Y weights also sum to 1
        /// and both difference rows sum to 0. The largest chroma weight is 0.5117, so with POS 200
        /// the red corner's Z is 0.5117*235/128*200 = 187.9, inside the frame.
        /// </summary>
        protected Vector3 Output_SD(short R, short G, short B)
        {
            float Range = POS - NEG;
            float Mod_Factor = Range / 2;
            Vector3 V_out = new Vector3();
            V_out.Y = 0.3008f * R + 0.5859f * G + 0.1133f * B;
            V_out.X = -0.1719f * R - 0.3398f * G + 0.5117f * B;
            V_out.Z = 0.5117f * R - 0.4297f * G - 0.0820f * B;
            V_out.Y = V_out.Y / 256 * Range - Mod_Factor;
            V_out.X = V_out.X / 128 * Mod_Factor;
            V_out.Z = V_out.Z / 128 * Mod_Factor;
            return V_out;
        }
        /// <summary>
        /// Same mapping with a third coefficient set; Y weights sum to 1 and difference rows to 0.
        /// Green carries the largest Y weight, so with POS 200 the green corner (0,235,0) sits at Y
        /// = 168.07/256*400 - 200 = 62.6.
        /// </summary>
        protected Vector3 Output_HD(short R, short G, short B)
        {
            float Range = POS - NEG;
            float Mod_Factor = Range / 2;
            Vector3 V_out = new Vector3();
            V_out.Y = 0.2126f * R + 0.7152f * G + 0.0722f * B;
            V_out.X = -0.1172f * R - 0.3942f * G + 0.5114f * B;
            V_out.Z = 0.5114f * R - 0.4645f * G - 0.0469f * B;
            V_out.Y = V_out.Y / 256 * Range - Mod_Factor;
            V_out.X = V_out.X / 128 * Mod_Factor;
            V_out.Z = V_out.Z / 128 * Mod_Factor;
            return V_out;
        }
        /// <summary>
        /// Handles the selection of scope mode and sets the appropriate flags
        /// </summary>
        /// <param name="selection"></param>
        public override void SelectConfig(uint selection)
        {
            // Stores the whole selection word. HT_DataPrep reads its top nibble, and the first
            // HT_Render overload reads bit 0x400 and the low nibble.
            m_Config = selection;

            // Reset before the bit test, so a later call with bit 8 clear restores 1.
            sat_mode = 1.0f;

            if ((m_Config & 8) == 8)
            {
                sat_mode = 0.75f;
            } // if ( YUV_V)

            // The base implementation runs last, after m_Config already holds the new selection.
            base.SelectConfig(m_Config);

        } // SelectConfig()

        /// <summary>
        /// Data Prep, if we are using an external thread for HyperThreading
        /// This function performs the initial volatile data preperation
        /// VC, and Vertex position
        /// Once this is finished, data is exported for the main GL draws
        /// </summary>
        public override void HT_DataPrep()
        {
            // Running write index into vBuffer2[0], advanced once per pixel across all rows. After
            // a full pass it equals m_ImgX times the number of rows visited.
            int i = 0;
            // Every branch overwrites this before it is used.
            long _IndexVal = 54;
            float yl, ux, vz;
            // Taken from NEG and POS as Init left them, the same as in Output_*, so samples and
            // outlines share one scale.
            float Range = POS - NEG;
            float Mod_Factor = Range / 2;
            uint _Config;

            // Insures HT_Byte_Valid is proper
            if (HT_Byte != null)
            {
                
                // Only the top nibble picks the byte layout in all three input paths; the other
                // bits are ignored here.
                _Config = m_Config & 0xF000;
                switch (_Config)
                {
                    // RGB, 24bpp
                    case 0x3000:
                        {
                            // Rows advance by m_ScaleFactor (1 from the constructor) while every
                            // column is read. A factor of 2 reads rows 0, 2, 4 and so on, filling
                            // half as many slots.
                            for (uint y = 0; y <= m_ImgY - 1; y = y + m_ScaleFactor)
                            {
                                for (uint x = 0; x <= m_ImgX - 1; x++)
                                {
                                    // Tightly packed 3-byte pixels with no row padding: for m_ImgX
                                    // 640, pixel (2,1) starts at (2 + 640) * 3 = 1926.
                                    _IndexVal = (x + (y * m_ImgX)) * (3);
                                    m_Red = HT_Byte[_IndexVal];
                                    m_Grn = HT_Byte[_IndexVal + 1];
                                    m_Blu = HT_Byte[_IndexVal + 2];

                                    // From Bitmap values
                                    m_Lum = 
                                        (m_Lum_R * m_Red) +
                                        (m_Lum_G * m_Grn) +
                                        (m_Lum_B * m_Blu) + m_Lum_Offset;
                                    m_U = 
                                        (m_U_R * m_Red) +
                                        (m_U_G * m_Grn) +
                                        (m_U_B * m_Blu);
                                    m_V = 
                                        (m_V_R * m_Red) +
                                        (m_V_G * m_Grn) +
                                        (m_V_B * m_Blu);

                                    // Same scaling as Output_*, with m_Lum_Offset already added
                                    // into m_Lum: 0..256 maps to NEG..POS on Y, and ±128 maps to
                                    // ±POS on X and Z.
                                    yl = m_Lum / 256.0f * Range - Mod_Factor;
                                    ux = m_U / 128.0f * Mod_Factor;
                                    vz = m_V / 128.0f * Mod_Factor;
                                    // Vertex colour is the pixel's own RGB divided by 256, so 255
                                    // becomes 0.996. The position is stored as (U, Y, V) in (x, y,
                                    // z).
                                    vBuffer2[0].ColData[i].newVC(
                                        m_Red / 256.0f,
                                        m_Grn / 256.0f,
                                        m_Blu / 256.0f);
                                    vBuffer2[0].PosData[i].newVP(ux, yl, vz);
                                    i++;
                                } // for ( x)
                            } // for( y)
                            break;
                        } // case RGB 24bpp

                    // Standard Bitmap, BGR 24bpp
                    case 0x4000:
                        {
                            for (uint y = 0; y <= m_ImgY - 1; y = y + m_ScaleFactor)
                            {
                                for (uint x = 0; x <= m_ImgX - 1; x++)
                                {
                                    _IndexVal = (x + (y * m_ImgX)) * (3);
                                    // Same stride as layout 0x3000, but byte 0 is blue and byte 2
                                    // is red.
                                    m_Blu = HT_Byte[_IndexVal];
                                    m_Grn = HT_Byte[_IndexVal + 1];
                                    m_Red = HT_Byte[_IndexVal + 2];

                                    // From Bitmap values
                                    m_Lum = 
                                        (m_Lum_R * m_Red) +
                                        (m_Lum_G * m_Grn) +
                                        (m_Lum_B * m_Blu) + m_Lum_Offset;
                                    m_U = 
                                        (m_U_R * m_Red) +
                                        (m_U_G * m_Grn) +
                                        (m_U_B * m_Blu);
                                    m_V = 
                                        (m_V_R * m_Red) +
                                        (m_V_G * m_Grn) +
                                        (m_V_B * m_Blu);

                                    yl = m_Lum / 256.0f * Range - Mod_Factor; // LUM
                                    ux = m_U / 128.0f * Mod_Factor; // U
                                    vz = m_V / 128.0f * Mod_Factor; // V

                                    vBuffer2[0].ColData[i].newVC(m_Red / 256.0f, m_Grn / 256.0f, m_Blu / 256.0f);
                                    vBuffer2[0].PosData[i].newVP(ux, yl, vz);
                                    i++;
                                } // for ( x)

                            } // for ( y)
                            break;
                        } // case BGR 24bpp

                    // RGB, 32bpp
                    case 0x5000:
                        {
                            for (uint y = 0; y <= m_ImgY - 1; y = y + m_ScaleFactor)
                            {
                                for (uint x = 0; x <= m_ImgX - 1; x++)
                                {
                                    // 4-byte pixels read as R, G, B; the fourth byte is skipped by
                                    // the 4-byte stride.
                                    _IndexVal = (x + (y * m_ImgX)) * (4);

                                    m_Red = HT_Byte[_IndexVal];
                                    m_Grn = HT_Byte[_IndexVal + 1];
                                    m_Blu = HT_Byte[_IndexVal + 2];

                                    // From Bitmap values
                                    m_Lum = 
                                        (m_Lum_R * m_Red) +
                                        (m_Lum_G * m_Grn) +
                                        (m_Lum_B * m_Blu) + m_Lum_Offset;
                                    m_U = 
                                        (m_U_R * m_Red) +
                                        (m_U_G * m_Grn) +
                                        (m_U_B * m_Blu);
                                    m_V = 
                                        (m_V_R * m_Red) +
                                        (m_V_G * m_Grn) +
                                        (m_V_B * m_Blu);

                                    yl = m_Lum / 256.0f * Range - Mod_Factor;
                                    ux = m_U / 128.0f * Mod_Factor;
                                    vz = m_V / 128.0f * Mod_Factor;
                                    vBuffer2[0].ColData[i].newVC(
                                        m_Red / 256.0f,
                                        m_Grn / 256.0f,
                                        m_Blu / 256.0f);
                                    vBuffer2[0].PosData[i].newVP(ux, yl, vz);
                                    i++;
                                } // for ( x)

                            } // for ( y)

                            break;
                        } // case RGB 32bpp

                    // Standard 32bpp Bitmap, BGRA
                    case 0x6000:
                        {
                            for (uint y = 0; y <= m_ImgY - 1; y = y + m_ScaleFactor)
                            {
                                for (uint x = 0; x <= m_ImgX - 1; x++)
                                {
                                    _IndexVal = (x + (y * m_ImgX)) * (4);

                                    // Blue is at byte 0 and red at byte 2; the fourth byte is
                                    // skipped by the stride.
                                    m_Red = HT_Byte[_IndexVal + 2];
                                    m_Grn = HT_Byte[_IndexVal + 1];
                                    m_Blu = HT_Byte[_IndexVal];
                                    m_Lum = 
                                        (m_Lum_R * m_Red) +
                                        (m_Lum_G * m_Grn) +
                                        (m_Lum_B * m_Blu) + m_Lum_Offset;
                                    m_U = 
                                        (m_U_R * m_Red) +
                                        (m_U_G * m_Grn) +
                                        (m_U_B * m_Blu);
                                    m_V = 
                                        (m_V_R * m_Red) +
                                        (m_V_G * m_Grn) +
                                        (m_V_B * m_Blu);

                                    yl = m_Lum / 256.0f * Range - Mod_Factor;
                                    ux = m_U / 128.0f * Mod_Factor;
                                    vz = m_V / 128.0f * Mod_Factor;
                                    vBuffer2[0].ColData[i].newVC(
                                        m_Red / 256.0f,
                                        m_Grn / 256.0f,
                                        m_Blu / 256.0f);
                                    vBuffer2[0].PosData[i].newVP(ux, yl, vz);
                                    i++;
                                } // for ( x)
                            } // for ( y)

                            break;
                        } // case BGRA 32bpp

                    // 32bpp Bitmap, BGRA
                    case 0x2000:
                        {
                            for (uint y = 0; y <= m_ImgY - 1; y = y + m_ScaleFactor)
                            {
                                for (uint x = 0; x <= m_ImgX - 1; x++)
                                {
                                    // In the byte-array path this layout is read exactly like
                                    // 0x6000, with no header offset; only the stream path skips 54
                                    // bytes for it.
                                    _IndexVal = (x + (y * m_ImgX)) * (4);

                                    m_Blu = HT_Byte[_IndexVal];
                                    m_Grn = HT_Byte[_IndexVal + 1];
                                    m_Red = HT_Byte[_IndexVal + 2];

                                    // From Bitmap values
                                    m_Lum = 
                                        (m_Lum_R * m_Red) +
                                        (m_Lum_G * m_Grn) +
                                        (m_Lum_B * m_Blu) + m_Lum_Offset;
                                    m_U = 
                                        (m_U_R * m_Red) +
                                        (m_U_G * m_Grn) +
                                        (m_U_B * m_Blu);
                                    m_V = 
                                        (m_V_R * m_Red) +
                                        (m_V_G * m_Grn) +
                                        (m_V_B * m_Blu);

                                    yl = m_Lum / 256.0f * Range - Mod_Factor;
                                    ux = m_U / 128.0f * Mod_Factor;
                                    vz = m_V / 128.0f * Mod_Factor;
                                    vBuffer2[0].ColData[i].newVC(
                                        m_Red / 256.0f,
                                        m_Grn / 256.0f,
                                        m_Blu / 256.0f);
                                    vBuffer2[0].PosData[i].newVP(ux, yl, vz);
                                    i++;
                                } // for ( x)

                            } // for ( y)

                            break;
                        } // case BGRA 32bpp bitmap

                    default:
                        {
                            // An unrecognised layout fills no slots, yet the buffer is still
                            // published below with whatever it held before.
                            MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                            break;
                        } // case default:
                } // switch (_Config)
                // Publishes the buffer with this scope's _HT_id. HT_Byte is left set, so the next
                // call reads the same array again.
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
            } // if ( HT_Byte != null)

            // if its a memory stream, use it
            else if (HT_Memstr != null)
            {
                _Config = m_Config & 0xF000;
                switch (_Config)
                {
                    // RGB, 24bpp
                    case 0x3000:
                        {
                            for (uint y = 0; y <= m_ImgY - 1; y = y + m_ScaleFactor)
                            {
                                // The stream is repositioned at each row start, so rows skipped
                                // under m_ScaleFactor cost no reads. At end of stream ReadByte
                                // returns -1, which the byte cast turns into 255.
                                _IndexVal = (3 * (y * m_ImgX));
                                HT_Memstr.Position = _IndexVal;
                                for (uint x = 0; x <= m_ImgX - 1; x++)
                                {
                                    m_Red = (byte)HT_Memstr.ReadByte();
                                    m_Grn = (byte)HT_Memstr.ReadByte();
                                    m_Blu = (byte)HT_Memstr.ReadByte();

                                    // From Bitmap values
                                    m_Lum = 
                                        (m_Lum_R * m_Red) +
                                        (m_Lum_G * m_Grn) +
                                        (m_Lum_B * m_Blu) + m_Lum_Offset;
                                    m_U = 
                                        (m_U_R * m_Red) +
                                        (m_U_G * m_Grn) +
                                        (m_U_B * m_Blu);
                                    m_V = 
                                        (m_V_R * m_Red) +
                                        (m_V_G * m_Grn) +
                                        (m_V_B * m_Blu);
                                    yl = m_Lum / 256.0f * Range - Mod_Factor;
                                    ux = m_U / 128.0f * Mod_Factor;
                                    vz = m_V / 128.0f * Mod_Factor;

                                    vBuffer2[0].ColData[i].newVC(
                                        m_Red / 256.0f,
                                        m_Grn / 256.0f,
                                        m_Blu / 256.0f);
                                    vBuffer2[0].PosData[i].newVP(ux, yl, vz);

                                    i++;
                                } // for ( x)
                            } // for( y)
                            break;
                        } // case RGB 24bpp

                    // Standard Bitmap, BGR 24bpp
                    case 0x4000:
                        {
                            for (uint y = 0; y <= m_ImgY - 1; y = y + m_ScaleFactor)
                            {
                                _IndexVal = (3 * (y * m_ImgX));
                                HT_Memstr.Position = _IndexVal;
                                for (uint x = 0; x <= m_ImgX - 1; x++)
                                {
                                    m_Blu = (byte)HT_Memstr.ReadByte();
                                    m_Grn = (byte)HT_Memstr.ReadByte();
                                    m_Red = (byte)HT_Memstr.ReadByte();
                                    // From Bitmap values
                                    m_Lum = 
                                        (m_Lum_R * m_Red) +
                                        (m_Lum_G * m_Grn) +
                                        (m_Lum_B * m_Blu) + m_Lum_Offset;
                                    m_U = 
                                        (m_U_R * m_Red) +
                                        (m_U_G * m_Grn) +
                                        (m_U_B * m_Blu);
                                    m_V = 
                                        (m_V_R * m_Red) +
                                        (m_V_G * m_Grn) +
                                        (m_V_B * m_Blu);

                                    yl = m_Lum / 256.0f * Range - Mod_Factor; // LUM
                                    ux = m_U / 128.0f * Mod_Factor; // U
                                    vz = m_V / 128.0f * Mod_Factor; // V

                                    vBuffer2[0].ColData[i].newVC(m_Red / 256.0f, m_Grn / 256.0f, m_Blu / 256.0f);
                                    vBuffer2[0].PosData[i].newVP(ux, yl, vz);
                                    i++;
                                } // for ( x)
                            } // for ( y)
                            break;
                        } // case BGR 24bpp

                    // RGB, 32bpp
                    case 0x5000:
                        {
                            for (uint y = 0; y <= m_ImgY - 1; y = y + m_ScaleFactor)
                            {
                                _IndexVal = (4 * (y * m_ImgX));
                                HT_Memstr.Position = _IndexVal;
                                for (uint x = 0; x <= m_ImgX - 1; x++)
                                {
                                    m_Red = (byte)HT_Memstr.ReadByte();
                                    m_Grn = (byte)HT_Memstr.ReadByte();
                                    m_Blu = (byte)HT_Memstr.ReadByte();
                                    // Consumes the fourth byte so the next pixel starts on its red
                                    // byte.
                                    HT_Memstr.ReadByte();
                                    // From Bitmap values
                                    m_Lum = 
                                        (m_Lum_R * m_Red) +
                                        (m_Lum_G * m_Grn) +
                                        (m_Lum_B * m_Blu) + m_Lum_Offset;
                                    m_U = 
                                        (m_U_R * m_Red) +
                                        (m_U_G * m_Grn) +
                                        (m_U_B * m_Blu);
                                    m_V = 
                                        (m_V_R * m_Red) +
                                        (m_V_G * m_Grn) +
                                        (m_V_B * m_Blu);

                                    yl = m_Lum / 256.0f * Range - Mod_Factor;
                                    ux = m_U / 128.0f * Mod_Factor;
                                    vz = m_V / 128.0f * Mod_Factor;
                                    vBuffer2[0].ColData[i].newVC(
                                        m_Red / 256.0f,
                                        m_Grn / 256.0f,
                                        m_Blu / 256.0f);
                                    vBuffer2[0].PosData[i].newVP(ux, yl, vz);
                                    i++;
                                } // for ( x)
                            } // for ( y)

                            break;
                        } // case RGB 32bpp

                    // Standard 32bpp Bitmap, BGRA
                    case 0x6000:
                        {
                            for (uint y = 0; y <= m_ImgY - 1; y = y + m_ScaleFactor)
                            {
                                _IndexVal = (4 * (y * m_ImgX));
                                HT_Memstr.Position = _IndexVal;
                                for (uint x = 0; x <= m_ImgX - 1; x++)
                                {
                                    m_Blu = (byte)HT_Memstr.ReadByte();
                                    m_Grn = (byte)HT_Memstr.ReadByte();
                                    m_Red = (byte)HT_Memstr.ReadByte();
                                    HT_Memstr.ReadByte();
                                    // From Bitmap values
                                    m_Lum = 
                                        (m_Lum_R * m_Red) +
                                        (m_Lum_G * m_Grn) +
                                        (m_Lum_B * m_Blu) + m_Lum_Offset;
                                    m_U = 
                                        (m_U_R * m_Red) +
                                        (m_U_G * m_Grn) +
                                        (m_U_B * m_Blu);
                                    m_V = 
                                        (m_V_R * m_Red) +
                                        (m_V_G * m_Grn) +
                                        (m_V_B * m_Blu);

                                    yl = m_Lum / 256.0f * Range - Mod_Factor;
                                    ux = m_U / 128.0f * Mod_Factor;
                                    vz = m_V / 128.0f * Mod_Factor;
                                    vBuffer2[0].ColData[i].newVC(
                                        m_Red / 256.0f,
                                        m_Grn / 256.0f,
                                        m_Blu / 256.0f);
                                    vBuffer2[0].PosData[i].newVP(ux, yl, vz);
                                    i++;
                                } // for ( x)
                            } // for ( y)

                            break;
                        } // case BGRA 32bpp

                    // 32bpp Bitmap with header, BGRA
                    case 0x2000:
                        {
                            for (uint y = 0; y <= m_ImgY - 1; y = y + m_ScaleFactor)
                            {
                                // Rows start after a 54-byte header, at 4 bytes per pixel with no
                                // padding: row 1 of a 640-wide image starts at 54 + 2560 = 2614.
                                _IndexVal = 54 + (4 * (y * m_ImgX));
                                HT_Memstr.Position = _IndexVal;
                                for (uint x = 0; x <= m_ImgX - 1; x++)
                                {
                                    m_Blu = (byte)HT_Memstr.ReadByte();
                                    m_Grn = (byte)HT_Memstr.ReadByte();
                                    m_Red = (byte)HT_Memstr.ReadByte();
                                    HT_Memstr.ReadByte();

                                    // From Bitmap values
                                    m_Lum = 
                                        (m_Lum_R * m_Red) +
                                        (m_Lum_G * m_Grn) +
                                        (m_Lum_B * m_Blu) + m_Lum_Offset;
                                    m_U = 
                                        (m_U_R * m_Red) +
                                        (m_U_G * m_Grn) +
                                        (m_U_B * m_Blu);
                                    m_V = 
                                        (m_V_R * m_Red) +
                                        (m_V_G * m_Grn) +
                                        (m_V_B * m_Blu);

                                    yl = m_Lum / 256.0f * Range - Mod_Factor;
                                    ux = m_U / 128.0f * Mod_Factor;
                                    vz = m_V / 128.0f * Mod_Factor;
                                    vBuffer2[0].ColData[i].newVC(
                                        m_Red / 256.0f,
                                        m_Grn / 256.0f,
                                        m_Blu / 256.0f);
                                    vBuffer2[0].PosData[i].newVP(ux, yl, vz);
                                    i++;
                                } // for ( x)
                            } // for ( y)

                            break;
                        } // case BGRA 32bpp bitmap

                    default:
                        {
                            MessageBox.Show("Wrong Method selected", "Wrong Method selected");
                            break;
                        }
                } // switch ( codec)
                // The stream is left at its last read position; the per-row seeks above do not
                // depend on where the previous call stopped.
                DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
            } // if ( HT_Memstr)

                else if (HT_File != String.Empty)
                {
                    // The header is parsed from HT_File before the existence check. Its bit depth
                    // picks the 24- or 32-bit loop, and IsBitmapValid(true) decides whether
                    // reading happens at all.
                    BitmapHeader.Windows3XHeader FileHdr;
                    FileHdr = new BitmapHeader.Windows3XHeader(HT_File);

                    bool FHeader_24 = (FileHdr.BitsPerPixel == BitmapHeader.Windows3XHeader.BPP_24);
                    bool FHeader_32 = (FileHdr.BitsPerPixel == BitmapHeader.Windows3XHeader.BPP_32);
                    bool FHeader_test = (!FileHdr.IsBitmapValid(true));

                    // On a missing file or an invalid header nothing is published and HT_File
                    // stays set, so the next call tries the same path again.
                    if (!System.IO.File.Exists(HT_File) || FHeader_test)
                    {
                        return;
                    }

                    // Opens up the file, and reads it in a file stream
                    FileStream FileReader = new FileStream(HT_File, FileMode.Open, FileAccess.Read);
                    BinaryReader BinReader = new BinaryReader(FileReader);
                    // The finally block closes the reader and the stream whether the loops finish
                    // or throw; exceptions are not caught here and pass to the caller.
                    try
                    {
                    _IndexVal = 54;

                    // Files are read only under layout 0x2000; any other top nibble shows a
                    // message and still publishes the buffer unchanged.
                    uint codec = m_Config & 0xF000;
                    // Make sure we always set reader to Offset position.
                    BinReader.BaseStream.Position = 54;
                    switch (codec)
                    {
                        // Standard Bitmap, 24bpp or 32bpp
                        case 0x2000:
                            {
                                if (FHeader_24 == true)
                                {
                                    // Rows are read in file order. Since position depends only on
                                    // colour, a bottom-up row order changes only which slot a
                                    // pixel fills, not where it is drawn.
                                    for (uint y = 0; y <= m_ImgY - 1; y = y + m_ScaleFactor)
                                    {
                                        // 24-bit rows are padded to a multiple of 4 bytes:
                                        // (3*m_ImgX + 3) & ~3 gives 32 for a 10-pixel row (30
                                        // rounded up) and 1920 for 640.
                                        _IndexVal = 54 + (uint)(((3 * m_ImgX + 3) & ~3u) * y);

                                        BinReader.BaseStream.Position = _IndexVal;
                                        for (uint x = 0; x <= m_ImgX - 1; x++)
                                        {
                                            m_Blu = BinReader.ReadByte();
                                            m_Grn = BinReader.ReadByte();
                                            m_Red = BinReader.ReadByte();
                                            // From Bitmap values
                                            m_Lum = 
                                                (m_Lum_R * m_Red) +
                                                (m_Lum_G * m_Grn) +
                                                (m_Lum_B * m_Blu) + m_Lum_Offset;
                                            m_U = 
                                                (m_U_R * m_Red) +
                                                (m_U_G * m_Grn) +
                                                (m_U_B * m_Blu);
                                            m_V = 
                                                (m_V_R * m_Red) +
                                                (m_V_G * m_Grn) +
                                                (m_V_B * m_Blu);

                                            yl = m_Lum / 256.0f * Range - Mod_Factor; // LUM
                                            ux = m_U / 128.0f * Mod_Factor; // U
                                            vz = m_V / 128.0f * Mod_Factor; // V

                                            vBuffer2[0].ColData[i].newVC(m_Red / 256.0f, m_Grn / 256.0f, m_Blu / 256.0f);
                                            vBuffer2[0].PosData[i].newVP(ux, yl, vz);
                                            i++;
                                        } // for ( x)

                                    } // for ( y)
                                } // if( FHeader_24)
                                else if (FHeader_32 == true)
                                {
                                    for (uint y = 0; y <= m_ImgY - 1; y = y + m_ScaleFactor)
                                    {
                                        // 32-bit rows are already 4-byte aligned, so the stride is
                                        // simply 4*m_ImgX after the 54-byte header.
                                        _IndexVal = 54 + (uint)(4 * (y * m_ImgX));

                                        BinReader.BaseStream.Position = _IndexVal;
                                        for (uint x = 0; x <= m_ImgX - 1; x++)
                                        {
                                            m_Blu = BinReader.ReadByte();
                                            m_Grn = BinReader.ReadByte();
                                            m_Red = BinReader.ReadByte();
                                            // Consumes the fourth byte of the pixel so the next
                                            // read lands on the next blue byte.
                                            BinReader.ReadByte();

                                            // From Bitmap values
                                            m_Lum = 
                                                (m_Lum_R * m_Red) +
                                                (m_Lum_G * m_Grn) +
                                                (m_Lum_B * m_Blu) + m_Lum_Offset;
                                            m_U = 
                                                (m_U_R * m_Red) +
                                                (m_U_G * m_Grn) +
                                                (m_U_B * m_Blu);
                                            m_V = 
                                                (m_V_R * m_Red) +
                                                (m_V_G * m_Grn) +
                                                (m_V_B * m_Blu);

                                            yl = m_Lum / 256.0f * Range - Mod_Factor;
                                            ux = m_U / 128.0f * Mod_Factor;
                                            vz = m_V / 128.0f * Mod_Factor;
                                            vBuffer2[0].ColData[i].newVC(m_Red / 256.0f, m_Grn / 256.0f, m_Blu / 256.0f);
                                            vBuffer2[0].PosData[i].newVP(ux, yl, vz);
                                            i++;
                                        } // for( x)
                                    } // for( y)

                                } // if ( FHeader_32)
                                // If the header reports neither 24 nor 32 bits per pixel, no
                                // pixels are read and the buffer is published unchanged.
                                break;
                            } // case Bitmap

                        default:
                            {
                                MessageBox.Show("Wrong Input selected", "Using Bitmap, With Non-Bitmap Config selected");
                                break;
                            }
                    } // switch (codec)
                    }
                    finally
                    {
                        BinReader.Close();
                        FileReader.Close();
                    }
                    DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
                    // Cleared after publishing, so each file is read only once; the next file pass
                    // needs a new path.
                    HT_File = String.Empty;
                } // if ( HT_File != string.empty)
        } // HT_DataPrep()


        /// <summary>
        /// Renders the scope with an existing VBO
        /// </summary>
        /// <returns></returns>
        public override bool HT_Render()
        {
            // Binds this control's GL context before any GL call, because the render may run while
            // another context is current.
            GlControl.MakeCurrent();
            GL.Disable(EnableCap.Texture2D);
            GL.Enable(EnableCap.DepthTest);
            // Raised on every call, whether or not a prepared buffer is ready to draw.
            _HTRequestNewData = true;

            // Draws only when a buffer has been marked ready, and clears the flag on both
            // branches, so each ready signal produces at most one drawn and swapped frame.
            if (_HTisRendReady == true)
            {
                
                int i;

                GL.PointSize(1.0f);
                GL.ClearColor(Color.Black);
                GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

                // The eye sits at z = m_Zdelta*(2.7 - Cam_Z) and looks straight at (Cam_X, Cam_Y,
                // 0), so Cam_X and Cam_Y pan without tilting. With m_Zdelta 100 and Cam_Z 0 the
                // eye is at z 270.
                Matrix4 matrixView = Matrix4.LookAt(Cam_X, Cam_Y, m_Zdelta * (2.7f - Cam_Z),
                                                     Cam_X, Cam_Y, 0.0f,
                                                     0.0f,    1.0f, 0.0f);

                OpenTK.Graphics.OpenGL.GL.MatrixMode(OpenTK.Graphics.OpenGL.MatrixMode.Modelview);
                OpenTK.Graphics.OpenGL.GL.LoadMatrix(ref matrixView);
                // Fixed-function rotations multiply onto the modelview in call order, so vertices
                // are turned about Y first, then X, then Z, and then the view transform is
                // applied.
                OpenTK.Graphics.OpenGL.GL.Rotate(f_3DRotZ, 0.0f, 0.0f, 1.0f);

                OpenTK.Graphics.OpenGL.GL.Rotate(f_3DRotX, 1.0f, 0.0f, 0.0f);
                OpenTK.Graphics.OpenGL.GL.Rotate(f_3DRotY, 0.0f, 1.0f, 0.0f);
                // With bit 0x400 clear, each sample is one point. With it set, each sample is a
                // spoke from its position to (0, y, 0) on the centre axis at the same height.
                uint codec = m_Config & 0x400;
                if (codec == 0)
                {
                    OpenTK.Graphics.OpenGL.GL.Begin(OpenTK.Graphics.OpenGL.PrimitiveType.Points);
                    for (i = 0; i < vBuffer2[0].Size; i++)
                    {
                        OpenTK.Graphics.OpenGL.GL.Color3(
                            vBuffer2[0].ColData[i].r,
                            vBuffer2[0].ColData[i].g,
                            vBuffer2[0].ColData[i].b);
                        OpenTK.Graphics.OpenGL.GL.Vertex3(
                            vBuffer2[0].PosData[i].x,
                            vBuffer2[0].PosData[i].y,
                            vBuffer2[0].PosData[i].z);
                    } // for ( scan)
                    OpenTK.Graphics.OpenGL.GL.End();
                } // if ( Points)
                else
                {

                    OpenTK.Graphics.OpenGL.GL.Begin(OpenTK.Graphics.OpenGL.PrimitiveType.Lines);
                    for (i = 0; i < vBuffer2[0].Size; i++)
                    {
                        OpenTK.Graphics.OpenGL.GL.Color3(
                           vBuffer2[0].ColData[i].r,
                           vBuffer2[0].ColData[i].g,
                           vBuffer2[0].ColData[i].b);
                        OpenTK.Graphics.OpenGL.GL.Vertex3(
                            vBuffer2[0].PosData[i].x,
                            vBuffer2[0].PosData[i].y,
                            vBuffer2[0].PosData[i].z);
                        // The colour set before the first vertex carries over to this one, so each
                        // spoke is a single colour.
                        OpenTK.Graphics.OpenGL.GL.Vertex3(
                            0.0f,
                            vBuffer2[0].PosData[i].y,
                            0.0f);
                    } // for (i)
                    OpenTK.Graphics.OpenGL.GL.End();
                } // if ( Lines)

                // The frame is drawn after the samples; with depth testing on, the drawing order
                // does not decide what is hidden.
                OpenTK.Graphics.OpenGL.GL.CallList(GridListCube);

                // In the low nibble, 1 selects the Output_YUV outline, 2 the Output_HD one and 3
                // the Output_SD one; any other value shows only the frame.
                codec = (uint)(m_Config) & 0xF;
                switch (codec)
                {
                    // YUV HD
                    case 2:
                        {
                            GL.CallList(GridListCubeHD);
                            break;
                        } // case YUV HD
                    // YUV SD
                    case 3:
                        {
                            GL.CallList(GridListCubeSD);
                            break;
                        } // case YUV SD

                    // YUV
                    case 1:
                        {
                            GL.CallList(GridListCubeYUV);
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }

                // The swap happens before depth testing is switched off and the ready flag is
                // cleared.
                GlControl.SwapBuffers();

                GL.Disable(EnableCap.DepthTest);
                _HTisRendReady = false;
                return true;
            } // if ( rendready)
            else
            {
                // Nothing is drawn and no buffers are swapped, yet the method still returns true.
                _HTisRendReady = false;
                return true;
            }
        } // HT_Render()

        /// <summary>
        /// Renders the scope with a snapshot created on second thread
        /// </summary>
        /// <param name="RenderData"></param>
        /// <returns></returns>
        public override bool HT_Render(ref VBO[] RenderData)
        {
            // Assigns the caller's array to vBuffer2, so both names refer to one array and later
            // HT_DataPrep writes go into it. Unlike the other overload, this one draws
            // unconditionally, makes no MakeCurrent call, leaves _HTisRendReady alone and draws no
            // colour-space outline.
            vBuffer2 = RenderData;

            GL.Disable(EnableCap.Texture2D);
            GL.Enable(EnableCap.DepthTest);
            _HTRequestNewData = true;

                int i;

                GL.PointSize(1.0f);
                GL.ClearColor(Color.Black);
                GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
                Matrix4 matrixView = Matrix4.LookAt(Cam_X, Cam_Y, m_Zdelta * (2.7f - Cam_Z),
                                                     Cam_X, Cam_Y, 0.0f,
                                                     0.0f, 1.0f, 0.0f);


                OpenTK.Graphics.OpenGL.GL.MatrixMode(OpenTK.Graphics.OpenGL.MatrixMode.Modelview);
                OpenTK.Graphics.OpenGL.GL.LoadMatrix(ref matrixView);
                OpenTK.Graphics.OpenGL.GL.Rotate(f_3DRotZ, 0.0f, 0.0f, 1.0f);

                OpenTK.Graphics.OpenGL.GL.Rotate(f_3DRotX, 1.0f, 0.0f, 0.0f);
                OpenTK.Graphics.OpenGL.GL.Rotate(f_3DRotY, 0.0f, 1.0f, 0.0f);

                // Bit 0x400 chooses points or spokes here as well; the low nibble is not consulted
                // in this overload.
                uint codec = m_Config & 0x400;

                if (codec == 0)
                {
                    GL.Begin(PrimitiveType.Points);
                    for (i = 0; i < vBuffer2[0].Size; i++)
                    {
                        OpenTK.Graphics.OpenGL.GL.Color3(
                           vBuffer2[0].ColData[i].r,
                           vBuffer2[0].ColData[i].g,
                           vBuffer2[0].ColData[i].b);
                        OpenTK.Graphics.OpenGL.GL.Vertex3(
                            vBuffer2[0].PosData[i].x,
                            vBuffer2[0].PosData[i].y,
                            vBuffer2[0].PosData[i].z);
                        
                    } // for ( scan)
                    GL.End();
                } // if ( Points)
                else
                {
                    GL.Begin(PrimitiveType.Lines);
                    for (i = 0; i < vBuffer2[0].Size; i++)
                    {
                        OpenTK.Graphics.OpenGL.GL.Color3(
                           vBuffer2[0].ColData[i].r,
                            vBuffer2[0].ColData[i].g,
                             vBuffer2[0].ColData[i].b);
                        OpenTK.Graphics.OpenGL.GL.Vertex3(
                            vBuffer2[0].PosData[i].x,
                             vBuffer2[0].PosData[i].y,
                              vBuffer2[0].PosData[i].z);
                        OpenTK.Graphics.OpenGL.GL.Vertex3(
                            0.0f,
                             vBuffer2[0].PosData[i].y,
                             0.0f);
                    } // for (i)
                    GL.End();
                } // if ( Lines)

                // draw x,y,z grid
                GL.CallList(GridListCube);
                // Leaves the current colour light grey after the frame list has been drawn.
                GL.Color3(0.8f, 0.8f, 0.8f);

                GlControl.SwapBuffers();
                GL.Disable(EnableCap.DepthTest);
                return true;
        } // HT_Render

        /// <summary>
        /// Shutdown
        /// </summary>
        /// <returns></returns>
        public override bool Shutdown()
        {
            // Deletes all four display lists and always returns true. GL ignores names that have
            // no list, so before Init these calls delete nothing.
            GL.DeleteLists(GridListCube, 1);
            GL.DeleteLists(GridListCubeSD, 1);
            GL.DeleteLists(GridListCubeHD, 1);
            GL.DeleteLists(GridListCubeYUV, 1);
            return true;
        }
        /// <summary>
        /// Draws the new GL transformed X
        /// </summary>
        protected override void DrawX()
        {
            // Clears to black with depth testing on, sets a fixed front view at z = 3*m_Zdelta,
            // widens lines and points, then swaps buffers. No geometry is issued, so the frame
            // shown is blank.
            GL.Disable(EnableCap.Texture2D);
            GL.Enable(EnableCap.DepthTest);
            GL.ClearColor(Color.Black);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

            Matrix4 matrixView = Matrix4.LookAt(0.0f   ,0.0f   , m_Zdelta * 3.0f,
                                                 0.0f   ,0.0f   , 0.0f,
                                                 0.0f   ,1.0f   , 0.0f);
            OpenTK.Graphics.OpenGL.GL.MatrixMode(OpenTK.Graphics.OpenGL.MatrixMode.Modelview);
            OpenTK.Graphics.OpenGL.GL.LoadMatrix(ref matrixView);
            // Line width 2 and point size 3 stay in effect for later drawing. HT_Render resets the
            // point size to 1 each frame but never sets the line width.
            OpenTK.Graphics.OpenGL.GL.LineWidth(2.0f);
            OpenTK.Graphics.OpenGL.GL.PointSize(3.0f);

            base.GlControl.SwapBuffers();
        } // DrawX

    } // Scope_YUVC Class
}
