/*
 * Wraps a native tracking axis, exposing its TrackCursor and TrackColor values, its minor and
 * major tick objects, and a CustomStep event. TrackCursor and TrackColor are buffered in a private
 * storage object while there is no native handle. VCL_PopulateFromStorage pushes the assigned
 * values to the native side once a handle exists, and VCL_PopulateStorage copies them back. The
 * tick objects are child properties owned by this axis, created in _VCL_InitMembers and disposed
 * in __INT_Disposed. Event handlers are kept in a managed delegate and mirrored to a native
 * dispatcher, which is released on disposal.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.PlotLab
{
using Imports = Vcl.Imports;
	[ToolboxItem(false)]
	[Description("Basic abstract class for optional display tracking axis.")]
	public class TrackingOptionalAxis : OptionalAxis
	{
		/// <summary>
		/// Holds both the combined managed delegate and the dispatcher that links it to the native
		/// event. Every constructor creates the dispatcher through _VCL_InitMembers.
		/// </summary>
		private VclEventStorage<CustomStepEvent, LocalImports.TrackingOptionalAxis.__t_VCL_OnCustomStep> __m_VCL_OnCustomStep;

		[Description("Occurs when a step(distance) is needed for plotting the next tick of the axis grid.")]
		public event CustomStepEvent CustomStep
		{
			add
			{
				// The delegate is updated first so the dispatcher receives the full new handler
				// list along with the current handle.
				__m_VCL_OnCustomStep.Value += value;
				__m_VCL_OnCustomStep.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCustomStep.Value );
			}
			remove
			{
				// Removal mirrors add. The reduced list, which becomes null once the last handler
				// is gone, is passed to the dispatcher.
				__m_VCL_OnCustomStep.Value -= value;
				__m_VCL_OnCustomStep.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCustomStep.Value );
			}
		}
    static TrackingOptionalAxis()
    {
       // Maps the native class name to this type's full name in TGlobalMap.
       TGlobalMap.RegisterVclName("TSLTrackingOptionalAxis", "Ixvotix.PlotLab.TrackingOptionalAxis" );
    }

    public static void ____ForceInit____()
    {
    }

public override bool Get_Has_Storage()
{
    return __VCL_TMP_Storage__ != null;
}

public override void VCL_PopulateStorage( bool InvalidateHandle )
{
    if( __VCL_TMP_Storage__ == null )
    {
        var ATmpStorage = new __T_VCL_TMP_STORAGE__();
        // Native values are read only when a handle exists; otherwise the fresh storage stays
        // empty.
        if( Get_Own_Handle() != IntPtr.Zero )
        {
            ATmpStorage.TrackCursor.Set( TrackCursor );
            ATmpStorage.TrackColor.Set( TrackColor );
        }

        __VCL_TMP_Storage__ = ATmpStorage;
    }

    base.VCL_PopulateStorage( InvalidateHandle );
}

public override void VCL_PopulateFromStorage()
{
    var AHandle = Get_Own_Handle();
    if( AHandle != IntPtr.Zero )
    {
        if( __VCL_TMP_Storage__ != null )
        {
            var ATmpStorage = __VCL_TMP_Storage__;
            // Storage is cleared before the assignments below so the setters write to the native
            // object rather than back into storage.
            __VCL_TMP_Storage__ = null;
            if( ATmpStorage.TrackCursor.IsAssigned() )
            {
                TrackCursor = ATmpStorage.TrackCursor.Get();
            }
            if( ATmpStorage.TrackColor.IsAssigned() )
            {
                TrackColor = ATmpStorage.TrackColor.Get();
            }
        }
        // Runs whenever a handle exists, even without storage, so the dispatcher is checked
        // against the current handle and delegate.
        __m_VCL_OnCustomStep.Dispatch.CheckReff( AHandle, __m_VCL_OnCustomStep.Value );
    }


    base.VCL_PopulateFromStorage();
}
		private MinorTicks __m_VCL_MinorTicks;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor ) )]
		[Browsable(true)]
		[Description("Specifies the visual appearance of minor ticks in the axis scale.")]
		public virtual MinorTicks MinorTicks
		{
			get
			{
				return __m_VCL_MinorTicks;
			}
            set
            {
				// The old child is detached and disposed, and a new child copies from value. Then
				// value itself is disposed, so callers must not use the object they assigned
				// afterwards.
				IDisposable VCL_Ref_AOldObject = __m_VCL_MinorTicks;
                Remove_VCL_Child( __m_VCL_MinorTicks );
				__m_VCL_MinorTicks = new MinorTicks( this, "MinorTicks", value );
				VclProperty.DisposeElement<IDisposable>( ref VCL_Ref_AOldObject );
				value.Dispose();
			}
		}
		private MajorTicks __m_VCL_MajorTicks;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor ) )]
		[Browsable(true)]
		[Description("Specifies the visual appearance of major ticks in the axis scale.")]
		public virtual MajorTicks MajorTicks
		{
			get
			{
				return __m_VCL_MajorTicks;
			}
            set
            {
				// Follows the same replace, copy and dispose sequence as MinorTicks.
				IDisposable VCL_Ref_AOldObject = __m_VCL_MajorTicks;
                Remove_VCL_Child( __m_VCL_MajorTicks );
				__m_VCL_MajorTicks = new MajorTicks( this, "MajorTicks", value );
				VclProperty.DisposeElement<IDisposable>( ref VCL_Ref_AOldObject );
				value.Dispose();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor ) )]
		[Browsable(true)]
		[DefaultValue(true)]
		[Description("Enables/Disables the track hair in the axis.")]
		public virtual bool TrackCursor
		{
			get
			{
				return __VCL_Getter_TrackCursor( true );
			}
			set
			{
        // Writes go to storage whenever storage exists or no handle is present. The value reaches
        // the native setter only when there is a handle and no storage.
        if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.TrackCursor.Set( value );
        else
				  Ixvotix.PlotLab.LocalImports.TrackingOptionalAxis.SLDataDisplay_o_TSLTrackingOptionalAxis_o_SetProperty_o_TrackCursor( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_TrackCursor( bool _default_value_ )
		{
		  // Lookup order is an assigned stored value, then the native value, then _default_value_.
		  // With no handle and nothing stored, TrackCursor reads true.
		  if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.TrackCursor.IsAssigned() )
		  	return __VCL_TMP_Storage__.TrackCursor.Get();

		  if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.PlotLab.LocalImports.TrackingOptionalAxis.SLDataDisplay_o_TSLTrackingOptionalAxis_o_GetProperty_o_TrackCursor( Get_Own_Handle() );

			return _default_value_;
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor ) )]
		[Browsable(true)]
		[DefaultValue( typeof( Color ), "Red" )]
		[Description("Specifies the color of the track hair in the axis.")]
		public virtual System.Drawing.Color TrackColor
		{
			get
			{
				// This must match the Red DefaultValue so the designer judges
				// serialization correctly.
				return __VCL_Getter_TrackColor( Color.FromKnownColor( KnownColor.Red ) );
			}
			set
			{
        if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        // Storage keeps the .NET Color unchanged. Only the native write converts it with
        // GetVCLColor, and the getter converts back with GetFromColorVCL.
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.TrackColor.Set( value );
        else
				  Ixvotix.PlotLab.LocalImports.TrackingOptionalAxis.SLDataDisplay_o_TSLTrackingOptionalAxis_o_SetProperty_o_TrackColor( Get_Own_Handle(), Imports.GetVCLColor(value) );
			}
		}

		protected System.Drawing.Color __VCL_Getter_TrackColor( System.Drawing.Color _default_value_ )
		{
		  if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.TrackColor.IsAssigned() )
		  	return __VCL_TMP_Storage__.TrackColor.Get();

		  if( Get_Own_Handle() != IntPtr.Zero )
				return global::Vcl.Imports.GetFromColorVCL( LocalImports.TrackingOptionalAxis.SLDataDisplay_o_TSLTrackingOptionalAxis_o_GetProperty_o_TrackColor( Get_Own_Handle() ) );

			return _default_value_;
		}
public override void VCL_DestroyIntStorage()
{
    __VCL_TMP_Storage__ = null;
	// The tick children hold their own storage, so theirs is dropped along with this object's.
	__m_VCL_MinorTicks.VCL_DestroyIntStorage();
	__m_VCL_MajorTicks.VCL_DestroyIntStorage();
	base.VCL_DestroyIntStorage();
}
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> TrackCursor;
			public VclTmpStorage<System.Drawing.Color> TrackColor;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		void _VCL_InitMembers( IVclContainer container, TrackingOptionalAxis other )
		{
				// Created first, before any branch, so every constructor leaves add and remove
				// with a dispatcher.
				__m_VCL_OnCustomStep.Dispatch = new LocalImports.TrackingOptionalAxis.__t_VCL_OnCustomStep( this );
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{

				// With a copy source, the tick children copy its ticks; without one, they start
				// fresh. In both cases they are named and parented to this axis.
				__m_VCL_MinorTicks = new MinorTicks( this, "MinorTicks", other.MinorTicks );
				__m_VCL_MajorTicks = new MajorTicks( this, "MajorTicks", other.MajorTicks );
				// Only the fields the other object assigned are copied from its storage. Otherwise
				// its getters are used, which fall back to native or default values.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.TrackCursor.IsAssigned() )
					{
						TrackCursor = other.__VCL_TMP_Storage__.TrackCursor.Get();
					}
					if( other.__VCL_TMP_Storage__.TrackColor.IsAssigned() )
					{
						TrackColor = other.__VCL_TMP_Storage__.TrackColor.Get();

					}
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
						TrackCursor = other.TrackCursor;
						TrackColor = other.TrackColor;
				}
			}
			else
			{
				__m_VCL_MinorTicks = new MinorTicks( this, "MinorTicks" );
				__m_VCL_MajorTicks = new MajorTicks( this, "MajorTicks" );
			}
		}
        public TrackingOptionalAxis()
        : base()
        {
			// The parameterless constructor always buffers, so values set before a native object
			// exists are kept.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
        }
        public TrackingOptionalAxis( IVclContainer container )
        : base( container )
        {
			_VCL_InitMembers( container, null );
        }
        public TrackingOptionalAxis( IVclContainer container, string property_name )
        : base( container, property_name )
        {
			_VCL_InitMembers( container, null );
        }
        public TrackingOptionalAxis( IVclContainer container, string property_name, TrackingOptionalAxis other )
        : base( container, property_name, other )
        {
			_VCL_InitMembers( container, other );
        }
        public TrackingOptionalAxis( IVclContainer container, IntPtr handle )
        : base( container, handle )
        {
			_VCL_InitMembers( container, null );
        }
        public TrackingOptionalAxis( IVclContainer container, IntPtr handle, TrackingOptionalAxis other )
        : base( container, handle, other )
        {
			_VCL_InitMembers( container, other );
        }
        public TrackingOptionalAxis( IntPtr handle )
        : base( handle )
        {
			_VCL_InitMembers( null, null );
        }
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr AHandle = Get_Own_Handle();

			// The null check and the reset to null make a second call do nothing.
			if (__m_VCL_OnCustomStep.Dispatch != null)
			{
				__m_VCL_OnCustomStep.Dispatch.ClearReff(AHandle);
				__m_VCL_OnCustomStep.Dispatch.Dispose();
				__m_VCL_OnCustomStep.Dispatch = null;
			}
		}
		~TrackingOptionalAxis()
		{
			// Passes false to mark the finalizer path.
			Dispose(false);
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Delegates are released only on an explicit dispose. The tick children are disposed
			// in both paths, before the base class runs its own cleanup.
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}

			VclProperty.DisposeElement<MinorTicks>( ref __m_VCL_MinorTicks );
			VclProperty.DisposeElement<MajorTicks>( ref __m_VCL_MajorTicks );
			base.__INT_Disposed( disposing );
		}
	};
}
