/*
 * Builds a 3D histogram of an image's luminance and two colour-difference values, laid side by
 * side. Each pixel is converted into Y, U and V using coefficients held by the base class. Its
 * column places it across one third of the window width, its value sets its height, and it is
 * counted into a 192 by 144 grid of bins. Init must run first: it fixes the bin sizes from the
 * window size, sizes the vertex buffer and compiles the three graticule display lists. HT_DataPrep
 * then takes one input per call (byte array, memory stream or bitmap file, in that order), calls
 * the matching PrepareData overload to refill the bin counts and colours, turns each bin into a
 * vertex whose height is its count relative to the largest count, and publishes the buffer. The
 * render methods draw those vertices as points, or as points joined to their bases when
 * HT_Poly_Dot3D is set, under the base class's camera and rotation, and overlay the graticule
 * chosen by m_Config.
 */
#region USING

using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using OpenTK;
using OpenTK.Graphics.OpenGL;

using ScopeGLTools;
using BitmapHeader;

using GL = OpenTK.Graphics.OpenGL.GL;
using Boolean = System.Boolean;

#endregion

namespace ScopeGLTools3D 
{

	/// <summary>
	/// Holds the bin grids, the view geometry derived in Init and the per-pixel scratch values that
	/// the PrepareData overloads share. Those overloads write into fields instead of returning
	/// data, so HT_DataPrep reads the grids right after the call that filled them.
	/// </summary>
	public class Scope_HYUV : ScopeBase // Parade Waveform and Histogram
	{
		#region Definitions

        protected const uint baseValue = 48;

		/// <summary>
		/// The grid is 144 rows by 192 columns. Every loop in the class runs from 0 to size minus
		/// 1, and VBO_setup sizes the vertex buffer from their product, 27648, so changing either
		/// constant changes all of these together.
		/// </summary>
		protected const uint Array_SizeV = 144;
		protected const uint Array_SizeH = 192;

		/// <summary>
		/// Pixel count per bin, indexed [column, row]. Each PrepareData call zeroes it first, and
		/// HT_DataPrep reads it for the bar heights.
		/// </summary>
		private uint[,] m_HVTR_Array;
		/// <summary>
		/// Colour accumulated per bin through AddColor, in the same [column, row] layout. The
		/// constructors create one object per cell, so PrepareData can call Reset and AddColor on
		/// any cell directly.
		/// </summary>
		private Histo3D_Color[,] m_HVTR_ColorArray;

		/// <summary>
		/// Largest single bin count from the last preparation. HT_DataPrep divides by HVTR_Bin_Max,
		/// so the fullest bin reaches full height.
		/// </summary>
		private uint Bin_Max;
		private uint HVTR_Bin_Max;

		/// <summary>
		/// Width and height of one bin in window units, set in Init. Both are 0 until Init runs,
		/// and with 0 no value can satisfy start &lt;= v &lt; end, so nothing gets counted.
		/// </summary>
		private float HVTR_Bin_View_LengthH;
		private float HVTR_Bin_View_LengthV;

        /// <summary>
        /// Half a bin. HT_DataPrep adds it so each vertex sits at the centre of its bin instead of
        /// on the bin's lower edge.
        /// </summary>
        private float HVTR_Bin_View_ReCenterH;
        private float HVTR_Bin_View_ReCenterV;

        /// <summary>
        /// Half the window size. Subtracting it moves the 0..size layout so the window centre sits
        /// at the origin, which is the point the rotations in HT_Render turn about.
        /// </summary>
        private float HVTR_AlignmentFixerH;
        private float HVTR_AlignmentFixerV;

		/// <summary>
		/// Height given to the fullest bin: window height / 2.5, i.e. 40% of it. It also scales the
		/// translations that HT_Render ties to the X and Y rotation angles.
		/// </summary>
		private float HVTR_NormalZ;

		/// <summary>
		/// Init and Shutdown call GL.DeleteLists on the handle stored here.
		/// </summary>
		protected Int32 GridListTargets;

		/// <summary>
		/// Window-space position of the current pixel's sample in each of the three sections.
		/// PrepareData overwrites them for every pixel, so after a call they hold only the last
		/// pixel's values.
		/// </summary>
		protected float LumX;
		protected float UX,VX;
		protected float LumY;
		protected float UY,VY;
        /// <summary>
        /// SelectConfig sets this to 0.75 when bit 0x8 of the selection is set, and to 1.0
        /// otherwise.
        /// </summary>
        protected float sat_mode = 1.0f;

		#endregion

		#region Startup

		/// <summary>
		/// Creates a publisher owned by this scope and attaches this scope's result handler to its
		/// PrepResult_Event. The second constructor uses a caller's publisher and attaches no
		/// handler.
		/// </summary>
		public Scope_HYUV(ref GLControl GL_Display)
		{
            sat_mode = 1.0f;
			GlControl = GL_Display;

			DataPrep_Pub = new PreData_Publisher();
			DataPrep_Pub.PrepResult_Event += new EventHandler<PrepdataEventArgs>(this.DataPrep_Pub_PrepResult_Event);

            // Starting configuration word. Its bits are tested against the base-class masks for
            // source, graticule and HT_Poly_Dot3D, so it decides which PrepareData case and
            // drawing mode apply until SelectConfig replaces it.
            m_Config = 0x2261;

			// A zero handle marks each graticule list as not yet generated, so Init skips
			// GL.DeleteLists for it the first time.
			GridListPer = 0;
			GridListIRE = 0;
			GridListRGB = 0;

			LockScale = 0;
			// m_ScaleFactor is the row step in every PrepareData loop. A value of 1 reads every
			// row.
			m_ScaleFactor = 1;

			count = 0.0f;

			m_fontListBase = 0;

            ScopeFunctionName = ScopeMode.Histogram_3D;

			
			// The grids are allocated once and reused for every frame. PrepareData clears them in
			// place instead of reallocating them.
			m_HVTR_Array = new uint[Array_SizeH,Array_SizeV];
			m_HVTR_ColorArray = new Histo3D_Color[Array_SizeH,Array_SizeV];

			// Every cell needs its own Histo3D_Color instance, because PrepareData calls Reset and
			// AddColor on each cell without checking for null.
			for(uint x = 0 ; x <= (Array_SizeH - 1) ; x++)
			{
				for(uint i = 0 ; i <= (Array_SizeV - 1) ; i++)
				{
					m_HVTR_ColorArray[x,i] = new Histo3D_Color();

					m_HVTR_ColorArray[x,i].Reset();
				}
			}			

			// Placeholder one-element buffer array. VBO_setup, called from Init, replaces element
			// 0 with a buffer sized for the bin grid and the current drawing mode.
			vBuffer2 = new VBO[1] ;
			vBuffer2[0] = new VBO(1);

            // Flags this scope for the base class as a 3D auxiliary scope with camera movement
            // enabled.
            ScopeSet = ScopeType.Aux_3DScope;

            b_Is3DScope = true;
            bCam_Move = true;
		
		}

		/// <summary>
		/// Shares a publisher supplied by the caller and, unlike the first constructor, attaches no
		/// PrepResult_Event handler. Result handling is left to whoever owns that publisher, and
		/// sat_mode keeps its field initializer of 1.0.
		/// </summary>
		public Scope_HYUV(ref GLControl GL_Display, ref PreData_Publisher HT_Data_Pub)
		{			
			GlControl = GL_Display;

            DataPrep_Pub = HT_Data_Pub;
			
			m_Config = 0x2261;

			GridListPer = 0;
			GridListIRE = 0;
			GridListRGB = 0;

			LockScale = 0;
			m_ScaleFactor = 1;

			count = 0.0f;

			m_fontListBase = 0;

			ScopeFunctionName = ScopeMode.Histogram_3D;

			
			m_HVTR_Array = new uint[Array_SizeH,Array_SizeV];
			m_HVTR_ColorArray = new Histo3D_Color[Array_SizeH,Array_SizeV];

			for(uint x = 0 ; x <= (Array_SizeH - 1) ; x++)
			{
				for(uint i = 0 ; i <= (Array_SizeV - 1) ; i++)
				{
					m_HVTR_ColorArray[x,i] = new Histo3D_Color();

					m_HVTR_ColorArray[x,i].Reset();
				}
			}			

			vBuffer2 = new VBO[1] ;
			vBuffer2[0] = new VBO(1);

            ScopeSet = ScopeType.Aux_3DScope;

            b_Is3DScope = true;
            bCam_Move = true;
		}

