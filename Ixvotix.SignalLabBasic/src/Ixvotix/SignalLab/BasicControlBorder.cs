/*
 * Wraps native border-property objects for a designer. It models a bevel with a style and a width,
 * an inner bevel that changes only the default style, and a border that owns an outer bevel, an
 * inner bevel, a width and a color. Each scalar value lives either in a private temporary storage
 * object or in the native object reached through the handle, and the storage wins while it exists.
 * Setting a value with no handle creates the storage; VCL_PopulateStorage copies native values
 * into it, and VCL_PopulateFromStorage writes them back once a handle exists. Child objects are
 * rebuilt on assignment, copy and VCLUpdate, with the old child removed and disposed.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.SignalLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native entry points for the bevel object; each takes the instance handle first, width
		/// travels as a pointer-sized value and style as the enum itself.
		/// </summary>
		internal class ControlBevel
		{
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULControlBevel_o_GetProperty_o_Width", SetLastError=true)]	public static extern IntPtr ULBasicControl_o_TULControlBevel_o_GetProperty_o_Width(IntPtr _Instance);
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULControlBevel_o_SetProperty_o_Width", SetLastError=true)]	public static extern void ULBasicControl_o_TULControlBevel_o_SetProperty_o_Width(IntPtr _Instance, IntPtr _Value);
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULControlBevel_o_GetProperty_o_Style", SetLastError=true)]	public static extern BevelStyle ULBasicControl_o_TULControlBevel_o_GetProperty_o_Style(IntPtr _Instance);
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULControlBevel_o_SetProperty_o_Style", SetLastError=true)]	public static extern void ULBasicControl_o_TULControlBevel_o_SetProperty_o_Style(IntPtr _Instance, BevelStyle _Value);
		} // ControlBevel
	} // LocalImports
	/// <summary>
	/// Holds Style locally in __VCL_TMP_Storage__ or passes it to the native bevel, and owns an
	/// ElementSize child for Width that is always kept as a managed object.
	/// </summary>
	[ToolboxItem(false)]
	[Description(@"Control border bevel properties class.")]
	public class ControlBevel : BasicControlProperty
	{
		/// <summary>
		/// Maps the native class name to this managed type name once, before any instance or other
		/// static member is used.
		/// </summary>
		static ControlBevel()
		{
			TGlobalMap.RegisterVclName(@"TULControlBevel", @"Ixvotix.SignalLab.ControlBevel");
		} // _ctor
		/// <summary>
		/// Has no body; calling it is enough to run the static constructor, so the name mapping is
		/// registered without creating an instance.
		/// </summary>
		public static void ____ForceInit____() {}
		/// <summary>
		/// Each VclTmpStorage slot records whether it was assigned, so unassigned values are
		/// skipped when storage is written back.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Ixvotix.SignalLab.BevelStyle> Style;
		} // __T_VCL_TMP_STORAGE__
		/// <summary>
		/// Non-null means Style lives locally; null means reads and writes go to the native handle.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private ElementSize __m_VCL_Width;
		/// <summary>
		/// Child constructors read this on their container to decide whether they start in storage
		/// mode too.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null ;
		}
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// Storage is created only when none exists, so a second call keeps values already held
			// locally.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				// Without a handle there is nothing to read, so Style stays unassigned and will
				// not be written back later.
				if( Get_Own_Handle() != IntPtr.Zero )
					storage.Style.Set( Style );
				__VCL_TMP_Storage__ = storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr _tempHandle = Get_Own_Handle();
			// With no handle the storage is kept, so values survive until a handle arrives.
			if(  _tempHandle != IntPtr.Zero  )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
					// Storage is detached and cleared before the assignment, so the Style setter
					// below sees null storage and writes to the native object instead of back into
					// the storage.
					__VCL_TMP_Storage__ = null;
					if( storage.Style.IsAssigned() )
						Style = storage.Style.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description(@"Specifies the width of the bevel.")]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual ElementSize Width
		{
			get { return __m_VCL_Width; }
			set
			{
				// Builds a new child copied from value, then disposes the old child and the passed
				// value, so the caller's object cannot be used after assignment; bevel.Width =
				// size leaves size disposed and bevel.Width a different instance.
				IDisposable prev_item = __m_VCL_Width;
				Remove_VCL_Child( __m_VCL_Width );
				__m_VCL_Width = new ElementSize( this, "Width", value );
				VclProperty.DisposeElement(ref prev_item);
				value.Dispose();
			}
		}
		[Description(@"Specifies the style of the bevel.")]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DefaultValue(BevelStyle.Raised)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual Ixvotix.SignalLab.BevelStyle Style
		{
			// Raised is returned only when there is neither storage nor a handle.
			get { return __VCL_Getter_Style( BevelStyle.Raised ); }
			set
			{
				// Without a handle, storage is created on demand; with a handle and no storage,
				// the value goes straight to the native object.
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// Storage takes priority even when a handle exists, until VCL_PopulateFromStorage
				// clears it.
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Style.Set(value);
				else
					LocalImports.ControlBevel.ULBasicControl_o_TULControlBevel_o_SetProperty_o_Style(Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Resolves storage first, then the native object, then the given default;
		/// ControlInnerBevel passes Lowered here instead of Raised.
		/// </summary>
		protected Ixvotix.SignalLab.BevelStyle __VCL_Getter_Style(Ixvotix.SignalLab.BevelStyle _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Style.Get();

			if(  Get_Own_Handle() != IntPtr.Zero  )
				return LocalImports.ControlBevel.ULBasicControl_o_TULControlBevel_o_GetProperty_o_Style(Get_Own_Handle());

			return _default_value_;
		} // __VCL_Getter_Style
		/// <summary>
		/// Binary data is serialized by the designer while Style is hidden from it; writes go
		/// through __VCL_SetBinaryDataProperty rather than the base setter.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue(null)]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { __VCL_SetBinaryDataProperty( value ); }
		}
		/// <summary>
		/// Prepends Style to the base class's enum array. Returns null only when the base returns
		/// null and Style equals Raised; Style Lowered with a null base gives a one-element array
		/// holding (int)Lowered, and a non-null base gives the longer array even at the default.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] lret = base.GetEnumsData();
			int	lcount = 1; 
			if( lret != null )
				lcount += lret.Length;

			int[] ldata = new int[lcount];
			bool lTheSame = true;
			ldata[ 0 ] = (int)Style;
			if( Style != BevelStyle.Raised )
				lTheSame = false;

			if( lret == null )
			{
				if( lTheSame )
					return null;
			}
			else
			{
				for( int i = 0; i < lret.Length; ++i )
					ldata[ i + 1 ] = lret[ i ];

			}
			return ldata;
		} // GetEnumsData
		/// <summary>
		/// Reads in the order GetEnumsData writes: Style at start_index, the base from start_index
		/// + 1. An index past the end stops the chain, so a short array updates only the leading
		/// values and leaves the rest as they were.
		/// </summary>
		public override void SetEnumsData(int[] enums, int start_index)
		{
			if( start_index >= enums.Length )
				return;

			Style = (BevelStyle)( enums[ start_index ] );
			base.SetEnumsData( enums, start_index + 1 );
		} // SetEnumsData
		/// <summary>
		/// Drops local storage without applying it, so values not yet written to the native object
		/// are lost; the Width child and the base are cleared too.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Width.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		} // VCL_DestroyIntStorge
		/// <summary>
		/// Shared by all constructors. A child whose container is in storage mode starts in storage
		/// mode. With other, Width is copied through ElementSize's copy constructor, and Style only
		/// when other holds an assigned local value or has a native handle; otherwise Style keeps
		/// its default.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, ControlBevel other )
		{
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				__m_VCL_Width = new ElementSize( this, "Width", other.Width );
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Style.IsAssigned() )
						Style = other.__VCL_TMP_Storage__.Style.Get();
				}
				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
					Style = other.Style;
			}
			else
				__m_VCL_Width = new ElementSize( this, "Width" );
		} // _VCL_InitMembers
		public ControlBevel() : base()
		{
			// A parentless instance has no native object, so it starts with storage and keeps
			// every value locally.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		} // _ctor
		public ControlBevel( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		} // _ctor
		public ControlBevel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		} // _ctor
		public ControlBevel( Vcl.IVclContainer container, string property_name, ControlBevel other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		} // _ctor
		/// <summary>
		/// Storage is created only if the container has it; otherwise values go straight to the
		/// native object through handle.
		/// </summary>
		public ControlBevel( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		} // _ctor
		public ControlBevel( Vcl.IVclContainer container, IntPtr handle, ControlBevel other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		} // _ctor
		public ControlBevel( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		} // _ctor
		/// <summary>
		/// Finalizer path; Dispose(false) marks that no managed caller is disposing.
		/// </summary>
		~ControlBevel()
		{
			Dispose( false );
		} // _dtor
		/// <summary>
		/// Disposes the owned Width child before the base cleanup.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_Width );
			base.__INT_Disposed( disposing );
		}
		public override void VCLUpdate()
		{
			// Runs the base update first, then replaces the Width child with a new one bound to
			// this object, built without copying from the old child, which is removed and
			// disposed.
			base.VCLUpdate();
			{
				IDisposable prev_item = __m_VCL_Width;
				Remove_VCL_Child( __m_VCL_Width );
				__m_VCL_Width = new ElementSize( this, "Width" );
				VclProperty.DisposeElement(ref prev_item);
			}
		} // VCLUpdate
	} // ControlBevel
	namespace LocalImports
	{
		/// <summary>
		/// Style entry points for the inner bevel native object, with the same calling shape as the
		/// bevel's.
		/// </summary>
		internal class ControlInnerBevel
		{
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULControlInnerBevel_o_GetProperty_o_Style", SetLastError=true)]	public static extern BevelStyle ULBasicControl_o_TULControlInnerBevel_o_GetProperty_o_Style(IntPtr _Instance);
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULControlInnerBevel_o_SetProperty_o_Style", SetLastError=true)]	public static extern void ULBasicControl_o_TULControlInnerBevel_o_SetProperty_o_Style(IntPtr _Instance, BevelStyle _Value);
		} // ControlInnerBevel
	} // LocalImports
	/// <summary>
	/// Differs from ControlBevel only in its Style default, Lowered instead of Raised; storage,
	/// native routing and Width are inherited.
	/// </summary>
	[ToolboxItem(false)]
	[Description(@"Control border inner bevel properties class.")]
	public class ControlInnerBevel : ControlBevel
	{
		static ControlInnerBevel()
		{
			TGlobalMap.RegisterVclName(@"TULControlInnerBevel", @"Ixvotix.SignalLab.ControlInnerBevel");
		} // _ctor
		/// <summary>
		/// Hides the base method so that calling it runs this class's static constructor and
		/// registers its own name.
		/// </summary>
		public static new void ____ForceInit____() {}
		[Description(@"Specifies the style of the bevel.")]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DefaultValue(BevelStyle.Lowered)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public override Ixvotix.SignalLab.BevelStyle Style
		{
			// Same resolution order as the base with Lowered as the fallback; the setter reuses
			// the base routing between storage and handle.
			get { return __VCL_Getter_Style( BevelStyle.Lowered ); }
			set { base.Style = value; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue(null)]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { __VCL_SetBinaryDataProperty( value ); }
		}
		/// <summary>
		/// The base call reads the same overridden Style, so the array holds Style at index 0 and
		/// again at index 1, followed by the base's own entries.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] lret = base.GetEnumsData();
			int	lcount = 1; 
			if( lret != null )
				lcount += lret.Length;

			int[] ldata = new int[lcount];
			bool lTheSame = true;
			ldata[ 0 ] = (int)Style;
			if( Style != BevelStyle.Lowered )
				lTheSame = false;

			if( lret == null )
			{
				if( lTheSame )
					return null;
			}
			else
			{
				for( int i = 0; i < lret.Length; ++i )
					ldata[ i + 1 ] = lret[ i ];

			}
			return ldata;
		} // GetEnumsData
		/// <summary>
		/// Consumes start_index, then the base consumes the next index, matching the layout
		/// GetEnumsData produces.
		/// </summary>
		public override void SetEnumsData(int[] enums, int start_index)
		{
			if( start_index >= enums.Length )
				return;

			Style = (BevelStyle)( enums[ start_index ] );
			base.SetEnumsData( enums, start_index + 1 );
		} // SetEnumsData
		/// <summary>
		/// Constructors add nothing; ControlBevel's constructors set up storage and the Width
		/// child.
		/// </summary>
		public ControlInnerBevel() : base()
		{
		} // _ctor
		public ControlInnerBevel( Vcl.IVclContainer container ) : base( container )
		{
		} // _ctor
		public ControlInnerBevel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		} // _ctor
		public ControlInnerBevel( Vcl.IVclContainer container, string property_name, ControlInnerBevel other ) : base( container, property_name, other )
		{
		} // _ctor
		public ControlInnerBevel( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		} // _ctor
		public ControlInnerBevel( Vcl.IVclContainer container, IntPtr handle, ControlInnerBevel other ) : base( container, handle, other )
		{
		} // _ctor
		public ControlInnerBevel( IntPtr handle ) : base( handle )
		{
		} // _ctor
	} // ControlInnerBevel
	namespace LocalImports
	{
		/// <summary>
		/// Bevel children and width pass as pointer-sized values; color passes as a packed 32-bit
		/// value.
		/// </summary>
		internal class BasicControlBorder
		{
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_BevelOuter", SetLastError=true)]	public static extern IntPtr ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_BevelOuter(IntPtr _Instance);
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_BevelOuter", SetLastError=true)]	public static extern void ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_BevelOuter(IntPtr _Instance, IntPtr _Value);
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_BevelInner", SetLastError=true)]	public static extern IntPtr ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_BevelInner(IntPtr _Instance);
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_BevelInner", SetLastError=true)]	public static extern void ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_BevelInner(IntPtr _Instance, IntPtr _Value);
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_Width", SetLastError=true)]	public static extern IntPtr ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_Width(IntPtr _Instance);
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_Width", SetLastError=true)]	public static extern void ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_Width(IntPtr _Instance, IntPtr _Value);
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_Color", SetLastError=true)]	public static extern uint ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_Color(IntPtr _Instance);
			[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_Color", SetLastError=true)]	public static extern void ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_Color(IntPtr _Instance, uint _Value);
		} // BasicControlBorder
	} // LocalImports
	/// <summary>
	/// Owns BevelOuter, BevelInner and Width as child objects and keeps Color in storage or in the
	/// native object, the same way ControlBevel keeps Style.
	/// </summary>
	[ToolboxItem(false)]
	[Description(@"Base abstract class for control border properties.")]
	public class BasicControlBorder : BasicControlProperty
	{
		static BasicControlBorder()
		{
			TGlobalMap.RegisterVclName(@"TULBasicControlBorder", @"Ixvotix.SignalLab.BasicControlBorder");
		} // _ctor
		public static void ____ForceInit____() {}
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.Drawing.Color> Color;
		} // __T_VCL_TMP_STORAGE__
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Child fields are non-null after construction and are replaced, not mutated, on
		/// assignment and VCLUpdate.
		/// </summary>
		private ControlBevel __m_VCL_BevelOuter;
		private ControlInnerBevel __m_VCL_BevelInner;
		private ElementSize __m_VCL_Width;
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null ;
		}
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				// Copies the native Color into storage while the handle still exists; without a
				// handle Color stays unassigned.
				if( Get_Own_Handle() != IntPtr.Zero )
					storage.Color.Set( Color );
				__VCL_TMP_Storage__ = storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr _tempHandle = Get_Own_Handle();
			if(  _tempHandle != IntPtr.Zero  )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
					// Cleared before the assignment so the Color setter writes through to the
					// native object.
					__VCL_TMP_Storage__ = null;
					if( storage.Color.IsAssigned() )
						Color = storage.Color.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description(@"Specifies the outer bevel of the border.")]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual ControlBevel BevelOuter
		{
			get { return __m_VCL_BevelOuter; }
			set
			{
				// Same replace-and-dispose pattern as Width: the copy is built from value, then
				// the old child and value are both disposed.
				IDisposable prev_item = __m_VCL_BevelOuter;
				Remove_VCL_Child( __m_VCL_BevelOuter );
				__m_VCL_BevelOuter = new ControlBevel( this, "BevelOuter", value );
				VclProperty.DisposeElement(ref prev_item);
				value.Dispose();
			}
		}
		[Browsable(true)]
		[Description(@"Specifies the inner bevel of the border.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual ControlInnerBevel BevelInner
		{
			get { return __m_VCL_BevelInner; }
			set
			{
				// The copy is built as a ControlInnerBevel, so its Style default stays Lowered.
				IDisposable prev_item = __m_VCL_BevelInner;
				Remove_VCL_Child( __m_VCL_BevelInner );
				__m_VCL_BevelInner = new ControlInnerBevel( this, "BevelInner", value );
				VclProperty.DisposeElement(ref prev_item);
				value.Dispose();
			}
		}
		[Description(@"Specifies the width of the border.")]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual ElementSize Width
		{
			get { return __m_VCL_Width; }
			set
			{
				IDisposable prev_item = __m_VCL_Width;
				Remove_VCL_Child( __m_VCL_Width );
				__m_VCL_Width = new ElementSize( this, "Width", value );
				VclProperty.DisposeElement(ref prev_item);
				value.Dispose();
			}
		}
		[Browsable(true)]
		[Description(@"Specifies the color of the border.")]
		[DefaultValue(typeof(System.Drawing.Color), "LightGray")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Vcl.VclAlphaColorEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual System.Drawing.Color Color
		{
			// Falls back to LightGray when neither storage nor handle is present.
			get { return __VCL_Getter_Color( System.Drawing.Color.LightGray ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// Storage takes priority even with a handle, until VCL_PopulateFromStorage clears
				// it.
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Color.Set(value);
				else
					LocalImports.BasicControlBorder.ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_Color(Get_Own_Handle(), value.B + ( (uint)value.G << 8 ) + ( (uint)value.R << 16 ) + ( (uint)value.A << 24 ));
			}
		}
		protected System.Drawing.Color __VCL_Getter_Color(System.Drawing.Color _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Color.Get();

			if(  Get_Own_Handle() != IntPtr.Zero  )
				return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.BasicControlBorder.ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_Color(Get_Own_Handle()));

			return _default_value_;
		} // __VCL_Getter_Color
		/// <summary>
		/// Drops this object's storage unapplied and cascades to all three children before the
		/// base.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_BevelOuter.VCL_DestroyIntStorge();
			__m_VCL_BevelInner.VCL_DestroyIntStorge();
			__m_VCL_Width.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		} // VCL_DestroyIntStorge
		/// <summary>
		/// Shared by all constructors. With other, all three children are copied through their copy
		/// constructors, and Color only when other has an assigned local value or a handle; without
		/// other, fresh children are created.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, BasicControlBorder other )
		{
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				__m_VCL_BevelOuter = new ControlBevel( this, "BevelOuter", other.BevelOuter );
				__m_VCL_BevelInner = new ControlInnerBevel( this, "BevelInner", other.BevelInner );
				__m_VCL_Width = new ElementSize( this, "Width", other.Width );
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
						Color = other.__VCL_TMP_Storage__.Color.Get();
				}
				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
					Color = other.Color;
			}
			else
			{
				__m_VCL_BevelOuter = new ControlBevel( this, "BevelOuter" );
				__m_VCL_BevelInner = new ControlInnerBevel( this, "BevelInner" );
				__m_VCL_Width = new ElementSize( this, "Width" );
			}
		} // _VCL_InitMembers
		public BasicControlBorder() : base()
		{
			// A parentless border keeps every value locally because there is no native object.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		} // _ctor
		public BasicControlBorder( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		} // _ctor
		public BasicControlBorder( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		} // _ctor
		public BasicControlBorder( Vcl.IVclContainer container, string property_name, BasicControlBorder other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		} // _ctor
		public BasicControlBorder( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		} // _ctor
		public BasicControlBorder( Vcl.IVclContainer container, IntPtr handle, BasicControlBorder other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		} // _ctor
		public BasicControlBorder( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		} // _ctor
		/// <summary>
		/// Finalizer path; Dispose(false) marks that no managed caller is disposing.
		/// </summary>
		~BasicControlBorder()
		{
			Dispose( false );
		} // _dtor
		/// <summary>
		/// Disposes the children in field order, then the base.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_BevelOuter );
			VclProperty.DisposeElement( ref __m_VCL_BevelInner );
			VclProperty.DisposeElement( ref __m_VCL_Width );
			base.__INT_Disposed( disposing );
		}
		public override void VCLUpdate()
		{
			// After the base update, each child is replaced by a new one bound to this object and
			// created without a source object; the old child is removed and disposed.
			base.VCLUpdate();
			{
				IDisposable prev_item = __m_VCL_BevelOuter;
				Remove_VCL_Child( __m_VCL_BevelOuter );
				__m_VCL_BevelOuter = new ControlBevel( this, "BevelOuter" );
				VclProperty.DisposeElement(ref prev_item);
			}
			{
				IDisposable prev_item = __m_VCL_BevelInner;
				Remove_VCL_Child( __m_VCL_BevelInner );
				__m_VCL_BevelInner = new ControlInnerBevel( this, "BevelInner" );
				VclProperty.DisposeElement(ref prev_item);
			}
			{
				IDisposable prev_item = __m_VCL_Width;
				Remove_VCL_Child( __m_VCL_Width );
				__m_VCL_Width = new ElementSize( this, "Width" );
				VclProperty.DisposeElement(ref prev_item);
			}
		} // VCLUpdate
	} // BasicControlBorder
} // Ixvotix.SignalLab
