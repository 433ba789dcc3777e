/*
 * Declares the collection type for drawing layers, which passes every constructor straight to
 * VclComponentCollection and registers its native type name.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;

using Microsoft.Win32;

using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;


using Ixvotix.BasicLab.LocalImports;


namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Adds no members; every operation comes from the base collection.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Collection of drawing layers.")]
	public class DrawLayers : Vcl.VclComponentCollection
	{
		public DrawLayers()
		{
		}

		public DrawLayers(Vcl.IVclContainer container) : base(container)
		{
		}

		public DrawLayers(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
		}

		public DrawLayers(Vcl.IVclContainer container, string property_name, DrawLayers other) : base(container, property_name, (Vcl.VclComponentCollection)other)
		{
		}

		public DrawLayers(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
		{
		}

		public DrawLayers(Vcl.IVclContainer container, IntPtr handle, DrawLayers other) : base(container, handle, (Vcl.VclComponentCollection)other)
		{
		}

		public DrawLayers(IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Registration runs once, on first use of the type.
		/// </summary>
		static DrawLayers()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPDrawLayers", "Ixvotix.BasicLab.DrawLayers");
		}


		public static new void ____ForceInit____()
		{
		}
	}

}