		/// <summary>
		/// Validates the image size, derives the bin geometry from the window size, sizes the
		/// vertex buffer and compiles the percent, IRE and RGB graticule lists. The GL context must
		/// be current when it runs. Every derived value comes from Win_Width, Win_Height and
		/// m_windowHeight at call time, so the values only match a later window size if Init runs
		/// again.
		/// </summary>
		public override Boolean Init(uint ImgSizeX,uint ImgSizeY)
		{
			// Line mode is set here and replaced by fill mode a few lines down, so fill is the
			// polygon mode that remains.
			GL.PolygonMode(MaterialFace.FrontAndBack,PolygonMode.Line);

			GL.ClearColor(0.0f,0.0f,0.0f,0.0f);

			// HT_Render resets the point size to 1.0 at the start of every frame, so this 1.5
			// lasts only until the first draw.
			GL.PointSize(1.5f);

			GL.ClearColor(0.0f,0.0f,0.0f,0.0f);

			GL.PolygonMode(MaterialFace.FrontAndBack,PolygonMode.Fill);


			// An odd width or height shows a message box and returns false before any geometry,
			// buffer or list is touched, so the previous values stay in place. For example, 641
			// fails and 640 passes; zero is even and passes.
			if((ImgSizeX % 2) != 0)
			{
				MessageBox.Show("Invalid Input","Data Error");
				return false;
			}
			if((ImgSizeY % 2) != 0)
			{
				MessageBox.Show("Invalid Input","Data Error");
				return false;
			}
			// These become the loop bounds in every PrepareData overload. The width also divides
			// the column index to spread pixels over a third of the window.
			m_ImgX = ImgSizeX;
			m_ImgY = ImgSizeY;


			// Example: a 960 by 720 window gives 960 / 192 = 5 and 720 / 144 = 5, so each bin
			// spans 5 by 5 units.
			HVTR_Bin_View_LengthH = (Win_Width / Array_SizeH);
			HVTR_Bin_View_LengthV = (Win_Height / Array_SizeV);

			// Half a bin, which is 2.5 in that example.
			HVTR_Bin_View_ReCenterH = (HVTR_Bin_View_LengthH / 2.0f);
			HVTR_Bin_View_ReCenterV = (HVTR_Bin_View_LengthV / 2.0f);

			// Half the window, 480 and 360 in that example. This is the shift that centres the bin
			// layout and every graticule line on the origin.
			HVTR_AlignmentFixerH = (Win_Width / 2);
			HVTR_AlignmentFixerV = (Win_Height/ 2);

			// Height of the fullest bin: with m_windowHeight 720 this gives 288 units.
			HVTR_NormalZ = (m_windowHeight / 2.5f);


			#region Setup

			// Setup and VBO_setup run after the geometry fields are set. VBO_setup reads m_Config
			// to decide whether each bin gets one vertex or two.
			Setup();

			VBO_setup();

			#endregion

			#region Grid Lists

			// Deleting the existing lists before generating new ones stops repeated Init calls
			// from piling up display lists. A zero handle means none exists yet.
			if(GridListTargets != 0)
				GL.DeleteLists(GridListTargets,1);
			if(GridListPer != 0)
				GL.DeleteLists(GridListPer,1);
			if(GridListIRE != 0)
				GL.DeleteLists(GridListIRE,1);
			if(GridListRGB != 0)
				GL.DeleteLists(GridListRGB,1);

			// Percent graticule: eleven full-width lines from 0% to 100% of the window height in
			// 10% steps, each shifted down by half the height to match the centred bins.
			GridListPer = GL.GenLists(1);
			GL.NewList(GridListPer, ListMode.Compile);
			GL.Color3(0.8f, 0.5f, 0.1f);
            GL.Begin(BeginMode.Lines);

			float LNum = 0.0f;


			LNum = (0.0f);
			// With height 720, LNum 0 gives 0 - 360 = -360 (the bottom edge), LNum 0.5 gives 0
			// (the centre) and LNum 1.0 gives +360 (the top edge).
			GL.Vertex3(-HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);

			LNum = (0.1f);
			GL.Vertex3(-HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);

			LNum = (0.2f);
			GL.Vertex3(-HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);

			LNum = (0.3f);
			GL.Vertex3(-HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);

			LNum = (0.4f);
			GL.Vertex3(-HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);

			LNum = (0.5f);
			GL.Vertex3(-HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);

			LNum = (0.6f);
			GL.Vertex3(-HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);

			LNum = (0.7f);
			GL.Vertex3(-HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);

			LNum = (0.8f);
			GL.Vertex3(-HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);
			
			LNum = (0.9f);
			GL.Vertex3(-HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);
			
			LNum = (1.0f);
			GL.Vertex3(-HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,0.0f);

			GL.End();
			GL.EndList();


			// IRE graticule: each IRE value maps linearly onto the 0..256 code scale and then onto
			// the window height, the same way PrepareData maps luminance, so these lines share the
			// histogram's vertical scale.
			GridListIRE = GL.GenLists(1);
			float LIRE = 0.0f;
			float LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			float YPos = ((LValue / 256.0f) * (float)m_windowHeight);

			GL.NewList(GridListIRE, ListMode.Compile);

			GL.Color3(0.8f, 0.5f, 0.1f);
			GL.Begin(BeginMode.Lines);

			LIRE = 0.0f;
			// IRE 0 gives an LValue of about -1.76, so this line sits slightly below the bottom of
			// the 0..256 range.
			LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			YPos = ((LValue / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = 10.0f;
			LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			YPos = ((LValue / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (20.0f);
			LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			YPos = ((LValue / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (30.0f);
			LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			YPos = ((LValue / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (40.0f);
			LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			YPos = ((LValue / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (50.0f);
			LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			YPos = ((LValue / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (60.0f);
			LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			YPos = ((LValue / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (70.0f);
			LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			YPos = ((LValue / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (80.0f);
			LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			YPos = ((LValue / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (90.0f);
			LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			YPos = ((LValue / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			
			LIRE = (100.0f);
			// IRE 100 gives 236.76 - 1.76 = 235.0. With height 720 the line sits at 235 / 256 *
			// 720, about 660.9, before the -360 shift, which puts it at about 300.9.
			LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			YPos = ((LValue / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			
			LIRE = (110.0f);
			// IRE 110 maps to about 258.7, above the 256 top of the scale, so this line is drawn
			// beyond the highest bin row.
			LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			YPos = ((LValue / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			
			GL.End();
		
            // The stipple enable, pattern and disable are recorded into the display list. The
            // dashed style therefore covers only the single line below each time the list is
            // called, and it is off again before the list ends. Pattern 0xAAAA alternates on and
            // off bits, and factor 2 stretches each bit over two pixels.
            GL.Enable(EnableCap.LineStipple);
            GL.LineStipple(2, 0xAAAA);
			GL.Begin(BeginMode.Lines);

			LIRE = (7.5f);
			// IRE 7.5 gives 17.76 - 1.76 = 16.0, so the dashed line lands exactly on code 16 of
			// the 0..256 scale.
			LValue = (((2.3675675f) * LIRE) - (1.7567568f));
			YPos = ((LValue / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			GL.End();
            GL.Disable(EnableCap.LineStipple);

			GL.EndList();


			// RGB graticule: seventeen lines at code values 0 to 256 in steps of 16, placed at
			// value / 256 of the window height with no offset term. This matches the Y mapping
			// used for the histogram samples.
			GridListRGB = GL.GenLists(1);
			GL.NewList(GridListRGB, ListMode.Compile);

			GL.Color3(0.8f, 0.5f, 0.1f);
			GL.Begin(BeginMode.Lines);

			LIRE = (0.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (16.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (32.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (48.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (64.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (80.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (96.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (112.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (128.0f);
			// Code 128 gives 0.5 of the height, which becomes y = 0 after the half-height shift.
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (144.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (160.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (176.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (192.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (208.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (224.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			LIRE = (240.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			
			LIRE = (256.0f);
			YPos = ((LIRE / 256.0f) * (float)m_windowHeight);
			GL.Vertex3(-HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);
			GL.Vertex3( HVTR_AlignmentFixerH,YPos - HVTR_AlignmentFixerV,0.0f);

			GL.End();
			GL.EndList();

			#endregion
			
			// True is returned only after all three lists are compiled. The early false returns
			// above leave the earlier lists and geometry untouched.
			return true;
		}

		/// <summary>
		/// Allocates the vertex buffer for the current m_Config. It holds one vertex per bin, 192 *
		/// 144 = 27648, or twice that when HT_Poly_Dot3D is set, because HT_DataPrep then writes a
		/// top and a base vertex for every bin. HT_DataPrep writes as many entries as its own check
		/// of that flag dictates, so the flag must be the same here and there.
		/// </summary>
		protected override void VBO_setup()
		{
			uint dataSize = (Array_SizeH * Array_SizeV);

			// Example: 27648 becomes 55296 in HT_Poly_Dot3D mode.
			if((m_Config & HT_Poly_Dot3D) == HT_Poly_Dot3D)
				dataSize*=2;

            vBuffer2[0] = new VBO((int)dataSize);

            // Clean-up temporary buffer handles
            HT_Byte = null;
            // With both cleared, HT_DataPrep, which checks HT_Byte and then HT_Memstr, falls
            // through to HT_File until new input is assigned.
            HT_Memstr = null;
		}

        /// <summary>
        /// Stores the new configuration word, derives sat_mode from bit 0x8 (0.75 when set, 1.0
        /// otherwise) and then passes the word on to the base class.
        /// </summary>
        public override void SelectConfig(uint selection)
        {
            m_Config = selection;
            sat_mode = 1.0f;
            if((selection & 0x8) == 0x8)
                sat_mode = 0.75f;

            // The full word, including bit 0x8, goes to the base class unchanged.
            base.SelectConfig(m_Config);
        }

		#endregion

		#region Data_Prep

		/// <summary>
		/// Fills the bin grids from a 24- or 32-bit bitmap file. It returns false when the file is
		/// missing, has another bit depth or fails the header's validity check. Otherwise it
		/// returns true after reading, even when the source bits select something other than
		/// HT_IN_BITMAP and no pixel is counted. The grids are cleared before any check, so a
		/// rejected file leaves them empty.
		/// </summary>
		protected Boolean PrepareData(ref String filename)
		{
			Boolean Retvalue = false;

			// 54 bytes is the size of the 14-byte BMP file header plus the 40-byte info header.
			// The row offsets below start counting pixel data right after them.
			long byteOffSet = 54;

			// Only the source bits of m_Config choose the case below. Graticule and drawing flags
			// in the same word do not affect preparation.
			uint Config_Temp = (m_Config & HT_SOURCE_MASK);

			Single tempVar = 0;

			uint index;
			uint jindex;

			for(index = 0 ; index <= (Array_SizeH - 1) ; index++)
			{
				for(jindex = 0 ; jindex <= (Array_SizeV - 1) ; jindex++)
				{
					m_HVTR_Array[index,jindex] = 0;
					m_HVTR_ColorArray[index,jindex].Reset();
				}
			}

			Windows3XHeader bmpHead = new Windows3XHeader(filename);

			// The bit depth decides the row layout below: 24-bit rows are padded to 4 bytes, and
			// 32-bit rows need no padding.
			Boolean _24bit = (bmpHead.BitsPerPixel == 24);
			Boolean _32bit = (bmpHead.BitsPerPixel == 32);

			// If IsBitmapValid(true) returns false, the check below rejects the file.
			Boolean vista = !bmpHead.IsBitmapValid(true);

			// Any one of the three conditions returns false, with the grids already cleared.
			if((!File.Exists(filename)) || ((!_32bit) && (!_24bit)) || vista)
				return Retvalue;

			// The reader and stream are also closed in the finally block, so an exception from a
			// read, such as EndOfStreamException on a short file, still releases the file.
			FileStream fstr = new FileStream(filename, FileMode.Open, FileAccess.Read);
			BinaryReader bstrRead = new BinaryReader(fstr);
			try
			{

			#region Data

			switch(Config_Temp)
			{
				case HT_IN_BITMAP:
					if(_24bit)
					{
						// Rows advance by m_ScaleFactor, so a factor of 2 counts only every other
						// row and roughly halves the counts, while columns are never skipped. A
						// factor of 0 would never advance yindex. The bound m_ImgY - 1 is
						// unsigned, so a height of 0 wraps it to 4294967295.
						for(uint yindex = 0 ; yindex <= (m_ImgY - 1) ; yindex+=m_ScaleFactor)
						{
							// 24-bit rows are padded to a multiple of 4 bytes: (width * 3 + 3) / 4
							// * 4. For example, width 10 gives 30 + 3 = 33, then 33 / 4 = 8, then
							// 8 * 4 = 32 bytes per row, so row 2 starts at 54 + 64 = 118.
							byteOffSet = (uint)(54 + (yindex * ((m_ImgX * 0x03 + 3) / 4 * 4)));
							bstrRead.BaseStream.Position = byteOffSet;

							for(uint xindex = 0 ; xindex <= (m_ImgX - 1) ; xindex++)
							{
								// Bitmap pixels are stored blue, green, red, so the first byte
								// read is blue.
								m_Blu = bstrRead.ReadByte();
								m_Grn = bstrRead.ReadByte();
								m_Red = bstrRead.ReadByte();

								// Y, U and V are weighted sums using coefficients and offsets held
								// by the base class. U and V share m_UV_Offset.
								m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
								m_U = (m_U_R * m_Red) + (m_U_G * m_Grn) + (m_U_B * m_Blu) + m_UV_Offset;
								m_V = (m_V_R * m_Red) + (m_V_G * m_Grn) + (m_V_B * m_Blu) + m_UV_Offset;

								#region Y,U,V

								// Each value is placed on a 0..256 scale stretched over the window
								// height: luminance 128 in a 720-high window gives y = 360. Values
								// below 0, or at or above 256, fall outside every bin row and are
								// not counted.
								LumY = (((float)m_Lum / 256.0f) * m_windowHeight);
								UY = ((((float)m_U / 256.0f) + 0.0f)) * m_windowHeight;
								VY = ((((float)m_V / 256.0f) + 0.0f)) * m_windowHeight;

								// The pixel column is spread over one third of the window width: Y
								// uses the first third, U the second and V the last. For example,
								// x 320 of 640 in a 960-wide window gives 160, so LumX is 160, UX
								// is 480 and VX is 800.
								tempVar = ((float)xindex / (float)m_ImgX) * ((float)m_windowWidth/ 3.0f);

								LumX = tempVar + 0.0f;
								UX = tempVar + ((float)m_windowWidth * 1.0f/3.0f);
								VX = tempVar + ((float)m_windowWidth * 2.0f/3.0f);

								#region Luminance

								float StartV = 0.0f, EndV = 0.0f;

								// Linear search for the column bin whose range contains LumX, then
								// for the row bin containing LumY. Each bin test costs up to 192
								// plus 144 comparisons per value. A sample outside the grid
								// matches nothing and is dropped without any message.
								for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
								{
									index = 0;
								
									StartV = ((float)hindex * HVTR_Bin_View_LengthH);
									EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);

									// The test is half-open, so a value exactly on a bin edge goes
									// to the higher bin. With 5-unit bins, LumX 160 lands in
									// column 32, since 160 <= 160 < 165.
									if((StartV <= LumX) && (LumX < EndV))
									{
										index = (uint)hindex;
	
										for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
										{
											jindex = 0;

											StartV = ((float)vindex * HVTR_Bin_View_LengthV);
											EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

											// Rows use the same half-open test: with 5-unit rows,
											// LumY 360 lands in row 72.
											if((StartV <= LumY) && (LumY < EndV))
											{
												jindex = (uint)vindex;

												m_HVTR_Array[index,jindex]++;
												// A luminance sample adds a grey whose level is (Lum
												// + 256) / 512. Luminance 0 gives 0.5 and 255 gives
												// about 0.998, so even the darkest samples show mid
												// grey.
												m_HVTR_ColorArray[index,jindex].AddColor(((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f);
											
												// This break stops the row search once a row is
												// found, and the break after the loop stops the
												// column search, so each sample is counted at most
												// once.
												break;
											}
										}
										break;
									}
								}

								#endregion

								#region U

								// U uses the same two-step search with UX, which is offset by a
								// third of the width. In the 960-wide example its samples fall in
								// columns 64 to 127.
								for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
								{
									index = 0;
								
									StartV = ((float)hindex * HVTR_Bin_View_LengthH);
									EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
									if((StartV <= UX) && (UX < EndV))
									{
										index = (uint)hindex;
	
										for(uint uindex = 0 ; uindex <= (Array_SizeV - 1) ; uindex++)
										{
											jindex = 0;

											StartV = ((float)uindex * HVTR_Bin_View_LengthV);
											EndV = ((float)(uindex + 1) * HVTR_Bin_View_LengthV);

											if((StartV <= UY) && (UY < EndV))
											{
												jindex = (uint)uindex;

												m_HVTR_Array[index,jindex]++;
												// A U sample adds only a blue component, m_U_B *
												// (Blue + 256) / 256. As the blue byte goes from 0
												// to 255, this ranges from m_U_B times 1.0 to m_U_B
												// times about 2.0.
												m_HVTR_ColorArray[index,jindex].AddColor(0.0f, 0.0f, m_U_B * ((float)m_Blu + 256)/256.0f);
												break;
											}
										}
										break;
									}
								}

								#endregion

								#region V

								// V samples are offset by two thirds of the width, so in the
								// 960-wide example they land in columns 128 to 191.
								for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
								{
									index = 0;
								
									StartV = ((float)hindex * HVTR_Bin_View_LengthH);
									EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
									if((StartV <= VX) && (VX < EndV))
									{
										index = (uint)hindex;
	
										for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
										{
											jindex = 0;

											StartV = ((float)vindex * HVTR_Bin_View_LengthV);
											EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

											if((StartV <= VY) && (VY < EndV))
											{
												jindex = (uint)vindex;

												m_HVTR_Array[index,jindex]++;
												// A V sample adds only a red component, scaled from
												// the red byte the same way: m_V_R * (Red + 256) /
												// 256.
												m_HVTR_ColorArray[index,jindex].AddColor(
                                                    m_V_R * ((float)m_Red + 256.0f) / 256.0f,
                                                    0.0F,
                                                    0.0F
                                                );
												break;
											}
										}
										break;
									}
								}

								#endregion

								#endregion
							}
						}
					}
					else if(_32bit)
					{
						// The 32-bit branch bins Y, U and V exactly as the 24-bit branch does;
						// only the row offset and the skipped fourth byte differ.
						for(uint yindex = 0 ; yindex <= (m_ImgY - 1) ; yindex+=m_ScaleFactor)
						{
							// 32-bit rows need no padding because every pixel is 4 bytes. Row y
							// starts at 54 + y * width * 4; for example, width 640 puts row 1 at
							// 54 + 2560 = 2614.
							byteOffSet = (uint)(54 + ((yindex * m_ImgX) * 0x04));
							bstrRead.BaseStream.Position = byteOffSet;

							for(uint xindex = 0 ; xindex <= (m_ImgX - 1) ; xindex++)
							{
								m_Blu = bstrRead.ReadByte();
								m_Grn = bstrRead.ReadByte();
								m_Red = bstrRead.ReadByte();
								// The fourth byte of each pixel is read and discarded so the next
								// read starts on the following pixel.
								bstrRead.ReadByte();

								#region Y,U,V

								m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
								m_U = (m_U_R * m_Red) + (m_U_G * m_Grn) + (m_U_B * m_Blu) + m_UV_Offset;
								m_V = (m_V_R * m_Red) + (m_V_G * m_Grn) + (m_V_B * m_Blu) + m_UV_Offset;

								LumY = (((float)m_Lum / 256.0f) * m_windowHeight);
								UY = ((((float)m_U / 256.0f) + 0.0f)) * m_windowHeight ;
								VY = ((((float)m_V / 256.0f) + 0.0f)) * m_windowHeight ;

								tempVar = ((float)xindex / (float)m_ImgX) * ((float)m_windowWidth/ 3.0f);

								LumX = tempVar + 0.0f;
								UX = tempVar + ((float)m_windowWidth * 1.0f/3.0f);
								VX = tempVar + ((float)m_windowWidth * 2.0f/3.0f);

                                #region Luminance

								float StartV = 0.0f, EndV = 0.0f;

								for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
								{
									index = 0;
								
									StartV = ((float)hindex * HVTR_Bin_View_LengthH);
									EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
									if((StartV <= LumX) && (LumX < EndV))
									{
										index = (uint)hindex;
	
										for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
										{
											jindex = 0;

											StartV = ((float)vindex * HVTR_Bin_View_LengthV);
											EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

											if((StartV <= LumY) && (LumY < EndV))
											{
												jindex = (uint)vindex;

												m_HVTR_Array[index,jindex]++;
												m_HVTR_ColorArray[index,jindex].AddColor(((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f);
											
												break;
											}
										}
										break;
									}
								}

								#endregion

								#region U

								for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
								{
									index = 0;
								
									StartV = ((float)hindex * HVTR_Bin_View_LengthH);
									EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
									if((StartV <= UX) && (UX < EndV))
									{
										index = (uint)hindex;
	
										for(uint uindex = 0 ; uindex <= (Array_SizeV - 1) ; uindex++)
										{
											jindex = 0;

											StartV = ((float)uindex * HVTR_Bin_View_LengthV);
											EndV = ((float)(uindex + 1) * HVTR_Bin_View_LengthV);

											if((StartV <= UY) && (UY < EndV))
											{
												jindex = (uint)uindex;

												m_HVTR_Array[index,jindex]++;
												m_HVTR_ColorArray[index,jindex].AddColor(0.0f, 0.0f, m_U_B * ((float)m_Blu + 256)/256.0f);
												
												break;
											}
										}
										break;
									}
								}

								#endregion

								#region V

								for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
								{
									index = 0;
								
									StartV = ((float)hindex * HVTR_Bin_View_LengthH);
									EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
									if((StartV <= VX) && (VX < EndV))
									{
										index = (uint)hindex;
	
										for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
										{
											jindex = 0;

											StartV = ((float)vindex * HVTR_Bin_View_LengthV);
											EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

											if((StartV <= VY) && (VY < EndV))
											{
												jindex = (uint)vindex;

												m_HVTR_Array[index,jindex]++;
												m_HVTR_ColorArray[index,jindex].AddColor(
                                                    m_V_R * ((float)m_Red + 256.0f) / 256.0f, 
                                                    0.0F,
                                                    0.0F
                                                );
												break;
											}
										}
										break;
									}
								}

								#endregion

								#endregion
							}
						}		
					}

					bstrRead.Close();
					fstr.Close();
					break;
				// A non-bitmap source setting shows a message box. The grids stay at zero, and the
				// method still returns true once the file passed the checks above.
				default:
					MessageBox.Show("Wrong Input selected","Using Bitmap, With Non-Bitmap Config selected");
					break;
			}
			}
			finally
			{
				bstrRead.Close();
				fstr.Close();
			}



			#endregion

			// The maximum count over all bins sets the height scale for HT_DataPrep. If no sample
			// landed in any bin, it stays 0.
			HVTR_Bin_Max = 0;
			Bin_Max = 0;

			for(uint xindex = 0 ; xindex <= (Array_SizeH - 1) ; xindex++)
			{
				for(uint yindex = 0 ; yindex <= (Array_SizeV - 1) ; yindex++)
				{
					if(m_HVTR_Array[xindex,yindex] > HVTR_Bin_Max)
						HVTR_Bin_Max = m_HVTR_Array[xindex,yindex];
				}
			}

			if(HVTR_Bin_Max > Bin_Max)
				Bin_Max = HVTR_Bin_Max;


			return true;
		}


		/// <summary>
		/// Fills the bin grids from a raw pixel array whose layout is chosen by the source bits of
		/// m_Config. The cases differ only in byte order, bytes per pixel and starting offset; all
		/// of them then bin Y, U and V exactly as the file overload does. The array must hold at
		/// least width * height * bytes-per-pixel bytes, plus 54 for HT_IN_BITMAP, or the indexing
		/// throws IndexOutOfRangeException.
		/// </summary>
		protected Boolean PrepareData(ref Byte[] aData)
		{
			Boolean Retvalue = false;

			uint Config_Temp = (m_Config & HT_SOURCE_MASK);

			long offset = 0;

			Single tempVar = 0;


			uint index,jindex;

			for(index = 0 ; index <= (Array_SizeH - 1) ; index++)
			{
				for(jindex = 0 ; jindex <= (Array_SizeV - 1) ; jindex++)
				{
					m_HVTR_Array[index,jindex] = 0;

					m_HVTR_ColorArray[index,jindex].Reset();
				}
			}

			#region Data

			switch(Config_Temp)
			{
				case 0x3000: // RGB, 3 bytes per pixel
					for(uint yindex = 0 ; yindex <= (m_ImgY - 1) ; yindex += m_ScaleFactor)
					{
						for(uint xindex = 0 ; xindex <= (m_ImgX - 1) ; xindex++)
						{
							// Pixels are tightly packed with no row padding: offset = (x + y *
							// width) * 3. For example, width 640, x 2 and y 1 give (2 + 640) * 3 =
							// 1926.
							offset = ((xindex + (yindex * m_ImgX)) * 0x03);

							// RGB order: red is the first byte of each pixel.
							m_Red = aData[offset];
							m_Grn = aData[offset + 1];
							m_Blu = aData[offset + 2];

							// The same base-class coefficients are used as in the file overload,
							// so a given pixel lands in the same bins whatever its source.
							m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
							m_U = (m_U_R * m_Red) + (m_U_G * m_Grn) + (m_U_B * m_Blu) + m_UV_Offset;
							m_V = (m_V_R * m_Red) + (m_V_G * m_Grn) + (m_V_B * m_Blu) + m_UV_Offset;

							#region Y,U,V

							// The height mapping is the same as in the file overload: value / 256
							// of the window height.
							LumY = (float)((float)m_Lum / 256.0f) * m_windowHeight;
							UY = (float)((((float)m_U / 256.0f) + 0.0f)) * m_windowHeight;
							VY = (float)((((float)m_V / 256.0f) + 0.0f)) * m_windowHeight;

							tempVar = ((float)xindex / (float)m_ImgX) * ((float)m_windowWidth / 3.0f);

							LumX = tempVar + 0.0f;
							UX = tempVar + ((float)m_windowWidth * 1.0f/3.0f);
							VX = tempVar + ((float)m_windowWidth * 2.0f/3.0f);

							float StartV = 0.0f, EndV = 0.0f;

							#region Luminance

							// The same half-open column search followed by row search as in the
							// file overload; only the cell found is incremented.
							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;

								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= LumX) && (LumX < EndV))
								{
									index = (uint)hindex;

									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= LumY) && (LumY < EndV))
										{
											jindex = (uint)vindex;

											m_HVTR_Array[index,jindex]++;
											// Grey level (Lum + 256) / 512, as in the file
											// overload, so luminance cells never go darker than
											// 0.5.
											m_HVTR_ColorArray[index,jindex].AddColor(((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f);

											break;
										}
									}
									break;
								}
							}

							#endregion

							#region U

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;

								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= UX) && (UX < EndV))
								{
									index = (uint)hindex;

									for(uint uindex = 0 ; uindex <= (Array_SizeV - 1) ; uindex++)
									{
										jindex = 0;

										StartV = ((float)uindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(uindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= UY) && (UY < EndV))
										{
											jindex = (uint)uindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(0,0,m_U_B * ((float)m_Blu + 256)/256.0f);

											break;
										}
									}
									break;
								}
							}

							#endregion

							#region V

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;

								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= VX) && (VX < EndV))
								{
									index = (uint)hindex;

									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= VY) && (VY < EndV))
										{
											jindex = (uint)vindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(
												m_V_R * ((float)m_Red + 256.0f) / 256.0f, 
												0.0F,
												0.0F
											);
											break;
										}
									}
									break;
								}
							}

							#endregion

							#endregion
						}
					}
					break;
				case 0x4000: // BGR, 3 bytes per pixel
					for(uint yindex = 0 ; yindex <= (m_ImgY - 1) ; yindex += m_ScaleFactor)
					{
						for(uint xindex = 0 ; xindex <= (m_ImgX - 1) ; xindex++)
						{
							offset = ((xindex + (yindex * m_ImgX)) * 0x03);

							// BGR order: the first byte is blue and the third is red, the reverse
							// of the 0x3000 case.
							m_Blu = aData[offset];
							m_Grn = aData[offset + 1];
							m_Red = aData[offset + 2];

							// The conversion runs after the byte swap, so the 0x3000 and 0x4000
							// cases give identical Y, U and V for the same colour.
							m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
							m_U = (m_U_R * m_Red) + (m_U_G * m_Grn) + (m_U_B * m_Blu) + m_UV_Offset;
							m_V = (m_V_R * m_Red) + (m_V_G * m_Grn) + (m_V_B * m_Blu) + m_UV_Offset;

							#region Y,U,V

							LumY = (float)((float)m_Lum / 256.0f) * m_windowHeight;
							UY = (float)((((float)m_U / 256.0f) + 0.0f)) * m_windowHeight;
							VY = (float)((((float)m_V / 256.0f) + 0.0f)) * m_windowHeight;

							tempVar = ((float)xindex / (float)m_ImgX) * ((float)m_windowWidth / 3.0f);

							LumX = tempVar + 0.0f;
							UX = tempVar + ((float)m_windowWidth * 1.0f/3.0f);
							VX = tempVar + ((float)m_windowWidth * 2.0f/3.0f);

							float StartV = 0.0f, EndV = 0.0f;

							#region Luminance

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;

								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= LumX) && (LumX < EndV))
								{
									index = (uint)hindex;

									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= LumY) && (LumY < EndV))
										{
											jindex = (uint)vindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f);

											break;
										}
									}
									break;
								}
							}

							#endregion

							#region U

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;

								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= UX) && (UX < EndV))
								{
									index = (uint)hindex;

									for(uint uindex = 0 ; uindex <= (Array_SizeV - 1) ; uindex++)
									{
										jindex = 0;

										StartV = ((float)uindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(uindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= UY) && (UY < EndV))
										{
											jindex = (uint)uindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(0,0,m_U_B * ((float)m_Blu + 256)/256.0f);

											break;
										}
									}
									break;
								}
							}

							#endregion

							#region V

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;

								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= VX) && (VX < EndV))
								{
									index = (uint)hindex;

									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= VY) && (VY < EndV))
										{
											jindex = (uint)vindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(
												m_V_R * ((float)m_Red + 256.0f) / 256.0f, 
												0.0F,
												0.0F
											);
											break;
										}
									}
									break;
								}
							}

							#endregion

							#endregion
						}
					}
					break;
				case 0x5000: // RGB, 4 bytes per pixel
					for(uint yindex = 0 ; yindex <= (m_ImgY - 1) ; yindex += m_ScaleFactor)
					{
						for(uint xindex = 0 ; xindex <= (m_ImgX - 1) ; xindex++)
						{
							// Four bytes per pixel: only the first three are read, and the offset
							// stride skips the fourth.
							offset = ((xindex + (yindex * m_ImgX)) * 0x04);

							m_Red = aData[offset];
							m_Grn = aData[offset + 1];
							m_Blu = aData[offset + 2];

							m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
							m_U = (m_U_R * m_Red) + (m_U_G * m_Grn) + (m_U_B * m_Blu) + m_UV_Offset;
							m_V = (m_V_R * m_Red) + (m_V_G * m_Grn) + (m_V_B * m_Blu) + m_UV_Offset;

							#region Y,U,V

							LumY = (float)((float)m_Lum / 256.0f) * m_windowHeight;
							UY = (float)((((float)m_U / 256.0f) + 0.0f)) * m_windowHeight;
							VY = (float)((((float)m_V / 256.0f) + 0.0f)) * m_windowHeight;

							tempVar = ((float)xindex / (float)m_ImgX) * ((float)m_windowWidth / 3.0f);

							LumX = tempVar + 0.0f;
							UX = tempVar + ((float)m_windowWidth * 1.0f/3.0f);
							VX = tempVar + ((float)m_windowWidth * 2.0f/3.0f);

							float StartV = 0.0f, EndV = 0.0f;

							#region Luminance

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;

								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= LumX) && (LumX < EndV))
								{
									index = (uint)hindex;

									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= LumY) && (LumY < EndV))
										{
											jindex = (uint)vindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f);

											break;
										}
									}
									break;
								}
							}

							#endregion

							#region U

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;

								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= UX) && (UX < EndV))
								{
									index = (uint)hindex;

									for(uint uindex = 0 ; uindex <= (Array_SizeV - 1) ; uindex++)
									{
										jindex = 0;

										StartV = ((float)uindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(uindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= UY) && (UY < EndV))
										{
											jindex = (uint)uindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(0,0,m_U_B * ((float)m_Blu + 256)/256.0f);

											break;
										}
									}
									break;
								}
							}

							#endregion

							#region V

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;

								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= VX) && (VX < EndV))
								{
									index = (uint)hindex;

									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= VY) && (VY < EndV))
										{
											jindex = (uint)vindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(
												m_V_R * ((float)m_Red + 256.0f) / 256.0f, 
												0.0F,
												0.0F
											);
											break;
										}
									}
									break;
								}
							}

							#endregion

							#endregion
						}
					}
					break;
				case 0x6000: // BGR, 4 bytes per pixel
					for(uint yindex = 0 ; yindex <= (m_ImgY - 1) ; yindex += m_ScaleFactor)
					{
						for(uint xindex = 0 ; xindex <= (m_ImgX - 1) ; xindex++)
						{
							offset = ((xindex + (yindex * m_ImgX)) * 0x04);

							// Same 4-byte stride as 0x5000, but with blue first.
							m_Blu = aData[offset];
							m_Grn = aData[offset + 1];
							m_Red = aData[offset + 2];

							#region Y,U,V

							m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
							m_U = (m_U_R * m_Red) + (m_U_G * m_Grn) + (m_U_B * m_Blu) + m_UV_Offset;
							m_V = (m_V_R * m_Red) + (m_V_G * m_Grn) + (m_V_B * m_Blu) + m_UV_Offset;

							LumY = (float)((float)m_Lum / 256.0f) * m_windowHeight;
							UY = (float)((((float)m_U / 256.0f) + 0.0f)) * m_windowHeight;
							VY = (float)((((float)m_V / 256.0f) + 0.0f)) * m_windowHeight;

							tempVar = ((float)xindex / (float)m_ImgX) * ((float)m_windowWidth / 3.0f);

							LumX = tempVar + 0.0f;
							UX = tempVar + ((float)m_windowWidth * 1.0f/3.0f);
							VX = tempVar + ((float)m_windowWidth * 2.0f/3.0f);

                            #region Luminance

							float StartV = 0.0f, EndV = 0.0f;

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
							
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= LumX) && (LumX < EndV))
								{
									index = (uint)hindex;

									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= LumY) && (LumY < EndV))
										{
											jindex = (uint)vindex;
								
											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f);
									
