/*
 * Draws an RGB scope in an OpenGL control, turning every sampled image pixel into coloured points
 * whose height is the value of each channel. Init checks the image size, sizes the point buffer
 * through VBO_setup and compiles three horizontal grid display lists: percent steps, IRE steps and
 * 16-step code values. HT_DataPrep takes pixels from the byte array HT_Byte if it is set, else
 * from the stream HT_Memstr, else from the bitmap file named by HT_File. It writes the points into
 * vBuffer2[0] and passes that array to DataPrep_Pub.SendtoMain. HT_Render draws the stored points,
 * the grid chosen by m_Config and the text, then swaps buffers. Bit fields of m_Config select the
 * pixel byte layout, the parade arrangement, blending and the grid, and the buffer size chosen in
 * VBO_setup must fit the arrangement HT_DataPrep uses.
 */
using System;
using System.Drawing;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using System.IO;

namespace ScopeGLTools
{
	/// <summary>
	/// Scope with Tool set to ScopeMode.RGB and ScopeSet set to ScopeType.Video; all drawing
	/// positions are in window units, with x from 0 to m_windowWidth and y from 0 to
	/// m_windowHeight.
	/// </summary>
	public class Scope_RGB:ScopeBase
	{
		/// <summary>
		/// Overload that builds its own publisher and subscribes DataPrep_Pub_PrepResult_Event to
		/// that publisher's PrepResult_Event, so prepared results raised there come back to this
		/// instance.
		/// </summary>
		public Scope_RGB(ref OpenTK.GLControl GL_Display):base()
		{
			// The control is stored so HT_Render can make its context current and swap its
			// buffers.
			GlControl = GL_Display;
			DataPrep_Pub = new PreData_Publisher();
			DataPrep_Pub.PrepResult_Event+=DataPrep_Pub_PrepResult_Event;
			// Initial configuration word; SelectConfig and the checks against masks such as
			// GL_DRM_FLAG, GL_RGB_SPC and GL_LAC_RGB all read from m_Config.
			m_Config = GL_DRM_YUV8801;
			// A list id of zero means no display list exists yet; Init deletes a list only when
			// its id is non-zero, because OpenGL does not use zero for a generated list.
			GridListPer = 0;
			GridListIRE = 0;
			GridListRGB = 0;
			LockScale = 0;
			// Row step for HT_DataPrep and row divisor for VBO_setup; with 1, every image row is
			// sampled.
			m_ScaleFactor = 1;
			count = 0;
			m_fontListBase = 0;
			Tool = ScopeMode.RGB;
			// Placeholder single buffer, so vBuffer2[0] already refers to an object before Init
			// runs VBO_setup and replaces the array with one sized to the image.
			vBuffer2 = new VBO[1];
			vBuffer2 [0] = new VBO (1);
			ScopeSet = ScopeType.Video;
		}
		
		/// <summary>
		/// Overload that shares a publisher passed by the caller; it adds no event subscription, so
		/// the caller decides who listens to prepared results.
		/// </summary>
		public Scope_RGB(ref OpenTK.GLControl GL_Display, ref PreData_Publisher HT_Data_Pub):base()
		{
			GlControl = GL_Display;
			// The caller's publisher is stored as is, so SendtoMain in HT_DataPrep sends through
			// the object the caller passed in.
			DataPrep_Pub = HT_Data_Pub;
			m_Config = GL_DRM_YUV8801;
			GridListPer = 0;
			GridListIRE = 0;
			GridListRGB = 0;
			LockScale = 0;
			m_ScaleFactor = 1;
			count = 0;
			m_fontListBase = 0;
			Tool = ScopeMode.RGB;
			// Same placeholder buffer as in the first constructor; the real size is set only by
			// VBO_setup during Init.
			vBuffer2 = new VBO[1];
			vBuffer2 [0] = new VBO (1);
			ScopeSet = ScopeType.Video;
		}

		/// <summary>
		/// Must run with the GL context current, before any render, and again whenever the image or
		/// window size changes. The grid lines are compiled with the m_windowWidth and
		/// m_windowHeight values current at that moment. Returns false, after a message box, when
		/// either dimension is odd; in that case the stored size, the buffer and the grids stay
		/// unchanged.
		/// </summary>
		public override bool Init(uint ImgSizeX, uint ImgSizeY)
		{
			GL.BlendEquation(BlendEquationMode.FuncAdd);
			GL.ClearColor(0.0f, 0.0f, 0.0f, 0.0f);
			
			// Polygon mode affects only filled polygons, so the points and lines drawn by this
			// class are not changed by it.
			GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Line);

			// Both dimensions must be even: for example 1920 by 1080 passes, while 1921 by 1080 is
			// rejected here before anything is stored.
			if(ImgSizeX%2!=0)
			{
				System.Windows.Forms.MessageBox.Show("Invalid Input","Data Error");
				return false;
			}
			if(ImgSizeY%2!=0)
			{
				System.Windows.Forms.MessageBox.Show("Invalid Input","Data Error");
				return false;
			}
			
			// The size is stored before VBO_setup because the buffer size is computed from m_ImgX
			// and m_ImgY.
			m_ImgX = ImgSizeX;
			m_ImgY = ImgSizeY;
			Setup();
			// VBO_setup also clears HT_Byte and HT_Memstr, so after Init any earlier byte or
			// stream source is dropped and has to be assigned again.
			VBO_setup();

			// All grid lines lie in the z = 0 plane, the same plane as the data points, so the
			// look-at camera in HT_Render sees them at the same depth.
			float sc = 0.0f;//scale

			// Creation of display Lists
			if(GridListPer != 0)
			{
				// An earlier list is deleted before a new id is generated, so repeated Init calls
				// free the previous grid instead of keeping unused lists alive.
				GL.DeleteLists(GridListPer,1);
			}
			if(GridListIRE != 0)
			{
				GL.DeleteLists(GridListIRE,1);
			}
			if(GridListRGB != 0)
			{
				GL.DeleteLists(GridListRGB,1);
			}


			// Percent grid: eleven horizontal lines across the full width at 0 %, 10 % … 100 % of
			// the window height; with a height of 500 they sit at y = 0, 50, 100 … 500.
			GridListPer = GL.GenLists(1);
			GL.NewList(GridListPer,ListMode.Compile);
			GL.Color3(0.8f,0.5f,0.1f);
			GL.Begin(PrimitiveType.Lines); 
			GL.Vertex3(0f,(float)(m_windowHeight *(0f)),sc);GL.Vertex3((float)m_windowWidth,(float)(m_windowHeight *(0f)),sc);

			GL.Vertex3(0f,(float)(m_windowHeight *(0.1f)),sc);GL.Vertex3((float)m_windowWidth,(float)(m_windowHeight *(0.1f)),sc);

