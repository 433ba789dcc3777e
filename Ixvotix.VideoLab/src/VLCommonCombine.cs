/*
 * Wraps two native combine settings as designer-editable properties: an X/Y offset, and an output
 * frame size with its sizing mode. Each property reads and writes a private buffer object while
 * one exists, otherwise the native instance reached through Get_Own_Handle, and falls back to a
 * default when neither is present. VCL_PopulateStorage snapshots native values into the buffer,
 * and VCL_PopulateFromStorage pushes buffered values back once a handle exists, so settings
 * survive periods without a native object. The LocalImports classes declare the native getter and
 * setter entry points that these properties call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace Ixvotix
{
namespace VideoLab
{
#region CombineOffset
/// <summary>X,Y offset for the second image for the video combine operations parameters class.</summary>
	[ToolboxItem(false)]
	[Description("X,Y offset for the second image for the video combine operations parameters class.")]
	public class CombineOffset : Vcl.VclProperty
	{
		/// <summary>
		/// Buffer for property values. When it is null, reads and writes go straight to the native
		/// handle. Its presence is exactly what Get_Has_Storage reports.
		/// </summary>
		private	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    /// <summary>
    /// Maps the native class name to this .NET type in the global registry. The runtime runs this
    /// constructor before any member of the class is first used.
    /// </summary>
    static CombineOffset()
    {
      Vcl.TGlobalMap.RegisterVclName( "TVLCombineOffset", "Ixvotix.VideoLab.CombineOffset" );
    }
  
		/// <summary>
		/// Calling this empty static method is enough to make the runtime run the static
		/// constructor, so the name registration is done by the time it returns.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public	override	bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
	
		/// <summary>
		/// A buffer is created only when none exists, so values that are already buffered are never
		/// overwritten. With a live handle, the current native values are copied in first. Without
		/// one, the buffer starts empty and reads fall back to defaults. The base call runs
		/// afterwards with the same InvalidateHandle flag.
		/// </summary>
		public	override	void	VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__	temp_storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					temp_storage.Horizontal.Set( Horizontal );
					temp_storage.Vertical.Set( Vertical );
				}
				__VCL_TMP_Storage__ = temp_storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		/// <summary>
		/// Moves buffered values to the native object. It does nothing unless both a handle and a
		/// buffer exist. The base class runs its own step in either case.
		/// </summary>
		public	override	void	VCL_PopulateFromStorage()
		{
			System.IntPtr	handle = Get_Own_Handle();
			if( ( handle != System.IntPtr.Zero )  &&( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__	temp_storage = __VCL_TMP_Storage__;
				// The buffer is cleared before the assignments so that each setter below takes its
				// native branch. If the buffer were left in place, the setters would just write
				// the values back into it.
				__VCL_TMP_Storage__ = null;
				// Only assigned entries are applied, so a property that was never set while
				// buffered keeps whatever the native object already holds.
				if( temp_storage.Horizontal.IsAssigned() )
				{
					Horizontal = temp_storage.Horizontal.Get();
				}
				if( temp_storage.Vertical.IsAssigned() )
				{
					Vertical = temp_storage.Vertical.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		
		[Description("Horizontal(X) offset for the second image in the video combine operations."), DefaultValue(0), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor )), Browsable(true)]
		public	virtual int Horizontal
		{
			get
			{
				// Returns 0 when there is neither an assigned buffered value nor a handle, which
				// matches the DefaultValue attribute.
				return __VCL_Getter_Horizontal( 0 );
			}
			set
			{
				// With no handle and no buffer, a buffer is created so the value is kept and not
				// dropped. Once a buffer exists it takes priority even over a live handle, so a
				// write reaches native code only when no buffer is present.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Horizontal.Set( value );
				}
				else
					Ixvotix.VideoLab.LocalImports.CombineOffset.VLCommonCombine_o_TVLCombineOffset_o_SetProperty_o_Horizontal( Get_Own_Handle(), value );
			}
		}
	
		/// <summary>
		/// Lookup order is: an assigned buffered value, then the native getter if a handle exists,
		/// then the caller's default. Example: a buffer exists but Horizontal was never set and the
		/// handle is zero, so the call falls through both checks and returns 0 from the property
		/// getter.
		/// </summary>
		protected	int	__VCL_Getter_Horizontal( int _default_value_ )
		{
			if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Horizontal.IsAssigned() ) )
				return __VCL_TMP_Storage__.Horizontal.Get();
	
			if( Get_Own_Handle() != System.IntPtr.Zero )

				return	Ixvotix.VideoLab.LocalImports.CombineOffset.VLCommonCombine_o_TVLCombineOffset_o_GetProperty_o_Horizontal( Get_Own_Handle() );
			return _default_value_;
		}
		
		[Description("Vertical(Y) offset for the second image in the video combine operations."), DefaultValue(0), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor )), Browsable(true)]
		public	virtual int Vertical
		{
			get
			{
				return __VCL_Getter_Vertical( 0 );
			}
			set
			{
				// Same buffering rule as Horizontal, so both offsets always land in the same place
				// for a given object state.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Vertical.Set( value );
				}
				else
					Ixvotix.VideoLab.LocalImports.CombineOffset.VLCommonCombine_o_TVLCombineOffset_o_SetProperty_o_Vertical( Get_Own_Handle(), value );
			}
		}
	
		/// <summary>
		/// Same three-step lookup as Horizontal: an assigned buffered value, then the native value,
		/// then the default.
		/// </summary>
		protected	int	__VCL_Getter_Vertical( int _default_value_ )
		{
			if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Vertical.IsAssigned() ) )
				return __VCL_TMP_Storage__.Vertical.Get();
	
			if( Get_Own_Handle() != System.IntPtr.Zero )

				return	Ixvotix.VideoLab.LocalImports.CombineOffset.VLCommonCombine_o_TVLCombineOffset_o_GetProperty_o_Vertical( Get_Own_Handle() );
			return _default_value_;
		}
		
		/// <summary>
		/// Drops buffered values without applying them, then lets the base class release its own
		/// storage.
		/// </summary>
		public override	void	VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
	
		/// <summary>
		/// Shared tail of every constructor. A buffer is created when the container itself buffers,
		/// so this child buffers too. Values from other, which may be null, come either from its
		/// assigned buffered entries or, if it has no buffer but reports storage or a handle,
		/// through its public getters.
		/// </summary>
		void	_VCL_InitMembers( Vcl.IVclContainer container, CombineOffset other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if((object) other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Horizontal.IsAssigned() )
					{
						// Assigning through the property applies the usual setter rules, so the
						// copied value lands in this object's buffer or in its native object.
						this.Horizontal = other.__VCL_TMP_Storage__.Horizontal.Get();
					}
					if( other.__VCL_TMP_Storage__.Vertical.IsAssigned() )
					{
						this.Vertical = other.__VCL_TMP_Storage__.Vertical.Get();
					}
				}
				else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Horizontal = other.Horizontal;
					Vertical = other.Vertical;
				}
			}
		}

		/// <summary>
		/// This form creates a buffer before anything else, so values set before any handle is
		/// attached are kept and later applied by VCL_PopulateFromStorage.
		/// </summary>
		public	CombineOffset() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public	CombineOffset( Vcl.IVclContainer	container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public	CombineOffset
		(
			Vcl.IVclContainer	container, string	property_name
		) : base
			(
				container, property_name
			)
		{
			_VCL_InitMembers( container, null );
		}

		public	CombineOffset
		(
			Vcl.IVclContainer	container, string	property_name, 
			CombineOffset	other
		) : base
			(
				container, property_name, other
			)
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No buffer is created here unless the container buffers, so with a non-zero handle,
		/// property access can go straight to the native object.
		/// </summary>
		public	CombineOffset( Vcl.IVclContainer	container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public	CombineOffset( Vcl.IVclContainer	container, System.IntPtr handle, CombineOffset	other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public	CombineOffset( System.IntPtr Handle ) : base( Handle )
		{
			_VCL_InitMembers( null, null );

		}
		/// <summary>
		/// Holds one VclTmpStorage per property. Each entry tracks whether it was assigned, through
		/// IsAssigned, in addition to its value, which is what lets getters tell "never set" from a
		/// set value.
		/// </summary>
		private	class	__T_VCL_TMP_STORAGE__
		{
			public	Vcl.VclTmpStorage<int>	Horizontal;
			public	Vcl.VclTmpStorage<int>	Vertical;
		}

	}
#endregion

#region CombineFrameSize
	/// <summary>
	/// Uses the same buffering scheme as CombineOffset, for Width, Height and SizeMode. It also
	/// carries SizeMode through the integer enum array exchanged with the base class.
	/// </summary>
	[ToolboxItem(false)]
	[Description("Size of the output frame for the TVLCombine component parameters class.")]
	public class CombineFrameSize : Vcl.VclProperty
	{
		private	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    static CombineFrameSize()
    {
      Vcl.TGlobalMap.RegisterVclName( "TVLCombineFrameSize", "Ixvotix.VideoLab.CombineFrameSize" );
    }
  
		public static new void ____ForceInit____()
		{
		}

		public	override	bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
	
		/// <summary>
		/// All three values, SizeMode included, are captured from the native object when a handle
		/// exists, so none of them is lost while the handle is gone.
		/// </summary>
		public	override	void	VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__	temp_storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					temp_storage.Width.Set( Width );
					temp_storage.Height.Set( Height );
					temp_storage.SizeMode.Set( SizeMode );
				}
				__VCL_TMP_Storage__ = temp_storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public	override	void	VCL_PopulateFromStorage()
		{
			System.IntPtr	handle = Get_Own_Handle();
			if( ( handle != System.IntPtr.Zero )  &&( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__	temp_storage = __VCL_TMP_Storage__;
				// Cleared before the assignments below, so that each setter writes to the native
				// object and not back into this buffer.
				__VCL_TMP_Storage__ = null;
				if( temp_storage.Width.IsAssigned() )
				{
					Width = temp_storage.Width.Get();
				}
				if( temp_storage.Height.IsAssigned() )
				{
					Height = temp_storage.Height.Get();
				}
				if( temp_storage.SizeMode.IsAssigned() )
				{
					SizeMode = temp_storage.SizeMode.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		
		[Description("Width for the output frame."), DefaultValue(240), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor )), Browsable(true)]
		public	virtual uint Width
		{
			get
			{
				// 240 is returned when there is no assigned buffered value and no handle. It
				// matches the DefaultValue attribute, so an unattached, unchanged frame size
				// compares as default.
				return __VCL_Getter_Width( 240 );
			}
			set
			{
				// Buffered writes follow the CombineOffset rule: create a buffer when neither
				// buffer nor handle exists, and prefer the buffer whenever it exists.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Width.Set( value );
				}
				else
					Ixvotix.VideoLab.LocalImports.CombineFrameSize.VLCommonCombine_o_TVLCombineFrameSize_o_SetProperty_o_Width( Get_Own_Handle(), value );
			}
		}
	
		protected	uint	__VCL_Getter_Width( uint _default_value_ )
		{
			if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Width.IsAssigned() ) )
				return __VCL_TMP_Storage__.Width.Get();
	
			if( Get_Own_Handle() != System.IntPtr.Zero )

				return	Ixvotix.VideoLab.LocalImports.CombineFrameSize.VLCommonCombine_o_TVLCombineFrameSize_o_GetProperty_o_Width( Get_Own_Handle() );
			return _default_value_;
		}
		
		[Description("Height for the output frame."), DefaultValue(180), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor )), Browsable(true)]
		public	virtual uint Height
		{
			get
			{
				// 180 is the fallback height, which again matches the DefaultValue attribute.
				return __VCL_Getter_Height( 180 );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Height.Set( value );
				}
				else
					Ixvotix.VideoLab.LocalImports.CombineFrameSize.VLCommonCombine_o_TVLCombineFrameSize_o_SetProperty_o_Height( Get_Own_Handle(), value );
			}
		}
	
		protected	uint	__VCL_Getter_Height( uint _default_value_ )
		{
			if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Height.IsAssigned() ) )
				return __VCL_TMP_Storage__.Height.Get();
	
			if( Get_Own_Handle() != System.IntPtr.Zero )

				return	Ixvotix.VideoLab.LocalImports.CombineFrameSize.VLCommonCombine_o_TVLCombineFrameSize_o_GetProperty_o_Height( Get_Own_Handle() );
			return _default_value_;
		}
		
		/// <summary>
		/// Unlike Width and Height, SizeMode is marked Hidden for designer serialization.
		/// GetEnumsData below includes it in the integer array.
		/// </summary>
		[Description("The way the size of the output frame will be calculated when the streaming starts."), DefaultValue(CombineSizeMode.WrappingRect), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor )), Browsable(true)]
		public	virtual Ixvotix.VideoLab.CombineSizeMode SizeMode
		{
			get
			{
				// WrappingRect is the fallback. It is also the value GetEnumsData treats as
				// default when deciding whether to return null.
				return __VCL_Getter_SizeMode( Ixvotix.VideoLab.CombineSizeMode.WrappingRect );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.SizeMode.Set( value );
				}
				else
					Ixvotix.VideoLab.LocalImports.CombineFrameSize.VLCommonCombine_o_TVLCombineFrameSize_o_SetProperty_o_SizeMode( Get_Own_Handle(), value );
			}
		}
	
		protected	Ixvotix.VideoLab.CombineSizeMode	__VCL_Getter_SizeMode( Ixvotix.VideoLab.CombineSizeMode _default_value_ )
		{
			if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SizeMode.IsAssigned() ) )
				return __VCL_TMP_Storage__.SizeMode.Get();
	
			if( Get_Own_Handle() != System.IntPtr.Zero )

				return	Ixvotix.VideoLab.LocalImports.CombineFrameSize.VLCommonCombine_o_TVLCombineFrameSize_o_GetProperty_o_SizeMode( Get_Own_Handle() );
			return _default_value_;
		}
		
		/// <summary>
		/// Reads come from the base class, while writes go through __VCL_SetBinaryDataProperty and
		/// not the base setter.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(null)]
		public	override	Vcl.VclBinaryData InternalData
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
		/// Puts this class's one enum, SizeMode, at index 0, followed by the base class's entries.
		/// Example: the base returns {2, 3} and SizeMode is Custom (4), giving {4, 2, 3}. If the
		/// base returns null, the result is {SizeMode}, or null when SizeMode is WrappingRect.
		/// </summary>
		public override	int[] GetEnumsData()
		{
			int[] return_value = base.GetEnumsData();
	
			// One slot for SizeMode, plus the length of the base array when one exists.
			int	add_items	= 1;
			if( return_value != null )
				add_items	+=	return_value.Length;
	
			int[] temp_result = new int[ add_items];
			bool AllZeros = true;
			temp_result[0] = (int)SizeMode;
			if( SizeMode != Ixvotix.VideoLab.CombineSizeMode.WrappingRect )
				AllZeros = false;
	
			if( return_value != null )
			{
				for( int i = 0; i < return_value.Length; i++ )
					temp_result[i+1] = return_value[i];
			}
			else
			if( AllZeros )
				temp_result = null;
	
			return temp_result;
		}
	
		/// <summary>
		/// Reads the array back in the same layout: the entry at start_index becomes SizeMode, and
		/// the base class continues from start_index + 1. If start_index is past the end, neither
		/// this class nor the base class is touched.
		/// </summary>
		public override	void	SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
	
			// The cast accepts any integer, not only the declared CombineSizeMode members, and the
			// value goes through the SizeMode setter's buffer-or-native rule.
			SizeMode = (Ixvotix.VideoLab.CombineSizeMode)enums[start_index];
	
		   base.SetEnumsData( enums, start_index + 1 );
		}
	
		/// <summary>
		/// Discards buffered Width, Height and SizeMode without applying them, then hands off to
		/// the base class.
		/// </summary>
		public override	void	VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
	
		/// <summary>
		/// Mirrors the CombineOffset version for three values. A container that buffers gets a
		/// buffering child, and values from other are copied through the setters, which apply the
		/// usual buffer-or-native rule.
		/// </summary>
		void	_VCL_InitMembers( Vcl.IVclContainer container, CombineFrameSize other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if((object) other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Width.IsAssigned() )
					{
						this.Width = other.__VCL_TMP_Storage__.Width.Get();
					}
					if( other.__VCL_TMP_Storage__.Height.IsAssigned() )
					{
						this.Height = other.__VCL_TMP_Storage__.Height.Get();
					}
					if( other.__VCL_TMP_Storage__.SizeMode.IsAssigned() )
					{
						this.SizeMode = other.__VCL_TMP_Storage__.SizeMode.Get();
					}
				}
				else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Width = other.Width;
					Height = other.Height;
					SizeMode = other.SizeMode;
				}
			}
		}

		/// <summary>
		/// Starts with a buffer, so Width, Height and SizeMode set before a handle exists are kept
		/// until VCL_PopulateFromStorage applies them.
		/// </summary>
		public	CombineFrameSize() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public	CombineFrameSize( Vcl.IVclContainer	container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public	CombineFrameSize
		(
			Vcl.IVclContainer	container, string	property_name
		) : base
			(
				container, property_name
			)
		{
			_VCL_InitMembers( container, null );
		}

		public	CombineFrameSize
		(
			Vcl.IVclContainer	container, string	property_name, 
			CombineFrameSize	other
		) : base
			(
				container, property_name, other
			)
		{
			_VCL_InitMembers( container, other );
		}

		public	CombineFrameSize( Vcl.IVclContainer	container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public	CombineFrameSize( Vcl.IVclContainer	container, System.IntPtr handle, CombineFrameSize	other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public	CombineFrameSize( System.IntPtr Handle ) : base( Handle )
		{
			_VCL_InitMembers( null, null );

		}
		/// <summary>
		/// Width and Height are uint on both the managed and native sides. SizeMode is buffered as
		/// the enum itself.
		/// </summary>
		private	class	__T_VCL_TMP_STORAGE__
		{
			public	Vcl.VclTmpStorage<uint>	Width;
			public	Vcl.VclTmpStorage<uint>	Height;
			public	Vcl.VclTmpStorage<Ixvotix.VideoLab.CombineSizeMode>	SizeMode;
		}

	}
#endregion

namespace LocalImports
{
#region CombineOffset
	/// <summary>
	/// Native accessors for the offset. Each takes the instance pointer from Get_Own_Handle and
	/// passes the value as int in both directions.
	/// </summary>
	internal class CombineOffset
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCombineOffset_o_GetProperty_o_Horizontal", SetLastError=true)]
		public static extern int VLCommonCombine_o_TVLCombineOffset_o_GetProperty_o_Horizontal(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCombineOffset_o_SetProperty_o_Horizontal", SetLastError=true)]
		public static extern void VLCommonCombine_o_TVLCombineOffset_o_SetProperty_o_Horizontal(System.IntPtr _Instance, int _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCombineOffset_o_GetProperty_o_Vertical", SetLastError=true)]
		public static extern int VLCommonCombine_o_TVLCombineOffset_o_GetProperty_o_Vertical(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCombineOffset_o_SetProperty_o_Vertical", SetLastError=true)]
		public static extern void VLCommonCombine_o_TVLCombineOffset_o_SetProperty_o_Vertical(System.IntPtr _Instance, int _Value);
	}
#endregion

#region CombineFrameSize
	/// <summary>
	/// Width and Height cross as uint, and CombineSizeMode crosses by its integer value, so its
	/// numbering must match the native side.
	/// </summary>
	internal class CombineFrameSize
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCombineFrameSize_o_GetProperty_o_Width", SetLastError=true)]
		public static extern uint VLCommonCombine_o_TVLCombineFrameSize_o_GetProperty_o_Width(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCombineFrameSize_o_SetProperty_o_Width", SetLastError=true)]
		public static extern void VLCommonCombine_o_TVLCombineFrameSize_o_SetProperty_o_Width(System.IntPtr _Instance, uint _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCombineFrameSize_o_GetProperty_o_Height", SetLastError=true)]
		public static extern uint VLCommonCombine_o_TVLCombineFrameSize_o_GetProperty_o_Height(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCombineFrameSize_o_SetProperty_o_Height", SetLastError=true)]
		public static extern void VLCommonCombine_o_TVLCombineFrameSize_o_SetProperty_o_Height(System.IntPtr _Instance, uint _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCombineFrameSize_o_GetProperty_o_SizeMode", SetLastError=true)]
		public static extern CombineSizeMode VLCommonCombine_o_TVLCombineFrameSize_o_GetProperty_o_SizeMode(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCombineFrameSize_o_SetProperty_o_SizeMode", SetLastError=true)]
		public static extern void VLCommonCombine_o_TVLCombineFrameSize_o_SetProperty_o_SizeMode(System.IntPtr _Instance, CombineSizeMode _Value);
	}
#endregion

#region CommonCombine
	/// <summary>
	/// Imports for the combine component itself. FrameSize and Offset cross as raw pointers to
	/// nested native objects, StartIfNotAllRunning as bool, which P/Invoke marshals by default as a
	/// 4-byte Win32 BOOL, and BackgroundColor as uint.
	/// </summary>
	internal class CommonCombine
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCommonCombine_o_GetProperty_o_FrameSize", SetLastError=true)]
		public static extern System.IntPtr VLCommonCombine_o_TVLCommonCombine_o_GetProperty_o_FrameSize(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCommonCombine_o_SetProperty_o_FrameSize", SetLastError=true)]
		public static extern void VLCommonCombine_o_TVLCommonCombine_o_SetProperty_o_FrameSize(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCommonCombine_o_GetProperty_o_Offset", SetLastError=true)]
		public static extern System.IntPtr VLCommonCombine_o_TVLCommonCombine_o_GetProperty_o_Offset(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCommonCombine_o_SetProperty_o_Offset", SetLastError=true)]
		public static extern void VLCommonCombine_o_TVLCommonCombine_o_SetProperty_o_Offset(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCommonCombine_o_GetProperty_o_StartIfNotAllRunning", SetLastError=true)]
		public static extern bool VLCommonCombine_o_TVLCommonCombine_o_GetProperty_o_StartIfNotAllRunning(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCommonCombine_o_SetProperty_o_StartIfNotAllRunning", SetLastError=true)]
		public static extern void VLCommonCombine_o_TVLCommonCombine_o_SetProperty_o_StartIfNotAllRunning(System.IntPtr _Instance, bool _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCommonCombine_o_GetProperty_o_BackgroundColor", SetLastError=true)]
		public static extern uint VLCommonCombine_o_TVLCommonCombine_o_GetProperty_o_BackgroundColor(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLCommonCombine_o_TVLCommonCombine_o_SetProperty_o_BackgroundColor", SetLastError=true)]
		public static extern void VLCommonCombine_o_TVLCommonCombine_o_SetProperty_o_BackgroundColor(System.IntPtr _Instance, uint _Value);
	}
#endregion
}

}
}
