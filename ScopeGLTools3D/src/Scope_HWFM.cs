/*
 * Builds a 3D horizontal luminance waveform. Each sampled pixel is placed in a 192 by 144 grid of
 * cells by its column and its weighted RGB luma, and each cell counts its hits and gathers the
 * pixels' colors. Init must run first, because it derives bin sizes and centering offsets from the
 * window size, sizes the vertex buffer and compiles three graticule display lists. HT_DataPrep
 * then fills the cells from a byte array, memory stream or bitmap file. It turns each cell into a
 * vertex whose height is scaled against the largest count and publishes the buffer, which the
 * HT_Render overloads draw.
 */
using System;
using System.Drawing;
using System.IO;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using ScopeGLTools;

namespace ScopeGLTools3D {
	/// <summary>
	/// Scope_HWFM
	/// Yields a 3D Y-value Horizontal Waveform Monitor
	/// </summary>
	public class Scope_HWFM : ScopeGLTools.ScopeBase {
		#region local vars
		// definition of base values.
		protected const uint baseValue = 0x30;
		/// <summary>
		/// Number of luma bins. With a window height of 576, each bin spans 576 / 144 = 4 units,
		/// which Init stores as HVTR_Bin_View_LengthV.
		/// </summary>
		protected const uint Array_SizeV = 144;
		/// <summary>
		/// Number of column bins across the window width. The count array and the color array are
		/// both sized [Array_SizeH, Array_SizeV], so indices are always [column bin, luma bin].
		/// </summary>
		protected const uint Array_SizeH = 192;
		// definition of vars
		private uint[ , ] m_HVTR_Array;
		/// <summary>
		/// One color accumulator per cell, fed through AddColor for every pixel counted in that
		/// cell and read back with Get_Color_float as the vertex color. The constructors fill it
		/// with instances because a new array of class references holds only nulls.
		/// </summary>
		private Histo3D_Color[ , ] m_HVTR_ColorArray;

		/// <summary>
		/// Set equal to HVTR_Bin_Max at the end of every PrepareData pass that reaches the maximum
		/// search, since both start from zero there.
		/// </summary>
		private uint Bin_Max;
		/// <summary>
		/// Largest cell count after the last PrepareData pass; HT_DataPrep divides each count by it
		/// so the fullest cell reaches exactly HVTR_NormalZ.
		/// </summary>
		private uint HVTR_Bin_Max;
		/// <summary>
		/// Window width per column bin, Win_Width / 192, set only in Init; PrepareData compares
		/// pixel X positions against multiples of it.
		/// </summary>
		private float HVTR_Bin_View_LengthH;
		/// <summary>
		/// Window height per luma bin, Win_Height / 144, set only in Init; PrepareData compares
		/// pixel Y positions against multiples of it.
		/// </summary>
		private float HVTR_Bin_View_LengthV;
		/// <summary>
		/// Half a column bin, added so each vertex sits at the middle of its bin rather than at its
		/// left edge.
		/// </summary>
		private float HVTR_Bin_View_ReCenterH;
		/// <summary>
		/// Half a luma bin, giving the same centering along Y.
		/// </summary>
		private float HVTR_Bin_View_ReCenterV;
		/// <summary>
		/// Half the window width; subtracted from X so the plot, graticule lines and labels run
		/// from -Win_Width/2 to +Win_Width/2 around the origin.
		/// </summary>
		private float HVTR_AlignmentFixerH;
		/// <summary>
		/// Half the window height, used the same way along Y for vertices, graticule lines and
		/// labels.
		/// </summary>
		private float HVTR_AlignmentFixerV;
		/// <summary>
		/// Height given to the fullest cell, m_windowHeight / 2.5 (230.4 for a height of 576).
		/// HT_Render also scales its rotation-dependent shifts by it.
		/// </summary>
		private float HVTR_NormalZ;

		/// <summary>
		/// Set by SelectConfig to 0.75 when config bit 0x0008 is on, and to 1.0 otherwise.
		/// </summary>
		protected float sat_mode = 1.0f;

		// decleration of indecies for aGridList
		protected int GridListTargets;
		#endregion

		#region constructors
		/// <summary>
		/// Creates its own publisher and subscribes this scope's PrepResult handler to it, so
		/// results sent through SendtoMain are raised on the handler of this instance.
		/// </summary>
		public Scope_HWFM( ref GLControl GL_Display ) {
			this.sat_mode = 1.0f;
			this.GlControl = GL_Display;
			this.DataPrep_Pub = new PreData_Publisher();
			this.DataPrep_Pub.PrepResult_Event += new EventHandler<ScopeGLTools.PrepdataEventArgs>( DataPrep_Pub_PrepResult_Event );
			// Default config traced through the masks used below: 0x2251 & 0xF000 = 0x2000 selects
			// the 54-byte-offset BGR paths in PrepareData, 0x2251 & 0x0300 = 0x0200 selects the
			// IRE graticule, and bit 0x0400 is clear, so only points are drawn.
			this.m_Config = 0x2251;
			this.GridListPer = 0;
			this.GridListIRE = 0;
			this.GridListRGB = 0;
			this.LockScale = 0;
			this.m_ScaleFactor = 1;
			this.count = 0;
			this.m_fontListBase = 0;
			this.ScopeFunctionName = ScopeGLTools.ScopeBase.ScopeMode.HWFM;
			// Both cell arrays are allocated once here and reused; PrepareData zeroes them at the
			// start of every pass instead of reallocating.
			this.m_HVTR_Array = new uint[Scope_HWFM.Array_SizeH , Scope_HWFM.Array_SizeV];
			this.m_HVTR_ColorArray = new Histo3D_Color[Scope_HWFM.Array_SizeH , Scope_HWFM.Array_SizeV];

			// Each slot gets its own accumulator, then Reset, so the first pass starts from an
			// empty state.
			for ( uint i = 0; i < Array_SizeH; i++ ) {
				for ( uint j = 0; j < Array_SizeV; j++ ) {
					this.m_HVTR_ColorArray[i , j] = new Histo3D_Color();
					this.m_HVTR_ColorArray[i , j].Reset();
				}
			}
			// Placeholder Vertex Buffer object, resized in VBO_setup
			this.vBuffer2 = new ScopeGLTools.VBO[1];
			this.vBuffer2[0] = new ScopeGLTools.VBO( 1 );
			this.ScopeSet = ScopeGLTools.ScopeBase.ScopeType._3DScope;
			this.b_Is3DScope = true;
			this.bCam_Move = true;
		}

		/// <summary>
		/// Variant that shares an existing publisher instead of creating one. It adds no handler to
		/// that publisher and does not assign sat_mode, leaving the field initializer's 1.0.
		/// </summary>
		public Scope_HWFM( ref GLControl GL_Display , ref PreData_Publisher HT_Data_Pub ) {
			this.GlControl = GL_Display;
			this.DataPrep_Pub = HT_Data_Pub;
			this.m_Config = 0x2251;
			this.GridListPer = 0;
			this.GridListIRE = 0;
			this.GridListRGB = 0;
			this.LockScale = 0;
			this.m_ScaleFactor = 1;
			this.count = 0;
			this.m_fontListBase = 0;
			this.ScopeFunctionName = ScopeGLTools.ScopeBase.ScopeMode.HWFM;
			this.m_HVTR_Array = new uint[Scope_HWFM.Array_SizeH , Scope_HWFM.Array_SizeV];
			this.m_HVTR_ColorArray = new Histo3D_Color[Scope_HWFM.Array_SizeH , Scope_HWFM.Array_SizeV];

			for ( uint i = 0; i < Array_SizeH; i++ ) {
				for ( uint j = 0; j < Array_SizeV; j++ ) {
					this.m_HVTR_ColorArray[i , j] = new Histo3D_Color();
					this.m_HVTR_ColorArray[i , j].Reset();
				}
			}
			// Placeholder Vertex Buffer object, resized in VBO_setup
			this.vBuffer2 = new ScopeGLTools.VBO[1];
			this.vBuffer2[0] = new ScopeGLTools.VBO( 1 );
			this.ScopeSet = ScopeGLTools.ScopeBase.ScopeType._3DScope;
			this.b_Is3DScope = true;
			this.bCam_Move = true;
		}
		#endregion