			GL.Vertex3(0f,(float)(m_windowHeight *(0.2f)),sc);GL.Vertex3((float)m_windowWidth,(float)(m_windowHeight *(0.2f)),sc);

			GL.Vertex3(0f,(float)(m_windowHeight *(0.3f)),sc);GL.Vertex3((float)m_windowWidth,(float)(m_windowHeight *(0.3f)),sc);

			GL.Vertex3(0f,(float)(m_windowHeight *(0.4f)),sc);GL.Vertex3((float)m_windowWidth,(float)(m_windowHeight *(0.4f)),sc);

			GL.Vertex3(0f,(float)(m_windowHeight *(0.5f)),sc);GL.Vertex3((float)m_windowWidth,(float)(m_windowHeight *(0.5f)),sc);

			GL.Vertex3(0f,(float)(m_windowHeight *(0.6f)),sc);GL.Vertex3((float)m_windowWidth,(float)(m_windowHeight *(0.6f)),sc);

			GL.Vertex3(0f,(float)(m_windowHeight *(0.7f)),sc);GL.Vertex3((float)m_windowWidth,(float)(m_windowHeight *(0.7f)),sc);

			GL.Vertex3(0f,(float)(m_windowHeight *(0.8f)),sc);GL.Vertex3((float)m_windowWidth,(float)(m_windowHeight *(0.8f)),sc);

			GL.Vertex3(0f,(float)(m_windowHeight *(0.9f)),sc);GL.Vertex3((float)m_windowWidth,(float)(m_windowHeight *(0.9f)),sc);

			GL.Vertex3(0f,(float)(m_windowHeight *(1f)),sc);GL.Vertex3((float)m_windowWidth,(float)(m_windowHeight *(1f)),sc);
			GL.End(); 
			GL.EndList();


			// IRE grid: the same horizontal line shape, but each line's height comes from an IRE
			// value converted to an 8-bit code value and then placed on the same value/256 ×
			// height scale that HT_DataPrep uses for points.
			GridListIRE = GL.GenLists(1);

