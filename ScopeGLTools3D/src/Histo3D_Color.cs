/*
 * Keeps running per-channel colour sums and a sample count, so that an average colour can be read
 * back as bytes or as floats. Both AddColor overloads add into the same ulong sums on the 0–255
 * scale, and every getter divides those sums by the count. Call Reset before starting a new
 * average.
 */
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;


// for LINQ





namespace ScopeGLTools3D
{
	/// <summary>
	/// stores a set of colors and calculate its average
	/// </summary>
	public class Histo3D_Color
	{
		/// <summary>
		/// Running sum of red values on the 0–255 scale; the ulong type leaves room for very many
		/// samples.
		/// </summary>
		public ulong m_Red;

		public ulong m_Green;

		public ulong m_Blue;

		// count of colors
		protected ulong m_count;

		public Histo3D_Color ()
		{
			m_Red = 0;
			m_Green = 0;
			m_Blue = 0;

			m_count = 0;

		}


		/// <summary>
		/// sets the intermediate datastructore to zero. Use this function to 
		/// reset the avergae calculation
		/// </summary>
		public void Reset()
		{
			m_Red = 0;
			m_Green = 0;
			m_Blue = 0;

			m_count = 0;
		}


		/// <summary>
		/// add a color, specified by bytes
		/// </summary>
		public void AddColor( byte red, byte green, byte blue )
		{
			m_Red += red;
			m_Green += green;
			m_Blue += blue;

			// Incrementing through the property keeps the count in step with the sums that the
			// getters divide.
			this.count ++;
			
		}


		public void AddColor(float redf, float greenf, float bluef)
		{
			// Floats are scaled to 0–255 and truncated, so 0.5f becomes 127, not 128.
			m_Red = m_Red + ((ulong)(redf * 255));
			m_Green = m_Green + ((ulong)(greenf * 255));
			m_Blue = m_Blue + ((ulong)(bluef * 255));

			this.count ++;
		}


		public float Get_Red_float()
		{
			ulong divisor = m_count;
			// With no samples the divisor becomes 1, so the result is the raw sum (0 after Reset)
			// instead of a division by zero.
			if (divisor == 0)
			{
				divisor = 1;
			}


			float returnValue = 0;
			// Dividing by 255 maps the byte-scale average back to 0–1; for example, a sum of 510
			// over 2 samples gives 1.0.
			returnValue = (((float)m_Red / divisor) / 255.0f);

			return returnValue;
		}

		public float Get_Green_float()
		{
			ulong divisor = m_count;
			if (divisor == 0)
			{
				divisor = 1;
			}


			float returnValue = 0;
			returnValue = (((float)m_Green / divisor) / 255.0f);

			return returnValue;
		}

		public float Get_Blue_float()
		{
			ulong divisor = m_count;
			if (divisor == 0)
			{
				divisor = 1;
			}


			float returnValue = 0;
			returnValue = (((float)m_Blue / divisor) / 255.0f);

			return returnValue;
		}



		public byte Get_Red_byte()
		{
			ulong divisor = m_count;
			if (divisor == 0)
			{
				divisor = 1;
			}


			byte returnValue = 0;

			// Integer division truncates: sums of 255 and 0 over 2 samples give 127.
			returnValue = (byte)(m_Red/divisor);

			return returnValue;

			
		}



		public byte Get_Green_byte()
		{
			ulong divisor = m_count;
			if (divisor == 0)
			{
				divisor = 1;
			}


			byte returnValue = 0;

			returnValue = (byte)(m_Green/divisor);

			return returnValue;

			
		}


		public byte Get_Blue_byte()
		{
			ulong divisor = m_count;
			if (divisor == 0)
			{
				divisor = 1;
			}


			byte returnValue = 0;

			returnValue = (byte)(m_Blue/divisor);

			return returnValue;

			
		}





		/// <summary>
		/// Computes all three channels with one shared divisor, the same way the single-channel
		/// float getters do.
		/// </summary>
		public Vector3 Get_Color_float()
		{
			ulong divisor = m_count;
			if (divisor == 0)
			{
				divisor = 1;
			}


			float red_r = 0;
			red_r = (((float)m_Red / divisor) / 255.0f);

			float green_r = 0;
			green_r = (((float)m_Green / divisor) / 255.0f);

			float blue_r = 0;
			blue_r = (((float)m_Blue / divisor) / 255.0f);


			Vector3 returnValue = new Vector3(red_r,green_r,blue_r);

			
			return returnValue;
		}



		








		#region accessors and mutators

		public ulong count
		{
			get
			{
				return m_count;

				
			}
			
			// Setting the count changes the divisor for every getter without touching the sums.
			set
			{
				m_count = value;
			}
			
		}

		#endregion

	}
}
