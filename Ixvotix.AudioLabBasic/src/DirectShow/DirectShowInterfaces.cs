using System.Runtime.InteropServices;

// The DirectShow / DMO / Windows Media COM interfaces that the components hand out as properties
// (BaseFilter, Graph, MediaObject, Profile, ...). Only their identities are declared: nothing in
// the suite calls their members.
namespace DirectShow
{
	[ComImport, Guid("56a86895-0ad4-11ce-b03a-0020af0ba770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBaseFilter
	{
	}

	[ComImport, Guid("56a868a9-0ad4-11ce-b03a-0020af0ba770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGraphBuilder
	{
	}

	[ComImport, Guid("93e5a4e0-2d50-11d2-abfa-00a0c9c6e38d"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICaptureGraphBuilder2
	{
	}

	[ComImport, Guid("56a868b1-0ad4-11ce-b03a-0020af0ba770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMediaControl
	{
	}

	[ComImport, Guid("56a868c0-0ad4-11ce-b03a-0020af0ba770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMediaEventEx
	{
	}

	[ComImport, Guid("d8ad0f58-5494-4102-97c5-ec798e59bcf4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMediaObject
	{
	}

	[ComImport, Guid("96406bdb-2b2b-11d3-b36b-00c04f6108ff"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWMProfile
	{
	}

	[ComImport, Guid("33bc7430-eec0-11d2-8201-00a0c9d74842"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDvdControl2
	{
	}

	[ComImport, Guid("34151510-eec0-11d2-8201-00a0c9d74842"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDvdInfo2
	{
	}
}
