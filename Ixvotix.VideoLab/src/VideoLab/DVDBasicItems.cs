/*
 * Defines the DVD player's item wrapper classes; each one only registers its native class name
 * with TGlobalMap and forwards its constructors to its base. DVDBasicItem derives from
 * VclProperty, DVDBasicDefaultItem and DVDBasicListItem derive from it, and every remaining class
 * derives from one of those three. The classes differ mainly in which constructors they expose, by
 * property name or by handle, and that set limits how callers can create each one.
 */
using System;
using System.ComponentModel;
using Vcl;

// Written from their callers, named after each class: the DVD player's item classes that no file holds.
namespace Ixvotix.VideoLab
{
	// Callers: (DVDBasicList, DVDAudio, DVDSubPicture, DVDVolume, DVDStills, DVDText, ...)
	[ToolboxItem(false)]
	[Description("Basic DVD item class.")]
	public class DVDBasicItem : VclProperty
	{
		/// <summary>
		/// The second string is this class's full name as declared here, so moving or renaming the
		/// class must update it; the static constructor runs once, before the type is first used.
		/// </summary>
		static DVDBasicItem() { Vcl.TGlobalMap.RegisterVclName( "TVLDVDBasicItem", "Ixvotix.VideoLab.DVDBasicItem" ); }
		/// <summary>
		/// Type.GetMethod given only a name does not return static methods inherited from a base
		/// class, so each class declares its own empty ____ForceInit____ for ModuleInitializer to
		/// find. Calling it through this class runs this class's own static constructor.
		/// </summary>
		public static new void ____ForceInit____() { }
		/// <summary>
		/// Each constructor passes its arguments to the matching VclProperty constructor; in the
		/// copy constructors, other is upcast to the base parameter type implicitly.
		/// </summary>
		public DVDBasicItem() : base() { }
		public DVDBasicItem(IVclContainer container) : base( container ) { }
		public DVDBasicItem(IVclContainer container, string property_name) : base( container, property_name ) { }
		public DVDBasicItem(IVclContainer container, string property_name, DVDBasicItem other) : base( container, property_name, other ) { }
		public DVDBasicItem(IVclContainer container, IntPtr handle) : base( container, handle ) { }
		public DVDBasicItem(IVclContainer container, IntPtr handle, DVDBasicItem other) : base( container, handle, other ) { }
		public DVDBasicItem(IntPtr handle) : base( handle ) { }
	}

	// Callers: (DVDKaraokeModeSettings, DVDParentalLevel, DVDParentalLevelCountry, ...)
	[ToolboxItem(false)]
	[Description("Basic DVD item with default settings class.")]
	public class DVDBasicDefaultItem : DVDBasicItem
	{
		/// <summary>
		/// This registers only this type's own native name, because a derived static constructor
		/// does not run the base one; DVDBasicItem registers when that type is first used.
		/// </summary>
		static DVDBasicDefaultItem() { Vcl.TGlobalMap.RegisterVclName( "TVLDVDBasicDefaultItem", "Ixvotix.VideoLab.DVDBasicDefaultItem" ); }
		public static new void ____ForceInit____() { }
		public DVDBasicDefaultItem() : base() { }
		public DVDBasicDefaultItem(IVclContainer container) : base( container ) { }
		public DVDBasicDefaultItem(IVclContainer container, string property_name) : base( container, property_name ) { }
		/// <summary>
		/// The copy source must be a DVDBasicDefaultItem, so a plain DVDBasicItem cannot be passed
		/// here.
		/// </summary>
		public DVDBasicDefaultItem(IVclContainer container, string property_name, DVDBasicDefaultItem other) : base( container, property_name, other ) { }
		public DVDBasicDefaultItem(IVclContainer container, IntPtr handle) : base( container, handle ) { }
		public DVDBasicDefaultItem(IVclContainer container, IntPtr handle, DVDBasicDefaultItem other) : base( container, handle, other ) { }
		public DVDBasicDefaultItem(IntPtr handle) : base( handle ) { }
	}

