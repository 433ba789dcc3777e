/*
 * Defines a chain of DirectShow filter component wrappers that own child property objects.
 * DSBasicFilter holds a Graph and a Filter, and DSCommonFilter adds an AudioFormat. Every public
 * constructor passes through protected constructors that do no work, then calls
 * _VCL_InitializeDefaults once, which builds fresh children after the base component has
 * initialised. Property setters copy the given object into a new child owned by this component and
 * dispose both the previous child and the argument. Disposal and VCL_DestroyIntStorage handle the
 * most derived class's children first, then work down to the base.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Abstract base class for DirectShow filter components.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[Description("Abstract base class for DirectShow filter components.")]
	public class DSBasicFilter : VclComponent
	{
		/// <summary>
		/// Owned child, replaced by the Graph setter and by _VCL_InitializeDefaults, and released
		/// in __INT_Disposed.
		/// </summary>
		private DSGraph __m_VCL_Graph;
		private DSGraphFilter __m_VCL_Filter;

		#region VCL Streaming Interface

		/// <summary>
		/// Registers the native class name for this type; calling the empty ____ForceInit____ below
		/// runs this first.
		/// </summary>
		static DSBasicFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TMLDSBasicFilter", "Ixvotix.AudioLab.DSBasicFilter");
		}

		public static new void ____ForceInit____()
		{
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("IGraphBuilder interface of the DirectShow graph.")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual DSGraph Graph
		{
			get
			{
				return this.__m_VCL_Graph;
			}
			set
			{
				// The old child is detached from this container before the replacement is created
				// under the same property name, and only disposed after that.
				IDisposable old_value = __m_VCL_Graph;
				Remove_VCL_Child((IVclContainer)__m_VCL_Graph);
				__m_VCL_Graph = new DSGraph((IVclContainer)this, "Graph", value);
				VclProperty.DisposeElement<IDisposable>(ref old_value);
				// The argument is disposed once its values are copied, so the caller must not keep
				// using the object it assigned; reading Graph afterwards returns the new child.
				value.Dispose();
			}
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the DirectShow filter to be used.")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual DSGraphFilter Filter
		{
			get
			{
				return this.__m_VCL_Filter;
			}
			set
			{
				// Same detach, copy, dispose order as Graph, under the name "Filter".
				IDisposable old_value = __m_VCL_Filter;
				Remove_VCL_Child((IVclContainer)__m_VCL_Filter);
				__m_VCL_Filter = new DSGraphFilter((IVclContainer)this, "Filter", value);
				VclProperty.DisposeElement<IDisposable>(ref old_value);
				value.Dispose();
			}
		}

		public override void VCL_DestroyIntStorage()
		{
			// The children drop their buffered values before the base component does.
			__m_VCL_Graph.VCL_DestroyIntStorage();
			__m_VCL_Filter.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Passes from_default true to the base, then initialises with FormInitSection false.
		/// </summary>
		public DSBasicFilter()
			: base(null, null, true)
		{
			this._VCL_InitializeDefaults(false, false);
		}

		public DSBasicFilter(IComponent root)
			: base((System.ComponentModel.IContainer) null, root, false)
		{
			// The counter is raised while the defaults are built and restored afterwards, so
			// anything reading m_InUpdate during initialisation sees a non-zero count.
			m_InUpdate++;
			// FormInitSection is true only when a root component was supplied.
			this._VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		public DSBasicFilter(System.ComponentModel.IContainer container)
			: base(container, null, false)
		{
			m_InUpdate++;
			this._VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

		public DSBasicFilter(bool FormInitSection)
			: base(null, null, false)
		{
			this._VCL_InitializeDefaults(FormInitSection, false);
		}

		public DSBasicFilter(IComponent root, bool FormInitSection)
			: base((System.ComponentModel.IContainer) null, root, false)
		{
			m_InLayerUpdate++;
			this._VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Does no initialisation itself; derived classes chain through it and then run their own
		/// _VCL_InitializeDefaults, so the defaults are built once per object. Example: new
		/// DSCommonFilter() passes through the protected constructors of DSCommonRawFilter,
		/// DSBasicCommonFilter and this class to the base. It then runs
		/// DSCommonFilter._VCL_InitializeDefaults, which calls this class's version.
		/// </summary>
		protected DSBasicFilter(System.ComponentModel.IContainer container, IComponent root, bool from_default)
			: base(container, root, from_default)
		{
		}

		/// <summary>
		/// Not virtual: a class that declares its own version hides this one and reaches it through
		/// base. The base component is always asked to initialise with Opened true. Existing
		/// children are detached and disposed as new default ones replace them, so a repeated call
		/// still leaves one Graph and one Filter.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults(FormInitSection, true);
			IDisposable old_value = __m_VCL_Graph;

			Remove_VCL_Child((IVclContainer)__m_VCL_Graph);
			this.__m_VCL_Graph = new DSGraph((IVclContainer)this, "Graph");
			VclProperty.DisposeElement<IDisposable>(ref old_value);
			IDisposable old_value1 = __m_VCL_Filter;

			Remove_VCL_Child((IVclContainer)__m_VCL_Filter);
			this.__m_VCL_Filter = new DSGraphFilter((IVclContainer)this, "Filter");
			VclProperty.DisposeElement<IDisposable>(ref old_value1);
		}

		/// <summary>
		/// Hands cleanup to Dispose with false, marking a finalizer call rather than an explicit
		/// dispose.
		/// </summary>
		~DSBasicFilter()
		{
			Dispose(false);
		}

		protected override void __INT_Disposed(bool disposing)
		{
			// Children are released before the base component's own cleanup runs.
			VclProperty.DisposeElement<DSGraph>(ref __m_VCL_Graph);
			VclProperty.DisposeElement<DSGraphFilter>(ref __m_VCL_Filter);
			base.__INT_Disposed(disposing);
		}

		#endregion
	}
}


namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Abstract base class for DirectShow filter components.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[Description("Abstract base class for DirectShow filter components.")]
	public class DSBasicSourceFilter : DSBasicFilter
	{
		#region VCL Streaming Interface

		/// <summary>
		/// Adds only its name registration and constructors; they mirror DSBasicFilter's and run
		/// the inherited _VCL_InitializeDefaults.
		/// </summary>
		static DSBasicSourceFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TMLDSBasicSourceFilter", "Ixvotix.AudioLab.DSBasicSourceFilter");
		}

		public static new void ____ForceInit____()
		{
		}

		#endregion

        #region Constructors

        public DSBasicSourceFilter()
            : base(null, null, true)
        {
            this._VCL_InitializeDefaults(false, false);
        }

        public DSBasicSourceFilter(IComponent root)
            : base((System.ComponentModel.IContainer)null, root, false)
		{
			m_InUpdate++;
            this._VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

        public DSBasicSourceFilter(System.ComponentModel.IContainer container)
            : base(container, null, false)
		{
			m_InUpdate++;
            this._VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

        public DSBasicSourceFilter(bool FormInitSection)
            : base(null, null, false)
        {
            this._VCL_InitializeDefaults(FormInitSection, false);
        }

        public DSBasicSourceFilter(IComponent root, bool FormInitSection)
            : base((System.ComponentModel.IContainer)null, root, false)
		{
			m_InLayerUpdate++;
            this._VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

        protected DSBasicSourceFilter(System.ComponentModel.IContainer container, IComponent root, bool from_default)
            : base(container, root, from_default)
		{
		}

        #endregion
	}
}

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Abstract base class for DirectShow filter components.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[Description("Abstract base class for DirectShow filter components.")]
	public class DSBasicCommonFilter : DSBasicFilter
	{
		#region VCL Streaming Interface

		/// <summary>
		/// Like DSBasicSourceFilter, this adds only a name registration and constructors that call
		/// DSBasicFilter's _VCL_InitializeDefaults.
		/// </summary>
		static DSBasicCommonFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TMLDSBasicCommonFilter", "Ixvotix.AudioLab.DSBasicCommonFilter");
		}

		public static new void ____ForceInit____()
		{
		}

		#endregion

		#region Constructors

		public DSBasicCommonFilter()
			: base(null, null, true)
		{
			this._VCL_InitializeDefaults(false, false);
		}

		public DSBasicCommonFilter(IComponent root)
			: base((System.ComponentModel.IContainer) null, root, false)
		{
			m_InUpdate++;
			this._VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		public DSBasicCommonFilter(System.ComponentModel.IContainer container)
			: base(container, null, false)
		{
			m_InUpdate++;
			this._VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

		public DSBasicCommonFilter(bool FormInitSection)
			: base(null, null, false)
		{
			this._VCL_InitializeDefaults(FormInitSection, false);
		}

		public DSBasicCommonFilter(IComponent root, bool FormInitSection)
			: base((System.ComponentModel.IContainer) null, root, false)
		{
			m_InLayerUpdate++;
			this._VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		protected DSBasicCommonFilter(System.ComponentModel.IContainer container, IComponent root, bool from_default)
			: base(container, root, from_default)
		{
		}

		#endregion
	}
}


namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Abstract base class for DirectShow filter components.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[Description("Abstract base class for DirectShow filter components.")]
	public class DSCommonRawFilter : DSBasicCommonFilter
	{
		#region VCL Streaming Interface

		/// <summary>
		/// Adds no members of its own; its constructors follow the same pattern, and its protected
		/// constructor is the link DSCommonFilter chains through.
		/// </summary>
		static DSCommonRawFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TMLDSCommonRawFilter", "Ixvotix.AudioLab.DSCommonRawFilter");
		}

		public static new void ____ForceInit____()
		{
		}

		#endregion

		#region Constructors

		public DSCommonRawFilter()
			: base(null, null, true)
		{
			this._VCL_InitializeDefaults(false, false);
		}

		public DSCommonRawFilter(IComponent root)
			: base((System.ComponentModel.IContainer) null, root, false)
		{
			m_InUpdate++;
			this._VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		public DSCommonRawFilter(System.ComponentModel.IContainer container)
			: base(container, null, false)
		{
			m_InUpdate++;
			this._VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

		public DSCommonRawFilter(bool FormInitSection)
			: base(null, null, false)
		{
			this._VCL_InitializeDefaults(FormInitSection, false);
		}

		public DSCommonRawFilter(IComponent root, bool FormInitSection)
			: base((System.ComponentModel.IContainer) null, root, false)
		{
			m_InLayerUpdate++;
			this._VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		protected DSCommonRawFilter(System.ComponentModel.IContainer container, IComponent root, bool from_default)
			: base(container, root, from_default)
		{
		}

		#endregion
	}
}


namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Abstract base class for DirectShow filter components.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[Description("Abstract base class for DirectShow filter components.")]
	public class DSCommonFilter : DSCommonRawFilter
	{
		/// <summary>
		/// Owned output-format child, created in _VCL_InitializeDefaults and released in
		/// __INT_Disposed.
		/// </summary>
		private AudioFormatBasic __m_VCL_AudioFormat;

		#region VCL Streaming Interface

		static DSCommonFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TMLDSCommonFilter", "Ixvotix.AudioLab.DSCommonFilter");
		}

		public static new void ____ForceInit____()
		{
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the desired output audio format.")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual AudioFormatBasic AudioFormat
		{
			get
			{
				return this.__m_VCL_AudioFormat;
			}
			set
			{
				// Same detach, copy, dispose order as DSBasicFilter.Graph; the assigned object is
				// disposed once copied.
				IDisposable old_value = __m_VCL_AudioFormat;
				Remove_VCL_Child((IVclContainer)__m_VCL_AudioFormat);
				__m_VCL_AudioFormat = new AudioFormatBasic((IVclContainer)this, "AudioFormat", value);
				VclProperty.DisposeElement<IDisposable>(ref old_value);
				value.Dispose();
			}
		}

		public override void VCL_DestroyIntStorage()
		{
			// This class's child drops its storage first, then the inherited Graph and Filter.
			__m_VCL_AudioFormat.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		#endregion

        #region Constructors

        public DSCommonFilter()
            : base(null, null, true)
        {
            this._VCL_InitializeDefaults(false, false);
        }

        public DSCommonFilter(IComponent root)
            : base((System.ComponentModel.IContainer)null, root, false)
		{
			m_InUpdate++;
            this._VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

        public DSCommonFilter(System.ComponentModel.IContainer container)
            : base(container, null, false)
		{
			m_InUpdate++;
            this._VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

        public DSCommonFilter(bool FormInitSection)
            : base(null, null, false)
        {
            this._VCL_InitializeDefaults(FormInitSection, false);
        }

        public DSCommonFilter(IComponent root, bool FormInitSection)
            : base((System.ComponentModel.IContainer)null, root, false)
		{
			m_InLayerUpdate++;
            this._VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

        protected DSCommonFilter(System.ComponentModel.IContainer container, IComponent root, bool from_default)
            : base(container, root, from_default)
		{
		}

		/// <summary>
		/// Hides DSBasicFilter's version. The base call builds Graph and Filter first, then the
		/// AudioFormat child is replaced. The base again receives Opened true regardless of the
		/// argument.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults(FormInitSection, true);
			IDisposable old_value = __m_VCL_AudioFormat;

			Remove_VCL_Child((IVclContainer)__m_VCL_AudioFormat);
			this.__m_VCL_AudioFormat = new AudioFormatBasic((IVclContainer)this, "AudioFormat");
			VclProperty.DisposeElement<IDisposable>(ref old_value);
		}

		~DSCommonFilter()
		{
			Dispose(false);
		}

		protected override void __INT_Disposed(bool disposing)
		{
			// AudioFormat is released before the base disposes Graph and Filter.
			VclProperty.DisposeElement<AudioFormatBasic>(ref __m_VCL_AudioFormat);
			base.__INT_Disposed(disposing);
		}

        #endregion
	}
}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Entry points for the DSBasicFilter properties; child objects cross the boundary as raw
	/// native handles rather than wrapper objects.
	/// </summary>
	class DSBasicFilter
	{
		#region Imports
		#region RoutineImports DSBasicFilter

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDSFilter_o_TMLDSBasicFilter_o_GetProperty_o_Graph", SetLastError = true)]
		public static extern IntPtr 
			MLDSFilter_o_TMLDSBasicFilter_o_GetProperty_o_Graph(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDSFilter_o_TMLDSBasicFilter_o_SetProperty_o_Graph", SetLastError = true)]
		public static extern void 
			MLDSFilter_o_TMLDSBasicFilter_o_SetProperty_o_Graph(IntPtr _Instance, 
			IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDSFilter_o_TMLDSBasicFilter_o_GetProperty_o_Filter", SetLastError = true)]
		public static extern IntPtr 
			MLDSFilter_o_TMLDSBasicFilter_o_GetProperty_o_Filter(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDSFilter_o_TMLDSBasicFilter_o_SetProperty_o_Filter", SetLastError = true)]
		public static extern void 
			MLDSFilter_o_TMLDSBasicFilter_o_SetProperty_o_Filter(IntPtr _Instance, 
			IntPtr _Value);


		#endregion

		#endregion
	}
}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// The same handle-based pattern for DSCommonFilter's AudioFormat property.
	/// </summary>
	class DSCommonFilter
	{
		#region Imports
		#region RoutineImports DSCommonFilter

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDSFilter_o_TMLDSCommonFilter_o_GetProperty_o_AudioFormat", SetLastError = true)]
		public static extern IntPtr 
			MLDSFilter_o_TMLDSCommonFilter_o_GetProperty_o_AudioFormat(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDSFilter_o_TMLDSCommonFilter_o_SetProperty_o_AudioFormat", SetLastError = true)]
		public static extern void 
			MLDSFilter_o_TMLDSCommonFilter_o_SetProperty_o_AudioFormat(IntPtr _Instance, 
			IntPtr _Value);

		#endregion

		#endregion
	}
}
