/*
 * Wraps the native TALHighPass filter as a designer component. Every public constructor goes
 * through _VCL_InitializeDefaults, which loads the package, opens the native object unless Opened
 * is true, and then lets FrequencyFilter finish setup. The root and container constructors raise
 * m_InUpdate during that call, so OpenVcl gets false as its third argument unless m_FromDesignMode
 * is set.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization.Formatters.Binary ;
using System.Drawing;
using System.Drawing.Design;
using System.Diagnostics.CodeAnalysis;
using Ixvotix.AudioLab.LocalImports;
using Ixvotix;
using Vcl;

namespace Ixvotix.AudioLab
{
	[Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
	[ToolboxItem(true)] 
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.HighPass.bmp")]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[Description("Performs a HighPass filter over the input signal.")]
	public class HighPass : FrequencyFilter
	{
		static HighPass()
		{
			// Runs once, before the type is first used, and maps the native class name to this
			// managed type name.
			TGlobalMap.RegisterVclName("TALHighPass", "Ixvotix.AudioLab.HighPass");
		}

		/// <summary>
		/// Calling this empty method forces the static constructor to run; new hides the inherited
		/// one.
		/// </summary>
		public new static void ____ForceInit____() {}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(3500.0)]
		[Description("Cutoff frequency.")]
		[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public override double Frequency
		{
			get
			{
				// 3500 must match DefaultValue above, or the designer will show and serialize the
				// wrong default.
				return __VCL_Getter_Frequency(3500);
			}
			set
			{
				// Goes through the base setter so pre-handle values are stored in the same way.
				base.Frequency = value;
			}
		}

		/// <summary>
		/// Does nothing while an update is in progress; storage is kept for AddRange so it can be
		/// applied later.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if(m_InUpdate != 0)
				return;
			// Opened is false here, so OpenVcl is called again for the native instance.
			_VCL_InitializeDefaults(false, false);

			if(!FromAddRange)
				this.VCL_DestroyIntStorage();
		}

		public HighPass() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}

		public HighPass(IComponent root) : base(null, root, false)
		{
			// Because m_InUpdate is nonzero, a MakeVCLInstance call made during initialization
			// returns at once.
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		public HighPass(IContainer container) : base(container, null, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

		public HighPass(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		public HighPass(IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Does no initialization itself; a caller must run _VCL_InitializeDefaults.
		/// </summary>
		protected HighPass(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
		{
		}
		static IntPtr _LoadVCLLibrary_()
		{
				return Package.Get_Package();
		}
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			// The returned handle is discarded; only the call is needed.
			_LoadVCLLibrary_();
			if(!Opened)
				OpenVcl("TALHighPass", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
			// Opened is passed as true so the base does not open a second native object.
			base._VCL_InitializeDefaults(FormInitSection, true);
		}
	}
}
