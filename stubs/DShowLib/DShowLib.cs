/*
 * Stand-in for DShowLib, a DirectShow helper library for cameras, with only the members OBBEVIK (010)
 * calls. There is no DirectShow here: the video input category lists one camera, whose filter has
 * one output pin with one format (RGB24, 640 x 480, VIDEOINFOHEADER), and the video compressor
 * category lists one compressor with a CLSID, so the program's device, pin, format and encoder
 * checks pass. Other categories are empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace DShowLib
{
	public static class DSConst
	{
		public static class FilterCategoryGUID
		{
			public static readonly Guid CLSID_VideoInputDeviceCategory = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
			public static readonly Guid CLSID_VideoCompressorCategory = new Guid("33D9A760-90C8-11d0-BD43-00A0C911CE86");
		}

		public static class FormatTypeGUID
		{
			public static readonly Guid FORMAT_VideoInfo = new Guid("05589f80-c356-11ce-bf01-00aa0055595a");
		}

		public enum PIN_DIRECTION { PINDIR_INPUT = 0, PINDIR_OUTPUT = 1 }
	}

	public static class DSInterface
	{
		public interface IGraphBuilder
		{
			int RemoveFilter(IBaseFilter pFilter);
		}

		public interface IBaseFilter
		{
		}

		public interface IPin
		{
		}
	}

	public static class DSStructure
	{
		[StructLayout(LayoutKind.Sequential)]
		public struct DSBITMAPINFOHEADER
		{
			public int Size;
			public int Width;
			public int Height;
			public short Planes;
			public short BitCount;
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct DSVIDEOINFOHEADER
		{
			public DSBITMAPINFOHEADER BmiHeader;
		}

		public struct DSMEDIATYPE
		{
			public Guid majorType;
			public Guid subType;
			public Guid formatType;
			public IntPtr formatPtr;
		}
	}

	public class DSUSelectCameraDialog
	{
		public struct VIDEOCAPTUREGRAPHINFO
		{
			public DSInterface.IGraphBuilder Graph;
			public DSInterface.IBaseFilter Filter;
			public DSInterface.IPin Pin;
			public string FilterCaption;
			public string FilterName;
			public string PinName;
		}
	}

	public static class DSUtility
	{
		public struct FILTERINFORMATION
		{
			public string Name;
			public int Index;
			public string CLSID;
		}

		public struct PININFORMATION
		{
			public string Name;
			public DSConst.PIN_DIRECTION Direction;
		}

		public struct FORMATINFORMATION
		{
			public Guid MajorType;
			public Guid SubType;
			public Guid FormatType;
			public Size VideoSize;
		}

		const string CameraName = "Stand-in Camera";
		const string CompressorName = "Stand-in Video Compressor";
		const string PinName = "Capture";
		static readonly Guid MEDIATYPE_Video = new Guid("73646976-0000-0010-8000-00AA00389B71");
		static readonly Guid MEDIASUBTYPE_RGB24 = new Guid("e436eb7d-524f-11ce-9f53-0020af0ba770");
		static readonly Size FormatSize = new Size(640, 480);
		static IntPtr formatBlock;

		class Graph : DSInterface.IGraphBuilder
		{
			/// <summary>
			/// This stub removes nothing and always reports success (0), whereas DirectShow's
			/// RemoveFilter takes the filter out of the graph.
			/// </summary>
			public int RemoveFilter(DSInterface.IBaseFilter pFilter)
			{
				return 0;
			}
		}

		class Filter : DSInterface.IBaseFilter
		{
		}

		class Pin : DSInterface.IPin
		{
		}

		public static List<FILTERINFORMATION> EnumFilters(Guid category)
		{
			var list = new List<FILTERINFORMATION>();
			if (category == DSConst.FilterCategoryGUID.CLSID_VideoInputDeviceCategory)
				list.Add(new FILTERINFORMATION { Name = CameraName, Index = 0, CLSID = "{5374616E-642D-696E-2043-616D65726101}" });
			else if (category == DSConst.FilterCategoryGUID.CLSID_VideoCompressorCategory)
				list.Add(new FILTERINFORMATION { Name = CompressorName, Index = 0, CLSID = "{5374616E-642D-696E-2043-6F6465630001}" });
			return list;
		}

		public static DSInterface.IGraphBuilder CreateNewGraph()
		{
			return new Graph();
		}

		public static void ReleaseInstance<T>(ref T instance) where T : class
		{
			instance = null;
		}

		public static DSInterface.IBaseFilter AddFilter(DSInterface.IGraphBuilder graph, Guid category, string name, int index, string caption)
		{
			foreach (FILTERINFORMATION info in EnumFilters(category))
				if (info.Name == name && info.Index == index)
					return new Filter();
			throw new ArgumentException("The filter " + name + " is not in its category.");
		}

		public static List<PININFORMATION> EnumPins(DSInterface.IBaseFilter filter)
		{
			return new List<PININFORMATION> { new PININFORMATION { Name = PinName, Direction = DSConst.PIN_DIRECTION.PINDIR_OUTPUT } };
		}

		public static DSInterface.IPin FindPin(DSInterface.IBaseFilter filter, string name)
		{
			return name == PinName ? new Pin() : null;
		}

		public static List<FORMATINFORMATION> EnumFormat(DSInterface.IPin pin)
		{
			return new List<FORMATINFORMATION> { new FORMATINFORMATION { MajorType = MEDIATYPE_Video, SubType = MEDIASUBTYPE_RGB24, FormatType = DSConst.FormatTypeGUID.FORMAT_VideoInfo, VideoSize = FormatSize } };
		}

		public static DSStructure.DSMEDIATYPE GetFormat(DSInterface.IPin pin)
		{
			if (formatBlock == IntPtr.Zero)
			{
				var header = new DSStructure.DSVIDEOINFOHEADER();
				header.BmiHeader.Size = Marshal.SizeOf(typeof(DSStructure.DSBITMAPINFOHEADER));
				header.BmiHeader.Width = FormatSize.Width;
				header.BmiHeader.Height = FormatSize.Height;
				header.BmiHeader.Planes = 1;
				header.BmiHeader.BitCount = 24;
				formatBlock = Marshal.AllocHGlobal(Marshal.SizeOf(header));
				Marshal.StructureToPtr(header, formatBlock, false);
			}
			return new DSStructure.DSMEDIATYPE { majorType = MEDIATYPE_Video, subType = MEDIASUBTYPE_RGB24, formatType = DSConst.FormatTypeGUID.FORMAT_VideoInfo, formatPtr = formatBlock };
		}

		public static T PtrToStructure<T>(IntPtr ptr)
		{
			return (T)Marshal.PtrToStructure(ptr, typeof(T));
		}

		public static string GetMediaTypeName(string guid)
		{
			return CompGUIDString(guid, MEDIASUBTYPE_RGB24) ? "RGB24" : guid;
		}

		public static bool CompGUIDString(string text, Guid guid)
		{
			Guid parsed;
			return Guid.TryParse(text, out parsed) && parsed == guid;
		}
	}
}
