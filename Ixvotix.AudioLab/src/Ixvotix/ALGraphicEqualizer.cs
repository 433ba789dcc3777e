/*
 * Wraps a native graphic equalizer object and its per-channel items as .NET components whose
 * properties can be set before the native object exists. A property setter writes into private
 * temporary storage while there is no handle or while storage is present, and otherwise calls a
 * native export through the LocalImports classes. A getter reads an assigned stored value first,
 * then the native object, then a fixed default. VCL_PopulateStorage copies native values into
 * storage, and VCL_PopulateFromStorage clears storage and pushes assigned values back once a
 * handle exists. GraphicEqualizer owns a GraphicEqualizerChannels collection that it rebuilds on
 * each _VCL_InitializeDefaults call and disposes with the component.
 */
namespace Ixvotix
{
	namespace AudioLab
	{
		/// <summary>
		/// One equalizer channel with Coefficient, Frequency and Enabled. Each property is either
		/// buffered in storage or read from and written to the native item through its handle.
		/// </summary>
		[ System.ComponentModel.Description( "Graphic equalizer channel collection item." ) ]
		[ System.ComponentModel.ToolboxItem( false ) ]
		public class GraphicEqualizerChannelItem : Vcl.VclCollectionItem
		{
			/// <summary>
			/// Non-null means the item is buffering: setters write here instead of to the native
			/// object, and getters prefer values marked assigned here. When it is null and there is
			/// a handle, every access goes straight to native code.
			/// </summary>
			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
			
			/// <summary>
			/// Maps the native class name to this .NET type in the global map, once per type before
			/// its first use.
			/// </summary>
			static GraphicEqualizerChannelItem()
			{
				Vcl.TGlobalMap.RegisterVclName( "TALGraphicEqualizerChannelItem", "Ixvotix.AudioLab.GraphicEqualizerChannelItem" );
			}
			
			/// <summary>
			/// Has no body, but calling it runs the static constructor first under C# rules. That
			/// registers the name mapping without creating an instance.
			/// </summary>
			public static void ____ForceInit____()
			{
			}
			
			/// <summary>
			/// _VCL_InitMembers calls the same method on a container to decide whether a new item
			/// starts in buffering mode.
			/// </summary>
			public override bool Get_Has_Storage()
			{
				return !( __VCL_TMP_Storage__ == null );
			}
			
			/// <summary>
			/// Enters buffering mode only if storage does not already exist. With a live handle,
			/// the three current native values are read and marked assigned, so they survive if the
			/// handle later goes away. Without a handle, storage starts empty and getters fall back
			/// to their defaults. The base class runs afterwards in either case.
			/// </summary>
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
					if( this.Get_Own_Handle() != System.IntPtr.Zero )
					{
						Storage.Coefficient.Set( this.Coefficient );
						Storage.Frequency.Set( this.Frequency );
						Storage.Enabled.Set( this.Enabled );
					}
					__VCL_TMP_Storage__ = Storage;
				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			
			/// <summary>
			/// Leaves buffering mode only when both a handle and storage exist; otherwise only the
			/// base runs.
			/// </summary>
			public override void VCL_PopulateFromStorage()
			{
				System.IntPtr Handle = this.Get_Own_Handle();
				if( Handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
					// The field is cleared before the setters run. With a handle and null storage,
					// each setter skips its buffering branch and calls the native export. If the
					// field were still set, each setter would write back into the same storage and
					// nothing would reach the native object.
					__VCL_TMP_Storage__ = null;
					// Only values marked assigned are pushed, so properties never set while
					// buffering keep what the native object holds. Example: if only Frequency was
					// set, Coefficient and Enabled are left untouched on the native side.
					if( Storage.Coefficient.IsAssigned() ) this.Coefficient = Storage.Coefficient.Get();
					if( Storage.Frequency.IsAssigned() ) this.Frequency = Storage.Frequency.Get();
					if( Storage.Enabled.IsAssigned() ) this.Enabled = Storage.Enabled.Get();
				}
				base.VCL_PopulateFromStorage();
			}
			
