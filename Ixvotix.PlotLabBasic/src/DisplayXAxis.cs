/*
 * Wraps a native display X axis and adds a scale mode setting, using the same buffering scheme as
 * the scope axis. The value sits in temporary storage while no native handle exists and goes to
 * the native object otherwise. The populate methods move it between native object and storage
 * around handle changes. The enum methods place the scale mode ahead of the base class's values in
 * the flattened int array.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Vcl;
namespace Ixvotix.PlotLab
{
namespace LocalImports
{
	/// <summary>
	/// Native get and set entry points for the scale mode, both keyed by the object handle.
	/// </summary>
	internal class DisplayXAxis
	{
		[DllImport("VSPlotLabPkg260.bpl", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDisplayXAxis_o_SetProperty_o_ScaleMode(IntPtr _Instance, Ixvotix.PlotLab.ScaleMode _Value);
		[DllImport("VSPlotLabPkg260.bpl", SetLastError=true)]
		public static extern Ixvotix.PlotLab.ScaleMode SLDataDisplay_o_TSLDisplayXAxis_o_GetProperty_o_ScaleMode(IntPtr _Instance);
	}
}

	[Description("Visual X axis.")]
	[ToolboxItem(false)]
	public class DisplayXAxis :
		BasicDisplayXAxis
	{
		/// <summary>
		/// Non-null while the scale mode is buffered. It is created by the parameterless
		/// constructor, by the setter when there is no handle, or from a container that has
		/// storage.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static DisplayXAxis()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLDisplayXAxis","Ixvotix.PlotLab.DisplayXAxis");
		}

		public static new void ____ForceInit____()
		{
		}

		// VCL Methods
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ == null ? false : true; }
		/// <summary>
		/// Snapshots the current native scale mode into fresh storage when a handle exists.
		/// Existing storage is kept as it is, and the base then saves its own values.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ LStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					LStorage.ScaleMode.Set(ScaleMode);
				}
				__VCL_TMP_Storage__ = LStorage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}
		/// <summary>
		/// Storage is cleared before the assignment so the setter writes to the native object and
		/// not back into storage. Without a handle the buffered value stays where it is.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr LHandle = Get_Own_Handle();
			if (LHandle != IntPtr.Zero && __VCL_TMP_Storage__ != null)
			{
				__T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( LStorage.ScaleMode.IsAssigned() )
				{
					ScaleMode = LStorage.ScaleMode.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		#pragma warning disable 108
		[Description("Specifies the scale mode - logarithmic or linear.")]
		[DefaultValue(ScaleMode.Linear)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		public virtual ScaleMode ScaleMode
		{
			// Linear is returned only when nothing is buffered and no handle exists.
			get { return __VCL_Getter_ScaleMode( Ixvotix.PlotLab.ScaleMode.Linear ); }
			set
			{
				// A missing handle forces buffering. Once storage exists, writes stay there until
				// VCL_PopulateFromStorage or VCL_DestroyIntStorage removes it.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ == null )
					LocalImports.DisplayXAxis.SLDataDisplay_o_TSLDisplayXAxis_o_SetProperty_o_ScaleMode( Get_Own_Handle(), value );
				else
					__VCL_TMP_Storage__.ScaleMode.Set( value );
			}
		}
		#pragma warning restore 108

		protected  ScaleMode __VCL_Getter_ScaleMode( ScaleMode _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.ScaleMode.IsAssigned() )
				return __VCL_TMP_Storage__.ScaleMode.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DisplayXAxis.SLDataDisplay_o_TSLDisplayXAxis_o_GetProperty_o_ScaleMode( Get_Own_Handle() );
			return _default_value_;
		}

		#pragma warning disable 108
		[DefaultValue(null)]
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		public override Vcl.VclBinaryData InternalData		{ get { return base.InternalData; } set { __VCL_SetBinaryDataProperty( value ); } }
		#pragma warning restore 108
		/// <summary>
		/// Example: scale mode 1 with a null base gives [1], and 1 with base [4] gives [1, 4].
		/// Scale mode 0 with a null base returns null, meaning nothing differs from the defaults.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] LBaseData = base.GetEnumsData();
			int LThisData = 1;
			if( LBaseData != null )
				LThisData += LBaseData.Length;
			
			int[] LResult = new int[LThisData];
			bool LDefaultEnums = true;
			LResult[0] = (int)ScaleMode;
			if( (int)ScaleMode != 0 )
				LDefaultEnums = false;
			if( LBaseData == null )
			{
				if( LDefaultEnums )
					return null;
			}
			else
			{
				for( int n = 0; n < LBaseData.Length; ++n )
					LResult[n + 1] = LBaseData[n];
			}
			return LResult;
		}

		/// <summary>
		/// Reads the scale mode at start_index, then lets the base continue from the next slot. An
		/// out-of-range index stops the whole chain.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
				
			ScaleMode = (Ixvotix.PlotLab.ScaleMode)enums[start_index];
			base.SetEnumsData( enums, start_index + 1 );
		}


		/// <summary>
		/// Discards any buffered scale mode without sending it to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Copies the scale mode from a copy source: its assigned buffered value if it has storage
		/// here, otherwise its live value when it reports storage or holds a handle.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, DisplayXAxis other )
		{
			if( (container != null) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.ScaleMode.IsAssigned() )
					{
						ScaleMode = other.__VCL_TMP_Storage__.ScaleMode.Get();
						return;
					}
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					ScaleMode = other.ScaleMode;
				}
			}
		}

		/// <summary>
		/// Explicit storage is needed because _VCL_InitMembers creates it only from a container
		/// that has storage.
		/// </summary>
		public DisplayXAxis()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__() ;
			_VCL_InitMembers(null, null);
		}

		public DisplayXAxis( Vcl.IVclContainer container ) :
			base( container )
		{
			_VCL_InitMembers(container, null);
		}
		
		public DisplayXAxis( Vcl.IVclContainer container, string property_name ) :
			base( container, property_name )
		{
			_VCL_InitMembers(container, null);
		}

		public DisplayXAxis( Vcl.IVclContainer container, string property_name, DisplayXAxis other ) :
			base( container, property_name, other )
		{
			_VCL_InitMembers(container, other);
		}

		public DisplayXAxis( Vcl.IVclContainer container, IntPtr handle ) :
			base( container, handle )
		{
			_VCL_InitMembers(container, null);
		}

		public DisplayXAxis( Vcl.IVclContainer container, IntPtr handle, DisplayXAxis other ) :
			base( container, handle, other )
		{
			_VCL_InitMembers(container, other);
		}

		public DisplayXAxis( IntPtr handle ) :
			base( handle )
		{
			_VCL_InitMembers(null, null);
		}


		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<ScaleMode>	ScaleMode;

		};

	}
}
