/*
 * Wraps one native LED state item, whose Name, Color and Value are read and written through the
 * native accessors. Each getter reads from pending storage first, then from the native handle,
 * then falls back to a default. Setters go through __VCL_UseStorage and write to native only when
 * a handle exists and no storage is pending. VCL_PopulateStorage and VCL_PopulateFromStorage move
 * values between storage and the native object. The copying constructors fill a new item from
 * another one through _VCL_InitMembers.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	/// <summary>
	/// One state of a multi-LED: a name, a colour and a value. Values set before the item has a
	/// native handle are kept in storage and written when it gets one.
	/// </summary>
	[ToolboxItem(false)]
	[Description("LED state collection item.")]
	public class LedState : Vcl.VclCollectionItem
	{
		/// <summary>
		/// Each slot is checked with IsAssigned before it is replayed, so only values that were
		/// actually set reach the native object.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<string> Name;
			public VclTmpStorage<System.Drawing.Color> Color;
			public VclTmpStorage<bool> Value;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static LedState()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILLedState", "Ixvotix.InstrumentLab.LedState" );
		}

		public static new void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Storage is created only once. With a handle, the current native values are copied in so
		/// that later reads come from storage; without one, every slot stays unassigned.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var temp = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					temp.Name.Set( Name );
					temp.Color.Set( Color );
					temp.Value.Set( Value );
				}
				__VCL_TMP_Storage__ = temp;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			if( Get_Own_Handle() != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				// Storage is detached before the replay, so __VCL_UseStorage returns false and the
				// setters below write to the native object.
				var temp = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( temp.Name.IsAssigned() ) Name = temp.Name.Get();
				if( temp.Color.IsAssigned() ) Color = temp.Color.Get();
				if( temp.Value.IsAssigned() ) Value = temp.Value.Get();
			}

			base.VCL_PopulateFromStorage();
		}

		// True when the value goes to storage; creates the storage while there is no handle.
		private bool __VCL_UseStorage()
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			return __VCL_TMP_Storage__ != null;
		}

		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description("Specifies the name of the state.")]
		public virtual string Name
		{
			get
			{
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.Name.IsAssigned() ? __VCL_TMP_Storage__.Name.Get() : "";

				if( Get_Own_Handle() != IntPtr.Zero )
					return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.LedState.ILMultiLed_o_TILLedState_o_GetProperty_o_Name( Get_Own_Handle() ) );

				return "";
			}
			set
			{
				if( __VCL_UseStorage() )
					__VCL_TMP_Storage__.Name.Set( value );

				else
					LocalImports.LedState.ILMultiLed_o_TILLedState_o_SetProperty_o_Name( Get_Own_Handle(), value );
			}
		}

		[Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description("Specifies the color of the LED in this state.")]
		public virtual System.Drawing.Color Color
		{
			get
			{
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.Color.IsAssigned() ? __VCL_TMP_Storage__.Color.Get() : System.Drawing.Color.Lime;

				if( Get_Own_Handle() != IntPtr.Zero )
					return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.LedState.ILMultiLed_o_TILLedState_o_GetProperty_o_Color( Get_Own_Handle() ) );

				return System.Drawing.Color.Lime;
			}
			set
			{
				if( __VCL_UseStorage() )
					__VCL_TMP_Storage__.Color.Set( value );

				else
					LocalImports.LedState.ILMultiLed_o_TILLedState_o_SetProperty_o_Color( Get_Own_Handle(), value.B + ( (uint)value.G << 8 ) + ( (uint)value.R << 16 ) + ( (uint)value.A << 24 ) );
			}
		}

		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description("Specifies the value the state stands for.")]
		public virtual bool Value
		{
			get
			{
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.Value.Get();

				if( Get_Own_Handle() != IntPtr.Zero )
					return LocalImports.LedState.ILMultiLed_o_TILLedState_o_GetProperty_o_Value( Get_Own_Handle() );

				return false;
			}
			set
			{
				if( __VCL_UseStorage() )
					__VCL_TMP_Storage__.Value.Set( value );

				else
					LocalImports.LedState.ILMultiLed_o_TILLedState_o_SetProperty_o_Value( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Drops pending values without applying them to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		private void _VCL_InitMembers( IVclContainer container, LedState other )
		{
			// When the container is buffering, the item buffers too, so values copied below wait
			// in storage.
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			// Values are copied through the public getters and setters. A source with neither
			// storage nor a handle is skipped, and this item keeps its defaults.
			if( other != null && ( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				Name = other.Name;
				Color = other.Color;
				Value = other.Value;
			}
		}

		public LedState()
		{
			// This constructor has no handle, so it starts with storage and does not call
			// _VCL_InitMembers.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}

		/// <summary>
		/// No storage is created here, so reads and writes go straight to the wrapped native item.
		/// </summary>
		public LedState( IntPtr handle ) : base( handle )
		{
		}

		public LedState( IVclContainer container, string property_name, LedState other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public LedState( IVclContainer container, IntPtr handle, LedState other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
	}
}
