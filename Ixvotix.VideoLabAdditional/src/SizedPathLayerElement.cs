/*
 * Wraps a native path element that has a position, X and Y, and a size, Width and Height, all
 * floats, on top of PathLayerElement. Each property reads and writes a managed storage slot while
 * storage exists or no native handle is present; otherwise it calls its native export.
 * VCL_PopulateStorage copies the four native values into storage, and VCL_PopulateFromStorage
 * sends the assigned slots back once a handle exists and then discards the storage.
 * VCL_DestroyIntStorage discards storage without sending anything. The constructors share
 * _VCL_InitMembers, which may start storage because of the container and copies values from
 * another element.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{ 
		internal class SizedPathLayerElement
		{
			/// <summary>
			/// Native exports use the standard-call convention, with SetLastError so the native
			/// error code can be read after each call.
			/// </summary>
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern float VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_GetProperty_o_X( IntPtr _Instance );
	
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_SetProperty_o_X( IntPtr _Instance, float _Value );
	
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern float VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_GetProperty_o_Y( IntPtr _Instance );
	
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_SetProperty_o_Y( IntPtr _Instance, float _Value );
	
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern float VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_GetProperty_o_Width( IntPtr _Instance );
	
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_SetProperty_o_Width( IntPtr _Instance, float _Value );
	
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern float VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_GetProperty_o_Height( IntPtr _Instance );
	
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_SetProperty_o_Height( IntPtr _Instance, float _Value );

		}
	}

	/// <summary>
	/// Sized element basic class.
	/// </summary>
	[Description( "Sized element basic class." )]
	[ToolboxItem( false )]
	public class SizedPathLayerElement : Ixvotix.VideoLab.PathLayerElement
	{
		/// <summary>
		/// One slot per property; a slot never set reports IsAssigned false, and getters and
		/// transfers then skip it.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<float> X = new Vcl.VclTmpStorage<float>();
			public Vcl.VclTmpStorage<float> Y = new Vcl.VclTmpStorage<float>();
			public Vcl.VclTmpStorage<float> Width = new Vcl.VclTmpStorage<float>();
			public Vcl.VclTmpStorage<float> Height = new Vcl.VclTmpStorage<float>();
		}

		/// <summary>
		/// Non-null means the four values are cached in managed slots rather than written to the
		/// native object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		/// <summary>
		/// Registers the native class name for this type once, before its first use.
		/// </summary>
		static SizedPathLayerElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLSizedPathLayerElement", "Ixvotix.VideoLab.SizedPathLayerElement" );
		}

		#region Force Init
	
		/// <summary>
		/// Has no body; calling it runs the static constructor so the name mapping is registered.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
	
		#endregion

		/// <summary>
		/// True exactly when the managed slots exist.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
	
		/// <summary>
		/// Builds storage only if none exists, so repeated calls keep the current slots and any
		/// values set in them.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				// These reads happen while the field is still null, so X, Y, Width and Height come
				// from the native exports and not from the empty slots being filled.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					Storage.X.Set( this.X );
					Storage.Y.Set( this.Y );
					Storage.Width.Set( this.Width );
					Storage.Height.Set( this.Height );
				}
	
				__VCL_TMP_Storage__ = Storage;
			}
	
			// The base class then populates its own storage, with InvalidateHandle passed on
			// unchanged.
			base.VCL_PopulateStorage( InvalidateHandle );
		}
	
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			// Needs both a handle and storage; otherwise nothing is sent and only the base step
			// runs.
			if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
				// Clearing the field first makes each setter below take its native branch instead
				// of writing back into the slots it is reading from.
				__VCL_TMP_Storage__ = null;
				// Example: X = 10 and Width = 40 set while detached are sent here to the native
				// object, while Y and Height, never assigned, keep their native values.
				if( TempStorage.X.IsAssigned() )
					this.X = TempStorage.X.Get();
	
				if( TempStorage.Y.IsAssigned() )
					this.Y = TempStorage.Y.Get();
	
				if( TempStorage.Width.IsAssigned() )
					this.Width = TempStorage.Width.Get();
	
				if( TempStorage.Height.IsAssigned() )
					this.Height = TempStorage.Height.Get();
			}
	
			base.VCL_PopulateFromStorage();
		}

		#region Properties Implementation

		/// <summary>
		/// Specifies the X coordinate.
		/// </summary>
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description( "Specifies the X coordinate." )]
		[Browsable(true)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual float X
		{
			get { return __VCL_Getter_X( 0 ); }
			// Detached and without storage, the setter first creates storage. Example: a new
			// element with handle zero gets X = 3.5, which lands in the X slot; reading X then
			// returns 3.5 from the slot without touching native code. With a handle and no
			// storage, the value goes to the native setter at once.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.X.Set( value );
				else
					LocalImports.SizedPathLayerElement.VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_SetProperty_o_X( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Order of lookup: the assigned slot, then the native value if a handle exists, then
		/// _default_value_, which the property getter passes as 0.
		/// </summary>
		protected float __VCL_Getter_X( float _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.X.IsAssigned() )
				return __VCL_TMP_Storage__.X.Get();
	
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.SizedPathLayerElement.VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_GetProperty_o_X( Get_Own_Handle() );
	
			return _default_value_;
		}

		/// <summary>
		/// Specifies the Y coordinate.
		/// </summary>
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description( "Specifies the Y coordinate." )]
		[Browsable(true)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual float Y
		{
			get { return __VCL_Getter_Y( 0 ); }
			// Same routing as X, applied to the Y slot and the Y export.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Y.Set( value );
				else
					LocalImports.SizedPathLayerElement.VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_SetProperty_o_Y( Get_Own_Handle(), value );
			}
		}

		protected float __VCL_Getter_Y( float _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Y.IsAssigned() )
				return __VCL_TMP_Storage__.Y.Get();
	
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.SizedPathLayerElement.VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_GetProperty_o_Y( Get_Own_Handle() );
	
			return _default_value_;
		}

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
			// Same routing as X, applied to the Width slot and the Width export.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Width.Set( value );
				else
					LocalImports.SizedPathLayerElement.VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_SetProperty_o_Width( Get_Own_Handle(), value );
			}
		}

		protected float __VCL_Getter_Width( float _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Width.IsAssigned() )
				return __VCL_TMP_Storage__.Width.Get();
	
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.SizedPathLayerElement.VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_GetProperty_o_Width( Get_Own_Handle() );
	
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
			// Same routing as X, applied to the Height slot and the Height export.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Height.Set( value );
				else
					LocalImports.SizedPathLayerElement.VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_SetProperty_o_Height( Get_Own_Handle(), value );
			}
		}

		protected float __VCL_Getter_Height( float _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Height.IsAssigned() )
				return __VCL_TMP_Storage__.Height.Get();
	
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.SizedPathLayerElement.VLBasicDrawLayers_o_TVLSizedPathLayerElement_o_GetProperty_o_Height( Get_Own_Handle() );
	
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
		/// Storage starts here when the container keeps storage itself, so elements under a
		/// detached container cache their values too.
		/// </summary>
		private new void _VCL_InitMembers( Vcl.IVclContainer container, SizedPathLayerElement other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	
			if( other != null )
			{
				// When other caches values, only its assigned slots are copied; unassigned ones
				// stay unassigned here instead of becoming 0.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.X.IsAssigned() )
						this.X = other.__VCL_TMP_Storage__.X.Get();
	
					if( other.__VCL_TMP_Storage__.Y.IsAssigned() )
						this.Y = other.__VCL_TMP_Storage__.Y.Get();
	
					if( other.__VCL_TMP_Storage__.Width.IsAssigned() )
						this.Width = other.__VCL_TMP_Storage__.Width.Get();
	
					if( other.__VCL_TMP_Storage__.Height.IsAssigned() )
						this.Height = other.__VCL_TMP_Storage__.Height.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					// Otherwise values are read through other's getters, which reach its native
					// object when it has a handle; each write follows this instance's setter
					// routing, going to its slots if storage was started above.
					this.X = other.X;
					this.Y = other.Y;
					this.Width = other.Width;
					this.Height = other.Height;
				}
			}
		}

		/// <summary>
		/// The parameterless constructor always starts with storage, since there is no native
		/// object yet.
		/// </summary>
		public SizedPathLayerElement()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
	
		public SizedPathLayerElement( Vcl.IVclContainer	container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
	
		public SizedPathLayerElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
	
		public SizedPathLayerElement( Vcl.IVclContainer container, string property_name, SizedPathLayerElement other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
	
		public SizedPathLayerElement( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
	
		public SizedPathLayerElement( Vcl.IVclContainer container, IntPtr handle, SizedPathLayerElement other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
	
		/// <summary>
		/// No container is passed, so storage is not started here; while the handle is non-zero,
		/// all four properties go straight to the native object.
		/// </summary>
		public SizedPathLayerElement( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
