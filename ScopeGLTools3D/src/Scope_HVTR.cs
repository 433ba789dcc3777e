/*
 * Builds and draws a 3D chroma histogram of an image. PrepareData reads pixels from a bitmap file,
 * a byte array or a memory stream. It converts each pixel to U and V, counts it into a 127 by 127
 * grid of bins and sums its colour per bin. HT_DataPrep takes whichever input is set, turns each
 * bin into a vertex whose height is its count over the largest count, and publishes the buffer
 * through DataPrep_Pub. HT_Render draws those vertices over display lists that Init builds, so
 * Init must run first: it sets the bin width and sizes the vertex buffer.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using ScopeGLTools;

namespace ScopeGLTools3D
{
	/// <summary>
	/// Summary description for Scope_HVTR.
	/// </summary>
	public class Scope_HVTR : ScopeBase
	{	
		/// <summary>
		/// Bins per axis of the chroma grid. The grid holds 127 × 127 = 16129 bins, and VBO_setup
		/// sizes the vertex buffer from the same product.
		/// </summary>
		protected const uint Array_Size = 127;
		/// <summary>
		/// Hit count per bin, indexed [U bin, V bin]. Every PrepareData overload zeroes it before
		/// counting, so each pass reflects one image only.
		/// </summary>
		private uint[,] m_HVTR_Array;
		/// <summary>
		/// Per-bin colour accumulator that runs parallel to m_HVTR_Array. Each counted pixel's
		/// scaled R, G and B go in through AddColor, and HT_DataPrep reads the bin's colour back
		/// with Get_Color_float for that bin's vertex.
		/// </summary>
		private Histo3D_Color[,] m_HVTR_ColorArray;
		/// <summary>
		/// Recomputed together with HVTR_Bin_Max after each completed counting pass. Within this
		/// class it always ends equal to HVTR_Bin_Max, because it is reset to zero just before
		/// being raised.
		/// </summary>
		private uint Bin_Max;
		/// <summary>
		/// Largest count in any bin after the last pass. HT_DataPrep divides every count by it, so
		/// the fullest bin gets height HVTR_NormalZ.
		/// </summary>
		private uint HVTR_Bin_Max;

		/// <summary>
		/// Width of one bin in plotted units, Win_Height / 127. For Win_Height 508 it is 4, so bin
		/// k covers [4k, 4k + 4).
		/// </summary>
		private float HVTR_Bin_View_Length;
		/// <summary>
		/// Half a bin. It is added when building vertices so each point sits at its bin's centre
		/// instead of its lower edge.
		/// </summary>
		private float HVTR_Bin_View_ReCenter;
		/// <summary>
		/// Half of Win_Height. It is added to the scaled U and V so that zero chroma lands
		/// mid-grid, then subtracted again in HT_DataPrep so the grid is centred on the origin.
		/// With Win_Height 508, zero chroma gives X = 254, which falls in bin 63 (252 to 256), and
		/// the vertex x is 63 × 4 − 254 + 2 = 0.
		/// </summary>
		private float HVTR_AlignmentFixer;
		/// <summary>
		/// Height given to the fullest bin and the z of the upper graticule layer, m_windowHeight /
		/// 2.5. For m_windowHeight 500 it is 200.
		/// </summary>
		private float HVTR_NormalZ;

		/// <summary>
		/// Display list of the six colour targets computed with the default luma weights. Zero
		/// means no list has been generated yet, which Init checks before deleting.
		/// </summary>
		protected int GridListTargets;
		/// <summary>
		/// The same targets built with the bHD weights. HT_Render() uses this list when the low two
		/// config bits equal 0x02.
		/// </summary>
		protected int GridListTargets2;
	
		/// <summary>
		/// Builds a scope with its own publisher and hooks the base class handler to its result
		/// event, so data published by HT_DataPrep comes back through the base. Bins, colour
		/// accumulators and a one-vertex placeholder buffer are allocated here.
		/// </summary>
		public Scope_HVTR(ref GLControl GL_Display)
		{
			this.sat_mode = 1.00f;		
		
			this.GlControl = GL_Display;
			this.DataPrep_Pub = new PreData_Publisher();
			this.DataPrep_Pub.PrepResult_Event += new EventHandler<PrepdataEventArgs>(base.DataPrep_Pub_PrepResult_Event);

			// Starting configuration. Every flag bit this class reads (0x08, 0x03, 0x300, 0x0400,
			// 0x0C00, 0xF000) comes from this value until SelectConfig replaces it.
			this.m_Config = GL_DRM_YUV8801;
			this.GridListPer = 0;
			this.GridListIRE = 0;
			this.GridListRGB = 0;
			this.LockScale = 0;
			this.m_ScaleFactor = 1;
			this.count = 0;
			this.m_fontListBase = 0;
			this.ScopeFunctionName = ScopeGLTools.ScopeBase.ScopeMode.OTR;
			this.m_HVTR_Array = new uint[Scope_HVTR.Array_Size,Scope_HVTR.Array_Size];
      this.m_HVTR_ColorArray = new Histo3D_Color[Scope_HVTR.Array_Size,Scope_HVTR.Array_Size];
			// Every accumulator must exist before PrepareData calls Reset and AddColor on it, so
			// all 16129 are created up front.
			for (uint i=0; i <= Scope_HVTR.Array_Size-1; i++)
			{
				for (uint j=0; j <= Scope_HVTR.Array_Size-1; j++)
				{
          this.m_HVTR_ColorArray[i,j] = new Histo3D_Color();
          this.m_HVTR_ColorArray[i,j].Reset();
				}
			}
		
			// Placeholder of one vertex only. VBO_setup, run from Init, replaces it with room for
			// every bin before HT_DataPrep fills it.
			this.vBuffer2 = new VBO[1];
			this.vBuffer2[0] = new VBO(1);
		
			this.ScopeSet = ScopeGLTools.ScopeBase.ScopeType.Large;
			this.b_Is3DScope = true;
			this.bCam_Move = true;
		}
		/// <summary>
		/// Factor applied to every R, G and B sample and to the target colours before conversion.
		/// It is 1.0 normally and 191.25/255 = 0.75 when SelectConfig sees bit 0x08, so a 255
		/// channel becomes 191.
		/// </summary>
		protected float sat_mode = 1.00f;
		/// <summary>
		/// Variant that reuses a publisher supplied by the caller. Unlike the other constructor it
		/// does not subscribe the base handler to the result event, and sat_mode keeps its field
		/// default of 1.0.
		/// </summary>
		public Scope_HVTR(ref GLControl GL_Display, ref PreData_Publisher HT_Data_Pub)
		{
			this.GlControl = GL_Display;
			this.DataPrep_Pub = HT_Data_Pub;
			
			this.m_Config = GL_DRM_YUV8801;
			this.GridListPer = 0;
			this.GridListIRE = 0;
			this.GridListRGB = 0;
			this.LockScale = 0;
			this.m_ScaleFactor = 1;
			this.count = 0;
			this.m_fontListBase = 0;
			this.ScopeFunctionName = ScopeGLTools.ScopeBase.ScopeMode.OTR;
			this.m_HVTR_Array = new uint[Scope_HVTR.Array_Size,Scope_HVTR.Array_Size];
			this.m_HVTR_ColorArray = new Histo3D_Color[Scope_HVTR.Array_Size,Scope_HVTR.Array_Size];
			for (uint i=0; i <= Scope_HVTR.Array_Size-1; i++)
			{
				for (uint j=0; j <= Scope_HVTR.Array_Size-1; j++)
				{
					this.m_HVTR_ColorArray[i,j] = new Histo3D_Color();
					this.m_HVTR_ColorArray[i,j].Reset();
				}
			}
		
			this.vBuffer2 = new VBO[1];
			this.vBuffer2[0] = new VBO(1);
		
			this.ScopeSet = ScopeGLTools.ScopeBase.ScopeType.Large;
			this.b_Is3DScope = true;
			this.bCam_Move = true;
		}

		/// <summary>
		/// Validates the image size, derives bin geometry from the window, sizes the vertex buffer
		/// and rebuilds all five display lists. It issues GL calls directly and compiles lists.
		/// When either dimension is odd it shows a message and returns false without storing either
		/// size.
		/// </summary>
		public override bool Init(uint ImgSizeX, uint ImgSizeY)
		{

			Color GridLineColor_LEFT = Color.FromArgb(0x40,0x40,0x40);
			Color GridLineColor_RIGHT = Color.FromArgb(0xC0,0xC0,0xC0);
			float rad = 0;
			GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Line);
			GL.ClearColor(0,0,0,0);
			GL.PointSize((float)1.5);

			GL.ClearColor(0,0,0,0);

			GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Fill);

			// Odd sizes are rejected before m_ImgX or m_ImgY change: 640 × 480 passes, and 641 ×
			// 480 returns false.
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
			this.m_ImgX = ImgSizeX;
			this.m_ImgY = ImgSizeY;

			// Bin geometry is set before Setup, VBO_setup and the list builders, because
			// YUVTargets and the ring lists place their upper layer at HVTR_NormalZ. Win_Height
			// sets the bin width, while m_windowHeight sets heights and radii.
			this.HVTR_Bin_View_Length = (float)this.Win_Height / (float)(Scope_HVTR.Array_Size);
			this.HVTR_Bin_View_ReCenter = (float)(this.HVTR_Bin_View_Length / 2.0);
			this.HVTR_AlignmentFixer = (float)this.Win_Height / (float)2.0;
			this.HVTR_NormalZ = (float)this.m_windowHeight / (float)2.5;

			this.Setup();
			this.VBO_setup();

			// Lists from an earlier Init are freed before new ones are generated, so a repeated
			// Init does not keep the old lists. Ids of zero are skipped.
			if (this.GridListTargets != 0)
			{
				GL.DeleteLists(this.GridListTargets,1);
			}
			if (this.GridListTargets2 != 0)
			{
				GL.DeleteLists(this.GridListTargets2,1);
			}
			if (this.GridListPer != 0)
			{
				GL.DeleteLists(this.GridListPer, 1);
			}
			if (this.GridListIRE != 0)
			{
				GL.DeleteLists(this.GridListIRE, 1);
			}
			if (this.GridListRGB != 0)
			{
				GL.DeleteLists(this.GridListRGB, 1);
			}

			float r = 0;
			float g = 0;
			float b = 0;
			// The angle is used only by the rotate further down. That rotate sits between a push
			// and a pop with nothing drawn in between, so it changes no geometry in the list.
			float angle = 33;

			// First target list: marks for red, green, blue and their pairwise mixes, built with
			// the default luma weights. Channel values are on a 0 to 255 scale, matching the
			// samples PrepareData feeds through the same U and V formulas.
			this.GridListTargets = GL.GenLists(1);
			GL.NewList(this.GridListTargets, ListMode.Compile);

			r = 255;
			g = 0;
			b = 0;
			this.YUVTargets(r,g,b,"R");

			r = 0;
			g = 255;
			b = 0;
			this.YUVTargets(r,g,b,"G");

			r = 0;
			g = 0;
			b = 255;
			this.YUVTargets(r,g,b,"B");

			r = 255;
			g = 255;
			b = 0;
			this.YUVTargets(r,g,b,"Y");

			r = 0;
			g = 255;
			b = 255;
			this.YUVTargets(r,g,b,"C");

			r = 255;
			g = 0;
			b = 255;
			this.YUVTargets(r,g,b,"M");

			GL.LineWidth(1);
			
			// Only the LineSmooth enable outlasts this block. It is recorded into the list, so
			// calling the list turns line smoothing on.
			GL.PushMatrix();
			GL.Rotate(angle, 0, 0, 1);
			GL.Enable(EnableCap.LineSmooth);
			GL.PopMatrix();

			GL.EndList();

			// Second target list, identical except that YUVTargets uses the bHD luma weights, so
			// each target lands at a slightly different angle and radius.
			this.GridListTargets2 = GL.GenLists(1);
			GL.NewList(this.GridListTargets2, ListMode.Compile);

			r = 255;
			g = 0;
			b = 0;
			this.YUVTargets(r,g,b,"R",true);

			r = 0;
			g = 255;
			b = 0;
			this.YUVTargets(r,g,b,"G",true);

			r = 0;
			g = 0;
			b = 255;
			this.YUVTargets(r,g,b,"B",true);

			r = 255;
			g = 255;
			b = 0;
			this.YUVTargets(r,g,b,"Y",true);

			r = 0;
			g = 255;
			b = 255;
			this.YUVTargets(r,g,b,"C",true);

			r = 255;
			g = 0;
			b = 255;
			this.YUVTargets(r,g,b,"M",true);

			GL.EndList();


			// Ring list: a full-radius and a half-radius circle, drawn dark at z = 0 and light at
			// z = HVTR_NormalZ, framing the floor and top of the histogram. For m_windowHeight 500
			// the radii are 250 and 125.
			this.GridListPer = GL.GenLists(1);
			GL.NewList(this.GridListPer, ListMode.Compile);

			GL.Color3(GridLineColor_LEFT);

			// Math.Abs keeps the radius positive whatever sign m_windowHeight carries.
			rad = 1.00f * ((float)this.m_windowHeight / 2);
			rad = (float)Math.Abs(rad);
			this.gluDisk(rad, 72, 0); //Circle@ 100%
			
			rad = 0.50f * ((float)this.m_windowHeight / 2);
			rad = (float)Math.Abs(rad);
			this.gluDisk(rad, 36, 0); //Circle@ 50%

			GL.Color3(GridLineColor_RIGHT);

			rad = 1.00f * ((float)this.m_windowHeight / 2);
			rad = (float)Math.Abs(rad);
			this.gluDisk(rad, 72, this.HVTR_NormalZ); //Circle@ 100%
			
			rad = 0.50f * ((float)this.m_windowHeight / 2);
			rad = (float)Math.Abs(rad);
			this.gluDisk(rad, 36, this.HVTR_NormalZ); //Circle@ 50%

			GL.EndList();

			// Same two circles at both heights as GridListPer. HT_Render chooses among the three
			// ring lists by config bits 0x300.
			this.GridListIRE = GL.GenLists(1);
			GL.NewList(this.GridListIRE, ListMode.Compile);

			GL.Color3(GridLineColor_LEFT);

			rad = 1.00f * ((float)this.m_windowHeight / 2);
			rad = (float)Math.Abs(rad);
			this.gluDisk(rad, 72, 0); //Circle@ 100%
			
			rad = 0.50f * ((float)this.m_windowHeight / 2);
			rad = (float)Math.Abs(rad);
			this.gluDisk(rad, 36, 0); //Circle@ 50%

			GL.Color3(GridLineColor_RIGHT);

			rad = 1.00f * ((float)this.m_windowHeight / 2);
			rad = (float)Math.Abs(rad);
			this.gluDisk(rad, 72, this.HVTR_NormalZ); //Circle@ 100%
			
			rad = 0.50f * ((float)this.m_windowHeight / 2);
			rad = (float)Math.Abs(rad);
			this.gluDisk(rad, 36, this.HVTR_NormalZ); //Circle@ 50%

			GL.EndList();

			// Third ring list with the same geometry again; it is selected when both bits of 0x300
			// are set.
			this.GridListRGB = GL.GenLists(1);
			GL.NewList(this.GridListRGB, ListMode.Compile);

			GL.Color3(GridLineColor_LEFT);

			rad = 1.00f * ((float)this.m_windowHeight / 2);
			rad = (float)Math.Abs(rad);
			this.gluDisk(rad, 72, 0); //Circle@ 100%
			
			rad = 0.50f * ((float)this.m_windowHeight / 2);
			rad = (float)Math.Abs(rad);
			this.gluDisk(rad, 36, 0); //Circle@ 50%

			GL.Color3(GridLineColor_RIGHT);

			rad = 1.00f * ((float)this.m_windowHeight / 2);
			rad = (float)Math.Abs(rad);
			this.gluDisk(rad, 72, this.HVTR_NormalZ); //Circle@ 100%
			
			rad = 0.50f * ((float)this.m_windowHeight / 2);
			rad = (float)Math.Abs(rad);
			this.gluDisk(rad, 36, this.HVTR_NormalZ); //Circle@ 50%

			GL.EndList();

			return true;
		}


		/// <summary>
		/// Sizes the vertex buffer at one vertex per bin (16129), or two per bin (32258) when bit
		/// 0x0400 is set so that each bin also gets a floor vertex. HT_DataPrep decides how many
		/// vertices to write from the current bit, so this sizing must agree with it. Clearing
		/// HT_Byte and HT_Memstr makes the next HT_DataPrep use the file path unless new input is
		/// assigned.
		/// </summary>
		protected override void VBO_setup()
		{
			uint DataSize = (uint)(Scope_HVTR.Array_Size * Scope_HVTR.Array_Size);

			if ((this.m_Config & 0x0400) == 0x0400)
			{
				DataSize = DataSize * 2;
			} 

			this.vBuffer2[0] = new VBO((int)DataSize);

			this.HT_Byte = null;
			this.HT_Memstr = null;
		}
	
		/// <summary>
		/// Stores the new flags and recomputes sat_mode before handing the value to the base. Bit
		/// 0x08 selects the 0.75 factor, so a channel of 200 becomes (byte)(200 × 0.75) = 150. The
		/// target lists already compiled by Init keep the sat_mode that was in force when they were
		/// built.
		/// </summary>
		public override void SelectConfig(uint selection)
		{
			this.m_Config = selection;
			
			sat_mode = 1.00f;
			if ((this.m_Config & 0x08) == 0x08)
			{
				sat_mode = (float)(191.25/255);
			}

			base.SelectConfig(this.m_Config);
		}
		
		/// <summary>
		/// Histograms a 24- or 32-bit bitmap file. Bins are cleared first. A missing, unsupported
		/// or invalid file returns false with empty bins and the previous maxima untouched. Only
		/// input type 0x2000 is read; any other type shows a message, leaves the bins empty and
		/// still returns true.
		/// </summary>
		protected bool PrepareData(ref string filename)
		{        
			/****************************************/
			/* Read BMP File                        */
			/* Bitmap Header												*/
			/* Header  -  54 bytes                  */ 
			/* 	Always use 54 offset to view image. */
			/* Format  -  Pixel:  24bit BGR         */
			/*            Line :  Increment 4byte   */
			/****************************************/

			bool _success = false;

			/* 54 offset is to skip header */
			long _ByteOffset = 54;

			/* Output Plot Type	Mask */
			uint m_Type = (this.m_Config & 0xF000);
			
			float fx = 0;
			float fy = 0;
			uint ix = 0;
			uint iy = 0;

			// Bins and colour sums are cleared before the file is even checked, so a failed read
			// leaves an empty histogram rather than the previous image's.
			for (ix = 0; ix <= Scope_HVTR.Array_Size-1; ix++)
			{
				for (iy = 0; iy <= Scope_HVTR.Array_Size-1; iy++)
				{
					this.m_HVTR_Array[ix,iy] = 0;
					this.m_HVTR_ColorArray[ix,iy].Reset();
				}
			}

			// The header is parsed before the existence check. The combined test below rejects
			// anything that is not an existing, valid 24- or 32-bit bitmap.
			BitmapHeader.Windows3XHeader BitmapInformation = new BitmapHeader.Windows3XHeader(filename);
			bool b_exist = System.IO.File.Exists(filename);
			bool bit_res24 = (BitmapInformation.BitsPerPixel == 24);
			bool bit_res32 = (BitmapInformation.BitsPerPixel == 32);
			bool invalid_bmp = (!(BitmapInformation.IsBitmapValid(true)));
			if ((!(System.IO.File.Exists(filename))) ||
					((!bit_res32) && (!bit_res24)) ||
					(invalid_bmp))
			{
				/* File does not exist */
				return _success;
			}
			else
			{
				// The reader and stream are closed in the finally block below, whatever happens in
				// the switch.
				FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
				BinaryReader br = new BinaryReader(fs);
	
				uint ix2 = 0;
				uint iy2 = 0;

				float X = 0;
				float Y = 0;
				uint x_OTR = 0;
				uint y_OTR = 0;

				float start = 0;
				float finish = 0;

				uint ix3 = 0;
				uint iy3 = 0;

				uint ix4 = 0;
				uint iy4 = 0;

				float start2 = 0;
				float finish2 = 0;

				uint ix5 = 0;
				uint iy5 = 0;

				try
				{
				switch(m_Type)
				{
					case (0x2000):
						if (bit_res24)
						{
							// Rows are taken every m_ScaleFactor lines, so a factor of 2 halves
							// the rows counted while each kept row is read in full. Row order does
							// not matter, because a histogram keeps no position.
							for (iy2 = 0; iy2 <= m_ImgY-1; iy2 += m_ScaleFactor)
							{
								// 24-bit rows are padded to a multiple of four bytes after the
								// 54-byte header. For width 642: 3 × 642 = 1926, and (1926 + 3) /
								// 4 × 4 = 1928, so row 10 starts at 54 + 19280 = 19334.
								_ByteOffset = (54 + (((3 * m_ImgX + 3) / 4 * 4) * iy2));
								br.BaseStream.Position = _ByteOffset;
								for (ix2 = 0; ix2 <= m_ImgX-1; ix2 += 1)
								{
									// Bitmap pixels are stored in blue, green, red order.
									this.m_Blu = (byte)br.ReadByte();
									this.m_Grn = (byte)br.ReadByte();
									this.m_Red = (byte)br.ReadByte();

									// Scaling happens before conversion, so sat_mode shrinks luma
									// and both colour differences together. The scaled colour is
									// also what the bin accumulates.
									this.m_Blu = (byte)(this.m_Blu*this.sat_mode);
									this.m_Grn = (byte)(this.m_Grn*this.sat_mode);
									this.m_Red = (byte)(this.m_Red*this.sat_mode);

									// Luma uses the base class weights and offset. U and V are
									// 0.492 times the blue difference and 0.877 times the red
									// difference from that luma.
									this.m_Lum = (this.m_Lum_R*this.m_Red) + (this.m_Lum_G*this.m_Grn) + (this.m_Lum_B*this.m_Blu) + this.m_Lum_Offset;
									this.m_U = (float)(0.492 * (this.m_Blu - this.m_Lum));
									this.m_V = (float)(0.877 * (this.m_Red - this.m_Lum));
									// Both differences are divided by the constant YUVTargets also
									// uses, multiplied by half the window height and
									// VTR_Saturation, then shifted by HVTR_AlignmentFixer to move
									// the origin to the grid centre. U drives the first bin index
									// and V the second.
									Y = ((((float)m_V/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);
									X = ((((float)m_U/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);

									start = 0;
									finish = 0;

									// Linear search for the U bin: bin k matches when k × L ≤ X <
									// (k + 1) × L. With L = 4, X = 10 falls in bin 2. A value
									// below zero, or at or beyond 127 × L, matches no bin, so that
									// pixel is not counted at all.
									for (ix3 = 0; ix3 <= (Scope_HVTR.Array_Size - 1); ix3++)
									{
										x_OTR = 0;
										start = ix3 * this.HVTR_Bin_View_Length;
										finish = (ix3 + 1) * this.HVTR_Bin_View_Length;

										// Once the U bin is found, the V bin is searched the same
										// way. The outer break ends the U search whether or not a
										// V bin matched, so a pixel out of range in V is also
										// dropped.
										if ((start <= X) && (X < finish))
										{
											x_OTR = ix3;
											for (iy3 = 0; iy3 <= (Scope_HVTR.Array_Size - 1); iy3++)
											{
												y_OTR = 0;
												start = iy3 * this.HVTR_Bin_View_Length;
												finish = (iy3 + 1) * this.HVTR_Bin_View_Length;

												if ((start <= Y) && (Y < finish))
												{
													y_OTR = iy3;

													// Count and colour are added together, so each bin's
													// colour sum and count always cover the same pixels.
													this.m_HVTR_Array[x_OTR,y_OTR] += 1;
													this.m_HVTR_ColorArray[x_OTR,y_OTR].AddColor(this.m_Red,this.m_Grn,this.m_Blu);
													break;
												}
											}
											break;
										}
									}
								}
							}
						}
						else if (bit_res32)
						{
							// 32-bit rows are already four-byte aligned, so each row starts at 54
							// plus 4 × width × row. The fourth byte of each pixel is read and
							// discarded to stay aligned.
							for (iy4 = 0; iy4 <= m_ImgY-1; iy4 += m_ScaleFactor)
							{
								_ByteOffset = (54 + (4 * (iy4 *m_ImgX)));
								br.BaseStream.Position = _ByteOffset;
								for (ix4 = 0; ix4 <= m_ImgX-1; ix4 += 1)
								{
									this.m_Blu = (byte)br.ReadByte();
									this.m_Grn = (byte)br.ReadByte();
									this.m_Red = (byte)br.ReadByte();
									br.ReadByte();

									this.m_Blu = (byte)(this.m_Blu*this.sat_mode);
									this.m_Grn = (byte)(this.m_Grn*this.sat_mode);
									this.m_Red = (byte)(this.m_Red*this.sat_mode);

									this.m_Lum = (this.m_Lum_R*this.m_Red) + (this.m_Lum_G*this.m_Grn) + (this.m_Lum_B*this.m_Blu) + this.m_Lum_Offset;
									this.m_U = (float)(0.492 * (this.m_Blu - this.m_Lum));
									this.m_V = (float)(0.877 * (this.m_Red - this.m_Lum));
									Y = ((((float)m_V/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);
									X = ((((float)m_U/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);

									start2 = 0;
									finish2 = 0;

									for (ix5 = 0; ix5 <= (Scope_HVTR.Array_Size-1); ix5++)
									{
										x_OTR = 0;
										start2 = ix5*this.HVTR_Bin_View_Length;
										finish2 = (ix5+1)*this.HVTR_Bin_View_Length;

										if ((start2 <= X) && (X < finish2 ))
										{
											x_OTR = ix5;
											for (iy5 = 0; iy5 <= (Scope_HVTR.Array_Size - 1); iy5++)
											{
												y_OTR = 0;
												start2 = iy5*this.HVTR_Bin_View_Length;
												finish2 = (iy5+1)*this.HVTR_Bin_View_Length;

												if ((start2 <= Y) && (Y < finish2 ))
												{
													y_OTR = iy5;

													this.m_HVTR_Array[x_OTR,y_OTR] += 1;
													this.m_HVTR_ColorArray[x_OTR,y_OTR].AddColor(this.m_Red,this.m_Grn,this.m_Blu);
													break;
												}
											}
											break;
										}
									}
								}
							}
						}
						br.Close();
						fs.Close();
						break;
					default: 
						MessageBox.Show("Wrong Input selected", "Using Bitmap, With Non-Bitmap Config selected");
						break;
				} //switch
				}
				finally
				{
					// Runs even when a read throws, for example past the end of a short file,
					// closing both the reader and the stream.
					br.Close();
					fs.Close();
				}
			}

			// Scans every bin for the largest count, which HT_DataPrep uses as the divisor for
			// heights. Bin_Max is reset and then raised to the same value.
			this.HVTR_Bin_Max = 0;
			this.Bin_Max = 0;
			for (ix = 0; ix <= (Scope_HVTR.Array_Size-1); ix++)
			{
				for (iy = 0; iy <= (Scope_HVTR.Array_Size-1); iy++)
				{
					if (this.m_HVTR_Array[ix,iy] > this.HVTR_Bin_Max)
					{
						this.HVTR_Bin_Max = this.m_HVTR_Array[ix,iy];
					}
				}
			}
			if (this.HVTR_Bin_Max > this.Bin_Max)
			{
				this.Bin_Max = this.HVTR_Bin_Max;
			}



			// Returns true for any file that passed validation, including when the config type was
			// not 0x2000.
			return true;
		}

		
		
		/// <summary>
		/// Histograms raw pixels held in memory, laid out by the type in bits 0xF000. Types 0x3000
		/// (RGB) and 0x4000 (BGR) use three bytes per pixel, 0x5000 (RGBA) and 0x6000 (BGRA) use
		/// four, and 0x2000 is blue-green-red after a 54-byte header. Offsets treat rows as tightly
		/// packed, and the array must hold every indexed pixel or indexing throws. It returns false
		/// on every path because _success is never set.
		/// </summary>
		protected bool PrepareData(ref Byte[] aData)
		{        
			bool _success = false;
			
			/* Output Plot Type	Mask */
			uint m_Type = (this.m_Config & 0xF000);

			long BmpOffset = 0;
			float fx = 0;
			float fy = 0;
			uint ix = 0;
			uint iy = 0;
			
			// Clears counts and colour sums so that only this array's pixels are counted.
			for (ix = 0; ix <= Scope_HVTR.Array_Size-1; ix++)
			{
				for (iy = 0; iy <= Scope_HVTR.Array_Size-1; iy++)
				{
					this.m_HVTR_Array[ix,iy] = 0;
					this.m_HVTR_ColorArray[ix,iy].Reset();
				}
			}

			uint ix2 = 0;
			uint iy2 = 0;

			float X = 0;
			float Y = 0;
			uint x_OTR = 0;
			uint y_OTR = 0;
			
			float start = 0;
			float finish = 0;

			uint ix3 = 0;
			uint iy3 = 0;

			uint ix4 = 0;
			uint iy4 = 0;
			
			float start2 = 0;
			float finish2 = 0;

			uint ix5 = 0;
			uint iy5 = 0;

			switch(m_Type)
			{
				// Pixel offset is 3 × (x + y × width); for width 640, pixel (2, 1) starts at byte
				// 1926. Rows skipped by m_ScaleFactor are never touched.
				case (0x3000): //12288 RGB
					for (iy2 = 0; iy2 <= m_ImgY-1; iy2 += m_ScaleFactor)
					{
						for (ix2 = 0; ix2 <= m_ImgX-1; ix2 += 1)
						{	
							BmpOffset = ((3*(ix2+(iy2 * m_ImgX))));
							this.m_Red = (byte)aData[BmpOffset+0];
							this.m_Grn = (byte)aData[BmpOffset+1];
							this.m_Blu = (byte)aData[BmpOffset+2];


							this.m_Blu = (byte)(this.m_Blu*this.sat_mode);
							this.m_Grn = (byte)(this.m_Grn*this.sat_mode);
							this.m_Red = (byte)(this.m_Red*this.sat_mode);

							this.m_Lum = (this.m_Lum_R*this.m_Red) + (this.m_Lum_G*this.m_Grn) + (this.m_Lum_B*this.m_Blu) + this.m_Lum_Offset;
							this.m_U = (float)(0.492 * (this.m_Blu - this.m_Lum));
							this.m_V = (float)(0.877 * (this.m_Red - this.m_Lum));
							Y = ((((float)m_V/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);
							X = ((((float)m_U/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);

							start = 0;
							finish = 0;

							// Same two-stage bin search as the file reader. Only the channel order
							// and the offset differ between the cases below.
							for (ix3 = 0; ix3 <= Scope_HVTR.Array_Size-1; ix3++)
							{
								x_OTR = 0;
								start = ix3*this.HVTR_Bin_View_Length;
								finish = (ix3+1)*this.HVTR_Bin_View_Length;

								if ((start <= X) && (X < finish ))
								{
									x_OTR = ix3;
									for (iy3 = 0; iy3 <= Scope_HVTR.Array_Size-1; iy3++)
									{
										y_OTR = 0;
										start = iy3*this.HVTR_Bin_View_Length;
										finish = (iy3+1)*this.HVTR_Bin_View_Length;

										if ((start <= Y)&&(Y < finish))
										{
											y_OTR = iy3;

											this.m_HVTR_Array[x_OTR,y_OTR] += 1;
											this.m_HVTR_ColorArray[x_OTR,y_OTR].AddColor(this.m_Red,this.m_Grn,this.m_Blu);
											break;
										}
									}
									break;
								}
							}
						}
					}
					break;
				// Same offsets as RGB, with blue stored first.
				case (0x4000): //16384 BGR
					for (iy3 = 0; iy3 <= m_ImgY-1; iy3 += m_ScaleFactor)
					{
						for (ix3 = 0; ix3 <= m_ImgX-1; ix3 += 1)
						{
							BmpOffset = ((3*(ix3+(iy3 * m_ImgX))));
							this.m_Blu = (byte)aData[BmpOffset+0];
							this.m_Grn = (byte)aData[BmpOffset+1];
							this.m_Red = (byte)aData[BmpOffset+2];

							this.m_Blu = (byte)(this.m_Blu*this.sat_mode);
							this.m_Grn = (byte)(this.m_Grn*this.sat_mode);
							this.m_Red = (byte)(this.m_Red*this.sat_mode);

							this.m_Lum = (this.m_Lum_R*this.m_Red) + (this.m_Lum_G*this.m_Grn) + (this.m_Lum_B*this.m_Blu) + this.m_Lum_Offset;
							this.m_U = (float)(0.492 * (this.m_Blu - this.m_Lum));
							this.m_V = (float)(0.877 * (this.m_Red - this.m_Lum));
							Y = ((((float)m_V/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);
							X = ((((float)m_U/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);

							start = 0;
							finish = 0;

							for (ix5 = 0; ix5 <= Scope_HVTR.Array_Size-1; ix5++)
							{
								x_OTR = 0;
								start = ix5*this.HVTR_Bin_View_Length;
								finish = (ix5+1)*this.HVTR_Bin_View_Length;

								if ((start <= X) && (X < finish ))
								{
									x_OTR = ix5;
									for (iy5 = 0; iy5 <= Scope_HVTR.Array_Size-1; iy5++)
									{
										y_OTR = 0;
										start = iy5*this.HVTR_Bin_View_Length;
										finish = (iy5+1)*this.HVTR_Bin_View_Length;

										if ((start <= Y) && (Y < finish ))
										{
											y_OTR = iy5;

											this.m_HVTR_Array[x_OTR,y_OTR] += 1;
											this.m_HVTR_ColorArray[x_OTR,y_OTR].AddColor(this.m_Red,this.m_Grn,this.m_Blu);
											break;
										}
									}
									break;
								}
							}
						}
					}
					break;
					
				
				// Four bytes per pixel. The alpha byte at offset +3 is never read, so transparency
				// has no effect on the histogram.
				case (0x5000): //20480 RGBA
					for (iy4 = 0; iy4 <= m_ImgY-1; iy4 += m_ScaleFactor)
					{
						for (ix4 = 0; ix4 <= m_ImgX-1; ix4 += 1)
						{
							BmpOffset = ((4*(ix4+(iy4 * m_ImgX))));
							this.m_Red = (byte)aData[BmpOffset+0];
							this.m_Grn = (byte)aData[BmpOffset+1];
							this.m_Blu = (byte)aData[BmpOffset+2];
        
							this.m_Blu = (byte)(this.m_Blu*this.sat_mode);
							this.m_Grn = (byte)(this.m_Grn*this.sat_mode);
							this.m_Red = (byte)(this.m_Red*this.sat_mode);
	
							this.m_Lum = (this.m_Lum_R*this.m_Red) + (this.m_Lum_G*this.m_Grn) + (this.m_Lum_B*this.m_Blu) + this.m_Lum_Offset;
							this.m_U = (float)(0.492 * (this.m_Blu - this.m_Lum));
							this.m_V = (float)(0.877 * (this.m_Red - this.m_Lum));
							Y = ((((float)m_V/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);
							X = ((((float)m_U/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);

							start = 0;
							finish = 0;

							for (ix5 = 0; ix5 <= Scope_HVTR.Array_Size-1; ix5++)
							{
								x_OTR = 0;
								start = ix5*this.HVTR_Bin_View_Length;
								finish = (ix5+1)*this.HVTR_Bin_View_Length;

								if ((start <= X) && (X < finish ))
								{
									x_OTR = ix5;
									for (iy5 = 0; iy5 <= Scope_HVTR.Array_Size-1; iy5++)
									{
										y_OTR = 0;
										start = iy5*this.HVTR_Bin_View_Length;
										finish = (iy5+1)*this.HVTR_Bin_View_Length;

										if ((start <= Y) && (Y < finish ))
										{
											y_OTR = iy5;

											this.m_HVTR_Array[x_OTR,y_OTR] += 1;
											this.m_HVTR_ColorArray[x_OTR,y_OTR].AddColor(this.m_Red,this.m_Grn,this.m_Blu);
											break;
										}
									}
									break;
								}
							}
						}
					}
					break;

				// Four-byte pixels in blue, green, red, alpha order; alpha is skipped as in the
				// RGBA case.
				case (0x6000): //24576 BGRA
					for (iy5 = 0; iy5 <= m_ImgY-1; iy5 += m_ScaleFactor)
					{
						for (ix5 = 0; ix5 <= m_ImgX-1; ix5 += 1)
						{
							BmpOffset = ((4*(ix5+(iy5 * m_ImgX))));
							this.m_Blu = (byte)aData[BmpOffset+0];
							this.m_Grn = (byte)aData[BmpOffset+1];
							this.m_Red = (byte)aData[BmpOffset+2];

							this.m_Blu = (byte)(this.m_Blu*this.sat_mode);
							this.m_Grn = (byte)(this.m_Grn*this.sat_mode);
							this.m_Red = (byte)(this.m_Red*this.sat_mode);

							this.m_Lum = (this.m_Lum_R*this.m_Red) + (this.m_Lum_G*this.m_Grn) + (this.m_Lum_B*this.m_Blu) + this.m_Lum_Offset;
							this.m_U = (float)(0.492 * (this.m_Blu - this.m_Lum));
							this.m_V = (float)(0.877 * (this.m_Red - this.m_Lum));
							Y = ((((float)m_V/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);
							X = ((((float)m_U/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);

							start = 0;
							finish = 0;

							for (ix3 = 0; ix3 <= Scope_HVTR.Array_Size-1; ix3++)
							{
								x_OTR = 0;
								start = ix3*this.HVTR_Bin_View_Length;
								finish = (ix3+1)*this.HVTR_Bin_View_Length;

								if ((start <= X) && (X < finish ))
								{
									x_OTR = ix3;
									for (iy3 = 0; iy3 <= Scope_HVTR.Array_Size-1; iy3++)
									{
										y_OTR = 0;
										start = iy3*this.HVTR_Bin_View_Length;
										finish = (iy3+1)*this.HVTR_Bin_View_Length;

										if ((start <= Y) && (Y < finish ))
										{
											y_OTR = iy3;

											this.m_HVTR_Array[x_OTR,y_OTR] += 1;
											this.m_HVTR_ColorArray[x_OTR,y_OTR].AddColor(this.m_Red,this.m_Grn,this.m_Blu);
											break;
										}
									}
									break;
								}
							}
						}
					}
					break;
				// Bitmap bytes held in memory: the 54-byte header is skipped, and pixels are read
				// as three-byte blue-green-red with each row taken as width × 3 bytes long.
				case (0x2000): //8192 Bitmap
					for (iy4 = 0; iy4 <= m_ImgY-1; iy4 += m_ScaleFactor)
					{
						for (ix4 = 0; ix4 <= m_ImgX-1; ix4 += 1)
						{
							BmpOffset = ((3*(ix4+(iy4 * m_ImgX))) + 54);
							this.m_Blu = (byte)aData[BmpOffset+0];
							this.m_Grn = (byte)aData[BmpOffset+1];
							this.m_Red = (byte)aData[BmpOffset+2];

							this.m_Blu = (byte)(this.m_Blu*this.sat_mode);
							this.m_Grn = (byte)(this.m_Grn*this.sat_mode);
							this.m_Red = (byte)(this.m_Red*this.sat_mode);

							this.m_Lum = (this.m_Lum_R*this.m_Red) + (this.m_Lum_G*this.m_Grn) + (this.m_Lum_B*this.m_Blu) + this.m_Lum_Offset;
							this.m_U = (float)(0.492 * (this.m_Blu - this.m_Lum));
							this.m_V = (float)(0.877 * (this.m_Red - this.m_Lum));
							Y = ((((float)m_V/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);
							X = ((((float)m_U/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);

							start = 0;
							finish = 0;

							for (ix5 = 0; ix5 <= Scope_HVTR.Array_Size-1; ix5++)
							{
								x_OTR = 0;
								start = ix5*this.HVTR_Bin_View_Length;
								finish = (ix5+1)*this.HVTR_Bin_View_Length;

								if ((start <= X) && (X < finish ))
								{
									x_OTR = ix5;
									for (iy5 = 0; iy5 <= Scope_HVTR.Array_Size-1; iy5++)
									{
										y_OTR = 0;
										start = iy5*this.HVTR_Bin_View_Length;
										finish = (iy5+1)*this.HVTR_Bin_View_Length;

										if ((start <= Y) && (Y < finish ))
										{
											y_OTR = iy5;

											this.m_HVTR_Array[x_OTR,y_OTR] += 1;
											this.m_HVTR_ColorArray[x_OTR,y_OTR].AddColor(this.m_Red,this.m_Grn,this.m_Blu);
											break;
										}
									}
									break;
								}
							}
						}
					}
					break;
				// Any other type shows a message and leaves every bin at zero, so the maximum
				// computed below also becomes zero.
				default:
					MessageBox.Show("Wrong Method selected", "Wrong Method selected");
					break;

			} //switch

			this.HVTR_Bin_Max = 0;
			this.Bin_Max = 0;
			for (ix = 0; ix <= Scope_HVTR.Array_Size-1; ix++)
			{
				for (iy = 0; iy <= Scope_HVTR.Array_Size-1; iy++)
				{
					if (this.m_HVTR_Array[ix,iy] > this.HVTR_Bin_Max)
					{
						this.HVTR_Bin_Max = this.m_HVTR_Array[ix,iy];
					}
				}
			}
			if (this.HVTR_Bin_Max > this.Bin_Max)
			{
				this.Bin_Max = this.HVTR_Bin_Max;
			}

			
			// Always false; HT_DataPrep ignores the result.
			return _success;
		}
		
		/// <summary>
		/// Stream counterpart of the byte-array reader, with the same layouts and config types. It
		/// seeks to each sampled row's start and then reads that row's pixels in sequence. Past the
		/// end, ReadByte returns −1, which the byte cast in the default unchecked context turns
		/// into 255, so a short stream yields samples of 255 rather than an exception. It also
		/// returns false on every path.
		/// </summary>
		protected bool PrepareData(ref MemoryStream DataStream)
		{        
			bool _success = false;
			/* Output Plot Type	Mask */
			uint m_Type = (this.m_Config & 0xF000);

			long BmpOffset = 0;
			float fx = 0;
			float fy = 0;
			uint ix = 0;
			uint iy = 0;
			
			for (ix = 0; ix <= Scope_HVTR.Array_Size-1; ix++)
			{
				for (iy = 0; iy <= Scope_HVTR.Array_Size-1; iy++)
				{
					this.m_HVTR_Array[ix,iy] = 0;
					this.m_HVTR_ColorArray[ix,iy].Reset();
				}
			}

			uint ix2 = 0;
			uint iy2 = 0;

			float X = 0;
			float Y = 0;
			uint x_OTR = 0;
			uint y_OTR = 0;
			
			float start = 0;
			float finish = 0;

			uint ix3 = 0;
			uint iy3 = 0;

			uint ix4 = 0;
			uint iy4 = 0;
			
			float start2 = 0;
			float finish2 = 0;

			uint ix5 = 0;
			uint iy5 = 0;

			switch(m_Type)
			{
				case (0x3000): //12288 RGB
					for (iy2 = 0; iy2 <= m_ImgY-1; iy2 += m_ScaleFactor)
					{
						// Seeking per row means skipped rows cost nothing. Within a row, the reads
						// advance Position by three bytes per pixel.
						BmpOffset = (3 * (iy2 *m_ImgX));
						DataStream.Position = BmpOffset;
						for (ix2 = 0; ix2 <= m_ImgX-1; ix2 += 1)
						{						
							this.m_Red = (byte)DataStream.ReadByte();
							this.m_Grn = (byte)DataStream.ReadByte();
							this.m_Blu = (byte)DataStream.ReadByte();

							this.m_Blu = (byte)(this.m_Blu*this.sat_mode);
							this.m_Grn = (byte)(this.m_Grn*this.sat_mode);
							this.m_Red = (byte)(this.m_Red*this.sat_mode);

							this.m_Lum = (this.m_Lum_R*this.m_Red) + (this.m_Lum_G*this.m_Grn) + (this.m_Lum_B*this.m_Blu) + this.m_Lum_Offset;
							this.m_U = (float)(0.492 * (this.m_Blu - this.m_Lum));
							this.m_V = (float)(0.877 * (this.m_Red - this.m_Lum));
							Y = ((((float)m_V/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);
							X = ((((float)m_U/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);

							start = 0;
							finish = 0;

							for (ix3 = 0; ix3 <= Scope_HVTR.Array_Size-1; ix3++)
							{
								x_OTR = 0;
								start = ix3*this.HVTR_Bin_View_Length;
								finish = (ix3+1)*this.HVTR_Bin_View_Length;

								if ((start <= X) && (X < finish ))
								{
									x_OTR = ix3;
									for (iy3 = 0; iy3 <= Scope_HVTR.Array_Size-1; iy3++)
									{
										y_OTR = 0;
										start = iy3*this.HVTR_Bin_View_Length;
										finish = (iy3+1)*this.HVTR_Bin_View_Length;

										if ((start <= Y)&&(Y < finish))
										{
											y_OTR = iy3;

											this.m_HVTR_Array[x_OTR,y_OTR] += 1;
											this.m_HVTR_ColorArray[x_OTR,y_OTR].AddColor(this.m_Red,this.m_Grn,this.m_Blu);
											break;
										}
									}
									break;
								}
							}
						}
					}
					break;
				case (0x4000): //16384 BGR
					for (iy3 = 0; iy3 <= m_ImgY-1; iy3 += m_ScaleFactor)
					{
						BmpOffset = (3 * (iy3 *m_ImgX));
						DataStream.Position = BmpOffset;

						for (ix3 = 0; ix3 <= m_ImgX-1; ix3 += 1)
						{
							this.m_Blu = (byte)DataStream.ReadByte();
							this.m_Grn = (byte)DataStream.ReadByte();
							this.m_Red = (byte)DataStream.ReadByte();

							this.m_Blu = (byte)(this.m_Blu*this.sat_mode);
							this.m_Grn = (byte)(this.m_Grn*this.sat_mode);
							this.m_Red = (byte)(this.m_Red*this.sat_mode);

							this.m_Lum = (this.m_Lum_R*this.m_Red) + (this.m_Lum_G*this.m_Grn) + (this.m_Lum_B*this.m_Blu) + this.m_Lum_Offset;
							this.m_U = (float)(0.492 * (this.m_Blu - this.m_Lum));
							this.m_V = (float)(0.877 * (this.m_Red - this.m_Lum));
							Y = ((((float)m_V/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);
							X = ((((float)m_U/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);

							start = 0;
							finish = 0;

							for (ix5 = 0; ix5 <= Scope_HVTR.Array_Size-1; ix5++)
							{
								x_OTR = 0;
								start = ix5*this.HVTR_Bin_View_Length;
								finish = (ix5+1)*this.HVTR_Bin_View_Length;

								if ((start <= X) && (X < finish ))
								{
									x_OTR = ix5;
									for (iy5 = 0; iy5 <= Scope_HVTR.Array_Size-1; iy5++)
									{
										y_OTR = 0;
										start = iy5*this.HVTR_Bin_View_Length;
										finish = (iy5+1)*this.HVTR_Bin_View_Length;

										if ((start <= Y) && (Y < finish ))
										{
											y_OTR = iy5;

											this.m_HVTR_Array[x_OTR,y_OTR] += 1;
											this.m_HVTR_ColorArray[x_OTR,y_OTR].AddColor(this.m_Red,this.m_Grn,this.m_Blu);
											break;
										}
									}
									break;
								}
							}
						}
					}
					break;
					
				
				case (0x5000): //20480 RGBA
					for (iy4 = 0; iy4 <= m_ImgY-1; iy4 += m_ScaleFactor)
					{
						BmpOffset = (4 * (iy4 *m_ImgX));
						DataStream.Position = BmpOffset;

						for (ix4 = 0; ix4 <= m_ImgX-1; ix4 += 1)
						{
							this.m_Red = (byte)DataStream.ReadByte();
							this.m_Grn = (byte)DataStream.ReadByte();
							this.m_Blu = (byte)DataStream.ReadByte();
							// Discards alpha so the next ReadByte starts at the following pixel.
							DataStream.ReadByte();        
							this.m_Blu = (byte)(this.m_Blu*this.sat_mode);
							this.m_Grn = (byte)(this.m_Grn*this.sat_mode);
							this.m_Red = (byte)(this.m_Red*this.sat_mode);
	
							this.m_Lum = (this.m_Lum_R*this.m_Red) + (this.m_Lum_G*this.m_Grn) + (this.m_Lum_B*this.m_Blu) + this.m_Lum_Offset;
							this.m_U = (float)(0.492 * (this.m_Blu - this.m_Lum));
							this.m_V = (float)(0.877 * (this.m_Red - this.m_Lum));
							Y = ((((float)m_V/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);
							X = ((((float)m_U/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);

							start = 0;
							finish = 0;

							for (ix5 = 0; ix5 <= Scope_HVTR.Array_Size-1; ix5++)
							{
								x_OTR = 0;
								start = ix5*this.HVTR_Bin_View_Length;
								finish = (ix5+1)*this.HVTR_Bin_View_Length;

								if ((start <= X) && (X < finish ))
								{
									x_OTR = ix5;
									for (iy5 = 0; iy5 <= Scope_HVTR.Array_Size-1; iy5++)
									{
										y_OTR = 0;
										start = iy5*this.HVTR_Bin_View_Length;
										finish = (iy5+1)*this.HVTR_Bin_View_Length;

										if ((start <= Y) && (Y < finish ))
										{
											y_OTR = iy5;

											this.m_HVTR_Array[x_OTR,y_OTR] += 1;
											this.m_HVTR_ColorArray[x_OTR,y_OTR].AddColor(this.m_Red,this.m_Grn,this.m_Blu);
											break;
										}
									}
									break;
								}
							}
						}
					}
					break;

				case (0x6000): //24576 BGRA
					for (iy5 = 0; iy5 <= m_ImgY-1; iy5 += m_ScaleFactor)
					{
						BmpOffset = (4 * (iy5 *m_ImgX));
						DataStream.Position = BmpOffset;

						for (ix5 = 0; ix5 <= m_ImgX-1; ix5 += 1)
						{
							this.m_Blu = (byte)DataStream.ReadByte();
							this.m_Grn = (byte)DataStream.ReadByte();
							this.m_Red = (byte)DataStream.ReadByte();
							DataStream.ReadByte();

							this.m_Blu = (byte)(this.m_Blu*this.sat_mode);
							this.m_Grn = (byte)(this.m_Grn*this.sat_mode);
							this.m_Red = (byte)(this.m_Red*this.sat_mode);

							this.m_Lum = (this.m_Lum_R*this.m_Red) + (this.m_Lum_G*this.m_Grn) + (this.m_Lum_B*this.m_Blu) + this.m_Lum_Offset;
							this.m_U = (float)(0.492 * (this.m_Blu - this.m_Lum));
							this.m_V = (float)(0.877 * (this.m_Red - this.m_Lum));
							Y = ((((float)m_V/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);
							X = ((((float)m_U/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);

							start = 0;
							finish = 0;

							for (ix3 = 0; ix3 <= Scope_HVTR.Array_Size-1; ix3++)
							{
								x_OTR = 0;
								start = ix3*this.HVTR_Bin_View_Length;
								finish = (ix3+1)*this.HVTR_Bin_View_Length;

								if ((start <= X) && (X < finish ))
								{
									x_OTR = ix3;
									for (iy3 = 0; iy3 <= Scope_HVTR.Array_Size-1; iy3++)
									{
										y_OTR = 0;
										start = iy3*this.HVTR_Bin_View_Length;
										finish = (iy3+1)*this.HVTR_Bin_View_Length;

										if ((start <= Y) && (Y < finish ))
										{
											y_OTR = iy3;

											this.m_HVTR_Array[x_OTR,y_OTR] += 1;
											this.m_HVTR_ColorArray[x_OTR,y_OTR].AddColor(this.m_Red,this.m_Grn,this.m_Blu);
											break;
										}
									}
									break;
								}
							}
						}
					}
					break;
				case (0x2000): //8192 Bitmap
					for (iy4 = 0; iy4 <= m_ImgY-1; iy4 += m_ScaleFactor)
					{
						// The header is skipped with a fixed 54 bytes, and the row stride is width
						// × 3 with no padding.
						BmpOffset = ((3 * (iy4 *m_ImgX))+54);
						DataStream.Position = BmpOffset;

						for (ix4 = 0; ix4 <= m_ImgX-1; ix4 += 1)
						{
							this.m_Blu = (byte)DataStream.ReadByte();
							this.m_Grn = (byte)DataStream.ReadByte();
							this.m_Red = (byte)DataStream.ReadByte();

							this.m_Blu = (byte)(this.m_Blu*this.sat_mode);
							this.m_Grn = (byte)(this.m_Grn*this.sat_mode);
							this.m_Red = (byte)(this.m_Red*this.sat_mode);

							this.m_Lum = (this.m_Lum_R*this.m_Red) + (this.m_Lum_G*this.m_Grn) + (this.m_Lum_B*this.m_Blu) + this.m_Lum_Offset;
							this.m_U = (float)(0.492 * (this.m_Blu - this.m_Lum));
							this.m_V = (float)(0.877 * (this.m_Red - this.m_Lum));
							Y = ((((float)m_V/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);
							X = ((((float)m_U/192.85487f)*((float)this.m_windowHeight/2) * base.VTR_Saturation) + this.HVTR_AlignmentFixer);

							start = 0;
							finish = 0;

							for (ix5 = 0; ix5 <= Scope_HVTR.Array_Size-1; ix5++)
							{
								x_OTR = 0;
								start = ix5*this.HVTR_Bin_View_Length;
								finish = (ix5+1)*this.HVTR_Bin_View_Length;

								if ((start <= X) && (X < finish ))
								{
									x_OTR = ix5;
									for (iy5 = 0; iy5 <= Scope_HVTR.Array_Size-1; iy5++)
									{
										y_OTR = 0;
										start = iy5*this.HVTR_Bin_View_Length;
										finish = (iy5+1)*this.HVTR_Bin_View_Length;

										if ((start <= Y) && (Y < finish ))
										{
											y_OTR = iy5;

											this.m_HVTR_Array[x_OTR,y_OTR] += 1;
											this.m_HVTR_ColorArray[x_OTR,y_OTR].AddColor(this.m_Red,this.m_Grn,this.m_Blu);
											break;
										}
									}
									break;
								}
							}
						}
					}
					break;
				default:
					MessageBox.Show("Wrong Method selected", "Wrong Method selected");
					break;

			} //switch

			this.HVTR_Bin_Max = 0;
			this.Bin_Max = 0;
			for (ix = 0; ix <= Scope_HVTR.Array_Size-1; ix++)
			{
				for (iy = 0; iy <= Scope_HVTR.Array_Size-1; iy++)
				{
					if (this.m_HVTR_Array[ix,iy] > this.HVTR_Bin_Max)
					{
						this.HVTR_Bin_Max = this.m_HVTR_Array[ix,iy];
					}
				}
			}
			if (this.HVTR_Bin_Max > this.Bin_Max)
			{
				this.Bin_Max = this.HVTR_Bin_Max;
			}

			
			return _success;
		}

		/// <summary>
		/// Fills the vertex buffer from one input and publishes it. The byte array takes precedence
		/// over the memory stream, which takes precedence over the file path; an empty path returns
		/// without publishing. Only the file branch clears its input afterwards, so a stored array
		/// or stream is histogrammed again on every call until it is replaced.
		/// </summary>
		public override void HT_DataPrep()
		{
			/* Threaded Precalc Handlers */
			uint i = 0;
			uint j = 0;
			// Running vertex index. It reaches 16129, or 32258 with bit 0x0400, which must match
			// the size VBO_setup chose.
			uint a = 0;
			float x = 0;
			float y = 0;
			float z = 0;

			if (this.HT_Byte != null)
			{
				this.PrepareData(ref this.HT_Byte);

				/* Transmitt Data */
				for (i = 0; i <= Scope_HVTR.Array_Size-1; i++)
				{
					// Bin i's centre, shifted so the grid is centred on the origin. With L = 4 and
					// Win_Height 508, bin 0 sits at x = −252 and bin 126 at x = 252.
					x = (i * this.HVTR_Bin_View_Length) - this.HVTR_AlignmentFixer + this.HVTR_Bin_View_ReCenter;
					for (j = 0; j <= Scope_HVTR.Array_Size-1; j++)
					{
						y = (j * this.HVTR_Bin_View_Length) - this.HVTR_AlignmentFixer + this.HVTR_Bin_View_ReCenter;
						// Height is the count over the largest count, times HVTR_NormalZ. With a
						// maximum of 200 and NormalZ 200, a bin of 50 rises to 50 and the fullest
						// bin to 200, the height of the upper graticule layer.
						z = (((float)(this.m_HVTR_Array[i,j])/(float)this.HVTR_Bin_Max)*this.HVTR_NormalZ);
						this.vBuffer2[0].ColData[a].newVC(this.m_HVTR_ColorArray[i,j].Get_Color_float());
						this.vBuffer2[0].PosData[a].newVP(x, y, z);
						a +=  1;

						// With bit 0x0400, a second vertex of the same colour is placed on the
						// floor directly below. Vertices then come in top-then-floor pairs, which
						// HT_Render joins with lines by stepping two at a time.
						if ((this.m_Config & 0x0400) == 0x0400)
						{
							this.vBuffer2[0].ColData[a].newVC(this.m_HVTR_ColorArray[i,j].Get_Color_float());
							this.vBuffer2[0].PosData[a].newVP(x, y, 0);
							a +=  1;
						}
					}
				}
				// Hands the filled buffer and this scope's id to the publisher.
				this.DataPrep_Pub.SendtoMain(this.vBuffer2, this._HT_id);
			}
			else if (this.HT_Memstr != null)
			{
				this.PrepareData(ref this.HT_Memstr);

				/* Transmitt Data */
				for (i = 0; i <= Scope_HVTR.Array_Size-1; i++)
				{
					x = (i * this.HVTR_Bin_View_Length) - this.HVTR_AlignmentFixer + this.HVTR_Bin_View_ReCenter;
					for (j = 0; j <= Scope_HVTR.Array_Size-1; j++)
					{
						y = (j * this.HVTR_Bin_View_Length) - this.HVTR_AlignmentFixer + this.HVTR_Bin_View_ReCenter;
						z = (((float)(this.m_HVTR_Array[i,j])/(float)this.HVTR_Bin_Max)*this.HVTR_NormalZ);
						this.vBuffer2[0].ColData[a].newVC(this.m_HVTR_ColorArray[i,j].Get_Color_float());
						this.vBuffer2[0].PosData[a].newVP(x, y, z);
						a +=  1;

						if ((this.m_Config & 0x0400) == 0x0400)
						{
							this.vBuffer2[0].ColData[a].newVC(this.m_HVTR_ColorArray[i,j].Get_Color_float());
							this.vBuffer2[0].PosData[a].newVP(x, y, 0);
							a +=  1;
						}
					}
				}
				this.DataPrep_Pub.SendtoMain(this.vBuffer2, this._HT_id);
			}
			else
			{
				// With no array, no stream and an empty path, nothing is prepared or published.
				if (this.HT_File == String.Empty)
				{
					return;
				}
				this.PrepareData(ref this.HT_File);

				/* Transmitt Data */
				for (i = 0; i <= Scope_HVTR.Array_Size-1; i++)
				{
					x = (i * this.HVTR_Bin_View_Length) - this.HVTR_AlignmentFixer + this.HVTR_Bin_View_ReCenter;
					for (j = 0; j <= Scope_HVTR.Array_Size-1; j++)
					{
						y = (j * this.HVTR_Bin_View_Length) - this.HVTR_AlignmentFixer + this.HVTR_Bin_View_ReCenter;
						z = (((float)(this.m_HVTR_Array[i,j])/(float)this.HVTR_Bin_Max)*this.HVTR_NormalZ);
						this.vBuffer2[0].ColData[a].newVC(this.m_HVTR_ColorArray[i,j].Get_Color_float());
						this.vBuffer2[0].PosData[a].newVP(x, y, z);
						a +=  1;

						if ((this.m_Config & 0x0400) == 0x0400) //Zero Line
						{
							this.vBuffer2[0].ColData[a].newVC(this.m_HVTR_ColorArray[i,j].Get_Color_float());
							this.vBuffer2[0].PosData[a].newVP(x, y, 0);
							a +=  1;
						}
					}
				}
				this.DataPrep_Pub.SendtoMain(this.vBuffer2, this._HT_id);
				// Clearing the path means the file is histogrammed once. The next call returns
				// early unless a new path, array or stream has been set.
				HT_File = String.Empty;
			}
		}

		
		/// <summary>
		/// Draws the current vertex buffer and its graticule only when _HTisRendReady is set;
		/// otherwise it just clears that flag. It makes the control's context current itself,
		/// always raises _HTRequestNewData and returns true on every path.
		/// </summary>
		public override bool HT_Render()
		{
			this.GlControl.MakeCurrent();

			GL.Disable(EnableCap.Texture2D);
			GL.Enable(EnableCap.DepthTest);
			
			this._HTRequestNewData = true;
			if (this._HTisRendReady)
			{
				/* DRAW */		
				GL.PointSize(1);
				GL.LineWidth(1);

				GL.ClearColor(Color.Black);
				GL.Clear(ClearBufferMask.ColorBufferBit |ClearBufferMask.DepthBufferBit);

				// The eye sits at (Cam_X, Cam_Y, m_Zdelta × (2.7 − Cam_Z)) and looks straight down
				// the z axis at the same x and y, with y up. For a positive m_Zdelta, a larger
				// Cam_Z brings the eye closer.
				Matrix4 LookatMatrix = Matrix4.LookAt(Cam_X, Cam_Y, (this.m_Zdelta * (2.7f - Cam_Z)), Cam_X, Cam_Y, 0.0f, 0.0f, 1.0f, 0.0f);
				GL.MatrixMode(MatrixMode.Modelview);
				GL.LoadMatrix(ref LookatMatrix);

				// Tilting about x shifts the scene down. At 45 degrees with HVTR_NormalZ 200 the
				// shift is 0.5 × −80 = −40. Turning about y shifts the scene sideways by (angle /
				// 45) × −NormalZ / 5, which is also −40 at 45 degrees.
				float fX_Offset = (this.f_3DRotX / 90.00f);
				GL.Translate(0, fX_Offset*(-this.HVTR_NormalZ/2.5f), 0);
        GL.Translate((this.f_3DRotY / 45.00f)*(-this.HVTR_NormalZ/5.0f), 0, 0);

				// Rotations are applied in the order Y, negative X, then Z, all about the origin,
				// which is the grid centre. The matching pop comes after the graticule is drawn.
				GL.PushMatrix();

				GL.Rotate(this.f_3DRotY, 0, 1, 0);
				GL.Rotate(-this.f_3DRotX, 1, 0, 0);
				GL.Rotate(this.f_3DRotZ, 0, 0, 1);

				uint b;
				b = this.m_Config & 0x0400;
				// With bit 0x0400 clear, one point is drawn per bin. With it set, the points are
				// drawn, then a line from each top vertex to its floor partner. The line loop
				// reads g + 1, relying on the buffer holding whole pairs, as VBO_setup provides
				// when it doubles the size for the same bit.
				if (b == 0x0000)
				{
					GL.Begin(BeginMode.Points);
					for(int g = 0; g < this.vBuffer2[0].Size; g++)
					{
						GL.Color3(this.vBuffer2[0].ColData[g].r, this.vBuffer2[0].ColData[g].g, this.vBuffer2[0].ColData[g].b);
						GL.Vertex3(this.vBuffer2[0].PosData[g].x, this.vBuffer2[0].PosData[g].y, this.vBuffer2[0].PosData[g].z);
					}
					GL.End();
				}
				else if (b == 0x0400)
				{
					GL.Begin(BeginMode.Points);
					for(int g = 0; g < this.vBuffer2[0].Size; g++)
					{
						GL.Color3(this.vBuffer2[0].ColData[g].r, this.vBuffer2[0].ColData[g].g, this.vBuffer2[0].ColData[g].b);
						GL.Vertex3(this.vBuffer2[0].PosData[g].x, this.vBuffer2[0].PosData[g].y, this.vBuffer2[0].PosData[g].z);
					}
					GL.End();

					GL.Begin(BeginMode.Lines);
					for(int g = 0; g < this.vBuffer2[0].Size; g+=2)
					{
						GL.Color3(this.vBuffer2[0].ColData[g].r, this.vBuffer2[0].ColData[g].g, this.vBuffer2[0].ColData[g].b);
						GL.Vertex3(this.vBuffer2[0].PosData[g].x, this.vBuffer2[0].PosData[g].y, this.vBuffer2[0].PosData[g].z);
						GL.Vertex3(this.vBuffer2[0].PosData[g+1].x, this.vBuffer2[0].PosData[g+1].y, this.vBuffer2[0].PosData[g+1].z);
					}
					GL.End();
				}

				GL.LineWidth(1.0f);
				GL.PointSize(1.0f);

				b = (this.m_Config & 0x300);
				// Low two config bits equal to 0x02 pick the bHD target list; any other value
				// picks the default list. Bits 0x300 choose the ring list (0x100, 0x200 or 0x300),
				// and zero draws no graticule at all.
				if ((this.m_Config & 0x03) == 0x02)
				{
					switch(b)
					{
						case (0x100):
							GL.CallList(this.GridListTargets2);
							GL.CallList(this.GridListPer);
							break;

						case (0x200):
							GL.CallList(this.GridListTargets2);
							GL.CallList(this.GridListIRE);
							break;

						case (0x300):
							GL.CallList(this.GridListTargets2);
							GL.CallList(this.GridListRGB);
							break;
					}
				}
				else
				{
					switch(b)
					{
						case (0x100):
							GL.CallList(this.GridListTargets);
							GL.CallList(this.GridListPer);
							break;

						case (0x200):
							GL.CallList(this.GridListTargets);
							GL.CallList(this.GridListIRE);
							break;

						case (0x300):
							GL.CallList(this.GridListTargets);
							GL.CallList(this.GridListRGB);
							break;
					}
				}

				GL.PopMatrix();

				this.GlControl.SwapBuffers();

				return true;
			}
			// Reached only when not ready: nothing is cleared, drawn or swapped.
			this._HTisRendReady = false;
			return true;
		}

		/// <summary>
		/// Draws a buffer handed in by the caller, which also replaces vBuffer2. Unlike
		/// HT_Render(), it does not make the context current or check the ready flag. It shifts
		/// only for the x tilt, by NormalZ / 2.0 instead of 2.5, masks 0x0C00 rather than 0x0400,
		/// and always uses the default target list.
		/// </summary>
		public override bool HT_Render(ref VBO[] RenderData)
		{
			this.vBuffer2 = RenderData;

			GL.Disable(EnableCap.Texture2D);
			GL.Enable(EnableCap.DepthTest);
			GL.PointSize(1.0f);
			GL.LineWidth(1.0f);
				
			this._HTRequestNewData = true;
			GL.ClearColor(Color.Black);
			GL.Clear(ClearBufferMask.ColorBufferBit |ClearBufferMask.DepthBufferBit);

			Matrix4 LookatMatrix = Matrix4.LookAt(Cam_X, Cam_Y, (this.m_Zdelta * (2.7f - Cam_Z)), Cam_X, Cam_Y, 0.0f, 0.0f, 1.0f, 0.0f);
			GL.MatrixMode(MatrixMode.Modelview);
			GL.LoadMatrix(ref LookatMatrix);

			float fX_Offset = (this.f_3DRotX / 90.00f);
			GL.Translate(0.0f, fX_Offset*(-this.HVTR_NormalZ/2.0f), 0.0f);

			GL.PushMatrix();
		
			GL.Rotate(this.f_3DRotY, 0, 1, 0);
			GL.Rotate(-this.f_3DRotX, 1, 0, 0);
			GL.Rotate(this.f_3DRotZ, 0, 0, 1);

			uint b;
			// With mask 0x0C00, zero draws points only and exactly 0x0400 draws only the
			// top-to-floor lines. A value of 0x0800 or 0x0C00 draws no data, leaving just the
			// graticule.
			b = this.m_Config & 0x0C00;
			if (b == 0x0000)
			{
				GL.Begin(BeginMode.Points);
				for(int g = 0; g < this.vBuffer2[0].Size; g++)
				{
					GL.Color3(this.vBuffer2[0].ColData[g].r, this.vBuffer2[0].ColData[g].g, this.vBuffer2[0].ColData[g].b);
					GL.Vertex3(this.vBuffer2[0].PosData[g].x, this.vBuffer2[0].PosData[g].y, this.vBuffer2[0].PosData[g].z);
				}
				GL.End();
			}
			else if (b == 0x0400)
			{
				GL.Begin(BeginMode.Lines);
				for(int g = 0; g < this.vBuffer2[0].Size; g+=2)
				{
					GL.Color3(this.vBuffer2[0].ColData[g].r, this.vBuffer2[0].ColData[g].g, this.vBuffer2[0].ColData[g].b);
					GL.Vertex3(this.vBuffer2[0].PosData[g].x, this.vBuffer2[0].PosData[g].y, this.vBuffer2[0].PosData[g].z);
					GL.Vertex3(this.vBuffer2[0].PosData[g+1].x, this.vBuffer2[0].PosData[g+1].y, this.vBuffer2[0].PosData[g+1].z);
				}
				GL.End();
			}

			b = (this.m_Config & 0x300);
			// Same ring selection as HT_Render(); bits 0x300 of zero leave out the graticule.
			switch(b)
			{
				case (0x100):
					GL.CallList(this.GridListTargets);
					GL.CallList(this.GridListPer);
					break;

				case (0x200):
					GL.CallList(this.GridListTargets);
					GL.CallList(this.GridListIRE);
					break;

				case (0x300):
					GL.CallList(this.GridListTargets);
					GL.CallList(this.GridListRGB);
					break;
			}

			GL.PopMatrix();

			this.GlControl.SwapBuffers();

			return true;
		}

		/// <summary>
		/// Draws one colour target into the list being compiled. The marks are a short arc and a
		/// radial tick at the colour's chroma position, arcs at 120 and 80 percent of that radius,
		/// and diagonals between them. Each mark is drawn dimmer at z = 0 and at full colour at z =
		/// HVTR_NormalZ. It writes the shared m_U and m_V fields as scratch, the same fields
		/// PrepareData sets per pixel.
		/// </summary>
		protected void YUVTargets(float Red, float Green, float Blue, string Char, bool bHD = false)
		{
			
			// box_offset starts at 2.5, goes through the linear map 2.3675675 × 2.5 − 1.7567568 ≈
			// 4.162, and then takes the same scaling as chroma. For m_windowHeight 500 it is about
			// 10.79 units: the extra half-length of the radial tick and the gap left around the
			// radius by the diagonals.
			float box_offset = (float)2.5;
			box_offset = 2.3675675f * box_offset - 1.7567568f;
			box_offset = box_offset/192.85487f*(float)m_windowHeight;
		
			float y;
			// bHD selects the 0.2126, 0.7152 and 0.0722 weights; otherwise the weights are 0.3008,
			// 0.5859 and 0.1133. sat_mode scales the inputs as PrepareData does, so the targets
			// move with the 0.75 setting.
			if (bHD)
			{
				y = (float)(0.2126 * (float)Red * this.sat_mode) + (float)(0.7152 * (float)Green * this.sat_mode) + (float)(0.0722 * (float)Blue * this.sat_mode);
			}
			else
			{
				y = (float)(0.3008 * (float)Red * this.sat_mode) + (float)(0.5859 * (float)Green * this.sat_mode) + (float)(0.1133 * (float)Blue * this.sat_mode);
			}

			this.m_U = (float)(0.492 * ((float)Blue * this.sat_mode - y));
			this.m_V = (float)(0.877 * ((float)Red * this.sat_mode - y));

			float rad;
			// The radius uses the same constant and half window height as PrepareData, but without
			// VTR_Saturation. For red with the default weights, sat_mode 1 and m_windowHeight 500:
			// luma 76.70, U = −37.74, V = 156.37, magnitude 160.86, rad ≈ 208.5.
			rad = (float)(Math.Sqrt((this.m_U * this.m_U) + (this.m_V * this.m_V))) / 192.85487f * (m_windowHeight / 2f);

			float deg = (float)(Math.Atan2(this.m_V, this.m_U));
			// Converts radians to degrees. The red example gives atan2(156.37, −37.74) ≈ 103.6
			// degrees, in the upper-left quadrant because U is negative.
			deg = (deg * 180) / (float)(3.14159);

			// Floor marks use colour / 1.75, so full red draws at about 0.57. Top marks use the
			// full colour.
			float scale_i = 1.75f;
			float scale_f = 1.00f;

			/* Inside Circle */
			GL.Color3((Red / (255 * scale_i)), (Green / (255 * scale_i)), (Blue / (255 * scale_i)));
			// For the red example, the third argument is −(103.6 − 88 + 2.5) ≈ −18.1 and the
			// fourth is 5. The next call repeats the mark at HVTR_NormalZ for the top layer.
			this.gluPartialDisk(rad - 0.5f, 4, -(deg - (88) + 2.5), 5, 0);

			/* Outside Circle */
			GL.Color3((Red / (255 * scale_f)), (Green / (255 * scale_f)), (Blue / (255 * scale_f)));
			this.gluPartialDisk(rad - 0.5f, 4, -(deg - (88) + 2.5), 5, this.HVTR_NormalZ);




			/* Parallel Lines */
			GL.PushMatrix();
			
			// Rotating by deg turns the local x axis toward the target, so the tick runs radially
			// from rad − 0.5 − box_offset to rad + 0.5 + box_offset on both layers. The push and
			// pop keep this rotation out of later marks.
			GL.Rotate(deg, 0, 0, 1);

			GL.Color3((Red / (255 * scale_i)), (Green / (255 * scale_i)), (Blue / (255 * scale_i)));
			GL.Begin(BeginMode.Lines);
			GL.Vertex3(rad - 0.5f - box_offset, 0, 0);
			GL.Vertex3(rad + 0.5f + box_offset, 0, 0);
			GL.Color3((Red / (255 * scale_f)), (Green / (255 * scale_f)), (Blue / (255 * scale_f)));
			GL.Vertex3(rad - 0.5f - box_offset, 0, this.HVTR_NormalZ);
			GL.Vertex3(rad + 0.5f + box_offset, 0, this.HVTR_NormalZ);
			GL.End();

			GL.PopMatrix();

			float fTol = 0.25f;
			float _5p = 1.0f;

			GL.Color3((Red / (255 * scale_i)), (Green / (255 * scale_i)), (Blue / (255 * scale_i)));
			// 360/36 is integer division, giving 10, so each arc's fourth argument is ±(10 − 2.5)
			// = ±7.5. The third arguments differ from −(deg − 90) by ±0.625 (2.5 × fTol). The
			// outer arcs sit at 1.2 × rad and the inner arcs at 0.8 × rad, each less 0.5.
			this.gluPartialDisk((rad * 1.20f) - 0.5f, 4, -(deg - (90) - 2.5*fTol), (360/36) - 2.5*_5p, 0);
			this.gluPartialDisk((rad * 1.20f) - 0.5f, 4, -(deg - (90) + 2.5*fTol), -(360/36 - 2.5*_5p), 0);
			this.gluPartialDisk((rad * 0.80f) - 0.5f, 4, -(deg - (90) - 2.5*fTol), (360/36) - 2.5*_5p, 0);
			this.gluPartialDisk((rad * 0.80f) - 0.5f, 4, -(deg - (90) + 2.5*fTol), -(360/36 - 2.5*_5p), 0);

			GL.Color3((Red / (255 * scale_f)), (Green / (255 * scale_f)), (Blue / (255 * scale_f)));
			this.gluPartialDisk((rad * 1.20f) - 0.5f, 4, -(deg - (90) - 2.5*fTol), (360/36) - 2.5*_5p, this.HVTR_NormalZ);
			this.gluPartialDisk((rad * 1.20f) - 0.5f, 4, -(deg - (90) + 2.5*fTol), -(360/36 - 2.5*_5p), this.HVTR_NormalZ);
			this.gluPartialDisk((rad * 0.80f) - 0.5f, 4, -(deg - (90) - 2.5*fTol), (360/36) - 2.5*_5p, this.HVTR_NormalZ);
			this.gluPartialDisk((rad * 0.80f) - 0.5f, 4, -(deg - (90) + 2.5*fTol), -(360/36 - 2.5*_5p), this.HVTR_NormalZ);

			/*Diagonals*/
			GL.PushMatrix();
			
			// Rotating to deg − 10 and then a further 20 puts the two sets of diagonals at deg −
			// 10 and deg + 10. Each set has two segments, from 1.2 × rad to the radius plus
			// box_offset and from the radius minus box_offset to 0.8 × rad, leaving a gap of 2 ×
			// box_offset around the radius.
			GL.Rotate(deg - 10, 0, 0, 1);

			GL.Color3((Red / (255 * scale_i)), (Green / (255 * scale_i)), (Blue / (255 * scale_i)));
			GL.Begin(BeginMode.Lines);
			GL.Vertex3((rad * 1.20f) + 0.5f, 0, 0);
			GL.Vertex3((rad * 1.00f) + 0.5f + box_offset, 0, 0);
			GL.Vertex3((rad * 1.00f) + 0.5f - box_offset, 0, 0);
			GL.Vertex3((rad * 0.80f) - 0.5f, 0, 0);
			GL.Color3((Red / (255 * scale_f)), (Green / (255 * scale_f)), (Blue / (255 * scale_f)));
			GL.Vertex3((rad * 1.20f) + 0.5f, 0, this.HVTR_NormalZ);
			GL.Vertex3((rad * 1.00f) + 0.5f + box_offset, 0, this.HVTR_NormalZ);
			GL.Vertex3((rad * 1.00f) + 0.5f - box_offset, 0, this.HVTR_NormalZ);
			GL.Vertex3((rad * 0.80f) - 0.5f, 0, this.HVTR_NormalZ);
			GL.End();

			// Cumulative with the earlier rotate, since there is no pop between them.
			GL.Rotate(20, 0, 0, 1);

			GL.Color3((Red / (255 * scale_i)), (Green / (255 * scale_i)), (Blue / (255 * scale_i)));
			GL.Begin(BeginMode.Lines);
			GL.Vertex3((rad * 1.20f) + 0.5f, 0, 0);
			GL.Vertex3((rad * 1.00f) + 0.5f + box_offset, 0, 0);
			GL.Vertex3((rad * 1.00f) + 0.5f - box_offset, 0, 0);
			GL.Vertex3((rad * 0.80f) - 0.5f, 0, 0);
			GL.Color3((Red / (255 * scale_f)), (Green / (255 * scale_f)), (Blue / (255 * scale_f)));
			GL.Vertex3((rad * 1.20f) + 0.5f, 0, this.HVTR_NormalZ);
			GL.Vertex3((rad * 1.00f) + 0.5f + box_offset, 0, this.HVTR_NormalZ);
			GL.Vertex3((rad * 1.00f) + 0.5f - box_offset, 0, this.HVTR_NormalZ);
			GL.Vertex3((rad * 0.80f) - 0.5f, 0, this.HVTR_NormalZ);
			GL.End();
			
			GL.PopMatrix();
		}

		/// <summary>
		/// Frees the two target lists, calls Initialize on both bin arrays, forces a garbage
		/// collection and then lets the base class shut down.
		/// </summary>
		public override bool Shutdown()
		{
			GL.DeleteLists(this.GridListTargets,1);
			GL.DeleteLists(this.GridListTargets2,1);
			this.m_HVTR_Array.Initialize();
			this.m_HVTR_ColorArray.Initialize();

			System.GC.Collect();
			base.Shutdown();
			return true;
		}

		/// <summary>
		/// Clamps the tilt to 0 to 90 degrees before passing it on, so 120 becomes 90 and −5
		/// becomes 0. HT_Render's downward shift therefore ranges from none to the full offset.
		/// </summary>
		public override float ScopeRotationX(float X_Rot)
		{
			
			if (X_Rot >= 90) 
			{
				X_Rot = 90;
			} 
			else if (X_Rot <= 0) 
			{
				X_Rot = 0;
			}
			base.ScopeRotationX(X_Rot);
			return X_Rot;
		}

		/// <summary>
		/// Unlike the X version, the base receives the unclamped angle first, and only the value it
		/// returns is clamped to −90 to 90. A request of 120 can reach the base as 120 while the
		/// caller gets at most 90.
		/// </summary>
		public override float ScopeRotationY(float Y_Rot)
		{
			float val = base.ScopeRotationY(Y_Rot);
			if (val >= 90) 
			{
				val = 90;
			} 
			else if (val <= -90) 
			{
				val = -90;
			}
			return val;
		}

		/// <summary>
		/// Draws a white X from corner to corner across the window and swaps buffers. The camera is
		/// centred on the window at height m_Zdelta × 2.7, independent of the scope camera fields.
		/// </summary>
		protected override void DrawX()
		{			
			GL.ClearColor(Color.Black);
			GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);

			Matrix4 LookatMatrix1 = Matrix4.LookAt((this.m_windowWidth/2f), (this.m_windowHeight/2f), (this.m_Zdelta*(2.7f)), this.m_windowWidth/2f, this.m_windowHeight/2f, 0.0f, 0.0f, 1.0f, 0.0f);

			GL.MatrixMode(MatrixMode.Modelview);
			GL.LoadMatrix(ref LookatMatrix1);

			GL.Begin(BeginMode.Lines);
			GL.Color3(Color.White);

			GL.Vertex3(0,0,0);
			GL.Vertex3(this.m_windowWidth, this.m_windowHeight, 0);  
			GL.Vertex3(0,this.m_windowHeight, 0);
			GL.Vertex3(this.m_windowWidth,0, 0);  
			
			GL.End();

			System.Drawing.Font f = new System.Drawing.Font("Times New Roman", 12);
			f.Dispose();
			
			this.GlControl.SwapBuffers();
		}

	}
}