			float IRE_val = 0;
			// Linear IRE to code-value mapping: 0 IRE gives about -1.757, 7.5 IRE gives 16.0 and
			// 100 IRE gives 235.0. The following line maps the code to pixels, so at a height of
			// 512, 100 IRE lands at 235/256 × 512 = 470.
			float Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			float IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			GL.NewList(GridListIRE,ListMode.Compile);
			GL.Color3(0.8f,0.5f,0.1f);
			GL.Begin(PrimitiveType.Lines); 
			// Each block from here sets IRE_val, recomputes the code value and the pixel height,
			// and emits one line pair. The values set before NewList are overwritten here, so only
			// these recomputed heights are compiled into the list.
			IRE_val = 0;
			Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			// 0 IRE maps slightly below zero, about -3.5 px at a height of 512, so this line sits
			// just under the bottom of the data range.
			GL.Vertex3(0f,IRE_px,sc);GL.Vertex3((float)m_windowWidth,IRE_px,sc);
			IRE_val = 10;
			Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,IRE_px,sc);GL.Vertex3((float)m_windowWidth,IRE_px,sc);
			IRE_val = 20;
			Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,IRE_px,sc);GL.Vertex3((float)m_windowWidth,IRE_px,sc);
			IRE_val = 30;
			Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,IRE_px,sc);GL.Vertex3((float)m_windowWidth,IRE_px,sc);
			IRE_val = 40;
			Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,IRE_px,sc);GL.Vertex3((float)m_windowWidth,IRE_px,sc);
			IRE_val = 50;
			Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,IRE_px,sc);GL.Vertex3((float)m_windowWidth,IRE_px,sc);
			IRE_val = 60;
			Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,IRE_px,sc);GL.Vertex3((float)m_windowWidth,IRE_px,sc);
			IRE_val = 70;
			Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,IRE_px,sc);GL.Vertex3((float)m_windowWidth,IRE_px,sc);
			IRE_val = 80;
			Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,IRE_px,sc);GL.Vertex3((float)m_windowWidth,IRE_px,sc);
			IRE_val = 90;
			Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,IRE_px,sc);GL.Vertex3((float)m_windowWidth,IRE_px,sc);
			IRE_val = 100;
			Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,IRE_px,sc);GL.Vertex3((float)m_windowWidth,IRE_px,sc);
			// 110 IRE maps to about 258.7, above the largest byte value 255, so this line sits
			// higher than any data point can reach.
			IRE_val = 110;
			Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,IRE_px,sc);GL.Vertex3((float)m_windowWidth,IRE_px,sc);
			
			GL.End(); 

			// The dashed line is compiled into the same list. Enabling stipple here and disabling
			// it after the line means the stipple only affects this one line whenever the list is
			// called.
			GL.Enable(EnableCap.LineStipple);
			// Factor 2 stretches each bit of the 16-bit pattern over two pixels, so the 7.5 IRE
			// line is drawn dashed rather than solid.
			GL.LineStipple(2, 0xAAAA);

			GL.Begin(PrimitiveType.Lines);

			// 7.5 IRE maps to code value 16.0, so the dashed line marks the height where a channel
			// value of 16 is plotted.
			IRE_val = 7.5f;
			Oscope_IRE = 2.3675675f*IRE_val - 1.7567568f; //-2.58 to 100.9
			IRE_px = Oscope_IRE/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,IRE_px,sc);GL.Vertex3((float)m_windowWidth,IRE_px,sc);

			GL.End();
			GL.Disable(EnableCap.LineStipple);



			GL.EndList();

			// RGB grid: seventeen lines, one every 16 code values from 0 to 256, at y = value/256
			// × height; with a height of 512 they are 32 px apart.
			GridListRGB = GL.GenLists(1);
			GL.NewList(GridListRGB,ListMode.Compile);
			GL.Color3(0.8f,0.5f,0.1f);
			GL.Begin(PrimitiveType.Lines); 

			float RGB_val = 0;
			float RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 16;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 32;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 48;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 64;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 80;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 96;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 112;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 128;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 144;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 160;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 176;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 192;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 208;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 224;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			RGB_val = 240;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);
			// 256 is one above the largest byte, so this line lands exactly at the window height,
			// just above the highest possible point at 255/256 × height.
			RGB_val = 256;
			RGB_px = RGB_val/256.0f*(float)m_windowHeight;
			GL.Vertex3(0f,RGB_px,sc);GL.Vertex3((float)m_windowWidth,RGB_px,sc);

			GL.End(); 

			GL.EndList();
			// The previous QuickFont instance is disposed before a new one is built from font, so
			// repeated Init calls do not keep old font resources.
			if (qf != null)
			{
				qf.Dispose();
			}
			qf = new QuickFont.QFont (font);
			return true;
		}

		/// <summary>
		/// After the base handling of the selection, blending is switched on or off at once from
		/// the GL_CBF_AA bits of the new selection. The test needs every bit of GL_CBF_AA to be set
		/// in selection.
		/// </summary>
		public override void SelectConfig(uint selection)
		{
			base.SelectConfig(selection);
			if((selection & GL_CBF_AA) == GL_CBF_AA) 
			{
				GL.Enable(EnableCap.Blend);
			}
			else
			{
				GL.Disable(EnableCap.Blend);
			}
		}

		/// <summary>
		/// Draws whatever vBuffer2[0] currently holds and returns true. It makes the control's
		/// context current itself, so it can be called without another context being bound.
		/// _HTisRendReady is set just before the drawing branch and cleared after the swap, so it
		/// reads true only while a frame is being drawn.
		/// </summary>
		public override bool HT_Render()
		{
			GlControl.MakeCurrent();
			_HTisRendReady = true;

			// Texturing is turned off so each point takes its colour from GL.Color3 alone.
			GL.Disable(EnableCap.Texture2D);
			// Blending is enabled for the point pass only when m_Config has the GL_CBF_AA bits; it
			// is disabled again before the grid is drawn.
			if((m_Config & GL_CBF_AA) == GL_CBF_AA)
			{
				GL.Enable(EnableCap.Blend);
			}

			_HTRequestNewData = true;
			if(_HTisRendReady == true)
			{
				GL.PointSize(1);
				GL.ClearColor(Color.Black);
				GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
				// The camera sits above the centre of the window area at a distance of m_Zdelta ×
				// 2.7 and looks down the z axis with y up, so the window-unit coordinates of
				// points and grid stay centred.
				Matrix4 lookat = Matrix4.LookAt(m_windowWidth/2f, m_windowHeight/2f, m_Zdelta*2.7f, m_windowWidth/2f, m_windowHeight/2f, 0, 0, 1, 0);
				GL.MatrixMode(MatrixMode.Modelview);
				GL.LoadMatrix(ref lookat);

				GL.Begin(PrimitiveType.Points);
				// One immediate-mode point per buffer entry from index 0 up to Size, with colour
				// and position taken from the same index in ColData and PosData.
				for(int iter = 0; iter < vBuffer2[0].Size; iter++)
				{
					GL.Color3(vBuffer2[0].ColData[iter].r,vBuffer2[0].ColData[iter].g,vBuffer2[0].ColData[iter].b);
					GL.Vertex3(vBuffer2[0].PosData[iter].x,vBuffer2[0].PosData[iter].y,vBuffer2[0].PosData[iter].z);
				}
				GL.End ();
				// Blending is switched off before the grid, so the grid lines and the text are
				// drawn without blending.
				if((m_Config & GL_CBF_AA) == GL_CBF_AA) 
				{
					GL.Disable(EnableCap.Blend);
				}
				// The grid field is taken out with the GL_LAC_RGB mask and compared with the three
				// grid constants; a value that matches none of them draws no grid.
				uint tempChange = m_Config & GL_LAC_RGB;

				switch(tempChange)
				{

				case GL_LAC_PER: //Percentage Space
					GL.CallList(GridListPer);
					break;
				case GL_LAC_IRE: //IRE Space
					GL.CallList(GridListIRE);
					break;
				case GL_LAC_RGB: //RGB Space
					GL.CallList(GridListRGB);
					break;
				}
				// Text is drawn after the grid so it appears on top, and the colour is then reset
				// to light grey for anything drawn later.
				RenderText();
				GL.Color3(0.8f,0.8f,0.8f);
				GlControl.SwapBuffers();
				_HTisRendReady = false;
				return true;
			}
			
			_HTisRendReady = false;
			return true;
		}

		/// <summary>
		/// Overload that draws an array supplied by the caller. It keeps the caller's array
		/// reference in vBuffer2, so later calls to the parameterless HT_Render and to HT_DataPrep
		/// use that array until VBO_setup replaces it. It does not call MakeCurrent, so the
		/// control's context must already be current.
		/// </summary>
		public override bool HT_Render(ref VBO[] RenderData)
		{
			// Only RenderData[0] is read by the drawing loop below; any further elements of the
			// array are ignored.
			vBuffer2 = RenderData;
			GL.PointSize(1);
			GL.Disable(EnableCap.Texture2D);
			if((m_Config & GL_CBF_AA) == GL_CBF_AA)
			{
				GL.Enable(EnableCap.Blend);
			}
			GL.ClearColor(Color.Black);
			GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
			Matrix4 lookat = Matrix4.LookAt(m_windowWidth/2f, m_windowHeight/2f, m_Zdelta*2.7f, m_windowWidth/2f, m_windowHeight/2f, 0, 0, 1, 0);
			GL.MatrixMode(MatrixMode.Modelview);
			GL.LoadMatrix(ref lookat);


			GL.Begin(PrimitiveType.Points);
			for(int iter = 0; iter < vBuffer2[0].Size; iter++)
			{
				GL.Color3(vBuffer2[0].ColData[iter].r,vBuffer2[0].ColData[iter].g,vBuffer2[0].ColData[iter].b);
				GL.Vertex3(vBuffer2[0].PosData[iter].x,vBuffer2[0].PosData[iter].y,vBuffer2[0].PosData[iter].z);
			}
			GL.End ();
			// Same order as the parameterless overload: points with optional blending, then the
			// grid without blending, then text, then the buffer swap.
			if((m_Config & GL_CBF_AA) == GL_CBF_AA) 
			{
				GL.Disable(EnableCap.Blend);
			}
			uint tempChange = m_Config & GL_LAC_RGB;

			switch(tempChange)
			{

			case GL_LAC_PER: //Percentage Space
				GL.CallList(GridListPer);
				break;
			case GL_LAC_IRE: //IRE Space
				GL.CallList(GridListIRE);
				break;
			case GL_LAC_RGB: //RGB Space
				GL.CallList(GridListRGB);
				break;
			}
			RenderText();
			GL.Color3(0.8f,0.8f,0.8f);
			GlControl.SwapBuffers();
			return true;
			
		}

		/// <summary>
		/// Allocates the single point buffer for the current image size and scale factor and clears
		/// any byte or stream source. It must run after m_ImgX, m_ImgY and m_ScaleFactor are set,
		/// and again whenever any of them changes.
		/// </summary>
		protected override void VBO_setup()
		{
			// Sampled rows = m_ImgY / m_ScaleFactor + 1, in integer division. For 1080 rows with a
			// step of 7 the loop visits rows 0, 7 … 1078, which is 155 rows, and 1080/7 + 1 = 155.
			// For 1920 by 1080 with a step of 1 this gives 1920 × 1081 = 2,075,520 pixels.
			int TotalSize = (int)m_ImgX*((int)(m_ImgY/m_ScaleFactor)+1);
			vBuffer2 = new VBO[1];
			// The multiplier is the number of points each pixel may produce. The separate and
			// overlay arrangements write three points per pixel, and the luma arrangement writes
			// four, so the luma arrangement fits only the four-slot size chosen when GL_OME_ALPHA
			// is set. For 2,075,520 pixels that is 6,226,560 or 8,302,080 entries.
			if((m_Config & GL_OME_ALPHA) == GL_OME_ALPHA) // Compiding with Alpha Layer
			{
				vBuffer2[0] = new VBO (TotalSize*4);
			}	
			else
			{
				vBuffer2[0] = new VBO (TotalSize*3);
			}

			// With both sources cleared, HT_DataPrep falls through to the file path until a new
			// array or stream is assigned.
			HT_Byte = null;
			HT_Memstr = null;
		}

		// Data preparation for RGB Parade 
		public override void HT_DataPrep()
		{
			// ArryInc is the running write index into vBuffer2[0]; it is never reset inside a
			// call, so the points of every sampled pixel are packed one after another in scan
			// order.
			int ArryInc = 0;
			long l=54;//initialize the byte at 54 because bitmaps all have 54 byte header
			
			// The source is chosen by priority: the byte array first, then the stream, then the
			// file. Only one source is read per call, even when several are set.
			if(HT_Byte != null) // Data in Image Pointer/////////////////////////////////////
			{
				// The draw-mode field picks the byte layout of a pixel. The same variable is
				// reused inside the loops for the arrangement field, which has no effect on the
				// switch because its case was already chosen.
				uint DraMode = m_Config&GL_DRM_FLAG;
				float colX = 0.0f;
				switch(DraMode)  // By Draw Mode
				{
					case GL_DRM_RGB24:
						// Rows are stepped by m_ScaleFactor, while every column of a sampled row
						// is read, so the row step thins the data vertically only.
						for (uint Iy = 0; Iy <= m_ImgY-1; Iy += m_ScaleFactor)
						{
							for (uint Ix = 0; Ix <= m_ImgX-1; Ix++)
							{ 
								// Rows are taken as tightly packed 3-byte pixels with no row
								// padding: with a width of 4, pixel (2, 1) starts at 3 × (2 + 4) =
								// 18.
								l =(3*(Ix+(Iy*m_ImgX)));

								// RGB24 order: byte 0 is red, byte 1 green, byte 2 blue.
								m_Red = HT_Byte[l];
								m_Grn = HT_Byte[l+1];
								m_Blu = HT_Byte[l+2];
								
								// Point height is value/256 × window height, so 0 sits at the
								// bottom and 255 at 255/256 of the height; at a height of 512, a
								// value of 128 lands at 256.
								float PosY_red = (float)m_Red/256.0f *m_windowHeight;
								float PosY_grn = (float)m_Grn/256.0f *m_windowHeight;
								float PosY_blu = (float)m_Blu/256.0f *m_windowHeight;
								// The arrangement is read per pixel from the GL_RGB_SPC field. If
								// the field matches none of the three arrangements, this pixel
								// writes no points and ArryInc does not move.
								DraMode = m_Config & GL_RGB_SPC;
								if(DraMode== GL_RGB_SEPERATE) // seperate parade
								{
									// Separate parade: the image width is squeezed into one third
									// of the window, and green and blue are shifted by one and two
									// thirds. With width 1920 and window 900, column 960 gives x =
									// 150, so red is at 150, green at 450 and blue at 750.
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/3.0f );
									float spaceX_red = colX + 0.0f;
									float spaceX_grn = colX + ((float)m_windowWidth)*1/3;
									float spaceX_blu = colX + (float)m_windowWidth*2/3;
									// Brightness is (value + 256)/512, which ranges from 0.5 for 0
									// to about 0.998 for 255, so even dark samples stay visible. A
									// value of 128 gives 0.75.
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
								else if(DraMode== GL_RGB_SINGLE) // overlay
								{
									// Overlay: all three channel points of a pixel share one x
									// across the full window width and differ only in height and
									// colour.
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth));
									
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_blu,0);
									ArryInc++;
								}
								else if(DraMode== GL_RGB_SEPERATE_LUM) // seperate with luma parade
								{
									// Luma is a weighted sum of the three channel values plus
									// m_Lum_Offset, using the m_Lum_R, m_Lum_G and m_Lum_B
									// weights; it is then plotted on the same value/256 scale as
									// the channels.
									m_Lum = m_Lum_R*m_Red + m_Lum_G*m_Grn + m_Lum_B*m_Blu + m_Lum_Offset;
									// The luma arrangement splits the window into quarters: luma
									// in the first quarter, then red, green and blue. For example,
									// with a window of 800, column x = 100 of the image span maps
									// to 100, 300, 500 and 700.
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/4.0f );
									float PosY_lum = (float)m_Lum/256.0f *m_windowHeight;
									float spaceX_lum = colX + 0.0f;
									float spaceX_red = colX + ((float)m_windowWidth)*1/4;
									float spaceX_grn = colX + (float)m_windowWidth*2/4;
									float spaceX_blu = colX + (float)m_windowWidth*3/4;

									// The luma point is grey, with all three colour components set
									// to the same (luma + 256)/512 brightness.
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f); //Lum
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_lum,PosY_lum,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
							}
						}
						break;
					// BGR24 is the same packed 3-byte layout as RGB24 with the byte order
					// reversed: byte 0 is blue and byte 2 is red.
					case GL_DRM_BGR24:
						for (uint Iy = 0; Iy <= m_ImgY-1; Iy += m_ScaleFactor)
						{
							for (uint Ix = 0; Ix <= m_ImgX-1; Ix++)
							{ 
								l =(3*(Ix+(Iy*m_ImgX)));

								m_Blu = HT_Byte[l];
								m_Grn = HT_Byte[l+1];
								m_Red = HT_Byte[l+2];

								float PosY_red = (float)m_Red/256.0f *m_windowHeight;
								float PosY_grn = (float)m_Grn/256.0f *m_windowHeight;
								float PosY_blu = (float)m_Blu/256.0f *m_windowHeight;
								DraMode = m_Config & GL_RGB_SPC;
								if(DraMode== GL_RGB_SEPERATE) // seperate parade
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/3.0f );
									float spaceX_red = colX + 0.0f;
									float spaceX_grn = colX + ((float)m_windowWidth)*1/3;
									float spaceX_blu = colX + (float)m_windowWidth*2/3;
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
								else if(DraMode== GL_RGB_SINGLE) // overlay
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth));
									
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_blu,0);
									ArryInc++;
								}
								else if(DraMode== GL_RGB_SEPERATE_LUM) // seperate with luma parade
								{
									m_Lum = m_Lum_R*m_Red + m_Lum_G*m_Grn + m_Lum_B*m_Blu + m_Lum_Offset;
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/4.0f );
									float PosY_lum = (float)m_Lum/256.0f *m_windowHeight;
									float spaceX_lum = colX + 0.0f;
									float spaceX_red = colX + ((float)m_windowWidth)*1/4;
									float spaceX_grn = colX + (float)m_windowWidth*2/4;
									float spaceX_blu = colX + (float)m_windowWidth*3/4;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f); //Lum
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_lum,PosY_lum,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
							}
						}
						break;
					// Four bytes per pixel: the first three bytes of each pixel are read as red,
					// green and blue, and the fourth byte is not read.
					case GL_DRM_ARGB32:
						for (uint Iy = 0; Iy <= m_ImgY-1; Iy += m_ScaleFactor)
						{
							for (uint Ix = 0; Ix <= m_ImgX-1; Ix++)
							{ 
								// With a width of 4, pixel (2, 1) starts at 4 × (2 + 4) = 24.
								l =(4*(Ix+(Iy*m_ImgX)));

								m_Red = HT_Byte[l];
								m_Grn = HT_Byte[l+1];
								m_Blu = HT_Byte[l+2];

								float PosY_red = (float)m_Red/256.0f *m_windowHeight;
								float PosY_grn = (float)m_Grn/256.0f *m_windowHeight;
								float PosY_blu = (float)m_Blu/256.0f *m_windowHeight;
								DraMode = m_Config & GL_RGB_SPC;
								if(DraMode== GL_RGB_SEPERATE) // seperate parade
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/3.0f );
									float spaceX_red = colX + 0.0f;
									float spaceX_grn = colX + ((float)m_windowWidth)*1/3;
									float spaceX_blu = colX + (float)m_windowWidth*2/3;
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
								else if(DraMode== GL_RGB_SINGLE) // overlay
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth));
									
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_blu,0);
									ArryInc++;
								}
								else if(DraMode== GL_RGB_SEPERATE_LUM) // seperate with luma parade
								{
									m_Lum = m_Lum_R*m_Red + m_Lum_G*m_Grn + m_Lum_B*m_Blu + m_Lum_Offset;
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/4.0f );
									float PosY_lum = (float)m_Lum/256.0f *m_windowHeight;
									float spaceX_lum = colX + 0.0f;
									float spaceX_red = colX + ((float)m_windowWidth)*1/4;
									float spaceX_grn = colX + (float)m_windowWidth*2/4;
									float spaceX_blu = colX + (float)m_windowWidth*3/4;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f); //Lum
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_lum,PosY_lum,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
							}
						}
						break;
					// Four bytes per pixel: the first three bytes are taken as blue, green and
					// red, and the fourth is not read.
					case GL_DRM_BGRA32:
						for (uint Iy = 0; Iy <= m_ImgY-1; Iy += m_ScaleFactor)
						{
							for (uint Ix = 0; Ix <= m_ImgX-1; Ix++)
							{ 
								l =(4*(Ix+(Iy*m_ImgX)));

								m_Blu = HT_Byte[l];
								m_Grn = HT_Byte[l+1];
								m_Red = HT_Byte[l+2];

								float PosY_red = (float)m_Red/256.0f *m_windowHeight;
								float PosY_grn = (float)m_Grn/256.0f *m_windowHeight;
								float PosY_blu = (float)m_Blu/256.0f *m_windowHeight;
								DraMode = m_Config & GL_RGB_SPC;
								if(DraMode== GL_RGB_SEPERATE) // seperate parade
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/3.0f );
									float spaceX_red = colX + 0.0f;
									float spaceX_grn = colX + ((float)m_windowWidth)*1/3;
									float spaceX_blu = colX + (float)m_windowWidth*2/3;
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
								else if(DraMode== GL_RGB_SINGLE) // overlay
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth));
									
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_blu,0);
									ArryInc++;
								}
								else if(DraMode== GL_RGB_SEPERATE_LUM) // seperate with luma parade
								{
									m_Lum = m_Lum_R*m_Red + m_Lum_G*m_Grn + m_Lum_B*m_Blu + m_Lum_Offset;
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/4.0f );
									float PosY_lum = (float)m_Lum/256.0f *m_windowHeight;
									float spaceX_lum = colX + 0.0f;
									float spaceX_red = colX + ((float)m_windowWidth)*1/4;
									float spaceX_grn = colX + (float)m_windowWidth*2/4;
									float spaceX_blu = colX + (float)m_windowWidth*3/4;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f); //Lum
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_lum,PosY_lum,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
							}
						}
						break;
					// Four bytes per pixel with the first three taken as red, green and blue; from
					// here on the point placement is the same as for ARGB32.
					case GL_DRM_RGBA32:
						for (uint Iy = 0; Iy <= m_ImgY-1; Iy += m_ScaleFactor)
						{
							for (uint Ix = 0; Ix <= m_ImgX-1; Ix++)
							{ 
								l =(4*(Ix+(Iy*m_ImgX)));

								m_Red = HT_Byte[l];
								m_Grn = HT_Byte[l+1];
								m_Blu = HT_Byte[l+2];

								float PosY_red = (float)m_Red/256.0f *m_windowHeight;
								float PosY_grn = (float)m_Grn/256.0f *m_windowHeight;
								float PosY_blu = (float)m_Blu/256.0f *m_windowHeight;
								DraMode = m_Config & GL_RGB_SPC;
								if(DraMode== GL_RGB_SEPERATE) // seperate parade
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/3.0f );
									float spaceX_red = colX + 0.0f;
									float spaceX_grn = colX + ((float)m_windowWidth)*1/3;
									float spaceX_blu = colX + (float)m_windowWidth*2/3;
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
								else if(DraMode== GL_RGB_SINGLE) // overlay
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth));
									
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_blu,0);
									ArryInc++;
								}
								else if(DraMode== GL_RGB_SEPERATE_LUM) // seperate with luma parade
								{
									m_Lum = m_Lum_R*m_Red + m_Lum_G*m_Grn + m_Lum_B*m_Blu + m_Lum_Offset;
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/4.0f );
									float PosY_lum = (float)m_Lum/256.0f *m_windowHeight;
									float spaceX_lum = colX + 0.0f;
									float spaceX_red = colX + ((float)m_windowWidth)*1/4;
									float spaceX_grn = colX + (float)m_windowWidth*2/4;
									float spaceX_blu = colX + (float)m_windowWidth*3/4;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f); //Lum
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_lum,PosY_lum,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
							}
						}
						break;
					// A draw mode without a case in the byte-array path, including GL_DRM_BMP,
					// shows a message and writes no points, but the buffer is still sent below.
					default:
						System.Windows.Forms.MessageBox.Show("Wrong Method selected","Wrong Method selected");
						break;


				}
				// The buffer array is handed to the publisher together with _HT_id, whether or not
				// any points were written on this call.
				DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
			}
			else if(HT_Memstr != null)
			{
				// Stream path: the same layouts as the byte-array path, plus GL_DRM_BMP, read
				// through sequential ReadByte calls instead of indexing.
				uint MemMode = m_Config & GL_DRM_FLAG;
				float colX = 0.0f;
				switch(MemMode)  // By Draw Mode
				{
					case GL_DRM_RGB24:
						for (uint Iy = 0; Iy <= m_ImgY-1; Iy += m_ScaleFactor)
						{
							// The stream is moved to the start of each sampled row, because rows
							// in between are skipped when m_ScaleFactor is above 1. With a width
							// of 1920, row 2 starts at 3 × 2 × 1920 = 11,520.
							l =(3*(Iy*m_ImgX));
							HT_Memstr.Position = l;
							for (uint Ix = 0; Ix <= m_ImgX-1; Ix++)
							{ 
								
								// Stream.ReadByte returns -1 at the end of the stream, and the
								// cast turns that into 255, so a stream shorter than the image
								// yields full-scale values for the missing bytes.
								m_Red = (byte)HT_Memstr.ReadByte();
								m_Grn = (byte)HT_Memstr.ReadByte();
								m_Blu = (byte)HT_Memstr.ReadByte();
								

								float PosY_red = (float)m_Red/256.0f *m_windowHeight;
								float PosY_grn = (float)m_Grn/256.0f *m_windowHeight;
								float PosY_blu = (float)m_Blu/256.0f *m_windowHeight;
								MemMode = m_Config & GL_RGB_SPC;
								if(MemMode== GL_RGB_SEPERATE) // seperate parade
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/3.0f );
									float spaceX_red = colX + 0.0f;
									float spaceX_grn = colX + ((float)m_windowWidth)*1/3;
									float spaceX_blu = colX + (float)m_windowWidth*2/3;
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
								else if(MemMode== GL_RGB_SINGLE) // overlay
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth));
									
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_blu,0);
									ArryInc++;
								}
								else if(MemMode== GL_RGB_SEPERATE_LUM) // seperate with luma parade
								{
									m_Lum = m_Lum_R*m_Red + m_Lum_G*m_Grn + m_Lum_B*m_Blu + m_Lum_Offset;
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/4.0f );
									float PosY_lum = (float)m_Lum/256.0f *m_windowHeight;
									float spaceX_lum = colX + 0.0f;
									float spaceX_red = colX + ((float)m_windowWidth)*1/4;
									float spaceX_grn = colX + (float)m_windowWidth*2/4;
									float spaceX_blu = colX + (float)m_windowWidth*3/4;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f); //Lum
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_lum,PosY_lum,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
							}
						}
						break;
					case GL_DRM_BGR24:
						for (uint Iy = 0; Iy <= m_ImgY-1; Iy += m_ScaleFactor)
						{
							// Same per-row seek as the RGB24 stream case, with the bytes read in
							// blue, green, red order.
							l =(3*(Iy*m_ImgX));
							HT_Memstr.Position = l;
							for (uint Ix = 0; Ix <= m_ImgX-1; Ix++)
							{ 
								m_Blu = (byte)HT_Memstr.ReadByte();
								m_Grn = (byte)HT_Memstr.ReadByte();
								m_Red = (byte)HT_Memstr.ReadByte();

								float PosY_red = (float)m_Red/256.0f *m_windowHeight;
								float PosY_grn = (float)m_Grn/256.0f *m_windowHeight;
								float PosY_blu = (float)m_Blu/256.0f *m_windowHeight;
								MemMode = m_Config & GL_RGB_SPC;
								if(MemMode== GL_RGB_SEPERATE) // seperate parade
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/3.0f );
									float spaceX_red = colX + 0.0f;
									float spaceX_grn = colX + ((float)m_windowWidth)*1/3;
									float spaceX_blu = colX + (float)m_windowWidth*2/3;
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
								else if(MemMode== GL_RGB_SINGLE) // overlay
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth));
									
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_blu,0);
									ArryInc++;
								}
								else if(MemMode== GL_RGB_SEPERATE_LUM) // seperate with luma parade
								{
									m_Lum = m_Lum_R*m_Red + m_Lum_G*m_Grn + m_Lum_B*m_Blu + m_Lum_Offset;
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/4.0f );
									float PosY_lum = (float)m_Lum/256.0f *m_windowHeight;
									float spaceX_lum = colX + 0.0f;
									float spaceX_red = colX + ((float)m_windowWidth)*1/4;
									float spaceX_grn = colX + (float)m_windowWidth*2/4;
									float spaceX_blu = colX + (float)m_windowWidth*3/4;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f); //Lum
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_lum,PosY_lum,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
							}
						}
						break;
					case GL_DRM_ARGB32:
						for (uint Iy = 0; Iy <= m_ImgY-1; Iy += m_ScaleFactor)
						{
							// Four-byte rows: with a width of 1920, row 2 starts at 4 × 2 × 1920 =
							// 15,360.
							l =(4*(Iy*m_ImgX));
							HT_Memstr.Position = l;
							for (uint Ix = 0; Ix <= m_ImgX-1; Ix++)
							{ 

								m_Red = (byte)HT_Memstr.ReadByte();
								m_Grn = (byte)HT_Memstr.ReadByte();
								m_Blu = (byte)HT_Memstr.ReadByte();
								// The fourth byte is read and discarded so that the next three
								// reads start on the next pixel.
								HT_Memstr.ReadByte();
								
								float PosY_red = (float)m_Red/256.0f *m_windowHeight;
								float PosY_grn = (float)m_Grn/256.0f *m_windowHeight;
								float PosY_blu = (float)m_Blu/256.0f *m_windowHeight;
								MemMode = m_Config & GL_RGB_SPC;
								if(MemMode== GL_RGB_SEPERATE) // seperate parade
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/3.0f );
									float spaceX_red = colX + 0.0f;
									float spaceX_grn = colX + ((float)m_windowWidth)*1/3;
									float spaceX_blu = colX + (float)m_windowWidth*2/3;
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
								else if(MemMode== GL_RGB_SINGLE) // overlay
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth));
									
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_blu,0);
									ArryInc++;
								}
								else if(MemMode== GL_RGB_SEPERATE_LUM) // seperate with luma parade
								{
									m_Lum = m_Lum_R*m_Red + m_Lum_G*m_Grn + m_Lum_B*m_Blu + m_Lum_Offset;
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/4.0f );
									float PosY_lum = (float)m_Lum/256.0f *m_windowHeight;
									float spaceX_lum = colX + 0.0f;
									float spaceX_red = colX + ((float)m_windowWidth)*1/4;
									float spaceX_grn = colX + (float)m_windowWidth*2/4;
									float spaceX_blu = colX + (float)m_windowWidth*3/4;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f); //Lum
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_lum,PosY_lum,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
							}
						}
						break;
					case GL_DRM_BGRA32:
						for (uint Iy = 0; Iy <= m_ImgY-1; Iy += m_ScaleFactor)
						{
							l =(4*(Iy*m_ImgX));
							HT_Memstr.Position = l;
							for (uint Ix = 0; Ix <= m_ImgX-1; Ix++)
							{ 
								m_Blu = (byte)HT_Memstr.ReadByte();
								m_Grn = (byte)HT_Memstr.ReadByte();
								m_Red = (byte)HT_Memstr.ReadByte();
								// The unread fourth byte of each BGRA pixel is skipped so the
								// stream stays aligned to 4-byte pixels.
								HT_Memstr.ReadByte();

								float PosY_red = (float)m_Red/256.0f *m_windowHeight;
								float PosY_grn = (float)m_Grn/256.0f *m_windowHeight;
								float PosY_blu = (float)m_Blu/256.0f *m_windowHeight;
								MemMode = m_Config & GL_RGB_SPC;
								if(MemMode== GL_RGB_SEPERATE) // seperate parade
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/3.0f );
									float spaceX_red = colX + 0.0f;
									float spaceX_grn = colX + ((float)m_windowWidth)*1/3;
									float spaceX_blu = colX + (float)m_windowWidth*2/3;
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
								else if(MemMode== GL_RGB_SINGLE) // overlay
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth));
									
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_blu,0);
									ArryInc++;
								}
								else if(MemMode== GL_RGB_SEPERATE_LUM) // seperate with luma parade
								{
									m_Lum = m_Lum_R*m_Red + m_Lum_G*m_Grn + m_Lum_B*m_Blu + m_Lum_Offset;
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/4.0f );
									float PosY_lum = (float)m_Lum/256.0f *m_windowHeight;
									float spaceX_lum = colX + 0.0f;
									float spaceX_red = colX + ((float)m_windowWidth)*1/4;
									float spaceX_grn = colX + (float)m_windowWidth*2/4;
									float spaceX_blu = colX + (float)m_windowWidth*3/4;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f); //Lum
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_lum,PosY_lum,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
							}
						}
						break;
					// Bitmap in a stream: each row starts after a 54-byte header and holds 4-byte
					// blue, green, red, spare pixels. With a width of 100, row 1 starts at 54 +
					// 400 = 454. Because point height comes from channel values and x from the
					// column, the order in which rows are stored has no effect on the plot.
					case GL_DRM_BMP:
						for (uint Iy = 0; Iy <= m_ImgY-1; Iy += m_ScaleFactor)
						{
							l =(54+4*(Iy*m_ImgX));
							HT_Memstr.Position = l;
							for (uint Ix = 0; Ix <= m_ImgX-1; Ix++)
							{ 
								m_Blu = (byte)HT_Memstr.ReadByte();
								m_Grn = (byte)HT_Memstr.ReadByte();
								m_Red = (byte)HT_Memstr.ReadByte();

								// Discards the fourth byte of the 32-bit bitmap pixel so the reads
								// stay on pixel boundaries.
								HT_Memstr.ReadByte();

								float PosY_red = (float)m_Red/256.0f *m_windowHeight;
								float PosY_grn = (float)m_Grn/256.0f *m_windowHeight;
								float PosY_blu = (float)m_Blu/256.0f *m_windowHeight;
								MemMode = m_Config & GL_RGB_SPC;
								if(MemMode== GL_RGB_SEPERATE) // seperate parade
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/3.0f );
									float spaceX_red = colX + 0.0f;
									float spaceX_grn = colX + ((float)m_windowWidth)*1/3;
									float spaceX_blu = colX + (float)m_windowWidth*2/3;
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
								else if(MemMode== GL_RGB_SINGLE) // overlay
								{
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth));
									
									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_blu,0);
									ArryInc++;
								}
								else if(MemMode== GL_RGB_SEPERATE_LUM) // seperate with luma parade
								{
									m_Lum = m_Lum_R*m_Red + m_Lum_G*m_Grn + m_Lum_B*m_Blu + m_Lum_Offset;
									colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/4.0f );
									float PosY_lum = (float)m_Lum/256.0f *m_windowHeight;
									float spaceX_lum = colX + 0.0f;
									float spaceX_red = colX + ((float)m_windowWidth)*1/4;
									float spaceX_grn = colX + (float)m_windowWidth*2/4;
									float spaceX_blu = colX + (float)m_windowWidth*3/4;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f); //Lum
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_lum,PosY_lum,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
									ArryInc++;

									vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
									vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
									ArryInc++;
								}
							}
						}
						break;

					default:
						System.Windows.Forms.MessageBox.Show("Wrong Method selected","Wrong Method selected");
					break;
				}

				DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
			}
			else // if neither the Image Pointer nor the Image Stream has data then read File
			{
				// File path: runs only when a file name is set and does nothing on an empty name.
				if(HT_File != String.Empty)
				{
					// The header is parsed first and decides between the 24-bit and 32-bit reading
					// loops; any other bit depth is rejected below.
					BitmapHeader.Windows3XHeader BMP = new BitmapHeader.Windows3XHeader(HT_File);
					bool Is24 = BMP.BitsPerPixel==24;
					bool Is32 = BMP.BitsPerPixel==32;
					bool BmpInvalid = !BMP.IsBitmapValid(true);
					// A missing file, a depth other than 24 or 32 bits, or a header that fails
					// validation ends the call without publishing anything and without clearing
					// HT_File.
					if ((File.Exists(HT_File)==false) || (Is32==false&&Is24==false) || BmpInvalid)
					{
						return;
					}

					// The file is opened read-only, and the finally block closes the reader and
					// the stream even when reading throws.
					FileStream fs = new FileStream(HT_File, FileMode.Open, FileAccess.Read);
					BinaryReader br = new BinaryReader(fs);
					try
					{

					l = 54;//initialize the index at 54 because bitmaps all have 54 byte header
					br.BaseStream.Position = 54;
					// Only GL_DRM_BMP is handled for files; any other draw mode shows a message
					// and writes no points.
					uint Method = m_Config & GL_DRM_FLAG;
					float colX = 0.0f;
					switch(Method)
					{
						case GL_DRM_BMP:
							if(Is24) // 24 bit bitmap
							{
								for (uint Iy = 0; Iy <= m_ImgY-1; Iy += m_ScaleFactor)
								{
									// 24-bit bitmap rows are padded to a multiple of 4 bytes: the
									// stride is (3 × width + 3)/4 × 4. A width of 2 gives (6 +
									// 3)/4 × 4 = 8, while a width of 1920 gives 5,760 with no
									// padding.
									l = (uint)(54+(Iy*((3*m_ImgX+3)/4*4)));
									br.BaseStream.Position = l;
									for (uint Ix = 0; Ix <= m_ImgX-1; Ix++)
									{ 
										// BinaryReader.ReadByte throws at the end of the stream,
										// so a file shorter than the stated size ends the loop
										// with an exception after the finally block runs, and
										// nothing is published.
										m_Blu = br.ReadByte();
										m_Grn = br.ReadByte();
										m_Red = br.ReadByte();

										float PosY_red = (float)m_Red/256.0f *m_windowHeight;
										float PosY_grn = (float)m_Grn/256.0f *m_windowHeight;
										float PosY_blu = (float)m_Blu/256.0f *m_windowHeight;
										Method = m_Config & GL_RGB_SPC;
										if(Method== GL_RGB_SEPERATE) // seperate parade
										{
											colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/3.0f );
											float spaceX_red = colX + 0.0f;
											float spaceX_grn = colX + ((float)m_windowWidth)*1/3;
											float spaceX_blu = colX + (float)m_windowWidth*2/3;
											vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
											ArryInc++;
										}
										else if(Method== GL_RGB_SINGLE) // overlay
										{
											colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth));
											
											vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
											vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_red,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
											vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_grn,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
											vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_blu,0);
											ArryInc++;
										}
										else if(Method== GL_RGB_SEPERATE_LUM) // seperate with luma parade
										{
											m_Lum = m_Lum_R*m_Red + m_Lum_G*m_Grn + m_Lum_B*m_Blu + m_Lum_Offset;
											colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/4.0f );
											float PosY_lum = (float)m_Lum/256.0f *m_windowHeight;
											float spaceX_lum = colX + 0.0f;
											float spaceX_red = colX + ((float)m_windowWidth)*1/4;
											float spaceX_grn = colX + (float)m_windowWidth*2/4;
											float spaceX_blu = colX + (float)m_windowWidth*3/4;

											vBuffer2[0].ColData[ArryInc].newVC(((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f); //Lum
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_lum,PosY_lum,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
											ArryInc++;
										}
									}
								}
							}
							else if(Is32) // 32 bit bitmap
							{
								// 32-bit rows are 4 × width bytes, which is already a multiple of
								// 4, so no padding term is needed.
								for (uint Iy = 0; Iy <= m_ImgY-1; Iy += m_ScaleFactor)
								{
									l =(54+4*(Iy*m_ImgX));
									br.BaseStream.Position = l;
									for (uint Ix = 0; Ix <= m_ImgX-1; Ix++)
									{ 
										m_Blu = br.ReadByte();
										m_Grn = br.ReadByte();
										m_Red = br.ReadByte();

										// The fourth byte is discarded to keep the reader on the
										// next pixel.
										br.ReadByte();

										float PosY_red = (float)m_Red/256.0f *m_windowHeight;
										float PosY_grn = (float)m_Grn/256.0f *m_windowHeight;
										float PosY_blu = (float)m_Blu/256.0f *m_windowHeight;
										Method = m_Config & GL_RGB_SPC;
										if(Method== GL_RGB_SEPERATE) // seperate parade
										{
											colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/3.0f );
											float spaceX_red = colX + 0.0f;
											float spaceX_grn = colX + ((float)m_windowWidth)*1/3;
											float spaceX_blu = colX + (float)m_windowWidth*2/3;
											vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
											ArryInc++;
										}
										else if(Method== GL_RGB_SINGLE) // overlay
										{
											colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth));
											
											vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
											vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_red,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
											vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_grn,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
											vBuffer2[0].PosData[ArryInc].newVP(colX,PosY_blu,0);
											ArryInc++;
										}
										else if(Method== GL_RGB_SEPERATE_LUM) // seperate with luma parade
										{
											m_Lum = m_Lum_R*m_Red + m_Lum_G*m_Grn + m_Lum_B*m_Blu + m_Lum_Offset;
											colX = (Ix/(float)m_ImgX)*(((float)m_windowWidth)/4.0f );
											float PosY_lum = (float)m_Lum/256.0f *m_windowHeight;
											float spaceX_lum = colX + 0.0f;
											float spaceX_red = colX + ((float)m_windowWidth)*1/4;
											float spaceX_grn = colX + (float)m_windowWidth*2/4;
											float spaceX_blu = colX + (float)m_windowWidth*3/4;

											vBuffer2[0].ColData[ArryInc].newVC(((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f,((float)m_Lum+256)/512.0f); //Lum
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_lum,PosY_lum,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(((float)m_Red+256)/512.0f,0,0); //Red
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_red,PosY_red,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(0,((float)m_Grn+256)/512.0f,0); // Green
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_grn,PosY_grn,0);
											ArryInc++;

											vBuffer2[0].ColData[ArryInc].newVC(0,0,((float)m_Blu+256)/512.0f); //Blue
											vBuffer2[0].PosData[ArryInc].newVP(spaceX_blu,PosY_blu,0);
											ArryInc++;
										}
									}
								}
							}
							// The reader and stream are closed here and again in the finally
							// block; closing an already closed reader or stream has no further
							// effect.
							br.Close();
							fs.Close();
							
							break;
						default:
							System.Windows.Forms.MessageBox.Show("Wrong Method selected","Wrong Method selected");
							br.Close();
							fs.Close();
							break;
					}
					}
					finally
					{
						br.Close();
						fs.Close();
					}
					// Published after the finally block, so a file with an unsupported draw mode
					// still sends the buffer, unchanged by this call.
					DataPrep_Pub.SendtoMain(vBuffer2, _HT_id);
					// The name is cleared after one read, so the same file is not read again
					// unless HT_File is set anew.
					HT_File = String.Empty;
				}
			}
		}

		// just for testing
		protected override void DrawX()
		{
			// Draws two white diagonals corner to corner and the word "test". It does not make the
			// context current, so the control's context must already be bound when it is called.
			GL.ClearColor(Color.Black);
			GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
			Matrix4 lookat = Matrix4.LookAt(m_windowWidth/2f, m_windowHeight/2f, m_Zdelta*2.7f, m_windowWidth/2f, m_windowHeight/2f, 0, 0, 1, 0);
			GL.MatrixMode(MatrixMode.Modelview);
			GL.LoadMatrix(ref lookat);

			GL.Begin(PrimitiveType.Lines);
			GL.Color3(Color.White);
			GL.Vertex3(0f,0f,0f); GL.Vertex3(m_windowWidth,m_windowHeight,0f);
			GL.Vertex3(0f,m_windowHeight,0f); GL.Vertex3(m_windowWidth,0f,0f);
			GL.End();

			// A font and a QuickFont instance are built and disposed on every call, so nothing is
			// kept between calls.
			Font sysFont = new Font("Times New Roman", 12.0f);
			QuickFont.QFont newQF = new QuickFont.QFont(sysFont);

			// The y axis is flipped for printing, and the second Scale call multiplies by -1
			// again, restoring the modelview matrix for later drawing.
			GL.Scale(1.0f,-1.0f,1.0f);
			newQF.Print("test");
			GL.Scale(1.0f,-1.0f,1.0f);
			newQF.Dispose();
			sysFont.Dispose();
			GlControl.SwapBuffers();
		}

	}
}