	// Callers: (DVDTitle, DVDChapter, DVDSubPictureStream)
	[ToolboxItem(false)]
	[Description("Basic DVD list item class.")]
	public class DVDBasicListItem : DVDBasicItem
	{
		/// <summary>
		/// It offers the same seven constructors as DVDBasicItem: empty, under a container by name
		/// or by handle, as a copy, or around a bare handle.
		/// </summary>
		static DVDBasicListItem() { Vcl.TGlobalMap.RegisterVclName( "TVLDVDBasicListItem", "Ixvotix.VideoLab.DVDBasicListItem" ); }
		public static new void ____ForceInit____() { }
		public DVDBasicListItem() : base() { }
		public DVDBasicListItem(IVclContainer container) : base( container ) { }
		public DVDBasicListItem(IVclContainer container, string property_name) : base( container, property_name ) { }
		public DVDBasicListItem(IVclContainer container, string property_name, DVDBasicListItem other) : base( container, property_name, other ) { }
		public DVDBasicListItem(IVclContainer container, IntPtr handle) : base( container, handle ) { }
		public DVDBasicListItem(IVclContainer container, IntPtr handle, DVDBasicListItem other) : base( container, handle, other ) { }
		public DVDBasicListItem(IntPtr handle) : base( handle ) { }
	}

	// Callers: (DVDPlayer.Menu)
	[ToolboxItem(false)]
	[Description("DVD menu class.")]
	public class DVDMenu : DVDBasicItem
	{
		/// <summary>
		/// Like DVDVideo and DVDParentalLevelSettings, this class has no handle constructors, so it
		/// can only be made empty, under a container by property name, or as a copy.
		/// </summary>
		static DVDMenu() { Vcl.TGlobalMap.RegisterVclName( "TVLDVDMenu", "Ixvotix.VideoLab.DVDMenu" ); }
		public static new void ____ForceInit____() { }
		public DVDMenu() : base() { }
		public DVDMenu(IVclContainer container, string property_name) : base( container, property_name ) { }
		public DVDMenu(IVclContainer container, string property_name, DVDMenu other) : base( container, property_name, other ) { }
	}

	// Callers: (DVDPlayer.Video)
	[ToolboxItem(false)]
	[Description("DVD video class.")]
	public class DVDVideo : DVDBasicItem
	{
		static DVDVideo() { Vcl.TGlobalMap.RegisterVclName( "TVLDVDVideo", "Ixvotix.VideoLab.DVDVideo" ); }
		public static new void ____ForceInit____() { }
		public DVDVideo() : base() { }
		public DVDVideo(IVclContainer container, string property_name) : base( container, property_name ) { }
		public DVDVideo(IVclContainer container, string property_name, DVDVideo other) : base( container, property_name, other ) { }
	}

	// Callers: (DVDPlayer.ParentalLevel)
	[ToolboxItem(false)]
	[Description("DVD parental level settings class.")]
	public class DVDParentalLevelSettings : DVDBasicItem
	{
		static DVDParentalLevelSettings() { Vcl.TGlobalMap.RegisterVclName( "TVLDVDParentalLevelSettings", "Ixvotix.VideoLab.DVDParentalLevelSettings" ); }
		public static new void ____ForceInit____() { }
		public DVDParentalLevelSettings() : base() { }
		public DVDParentalLevelSettings(IVclContainer container, string property_name) : base( container, property_name ) { }
		public DVDParentalLevelSettings(IVclContainer container, string property_name, DVDParentalLevelSettings other) : base( container, property_name, other ) { }
	}

	// Callers: (DVDAudio.DefaultLanguage)
	[ToolboxItem(false)]
	[Description("DVD default audio language class.")]
	public class DVDDefaultAudioLanguage : DVDBasicDefaultItem
	{
		/// <summary>
		/// It offers only the three name-based constructors, not all seven of its base, because C#
		/// does not inherit constructors.
		/// </summary>
		static DVDDefaultAudioLanguage() { Vcl.TGlobalMap.RegisterVclName( "TVLDVDDefaultAudioLanguage", "Ixvotix.VideoLab.DVDDefaultAudioLanguage" ); }
		public static new void ____ForceInit____() { }
		public DVDDefaultAudioLanguage() : base() { }
		public DVDDefaultAudioLanguage(IVclContainer container, string property_name) : base( container, property_name ) { }
		public DVDDefaultAudioLanguage(IVclContainer container, string property_name, DVDDefaultAudioLanguage other) : base( container, property_name, other ) { }
	}

