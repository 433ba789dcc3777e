/*
 * Wraps a native scope Y axis, adding a Reversed flag and three owned sub-objects (auto-scaling,
 * cursor and data-view settings) on top of DisplayYAxis. Reversed lives either in the native
 * object, reached by P/Invoke through the handle, or in a private temporary storage used while
 * values are being buffered. The getter checks storage first, then the native object, then the
 * default. VCL_PopulateStorage snapshots native state into storage and VCL_PopulateFromStorage
 * writes buffered values back and clears the storage; each then calls the base so every level of
 * the hierarchy takes part.
 */
using System;
using System.ComponentModel;
using Vcl;
#pragma warning disable 108

namespace Ixvotix.PlotLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native entry points that read and write properties of the native axis given its instance
		/// handle; object-valued properties travel as raw pointers and Reversed as bool.
		/// </summary>
		internal class BasicScopeYAxis
		{
			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLBasicScopeYAxis_o_GetProperty_o_AutoScaling", SetLastError = true)]
			public static extern IntPtr SLScope_o_TSLBasicScopeYAxis_o_GetProperty_o_AutoScaling(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLBasicScopeYAxis_o_SetProperty_o_AutoScaling", SetLastError = true)]
			public static extern void SLScope_o_TSLBasicScopeYAxis_o_SetProperty_o_AutoScaling(IntPtr _Instance, IntPtr _Value);
			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLBasicScopeYAxis_o_GetProperty_o_CursorSettings", SetLastError = true)]
			public static extern IntPtr SLScope_o_TSLBasicScopeYAxis_o_GetProperty_o_CursorSettings(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLBasicScopeYAxis_o_SetProperty_o_CursorSettings", SetLastError = true)]
			public static extern void SLScope_o_TSLBasicScopeYAxis_o_SetProperty_o_CursorSettings(IntPtr _Instance, IntPtr _Value);
			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLBasicScopeYAxis_o_GetProperty_o_DataView", SetLastError = true)]
			public static extern IntPtr SLScope_o_TSLBasicScopeYAxis_o_GetProperty_o_DataView(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLBasicScopeYAxis_o_SetProperty_o_DataView", SetLastError = true)]
			public static extern void SLScope_o_TSLBasicScopeYAxis_o_SetProperty_o_DataView(IntPtr _Instance, IntPtr _Value);
			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLBasicScopeYAxis_o_GetProperty_o_Reversed", SetLastError = true)]
			public static extern bool SLScope_o_TSLBasicScopeYAxis_o_GetProperty_o_Reversed(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLBasicScopeYAxis_o_SetProperty_o_Reversed", SetLastError = true)]
			public static extern void SLScope_o_TSLBasicScopeYAxis_o_SetProperty_o_Reversed(IntPtr _Instance, bool _Value);

		}
	}
	[ToolboxItem(false), Description("Scope X Axis abstract base class.")]
	public class BasicScopeYAxis : DisplayYAxis
	{
		static BasicScopeYAxis()
		{
			TGlobalMap.RegisterVclName( "TSLBasicScopeYAxis", "Ixvotix.PlotLab.BasicScopeYAxis" );
		}
		
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// True exactly while this level buffers values in temporary storage instead of sending
		/// them to the native object.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// Storage is only created when none exists, so values buffered earlier are not
			// overwritten.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ AStorage = new __T_VCL_TMP_STORAGE__();
				// With a handle, the current native Reversed is copied; the getter still reads
				// natively here because the new storage is not yet assigned to the field.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					AStorage.Reversed.Set( Reversed );
				}
				
				__VCL_TMP_Storage__ = AStorage;
			}
			
			base.VCL_PopulateStorage(InvalidateHandle);
		}
		
		
		public override void VCL_PopulateFromStorage()
		{
			// Nothing happens at this level unless there is both a native handle to write to and
			// buffered values to write.
			if( ( Get_Own_Handle() != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ AStorage = __VCL_TMP_Storage__;
				// Storage is cleared before the assignment so the Reversed setter sends the value
				// to the native object instead of buffering it again.
				__VCL_TMP_Storage__ = null;
				// A slot that was never set while buffering is skipped, leaving the native value
				// as it is.
				if( AStorage.Reversed.IsAssigned() )
					Reversed = AStorage.Reversed.Get();
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		/// <summary>
		/// One slot per buffered scalar property; each slot records whether it was assigned, so
		/// unset properties are not pushed to the native side.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
		  public VclTmpStorage<bool> Reversed;

		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		ScopeAutoScaling __m_VCL_AutoScaling;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies how the axis will auto scale."), Browsable(true)]
		public virtual ScopeAutoScaling AutoScaling
		{
			get
			{
				return __m_VCL_AutoScaling;
			}
			set
			{
				// The new sub-object is built as a copy of value attached to this axis under the
				// property name; the previous one is detached and disposed, and the passed value
				// is disposed too, so callers must not use it after assigning.
				IDisposable AOldValue = __m_VCL_AutoScaling;
				Remove_VCL_Child( __m_VCL_AutoScaling );
				__m_VCL_AutoScaling = new ScopeAutoScaling( this, "AutoScaling", value );
				VclProperty.DisposeElement( ref AOldValue );
				value.Dispose();
			}
		}
		DisplayAxisCursorSettings __m_VCL_CursorSettings;
		[Description("Specifies the behavior of the cursors for the axis."), Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual DisplayAxisCursorSettings CursorSettings
		{
			get
			{
				return __m_VCL_CursorSettings;
			}
			set
			{
				// Same replace, copy and dispose sequence as AutoScaling; the caller's object is
				// disposed here as well.
				IDisposable AOldValue = __m_VCL_CursorSettings;
				Remove_VCL_Child( __m_VCL_CursorSettings );
				__m_VCL_CursorSettings = new DisplayAxisCursorSettings( this, "CursorSettings", value );
				VclProperty.DisposeElement( ref AOldValue );
				value.Dispose();
			}
		}
		DisplayGridDirectionalLinesSettings __m_VCL_DataView;
		[Description("Specifies the way the axis lines will be drawn in the data view."), Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual DisplayGridDirectionalLinesSettings DataView
		{
			get
			{
				return __m_VCL_DataView;
			}
			set
			{
				IDisposable AOldValue = __m_VCL_DataView;
				Remove_VCL_Child( __m_VCL_DataView );
				__m_VCL_DataView = new DisplayGridDirectionalLinesSettings( this, "DataView", value );
				VclProperty.DisposeElement( ref AOldValue );
				value.Dispose();
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true), Description("Specifies reversed Axis."), DefaultValue(false)]
		public virtual bool Reversed
		{
			get
			{
				return __VCL_Getter_Reversed( false );
			}
			set
			{
				// Without a handle the value must be buffered, so storage is created on first use.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				// While storage exists the value goes there even if a handle exists; it reaches
				// the native object only through VCL_PopulateFromStorage.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Reversed.Set( value );
					return;
				}
				
				LocalImports.BasicScopeYAxis.SLScope_o_TSLBasicScopeYAxis_o_SetProperty_o_Reversed( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Resolution order is an assigned storage slot, then the native object, then the given
		/// default. Example: no handle and Reversed never set, so the false passed by the getter is
		/// returned.
		/// </summary>
		protected bool __VCL_Getter_Reversed( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__?.Reversed.IsAssigned() == true )
				return __VCL_TMP_Storage__.Reversed.Get();
			
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return LocalImports.BasicScopeYAxis.SLScope_o_TSLBasicScopeYAxis_o_GetProperty_o_Reversed( Get_Own_Handle() );
			}
			
			return _default_value_;
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(null)]
		[Browsable(false)]
		public override VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				// Binary data is applied through the shared helper instead of the base setter.
				__VCL_SetBinaryDataProperty( value );
			}
		}
		
		/// <summary>
		/// Discards buffered values without applying them, then does the same for each owned
		/// sub-object and finally for the base level.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_AutoScaling.VCL_DestroyIntStorage();
			__m_VCL_CursorSettings.VCL_DestroyIntStorage();
			__m_VCL_DataView.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		void _VCL_InitMembers( IVclContainer container, BasicScopeYAxis other = null )
		{
			// A child of a container that is itself buffering starts buffering too, so its values
			// wait for the same population pass.
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			// Copy path: the sub-objects are cloned from other's. Reversed comes from other's
			// storage only if that slot was assigned; otherwise it is read through other's
			// property when other has storage or a handle.
			if( other != null )
			{
				__m_VCL_AutoScaling = new ScopeAutoScaling( this, "AutoScaling", other.AutoScaling );
				__m_VCL_CursorSettings = new DisplayAxisCursorSettings( this, "CursorSettings", other.CursorSettings );
				__m_VCL_DataView = new DisplayGridDirectionalLinesSettings( this, "DataView", other.DataView );
				
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Reversed.IsAssigned() )
						Reversed = other.__VCL_TMP_Storage__.Reversed.Get();
				}
				else if( ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) ) )
				   Reversed = other.Reversed;
				// Returns early so the default sub-objects below are not created over the copies.
				return;
			}
			
			__m_VCL_AutoScaling = new ScopeAutoScaling( this, "AutoScaling" );
			__m_VCL_CursorSettings = new DisplayAxisCursorSettings( this, "CursorSettings" );
			__m_VCL_DataView = new DisplayGridDirectionalLinesSettings( this, "DataView" );
		}
		
		public BasicScopeYAxis() : base()
		{
			// A parameterless instance has no handle, so it starts buffering straight away.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null );
		}
		
		public BasicScopeYAxis( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container );
		}
		
		public BasicScopeYAxis( IVclContainer container, String property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container );
		}
		
		public BasicScopeYAxis( IVclContainer container, String property_name, BasicScopeYAxis other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public BasicScopeYAxis( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container );
		}
		
		public BasicScopeYAxis( IVclContainer container, IntPtr handle, BasicScopeYAxis other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public BasicScopeYAxis( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null );
		}
		
		~BasicScopeYAxis()
		{
			// Finalizer path: disposes with disposing set to false.
			Dispose( false );
		}
		
		/// <summary>
		/// Disposes the owned sub-objects before the base level releases its own resources.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_AutoScaling );
			VclProperty.DisposeElement( ref __m_VCL_CursorSettings );
			VclProperty.DisposeElement( ref __m_VCL_DataView );
			base.__INT_Disposed(  disposing );
		}
		
	}
}
