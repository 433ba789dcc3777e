/*
 * Exposes an arc element's start and sweep angles as float properties that work with or without a
 * native handle. Values are buffered in a private storage object while no handle exists or while
 * that storage is present. Otherwise reads and writes go straight to the native entry points in
 * LocalImports. VCL_PopulateStorage snapshots the current angles into storage.
 * VCL_PopulateFromStorage pushes buffered angles to the native object once a handle exists and
 * then drops the storage. Constructors create storage when the container buffers its values, and
 * can copy angles from another element.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[ToolboxItem( false )]
	[Description("Basic Arc properties class.")]
	public class BasicArcPathLayerElement : SizedPathLayerElement
	{
		/// <summary>
		/// Holds pending angle values; each slot tracks through IsAssigned whether a value was set,
		/// so unset angles fall through to the native object or the default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Single> StartAngle;
			public Vcl.VclTmpStorage<System.Single> SweepAngle;

		}

		/// <summary>
		/// Null means writes go to the native object; non-null means writes are buffered here, even
		/// when a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static BasicArcPathLayerElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLBasicArcPathLayerElement", "Ixvotix.VideoLab.BasicArcPathLayerElement");
		}

		public static void ____ForceInit____()
		{
		}



		public override bool Get_Has_Storage()
		{;
			return ! ( __VCL_TMP_Storage__ == null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Existing storage is left untouched, so values already buffered are not overwritten
			// by native ones.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
				// Without a handle the new storage stays empty, so later reads return the 0
				// default until a value is set.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					{
						TempStorage.StartAngle.Set( this.StartAngle );
					}
					{
						TempStorage.SweepAngle.Set( this.SweepAngle );
					}
				}

				__VCL_TMP_Storage__ = TempStorage;
			}


			// The base snapshots its own properties with the same flag; this class does not read
			// InvalidateHandle itself.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr NewHandle = Get_Own_Handle();
			// Without a handle nothing is restored, and any storage is kept for a later call.
			if( NewHandle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
					// Cleared before the assignments so the setters, seeing no storage and a
					// nonzero handle, call the native setters instead of buffering again.
					__VCL_TMP_Storage__ = null;
					// Only angles that were set are pushed; unset ones keep the native object's
					// current value.
					if( TempStorage.StartAngle.IsAssigned() )
						this.StartAngle = TempStorage.StartAngle.Get();

					if( TempStorage.SweepAngle.IsAssigned() )
						this.SweepAngle = TempStorage.SweepAngle.Get();

				}

			}

			base.VCL_PopulateFromStorage();
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Browsable( true)]
		[Description("Specifies the start angle of the arc.")]
		public virtual float StartAngle
		{
			get
			{
				return __VCL_Getter_StartAngle( 0f );
			}
			set
			{
				// Without a handle, storage is created on demand so the value is not lost.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				// Once storage exists it takes the write even when a handle is present; the value
				// reaches the native object only through VCL_PopulateFromStorage.
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.StartAngle.Set( value );
				}
				else
					Ixvotix.VideoLab.LocalImports.BasicArcPathLayerElement.VLBasicDrawLayers_o_TVLBasicArcPathLayerElement_o_SetProperty_o_StartAngle( Get_Own_Handle(), value );
			}
		}


		/// <summary>
		/// Lookup order: an assigned stored value, then the native value when a handle exists, else
		/// the default. For example, with no handle and nothing set, StartAngle reads 0.
		/// </summary>
		protected float __VCL_Getter_StartAngle( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.StartAngle.IsAssigned() )
					return __VCL_TMP_Storage__.StartAngle.Get();

			}

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.BasicArcPathLayerElement.VLBasicDrawLayers_o_TVLBasicArcPathLayerElement_o_GetProperty_o_StartAngle( Get_Own_Handle() );

			return _default_value_;
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Description("Specifies the sweep angle of the arc.")]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Browsable( true)]
		public virtual float SweepAngle
		{
			get
			{
				return __VCL_Getter_SweepAngle( 0f );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.SweepAngle.Set( value );
				}
				else
					Ixvotix.VideoLab.LocalImports.BasicArcPathLayerElement.VLBasicDrawLayers_o_TVLBasicArcPathLayerElement_o_SetProperty_o_SweepAngle( Get_Own_Handle(), value );
			}
		}


		/// <summary>
		/// Same lookup order as for StartAngle: assigned stored value, native value, then the
		/// default.
		/// </summary>
		protected float __VCL_Getter_SweepAngle( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.SweepAngle.IsAssigned() )
					return __VCL_TMP_Storage__.SweepAngle.Get();

			}

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.BasicArcPathLayerElement.VLBasicDrawLayers_o_TVLBasicArcPathLayerElement_o_GetProperty_o_SweepAngle( Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// Drops buffered angles without writing them to the native object, then lets the base
		/// clear its own storage.
		/// </summary>
		public override void	VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// If other has storage, only its assigned angles are copied; otherwise, when it has a
		/// handle, its getters supply the values. Either way they pass through this element's
		/// setters, which buffer or write natively as above.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, BasicArcPathLayerElement other )
		{
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.StartAngle.IsAssigned() )
						StartAngle = other.__VCL_TMP_Storage__.StartAngle.Get();

					if( other.__VCL_TMP_Storage__.SweepAngle.IsAssigned() )
						SweepAngle = other.__VCL_TMP_Storage__.SweepAngle.Get();

				}

				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					this.StartAngle = other.StartAngle;
					this.SweepAngle = other.SweepAngle;
				}
			}
		}

		public BasicArcPathLayerElement()
		{
			// Created before _VCL_InitMembers so Get_Has_Storage reports true from the start for
			// an element built with no container or handle.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public BasicArcPathLayerElement( IVclContainer container )
			: base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicArcPathLayerElement( IVclContainer container, string property_name )
			: base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicArcPathLayerElement( IVclContainer container, string property_name, BasicArcPathLayerElement other )
			: base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BasicArcPathLayerElement( IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicArcPathLayerElement( IVclContainer container, IntPtr handle, BasicArcPathLayerElement other )
			: base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No storage is made here, so reads and writes use the native object whenever
		/// Get_Own_Handle returns nonzero.
		/// </summary>
		public BasicArcPathLayerElement( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