	// Callers: (DVDSubPicture.DefaultLanguage)
	[ToolboxItem(false)]
	[Description("DVD default sub picture language class.")]
	public class DVDDefaultSubPictureLanguage : DVDBasicDefaultItem
	{
		/// <summary>
		/// Same shape as DVDDefaultAudioLanguage, but registered under its own native name, so the
		/// two map to distinct .NET types.
		/// </summary>
		static DVDDefaultSubPictureLanguage() { Vcl.TGlobalMap.RegisterVclName( "TVLDVDDefaultSubPictureLanguage", "Ixvotix.VideoLab.DVDDefaultSubPictureLanguage" ); }
		public static new void ____ForceInit____() { }
		public DVDDefaultSubPictureLanguage() : base() { }
		public DVDDefaultSubPictureLanguage(IVclContainer container, string property_name) : base( container, property_name ) { }
		public DVDDefaultSubPictureLanguage(IVclContainer container, string property_name, DVDDefaultSubPictureLanguage other) : base( container, property_name, other ) { }
	}

	// Callers: (DVDAudio.AudioStreams)
	[ToolboxItem(false)]
	[Description("List of DVD audio streams class.")]
	public class DVDAudioStreams : DVDBasicItem
	{
		/// <summary>
		/// Unlike the classes above, this one has only handle-based constructors, so it wraps a
		/// native object given by handle and cannot be created under a container by property name.
		/// </summary>
		static DVDAudioStreams() { Vcl.TGlobalMap.RegisterVclName( "TVLDVDAudioStreams", "Ixvotix.VideoLab.DVDAudioStreams" ); }
		public static new void ____ForceInit____() { }
		public DVDAudioStreams() : base() { }
		public DVDAudioStreams(IVclContainer container, IntPtr handle) : base( container, handle ) { }
		public DVDAudioStreams(IVclContainer container, IntPtr handle, DVDAudioStreams other) : base( container, handle, other ) { }
		public DVDAudioStreams(IntPtr handle) : base( handle ) { }
	}

	// Callers: (DVDTextLanguages)
	[ToolboxItem(false)]
	[Description("DVD text language class.")]
	public class DVDTextLanguage : DVDBasicListItem
	{
		/// <summary>
		/// Derives from DVDBasicListItem and offers the same four handle-based constructors as
		/// DVDAudioStreams.
		/// </summary>
		static DVDTextLanguage() { Vcl.TGlobalMap.RegisterVclName( "TVLDVDTextLanguage", "Ixvotix.VideoLab.DVDTextLanguage" ); }
		public static new void ____ForceInit____() { }
		public DVDTextLanguage() : base() { }
		public DVDTextLanguage(IVclContainer container, IntPtr handle) : base( container, handle ) { }
		public DVDTextLanguage(IVclContainer container, IntPtr handle, DVDTextLanguage other) : base( container, handle, other ) { }
		public DVDTextLanguage(IntPtr handle) : base( handle ) { }
	}

	// Callers: (DVDButtons)
	[ToolboxItem(false)]
	[Description("DVD button class.")]
	public class DVDButton : DVDBasicListItem
	{
		/// <summary>
		/// Also handle-based only; DVDButton(IntPtr) wraps a native button handle without any
		/// container.
		/// </summary>
		static DVDButton() { Vcl.TGlobalMap.RegisterVclName( "TVLDVDButton", "Ixvotix.VideoLab.DVDButton" ); }
		public static new void ____ForceInit____() { }
		public DVDButton() : base() { }
		public DVDButton(IVclContainer container, IntPtr handle) : base( container, handle ) { }
		public DVDButton(IVclContainer container, IntPtr handle, DVDButton other) : base( container, handle, other ) { }
		public DVDButton(IntPtr handle) : base( handle ) { }
	}

}