											break;
										}
									}
									break;
								}
							}

                            #endregion

							#region U

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
							
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= UX) && (UX < EndV))
								{
									index = (uint)hindex;

									for(uint uindex = 0 ; uindex <= (Array_SizeV - 1) ; uindex++)
									{
										jindex = 0;

										StartV = ((float)uindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(uindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= UY) && (UY < EndV))
										{
											jindex = (uint)uindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(0,0,m_U_B * ((float)m_Blu + 256)/256.0f);
											
											break;
										}
									}
									break;
								}
							}

							#endregion

							#region V

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
							
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= VX) && (VX < EndV))
								{
									index = (uint)hindex;

									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= VY) && (VY < EndV))
										{
											jindex = (uint)vindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(
												m_V_R * ((float)m_Red + 256.0f) / 256.0f, 
												0.0F,
												0.0F
											);
											
											break;
										}
									}
									break;
								}
							}

                            #endregion

							#endregion
						}
					}
					break;
				// Treats the array as an in-memory bitmap file. Pixel data starts after the
				// 54-byte header and is read as blue, green, red, with rows taken as packed 3-byte
				// pixels and no per-row padding.
				case HT_IN_BITMAP:
					for(uint yindex = 0 ; yindex <= (m_ImgY - 1) ; yindex += m_ScaleFactor)
					{
						for(uint xindex = 0 ; xindex <= (m_ImgX - 1) ; xindex++)
						{
							// For example, width 640, x 0 and y 1 give (0 + 640) * 3 + 54 = 1974.
							offset = ((xindex + (yindex * m_ImgX)) * 0x03) + 54;

							m_Blu = aData[offset];
							m_Grn = aData[offset + 1];
							m_Red = aData[offset + 2];

							m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
							m_U = (m_U_R * m_Red) + (m_U_G * m_Grn) + (m_U_B * m_Blu) + m_UV_Offset;
							m_V = (m_V_R * m_Red) + (m_V_G * m_Grn) + (m_V_B * m_Blu) + m_UV_Offset;

							#region Y,U,V

							LumY = (float)((float)m_Lum / 256.0f) * m_windowHeight;
							UY = (float)((((float)m_U / 256.0f) + 0.0f)) * m_windowHeight;
							VY = (float)((((float)m_V / 256.0f) + 0.0f)) * m_windowHeight;

							tempVar = ((float)xindex / (float)m_ImgX) * ((float)m_windowWidth / 3.0f);

							LumX = tempVar + 0.0f;
							UX = tempVar + ((float)m_windowWidth * 1.0f/3.0f);
							VX = tempVar + ((float)m_windowWidth * 2.0f/3.0f);

							float StartV = 0.0f, EndV = 0.0f;

							#region Luminance

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;

								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= LumX) && (LumX < EndV))
								{
									index = (uint)hindex;

									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= LumY) && (LumY < EndV))
										{
											jindex = (uint)vindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f);

											break;
										}
									}
									break;
								}
							}

							#endregion

							#region U

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;

								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= UX) && (UX < EndV))
								{
									index = (uint)hindex;

									for(uint uindex = 0 ; uindex <= (Array_SizeV - 1) ; uindex++)
									{
										jindex = 0;

										StartV = ((float)uindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(uindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= UY) && (UY < EndV))
										{
											jindex = (uint)uindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(0,0,m_U_B * ((float)m_Blu + 256)/256.0f);

											break;
										}
									}
									break;
								}
							}

							#endregion

							#region V

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;

								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= VX) && (VX < EndV))
								{
									index = (uint)hindex;

									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= VY) && (VY < EndV))
										{
											jindex = (uint)vindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(
												m_V_R * ((float)m_Red + 256.0f) / 256.0f, 
												0.0F,
												0.0F
											);
											break;
										}
									}
									break;
								}
							}

							#endregion

							#endregion
						}
					}
					break;
				// An unknown source setting shows a message box and leaves the grids zeroed, so
				// the maximum found below is 0.
				default:
					MessageBox.Show("Wrong Method selected","Wrong Method selected");
					break;
			}

			#endregion

			HVTR_Bin_Max = 0;
			Bin_Max = 0;
			for(index = 0 ; index <= (Array_SizeH - 1) ; index++)
			{
				for(jindex = 0 ; jindex <= (Array_SizeV - 1) ; jindex++)
				{
					if(m_HVTR_Array[index,jindex] > HVTR_Bin_Max)
						HVTR_Bin_Max = m_HVTR_Array[index,jindex];
				}
			}

			if(HVTR_Bin_Max > Bin_Max)
				Bin_Max = HVTR_Bin_Max;

		return Retvalue;
		}
	

		/// <summary>
		/// Same binning as the byte-array overload, but the pixels are read through a stream. Each
		/// row seeks to its start and then reads its pixels in order, so after the call the stream
		/// position is wherever the last row ended. Past the end of the stream ReadByte returns -1,
		/// which the cast turns into 255 in an unchecked context, so a short stream is read as 255
		/// values instead of throwing.
		/// </summary>
		protected Boolean PrepareData(ref MemoryStream DataStream)
		{
			Boolean Retvalue = false;

			uint Config_Temp = (m_Config & HT_SOURCE_MASK);

			long offset = 0;

			Single tempVar = 0;

			uint index;
			uint jindex;

			for(index = 0 ; index <= (Array_SizeH - 1) ; index++)
			{
				for(jindex = 0 ; jindex <= (Array_SizeV - 1) ; jindex++)
				{
					m_HVTR_Array[index,jindex] = 0;
					m_HVTR_ColorArray[index,jindex].Reset();
				}
			}		
			#region Data

			switch(Config_Temp)
			{
				case 0x3000: // RGB, 3 bytes per pixel
					for(uint yindex = 0 ; yindex <= (m_ImgY - 1) ; yindex+= m_ScaleFactor)
					{
						// Seeking per row means the stream's position before the call does not
						// matter, and rows skipped under m_ScaleFactor are passed over by the next
						// seek.
						offset = ((yindex * m_ImgX) * 0x03);
						DataStream.Position = offset;

						for(uint xindex = 0 ; xindex <= (m_ImgX - 1) ; xindex++)
						{
							// RGB order, as in the matching case of the byte-array overload.
							m_Red = (Byte)(DataStream.ReadByte());
							m_Grn = (Byte)(DataStream.ReadByte());
							m_Blu = (Byte)(DataStream.ReadByte());
							
							m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
							m_U = (m_U_R * m_Red) + (m_U_G * m_Grn) + (m_U_B * m_Blu) + m_UV_Offset;
							m_V = (m_V_R * m_Red) + (m_V_G * m_Grn) + (m_V_B * m_Blu) + m_UV_Offset;
							
							#region Calcs

							LumY = (((float)m_Lum / 256.0f) * m_windowHeight);
							UY = ((((float)m_U / 256.0f) + 0.0f)) * m_windowHeight;
							VY = ((((float)m_V / 256.0f) + 0.0f)) * m_windowHeight;

							tempVar = ((float)xindex / (float)m_ImgX) * ((float)m_windowWidth/ 3.0f);

							LumX = tempVar + 0.0f;
							UX = tempVar + ((float)m_windowWidth * 1.0f/3.0f);
							VX = tempVar + ((float)m_windowWidth * 2.0f/3.0f);

                            #region Luminance

							float StartV = 0.0f, EndV = 0.0f;

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
							
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= LumX) && (LumX < EndV))
								{
									index = (uint)hindex;
    
									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);
                                        
										if((StartV <= LumY) && (LumY < EndV))
										{
											jindex = (uint)vindex;
        
											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f);
                                            
											break;
										}
									}
									break;
								}
							}

							#endregion

                            #region U

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
						
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= UX) && (UX < EndV))
								{
									index = (uint)hindex;
    
									for(uint uindex = 0 ; uindex <= (Array_SizeV - 1) ; uindex++)
									{
										jindex = 0;

										StartV = ((float)uindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(uindex + 1) * HVTR_Bin_View_LengthV);
                                        
										if((StartV <= UY) && (UY < EndV))
										{
											jindex = (uint)uindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(0.0f,0.0f, m_U_B * ((float)m_Blu + 256)/256.0f);
                                            
											break;
										}
									}
									break;
								}
							}

							#endregion

                            #region V

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
						
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= VX) && (VX < EndV))
								{
									index = (uint)hindex;
    
									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);
                                        
										if((StartV <= VY) && (VY < EndV))
										{
											jindex = (uint)vindex;
                                 
											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(
												m_V_R * ((float)m_Red + 256.0f) / 256.0f, 
												0.0F,
												0.0F
											);
											break;
										}
									}
									break;
								}
							}

                            #endregion

							#endregion
						}
					}
					break;
				case 0x4000: // BGR, 3 bytes per pixel
					for(uint yindex = 0 ; yindex <= (m_ImgY - 1) ; yindex+= m_ScaleFactor)
					{
						offset = ((yindex * m_ImgX) * 0x03);
						DataStream.Position = offset;

						for(uint xindex = 0 ; xindex <= (m_ImgX - 1) ; xindex++)
						{
							m_Blu = (Byte)(DataStream.ReadByte());
							m_Grn = (Byte)(DataStream.ReadByte());
							m_Red = (Byte)(DataStream.ReadByte());
							
							m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
							m_U = (m_U_R * m_Red) + (m_U_G * m_Grn) + (m_U_B * m_Blu) + m_UV_Offset;
							m_V = (m_V_R * m_Red) + (m_V_G * m_Grn) + (m_V_B * m_Blu) + m_UV_Offset;
							
							#region Calcs

							LumY = (((float)m_Lum / 256.0f) * m_windowHeight);
							UY = ((((float)m_U / 256.0f) + 0.0f)) * m_windowHeight;
							VY = ((((float)m_V / 256.0f) + 0.0f)) * m_windowHeight;

							tempVar = ((float)xindex / (float)m_ImgX) * ((float)m_windowWidth/ 3.0f);

							LumX = tempVar + 0.0f;
							UX = tempVar + ((float)m_windowWidth * 1.0f/3.0f);
							VX = tempVar + ((float)m_windowWidth * 2.0f/3.0f);

                            #region Luminance

							float StartV = 0.0f, EndV = 0.0f;

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
							
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= LumX) && (LumX < EndV))
								{
									index = (uint)hindex;
    
									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);
                                        
										if((StartV <= LumY) && (LumY < EndV))
										{
											jindex = (uint)vindex;
        
											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f);
                                            
											break;
										}
									}
									break;
								}
							}

							#endregion

                            #region U

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
						
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= UX) && (UX < EndV))
								{
									index = (uint)hindex;
    
									for(uint uindex = 0 ; uindex <= (Array_SizeV - 1) ; uindex++)
									{
										jindex = 0;

										StartV = ((float)uindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(uindex + 1) * HVTR_Bin_View_LengthV);
                                        
										if((StartV <= UY) && (UY < EndV))
										{
											jindex = (uint)uindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(0.0f,0.0f, m_U_B * ((float)m_Blu + 256)/256.0f);
                                            
											break;
										}
									}
									break;
								}
							}

							#endregion

                            #region V

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
						
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= VX) && (VX < EndV))
								{
									index = (uint)hindex;
    
									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);
                                        
										if((StartV <= VY) && (VY < EndV))
										{
											jindex = (uint)vindex;
                                 
											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(
												m_V_R * ((float)m_Red + 256.0f) / 256.0f, 
												0.0F,
												0.0F
											);
											break;
										}
									}
									break;
								}
							}

                            #endregion

							#endregion
						}
					}
					break;
				case 0x5000: // RGB, 4 bytes per pixel
					for(uint yindex = 0 ; yindex <= (m_ImgY - 1) ; yindex+= m_ScaleFactor)
					{
						offset = ((yindex * m_ImgX) * 0x04);
						DataStream.Position = offset;

						for(uint xindex = 0 ; xindex <= (m_ImgX - 1) ; xindex++)
						{
							m_Red = (Byte)(DataStream.ReadByte());
							m_Grn = (Byte)(DataStream.ReadByte());
							m_Blu = (Byte)(DataStream.ReadByte());
							// Discards the fourth byte so the next read starts on the following
							// pixel.
							DataStream.ReadByte();

							#region Y,U,V

							m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
							m_U = (m_U_R * m_Red) + (m_U_G * m_Grn) + (m_U_B * m_Blu) + m_UV_Offset;
							m_V = (m_V_R * m_Red) + (m_V_G * m_Grn) + (m_V_B * m_Blu) + m_UV_Offset;

							LumY = (((float)m_Lum / 256.0f) * m_windowHeight);
							UY = ((((float)m_U / 256.0f) + 0.0f)) * m_windowHeight;
							VY = ((((float)m_V / 256.0f) + 0.0f)) * m_windowHeight;

							tempVar = ((float)xindex / (float)m_ImgX) * ((float)m_windowWidth/ 3.0f);

							LumX = tempVar + 0.0f;
							UX = tempVar + ((float)m_windowWidth * 1.0f/3.0f);
							VX = tempVar + ((float)m_windowWidth * 2.0f/3.0f);

                            #region Luminance

							float StartV = 0.0f, EndV = 0.0f;

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
							
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= LumX) && (LumX < EndV))
								{
									index = (uint)hindex;
    
									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= LumY) && (LumY < EndV))
										{
											jindex = (uint)vindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f);
                                    
											break;
										}
									}
									break;
								}
							}

                            #endregion

                            #region U

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
						
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= UX) && (UX < EndV))
								{
									index = (uint)hindex;
    
									for(uint uindex = 0 ; uindex <= (Array_SizeV - 1) ; uindex++)
									{
										jindex = 0;

										StartV = ((float)uindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(uindex + 1) * HVTR_Bin_View_LengthV);
                                        
										if((StartV <= UY) && (UY < EndV))
										{
											jindex = (uint)uindex;
                                            
											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(0.0f, 0.0f, m_U_B * ((float)m_Blu + 256)/256.0f);
                                            
											break;
										}
									}
									break;
								}
							}

							#endregion

                            #region V

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
						
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= VX) && (VX < EndV))
								{
									index = (uint)hindex;
    
									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= VY) && (VY < EndV))
										{
											jindex = (uint)vindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(
												m_V_R * ((float)m_Red + 256.0f) / 256.0f, 
												0.0F,
												0.0F
											);
											break;
										}
									}
									break;
								}
							}

                            #endregion

							#endregion
						}
					}
					break;
				case 0x6000: // BGR, 4 bytes per pixel
					for(uint yindex = 0 ; yindex <= (m_ImgY - 1) ; yindex+= m_ScaleFactor)
					{
						offset = ((yindex * m_ImgX) * 0x04);
						DataStream.Position = offset;

						for(uint xindex = 0 ; xindex <= (m_ImgX - 1) ; xindex++)
						{
							m_Blu = (Byte)(DataStream.ReadByte());
							m_Grn = (Byte)(DataStream.ReadByte());
							m_Red = (Byte)(DataStream.ReadByte());
							DataStream.ReadByte();

							#region Y,U,V

							m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
							m_U = (m_U_R * m_Red) + (m_U_G * m_Grn) + (m_U_B * m_Blu) + m_UV_Offset;
							m_V = (m_V_R * m_Red) + (m_V_G * m_Grn) + (m_V_B * m_Blu) + m_UV_Offset;

							LumY = (((float)m_Lum / 256.0f) * m_windowHeight);
							UY = ((((float)m_U / 256.0f) + 0.0f)) * m_windowHeight;
							VY = ((((float)m_V / 256.0f) + 0.0f)) * m_windowHeight;

							tempVar = ((float)xindex / (float)m_ImgX) * ((float)m_windowWidth/ 3.0f);

							LumX = tempVar + 0.0f;
							UX = tempVar + ((float)m_windowWidth * 1.0f/3.0f);
							VX = tempVar + ((float)m_windowWidth * 2.0f/3.0f);

                            #region Luminance

							float StartV = 0.0f, EndV = 0.0f;

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
							
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= LumX) && (LumX < EndV))
								{
									index = (uint)hindex;
    
									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= LumY) && (LumY < EndV))
										{
											jindex = (uint)vindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f);
                                    
											break;
										}
									}
									break;
								}
							}

                            #endregion

                            #region U

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
						
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= UX) && (UX < EndV))
								{
									index = (uint)hindex;
    
									for(uint uindex = 0 ; uindex <= (Array_SizeV - 1) ; uindex++)
									{
										jindex = 0;

										StartV = ((float)uindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(uindex + 1) * HVTR_Bin_View_LengthV);
                                        
										if((StartV <= UY) && (UY < EndV))
										{
											jindex = (uint)uindex;
                                            
											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(0.0f, 0.0f, m_U_B * ((float)m_Blu + 256)/256.0f);
                                            
											break;
										}
									}
									break;
								}
							}

							#endregion

                            #region V

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
						
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= VX) && (VX < EndV))
								{
									index = (uint)hindex;
    
									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);

										if((StartV <= VY) && (VY < EndV))
										{
											jindex = (uint)vindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(
												m_V_R * ((float)m_Red + 256.0f) / 256.0f, 
												0.0F,
												0.0F
											);
											break;
										}
									}
									break;
								}
							}

                            #endregion

							#endregion
						}
					}
					break;
				case HT_IN_BITMAP:
					for(uint yindex = 0 ; yindex <= (m_ImgY - 1) ; yindex+= m_ScaleFactor)
					{
						// Starts after the 54-byte header and reads packed 3-byte rows, blue
						// first, as the byte-array HT_IN_BITMAP case does.
						offset = 54 + ((yindex * m_ImgX) * 0x03);
						DataStream.Position = offset;

						for(uint xindex = 0 ; xindex <= (m_ImgX - 1) ; xindex++)
						{
							m_Blu = (Byte)(DataStream.ReadByte());
							m_Grn = (Byte)(DataStream.ReadByte());
							m_Red = (Byte)(DataStream.ReadByte());
							
							m_Lum = (m_Lum_R * m_Red) + (m_Lum_G * m_Grn) + (m_Lum_B * m_Blu) + m_Lum_Offset;
							m_U = (m_U_R * m_Red) + (m_U_G * m_Grn) + (m_U_B * m_Blu) + m_UV_Offset;
							m_V = (m_V_R * m_Red) + (m_V_G * m_Grn) + (m_V_B * m_Blu) + m_UV_Offset;
							
							#region Calcs

							LumY = (((float)m_Lum / 256.0f) * m_windowHeight);
							UY = ((((float)m_U / 256.0f) + 0.0f)) * m_windowHeight;
							VY = ((((float)m_V / 256.0f) + 0.0f)) * m_windowHeight;

							tempVar = ((float)xindex / (float)m_ImgX) * ((float)m_windowWidth/ 3.0f);

							LumX = tempVar + 0.0f;
							UX = tempVar + ((float)m_windowWidth * 1.0f/3.0f);
							VX = tempVar + ((float)m_windowWidth * 2.0f/3.0f);

                            #region Luminance

							float StartV = 0.0f, EndV = 0.0f;

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
							
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= LumX) && (LumX < EndV))
								{
									index = (uint)hindex;
    
									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);
                                        
										if((StartV <= LumY) && (LumY < EndV))
										{
											jindex = (uint)vindex;
        
											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f,((float)m_Lum + 256)/512.0f);
                                            
											break;
										}
									}
									break;
								}
							}

							#endregion

                            #region U

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
						
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= UX) && (UX < EndV))
								{
									index = (uint)hindex;
    
									for(uint uindex = 0 ; uindex <= (Array_SizeV - 1) ; uindex++)
									{
										jindex = 0;

										StartV = ((float)uindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(uindex + 1) * HVTR_Bin_View_LengthV);
                                        
										if((StartV <= UY) && (UY < EndV))
										{
											jindex = (uint)uindex;

											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(0.0f,0.0f, m_U_B * ((float)m_Blu + 256)/256.0f);
                                            
											break;
										}
									}
									break;
								}
							}

							#endregion

                            #region V

							for(uint hindex = 0 ; hindex <= (Array_SizeH - 1) ; hindex++)
							{
								index = 0;
						
								StartV = ((float)hindex * HVTR_Bin_View_LengthH);
								EndV = ((float)(hindex + 1) * HVTR_Bin_View_LengthH);
								if((StartV <= VX) && (VX < EndV))
								{
									index = (uint)hindex;
    
									for(uint vindex = 0 ; vindex <= (Array_SizeV - 1) ; vindex++)
									{
										jindex = 0;

										StartV = ((float)vindex * HVTR_Bin_View_LengthV);
										EndV = ((float)(vindex + 1) * HVTR_Bin_View_LengthV);
                                        
										if((StartV <= VY) && (VY < EndV))
										{
											jindex = (uint)vindex;
                                 
											m_HVTR_Array[index,jindex]++;
											m_HVTR_ColorArray[index,jindex].AddColor(
												m_V_R * ((float)m_Red + 256.0f) / 256.0f, 
												0.0F,
												0.0F
											);
											break;
										}
									}
									break;
								}
							}

                            #endregion

							#endregion
						}
					}
					break;
				default:
					MessageBox.Show("Wrong Method selected","Wrong Method selected");
					break;
			}
		


			#endregion

			HVTR_Bin_Max = 0;
			Bin_Max = 0;
			for(index = 0 ; index <= (Array_SizeH - 1) ; index++)
			{
				for(jindex = 0 ; jindex <= (Array_SizeV - 1) ; jindex++)
				{
					if(m_HVTR_Array[index,jindex] > HVTR_Bin_Max)
						HVTR_Bin_Max = m_HVTR_Array[index,jindex];
				}
			}
			// Assigned directly here; the other overloads reach the same value through a
			// comparison with 0.
			Bin_Max = HVTR_Bin_Max;

			return Retvalue;
		}

		#endregion

		#region Input/Output

		/// <summary>
		/// Turns the current input into vertices. The byte array takes priority over the memory
		/// stream, which takes priority over the file name, and only one source is processed per
		/// call. After the matching PrepareData fills the grids, each bin becomes a vertex at its
		/// centred position, with height count / HVTR_Bin_Max * HVTR_NormalZ and the bin's colour.
		/// The buffer is then published with SendtoMain.
		/// </summary>
		public override void HT_DataPrep()
		{
            // The vertex index starts at 0 on every call, so each call overwrites the buffer from
            // the beginning.
            uint THIndex = 0 , TVIndex = 0;
            uint VBufferIndex = 0;

            float XPos = 0.0f,YPos = 0.0f,ZPos = 0.0f;

			// HT_Byte and HT_Memstr are not cleared after processing, so each call rebuilds from
			// the same data until the input is replaced or VBO_setup clears it.
			if(HT_Byte != null)
			{
				PrepareData(ref HT_Byte);

				#region Values

				for(THIndex = 0 ; THIndex <= (Array_SizeH - 1) ; THIndex++)
				{
					// With 5-unit bins in a 960-wide window, column 0 gives 0 - 480 + 2.5 = -477.5
					// and column 191 gives 955 - 480 + 2.5 = 477.5, symmetric about the origin.
					XPos = ((float)THIndex * HVTR_Bin_View_LengthH) - HVTR_AlignmentFixerH + HVTR_Bin_View_ReCenterH;
					for(TVIndex = 0 ; TVIndex <= (Array_SizeV - 1) ; TVIndex++)
					{
						// With 5-unit rows in a 720-high window, row 0 gives -357.5 and row 143
						// gives 715 - 360 + 2.5 = 357.5.
						YPos = ((float)TVIndex * HVTR_Bin_View_LengthV) - HVTR_AlignmentFixerV + HVTR_Bin_View_ReCenterV;

						// The fullest bin reaches HVTR_NormalZ, and a bin with half that count
						// reaches half the height. When every bin is empty, HVTR_Bin_Max is 0 and
						// the float division 0 / 0 gives NaN.
						ZPos = ((float)m_HVTR_Array[THIndex,TVIndex] / (float)HVTR_Bin_Max) * HVTR_NormalZ;

						// Vertices are written column by column, with rows varying fastest, so in
						// point mode a bin's index is column * 144 + row.
						vBuffer2[0].ColData[VBufferIndex].newVC(m_HVTR_ColorArray[THIndex,TVIndex].Get_Color_float());
						vBuffer2[0].PosData[VBufferIndex].newVP(XPos,YPos,ZPos);

						VBufferIndex++;

						// In HT_Poly_Dot3D mode a second vertex with the same colour is written at
						// height 0. Entries therefore come in top/base pairs, with the top at
						// (column * 144 + row) * 2, and HT_Render joins each pair with a line.
						if((m_Config & HT_Poly_Dot3D) == HT_Poly_Dot3D)
						{
							vBuffer2[0].ColData[VBufferIndex].newVC(m_HVTR_ColorArray[THIndex,TVIndex].Get_Color_float());
							vBuffer2[0].PosData[VBufferIndex].newVP(XPos,YPos,0);

							VBufferIndex++;
						}
					}
				}

				#endregion

				// The current vBuffer2 is reused on every call and is passed to SendtoMain
				// together with _HT_id.
				DataPrep_Pub.SendtoMain(vBuffer2,_HT_id);
			}
			else if(HT_Memstr != null)
			{
				// The stream branch fills and publishes the buffer in the same layout as the
				// byte-array branch.
				PrepareData(ref HT_Memstr);

				#region Values

				for(THIndex = 0 ; THIndex <= (Array_SizeH - 1) ; THIndex++)
				{
					XPos = ((float)THIndex * HVTR_Bin_View_LengthH) - HVTR_AlignmentFixerH + HVTR_Bin_View_ReCenterH;
					for(TVIndex = 0 ; TVIndex <= (Array_SizeV - 1) ; TVIndex++)
					{
						YPos = ((float)TVIndex * HVTR_Bin_View_LengthV) - HVTR_AlignmentFixerV + HVTR_Bin_View_ReCenterV;

						ZPos = ((float)m_HVTR_Array[THIndex,TVIndex] / (float)HVTR_Bin_Max) * HVTR_NormalZ;

						vBuffer2[0].ColData[VBufferIndex].newVC(m_HVTR_ColorArray[THIndex,TVIndex].Get_Color_float());
						vBuffer2[0].PosData[VBufferIndex].newVP(XPos,YPos,ZPos);

						VBufferIndex++;

						if((m_Config & HT_Poly_Dot3D) == HT_Poly_Dot3D)
						{
							vBuffer2[0].ColData[VBufferIndex].newVC(m_HVTR_ColorArray[THIndex,TVIndex].Get_Color_float());
							vBuffer2[0].PosData[VBufferIndex].newVP(XPos,YPos,0);

							VBufferIndex++;
						}
					}
				}

				#endregion

				DataPrep_Pub.SendtoMain(vBuffer2,_HT_id);
			}
			else if (HT_File != string.Empty)
			{
                if (HT_File != string.Empty)
                {
					// The vertices are written even when PrepareData rejects the file; in that
					// case the grids are all zero.
					PrepareData(ref HT_File);
  
            		#region Values

	                for(THIndex = 0 ; THIndex <= (Array_SizeH - 1) ; THIndex++)
                	{
		                XPos = ((float)THIndex * HVTR_Bin_View_LengthH) - HVTR_AlignmentFixerH + HVTR_Bin_View_ReCenterH;
        		        for(TVIndex = 0 ; TVIndex <= (Array_SizeV - 1) ; TVIndex++)
                		{
		                    YPos = ((float)TVIndex * HVTR_Bin_View_LengthV) - HVTR_AlignmentFixerV + HVTR_Bin_View_ReCenterV;

	                        ZPos = ((float)m_HVTR_Array[THIndex,TVIndex] / (float)HVTR_Bin_Max) * HVTR_NormalZ;

            		        vBuffer2[0].ColData[VBufferIndex].newVC(m_HVTR_ColorArray[THIndex,TVIndex].Get_Color_float());
	                        vBuffer2[0].PosData[VBufferIndex].newVP(XPos,YPos,ZPos);

            		        VBufferIndex++;

	                        if((m_Config & HT_Poly_Dot3D) == HT_Poly_Dot3D)
            		        {
                		        vBuffer2[0].ColData[VBufferIndex].newVC(m_HVTR_ColorArray[THIndex,TVIndex].Get_Color_float());
                		        vBuffer2[0].PosData[VBufferIndex].newVP(XPos,YPos,0);

	                            VBufferIndex++;
    		                }
	                    }
                	}

					#endregion

					DataPrep_Pub.SendtoMain(vBuffer2,_HT_id);

					HT_File = string.Empty;
                }
			}
		}

		/// <summary>
		/// Draws the current vertex buffer using the camera and rotation state from the base class,
		/// then the chosen graticule and its labels, and swaps buffers. Drawing happens only while
		/// _HTisRendReady is set, and the method returns true either way.
		/// </summary>
		public override Boolean HT_Render()
		{
			// The control's GL context must be current before any of the GL calls below.
			GlControl.MakeCurrent();
			
			// Set on every call, whether or not this frame is drawn.
			_HTRequestNewData = true;

			if(_HTisRendReady)
			{
				#region Setup

				GL.PointSize(1.0f);
				GL.LineWidth(1.0f);

				GL.Disable(EnableCap.Texture2D);

				GL.ClearColor(Color.Black);
				GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

                // The eye sits above (Cam_X, Cam_Y, 0) at a distance of m_Zdelta * (2.7 - Cam_Z)
                // and looks straight down at that point, with Y up. With Cam_Z at 0 the distance
                // is 2.7 * m_Zdelta.
                Matrix4 m_lookat = Matrix4.LookAt(Cam_X, Cam_Y, (m_Zdelta * (2.7f - Cam_Z)), Cam_X, Cam_Y, 0, 0, 1, 0);
                GL.MatrixMode(MatrixMode.Modelview);
                // Loading the matrix replaces the modelview matrix every frame, so the
                // translations and rotations below never build up across frames.
                GL.LoadMatrix(ref m_lookat);

				float Change = 90.0f;

				#region Rotation Translation

                // Shifts the scene vertically in proportion to the X tilt: at 90 degrees the shift
                // is -HVTR_NormalZ / 2.5, and at 45 degrees half that. With NormalZ 288, a
                // 90-degree tilt gives -115.2.
                GL.Translate(0, f_3DRotX / Change * (-HVTR_NormalZ / 2.5f), 0);
                // A 45-degree Y turn shifts the scene by -HVTR_NormalZ / 5, which is 57.6 units
                // left with NormalZ 288. The clamp in ScopeRotationY keeps the returned angle
                // within plus or minus 90.
                GL.Translate(f_3DRotY / 45.0f * (-HVTR_NormalZ / 5.0f), 0, 0); //horizontal-negative

				// The translations come before PushMatrix and the rotations after it, so PopMatrix
				// removes only the rotations; the next frame's LoadMatrix clears the rest.
				GL.PushMatrix();

				// The rotations turn about the origin, which the centring in HT_DataPrep places at
				// the window centre. They apply Y, then negative X, then Z.
				GL.Rotate(f_3DRotY, 0.0f, 1.0f, 0.0f);
				GL.Rotate(-f_3DRotX, 1.0f, 0.0f, 0.0f);
				GL.Rotate(f_3DRotZ, 0.0f, 0.0f, 1.0f);
					
				#endregion

                // Without HT_Poly_Dot3D, every vertex is drawn as a single point.
                if ((m_Config & HT_Poly_Dot3D) != HT_Poly_Dot3D)
                {
                    GL.Begin(BeginMode.Points);

                    for (int j = 0; j < vBuffer2[0].Size; j++)
                    {
                        GL.Color3(vBuffer2[0].ColData[j].r, vBuffer2[0].ColData[j].g, vBuffer2[0].ColData[j].b);
                        GL.Vertex3(vBuffer2[0].PosData[j].x, vBuffer2[0].PosData[j].y, vBuffer2[0].PosData[j].z);
                    }
                    GL.End();
                }

                // With HT_Poly_Dot3D, every vertex is drawn as a point, and each pair also gets a
                // line from its top (even index) to its base (odd index).
                if ((m_Config & HT_Poly_Dot3D) == HT_Poly_Dot3D)
                {
                    GL.Begin(BeginMode.Points);

                    for (int i = 0; i < vBuffer2[0].Size; i++)
                    {
                        GL.Color3(vBuffer2[0].ColData[i].r, vBuffer2[0].ColData[i].g, vBuffer2[0].ColData[i].b);
                        GL.Vertex3(vBuffer2[0].PosData[i].x, vBuffer2[0].PosData[i].y, vBuffer2[0].PosData[i].z);
                    }
                    GL.End();

                    GL.Begin(BeginMode.Lines);
                    // Stepping j by 2 relies on HT_DataPrep writing the pairs top first. The
                    // doubled size from VBO_setup keeps j + 1 inside the buffer.
                    for (int j = 0; j < vBuffer2[0].Size; j += 2)
                    {
                        GL.Color3(vBuffer2[0].ColData[j].r, vBuffer2[0].ColData[j].g, vBuffer2[0].ColData[j].b);
                        GL.Vertex3(vBuffer2[0].PosData[j].x, vBuffer2[0].PosData[j].y, vBuffer2[0].PosData[j].z);
                        GL.Vertex3(vBuffer2[0].PosData[j + 1].x, vBuffer2[0].PosData[j + 1].y, vBuffer2[0].PosData[j + 1].z);
                    }
                    GL.End();
                }
                // Only one graticule is drawn, chosen by the graticule bits of m_Config; any other
                // value draws none. The list is called while the rotation is applied, so it tilts
                // with the bins and lies in the Z = 0 plane.
                switch (m_Config & HT_GRATICULE_MASK)
                {
                    case HT_GRATICULE_PER:
                        GL.CallList(GridListPer);
                        break;
                    case HT_GRATICULE_IRE:
                        GL.CallList(GridListIRE);
                        break;
                    case HT_GRATICULE_RGB:
                        GL.CallList(GridListRGB);
                        break;
                    default:
                        break;
                }
                // RenderText runs before PopMatrix, while the rotation is still on the matrix
                // stack.
                RenderText();

            	GL.PopMatrix();

				GlControl.SwapBuffers();

				#endregion

            return true;
            }
			_HTisRendReady = false;

		return true;
		}

		/// <summary>
		/// Draws a buffer supplied by the caller instead of the one HT_DataPrep filled. The array
		/// is stored in vBuffer2, so later HT_DataPrep calls write into the caller's buffer. Unlike
		/// the other overload, it does not make the context current, draws no labels and applies
		/// only a vertical shift.
		/// </summary>
		public override Boolean HT_Render(ref VBO[] RenderData)
		{
			vBuffer2 = RenderData;

			GL.PointSize(1.0f);

			GL.Disable(EnableCap.Texture2D);

			GL.ClearColor(Color.Black);
			GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

            Matrix4 m_lookat = Matrix4.LookAt(Cam_X, Cam_Y, (m_Zdelta * (2.7f - Cam_Z  )), Cam_X, Cam_Y, 0, 0, 1, 0);

			GL.MatrixMode(MatrixMode.Modelview);
			GL.LoadMatrix(ref m_lookat);

			float Change = 90.0f;

			#region Rotation Translation
			
            // This overload divides NormalZ by 2.0 instead of 2.5, so the same X tilt shifts the
            // scene further: 144 units at 90 degrees with NormalZ 288.
            GL.Translate(0,f_3DRotX / Change * (-HVTR_NormalZ / 2.0f),0);			
			
			GL.PushMatrix();
			GL.Rotate(f_3DRotY, 0.0f, 1.0f, 0.0f);
			GL.Rotate(-f_3DRotX, 1.0f, 0.0f, 0.0f);
			GL.Rotate(f_3DRotZ, 0.0f, 0.0f, 1.0f);

			#endregion

            // Points are drawn only when neither HT_Poly_Dot3D nor HT_Poly_Line3D is set.
            if((m_Config & HT_Poly_Dot3D) != HT_Poly_Dot3D
            && (m_Config & HT_Poly_Line3D) != HT_Poly_Line3D)
			{
				GL.Begin(BeginMode.Points);

				for(int j = 0 ; j < vBuffer2[0].Size ; j++)
				{
					GL.Color3(vBuffer2[0].ColData[j].r, vBuffer2[0].ColData[j].g, vBuffer2[0].ColData[j].b);
					GL.Vertex3(vBuffer2[0].PosData[j].x, vBuffer2[0].PosData[j].y, vBuffer2[0].PosData[j].z);
				}
				GL.End();			
			}

			// Lines from each top vertex to its base are drawn when HT_Poly_Dot3D is set without
			// HT_Poly_Line3D. This overload draws no points in that mode.
			if((m_Config & HT_Poly_Line3D) != HT_Poly_Line3D
			&& (m_Config & HT_Poly_Dot3D) == HT_Poly_Dot3D)
			{
				GL.Begin(BeginMode.Lines);
				for(int j = 0 ; j < vBuffer2[0].Size ; j+=2)
				{
					GL.Color3(vBuffer2[0].ColData[j].r, vBuffer2[0].ColData[j].g, vBuffer2[0].ColData[j].b);
					GL.Vertex3(vBuffer2[0].PosData[j].x, vBuffer2[0].PosData[j].y, vBuffer2[0].PosData[j].z);
					GL.Vertex3(vBuffer2[0].PosData[j+1].x, vBuffer2[0].PosData[j+1].y, vBuffer2[0].PosData[j+1].z);
				}
				GL.End();			
			}

			// The same graticule choice as in the other overload, drawn inside the rotation.
			switch (m_Config & HT_GRATICULE_MASK)
			{
				case HT_GRATICULE_PER:
					GL.CallList(GridListPer);
					break;
				case HT_GRATICULE_IRE:
					GL.CallList(GridListIRE);
					break;
				case HT_GRATICULE_RGB:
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
		/// Writes the numeric labels for the active graticule just left of the plotted area. Each
		/// label uses the same vertical mapping as the matching display list, so the number sits on
		/// its line.
		/// </summary>
		protected override void RenderText()
		{
			// A new text helper is created on each call, sized to the current window.
			VectorText VT = new VectorText(m_windowWidth,m_windowHeight,0);

			VT.SetColor(0.8f,0.5f,0.1f);

			// Labels start 1.5% of the width left of the left edge: with width 960 that is -(480 +
			// 14.4) = -494.4.
			float StartXPosV = -(HVTR_AlignmentFixerH + ((float)m_windowWidth * 0.015f));

			int IRE = 0;
			int IRERGB = 0;
			float LValue = (((2.3675675f) * IRE) - (1.7567568f));
			float YPos= ((LValue / 256.0f) * (float)m_windowHeight);

			switch (m_Config & HT_GRATICULE_MASK)
			{
				case HT_GRATICULE_PER:
					#region Per.Text

					// Labels 0 to 100 at every 10% of the height, one for each of the eleven lines
					// in the percent list.
					float LNum = 0.0f;
					VT.RenderIntValue(0,StartXPosV,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,VectorText.renderAlignment.Left);
					LNum += (0.1f);
					VT.RenderIntValue(10,StartXPosV,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,VectorText.renderAlignment.Left);
					LNum += (0.1f);
					VT.RenderIntValue(20,StartXPosV,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,VectorText.renderAlignment.Left);
					LNum += (0.1f);
					VT.RenderIntValue(30,StartXPosV,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,VectorText.renderAlignment.Left);
					LNum += (0.1f);
					VT.RenderIntValue(40,StartXPosV,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,VectorText.renderAlignment.Left);
					LNum += (0.1f);
					VT.RenderIntValue(50,StartXPosV,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,VectorText.renderAlignment.Left);
					LNum += (0.1f);
					VT.RenderIntValue(60,StartXPosV,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,VectorText.renderAlignment.Left);
					LNum += (0.1f);
					VT.RenderIntValue(70,StartXPosV,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,VectorText.renderAlignment.Left);
					LNum += (0.1f);
					VT.RenderIntValue(80,StartXPosV,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,VectorText.renderAlignment.Left);
					LNum += (0.1f);
					VT.RenderIntValue(90,StartXPosV,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,VectorText.renderAlignment.Left);
					LNum += (0.1f);
					VT.RenderIntValue(100,StartXPosV,((float)m_windowHeight * LNum) - HVTR_AlignmentFixerV,VectorText.renderAlignment.Left);
					break;

					#endregion

				case HT_GRATICULE_IRE:
					#region IRE.Text

					// IRE labels are drawn every 20 units, so only every other line of the IRE
					// list is numbered, and the 110 line and the dashed 7.5 line have none. For
					// example, IRE 20 gives 47.35 - 1.76 = 45.6, so with height 720 the label sits
					// at 45.6 / 256 * 720 - 360, about -231.8.
					IRE = 0;
					LValue = (((2.3675675f) * IRE) - (1.7567568f));
					YPos= ((LValue / 256.0f) * (float)m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRE,StartXPosV,YPos,VectorText.renderAlignment.Left);

					IRE = 20;
					LValue = (((2.3675675f) * IRE) - (1.7567568f));
					YPos= ((LValue / 256.0f) * (float)m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRE,StartXPosV,YPos,VectorText.renderAlignment.Left);

					IRE = 40;
					LValue = (((2.3675675f) * IRE) - (1.7567568f));
					YPos= ((LValue / 256.0f) * (float)m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRE,StartXPosV,YPos,VectorText.renderAlignment.Left);

					IRE = 60;
					LValue = (((2.3675675f) * IRE) - (1.7567568f));
					YPos= ((LValue / 256.0f) * (float)m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRE,StartXPosV,YPos,VectorText.renderAlignment.Left);

					IRE = 80;
					LValue = (((2.3675675f) * IRE) - (1.7567568f));
					YPos= ((LValue / 256.0f) * (float)m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRE,StartXPosV,YPos,VectorText.renderAlignment.Left);

					IRE = 100;
					LValue = (((2.3675675f) * IRE) - (1.7567568f));
					YPos= ((LValue / 256.0f) * (float)m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRE,StartXPosV,YPos,VectorText.renderAlignment.Left);
					
					break;

					#endregion

				case HT_GRATICULE_RGB:
					#region RGB.Text

					// RGB labels are drawn every 32 codes, on every other line of the RGB list.
					// Code 256 lands on the top line at plus half the height.
					IRERGB = 0;
					YPos = ((IRERGB/256.0f) * m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRERGB,StartXPosV,YPos,VectorText.renderAlignment.Left);

					IRERGB = 32;
					YPos = ((IRERGB/256.0f) * m_windowHeight)- HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRERGB,StartXPosV,YPos,VectorText.renderAlignment.Left);

					IRERGB = 64;
					YPos = ((IRERGB/256.0f) * m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRERGB,StartXPosV,YPos,VectorText.renderAlignment.Left);

					IRERGB = 96;
					YPos = ((IRERGB/256.0f) * m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRERGB,StartXPosV,YPos,VectorText.renderAlignment.Left);

					IRERGB = 128;
					YPos = ((IRERGB/256.0f) * m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRERGB,StartXPosV,YPos,VectorText.renderAlignment.Left);

					IRERGB = 160;
					YPos = ((IRERGB/256.0f) * m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRERGB,StartXPosV,YPos,VectorText.renderAlignment.Left);

					IRERGB = 192;
					YPos = ((IRERGB/256.0f) * m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRERGB,StartXPosV,YPos,VectorText.renderAlignment.Left);
					
					IRERGB = 224;
					YPos = ((IRERGB/256.0f) * m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRERGB,StartXPosV,YPos,VectorText.renderAlignment.Left);

					IRERGB = 256;
					YPos = ((IRERGB/256.0f) * m_windowHeight) - HVTR_AlignmentFixerV;
					VT.RenderIntValue(IRERGB,StartXPosV,YPos,VectorText.renderAlignment.Left);
					
					break;
					#endregion

				// Any other graticule setting draws no labels.
				default:
					break;
			}
		}

		#endregion

		/// <summary>
		/// Deletes the display list named by GridListTargets, calls Initialize on both grids,
		/// requests a garbage collection and then lets the base class shut down. It returns true.
		/// </summary>
		public override Boolean Shutdown()
		{

			GL.DeleteLists(GridListTargets,1);

			m_HVTR_Array.Initialize();
			m_HVTR_ColorArray.Initialize();

			GC.Collect();

			base.Shutdown();
			return true;
		}



		/// <summary>
		/// Clamps the X tilt to 0..90 degrees before passing it to the base class, and returns the
		/// clamped angle: 120 becomes 90 and -5 becomes 0. This keeps the vertical shift in
		/// HT_Render between 0 and -HVTR_NormalZ / 2.5.
		/// </summary>
		public override float ScopeRotationX(float X_Rot)
		{
			if(X_Rot >= 90.0f)
				X_Rot = 90.0f;
			else if (X_Rot <= 0.0f)
				X_Rot = 0.0f;


			base.ScopeRotationX(X_Rot);

			return X_Rot;
		}


		/// <summary>
		/// Passes the requested Y angle to the base class unclamped, then clamps the base's result
		/// to -90..90 for the return value only. For example, if the base returns 100, the caller
		/// gets 90.
		/// </summary>
		public override float ScopeRotationY(float Y_Rot)
		{
			float temp = base.ScopeRotationY(Y_Rot);


            if (temp >= 90.0f)
                temp = 90.0f;
            else if (temp <= -90.0f)
                temp = -90.0f;
			
			return temp;
		}

		/// <summary>
		/// Draws two white diagonals corner to corner across the window, clearing first and
		/// swapping afterwards, so it replaces whatever frame was showing.
		/// </summary>
		protected override void DrawX()
		{
			GL.ClearColor(Color.Black);
			GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);


			// The eye looks down at the window centre from m_Zdelta * 2.7, the same distance
			// HT_Render uses when Cam_Z is 0. Coordinates here are not centred, so the diagonals
			// run from 0 to the window size.
			Matrix4 m_lookat = Matrix4.LookAt(((float)m_windowWidth / 2.0f), ((float)m_windowHeight / 2.0f),(m_Zdelta * 2.7f), ((float)m_windowWidth / 2.0f), ((float)m_windowHeight/2.0f), 0, 0,1,0);
			
			GL.MatrixMode(MatrixMode.Modelview);
			GL.LoadMatrix(ref m_lookat);

			GL.Begin(BeginMode.Lines);

			GL.Color3(Color.White);
			GL.Vertex3(0,0,0);
			GL.Vertex3(m_windowWidth,m_windowHeight,0);
			GL.Vertex3(0,m_windowHeight,0);
			GL.Vertex3(m_windowWidth,0,0);

			GL.End();

			GlControl.SwapBuffers();

		}
	}
}
