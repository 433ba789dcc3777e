/*
 * Declares native accessors for a prediction order's Min and Max, and defines the frame-skip
 * settings class, which owns four child setting objects. Each child is created with this object as
 * its parent and its property name, either fresh or copied from another instance in
 * _VCL_InitMembers. Property setters swap a child for a new copy and dispose both the old child
 * and the supplied object. Destroy-storage and dispose calls pass down to all four children before
 * reaching the base class.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Min and Max are exchanged as IntPtr in both directions, like the frame-skip imports, and
		/// each call takes the native instance pointer first.
		/// </summary>
		class LAVPredictionOrder
		{
			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVPredictionOrder_o_GetProperty_o_Min", SetLastError = true)]
			public static extern IntPtr MLLAVSupport_o_TVLLAVPredictionOrder_o_GetProperty_o_Min(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVPredictionOrder_o_SetProperty_o_Min", SetLastError = true)]
			public static extern void MLLAVSupport_o_TVLLAVPredictionOrder_o_SetProperty_o_Min(IntPtr _Instance, IntPtr _Value);

			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVPredictionOrder_o_GetProperty_o_Max", SetLastError = true)]
			public static extern IntPtr MLLAVSupport_o_TVLLAVPredictionOrder_o_GetProperty_o_Max(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TVLLAVPredictionOrder_o_SetProperty_o_Max", SetLastError = true)]
			public static extern void MLLAVSupport_o_TVLLAVPredictionOrder_o_SetProperty_o_Max(IntPtr _Instance, IntPtr _Value);
		}
	}
}
namespace Ixvotix.AudioLab
{
	/// <summary>Frame Skip settings property class.</summary>
	[Description("Frame Skip settings property class.")]
	[ToolboxItem(false)]

	public class LAVFrameSkip : LAVCompressionPersistent
	{
		static LAVFrameSkip()
		{
			TGlobalMap.RegisterVclName("TVLLAVFrameSkip", "Ixvotix.AudioLab.LAVFrameSkip");
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Owned child, replaced by the Threshold setter and disposed in __INT_Disposed.
		/// </summary>
		IntegerSetting __m_VCL_Threshold;
		/// <summary>Specifies the frame skip threshold.</summary>
		[Description("Specifies the frame skip threshold.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public virtual IntegerSetting Threshold
		{
			get { return __m_VCL_Threshold; }
			set
			{
				// Assignment copies instead of storing: a new IntegerSetting bound to this parent
				// under "Threshold" is built from value, and value itself is disposed at the end.
				// So after fs.Threshold = s the caller must not use s, and fs.Threshold returns a
				// different object; value must not be null, since it is disposed.
				var TempValue = value;
				var TempObj = __m_VCL_Threshold;
				// The old child is detached before a new one with the same property name is
				// created, and it is disposed only after the replacement exists.
				Remove_VCL_Child( __m_VCL_Threshold );
				__m_VCL_Threshold = new IntegerSetting(this, "Threshold", value);;
				VclProperty.DisposeElement( ref TempObj );
				TempValue.Dispose();
			}
		}

		IntegerSetting __m_VCL_Factor;
		/// <summary>Specifies the frame skip factor.</summary>
		[Description("Specifies the frame skip factor.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public virtual IntegerSetting Factor
		{
			get { return __m_VCL_Factor; }
			set
			{
				// Same copy-then-dispose sequence as Threshold, under the name "Factor".
				var TempValue = value;
				var TempObj = __m_VCL_Factor;
				Remove_VCL_Child( __m_VCL_Factor );
				__m_VCL_Factor = new IntegerSetting(this, "Factor", value);;
				VclProperty.DisposeElement( ref TempObj );
				TempValue.Dispose();
			}
		}

		IntegerSetting __m_VCL_Exponent;
		/// <summary>Specifies the frame skip exponent.</summary>
		[Description("Specifies the frame skip exponent.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public virtual IntegerSetting Exponent
		{
			get { return __m_VCL_Exponent; }
			set
			{
				// Same copy-then-dispose sequence as Threshold, under the name "Exponent".
				var TempValue = value;
				var TempObj = __m_VCL_Exponent;
				Remove_VCL_Child( __m_VCL_Exponent );
				__m_VCL_Exponent = new IntegerSetting(this, "Exponent", value);;
				VclProperty.DisposeElement( ref TempObj );
				TempValue.Dispose();
			}
		}

		SkipCompareFunctionSetting __m_VCL_ComparisonFunction;
		/// <summary>Specifies the frame skip comparison function.</summary>
		[Description("Specifies the frame skip comparison function.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public virtual SkipCompareFunctionSetting ComparisonFunction
		{
			get { return __m_VCL_ComparisonFunction; }
			set
			{
				// Same sequence, but builds a SkipCompareFunctionSetting named
				// "ComparisonFunction".
				var TempValue = value;
				var TempObj = __m_VCL_ComparisonFunction;
				Remove_VCL_Child( __m_VCL_ComparisonFunction );
				__m_VCL_ComparisonFunction = new SkipCompareFunctionSetting(this, "ComparisonFunction", value);;
				VclProperty.DisposeElement( ref TempObj );
				TempValue.Dispose();
			}
		}

		/// <summary>
		/// Cascades to all four children before the base class, so no child keeps local storage
		/// after its parent drops its own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Threshold.VCL_DestroyIntStorage();
			__m_VCL_Factor.VCL_DestroyIntStorage();
			__m_VCL_Exponent.VCL_DestroyIntStorage();
			__m_VCL_ComparisonFunction.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Every constructor ends here, so all four children exist after construction; container is
		/// not used, and with other each child copies the matching child of other.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, LAVFrameSkip other )
		{
			if( other != null )
			{
				__m_VCL_Threshold = new IntegerSetting( this, "Threshold", other.Threshold );
				__m_VCL_Factor = new IntegerSetting( this, "Factor", other.Factor );
				__m_VCL_Exponent = new IntegerSetting( this, "Exponent", other.Exponent );
				__m_VCL_ComparisonFunction = new SkipCompareFunctionSetting( this, "ComparisonFunction", other.ComparisonFunction );
			}
			else
			{
				__m_VCL_Threshold = new IntegerSetting( this, "Threshold" );
				__m_VCL_Factor = new IntegerSetting( this, "Factor" );
				__m_VCL_Exponent = new IntegerSetting( this, "Exponent" );
				__m_VCL_ComparisonFunction = new SkipCompareFunctionSetting( this, "ComparisonFunction" );
			}
		}

		public LAVFrameSkip()
		{
			_VCL_InitMembers( null, null ); 
		}

		public LAVFrameSkip( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null ); 
		}

		public LAVFrameSkip( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null ); 
		}

		public LAVFrameSkip( IVclContainer container, string property_name, LAVFrameSkip other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other ); 
		}

		public LAVFrameSkip( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null ); 
		}

		public LAVFrameSkip( IVclContainer container, IntPtr handle, LAVFrameSkip other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other ); 
		}

		public LAVFrameSkip( IntPtr handle ) : base( handle ) 
		{ 
			_VCL_InitMembers( null, null ); 
		}

		/// <summary>
		/// Runs when the garbage collector finalizes the object, and passes false to Dispose to
		/// mark the finalizer path.
		/// </summary>
		~LAVFrameSkip()
		{
			Dispose( false );
		}

		/// <summary>
		/// Releases the four children before the base class, whatever the value of disposing.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			VclProperty.DisposeElement( ref __m_VCL_Threshold );
			VclProperty.DisposeElement( ref __m_VCL_Factor );
			VclProperty.DisposeElement( ref __m_VCL_Exponent );
			VclProperty.DisposeElement( ref __m_VCL_ComparisonFunction );
			base.__INT_Disposed( disposing );
		}
	}
}