			/// <summary>
			/// Follows the shared buffered-or-native pattern. The getter falls back to 1 when
			/// neither storage nor a handle supplies a value, which matches the DefaultValue the
			/// designer compares against when deciding whether to serialize.
			/// </summary>
			[ System.ComponentModel.DefaultValue( 1.0 ) ]
			[ System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.Description( "Coefficient for the particular frequency." ) ]
			public virtual double Coefficient
			{
				get
				{
					return __VCL_Getter_Coefficient( /*_default_value_*/ 1d );
				}
				
				set
				{
					// Without a handle, the first write creates storage, so a value set before the
					// native object exists is kept rather than sent to a zero handle.
					if( this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					
					// Storage takes precedence over the handle. While storage exists, even a live
					// native object is not written; the value is only marked assigned for a later
					// VCL_PopulateFromStorage.
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Coefficient.Set( value );
						return;
					}
					
					LocalImports.GraphicEqualizerChannelItem.ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_SetProperty_o_Coefficient( this.Get_Own_Handle(), value );
				}
			}
			
			/// <summary>
			/// Lookup order is assigned stored value, then native value, then the caller's default.
			/// Example: an item from the parameterless constructor has empty storage and no handle,
			/// so Coefficient reads 1. After it is set to 0.5, it reads 0.5 from storage.
			/// </summary>
			protected double __VCL_Getter_Coefficient( double _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Coefficient.IsAssigned() )
				{
					return __VCL_TMP_Storage__.Coefficient.Get();
				}
				
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					return LocalImports.GraphicEqualizerChannelItem.ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_GetProperty_o_Coefficient( this.Get_Own_Handle() );
				}
				return _default_value_;
			}
			/// <summary>
			/// Same pattern as Coefficient, but the getter falls back to 0. Unlike Coefficient and
			/// Enabled, it carries no DefaultValue attribute, so the designer has no default to
			/// compare against.
			/// </summary>
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.Description( "Specifies the frequency of the graphic equalizer channel." ) ]
			[ System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible) ]
			public virtual double Frequency
			{
				get
				{
					return __VCL_Getter_Frequency( /*_default_value_*/ 0d );
				}
				
				set
				{
					if( this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Frequency.Set( value );
						return;
					}
					
					LocalImports.GraphicEqualizerChannelItem.ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_SetProperty_o_Frequency( this.Get_Own_Handle(), value );
				}
			}
			
			protected double __VCL_Getter_Frequency( double _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Frequency.IsAssigned() )
				{
					return __VCL_TMP_Storage__.Frequency.Get();
				}
				
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					return LocalImports.GraphicEqualizerChannelItem.ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_GetProperty_o_Frequency( this.Get_Own_Handle() );
				}
				return _default_value_;
			}
			/// <summary>
			/// Same pattern with a fallback of true, so an item that never received a value reads
			/// as enabled.
			/// </summary>
			[ System.ComponentModel.DefaultValue( true ) ]
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.Description( "Enables/Disables the equalizer channel." ) ]
			[ System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible) ]
			public virtual bool Enabled
			{
				get
				{
					return __VCL_Getter_Enabled( /*_default_value_*/ true );
				}
				
				set
				{
					if( this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Enabled.Set( value );
						return;
					}
					
					LocalImports.GraphicEqualizerChannelItem.ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_SetProperty_o_Enabled( this.Get_Own_Handle(), value );
				}
			}
			
			protected bool __VCL_Getter_Enabled( bool _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
				{
					return __VCL_TMP_Storage__.Enabled.Get();
				}
				
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					return LocalImports.GraphicEqualizerChannelItem.ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_GetProperty_o_Enabled( this.Get_Own_Handle() );
				}
				return _default_value_;
			}
			
