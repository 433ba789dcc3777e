/*
 * Exposes the gauge's settings to the designer and to code. The four object-valued settings are
 * managed wrapper objects held in fields and replaced as a whole on assignment. Kind is a plain
 * value, read and written either through temporary storage or through the native handle. Storage
 * wins whenever it exists: setters write there and getters prefer an assigned stored value.
 * Settings made before a native object exists are therefore kept until VCL_PopulateFromStorage
 * applies them.
 */
using System;
using Vcl;

using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	public partial class ProgressBarGauge : Ixvotix.BasicLab.BasicControlProperty
	{
		/// <summary>
		/// The field is filled in _VCL_InitMembers and disposed in __INT_Disposed, and the getter
		/// returns this field itself rather than a copy.
		/// </summary>
		private Ixvotix.InstrumentLab.ProgressBarBlock __m_VCL_Blocks = default( Ixvotix.InstrumentLab.ProgressBarBlock );
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description( "Specifies the blocks settings of the progress bar." )]
		[System.ComponentModel.Browsable(true)]
		virtual public Ixvotix.InstrumentLab.ProgressBarBlock Blocks
		{
			get
			{
				return __m_VCL_Blocks;
			}

			// The setter first unlinks the current wrapper from this parent and builds a new
			// wrapper bound to this gauge under the same name from the given value. It then
			// disposes the old wrapper and finally calls Dispose on the object that was passed in.
			// The value must therefore be non-null, and callers should not go on using the object
			// they assigned.
			set
			{
				var AValue = value;
				var AOldProperty = __m_VCL_Blocks;
				this.Remove_VCL_Child( __m_VCL_Blocks );
				__m_VCL_Blocks = new Ixvotix.InstrumentLab.ProgressBarBlock( this, "Blocks", AValue );
				Vcl.VclProperty.DisposeElement( ref AOldProperty );
				AValue.Dispose();
			}
		}
		
		private Ixvotix.BasicLab.ElementSize __m_VCL_EdgeRadius = default( Ixvotix.BasicLab.ElementSize );
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description( "Specifies the edge radius of the progress bar." )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		virtual public Ixvotix.BasicLab.ElementSize EdgeRadius
		{
			get
			{
				return __m_VCL_EdgeRadius;
			}

			set
			{
				// The same replace-then-dispose sequence as Blocks, here under the name
				// EdgeRadius.
				var AValue = value;
				var AOldProperty = __m_VCL_EdgeRadius;
				this.Remove_VCL_Child( __m_VCL_EdgeRadius );
				__m_VCL_EdgeRadius = new Ixvotix.BasicLab.ElementSize( this, "EdgeRadius", AValue );
				Vcl.VclProperty.DisposeElement( ref AOldProperty );
				AValue.Dispose();
			}
		}
		
		private Ixvotix.BasicLab.ColorItems __m_VCL_Colors = default( Ixvotix.BasicLab.ColorItems );
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description( "Specifies the colors of the progress bar." )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Content )]
		virtual public Ixvotix.BasicLab.ColorItems Colors
		{
			get
			{
				return __m_VCL_Colors;
			}

			set
			{
				var AValue = value;
				var AOldProperty = __m_VCL_Colors;
				this.Remove_VCL_Child( __m_VCL_Colors );
				__m_VCL_Colors = new Ixvotix.BasicLab.ColorItems( this, "Colors", AValue );
				Vcl.VclProperty.DisposeElement( ref AOldProperty );
				AValue.Dispose();
			}
		}
		
		private Ixvotix.InstrumentLab.ProgressBarGaugeBackground __m_VCL_Background = default( Ixvotix.InstrumentLab.ProgressBarGaugeBackground );
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description( "Specifies the background settings of the progress bar." )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		virtual public Ixvotix.InstrumentLab.ProgressBarGaugeBackground Background
		{
			get
			{
				return __m_VCL_Background;
			}

			set
			{
				var AValue = value;
				var AOldProperty = __m_VCL_Background;
				this.Remove_VCL_Child( __m_VCL_Background );
				__m_VCL_Background = new Ixvotix.InstrumentLab.ProgressBarGaugeBackground( this, "Background", AValue );
				Vcl.VclProperty.DisposeElement( ref AOldProperty );
				AValue.Dispose();
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description( "Specifies the kind of the progress bar." )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue( Ixvotix.InstrumentLab.ProgressBarGaugeKind.Glass )]
		virtual public Ixvotix.InstrumentLab.ProgressBarGaugeKind Kind
		{
			get
			{
				return __VCL_Getter_Kind( Ixvotix.InstrumentLab.ProgressBarGaugeKind.Glass );
			}
			// With no native handle, the setter creates storage on demand, and whenever storage
			// exists the value is stored there and the method returns. Only a live handle with no
			// storage sends the value straight to native code.
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Kind.Set( value );
					return;
				}
				
				LocalImports.ProgressBarGauge.ILProgressBar_o_TILProgressBarGauge_o_SetProperty_o_Kind( Get_Own_Handle(), value );
			}
		}
		
		/// <summary>
		/// Lookup order is the stored value if one is assigned, then the native getter if a handle
		/// exists, and otherwise the supplied default. For example, before any handle exists or any
		/// value is set, Kind reads as Glass.
		/// </summary>
		protected Ixvotix.InstrumentLab.ProgressBarGaugeKind __VCL_Getter_Kind( Ixvotix.InstrumentLab.ProgressBarGaugeKind _default_value_ )
		{
			if (this.__VCL_TMP_Storage__ != null && this.__VCL_TMP_Storage__.Kind.IsAssigned())
				return __VCL_TMP_Storage__.Kind.Get();
				
			System.IntPtr AHandle = this.Get_Own_Handle();
			if( AHandle != System.IntPtr.Zero )
				return LocalImports.ProgressBarGauge.ILProgressBar_o_TILProgressBarGauge_o_GetProperty_o_Kind( Get_Own_Handle() );
			return _default_value_;	
		}

		[System.ComponentModel.DefaultValue( null )]
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			
			// The setter goes through the base class helper rather than a plain base property
			// assignment, while the getter only forwards to base.
			set
			{
				base.__VCL_SetBinaryDataProperty( value );
			}
		}

	}
}
