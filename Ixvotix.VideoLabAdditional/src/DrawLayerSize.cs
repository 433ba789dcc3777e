/*
 * Wraps a native width and height pair as float properties that stay usable before and after a
 * native object exists. While the temporary storage object exists, and whenever there is no native
 * handle, reads and writes go to per-field slots in that storage; otherwise they call the native
 * getter and setter exports. VCL_PopulateStorage snapshots the native values into storage.
 * VCL_PopulateFromStorage pushes the assigned slots back once a handle exists and then drops the
 * storage. The constructors decide whether storage starts out present and copy values from another
 * instance through _VCL_InitMembers.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{ 
		internal class DrawLayerSize
		{
			/// <summary>
			/// Native exports use the standard-call convention, with SetLastError so the native
			/// error code can be read after each call.
			/// </summary>
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern float VLBasicDrawLayers_o_TVLDrawLayerSize_o_GetProperty_o_Width( IntPtr _Instance );
	
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLDrawLayerSize_o_SetProperty_o_Width( IntPtr _Instance, float _Value );
	
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern float VLBasicDrawLayers_o_TVLDrawLayerSize_o_GetProperty_o_Height( IntPtr _Instance );
	
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLDrawLayerSize_o_SetProperty_o_Height( IntPtr _Instance, float _Value );

		}
	}

	/// <summary>
	/// Specifies the size of a draw layer element.
	/// </summary>
	[Description( "Specifies the size of a draw layer element." )]
	[ToolboxItem( false )]
	public class DrawLayerSize : Vcl.VclProperty
	{
		/// <summary>
		/// Per-field slots; a slot that was never set reports IsAssigned false, so getters and
		/// transfers skip it.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<float> Width = new Vcl.VclTmpStorage<float>();
			public Vcl.VclTmpStorage<float> Height = new Vcl.VclTmpStorage<float>();
		}

		/// <summary>
		/// Non-null means values live in the managed slots instead of the native object;
		/// Get_Has_Storage reports exactly this.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		/// <summary>
		/// Registers the native class name for this type once, before its first use.
		/// </summary>
		static DrawLayerSize()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLDrawLayerSize", "Ixvotix.VideoLab.DrawLayerSize" );
		}

		#region Force Init
	
		/// <summary>
		/// Has no body; calling it runs the static constructor so the name mapping is registered.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
	
		#endregion

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
	
		/// <summary>
		/// Creates storage only when none exists, so a second call keeps the existing slots. With a
		/// handle, the current native Width and Height are read first, and the storage is assigned
		/// only afterwards so those getters still reach the native object. Without a handle the
		/// slots stay unassigned, and the getters then return 0.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					Storage.Width.Set( this.Width );
					Storage.Height.Set( this.Height );
				}
	
				__VCL_TMP_Storage__ = Storage;
			}
	
			base.VCL_PopulateStorage( InvalidateHandle );
		}
	
		/// <summary>
		/// Acts only when both a handle and storage exist; without a handle the values stay cached.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
				// Storage is cleared before the writes so each setter below takes the native
				// branch; if it stayed, the setters would only write the values back into the
				// slots.
				__VCL_TMP_Storage__ = null;
				// Only assigned slots are sent: a Width set while detached overwrites the native
				// Width, while an untouched Height keeps its native value.
				if( TempStorage.Width.IsAssigned() )
					this.Width = TempStorage.Width.Get();
	
				if( TempStorage.Height.IsAssigned() )
					this.Height = TempStorage.Height.Get();
			}
	
			base.VCL_PopulateFromStorage();
		}

		#region Properties Implementation

		/// <summary>
		/// Specifies the Width of the element.
		/// </summary>
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description( "Specifies the Width of the element." )]
		[Browsable(true)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual float Width
		{
			get { return __VCL_Getter_Width( 0 ); }
			// With no handle and no storage, storage is created so the value is kept. Example: on
			// a detached instance, Width = 5 stores 5 in the slot; once a handle exists and
			// VCL_PopulateFromStorage runs, 5 goes to the native setter. With a handle and no
			// storage, the value goes straight to the native object.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Width.Set( value );
				else
					LocalImports.DrawLayerSize.VLBasicDrawLayers_o_TVLDrawLayerSize_o_SetProperty_o_Width( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Returns the assigned slot if there is one, else the native value if a handle exists,
		/// else _default_value_, which is 0 when called from the property getter.
		/// </summary>
		protected float __VCL_Getter_Width( float _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Width.IsAssigned() )
				return __VCL_TMP_Storage__.Width.Get();
	
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.DrawLayerSize.VLBasicDrawLayers_o_TVLDrawLayerSize_o_GetProperty_o_Width( Get_Own_Handle() );
	
			return _default_value_;
		}

		/// <summary>
		/// Specifies the Height of the element.
		/// </summary>
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description( "Specifies the Height of the element." )]
		[Browsable(true)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual float Height
		{
			get { return __VCL_Getter_Height( 0 ); }
			// Same routing as Width: the slot when storage exists or no handle is present, the
			// native export otherwise.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Height.Set( value );
				else
					LocalImports.DrawLayerSize.VLBasicDrawLayers_o_TVLDrawLayerSize_o_SetProperty_o_Height( Get_Own_Handle(), value );
			}
		}

		protected float __VCL_Getter_Height( float _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Height.IsAssigned() )
				return __VCL_TMP_Storage__.Height.Get();
	
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.DrawLayerSize.VLBasicDrawLayers_o_TVLDrawLayerSize_o_GetProperty_o_Height( Get_Own_Handle() );
	
			return _default_value_;
		}

		#endregion Properties Implementation

		/// <summary>
		/// Drops the cached slots without sending them to the native object, then lets the base
		/// clear its own storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Storage starts here when the container keeps storage itself, so a child of a detached
		/// container caches its values as well.
		/// </summary>
		private new void _VCL_InitMembers( Vcl.IVclContainer container, DrawLayerSize other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	
			if( other != null )
			{
				// When other caches values, only its assigned slots are copied and the rest stay
				// unassigned here.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Width.IsAssigned() )
						this.Width = other.__VCL_TMP_Storage__.Width.Get();
	
					if( other.__VCL_TMP_Storage__.Height.IsAssigned() )
						this.Height = other.__VCL_TMP_Storage__.Height.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					// Otherwise values are read through other's getters, which reach its native
					// object when it has a handle, and land in this instance's slots or native
					// object by the usual setter routing.
					this.Width = other.Width;
					this.Height = other.Height;
				}
			}
		}

		/// <summary>
		/// The parameterless constructor always starts with storage, because no native object
		/// exists yet.
		/// </summary>
		public DrawLayerSize()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
	
		public DrawLayerSize( Vcl.IVclContainer	container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
	
		public DrawLayerSize( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
	
		public DrawLayerSize( Vcl.IVclContainer container, string property_name, DrawLayerSize other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
	
		public DrawLayerSize( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
	
		public DrawLayerSize( Vcl.IVclContainer container, IntPtr handle, DrawLayerSize other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
	
		/// <summary>
		/// No container is passed, so storage is not started here; while the handle is non-zero,
		/// Width and Height go straight to the native object.
		/// </summary>
		public DrawLayerSize( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
