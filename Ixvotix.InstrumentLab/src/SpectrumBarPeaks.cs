/*
 * Wraps a native spectrum bar peaks object as a designer-visible property class with two child
 * elements, Height and Blocks, and six scalar settings that are read and written through the
 * LocalImports entry points. While no native handle exists, setters record values in a private
 * temporary storage object. Getters return a recorded value first, then the native value, then the
 * declared default. VCL_PopulateStorage snapshots native values into that storage, and
 * VCL_PopulateFromStorage later writes the recorded values to the native object and clears the
 * storage. Constructors that take another instance copy its children and whichever scalar values
 * it holds.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;
using Ixvotix.BasicLab;
using Ixvotix.InstrumentLab.LocalImports;
using Vcl;
using Ixvotix.InstrumentLab;

namespace Ixvotix.InstrumentLab
{
	[ToolboxItem(false)]
	[Description("Spectrum bars peaks properties class.")]
	public class SpectrumBarPeaks : BasicControlProperty
	{
		/// <summary>
		/// Calling this empty method runs the static constructor, and so registers the native name
		/// mapping, if that has not happened yet.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// When this is null, scalar writes go straight to the native object. When it is non-null,
		/// setters buffer here and getters check here first. Get_Has_Storage reports exactly this
		/// state.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		/// <summary>
		/// Creates storage only if none exists, so values that are already buffered are kept.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
				// The getters run while the field is still null, so each one reads the native
				// object rather than the new, empty storage. Without a handle the storage stays
				// empty, and later reads fall back to defaults. Height and Blocks are not captured
				// here.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					VCL_TMP_Storage.Dropping.Set( Dropping );
					VCL_TMP_Storage.LiveInterval.Set( LiveInterval );
					VCL_TMP_Storage.DroppingInterval.Set( DroppingInterval );
					VCL_TMP_Storage.DroppingStep.Set( DroppingStep );
					VCL_TMP_Storage.Color.Set( Color );
					VCL_TMP_Storage.DroppingColor.Set( DroppingColor );
				}
				// The storage is published only after it has been filled, which is what keeps the
				// reads above on the native path.
				__VCL_TMP_Storage__ = VCL_TMP_Storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
        }
		public override void VCL_PopulateFromStorage()
        {
			// Without a handle this method leaves the storage untouched, ready for a later call.
			if( ( Get_Own_Handle() != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ VCL_TMP_Storage = __VCL_TMP_Storage__;
				// The field is cleared before the assignments below so that each setter sees a
				// handle and no storage. Each one then writes to the native object instead of back
				// into this storage.
				__VCL_TMP_Storage__ = null;
				// Only slots that were set are written; the native value stays as it is for any
				// slot that was never assigned.
				if( VCL_TMP_Storage.Dropping.IsAssigned() )
					                Dropping = VCL_TMP_Storage.Dropping.Get();

				if( VCL_TMP_Storage.LiveInterval.IsAssigned() )
					                LiveInterval = VCL_TMP_Storage.LiveInterval.Get();

				if( VCL_TMP_Storage.DroppingInterval.IsAssigned() )
					                DroppingInterval = VCL_TMP_Storage.DroppingInterval.Get();

				if( VCL_TMP_Storage.DroppingStep.IsAssigned() )
					                DroppingStep = VCL_TMP_Storage.DroppingStep.Get();

				if( VCL_TMP_Storage.Color.IsAssigned() )
					                Color = VCL_TMP_Storage.Color.Get();

				if( VCL_TMP_Storage.DroppingColor.IsAssigned() )
					                DroppingColor = VCL_TMP_Storage.DroppingColor.Get();

			}
			base.VCL_PopulateFromStorage();
        }
		/// <summary>
		/// Child element owned by this object. Assigning the property replaces it rather than
		/// sharing the assigned instance.
		/// </summary>
		ElementSize __m_VCL_Height;
		[Description("Specifies the height of the spectrum bar peaks.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		public virtual ElementSize Height
		{
			get
			{
				return __m_VCL_Height;
			}
			set
			{
				// Detaches the current child and builds a new ElementSize named "Height" from the
				// assigned value. It then disposes both the old child and the assigned object, so
				// the caller's instance is disposed by the assignment itself.
				IDisposable OldValue = __m_VCL_Height;
				Remove_VCL_Child( __m_VCL_Height );
				__m_VCL_Height = new Ixvotix.BasicLab.ElementSize( this, "Height", value );
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		SpectrumBarBlocks __m_VCL_Blocks;
		[Description("Specifies the blocks settings of the spectrum bar peaks.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		public virtual SpectrumBarBlocks Blocks
		{
			get
			{
				return __m_VCL_Blocks;
			}
			set
			{
				// Follows the same replacement sequence as Height. The type here is the Blocks
				// wrapper in this namespace, not the import class of the same name.
				IDisposable OldValue = __m_VCL_Blocks;
				Remove_VCL_Child( __m_VCL_Blocks );
				__m_VCL_Blocks = new Ixvotix.InstrumentLab.SpectrumBarBlocks( this, "Blocks", value );
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		/// <summary>
		/// Looks in three places in order: an assigned storage slot, then the native value when a
		/// handle exists, then the caller's default. For example, if storage exists, Dropping was
		/// never set and there is no handle, the property receives true.
		/// </summary>
		protected bool __VCL_Getter_Dropping( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Dropping.IsAssigned() ) )
				return __VCL_TMP_Storage__.Dropping.Get();
			else if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.SpectrumBarPeaks.ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_Dropping( Get_Own_Handle() );
			else
				return _default_value_;
		}
		[Description("Specifies if the peaks will be dropping automatically.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[DefaultValue(true)]
		public virtual bool Dropping
		{
			get
			{
				return __VCL_Getter_Dropping( true );
			}
			set
			{
				// With no handle, the first write creates storage, so the value survives until
				// VCL_PopulateFromStorage. Once storage exists, writes go there even if a handle
				// is present; they reach the native object only while storage is null.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
			       __VCL_TMP_Storage__.Dropping.Set( value );
				else
					LocalImports.SpectrumBarPeaks.ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_Dropping( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Uses the same lookup as Dropping. With neither an assigned slot nor a handle, it returns
		/// the 500 passed by the property, which matches its DefaultValue.
		/// </summary>
		protected uint __VCL_Getter_LiveInterval( uint _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.LiveInterval.IsAssigned() ) )
				return __VCL_TMP_Storage__.LiveInterval.Get();
			else if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.SpectrumBarPeaks.ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_LiveInterval( Get_Own_Handle() );
			else
				return _default_value_;
		}
		[Description("Specifies the live time interval of the spectrum bar peaks.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[DefaultValue((uint)500)]
		public virtual uint LiveInterval
		{
			get
			{
				return __VCL_Getter_LiveInterval( 500 );
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
			       __VCL_TMP_Storage__.LiveInterval.Set( value );
				else
					LocalImports.SpectrumBarPeaks.ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_LiveInterval( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Falls back to 20 when neither storage nor a handle supplies a value.
		/// </summary>
		protected uint __VCL_Getter_DroppingInterval( uint _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.DroppingInterval.IsAssigned() ) )
				return __VCL_TMP_Storage__.DroppingInterval.Get();
			else if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.SpectrumBarPeaks.ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_DroppingInterval( Get_Own_Handle() );
			else
				return _default_value_;
		}
		[Description("Specifies the dropping time interval of the spectrum bar peaks.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[DefaultValue((uint)20)]
		public virtual uint DroppingInterval
		{
			get
			{
				return __VCL_Getter_DroppingInterval( 20 );
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
			       __VCL_TMP_Storage__.DroppingInterval.Set( value );
				else
					LocalImports.SpectrumBarPeaks.ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_DroppingInterval( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Falls back to 1.0. The property passes the integer literal 1, which converts implicitly
		/// to double.
		/// </summary>
		protected double __VCL_Getter_DroppingStep( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.DroppingStep.IsAssigned() ) )
				return __VCL_TMP_Storage__.DroppingStep.Get();
			else if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.SpectrumBarPeaks.ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_DroppingStep( Get_Own_Handle() );
			else
				return _default_value_;
		}
		[Description("Specifies the dropping step of the spectrum bar peaks.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[DefaultValue(1.0)]
		public virtual double DroppingStep
		{
			get
			{
				return __VCL_Getter_DroppingStep( 1 );
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
			       __VCL_TMP_Storage__.DroppingStep.Set( value );
				else
					LocalImports.SpectrumBarPeaks.ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_DroppingStep( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// A native color comes back as a packed uint and is converted to a Color by
		/// Vcl.Imports.GetFromAlphaColorVCL. A buffered color is returned as it was stored.
		/// </summary>
		protected Color __VCL_Getter_Color( Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Color.IsAssigned() ) )
				return __VCL_TMP_Storage__.Color.Get();
			else if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.SpectrumBarPeaks.ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_Color( Get_Own_Handle() ) );
			else
				return _default_value_;
		}
		[Description("Specifies the color of the spectrum bar peaks.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[DefaultValue( typeof( Color ), "White" )]
		public virtual Color Color
		{
			get
			{
				return __VCL_Getter_Color( Color.White );
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// On the native path the color is packed as B + G<<8 + R<<16 + A<<24. For example,
				// A=255, R=1, G=2, B=3 gives 0xFF010203 (4278256131). The uint casts keep A<<24
				// from producing a negative int.
				if( __VCL_TMP_Storage__ != null )
			       __VCL_TMP_Storage__.Color.Set( value );
				else
					LocalImports.SpectrumBarPeaks.ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_Color( Get_Own_Handle(), value.B + ( ( ( uint )value.G ) << 8 ) + ( ( ( uint )value.R ) << 16 ) + ( ( ( uint )value.A ) << 24 ) );
			}
		}

		protected Color __VCL_Getter_DroppingColor( Color _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.DroppingColor.IsAssigned() ) )
				return __VCL_TMP_Storage__.DroppingColor.Get();
			else if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.SpectrumBarPeaks.ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_DroppingColor( Get_Own_Handle() ) );
			else
				return _default_value_;
		}
		[Description("Specifies the dropping color of the spectrum bar peaks.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[DefaultValue( typeof( Color ), "Yellow" )]
		public virtual Color DroppingColor
		{
			get
			{
				return __VCL_Getter_DroppingColor( Color.Yellow );
			}
			// DroppingColor is buffered, read and packed exactly as Color is, with Yellow as the
			// fallback.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
			       __VCL_TMP_Storage__.DroppingColor.Set( value );
				else
					LocalImports.SpectrumBarPeaks.ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_DroppingColor( Get_Own_Handle(), value.B + ( ( ( uint )value.G ) << 8 ) + ( ( ( uint )value.R ) << 16 ) + ( ( ( uint )value.A ) << 24 ) );
			}
		}

		/// <summary>
		/// Calls the native Reset directly with this object's own handle. It neither consults nor
		/// clears the temporary storage.
		/// </summary>
		public void Reset()
		{
			LocalImports.SpectrumBarPeaks.ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_Method_o_Reset( Get_Own_Handle() );
		}

		/// <summary>
		/// Maps the native class name to this type's full name in the global map. This runs once,
		/// before the type is first used.
		/// </summary>
		static SpectrumBarPeaks()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILSpectrumBarPeaks", "Ixvotix.InstrumentLab.SpectrumBarPeaks" );
		}
		/// <summary>
		/// Shared by every constructor. It creates storage when the container buffers values, then
		/// builds the Height and Blocks children, copying from other when one is given.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, SpectrumBarPeaks other )
		{
			// If the container has storage, this object starts buffering too, so scalar writes
			// made before a handle exists go into storage.
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other == null )
			{
				__m_VCL_Height = new ElementSize( this, "Height" );
				__m_VCL_Blocks = new SpectrumBarBlocks( this, "Blocks" );
			}
			else
			{
				__m_VCL_Height = new ElementSize( this, "Height", other.Height );
				__m_VCL_Blocks = new SpectrumBarBlocks( this, "Blocks", other.Blocks );
				// Copies only the slots that other actually set. Unset values keep this instance's
				// own lookup order and defaults.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Dropping.IsAssigned() )
	                    Dropping = other.__VCL_TMP_Storage__.Dropping.Get();

					if( other.__VCL_TMP_Storage__.LiveInterval.IsAssigned() )
	                    LiveInterval = other.__VCL_TMP_Storage__.LiveInterval.Get();

					if( other.__VCL_TMP_Storage__.DroppingInterval.IsAssigned() )
	                    DroppingInterval = other.__VCL_TMP_Storage__.DroppingInterval.Get();

					if( other.__VCL_TMP_Storage__.DroppingStep.IsAssigned() )
	                    DroppingStep = other.__VCL_TMP_Storage__.DroppingStep.Get();

					if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
	                    Color = other.__VCL_TMP_Storage__.Color.Get();

					if( other.__VCL_TMP_Storage__.DroppingColor.IsAssigned() )
	                    DroppingColor = other.__VCL_TMP_Storage__.DroppingColor.Get();

				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Dropping = other.Dropping;
					LiveInterval = other.LiveInterval;
					DroppingInterval = other.DroppingInterval;
					DroppingStep = other.DroppingStep;
					Color = other.Color;
					DroppingColor = other.DroppingColor;
				}
			}
		}

		/// <summary>
		/// The parameterless form always starts with storage, since it has neither a container nor
		/// a handle. _VCL_InitMembers then only builds the children.
		/// </summary>
		public SpectrumBarPeaks() : base ()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// These forms create storage only if the container has storage. Otherwise setters create
		/// it lazily while no handle exists.
		/// </summary>
		public SpectrumBarPeaks( IVclContainer container ) : base ( container )
		{
			_VCL_InitMembers( container, null );
		}

		public SpectrumBarPeaks( IVclContainer container, string property_name ) : base ( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public SpectrumBarPeaks( IVclContainer container, string property_name, SpectrumBarPeaks other ) : base ( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public SpectrumBarPeaks( IVclContainer container, IntPtr handle ) : base ( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public SpectrumBarPeaks( IVclContainer container, IntPtr handle, SpectrumBarPeaks other ) : base ( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public SpectrumBarPeaks( IntPtr handle ) : base ( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~SpectrumBarPeaks()
		{
			Dispose( false );
		}

		/// <summary>
		/// Has one slot per scalar setting. Height and Blocks have no slot because they are child
		/// objects with their own VCL_DestroyIntStorage.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Dropping;
			public VclTmpStorage<uint> LiveInterval;
			public VclTmpStorage<uint> DroppingInterval;
			public VclTmpStorage<double> DroppingStep;
			public VclTmpStorage<Color> Color;
			public VclTmpStorage<Color> DroppingColor;
		}

		/// <summary>
		/// Discards buffered values without writing them to the native object, then does the same
		/// for both children and for the base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Height.VCL_DestroyIntStorage();
			__m_VCL_Blocks.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Disposes both child elements before base disposal runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_Height );
			VclProperty.DisposeElement( ref __m_VCL_Blocks );
			base.__INT_Disposed( disposing );
		}
	}
}