/// <summary>
/// Disposes the internal data storage.
/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				// Dropping storage discards any values not yet pushed. Afterwards, reads go to the
				// native handle, or to the defaults if there is none. Without a handle, the next
				// setter creates new storage.
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorage();
			}
			
			/// <summary>
			/// Every constructor calls this after its base constructor. A container that is
			/// buffering makes the new item buffer too. A buffering source contributes only its
			/// assigned values, passed through this item's setters, so they land in storage or the
			/// native object by the usual rules. A source with a handle has all three values read
			/// through its getters and copied.
			/// </summary>
			private void _VCL_InitMembers( Vcl.IVclContainer container, GraphicEqualizerChannelItem other )
			{
				if( ( container != null ) && container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( other != null )
				{
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Coefficient.IsAssigned() ) this.Coefficient = other.__VCL_TMP_Storage__.Coefficient.Get();
						if( other.__VCL_TMP_Storage__.Frequency.IsAssigned() ) this.Frequency = other.__VCL_TMP_Storage__.Frequency.Get();
						if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() ) this.Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
					}
					else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						this.Coefficient = other.Coefficient;
						this.Frequency = other.Frequency;
						this.Enabled = other.Enabled;
					}
				}
			}
			
			/// <summary>
			/// Starts buffering with empty storage, so values set before a native object exists are
			/// kept. With a null container and null source, _VCL_InitMembers does nothing more.
			/// </summary>
			public GraphicEqualizerChannelItem()
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				_VCL_InitMembers( /*container*/ null, /*other*/ null );
			}
			
			/// <summary>
			/// Buffering depends only on the container here. If the container has no storage and
			/// the base supplies no handle, storage stays null until the first setter creates it.
			/// </summary>
			public GraphicEqualizerChannelItem( Vcl.IVclContainer container )
				 : base( container )
			{
				_VCL_InitMembers( /*container*/ container, /*other*/ null );
			}
			
			public GraphicEqualizerChannelItem( Vcl.IVclContainer container, string property_name )
				 : base( container, property_name )
			{
				_VCL_InitMembers( /*container*/ container, /*other*/ null );
			}
			
			/// <summary>
			/// Copies the source item's values under the _VCL_InitMembers rules after the base
			/// constructor has handled the source.
			/// </summary>
			public GraphicEqualizerChannelItem( Vcl.IVclContainer container, string property_name, GraphicEqualizerChannelItem other )
				 : base( container, property_name, ( Vcl.VclCollectionItem ) other )
			{
				_VCL_InitMembers( /*container*/ container, /*other*/ other );
			}
			
			/// <summary>
			/// Binds to an existing native handle. With a non-zero handle and a non-buffering
			/// container, reads and writes go straight to native code.
			/// </summary>
			public GraphicEqualizerChannelItem( Vcl.IVclContainer container, System.IntPtr handle )
				 : base( container, handle )
			{
				_VCL_InitMembers( /*container*/ container, /*other*/ null );
			}
			
			public GraphicEqualizerChannelItem( Vcl.IVclContainer container, System.IntPtr handle, GraphicEqualizerChannelItem other )
				 : base( container, handle, ( Vcl.VclCollectionItem ) other )
			{
				_VCL_InitMembers( /*container*/ container, /*other*/ other );
			}
			
			/// <summary>
			/// Wraps a handle without a container, so _VCL_InitMembers never creates storage here.
			/// </summary>
			public GraphicEqualizerChannelItem( System.IntPtr handle )
				 : base( handle )
			{
				_VCL_InitMembers( /*container*/ null, /*other*/ null );
			}
			
			/// <summary>
			/// Holds one VclTmpStorage slot per property. Each slot records whether it was
			/// assigned, which is how getters and VCL_PopulateFromStorage tell a set value from an
			/// untouched one.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				public Vcl.VclTmpStorage<double> Coefficient;
				public Vcl.VclTmpStorage<double> Frequency;
				public Vcl.VclTmpStorage<bool> Enabled;
			}
		}
	}
	
	namespace AudioLab.LocalImports
	{
		/// <summary>
		/// Native exports for the channel item. Each takes the item's handle as its first argument
		/// and reads or writes one property. SetLastError lets callers fetch the native error code
		/// through Marshal.GetLastWin32Error.
		/// </summary>
		internal class GraphicEqualizerChannelItem
		{
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_GetProperty_o_Coefficient", SetLastError = true)]
			public extern static double ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_GetProperty_o_Coefficient(System.IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_SetProperty_o_Coefficient", SetLastError = true)]
			public extern static void ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_SetProperty_o_Coefficient(System.IntPtr _Instance, double _Value);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_GetProperty_o_Frequency", SetLastError = true)]
			public extern static double ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_GetProperty_o_Frequency(System.IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_SetProperty_o_Frequency", SetLastError = true)]
			public extern static void ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_SetProperty_o_Frequency(System.IntPtr _Instance, double _Value);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_GetProperty_o_Enabled", SetLastError = true)]
			public extern static bool ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_GetProperty_o_Enabled(System.IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_SetProperty_o_Enabled", SetLastError = true)]
			public extern static void ALGraphicEqualizer_o_TALGraphicEqualizerChannelItem_o_SetProperty_o_Enabled(System.IntPtr _Instance, bool _Value);
		}
	}
	
	namespace AudioLab
	{
		/// <summary>
		/// WindowType, Alpha and Order follow the same buffered-or-native pattern as the channel
		/// items. Taps and TapsCount always read the native object, and Channels is a collection
		/// this component owns.
		/// </summary>
		[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.AudioLab.GraphicEqualizer.bmp")]
		[ System.ComponentModel.Description( "Graphic Audio Equalizer." ) ]
		[ System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) ) ]
		[ System.ComponentModel.Designer( "Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design" ) ]
		[ System.ComponentModel.ToolboxItem( true ) ]
		public class GraphicEqualizer : CommonFilter
		{
			/// <summary>
			/// Buffers only WindowType, Alpha and Order; the channel collection keeps its own
			/// storage, which VCL_DestroyIntStorage clears separately.
			/// </summary>
			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
			/// <summary>
			/// Created in _VCL_InitializeDefaults and disposed in __INT_Disposed.
			/// VCL_DestroyIntStorage dereferences it, so it must already be set when that runs.
			/// </summary>
			private GraphicEqualizerChannels __m_VCL_Channels;
			
			static GraphicEqualizer()
			{
				Vcl.TGlobalMap.RegisterVclName( "TALGraphicEqualizer", "Ixvotix.AudioLab.GraphicEqualizer" );
			}
			
			/// <summary>
			/// Has no body, but calling it runs the static constructor, which registers the native
			/// name mapping.
			/// </summary>
			public static void ____ForceInit____()
			{
			}
			
			public override bool Get_Has_Storage()
			{
				return !( __VCL_TMP_Storage__ == null );
			}
			
			/// <summary>
			/// Same snapshot logic as the channel item: with a handle, the current WindowType,
			/// Alpha and Order are copied into new storage. The channel collection is not
			/// snapshotted in this method.
			/// </summary>
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
					if( this.Get_Own_Handle() != System.IntPtr.Zero )
					{
						Storage.WindowType.Set( this.WindowType );
						Storage.Alpha.Set( this.Alpha );
						Storage.Order.Set( this.Order );
					}
					__VCL_TMP_Storage__ = Storage;
				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			
			public override void VCL_PopulateFromStorage()
			{
				System.IntPtr Handle = this.Get_Own_Handle();
				if( Handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
				{
					// Cleared before the setters run so they reach the native object instead of
					// writing back into storage.
					__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( Storage.WindowType.IsAssigned() ) this.WindowType = Storage.WindowType.Get();
					if( Storage.Alpha.IsAssigned() ) this.Alpha = Storage.Alpha.Get();
					if( Storage.Order.IsAssigned() ) this.Order = Storage.Order.Get();
				}
				base.VCL_PopulateFromStorage();
			}
			
			/// <summary>
			/// The getter returns the owned collection itself. The setter detaches the old
			/// collection as a child and builds a new one bound to this component from the given
			/// value. It then disposes the old collection and also the one passed in, so a caller
			/// must not use that value after assigning it.
			/// </summary>
			[ System.ComponentModel.Description( "Collection of Graphic Equalizer channels." ) ]
			[ System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content) ]
			[ System.ComponentModel.Browsable( true ) ]
			public virtual GraphicEqualizerChannels Channels
			{
				get
				{
					return __m_VCL_Channels;
				}
				
				set
				{
					System.IDisposable OldValue = __m_VCL_Channels;
					Remove_VCL_Child( __m_VCL_Channels );
					__m_VCL_Channels = new GraphicEqualizerChannels( this, "Channels", value );
					Vcl.VclProperty.DisposeElement( ref OldValue );
					( ( Vcl.VclCollectionBase ) value ).Dispose();
				}
			}

			/// <summary>
			/// Hidden from designer property serialization. Its value appears as an integer in the
			/// array built by GetEnumsData and is restored by SetEnumsData. The getter fallback is
			/// Hanning.
			/// </summary>
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Description( "Windowing function to be used when calculating the filters of the Equalizer." ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.DefaultValue( Ixvotix.BasicLab.WindowType.Hanning ) ]
			[ System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
			public virtual Ixvotix.BasicLab.WindowType WindowType
			{
				get
				{
					return __VCL_Getter_WindowType(/*_default_value_*/ Ixvotix.BasicLab.WindowType.Hanning );
				}
				
				set
				{
					// As with the channel items, a write without a handle creates storage, so the
					// value waits for the native object.
					if( this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.WindowType.Set( value );
						return;
					}
					
					Ixvotix.AudioLab.LocalImports.GraphicEqualizer.ALGraphicEqualizer_o_TALGraphicEqualizer_o_SetProperty_o_WindowType( this.Get_Own_Handle(), value );
				}
			}
			
			protected Ixvotix.BasicLab.WindowType __VCL_Getter_WindowType( Ixvotix.BasicLab.WindowType _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.WindowType.IsAssigned() )
				{
					return __VCL_TMP_Storage__.WindowType.Get();
				}
				
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					return Ixvotix.AudioLab.LocalImports.GraphicEqualizer.ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_WindowType( this.Get_Own_Handle() );
				}
				return _default_value_;
			}
			/// <summary>
			/// Falls back to 1 both in the getter and in the DefaultValue attribute.
			/// </summary>
			[ System.ComponentModel.Browsable( true ) ]
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.Description( "Adjustable parameter associated with some of the windowing equations." ) ]
			[ System.ComponentModel.DefaultValue( 1.0 ) ]
			[ System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible) ]
			public virtual double Alpha
			{
				get
				{
					return __VCL_Getter_Alpha( /*_default_value_*/ 1d );
				}
				
				set
				{
					if( this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Alpha.Set( value );
						return;
					}
					
					Ixvotix.AudioLab.LocalImports.GraphicEqualizer.ALGraphicEqualizer_o_TALGraphicEqualizer_o_SetProperty_o_Alpha( this.Get_Own_Handle(), value );
				}
			}
			
			protected double __VCL_Getter_Alpha( double _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Alpha.IsAssigned() )
				{
					return __VCL_TMP_Storage__.Alpha.Get();
				}
				
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					return Ixvotix.AudioLab.LocalImports.GraphicEqualizer.ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_Alpha( this.Get_Own_Handle() );
				}
				return _default_value_;
			}
			/// <summary>
			/// Falls back to 41 both in the getter and in the DefaultValue attribute. Any int is
			/// passed unchecked to storage or the native setter.
			/// </summary>
			[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
			[ System.ComponentModel.Description( "Order of the equalizer." ) ]
			[ System.ComponentModel.DefaultValue( 41 ) ]
			[ System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible) ]
			[ System.ComponentModel.Browsable( true ) ]
			public virtual int Order
			{
				get
				{
					return __VCL_Getter_Order( /*_default_value_*/ 41 );
				}
				
				set
				{
					if( this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
					
					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Order.Set( value );
						return;
					}
					
					Ixvotix.AudioLab.LocalImports.GraphicEqualizer.ALGraphicEqualizer_o_TALGraphicEqualizer_o_SetProperty_o_Order( this.Get_Own_Handle(), value );
				}
			}
			
			protected int __VCL_Getter_Order( int _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Order.IsAssigned() )
				{
					return __VCL_TMP_Storage__.Order.Get();
				}
				
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					return Ixvotix.AudioLab.LocalImports.GraphicEqualizer.ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_Order( this.Get_Own_Handle() );
				}
				return _default_value_;
			}
			/// <summary>
			/// Has no storage path. The index goes straight to the native export with the current
			/// handle, so the result reflects only a live native object. It is hidden and not
			/// browsable, so the designer never serializes it.
			/// </summary>
			[ System.ComponentModel.Description( "Returns the calculated equalizer taps." ) ]
			[ System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
			[ System.ComponentModel.Browsable( false ) ]
			public virtual double get_Taps( int AIndex )
			{
					return Ixvotix.AudioLab.LocalImports.GraphicEqualizer.ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_Taps( this.Get_Own_Handle(), AIndex );
			}
			/// <summary>
			/// Read-only and native-only like get_Taps, with no fallback value when there is no
			/// handle.
			/// </summary>
			[ System.ComponentModel.Description( "Returns the number of Taps(Coefficients)." ) ]
			[ System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
			[ System.ComponentModel.Browsable( false ) ]
			public virtual int TapsCount
			{
				get
				{
					return Ixvotix.AudioLab.LocalImports.GraphicEqualizer.ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_TapsCount( this.Get_Own_Handle() );
				}
			}
			/// <summary>
			/// The getter returns the base value, while the setter goes through
			/// __VCL_SetBinaryDataProperty rather than the base setter. With a DefaultValue of
			/// null, the designer writes it only when it holds data.
			/// </summary>
			[ System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible) ]
			[ System.ComponentModel.DefaultValue( null ) ]
			[ System.ComponentModel.Browsable( false ) ]
			public override Vcl.VclBinaryData InternalData
			{
				get
				{
					return base.InternalData;
				}
				
				set
				{
					__VCL_SetBinaryDataProperty( value );
				}
			}

			/// <summary>
			/// Puts this component's single enum, WindowType, in front of the parent's enum array.
			/// Example: parent returns {3, 5} and WindowType casts to 2, so the result is {2, 3,
			/// 5}. If the parent returns null, the result is {WindowType}, or null when WindowType
			/// is Hanning.
			/// </summary>
			public override int[] GetEnumsData()
			{
				int[] parent_enums = base.GetEnumsData();

				int total_length = 1; // WindowType
				if ( parent_enums != null )
					total_length += parent_enums.Length;

				int[] total_enums = new int[total_length];

				bool is_default = true;
				total_enums[ 0 ] = (int) WindowType;
				if( WindowType != Ixvotix.BasicLab.WindowType.Hanning ) is_default = false;
				if ( parent_enums != null )
				{
					for( int i = 0; i < parent_enums.Length; ++i )
						total_enums[ i + 1 ] = parent_enums[ i ];
				}
				else
				{
					if ( is_default )
						return null;
				}
				return total_enums;
			}

			/// <summary>
			/// Reverses GetEnumsData: reads WindowType at start_index and passes start_index + 1 to
			/// the base for the parent's values. Example: {2, 3, 5} at index 0 sets WindowType from
			/// 2, and the base reads from index 1. If start_index is at or past the end, neither
			/// WindowType nor the base is touched.
			/// </summary>
			public override void SetEnumsData( int[] enums, int start_index )
			{
				if( start_index >= enums.Length ) return;
				// Goes through the WindowType setter, so the value is buffered if storage exists
				// or there is no handle.
				WindowType = (Ixvotix.BasicLab.WindowType) enums[ start_index ];
				base.SetEnumsData( enums, start_index + 1 );
			}
			
			/// <summary>
			/// Clears this component's storage, then the channel collection's, then the base's.
			/// </summary>
			public override void VCL_DestroyIntStorage()
			{
				__VCL_TMP_Storage__ = null;
				__m_VCL_Channels.VCL_DestroyIntStorage();
				base.VCL_DestroyIntStorage();
			}
			
			/// <summary>
			/// Does nothing while m_InUpdate is non-zero. Otherwise it reruns
			/// _VCL_InitializeDefaults, which opens the native object and replaces the channel
			/// collection. Unless called from an AddRange path, it then drops all internal storage.
			/// </summary>
			public override void MakeVCLInstance( bool FromAddRange )
			{
				if( m_InUpdate != 0 ) return;
				
				_VCL_InitializeDefaults( /*FormInitSection*/ false, /*Opened*/ false );
				if( !FromAddRange )
					this.VCL_DestroyIntStorage();
			}

			/// <summary>
			/// Passes from_default true to the base and initializes without touching m_InUpdate.
			/// </summary>
			public GraphicEqualizer() :
				base( ( System.ComponentModel.IContainer ) null, ( System.ComponentModel.IComponent ) null, /*from_default*/ true )
			{
				_VCL_InitializeDefaults( /*FormInitSection*/ false, /*Opened*/ false );
			}
			
			public GraphicEqualizer( System.ComponentModel.IComponent root ) :
				base( ( System.ComponentModel.IContainer ) null, root, /*from_default*/ false )
			{
				// m_InUpdate is raised around initialization, so OpenVcl defers the native object.
				++m_InUpdate; _VCL_InitializeDefaults( /*FormInitSection*/ ( root != null ), /*Opened*/ false ); --m_InUpdate;
			}
			
			/// <summary>
			/// Same as the root constructor, but FormInitSection is true when a container is given.
			/// </summary>
			public GraphicEqualizer( System.ComponentModel.IContainer container ) :
				base( container, ( System.ComponentModel.IComponent ) null, /*from_default*/ false )
			{
				++m_InUpdate; _VCL_InitializeDefaults( /*FormInitSection*/ ( container != null ), /*Opened*/ false ); --m_InUpdate;
			}
			
			/// <summary>
			/// Passes the caller's FormInitSection straight through and does not raise m_InUpdate.
			/// </summary>
			public GraphicEqualizer( bool FormInitSection ) :
				base( ( System.ComponentModel.IContainer ) null, ( System.ComponentModel.IComponent ) null, /*from_default*/ false )
			{
				_VCL_InitializeDefaults( /*FormInitSection*/ FormInitSection , /*false*/ false );
			}
			
			/// <summary>
			/// Wraps initialization in an m_InLayerUpdate increment and decrement.
			/// </summary>
			public GraphicEqualizer( System.ComponentModel.IComponent root, bool FormInitSection ) :
				base( ( System.ComponentModel.IContainer ) null, root, /*from_default*/ false )
			{
				++m_InLayerUpdate; _VCL_InitializeDefaults( /*FormInitSection*/ ( root != null ), /*false*/ false ); --m_InLayerUpdate;
			}
			
			/// <summary>
			/// Performs no initialization. A derived class using it must call
			/// _VCL_InitializeDefaults itself, because VCL_DestroyIntStorage relies on the channel
			/// collection that call creates.
			/// </summary>
			protected GraphicEqualizer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
				: base( container, root, from_default )
			{
			}
			
			/// <summary>
			/// Returns the package handle from Package.Get_Package; _VCL_InitializeDefaults calls
			/// it for its effect and discards the result.
			/// </summary>
			private static System.IntPtr _LoadVCLLibrary_()
			{
				return Package.Get_Package();
			}
			
			/// <summary>
			/// The steps run in a fixed order. The package is loaded, then the native object is
			/// opened unless the caller already did so. Next, the base initializes with Opened true
			/// so it does not open again, and only then is the channel collection replaced.
			/// </summary>
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				_LoadVCLLibrary_();
				
				if( !Opened )
				{
					// The third argument is true in design mode or when no update is in progress.
					OpenVcl( "TALGraphicEqualizer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), /*deffered*/ false );
				}
				
				base._VCL_InitializeDefaults( FormInitSection, /*Opened*/ true );
				
				// The previous collection is detached as a child and disposed only after the new
				// one is in place. Repeated calls from MakeVCLInstance therefore leave only the
				// new collection attached.
				System.IDisposable OldValue = __m_VCL_Channels;
				Remove_VCL_Child( __m_VCL_Channels );
				__m_VCL_Channels = new GraphicEqualizerChannels( this, "Channels" );
				Vcl.VclProperty.DisposeElement( ref OldValue );
			}
			
			~GraphicEqualizer()
			{
				Dispose( /*disposing*/ false );
			}
			
			/// <summary>
			/// Disposes the channel collection, passed by reference to DisposeElement, before the
			/// base disposes the component itself.
			/// </summary>
			protected override void __INT_Disposed( bool disposing )
			{
				Vcl.VclProperty.DisposeElement( ref __m_VCL_Channels );
				base.__INT_Disposed( disposing );
			}
			
			/// <summary>
			/// One VclTmpStorage slot per buffered property, each with its own assigned flag.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				public Vcl.VclTmpStorage<Ixvotix.BasicLab.WindowType> WindowType;
				public Vcl.VclTmpStorage<double> Alpha;
				public Vcl.VclTmpStorage<int> Order;
			}
		}
	}
	
	namespace AudioLab.LocalImports
	{
		/// <summary>
		/// Native exports for the equalizer component. Each takes the component handle first, and
		/// Taps also takes the tap index.
		/// </summary>
		internal class GraphicEqualizer
		{
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_Channels", SetLastError = true)]
			public extern static System.IntPtr ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_Channels(System.IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizer_o_SetProperty_o_Channels", SetLastError = true)]
			public extern static void ALGraphicEqualizer_o_TALGraphicEqualizer_o_SetProperty_o_Channels(System.IntPtr _Instance, System.IntPtr _Value);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_WindowType", SetLastError = true)]
			public extern static Ixvotix.BasicLab.WindowType ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_WindowType(System.IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizer_o_SetProperty_o_WindowType", SetLastError = true)]
			public extern static void ALGraphicEqualizer_o_TALGraphicEqualizer_o_SetProperty_o_WindowType(System.IntPtr _Instance, Ixvotix.BasicLab.WindowType _Value);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_Alpha", SetLastError = true)]
			public extern static double ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_Alpha(System.IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizer_o_SetProperty_o_Alpha", SetLastError = true)]
			public extern static void ALGraphicEqualizer_o_TALGraphicEqualizer_o_SetProperty_o_Alpha(System.IntPtr _Instance, double _Value);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_Order", SetLastError = true)]
			public extern static int ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_Order(System.IntPtr _Instance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizer_o_SetProperty_o_Order", SetLastError = true)]
			public extern static void ALGraphicEqualizer_o_TALGraphicEqualizer_o_SetProperty_o_Order(System.IntPtr _Instance, int _Value);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_Taps", SetLastError = true)]
			public extern static double ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_Taps(System.IntPtr _Instance, int AIndex);
			[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_TapsCount", SetLastError = true)]
			public extern static int ALGraphicEqualizer_o_TALGraphicEqualizer_o_GetProperty_o_TapsCount(System.IntPtr _Instance);
		}
	}
}