		/// <summary>
		/// Validates the image size, derives every bin and centering value from the window size,
		/// runs Setup and VBO_setup, then rebuilds the graticule lists. These values are computed
		/// only here, so a change of window size or of config bit 0x0400 needs another Init before
		/// the geometry and buffer size match.
		/// </summary>
		public override bool Init( uint ImgSizeX , uint ImgSizeY ) {
			Color std_color = Color.FromArgb( 64 , 64 , 64 );
			Color max_color = Color.FromArgb( 192 , 192 , 192 );
			// These GL settings take effect even when the size check below rejects the input.
			GL.PolygonMode( MaterialFace.FrontAndBack , PolygonMode.Line );
			GL.ClearColor( 0.0f , 0.0f , 0.0f , 0.0f );
			GL.PointSize( 1.5f );
			GL.ClearColor( 0.0f , 0.0f , 0.0f , 0.0f );
			uint font = this.m_fontListBase;
			GL.PolygonMode( MaterialFace.FrontAndBack , PolygonMode.Fill );
			// Both dimensions must be even. An odd size shows a message box and returns false
			// before m_ImgX, m_ImgY or any bin value is changed.
			if ( ImgSizeX % 2 != 0 ) {
				System.Windows.Forms.MessageBox.Show( "Invalid Input" , "Data Error" );
				return false;
			}
			if ( ImgSizeY % 2 != 0 ) {
				System.Windows.Forms.MessageBox.Show( "Invalid Input" , "Data Error" );
				return false;
			}
			this.m_ImgX = ImgSizeX;
			this.m_ImgY = ImgSizeY;

			// With Win_Width 768, each column bin is 768 / 192 = 4 units wide and the re-center
			// offset is 2.
			this.HVTR_Bin_View_LengthH = this.Win_Width / (float)Scope_HWFM.Array_SizeH;
			this.HVTR_Bin_View_LengthV = this.Win_Height / (float)Scope_HWFM.Array_SizeV;
			this.HVTR_Bin_View_ReCenterH = HVTR_Bin_View_LengthH / 2;
			this.HVTR_Bin_View_ReCenterV = HVTR_Bin_View_LengthV / 2;
			this.HVTR_AlignmentFixerH = this.Win_Width / 2;
			this.HVTR_AlignmentFixerV = this.Win_Height / 2;
			this.HVTR_NormalZ = this.m_windowHeight / 2.5f;
			// Setup runs before VBO_setup, and both run before the lists are compiled; VBO_setup
			// also drops any pending byte or stream input.
			this.Setup();
			this.VBO_setup();

			// generating Grid Lists
			if ( this.GridListTargets != 0 ) {
				GL.DeleteLists( GridListTargets , 1 );
			}
			if ( this.GridListPer != 0 ) {
				GL.DeleteLists( GridListPer , 1 );
			}
			if ( this.GridListIRE != 0 ) {
				GL.DeleteLists( GridListIRE , 1 );
			}
			if ( this.GridListRGB != 0 ) {
				GL.DeleteLists( GridListRGB , 1 );
			}
			// Percent graticule: eleven horizontal lines at 0, 10 through 100 percent of the
			// window height, shifted down by half the height. So v = 0.5 lands on y = 0 and v = 0
			// on the bottom edge, all in the z = 0 plane where empty cells lie.
			this.GridListPer = GL.GenLists( 1 );
			GL.NewList( this.GridListPer , ListMode.Compile );
			{
				// The color is recorded into the list, so it is set again every time the list is
				// called.
				GL.Color3( 0.8f , 0.5f , 0.1f );
				GL.Begin( BeginMode.Lines );
				float v = 0f;
				GL.Vertex3( -HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				GL.Vertex3( HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				v = 0.1f;
				GL.Vertex3( -HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				GL.Vertex3( HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				v = 0.2f;
				GL.Vertex3( -HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				GL.Vertex3( HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				v = 0.3f;
				GL.Vertex3( -HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				GL.Vertex3( HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				v = 0.4f;
				GL.Vertex3( -HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				GL.Vertex3( HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				v = 0.5f;
				GL.Vertex3( -HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				GL.Vertex3( HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				v = 0.6f;
				GL.Vertex3( -HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				GL.Vertex3( HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				v = 0.7f;
				GL.Vertex3( -HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				GL.Vertex3( HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				v = 0.8f;
				GL.Vertex3( -HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				GL.Vertex3( HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				v = 0.9f;
				GL.Vertex3( -HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				GL.Vertex3( HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				v = 1.0f;
				GL.Vertex3( -HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );
				GL.Vertex3( HVTR_AlignmentFixerH , this.m_windowHeight * v - HVTR_AlignmentFixerV , 0f );

				GL.End();
			}
			GL.EndList();
			// IRE graticule: each value iz maps to x = 2.3675675 * iz - 1.7567568, then onto the
			// same Lum / 256 scale PrepareData uses for Py, so a line lies at the height of pixels
			// whose luma equals x. For iz = 100, x is about 235 and, with height 576, the line
			// sits at 235 / 256 * 576 - 288 ≈ 240.75. For iz = 0, x ≈ -1.76 puts it just below the
			// bottom edge.
			this.GridListIRE = GL.GenLists( 1 );
			{
				float iz = 0.0f;
				float x = 2.3675675f * iz - 1.7567568f;
				float v = x / 256f * this.m_windowHeight;
				// NewList is issued after the first computation but before any GL drawing call, so
				// everything from the Color3 onward is compiled into the list.
				GL.NewList( this.GridListIRE , ListMode.Compile );
				GL.Color3( 0.8f , 0.5f , 0.1f );

				GL.Begin( BeginMode.Lines );
				{
					iz = 0.0f;
					x = 2.3675675f * iz - 1.7567568f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					iz = 10.0f;
					x = 2.3675675f * iz - 1.7567568f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					iz = 20.0f;
					x = 2.3675675f * iz - 1.7567568f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					iz = 30.0f;
					x = 2.3675675f * iz - 1.7567568f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					iz = 40.0f;
					x = 2.3675675f * iz - 1.7567568f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					iz = 50.0f;
					x = 2.3675675f * iz - 1.7567568f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					iz = 60.0f;
					x = 2.3675675f * iz - 1.7567568f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					iz = 70.0f;
					x = 2.3675675f * iz - 1.7567568f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					iz = 80.0f;
					x = 2.3675675f * iz - 1.7567568f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					iz = 90.0f;
					x = 2.3675675f * iz - 1.7567568f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					iz = 100.0f;
					x = 2.3675675f * iz - 1.7567568f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					iz = 110.0f;
					x = 2.3675675f * iz - 1.7567568f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
				}
				GL.End();
				// One dashed line at iz = 7.5 (x ≈ 16.0) uses stipple factor 2 with an
				// alternating-bit pattern. Stippling is disabled again inside the list, so each
				// CallList leaves it off for the plot drawn afterwards.
				GL.Enable( EnableCap.LineStipple );
				GL.LineStipple( 2 , 0xAAAA );
				GL.Begin( BeginMode.Lines );
				{
					iz = 7.5f;
					x = 2.3675675f * iz - 1.7567568f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
				}
				GL.End();
				GL.Disable( EnableCap.LineStipple );
				GL.EndList();
			}

			// RGB graticule: seventeen lines at code values 0, 16 through 256 on the same x / 256
			// scale, so 128 lands at y = 0 and 256 on the top edge.
			this.GridListRGB = GL.GenLists( 1 );
			{
				GL.NewList( this.GridListRGB , ListMode.Compile );
				GL.Color3( 0.8f , 0.5f , 0.1f );
				GL.Begin( BeginMode.Lines );
				{
					float x = 0f;
					float v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 16f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 32f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 48f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 64f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 80f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 96f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 112f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 128f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 144f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 160f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 176f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 192;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 208f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 224f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 240f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					x = 256f;
					v = x / 256f * this.m_windowHeight;
					GL.Vertex3( -HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
					GL.Vertex3( HVTR_AlignmentFixerH , v - HVTR_AlignmentFixerV , 0f );
				}
				GL.End();
				GL.EndList();
			}
			// Reached once all three lists are built; the only false results come from the size
			// checks above.
			return true;
		}

		/// <summary>
		/// Sizes the vertex buffer to one vertex per cell (192 * 144 = 27648), or two per cell
		/// (55296) when config bit 0x0400 is set, because HT_DataPrep then writes a base vertex
		/// after each top vertex.
		/// </summary>
		protected override void VBO_setup() {
			uint Alpha = Array_SizeH * Array_SizeV;
			if ( ( this.m_Config & 0x0400 ) == 0x0400 ) {
				Alpha = Alpha * 2;
			}
			this.vBuffer2[0] = new ScopeGLTools.VBO( (int)Alpha );
			// With both inputs cleared, HT_File is the only source HT_DataPrep can pick until new
			// byte or stream data is assigned.
			base.HT_Byte = null;
			base.HT_Memstr = null;
		}

		#region GUI Selections
		/// <summary>
		/// Stores the whole selection word, which decides input format (0xF000), graticule (0x0300)
		/// and line mode (0x0400) for later passes. The buffer size follows bit 0x0400 only when
		/// VBO_setup runs.
		/// </summary>
		public override void SelectConfig( uint selection ) {
			this.m_Config = selection;
			this.sat_mode = 1.0f;
			// sat_mode is reset to 1.0 first, so clearing bit 0x0008 restores it.
			if ( ( this.m_Config & 0x0008 ) == 0x0008 ) {
				this.sat_mode = 0.75f;
			}
			base.SelectConfig(this.m_Config);
		}
		#endregion
		#region Preparing Scope Data
		/// <summary>
		/// Reads a 24- or 32-bit bitmap file from disk and bins its pixels. Returns false when the
		/// file is missing, has another bit depth or fails IsBitmapValid(true). Otherwise returns
		/// true after binning, even when the config selects a non-bitmap format and only a message
		/// is shown.
		/// </summary>
		protected bool PrepareData( ref string filename ) {
			bool returnval = false;
			long iav = 0x36;
			uint scopemode = this.m_Config & 0xF000;
			float Py = 0;
			float Px = 0;
			uint u = 0;
			uint k = 0;
			// The cells are cleared before the file checks, so each pass shows only the current
			// image and a rejected file leaves every cell empty.
			for ( u = 0; u < Array_SizeH; u++ ) {
				for ( k = 0; k < Array_SizeV; k++ ) {
					this.m_HVTR_Array[u , k] = 0;
					this.m_HVTR_ColorArray[u , k].Reset();
				}
			}
			BitmapHeader.Windows3XHeader l = new BitmapHeader.Windows3XHeader( filename );
			bool p = File.Exists( filename );
			bool q = l.BitsPerPixel == 24;
			bool r = l.BitsPerPixel == 32;
			bool s = !l.IsBitmapValid( true );
			// A file is accepted only when it exists, BitsPerPixel is exactly 24 or 32, and
			// IsBitmapValid(true) passes.
			if ( ( !File.Exists( filename ) ) || ( !r && q == false ) || s ) {
				return returnval;
			}

			FileStream sr = new FileStream( filename , FileMode.Open , FileAccess.Read );
			BinaryReader srb = new BinaryReader( sr );

			try {
			// Only format 0x2000 is read from files; any other top nibble of the config shows a
			// message and bins nothing.
			switch ( scopemode ) {
				case 0x2000:
					if ( q == true ) {
						uint t = 0;
						while ( t <= m_ImgY - 1 ) {
							// Rows start after the 54-byte header and are padded to a multiple of
							// 4 bytes; for m_ImgX = 101 that is (303 + 3) / 4 * 4 = 304 bytes per
							// row. Rows are visited in file order, and since only column and luma
							// are binned, row order does not change the counts.
							iav = 54 + ( ( ( 3 * m_ImgX + 3 ) / 4 * 4 ) * t );
							srb.BaseStream.Position = iav;
							for ( uint i = 0; i <= m_ImgX - 1; i++ ) {
								// Pixels are stored blue, green, red. Luma is the weighted sum
								// with the base class coefficients plus its offset, truncated to
								// int.
								m_Blu = srb.ReadByte();
								m_Grn = srb.ReadByte();
								m_Red = srb.ReadByte();
								m_Lum = (int)( this.m_Lum_R * m_Red + this.m_Lum_G * m_Grn + this.m_Lum_B * m_Blu + this.m_Lum_Offset );
								// Px maps the column to window units and Py maps luma 0 to 256
								// onto the window height. With image width 640, a 768 by 576
								// window, column 100 and luma 128 give Px = 120 and Py = 288,
								// which fall in column bin 30 and luma bin 72 when both bin sizes
								// are 4.
								Px = (float)( i ) / m_ImgX * m_windowWidth;
								Py = (float)( m_Lum ) / 256 * m_windowHeight;

								float left = 0;
								float right = 0;
								// Linear search for the column bin whose half-open range [left,
								// right) holds Px, then for the luma bin that holds Py. A value
								// outside every range, such as a negative luma or a Px past the
								// last bin, is not counted.
								for ( uint h = 0; h < Array_SizeH; h++ ) {
									u = 0;
									left = (float)( h ) * this.HVTR_Bin_View_LengthH;
									right = (float)( h + 1 ) * this.HVTR_Bin_View_LengthH;
									if ( ( left <= Px ) && ( Px < right ) ) {
										u = h;
										for ( uint v = 0; v < Array_SizeV; v++ ) {
											k = 0;
											left = (float)( v ) * this.HVTR_Bin_View_LengthV;
											right = (float)( v + 1 ) * this.HVTR_Bin_View_LengthV;
											if ( ( left <= Py ) && ( Py < right ) ) {
												k = v;
												// Count and color are updated together, so each
												// cell's color is built from exactly the pixels
												// counted in it.
												this.m_HVTR_Array[u , k]++;
												this.m_HVTR_ColorArray[u , k].AddColor( m_Red , m_Grn , m_Blu );
												break;
											}
										}
										// Leaves the column search once the column has matched,
										// whether or not a luma bin was found.
										break;
									}
								}
							}
							// Steps m_ScaleFactor rows at a time; with 2, only rows 0, 2, 4 and so
							// on are read.
							t += m_ScaleFactor;
						}
					} else if ( r == true ) {
						uint t = 0;
						while ( t <= m_ImgY - 1 ) {
							// 32-bit rows need no padding, so row t starts 54 + 4 * t * m_ImgX
							// bytes into the file.
							iav = 54 + ( 4 * ( t * m_ImgX ) );
							srb.BaseStream.Position = iav;
							for ( uint i = 0; i <= m_ImgX - 1; i++ ) {
								m_Blu = srb.ReadByte();
								m_Grn = srb.ReadByte();
								m_Red = srb.ReadByte();
								// The fourth byte of each pixel is read and discarded so the next
								// read starts on the next pixel.
								srb.ReadByte();
								m_Lum = (int)( this.m_Lum_R * m_Red + this.m_Lum_G * m_Grn + this.m_Lum_B * m_Blu + this.m_Lum_Offset );
								Px = (float)( i ) / m_ImgX * m_windowWidth;
								Py = (float)( m_Lum ) / 256 * m_windowHeight;

								float left = 0;
								float right = 0;
								for ( uint h = 0; h < Array_SizeH; h++ ) {
									u = 0;
									left = (float)( h ) * this.HVTR_Bin_View_LengthH;
									right = (float)( h + 1 ) * this.HVTR_Bin_View_LengthH;
									if ( left <= Px && Px < right ) {
										u = h;
										for ( uint v = 0; v < Array_SizeV; v++ ) {
											k = 0;
											left = (float)( v ) * this.HVTR_Bin_View_LengthV;
											right = (float)( v + 1 ) * this.HVTR_Bin_View_LengthV;
											if ( left <= Py && Py < right ) {
												k = v;
												this.m_HVTR_Array[u , k]++;
												this.m_HVTR_ColorArray[u , k].AddColor( m_Red , m_Grn , m_Blu );
												break;
											}
										}
										break;
									}
								}
							}
							t += m_ScaleFactor;
						}
					}
					srb.Close();
					sr.Close();
					break;
				default:
					System.Windows.Forms.MessageBox.Show( "Wrong Input selected" , "Using Bitmap, With Non-Bitmap Config selected" );
					break;
			}
			} finally {
				srb.Close();
				sr.Close();
			}

			// needed to compute
			this.HVTR_Bin_Max = 0;
			this.Bin_Max = 0;

			for ( u = 0; u < Array_SizeH; u++ ) {
				for ( k = 0; k < Array_SizeV; k++ ) {
					if ( this.m_HVTR_Array[u , k] > this.HVTR_Bin_Max ) {
						this.HVTR_Bin_Max = this.m_HVTR_Array[u , k];
					}
				}
			}
			if ( this.HVTR_Bin_Max > this.Bin_Max ) {
				this.Bin_Max = this.HVTR_Bin_Max;
			}
			return true;
		}

		/// <summary>
		/// Bins pixels from an in-memory byte array laid out row after row with no padding; the top
		/// nibble of the config picks channel order and pixel size. It returns false in every case,
		/// and HT_DataPrep does not use the result. aData must hold at least m_ImgX * m_ImgY pixels
		/// of the selected size.
		/// </summary>
		protected bool PrepareData( ref byte[] aData ) {
			bool returnval = false;
			uint scopemode = this.m_Config & 0xF000;
			long iav = 0;
			float Py = 0;
			float Px = 0;
			uint u = 0;
			uint k = 0;
			for ( u = 0; u < Array_SizeH; u++ ) {
				for ( k = 0; k < Array_SizeV; k++ ) {
					this.m_HVTR_Array[u , k] = 0;
					this.m_HVTR_ColorArray[u , k].Reset();
				}
			}
			switch ( scopemode ) {
				// 0x3000 uses 3 bytes per pixel in red, green, blue order. Pixel (i, t) starts at
				// 3 * (i + t * m_ImgX); for example, column 2 of row 1 in a 4-wide image starts at
				// 3 * 6 = 18.
				case 0x3000: {
					uint t = 0;
					while ( t <= m_ImgY - 1 ) {
						for ( uint i = 0; i <= m_ImgX - 1; i++ ) {
							iav = 3 * ( i + ( t * m_ImgX ) );
							m_Red = (int)aData[iav];
							m_Grn = (int)aData[iav + 1];
							m_Blu = (int)aData[iav + 2];
							m_Lum = (int)( this.m_Lum_R * m_Red + this.m_Lum_G * m_Grn + this.m_Lum_B * m_Blu + this.m_Lum_Offset );
							Px = (float)( i ) / m_ImgX * m_windowWidth;
							Py = (float)( m_Lum ) / 256 * m_windowHeight;

							float left = 0;
							float right = 0;
							for ( uint h = 0; h < Array_SizeH; h++ ) {
								u = 0;
								left = (float)( h ) * this.HVTR_Bin_View_LengthH;
								right = (float)( h + 1 ) * this.HVTR_Bin_View_LengthH;
								if ( left <= Px && Px < right ) {
									u = h;
									for ( uint v = 0; v < Array_SizeV; v++ ) {
										k = 0;
										left = (float)( v ) * this.HVTR_Bin_View_LengthV;
										right = (float)( v + 1 ) * this.HVTR_Bin_View_LengthV;
										if ( left <= Py && Py < right ) {
											k = v;
											this.m_HVTR_Array[u , k]++;
											this.m_HVTR_ColorArray[u , k].AddColor( m_Red , m_Grn , m_Blu );
											break;
										}
									}
									break;
								}
							}
						}
						t += m_ScaleFactor;
					}
					break;
				}
				// 0x4000 uses 3 bytes per pixel in blue, green, red order, at the same offsets as
				// 0x3000.
				case 0x4000: {
					uint t = 0;
					while ( t <= m_ImgY - 1 ) {
						for ( uint i = 0; i <= m_ImgX - 1; i++ ) {
							iav = 3 * ( i + ( t * m_ImgX ) );
							m_Blu = (int)aData[iav];
							m_Grn = (int)aData[iav + 1];
							m_Red = (int)aData[iav + 2];
							m_Lum = (int)( this.m_Lum_R * m_Red + this.m_Lum_G * m_Grn + this.m_Lum_B * m_Blu + this.m_Lum_Offset );
							Px = (float)( i ) / m_ImgX * m_windowWidth;
							Py = (float)( m_Lum ) / 256 * m_windowHeight;

							float left = 0;
							float right = 0;
							for ( uint h = 0; h < Array_SizeH; h++ ) {
								u = 0;
								left = (float)( h ) * this.HVTR_Bin_View_LengthH;
								right = (float)( h + 1 ) * this.HVTR_Bin_View_LengthH;
								if ( left <= Px && Px < right ) {
									u = h;
									for ( uint v = 0; v < Array_SizeV; v++ ) {
										k = 0;
										left = (float)( v ) * this.HVTR_Bin_View_LengthV;
										right = (float)( v + 1 ) * this.HVTR_Bin_View_LengthV;
										if ( left <= Py && Py < right ) {
											k = v;
											this.m_HVTR_Array[u , k]++;
											this.m_HVTR_ColorArray[u , k].AddColor( m_Red , m_Grn , m_Blu );
											break;
										}
									}
									break;
								}
							}
						}
						t += m_ScaleFactor;
					}
					break;
				}
				// 0x5000 uses 4 bytes per pixel in red, green, blue order with the fourth byte
				// ignored, at offset 4 * (i + t * m_ImgX).
				case 0x5000: {
					uint t = 0;
					while ( t <= m_ImgY - 1 ) {
						for ( uint i = 0; i <= m_ImgX - 1; i++ ) {
							iav = 4 * ( i + ( t * m_ImgX ) );
							m_Red = (int)aData[iav];
							m_Grn = (int)aData[iav + 1];
							m_Blu = (int)aData[iav + 2];
							m_Lum = (int)( this.m_Lum_R * m_Red + this.m_Lum_G * m_Grn + this.m_Lum_B * m_Blu + this.m_Lum_Offset );
							Px = (float)( i ) / m_ImgX * m_windowWidth;
							Py = (float)( m_Lum ) / 256 * m_windowHeight;

							float left = 0;
							float right = 0;
							for ( uint h = 0; h < Array_SizeH; h++ ) {
								u = 0;
								left = (float)( h ) * this.HVTR_Bin_View_LengthH;
								right = (float)( h + 1 ) * this.HVTR_Bin_View_LengthH;
								if ( left <= Px && Px < right ) {
									u = h;
									for ( uint v = 0; v < Array_SizeV; v++ ) {
										k = 0;
										left = (float)( v ) * this.HVTR_Bin_View_LengthV;
										right = (float)( v + 1 ) * this.HVTR_Bin_View_LengthV;
										if ( left <= Py && Py < right ) {
											k = v;
											this.m_HVTR_Array[u , k]++;
											this.m_HVTR_ColorArray[u , k].AddColor( m_Red , m_Grn , m_Blu );
											break;
										}
									}
									break;
								}
							}
						}
						t += m_ScaleFactor;
					}
					break;
				}
				// 0x6000 uses 4 bytes per pixel in blue, green, red order with the fourth byte
				// ignored.
				case 0x6000: {
					uint t = 0;
					while ( t <= m_ImgY - 1 ) {
						for ( uint i = 0; i <= m_ImgX - 1; i++ ) {
							iav = 4 * ( i + ( t * m_ImgX ) );
							m_Blu = (int)aData[iav];
							m_Grn = (int)aData[iav + 1];
							m_Red = (int)aData[iav + 2];
							m_Lum = (int)( this.m_Lum_R * m_Red + this.m_Lum_G * m_Grn + this.m_Lum_B * m_Blu + this.m_Lum_Offset );
							Px = (float)( i ) / m_ImgX * m_windowWidth;
							Py = (float)( m_Lum ) / 256 * m_windowHeight;

							float left = 0;
							float right = 0;
							for ( uint h = 0; h < Array_SizeH; h++ ) {
								u = 0;
								left = (float)( h ) * this.HVTR_Bin_View_LengthH;
								right = (float)( h + 1 ) * this.HVTR_Bin_View_LengthH;
								if ( left <= Px && Px < right ) {
									u = h;
									for ( uint v = 0; v < Array_SizeV; v++ ) {
										k = 0;
										left = (float)( v ) * this.HVTR_Bin_View_LengthV;
										right = (float)( v + 1 ) * this.HVTR_Bin_View_LengthV;
										if ( left <= Py && Py < right ) {
											k = v;
											this.m_HVTR_Array[u , k]++;
											this.m_HVTR_ColorArray[u , k].AddColor( m_Red , m_Grn , m_Blu );
											break;
										}
									}
									break;
								}
							}
						}
						t += m_ScaleFactor;
					}
					break;
				}
				// 0x2000 skips a 54-byte header, then reads blue, green, red pixels. Rows are
				// taken without padding to 4 bytes, so the array must hold rows packed that way.
				case 0x2000: {
					uint t = 0;
					while ( t <= m_ImgY - 1 ) {
						for ( uint i = 0; i <= m_ImgX - 1; i++ ) {
							iav = ( 3 * ( i + ( t * m_ImgX ) ) ) + 54;
							m_Blu = (int)aData[iav];
							m_Grn = (int)aData[iav + 1];
							m_Red = (int)aData[iav + 2];
							m_Lum = (int)( this.m_Lum_R * m_Red + this.m_Lum_G * m_Grn + this.m_Lum_B * m_Blu + this.m_Lum_Offset );
							Px = (float)( i ) / m_ImgX * m_windowWidth;
							Py = (float)( m_Lum ) / 256 * m_windowHeight;

							float left = 0;
							float right = 0;
							for ( uint h = 0; h < Array_SizeH; h++ ) {
								u = 0;
								left = (float)( h ) * this.HVTR_Bin_View_LengthH;
								right = (float)( h + 1 ) * this.HVTR_Bin_View_LengthH;
								if ( left <= Px && Px < right ) {
									u = h;
									for ( uint v = 0; v < Array_SizeV; v++ ) {
										k = 0;
										left = (float)( v ) * this.HVTR_Bin_View_LengthV;
										right = (float)( v + 1 ) * this.HVTR_Bin_View_LengthV;
										if ( left <= Py && Py < right ) {
											k = v;
											this.m_HVTR_Array[u , k]++;
											this.m_HVTR_ColorArray[u , k].AddColor( m_Red , m_Grn , m_Blu );
											break;
										}
									}
									break;
								}
							}
						}
						t += m_ScaleFactor;
					}
					break;
				}
				// Any other format shows a message and leaves every cell at zero.
				default:
					System.Windows.Forms.MessageBox.Show( "Wrong Method selected" , "Wrong Method selected" );
					break;
			}

			// needed to compute
			this.HVTR_Bin_Max = 0;
			this.Bin_Max = 0;

			for ( u = 0; u < Array_SizeH; u++ ) {
				for ( k = 0; k < Array_SizeV; k++ ) {
					if ( this.m_HVTR_Array[u , k] > this.HVTR_Bin_Max ) {
						this.HVTR_Bin_Max = this.m_HVTR_Array[u , k];
					}
				}
			}
			if ( this.HVTR_Bin_Max > this.Bin_Max ) {
				this.Bin_Max = this.HVTR_Bin_Max;
			}
			return returnval;
		}

		/// <summary>
		/// Handles the same formats and layouts as the byte-array overload, read from a
		/// MemoryStream. The position is set at the start of each sampled row and pixels are then
		/// read in sequence, so rows skipped by m_ScaleFactor are never read. It returns false in
		/// every case.
		/// </summary>
		protected bool PrepareData( ref MemoryStream DataStream ) {
			bool returnval = false;
			uint scopemode = this.m_Config & 0xF000;
			long iav = 0;
			float Py = 0;
			float Px = 0;
			uint u = 0;
			uint k = 0;
			for ( u = 0; u < Array_SizeH; u++ ) {
				for ( k = 0; k < Array_SizeV; k++ ) {
					this.m_HVTR_Array[u , k] = 0;
					this.m_HVTR_ColorArray[u , k].Reset();
				}
			}
			switch ( scopemode ) {
				case 0x3000: {
					uint t = 0;
					while ( t <= m_ImgY - 1 ) {
						iav = 3 * ( t * m_ImgX );
						DataStream.Position = iav;
						for ( uint i = 0; i <= m_ImgX - 1; i++ ) {
							// ReadByte returns -1 past the end of the stream, and the byte cast
							// turns that into 255 instead of failing.
							m_Red = (byte)DataStream.ReadByte();
							m_Grn = (byte)DataStream.ReadByte();
							m_Blu = (byte)DataStream.ReadByte();
							m_Lum = (int)( this.m_Lum_R * m_Red + this.m_Lum_G * m_Grn + this.m_Lum_B * m_Blu + this.m_Lum_Offset );
							Px = (float)( i ) / m_ImgX * m_windowWidth;
							Py = (float)( m_Lum ) / 256 * m_windowHeight;

							float left = 0;
							float right = 0;
							for ( uint h = 0; h < Array_SizeH; h++ ) {
								u = 0;
								left = (float)( h ) * this.HVTR_Bin_View_LengthH;
								right = (float)( h + 1 ) * this.HVTR_Bin_View_LengthH;
								if ( left <= Px && Px < right ) {
									u = h;
									for ( uint v = 0; v < Array_SizeV; v++ ) {
										k = 0;
										left = (float)( v ) * this.HVTR_Bin_View_LengthV;
										right = (float)( v + 1 ) * this.HVTR_Bin_View_LengthV;
										if ( left <= Py && Py < right ) {
											k = v;
											this.m_HVTR_Array[u , k]++;
											this.m_HVTR_ColorArray[u , k].AddColor( m_Red , m_Grn , m_Blu );
											break;
										}
									}
									break;
								}
							}
						}
						t += m_ScaleFactor;
					}
					break;
				}
				case 0x4000: {
					uint t = 0;
					while ( t <= m_ImgY - 1 ) {
						iav = 3 * ( t * m_ImgX );
						DataStream.Position = iav;
						for ( uint i = 0; i <= m_ImgX - 1; i++ ) {
							m_Blu = (byte)DataStream.ReadByte();
							m_Grn = (byte)DataStream.ReadByte();
							m_Red = (byte)DataStream.ReadByte();
							m_Lum = (int)( this.m_Lum_R * m_Red + this.m_Lum_G * m_Grn + this.m_Lum_B * m_Blu + this.m_Lum_Offset );
							Px = (float)( i ) / m_ImgX * m_windowWidth;
							Py = (float)( m_Lum ) / 256 * m_windowHeight;

							float left = 0;
							float right = 0;
							for ( uint h = 0; h < Array_SizeH; h++ ) {
								u = 0;
								left = (float)( h ) * this.HVTR_Bin_View_LengthH;
								right = (float)( h + 1 ) * this.HVTR_Bin_View_LengthH;
								if ( left <= Px && Px < right ) {
									u = h;
									for ( uint v = 0; v < Array_SizeV; v++ ) {
										k = 0;
										left = (float)( v ) * this.HVTR_Bin_View_LengthV;
										right = (float)( v + 1 ) * this.HVTR_Bin_View_LengthV;
										if ( left <= Py && Py < right ) {
											k = v;
											this.m_HVTR_Array[u , k]++;
											this.m_HVTR_ColorArray[u , k].AddColor( m_Red , m_Grn , m_Blu );
											break;
										}
									}
									break;
								}
							}
						}
						t += m_ScaleFactor;
					}
					break;
				}
				case 0x5000: {
					uint t = 0;
					while ( t <= m_ImgY - 1 ) {
						iav = 4 * ( t * m_ImgX );
						DataStream.Position = iav;
						for ( uint i = 0; i <= m_ImgX - 1; i++ ) {
							m_Red = (byte)DataStream.ReadByte();
							m_Grn = (byte)DataStream.ReadByte();
							m_Blu = (byte)DataStream.ReadByte();
							// Skips the fourth byte so the next read starts at the next pixel.
							DataStream.ReadByte();
							m_Lum = (int)( this.m_Lum_R * m_Red + this.m_Lum_G * m_Grn + this.m_Lum_B * m_Blu + this.m_Lum_Offset );
							Px = (float)( i ) / m_ImgX * m_windowWidth;
							Py = (float)( m_Lum ) / 256 * m_windowHeight;

							float left = 0;
							float right = 0;
							for ( uint h = 0; h < Array_SizeH; h++ ) {
								u = 0;
								left = (float)( h ) * this.HVTR_Bin_View_LengthH;
								right = (float)( h + 1 ) * this.HVTR_Bin_View_LengthH;
								if ( left <= Px && Px < right ) {
									u = h;
									for ( uint v = 0; v < Array_SizeV; v++ ) {
										k = 0;
										left = (float)( v ) * this.HVTR_Bin_View_LengthV;
										right = (float)( v + 1 ) * this.HVTR_Bin_View_LengthV;
										if ( left <= Py && Py < right ) {
											k = v;
											this.m_HVTR_Array[u , k]++;
											this.m_HVTR_ColorArray[u , k].AddColor( m_Red , m_Grn , m_Blu );
											break;
										}
									}
									break;
								}
							}
						}
						t += m_ScaleFactor;
					}
					break;
				}
				case 0x6000: {
					uint t = 0;
					while ( t <= m_ImgY - 1 ) {
						iav = 4 * ( t * m_ImgX );
						DataStream.Position = iav;
						for ( uint i = 0; i <= m_ImgX - 1; i++ ) {
							m_Blu = (byte)DataStream.ReadByte();
							m_Grn = (byte)DataStream.ReadByte();
							m_Red = (byte)DataStream.ReadByte();
							DataStream.ReadByte();
							m_Lum = (int)( this.m_Lum_R * m_Red + this.m_Lum_G * m_Grn + this.m_Lum_B * m_Blu + this.m_Lum_Offset );
							Px = (float)( i ) / m_ImgX * m_windowWidth;
							Py = (float)( m_Lum ) / 256 * m_windowHeight;

							float left = 0;
							float right = 0;
							for ( uint h = 0; h < Array_SizeH; h++ ) {
								u = 0;
								left = (float)( h ) * this.HVTR_Bin_View_LengthH;
								right = (float)( h + 1 ) * this.HVTR_Bin_View_LengthH;
								if ( left <= Px && Px < right ) {
									u = h;
									for ( uint v = 0; v < Array_SizeV; v++ ) {
										k = 0;
										left = (float)( v ) * this.HVTR_Bin_View_LengthV;
										right = (float)( v + 1 ) * this.HVTR_Bin_View_LengthV;
										if ( left <= Py && Py < right ) {
											k = v;
											this.m_HVTR_Array[u , k]++;
											this.m_HVTR_ColorArray[u , k].AddColor( m_Red , m_Grn , m_Blu );
											break;
										}
									}
									break;
								}
							}
						}
						t += m_ScaleFactor;
					}
					break;
				}
				case 0x2000: {
					uint t = 0;
					while ( t <= m_ImgY - 1 ) {
						// Here too, 0x2000 starts after a 54-byte header with unpadded 3-byte
						// rows.
						iav = 54 + 3 * ( t * m_ImgX );
						DataStream.Position = iav;
						for ( uint i = 0; i <= m_ImgX - 1; i++ ) {
							m_Blu = (byte)DataStream.ReadByte();
							m_Grn = (byte)DataStream.ReadByte();
							m_Red = (byte)DataStream.ReadByte();
							m_Lum = (int)( this.m_Lum_R * m_Red + this.m_Lum_G * m_Grn + this.m_Lum_B * m_Blu + this.m_Lum_Offset );
							Px = (float)( i ) / m_ImgX * m_windowWidth;
							Py = (float)( m_Lum ) / 256 * m_windowHeight;

							float left = 0;
							float right = 0;
							for ( uint h = 0; h < Array_SizeH; h++ ) {
								u = 0;
								left = (float)( h ) * this.HVTR_Bin_View_LengthH;
								right = (float)( h + 1 ) * this.HVTR_Bin_View_LengthH;
								if ( left <= Px && Px < right ) {
									u = h;
									for ( uint v = 0; v < Array_SizeV; v++ ) {
										k = 0;
										left = (float)( v ) * this.HVTR_Bin_View_LengthV;
										right = (float)( v + 1 ) * this.HVTR_Bin_View_LengthV;
										if ( left <= Py && Py < right ) {
											k = v;
											this.m_HVTR_Array[u , k]++;
											this.m_HVTR_ColorArray[u , k].AddColor( m_Red , m_Grn , m_Blu );
											break;
										}
									}
									break;
								}
							}
						}
						t += m_ScaleFactor;
					}
					break;
				}
				default:
					System.Windows.Forms.MessageBox.Show( "Wrong Method selected" , "Wrong Method selected" );
					break;
			}

			// needed to compute
			this.HVTR_Bin_Max = 0;
			this.Bin_Max = 0;

			for ( u = 0; u < Array_SizeH; u++ ) {
				for ( k = 0; k < Array_SizeV; k++ ) {
					if ( this.m_HVTR_Array[u , k] > this.HVTR_Bin_Max ) {
						this.HVTR_Bin_Max = this.m_HVTR_Array[u , k];
					}
				}
			}
			if ( this.HVTR_Bin_Max > this.Bin_Max ) {
				this.Bin_Max = this.HVTR_Bin_Max;
			}
			return returnval;
		}
		#endregion
		#region Plotting sorted Data
		/// <summary>
		/// Picks one input in priority order: byte array, then memory stream, then file name. It
		/// bins that input with the matching PrepareData overload, converts the cells into vertices
		/// in vBuffer2 column by column, lowest luma bin first, and passes the buffer with _HT_id
		/// to SendtoMain.
		/// </summary>
		public override void HT_DataPrep() {
			uint u = 0;
			uint k = 0;
			uint p = 0;
			float Py = 0;
			float Px = 0;
			float Pz = 0;

			// Byte and stream inputs are not cleared here, so they are binned again on each call
			// until replaced; only HT_File is reset after use.
			if ( HT_Byte != null ) {
				PrepareData( ref HT_Byte );
				for ( u = 0; u < Array_SizeH; u++ ) {
					// Cell centers are in window-centered units. With 4-unit bins on a 768-wide
					// window, column 0 sits at 0 - 384 + 2 = -382 and column 191 at 764 - 384 + 2
					// = 382.
					Px = u * HVTR_Bin_View_LengthH - HVTR_AlignmentFixerH + HVTR_Bin_View_ReCenterH;
					for ( k = 0; k < Array_SizeV; k++ ) {
						Py = k * HVTR_Bin_View_LengthV - HVTR_AlignmentFixerV + HVTR_Bin_View_ReCenterV;
						// Height is the cell count divided by the largest count, times
						// HVTR_NormalZ. With NormalZ 230.4, a cell holding half the maximum sits
						// at 115.2 and an empty cell lies on z = 0.
						Pz = (float)( m_HVTR_Array[u , k] ) / HVTR_Bin_Max * HVTR_NormalZ;
						this.vBuffer2[0].ColData[p].newVC( m_HVTR_ColorArray[u , k].Get_Color_float() );
						vBuffer2[0].PosData[p].newVP( Px , Py , Pz );
						p++;
						// With bit 0x0400, a second vertex with the same X, Y and color but z = 0
						// follows, so vertices p and p + 1 form the stem HT_Render draws as a
						// line. The buffer must have been sized in VBO_setup with the same bit
						// state.
						if ( ( this.m_Config & 0x0400 ) == 0x0400 ) {
							this.vBuffer2[0].ColData[p].newVC( m_HVTR_ColorArray[u , k].Get_Color_float() );
							vBuffer2[0].PosData[p].newVP( Px , Py , 0 );
							p++;
						}
					}
				}
				this.DataPrep_Pub.SendtoMain( this.vBuffer2 , this._HT_id );
			} else if ( HT_Memstr != null ) {
				PrepareData( ref HT_Memstr );
				for ( u = 0; u < Array_SizeH; u++ ) {
					Px = u * HVTR_Bin_View_LengthH - HVTR_AlignmentFixerH + HVTR_Bin_View_ReCenterH;
					for ( k = 0; k < Array_SizeV; k++ ) {
						Py = k * HVTR_Bin_View_LengthV - HVTR_AlignmentFixerV + HVTR_Bin_View_ReCenterV;
						Pz = (float)( m_HVTR_Array[u , k] ) / HVTR_Bin_Max * HVTR_NormalZ;
						this.vBuffer2[0].ColData[p].newVC( m_HVTR_ColorArray[u , k].Get_Color_float() );
						vBuffer2[0].PosData[p].newVP( Px , Py , Pz );
						p++;
						if ( ( this.m_Config & 0x0400 ) == 0x0400 ) {
							this.vBuffer2[0].ColData[p].newVC( m_HVTR_ColorArray[u , k].Get_Color_float() );
							vBuffer2[0].PosData[p].newVP( Px , Py , 0 );
							p++;
						}
					}
				}
				this.DataPrep_Pub.SendtoMain( this.vBuffer2 , this._HT_id );
			} else if ( HT_File != string.Empty ) {
				if ( HT_File == String.Empty ) {
					return;
				}
				PrepareData( ref HT_File );
				for ( u = 0; u < Array_SizeH; u++ ) {
					Px = u * HVTR_Bin_View_LengthH - HVTR_AlignmentFixerH + HVTR_Bin_View_ReCenterH;
					for ( k = 0; k < Array_SizeV; k++ ) {
						Py = k * HVTR_Bin_View_LengthV - HVTR_AlignmentFixerV + HVTR_Bin_View_ReCenterV;
						Pz = (float)( m_HVTR_Array[u , k] ) / HVTR_Bin_Max * HVTR_NormalZ;
						this.vBuffer2[0].ColData[p].newVC( m_HVTR_ColorArray[u , k].Get_Color_float() );
						vBuffer2[0].PosData[p].newVP( Px , Py , Pz );
						p++;
						if ( ( this.m_Config & 0x0400 ) == 0x0400 ) {
							this.vBuffer2[0].ColData[p].newVC( m_HVTR_ColorArray[u , k].Get_Color_float() );
							vBuffer2[0].PosData[p].newVP( Px , Py , 0 );
							p++;
						}
					}
				}
				DataPrep_Pub.SendtoMain( this.vBuffer2 , this._HT_id );
				// Clearing the name makes the file a one-shot input: the next call finds no source
				// and sends nothing.
				HT_File = string.Empty;
			}
		}

		/// <summary>
		/// Flags that new data is wanted, and draws the current vBuffer2 only when _HTisRendReady
		/// is set. The camera sits on the Z axis above (Cam_X, Cam_Y) at m_Zdelta * (2.7 - Cam_Z)
		/// and looks straight down with Y up.
		/// </summary>
		public override bool HT_Render() {
			// This control's GL context is made current first because GL calls act on whichever
			// context is current on the calling thread.
			this.GlControl.MakeCurrent();
			this._HTRequestNewData = true;
			if ( this._HTisRendReady ) {
				uint scopemode = 0;
				float XRot = this.f_3DRotX;
				float YRot = this.f_3DRotY;
				float ZRot = this.f_3DRotZ;
				GL.PointSize( 1.0f );
				GL.LineWidth( 1.0f );
				GL.Disable( EnableCap.Texture2D );
				GL.ClearColor( Color.Black );
				GL.Clear( ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit );
				Matrix4 cameraMatrix = Matrix4.LookAt( this.Cam_X , this.Cam_Y , this.m_Zdelta * ( 2.7f - Cam_Z ) , this.Cam_X , this.Cam_Y , 0f , 0f , 1f , 0f );
				GL.MatrixMode( MatrixMode.Modelview );
				GL.LoadMatrix( ref cameraMatrix );
				float XRot_scaler = this.f_3DRotX / 90;
				// The scene is shifted in proportion to the tilt. At f_3DRotX = 90, XRot_scaler is
				// 1 and Y moves by -NormalZ / 2.5 (-92.16 for NormalZ 230.4); at f_3DRotY = 45, X
				// moves by -NormalZ / 5 (-46.08).
				GL.Translate( 0 , XRot_scaler * ( -this.HVTR_NormalZ / 2.5f ) , 0 );
				GL.Translate( this.f_3DRotY / 45f * ( -this.HVTR_NormalZ / 5f ) , 0 , 0 );
				// The translations stay outside the pushed matrix, while the rotations inside it
				// are applied Y first, then X with its sign flipped, then Z.
				GL.PushMatrix( );
				GL.Rotate( YRot , 0.0f , 1.0f , 0.0f );
				GL.Rotate( -XRot , 1.0f , 0.0f , 0.0f );
				GL.Rotate( ZRot , 0.0f , 0.0f , 1.0f );

				scopemode = this.m_Config & 0x0400;

				// Without bit 0x0400, every vertex is drawn as a point.
				if ( scopemode == 0x0000 ) {
					GL.Begin( BeginMode.Points );
					for ( int i = 0; i < vBuffer2[0].Size; i++ ) {
						GL.Color3( vBuffer2[0].ColData[i].r , vBuffer2[0].ColData[i].g , vBuffer2[0].ColData[i].b );
						GL.Vertex3( vBuffer2[0].PosData[i].x , vBuffer2[0].PosData[i].y , vBuffer2[0].PosData[i].z );
					}
					GL.End();
				} else if ( scopemode == 0x0400 ) {
					GL.Begin( BeginMode.Points );
					for ( int i = 0; i < vBuffer2[0].Size; i++ ) {
						GL.Color3( vBuffer2[0].ColData[i].r , vBuffer2[0].ColData[i].g , vBuffer2[0].ColData[i].b );
						GL.Vertex3( vBuffer2[0].PosData[i].x , vBuffer2[0].PosData[i].y , vBuffer2[0].PosData[i].z );
					}
					GL.End();
					GL.Begin( BeginMode.Lines );
					for ( int i = 0; i < vBuffer2[0].Size; i += 2 ) {
						GL.Color3( vBuffer2[0].ColData[i].r , vBuffer2[0].ColData[i].g , vBuffer2[0].ColData[i].b );
						GL.Vertex3( vBuffer2[0].PosData[i].x , vBuffer2[0].PosData[i].y , vBuffer2[0].PosData[i].z );
						GL.Vertex3( vBuffer2[0].PosData[i + 1].x , vBuffer2[0].PosData[i + 1].y , vBuffer2[0].PosData[i + 1].z );
					}
					GL.End();
				}

				// Bits 0x0300 pick the graticule list: 0x0100 percent, 0x0200 IRE, 0x0300 RGB code
				// values, 0x0000 none. The list is drawn under the same rotation as the data.
				scopemode = this.m_Config & 0x0300;
				switch ( scopemode ) {
					case 0x0100:
						GL.CallList(this.GridListPer);
						break;
					case 0x0200:
						GL.CallList(this.GridListIRE);
						break;
					case 0x0300:
						GL.CallList(this.GridListRGB);
						break;
				}
				// Labels are drawn before PopMatrix so they rotate together with the graticule.
				RenderText();
				GL.PopMatrix();
				this.GlControl.SwapBuffers();
				return true;
			}
			this._HTisRendReady = false;
			return true;
		}

		/// <summary>
		/// Draws a VBO array handed in by the caller and keeps it as vBuffer2, so later calls draw
		/// the same data. The config is masked with 0x0C00, so points are drawn only when bits
		/// 0x0400 and 0x0800 are both clear, stems only when 0x0400 alone is set, and nothing from
		/// the buffer when 0x0800 is set. This overload draws no labels and shifts Y by -NormalZ /
		/// 2 with no X shift.
		/// </summary>
		public override bool HT_Render( ref ScopeGLTools.VBO[] RenderData ) {
			this.vBuffer2 = RenderData;
			float XRot = this.f_3DRotX;
			float YRot = this.f_3DRotY;
			float ZRot = this.f_3DRotZ;
			uint scopemode = 0;
			GL.PointSize(1.0f);
			GL.Disable(EnableCap.Texture2D);
			GL.ClearColor(Color.Black);
			GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
			Matrix4 cameraMatrix = Matrix4.LookAt(this.Cam_X , this.Cam_Y , this.m_Zdelta * ( 2.7f - this.Cam_Z ) , this.Cam_X , this.Cam_Y , 0f , 0f , 1f , 0f);
			GL.MatrixMode(MatrixMode.Modelview);
			GL.LoadMatrix(ref cameraMatrix);
			float XRot_scaler = this.f_3DRotX / 90;
			GL.Translate(0 , XRot_scaler * ( -this.HVTR_NormalZ / 2f ) , 0);
			GL.PushMatrix();
			GL.Rotate(YRot , 0.0f , 1.0f , 0.0f);
			GL.Rotate(-XRot , 1.0f , 0.0f , 0.0f);
			GL.Rotate(ZRot , 0.0f , 0.0f , 1.0f);
			scopemode = this.m_Config & 0x0C00;

			if ( scopemode == 0x0000 ) {
				GL.Begin(BeginMode.Points);
				for ( int i = 0; i < vBuffer2[0].Size; i++ ) {
					GL.Color3(vBuffer2[0].ColData[i].r , vBuffer2[0].ColData[i].g , vBuffer2[0].ColData[i].b);
					GL.Vertex3(vBuffer2[0].PosData[i].x , vBuffer2[0].PosData[i].y , vBuffer2[0].PosData[i].z);
				}
				GL.End();
			} else if ( scopemode == 0x0400 ) {
				GL.Begin( BeginMode.Lines );
				for ( int i = 0; i < vBuffer2[0].Size; i += 2 ) {
					GL.Color3(vBuffer2[0].ColData[i].r , vBuffer2[0].ColData[i].g , vBuffer2[0].ColData[i].b);
					GL.Vertex3(vBuffer2[0].PosData[i].x , vBuffer2[0].PosData[i].y , vBuffer2[0].PosData[i].z);
					GL.Vertex3(vBuffer2[0].PosData[i + 1].x , vBuffer2[0].PosData[i + 1].y , vBuffer2[0].PosData[i + 1].z);
				}
				GL.End();
			}

			// Same graticule choice as in the parameterless overload.
			scopemode = this.m_Config & 0x0300;
			switch ( scopemode ) {
				case 0x0100:
					GL.CallList(this.GridListPer);
					break;
				case 0x0200:
					GL.CallList(this.GridListIRE);
					break;
				case 0x0300:
					GL.CallList(this.GridListRGB);
					break;
			}
			GL.PopMatrix();
			this.GlControl.SwapBuffers();
			return true;
		}
		#endregion

		/// <summary>
		/// Rendering of Vector Strings
		/// rewritten for VectorText Display
		/// No additional Vertex Buffer Objects
		/// No Modification of Modelview Matrix
		/// </summary>
		protected override void RenderText() {
			// Labels go just left of the plot: Xoffset = -(Win_Width / 2 + 1.5 percent of
			// m_windowWidth), for example -(384 + 11.52) = -395.52 when both widths are 768.
			ScopeGLTools.VectorText vt = new ScopeGLTools.VectorText(this.m_windowWidth , this.m_windowHeight , 0);
			vt.SetColor(0.8f , 0.5f , 0.1f);

			float Xoffset = -( HVTR_AlignmentFixerH + (this.m_windowWidth * 0.015f) );
			int rval = 0;
			int gval = 0;
			float xval = 2.3675675f * rval - 1.7567568f;
			float yval = xval / 256 * this.m_windowHeight;
			uint Scopemode = this.m_Config & 0x0300;
			float position = 0;
			switch ( Scopemode ) {
				// Percent labels 0 to 100, placed at the same heights as the GridListPer lines.
				case 0x0100:
					position = 0.0f;
					vt.RenderIntValue(0 , Xoffset , m_windowHeight * position - HVTR_AlignmentFixerV , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					position += 0.1f;
					vt.RenderIntValue(10 , Xoffset , m_windowHeight * position - HVTR_AlignmentFixerV , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					position += 0.1f;
					vt.RenderIntValue(20 , Xoffset , m_windowHeight * position - HVTR_AlignmentFixerV , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					position += 0.1f;
					vt.RenderIntValue(30 , Xoffset , m_windowHeight * position - HVTR_AlignmentFixerV , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					position += 0.1f;
					vt.RenderIntValue(40 , Xoffset , m_windowHeight * position - HVTR_AlignmentFixerV , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					position += 0.1f;
					vt.RenderIntValue(50 , Xoffset , m_windowHeight * position - HVTR_AlignmentFixerV , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					position += 0.1f;
					vt.RenderIntValue(60 , Xoffset , m_windowHeight * position - HVTR_AlignmentFixerV , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					position += 0.1f;
					vt.RenderIntValue(70 , Xoffset , m_windowHeight * position - HVTR_AlignmentFixerV , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					position += 0.1f;
					vt.RenderIntValue(80 , Xoffset , m_windowHeight * position - HVTR_AlignmentFixerV , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					position += 0.1f;
					vt.RenderIntValue(90 , Xoffset , m_windowHeight * position - HVTR_AlignmentFixerV , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					position += 0.1f;
					vt.RenderIntValue(100 , Xoffset , m_windowHeight * position - HVTR_AlignmentFixerV , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					break;
				// IRE labels every 20 use the same mapping as the IRE list, so only every other
				// solid line gets a label and the dashed line gets none.
				case 0x0200:
					rval = 0;
					xval = 2.3675675f * rval - 1.7567568f;
					yval = xval / 256 * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(rval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					rval = 20;
					xval = 2.3675675f * rval - 1.7567568f;
					yval = xval / 256 * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(rval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					rval = 40;
					xval = 2.3675675f * rval - 1.7567568f;
					yval = xval / 256 * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(rval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					rval = 60;
					xval = 2.3675675f * rval - 1.7567568f;
					yval = xval / 256 * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(rval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					rval = 80;
					xval = 2.3675675f * rval - 1.7567568f;
					yval = xval / 256 * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(rval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					rval = 100;
					xval = 2.3675675f * rval - 1.7567568f;
					yval = xval / 256 * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(rval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					break;
				// RGB labels every 32 mark every other GridListRGB line, from 0 at the bottom edge
				// to 256 at the top edge.
				case 0x300:
					gval = 0;
					yval = gval / 256f * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(gval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					gval = 32;
					yval = gval / 256f * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(gval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					gval = 64;
					yval = gval / 256f * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(gval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					gval = 96;
					yval = gval / 256f * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(gval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					gval = 128;
					yval = gval / 256f * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(gval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					gval = 160;
					yval = gval / 256f * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(gval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					gval = 192;
					yval = gval / 256f * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(gval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					gval = 224;
					yval = gval / 256f * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(gval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					gval = 256;
					yval = gval / 256f * this.m_windowHeight - HVTR_AlignmentFixerV;
					vt.RenderIntValue(gval , Xoffset , yval , ScopeGLTools.VectorText.renderAlignment.MIDDLE_LEFT);
					break;
			}
		}

		/// <summary>
		/// Deletes GridListTargets, calls Initialize on both cell arrays, forces a garbage
		/// collection and then lets the base class finish; it returns true in every case.
		/// </summary>
		public override bool Shutdown() {
			GL.DeleteLists(GridListTargets , 1);
			this.m_HVTR_Array.Initialize();
			this.m_HVTR_ColorArray.Initialize();
			System.GC.Collect();

			base.Shutdown();
			return true;
		}

		#region Rotation limits
		/// <summary>
		/// Clamps the tilt to the range 0 to 90 degrees before handing it to the base class, so the
		/// base receives only a clamped value: 120 becomes 90 and -10 becomes 0.
		/// </summary>
		public override float ScopeRotationX( float X_Rot ) {
			if ( X_Rot >= 90f ) {
				X_Rot = 90f;
			} else if ( X_Rot <= 0f ) {
				X_Rot = 0f;
			}
			base.ScopeRotationX(X_Rot);
			return X_Rot;
		}

		/// <summary>
		/// Unlike the X version, the raw angle goes to the base first and only the returned value
		/// is clamped to the range -90 to 90; nothing is passed back to the base after clamping.
		/// </summary>
		public override float ScopeRotationY( float Y_Rot ) {
			float retval = base.ScopeRotationY( Y_Rot );
			if ( retval >= 90f ) {
				retval = 90f;
			} else if ( retval <= -90f ) {
				retval = -90f;
			}
			return retval;
		}
		#endregion

		/// <summary>
		/// Draws a white cross from corner to corner over the window rectangle, from (0, 0) to
		/// (m_windowWidth, m_windowHeight), with the camera centered above the window middle at
		/// m_Zdelta * 2.7. It uses neither the binned data nor the rotation fields.
		/// </summary>
		protected override void DrawX() {
			GL.ClearColor(Color.Black);
			GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

			Matrix4 cameraMatrix = Matrix4.LookAt((m_windowWidth / 2f) , (m_windowHeight / 2f) , this.m_Zdelta * 2.7f , (m_windowWidth / 2f) , (m_windowHeight / 2f) , 0f , 0f , 1f , 0f);
			GL.MatrixMode(MatrixMode.Modelview);
			GL.LoadMatrix(ref cameraMatrix);

			GL.Begin(BeginMode.Lines);
			GL.Color3(Color.White);
			GL.Vertex3(0.0f , 0.0f , 0.0f);
			GL.Vertex3(this.m_windowWidth , this.m_windowHeight , 0.0f);
			GL.Vertex3(0.0f , this.m_windowHeight , 0.0f);
			GL.Vertex3(this.m_windowWidth , 0.0f , 0.0f);
			GL.End();

			Font CreatorFont = new Font("Times New Roman" , 12.0f);
			CreatorFont.Dispose();

			this.GlControl.SwapBuffers();
		}
	}
}
