/*
 * Wraps a native marker-group label object and exposes its Position and Angle as designer-visible
 * properties. Angle is reached through P/Invoke entry points on the object's handle; while no
 * handle exists, its value is buffered in a private storage object instead. VCL_PopulateStorage
 * copies the live native value into that buffer, and VCL_PopulateFromStorage writes the buffer
 * back once a handle is present and then discards it. Position is held as a child object that is
 * rebuilt on every assignment and disposed with the label.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;


namespace Ixvotix.PlotLab.LocalImports
{
/// <summary>
/// Raw native entry points; each takes the native instance handle as its first argument.
/// </summary>
internal class MarkerGroupLabel
{
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern System.IntPtr SLDataDisplay_o_TSLMarkerGroupLabel_o_GetProperty_o_Position(System.IntPtr _Instance);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern void SLDataDisplay_o_TSLMarkerGroupLabel_o_SetProperty_o_Position(System.IntPtr _Instance, System.IntPtr _Value);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern System.Int32 SLDataDisplay_o_TSLMarkerGroupLabel_o_GetProperty_o_Angle(System.IntPtr _Instance);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern void SLDataDisplay_o_TSLMarkerGroupLabel_o_SetProperty_o_Angle(System.IntPtr _Instance, System.Int32 _Value);
}
}

namespace Ixvotix.PlotLab
{
	[Description("Visual Marker Label class.")]
	[ToolboxItem(false)]
	public class MarkerGroupLabel : Ixvotix.BasicLab.OptionalLabel
	{
		/// <summary>
		/// Empty on purpose: calling any static member runs the static constructor, which registers
		/// the type mapping below.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		static MarkerGroupLabel()
		{
            // Maps the native class name to this managed type name.
            Vcl.TGlobalMap.RegisterVclName("TSLMarkerGroupLabel", "Ixvotix.PlotLab.MarkerGroupLabel");
		}

        /// <summary>
        /// True while buffered property values are waiting to reach the native object.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
            if( __VCL_TMP_Storage__ == null )
            {
#pragma warning disable 0219
                // The local shadows the field, so reading Angle below still goes to the native
                // object instead of this empty buffer; assigning the field first would make the
                // getter return the default 0.
                __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
#pragma warning restore 0219
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    __VCL_TMP_Storage__.Angle.Set( Angle );
                }

                this.__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
            }
            
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr __VCL_Handle = Get_Own_Handle();
            if( (__VCL_Handle != IntPtr.Zero) && (__VCL_TMP_Storage__ != null) )
            {
                __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = this.__VCL_TMP_Storage__;
                // The field is cleared before Angle is assigned, so the setter takes its native
                // branch; otherwise the value would only be written back into the buffer.
                this.__VCL_TMP_Storage__ = null;
                if( __VCL_TMP_Storage__.Angle.IsAssigned() )
                {
                    Angle = __VCL_TMP_Storage__.Angle.Get();
                }

            }
            		
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Holds property values for a label that has no native handle yet.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Int32> Angle;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


		private DisplayMarkerLabelPosition __m_VCL_Position;
		[Browsable( true )]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
		[Description("Specifies the relative position of the marker labels.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
				public virtual DisplayMarkerLabelPosition Position
		{
			get
			{
				return __m_VCL_Position;
			}

			set
			{
				// Takes ownership of the assigned object: the replacement child is built from it,
				// and then both the old child and the passed value are disposed, so callers must
				// not use that value afterwards.
				System.IDisposable tmp__value__ = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new DisplayMarkerLabelPosition(this, "Position", value);
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref tmp__value__ );
				value.Dispose();
			}

		}

		[Browsable( true )]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
		[DefaultValue(0)]
		[Description("Specifies the angle of the marker labels.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual System.Int32 Angle
		{
			get
			{
				return (int)__VCL_Getter_Angle( 0 );
			}

			set
			{
                // With neither a handle nor a buffer, a buffer is created so the value is kept
                // until a handle exists.
                if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Angle.Set( value );
                    return;
                 }
                 
				LocalImports.MarkerGroupLabel.SLDataDisplay_o_TSLMarkerGroupLabel_o_SetProperty_o_Angle(Get_Own_Handle(), value);
			}

		}

		/// <summary>
		/// Reads in priority order: a buffered value if one was assigned, then the native object,
		/// else the given default. For example, a label with no handle and no buffered Angle
		/// returns 0.
		/// </summary>
		protected int __VCL_Getter_Angle( int _default_value_ )
		{
            if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Angle.IsAssigned())
                return __VCL_TMP_Storage__.Angle.Get();

            IntPtr __VCLHandle = Get_Own_Handle();
            if( __VCLHandle != IntPtr.Zero )
            {
                return LocalImports.MarkerGroupLabel.SLDataDisplay_o_TSLMarkerGroupLabel_o_GetProperty_o_Angle(__VCLHandle);
            }

            return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
            // Any buffered Angle not yet written to a native object is discarded here.
            __VCL_TMP_Storage__ = null;
            __m_VCL_Position.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Shared by all constructors; when other is given, its Position and, where available, its
		/// Angle are copied.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, MarkerGroupLabel other )
		{
			if( (container != null) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
            if( other != null )
            {
                __m_VCL_Position = new DisplayMarkerLabelPosition(this, "Position", other.Position);
                // When other has a buffer but no Angle in it, nothing is copied and the current
                // value is kept.
                if( ( other.__VCL_TMP_Storage__ ) != null )
                {
                    if( other.__VCL_TMP_Storage__.Angle.IsAssigned())
                    {
                        Angle = other.__VCL_TMP_Storage__.Angle.Get();

                        return;
                    }
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
                {
                    Angle = other.Angle;
                    return;
                }

 
                 return;
            }

			// Without a source to copy from, Position starts from its own defaults.
			__m_VCL_Position = new DisplayMarkerLabelPosition(this, "Position");
		}

		public MarkerGroupLabel() : base() 
		{
            // Created before initialisation so that the new label buffers Angle until a handle is
            // attached.
            __VCL_TMP_Storage__	= new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public MarkerGroupLabel(Vcl.IVclContainer container) : base(container) 
		{
			_VCL_InitMembers( container, null );
		}

		public MarkerGroupLabel(Vcl.IVclContainer container, string property_name) : base(container, property_name) 
		{
			_VCL_InitMembers( container, null );
		}

		public MarkerGroupLabel(Vcl.IVclContainer container, string property_name, MarkerGroupLabel other) : base(container, property_name, other) 
		{
			_VCL_InitMembers( container, other );
		}

		public MarkerGroupLabel(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle) 
		{
			_VCL_InitMembers( container, null );
		}

		public MarkerGroupLabel(Vcl.IVclContainer container, System.IntPtr handle, MarkerGroupLabel other) : base(container, handle, other) 
		{
			_VCL_InitMembers( container, other );
		}

		public MarkerGroupLabel(System.IntPtr handle) : base(handle) 
		{
			_VCL_InitMembers( null, null );
		}

		~MarkerGroupLabel()
		{
			Dispose(false);
		}
		
		protected override void __INT_Disposed(bool disposing)
		{
            // Position is disposed before the base class releases its own resources.
            Vcl.VclProperty.DisposeElement<DisplayMarkerLabelPosition>( ref __m_VCL_Position );
			base.__INT_Disposed( disposing );
		}
	}
}
