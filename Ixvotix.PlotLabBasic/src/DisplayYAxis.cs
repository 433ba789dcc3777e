/*
 * Adds a ScaleMode property to the axis wrapper. It uses a buffered-or-native pattern: a private
 * temporary storage holds the value while buffering, and the population calls move the value into
 * or out of the native object through the handle. ScaleMode is also packed into the integer enum
 * array exchanged by GetEnumsData and SetEnumsData, with this level's value placed before the base
 * level's values.
 */
using System;
using System.ComponentModel;
using Vcl;
#pragma warning disable 108

namespace Ixvotix.PlotLab
{
	[Description("Visual X axis."), ToolboxItem(false)]
	public class DisplayYAxis : BasicDisplayYAxis
	{
		static DisplayYAxis()
		{
			TGlobalMap.RegisterVclName( "TSLDisplayYAxis", "Ixvotix.PlotLab.DisplayYAxis" );
		}
		
		public static void ____ForceInit____()
		{
		}
		
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ AStorage = new __T_VCL_TMP_STORAGE__();
				// The snapshot reads the native value because the new storage is not yet assigned
				// to the field.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					AStorage.ScaleMode.Set( ScaleMode );
				}
				
				__VCL_TMP_Storage__ = AStorage;
			}
			
			base.VCL_PopulateStorage(InvalidateHandle);
		}
		
		
		public override void VCL_PopulateFromStorage()
		{
			if( ( Get_Own_Handle() != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ AStorage = __VCL_TMP_Storage__;
				// Storage is cleared first so the ScaleMode setter below writes to the native
				// object instead of buffering again.
				__VCL_TMP_Storage__ = null;
				if( AStorage.ScaleMode.IsAssigned() )
					ScaleMode = AStorage.ScaleMode.Get();
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		private class __T_VCL_TMP_STORAGE__
		{
		  public VclTmpStorage<ScaleMode> ScaleMode;

		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		[DefaultValue(ScaleMode.Linear), Description("Specifies the scale mode - logarithmic or linear.")]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ScaleMode ScaleMode
		{
			get
			{
				// Falls back to Linear when neither an assigned storage slot nor a native handle
				// supplies a value.
				return __VCL_Getter_ScaleMode(ScaleMode.Linear);
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				// While storage exists the value is only buffered, even when a handle exists.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ScaleMode.Set( value );
					return;
				}
				
				LocalImports.DisplayYAxis.SLDataDisplay_o_TSLDisplayYAxis_o_SetProperty_o_ScaleMode( Get_Own_Handle(), value );
			}
		}
		protected ScaleMode __VCL_Getter_ScaleMode( ScaleMode _default_value_ )
		{
			if( __VCL_TMP_Storage__?.ScaleMode.IsAssigned() == true )
				return __VCL_TMP_Storage__.ScaleMode.Get();
			
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return LocalImports.DisplayYAxis.SLDataDisplay_o_TSLDisplayYAxis_o_GetProperty_o_ScaleMode( Get_Own_Handle() );
			}
			
			return _default_value_;
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(false), DefaultValue(null)]
		public override VclBinaryData InternalData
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
		/// Places this level's value at index 0, followed by the base level's values. Example: the
		/// base returns {2, 1} and ScaleMode converts to 1, giving {1, 2, 1}. If the base returns
		/// null and ScaleMode is numerically 0, null is returned because there is nothing to store.
		/// </summary>
		public override Int32[] GetEnumsData()
		{
			Int32[] ptr = base.GetEnumsData();
			Int32	count = 1;
			if( ptr != null ) count += ptr.Length;
			Int32[] enums = new Int32[count];
			bool is_default = true;
			enums[0] = (Int32)ScaleMode;
			// Only a ScaleMode with a non-zero numeric value counts as non-default.
			if( (Int32)ScaleMode != (Int32)0 ) is_default = false;
			if( ptr == null )
			{
				if( is_default ) return null;
			}
			else
			{
				for( Int32 i = 0; i < ptr.Length; ++i ) enums[i+1] = ptr[i];
			}
			
			return enums;
		}
		
		public override void SetEnumsData( Int32[] enums, Int32 start_index )
		{
			// Reads the entry at start_index for ScaleMode and hands the rest to the base from the
			// next index, mirroring the order GetEnumsData writes. If the index is past the end,
			// neither ScaleMode nor the base levels are changed.
			if( start_index >= enums.Length ) return ;
			ScaleMode = (ScaleMode)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}
		
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		
		void _VCL_InitMembers( IVclContainer container, DisplayYAxis other = null )
		{
			// A child of a buffering container buffers too.
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			if( other != null )
			{
				// Copies ScaleMode from other's storage only if that slot was assigned; otherwise
				// it reads other's property when other has storage or a handle.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.ScaleMode.IsAssigned() )
						ScaleMode = other.__VCL_TMP_Storage__.ScaleMode.Get();
				}
				else if( ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) ) )
				   ScaleMode = other.ScaleMode;
			}
		}
		
		public DisplayYAxis() : base()
		{
			// A parameterless instance has no handle, so it buffers from the start.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null );
		}
		
		public DisplayYAxis( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container );
		}
		
		public DisplayYAxis( IVclContainer container, String property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container );
		}
		
		public DisplayYAxis( IVclContainer container, String property_name, DisplayYAxis other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public DisplayYAxis( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container );
		}
		
		public DisplayYAxis( IVclContainer container, IntPtr handle, DisplayYAxis other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public DisplayYAxis( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null );
		}
		
	}
}
