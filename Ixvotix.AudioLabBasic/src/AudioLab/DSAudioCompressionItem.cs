/*
 * Wraps a native audio compression item so that its channel count, bits per sample, sample rate
 * and channel mask can be read and written from .NET whether or not a native instance exists yet.
 * While the item has no native handle, values that are set go into a private storage object made
 * of optional slots. Once a handle exists and storage is null, the getters and setters call the
 * imported native functions directly. VCL_PopulateStorage copies the native values into storage,
 * and VCL_PopulateFromStorage pushes the assigned slots back onto the native object and drops the
 * storage. Each override does its own work first and then chains to DSCompressionItem, which
 * handles the compressor name and parameters the same way.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Ixvotix;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{

/// <summary>
/// Native exports for the four audio properties; each takes the native instance handle as its first
/// argument.
/// </summary>
internal class DSAudioCompressionItem
{
	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern int ALDSCompression_o_TALDSAudioCompressionItem_o_GetProperty_o_Channels(
		 System.IntPtr _Instance);

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern void ALDSCompression_o_TALDSAudioCompressionItem_o_SetProperty_o_Channels(
		 System.IntPtr _Instance, int _Value);

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern int ALDSCompression_o_TALDSAudioCompressionItem_o_GetProperty_o_BitsPerSample(
		 System.IntPtr _Instance);

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern void ALDSCompression_o_TALDSAudioCompressionItem_o_SetProperty_o_BitsPerSample(
		 System.IntPtr _Instance, int _Value);

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern uint ALDSCompression_o_TALDSAudioCompressionItem_o_GetProperty_o_SamplesPerSec(
		 System.IntPtr _Instance);

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern void ALDSCompression_o_TALDSAudioCompressionItem_o_SetProperty_o_SamplesPerSec(
		 System.IntPtr _Instance, uint _Value);

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern int ALDSCompression_o_TALDSAudioCompressionItem_o_GetProperty_o_ChannelMask(
		 System.IntPtr _Instance);

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
	public static extern void ALDSCompression_o_TALDSAudioCompressionItem_o_SetProperty_o_ChannelMask(
		 System.IntPtr _Instance, int _Value);

};
}

	/// <summary>
	/// Audio item that adds four format properties to the compressor name and Params inherited from
	/// DSCompressionItem.
	/// </summary>
	[ToolboxItem(false)]
	[Description("DirectShow audio compression item.")]
	public class DSAudioCompressionItem : DSCompressionItem
	{
		static DSAudioCompressionItem()
		{
			// Maps the native class name to this .NET type name; the static constructor runs once,
			// before the type is first used.
			Vcl.TGlobalMap.RegisterVclName( "TALDSAudioCompressionItem", "Ixvotix.AudioLab.DSAudioCompressionItem" );
		}

		/// <summary>
		/// The body is empty: calling it only forces the static constructor above to run. The new
		/// modifier hides the base method of the same name.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}


		public override bool Get_Has_Storage()
		{
			// A non-null storage object is what marks the item as holding its values locally
			// instead of on the native side.
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Storage is built only when none exists, so values already buffered are not
			// overwritten by native reads.
			if( __VCL_TMP_Storage__ == null )
			{
				DSAudioCompressionItem.__T_VCL_TMP_STORAGE__ ___VCL_TMP_Storage__ = new DSAudioCompressionItem.__T_VCL_TMP_STORAGE__();
				System.IntPtr ___Own_Handle__ = Get_Own_Handle();
				// With no handle there is nothing to read, so the new storage starts with every
				// slot unassigned.
				if( ___Own_Handle__ != System.IntPtr.Zero )
				{
					___VCL_TMP_Storage__.Channels.Set( this.Channels );
					___VCL_TMP_Storage__.BitsPerSample.Set( this.BitsPerSample );
					___VCL_TMP_Storage__.SamplesPerSec.Set( this.SamplesPerSec );
					// The mask is kept in its integer form and rebuilt into a Speakers value when
					// it is read back.
					___VCL_TMP_Storage__.ChannelMask.Set( this.ChannelMask.AsInt() );
				}

				// The four reads above reach the native getters because the field is still null
				// until this assignment.
				__VCL_TMP_Storage__ = ___VCL_TMP_Storage__;
			}


			// The base class then captures its own properties in the same way.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr ___Own_Handle__ = Get_Own_Handle();

			// Without a handle the buffered values stay where they are, because there is no native
			// object to write them to.
			if( ___Own_Handle__ != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					DSAudioCompressionItem.__T_VCL_TMP_STORAGE__ ___VCL_TMP_Storage__ = __VCL_TMP_Storage__;
					// Storage must be cleared before the setters run, because each setter writes
					// into storage whenever it is non-null. With storage cleared and a handle
					// present, the setters call the native functions instead.
					__VCL_TMP_Storage__ = null;
					// Only slots that were set are written, so unset properties keep whatever the
					// native object already holds.
					if( ___VCL_TMP_Storage__.Channels.IsAssigned() )
					{
						this.Channels = ___VCL_TMP_Storage__.Channels.Get();
					}
					if( ___VCL_TMP_Storage__.BitsPerSample.IsAssigned() )
					{
						this.BitsPerSample = ___VCL_TMP_Storage__.BitsPerSample.Get();
					}
					if( ___VCL_TMP_Storage__.SamplesPerSec.IsAssigned() )
					{
						this.SamplesPerSec = ___VCL_TMP_Storage__.SamplesPerSec.Get();
					}
					if( ___VCL_TMP_Storage__.ChannelMask.IsAssigned() )
					{
						this.ChannelMask = new Speakers( ___VCL_TMP_Storage__.ChannelMask.Get() );
					}
				}
			}


			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// The getter returns 0 when no slot is assigned and there is no handle. Whenever storage
		/// exists, the setter writes to it rather than to the native object, even if a handle is
		/// also present.
		/// </summary>
		[Description("Number of channels to be compressed.")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public virtual int Channels
		{
			get
			{
				return  __VCL_Getter_Channels( 0 );
			}
			set
			{

				// On a handle-less item, setting Channels to 2 creates storage and records 2;
				// reading Channels then returns 2 from the slot.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new DSAudioCompressionItem.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Channels.Set( value );
					return;
				}

				LocalImports.DSAudioCompressionItem.ALDSCompression_o_TALDSAudioCompressionItem_o_SetProperty_o_Channels( Get_Own_Handle(),  value );

			}
		}

		/// <summary>
		/// Lookup order is the assigned storage slot, then the native getter, then the caller's
		/// default.
		/// </summary>
		protected int __VCL_Getter_Channels( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Channels.IsAssigned() )
					return __VCL_TMP_Storage__.Channels.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.DSAudioCompressionItem.ALDSCompression_o_TALDSAudioCompressionItem_o_GetProperty_o_Channels( Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// Follows the same storage-first pattern as Channels, with a default of 0.
		/// </summary>
		[Description("Bits per sample for the compression.")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public virtual int BitsPerSample
		{
			get
			{
				return  __VCL_Getter_BitsPerSample( 0 );
			}
			set
			{

				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new DSAudioCompressionItem.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.BitsPerSample.Set( value );
					return;
				}

				LocalImports.DSAudioCompressionItem.ALDSCompression_o_TALDSAudioCompressionItem_o_SetProperty_o_BitsPerSample( Get_Own_Handle(),  value );

			}
		}

		protected int __VCL_Getter_BitsPerSample( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.BitsPerSample.IsAssigned() )
					return __VCL_TMP_Storage__.BitsPerSample.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.DSAudioCompressionItem.ALDSCompression_o_TALDSAudioCompressionItem_o_GetProperty_o_BitsPerSample( Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// Unsigned, to match the uint native export; the default is 0.
		/// </summary>
		[Description("Samples per second for the compression.")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public virtual uint SamplesPerSec
		{
			get
			{
				return  __VCL_Getter_SamplesPerSec( 0 );
			}
			set
			{

				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new DSAudioCompressionItem.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.SamplesPerSec.Set( value );
					return;
				}

				LocalImports.DSAudioCompressionItem.ALDSCompression_o_TALDSAudioCompressionItem_o_SetProperty_o_SamplesPerSec( Get_Own_Handle(),  value );

			}
		}

		protected uint __VCL_Getter_SamplesPerSec( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.SamplesPerSec.IsAssigned() )
					return __VCL_TMP_Storage__.SamplesPerSec.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.DSAudioCompressionItem.ALDSCompression_o_TALDSAudioCompressionItem_o_GetProperty_o_SamplesPerSec( Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// Unlike the other three properties, this one is hidden from designer serialization; its
		/// integer form is also exposed through GetEnumsData and SetEnumsData.
		/// </summary>
		[Description("Desired channel mask (Active Speakers).")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		public virtual Speakers  ChannelMask
		{
			get
			{
				// With neither storage nor a handle, the result is a Speakers built from 0.
				return  __VCL_Getter_ChannelMask( new Speakers( 0 ) );
			}
			set
			{

				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new DSAudioCompressionItem.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ChannelMask.Set( value.AsInt() );
					return;
				}

				LocalImports.DSAudioCompressionItem.ALDSCompression_o_TALDSAudioCompressionItem_o_SetProperty_o_ChannelMask( Get_Own_Handle(),  value.AsInt() );

			}
		}

		/// <summary>
		/// A fresh Speakers is built from the stored or native integer on every call.
		/// </summary>
		protected Speakers  __VCL_Getter_ChannelMask( Speakers  _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.ChannelMask.IsAssigned() )
					return new Speakers( __VCL_TMP_Storage__.ChannelMask.Get() );
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return new Speakers( LocalImports.DSAudioCompressionItem.ALDSCompression_o_TALDSAudioCompressionItem_o_GetProperty_o_ChannelMask( Get_Own_Handle() ) );

			return _default_value_;
		}

		/// <summary>
		/// Passes straight through to the base implementation; the setter goes through the base
		/// binary-data helper.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override   Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				base.__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// Puts this class's mask at index 0 and the base values after it. For example, if the base
		/// returns [5, 7], the result is [mask, 5, 7]; if the base returns null, the result has one
		/// element.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] ___Inherited__;
			___Inherited__ = base.GetEnumsData();
			int ___Count__ = 1;

			if( ___Inherited__ != null )
				___Count__ += ___Inherited__.Length;

			int[] ___Result__ = new int[___Count__];
			___Result__[0] = ChannelMask.AsInt();
			int i;
			if( ___Inherited__ != null )
				for( i = 0; i < ___Inherited__.Length; i ++ )
					___Result__[i + 1] = ___Inherited__[i];

			return ___Result__;
		}


		/// <summary>
		/// Reads the mask from enums[start_index] and hands the rest of the array to the base,
		/// starting at the next index. This mirrors the layout built by GetEnumsData, so an array
		/// produced there can be fed back here. If start_index is past the end, neither this class
		/// nor the base assigns anything.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;

			ChannelMask = new Speakers ( enums[start_index] );
			base.SetEnumsData( enums, start_index + 1 );
		}

		public override void VCL_DestroyIntStorage()
		{
			// Dropping the storage discards any buffered values that have not yet been pushed to
			// the native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}


		/// <summary>
		/// One optional slot per property; a slot only counts once Set has been called, which
		/// IsAssigned checks.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<int> Channels;
			public Vcl.VclTmpStorage<int> BitsPerSample;
			public Vcl.VclTmpStorage<uint> SamplesPerSec;
			public Vcl.VclTmpStorage<int> ChannelMask;
		}
		/// <summary>
		/// Null means the values live on the native object; non-null means they are buffered here.
		/// </summary>
		DSAudioCompressionItem.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Runs after the base constructor. Storage is created when the container holds storage, so
		/// the item buffers values the way its owner does. When other has storage, only its
		/// assigned slots are copied. Otherwise all four values are read through other's getters.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, DSAudioCompressionItem other )
		{
			if( container != null )
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new DSAudioCompressionItem.__T_VCL_TMP_STORAGE__();
			}

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Channels.IsAssigned() )
					{
						this.Channels = other.__VCL_TMP_Storage__.Channels.Get();
					}
					if( other.__VCL_TMP_Storage__.BitsPerSample.IsAssigned() )
					{
						this.BitsPerSample = other.__VCL_TMP_Storage__.BitsPerSample.Get();
					}
					if( other.__VCL_TMP_Storage__.SamplesPerSec.IsAssigned() )
					{
						this.SamplesPerSec = other.__VCL_TMP_Storage__.SamplesPerSec.Get();
					}
					if( other.__VCL_TMP_Storage__.ChannelMask.IsAssigned() )
					{
						this.ChannelMask = new Speakers( other.__VCL_TMP_Storage__.ChannelMask.Get() );
					}
				}
				else
				{
					// These reads go through other's getters, which fall back to its native
					// object.
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						this.Channels = other.Channels;
						this.BitsPerSample = other.BitsPerSample;
						this.SamplesPerSec = other.SamplesPerSec;
						this.ChannelMask = other.ChannelMask;
					}
				}
			}
		}

		public DSAudioCompressionItem()
		{
			// Storage is created first, so this item buffers every property until it gets a native
			// handle.
			__VCL_TMP_Storage__ = new DSAudioCompressionItem.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DSAudioCompressionItem( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DSAudioCompressionItem( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// The base constructor copies the inherited members from other; _VCL_InitMembers then
		/// copies the four audio values.
		/// </summary>
		public DSAudioCompressionItem( Vcl.IVclContainer container, String property_name, 
			DSAudioCompressionItem other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Storage is created here only when the container itself has storage.
		/// </summary>
		public DSAudioCompressionItem( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DSAudioCompressionItem( Vcl.IVclContainer container,  System.IntPtr handle, 
			DSAudioCompressionItem other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// With no container, _VCL_InitMembers creates no storage and copies nothing.
		/// </summary>
		public DSAudioCompressionItem( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

	}
}
