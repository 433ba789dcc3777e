/*
 * Wraps three native GDI+ property objects (a point, a size and a blend collection) as .NET
 * designer properties. Each member forwards to an entry point in a native library, passing the
 * instance handle from Get_Own_Handle(). GPPoint and GPSize also keep a private
 * __T_VCL_TMP_STORAGE__ object. While that object exists, property reads and writes use it; while
 * it is null and a handle exists, they go to the native instance; with neither, a write creates
 * the storage and a read returns 0. VCL_PopulateStorage snapshots native values into new storage,
 * VCL_PopulateFromStorage detaches it and replays its assigned values to the handle, and
 * VCL_DestroyIntStorge drops it, while GPBlends has no storage and forwards every call straight to
 * the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using Vcl;
using System.ComponentModel;

namespace Ixvotix.SignalLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native entry points for the point's coordinates; each takes the native instance handle
		/// first and reads or writes one float.
		/// </summary>
		internal class GPPoint
		{
			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_X", SetLastError = true)]
			public static extern float LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_X(IntPtr _Instance);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_X", SetLastError = true)]
			public static extern void LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_X(IntPtr _Instance, float _Value);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_Y", SetLastError = true)]
			public static extern float LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_Y(IntPtr _Instance);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_Y", SetLastError = true)]
			public static extern void LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_Y(IntPtr _Instance, float _Value);
		}
	}

	[ToolboxItem(false)]
	[Description("GDI+ point coordinates class.")]
	public class GPPoint : VclProperty
	{
		/// <summary>
		/// Buffer for X and Y while the values are not held by a native instance; each slot reports
		/// through IsAssigned whether it was set, and only set slots are later copied out.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<float> X;
			public VclTmpStorage<float> Y;
		}


		/// <summary>
		/// Non-null means buffered mode: the X and Y accessors use this object instead of the
		/// handle, even when a handle exists, and Get_Has_Storage reports exactly this.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;



		/// <summary>
		/// Calling any static member makes the runtime run the static constructor first, so calling
		/// this empty method guarantees the name registration below has happened.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		static GPPoint()
		{
			// Maps the native class name to this .NET type name in the shared global map.
			Vcl.TGlobalMap.RegisterVclName("TLPGPPoint", "Ixvotix.SignalLab.GPPoint");
		}

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// A second call while storage already exists skips the snapshot and only reaches the base
		/// call.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				GPPoint.__T_VCL_TMP_STORAGE__ newStorage = new GPPoint.__T_VCL_TMP_STORAGE__();
	
				// Without a handle the new storage starts with no assigned slots, so a later
				// VCL_PopulateFromStorage replays nothing for X or Y.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					newStorage.X.Set( X );
					newStorage.Y.Set( Y );
				}

				// The field is set only after the reads above, because the X and Y getters check
				// the field first; assigning it earlier would make them return the empty slots
				// instead of the native values.
				__VCL_TMP_Storage__ = newStorage;

			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr handle = Get_Own_Handle();
			// With no handle, or no storage, nothing is replayed, the storage is kept and only the
			// base call runs.
			if( ( handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				GPPoint.__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// Cleared before the setters run so that X and Y take the native path; left in
				// place, the setter would write back into this same storage and nothing would
				// reach the handle.
				__VCL_TMP_Storage__ = null;

				// Only assigned slots are replayed, so a coordinate never set while buffered keeps
				// whatever value the native object already has.
				if( Storage.X.IsAssigned() ) 
					X = Storage.X.Get();

				if( Storage.Y.IsAssigned() ) 
					Y = Storage.Y.Get();

			}

			base.VCL_PopulateFromStorage();

		}

		[Browsable(true)]
		[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[DefaultValue(0)]
		[Description("Specifies the X coordinate if the point.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual float X
		{
			get
			{
				// Zero is returned when there is neither storage nor a handle, matching
				// DefaultValue(0).
				return __VCL_Getter_X( 0.0f );
			}
			set
			{
				// First write with no handle and no storage creates the storage, so the value is
				// kept instead of being sent to a zero handle; for example X = 5 marks the X slot
				// assigned with 5 and X then reads back 5.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && (  __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new GPPoint.__T_VCL_TMP_STORAGE__();

				// Storage takes priority over the handle, so after VCL_PopulateStorage writes stay
				// buffered until VCL_PopulateFromStorage replays them.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.X.Set( value );
					return;
				}

				// Reached only when a handle exists and storage is null.
				Ixvotix.SignalLab.LocalImports.GPPoint.LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_X( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Lookup order is storage, then the native instance, then the caller's default.
		/// </summary>
		protected float __VCL_Getter_X( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.X.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.SignalLab.LocalImports.GPPoint.LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_X( Get_Own_Handle() );
			return _default_value_;
		}

		[Browsable(true)]
		[Description("Specifies the Y coordinate if the point.")]
		[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[DefaultValue(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual float Y
		{
			get
			{
				return __VCL_Getter_Y( 0.0f );
			}
			set
			{
				// Same routing as the X setter: create storage when there is neither storage nor a
				// handle, prefer storage, otherwise write natively.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && (  __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new GPPoint.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Y.Set( value );
					return;
				}

				Ixvotix.SignalLab.LocalImports.GPPoint.LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_Y( Get_Own_Handle(), value );
			}
		}
		protected float __VCL_Getter_Y( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Y.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.SignalLab.LocalImports.GPPoint.LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_Y( Get_Own_Handle() );
			return _default_value_;
		}



		/// <summary>
		/// Drops buffered values without replaying them to the handle, then calls the base
		/// implementation.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Called by every constructor. A container that has storage makes this object start
		/// buffered too. When other is given, its buffered slots are preferred and only assigned
		/// ones are copied; otherwise its public properties are read if it has storage or a handle.
		/// Copies go through this object's setters, so they land in storage or on the handle by the
		/// usual routing; for example, other with a handle holding X=3, Y=4 and this object
		/// buffered gives assigned slots 3 and 4.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, GPPoint other )
		{
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new GPPoint.__T_VCL_TMP_STORAGE__();


			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.X.IsAssigned() )
						X = other.__VCL_TMP_Storage__.X.Get();
					if( other.__VCL_TMP_Storage__.Y.IsAssigned() )
						Y = other.__VCL_TMP_Storage__.Y.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					X = other.X;
					Y = other.Y;
				}

			}
		}

		/// <summary>
		/// Starts buffered, so values set before any handle exists are kept; the following call
		/// then has no container or source to act on.
		/// </summary>
		public GPPoint()
		{
			__VCL_TMP_Storage__ = new GPPoint.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public GPPoint( Vcl.IVclContainer container ) :
			base( container )
		{

			_VCL_InitMembers( container, null );
		}

		public GPPoint( Vcl.IVclContainer container, string property_name ) :
			base( container, property_name )
		{

			_VCL_InitMembers( container, null );
		}

		public GPPoint( Vcl.IVclContainer container, string property_name, GPPoint other ) :
			base( container, property_name, other )
		{

			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Whether storage is created depends only on the container; the handle goes to the base
		/// class.
		/// </summary>
		public GPPoint( Vcl.IVclContainer container, System.IntPtr handle ) :
			base( container, handle )
		{

			_VCL_InitMembers( container, null );
		}

		public GPPoint( Vcl.IVclContainer container, System.IntPtr handle, GPPoint other ) :
			base( container, handle, other )
		{

			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No storage is created here, so with a non-zero handle every access goes straight to the
		/// native instance.
		/// </summary>
		public GPPoint( System.IntPtr handle ) :
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}

namespace Ixvotix
{
	namespace SignalLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Native entry points for the size's width and height, each a float read or written
			/// through the instance handle.
			/// </summary>
			internal class GPSize
			{
				[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Width", SetLastError = true)]
				public static extern float LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Width(IntPtr _Instance);

				[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Width", SetLastError = true)]
				public static extern void LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Width(IntPtr _Instance, float _Value);

				[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Height", SetLastError = true)]
				public static extern float LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Height(IntPtr _Instance);

				[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Height", SetLastError = true)]
				public static extern void LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Height(IntPtr _Instance, float _Value);
			}
		}
		/// <summary>
		/// Same storage and routing scheme as GPPoint, applied to Width and Height.
		/// </summary>
		[ToolboxItem(false)]
		[Description("GDI+ X,Y size class.")]
		public class GPSize : Vcl.VclProperty
		{
			private class __T_VCL_TMP_STORAGE__
			{
				public Vcl.VclTmpStorage<float> Width;
				public Vcl.VclTmpStorage<float> Height;
			}


			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;



			public static new void ____ForceInit____()
			{
			}

			static GPSize()
			{
				Vcl.TGlobalMap.RegisterVclName("TLPGPSize", "Ixvotix.SignalLab.GPSize");
			}

			public override bool Get_Has_Storage()
			{
				return ( __VCL_TMP_Storage__ != null );
			}

			public override void VCL_PopulateStorage(bool InvalidateHandle)
			{
				if( __VCL_TMP_Storage__ == null )
				{
					GPSize.__T_VCL_TMP_STORAGE__ newStorage = new GPSize.__T_VCL_TMP_STORAGE__();
	
					if( Get_Own_Handle() != System.IntPtr.Zero )
					{
						// The field is still null here, so these getters read the native values
						// rather than the new empty slots.
						newStorage.Width.Set( Width );
						newStorage.Height.Set( Height );
					}

					__VCL_TMP_Storage__ = newStorage;

				}

				base.VCL_PopulateStorage( InvalidateHandle );
			}

			public override void VCL_PopulateFromStorage()
			{
				System.IntPtr handle = Get_Own_Handle();
				if( ( handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
				{
					GPSize.__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
					// Cleared first so the Width and Height setters write to the handle instead of
					// back into this storage.
					__VCL_TMP_Storage__ = null;

					// Unassigned slots are skipped, leaving the native value unchanged.
					if( Storage.Width.IsAssigned() ) 
						Width = Storage.Width.Get();

					if( Storage.Height.IsAssigned() ) 
						Height = Storage.Height.Get();

				}

				base.VCL_PopulateFromStorage();

			}

			[Browsable(true)]
			[Description("Specifies the width of the size.")]
			[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			public virtual float Width
			{
				get
				{
					// Returns 0 when there is neither storage nor a handle.
					return __VCL_Getter_Width( 0.0f );
				}
				set
				{
					// Creates storage on first write when there is no handle, then prefers storage
					// over the native setter.
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && (  __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new GPSize.__T_VCL_TMP_STORAGE__();

					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Width.Set( value );
						return;
					}

					Ixvotix.SignalLab.LocalImports.GPSize.LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Width( Get_Own_Handle(), value );
				}
			}
			protected float __VCL_Getter_Width( float _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Width.Get();
				if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.SignalLab.LocalImports.GPSize.LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Width( Get_Own_Handle() );
				return _default_value_;
			}

			[Browsable(true)]
			[Description("Specifies the height of the size.")]
			[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			public virtual float Height
			{
				get
				{
					return __VCL_Getter_Height( 0.0f );
				}
				set
				{
					if( ( Get_Own_Handle() == System.IntPtr.Zero ) && (  __VCL_TMP_Storage__ == null ) )
						__VCL_TMP_Storage__ = new GPSize.__T_VCL_TMP_STORAGE__();

					if( __VCL_TMP_Storage__ != null )
					{
						__VCL_TMP_Storage__.Height.Set( value );
						return;
					}

					Ixvotix.SignalLab.LocalImports.GPSize.LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Height( Get_Own_Handle(), value );
				}
			}
			protected float __VCL_Getter_Height( float _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Height.Get();
				if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.SignalLab.LocalImports.GPSize.LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Height( Get_Own_Handle() );
				return _default_value_;
			}



			public override void VCL_DestroyIntStorge()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorge();
			}

			/// <summary>
			/// Same copy rules as GPPoint: only assigned slots from other's storage, or its public
			/// properties when it has storage or a handle.
			/// </summary>
			void _VCL_InitMembers( Vcl.IVclContainer container, GPSize other )
			{
				if( container != null && container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new GPSize.__T_VCL_TMP_STORAGE__();


				if( other != null )
				{
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Width.IsAssigned() )
							Width = other.__VCL_TMP_Storage__.Width.Get();
						if( other.__VCL_TMP_Storage__.Height.IsAssigned() )
							Height = other.__VCL_TMP_Storage__.Height.Get();
					}
					else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						Width = other.Width;
						Height = other.Height;
					}

				}
			}

			public GPSize()
			{
				// Parameterless construction starts buffered, as for GPPoint.
				__VCL_TMP_Storage__ = new GPSize.__T_VCL_TMP_STORAGE__();
				_VCL_InitMembers( null, null );
			}

			public GPSize( Vcl.IVclContainer container ) :
				base( container )
			{

				_VCL_InitMembers( container, null );
			}

			public GPSize( Vcl.IVclContainer container, string property_name ) :
				base( container, property_name )
			{

				_VCL_InitMembers( container, null );
			}

			public GPSize( Vcl.IVclContainer container, string property_name, GPSize other ) :
				base( container, property_name, other )
			{

				_VCL_InitMembers( container, other );
			}

			public GPSize( Vcl.IVclContainer container, System.IntPtr handle ) :
				base( container, handle )
			{

				_VCL_InitMembers( container, null );
			}

			public GPSize( Vcl.IVclContainer container, System.IntPtr handle, GPSize other ) :
				base( container, handle, other )
			{

				_VCL_InitMembers( container, other );
			}

			public GPSize( System.IntPtr handle ) :
				base( handle )
			{
				_VCL_InitMembers( null, null );
			}

		}

	}

	namespace SignalLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Blend items travel by value on writes and through an out parameter on reads; the
			/// index is passed through unchanged.
			/// </summary>
			internal class GPBlends
			{
				[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Items", SetLastError = true)]
				public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Items(IntPtr _Instance, Int32 Index, out Ixvotix.SignalLab.Blend value);

				[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_SetProperty_o_Items", SetLastError = true)]
				public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_SetProperty_o_Items(IntPtr _Instance, Int32 Index, Ixvotix.SignalLab.Blend _Value);

				[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Count", SetLastError = true)]
				public static extern Int32 LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Count(IntPtr _Instance);

				[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_TGPBlend", SetLastError = true)]
				public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_TGPBlend(IntPtr _Instance, Ixvotix.SignalLab.Blend ABlend );

				[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_Single_o_Single", SetLastError = true)]
				public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_Single_o_Single(IntPtr _Instance, Single APosition, Single AValue );

				[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Clear", SetLastError = true)]
				public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Clear(IntPtr _Instance);

				[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_BeginUpdate", SetLastError = true)]
				public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_BeginUpdate(IntPtr _Instance);

				[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_EndUpdate", SetLastError = true)]
				public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_EndUpdate(IntPtr _Instance);
			}
		}

		/// <summary>
		/// Unlike the point and size wrappers there is no storage: each member passes
		/// Get_Own_Handle() to the native side whatever its value, and no constructor adds anything
		/// beyond the base.
		/// </summary>
		[ToolboxItem(false)]
		[Description("Collection of GDI+ blends.")]
		public class GPBlends : Vcl.VclProperty
		{
			static GPBlends()
			{
				Vcl.TGlobalMap.RegisterVclName("TLPGPBlends", "Ixvotix.SignalLab.GPBlends");
			}

			public static new void ____ForceInit____()
			{
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Description("Allows access to individual blend.")]
			public virtual Ixvotix.SignalLab.Blend get_Items( Int32 Index )
			{
				Ixvotix.SignalLab.Blend outValue;
				// The native call fills outValue; no range check on Index is made here.
				Ixvotix.SignalLab.LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Items( Get_Own_Handle(), Index, out outValue );
				return outValue;
			}
			public void set_Items( Int32 Index, Ixvotix.SignalLab.Blend value )
			{
				Ixvotix.SignalLab.LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_SetProperty_o_Items( Get_Own_Handle(), Index, value );
			}

			[Browsable(false)]
			[Description("Returns the count of blends.")]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public virtual int Count
			{
				get
				{
					// Read from the native side on every access; nothing is cached.
					return Ixvotix.SignalLab.LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Count( Get_Own_Handle() );
				}
			}

			[Browsable(false)]
			[DefaultValue((string)null)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			public override Vcl.VclBinaryData InternalData
			{
				get
				{
					return base.InternalData;
				}
				set
				{
					// Writes go through __VCL_SetBinaryDataProperty rather than the base setter,
					// while reads come from the base.
					__VCL_SetBinaryDataProperty( value );
				}
			}

			/// <summary>
			/// Adds a ready-made Blend; the overload below builds one from a position and a value.
			/// </summary>
			public void Add(Ixvotix.SignalLab.Blend ABlend)
			{
				Ixvotix.SignalLab.LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_TGPBlend( Get_Own_Handle(), ABlend );
			}
			public void Add( Single APosition, Single AValue )
			{
				Ixvotix.SignalLab.LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_Single_o_Single( Get_Own_Handle(), APosition, AValue );
			}
			public void Clear(  )
			{
				Ixvotix.SignalLab.LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Clear( Get_Own_Handle() );
			}

			/// <summary>
			/// Forwards to the native BeginUpdate; EndUpdate below forwards its counterpart.
			/// </summary>
			public void BeginUpdate(  )
			{
				Ixvotix.SignalLab.LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_BeginUpdate( Get_Own_Handle() );
			}
			public void EndUpdate(  )
			{
				Ixvotix.SignalLab.LocalImports.GPBlends.LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_EndUpdate( Get_Own_Handle() );
			}

			public GPBlends()
			{
			}

			public GPBlends( Vcl.IVclContainer container ) :
				base( container )
			{
			}

			public GPBlends( Vcl.IVclContainer container, string property_name ) :
				base( container, property_name )
			{
			}

			public GPBlends( Vcl.IVclContainer container, string property_name, GPBlends other ) :
				base( container, property_name, other )
			{
			}

			public GPBlends( Vcl.IVclContainer container, System.IntPtr handle ) :
				base( container, handle )
			{
			}

			public GPBlends( Vcl.IVclContainer container, System.IntPtr handle, GPBlends other ) :
				base( container, handle, other )
			{
			}

			public GPBlends( System.IntPtr handle ) :
				base( handle )
			{
			}


		}

	}

}
