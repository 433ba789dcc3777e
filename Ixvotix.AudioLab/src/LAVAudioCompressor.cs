/*
 * Wraps a native audio compressor as a designer-visible .NET component with an Error event and an
 * AudioCompression settings child. _VCL_InitializeDefaults opens the native object and creates the
 * error dispatcher and a fresh settings child. The event accessors keep the managed delegate chain
 * and pass the combined chain to the dispatcher with the current handle. VCL_PopulateFromStorage
 * hands that chain over again once a handle exists. On disposal, the native callback is released
 * only when disposing explicitly, and the settings child is disposed on both paths.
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
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.LAVAudioCompressor.bmp")]
	[ToolboxItem(true)] 
	[Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
	[Description("Compresses audio using FFMPeg/LibAV.")]
	public class LAVAudioCompressor : BasicAudioCompressor
	{
		static LAVAudioCompressor()
		{
			TGlobalMap.RegisterVclName("TALLAVAudioCompressor", "Ixvotix.AudioLab.LAVAudioCompressor");
		}

		public new static void ____ForceInit____() {}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if(Handle != IntPtr.Zero)
			{
				// Hands the current Error delegate chain to the dispatcher against the now-live
				// handle, which covers handlers added before it existed.
				m_VCL_OnError.Dispatch.CheckReff(Handle, m_VCL_OnError.Value);
			}

			base.VCL_PopulateFromStorage();
		}

		Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, Ixvotix.AudioLab.LocalImports.LAVAudioCompressor.__t_VCL_OnError> m_VCL_OnError;
		[Description("Occurs on compressor error.")]
		public event Ixvotix.BasicLab.ErrorEvent Error
		{
			add
			{
				// Proxy Call
				m_VCL_OnError.Value += value;
				// The whole combined chain is passed, not just value, so the native side is given
				// the current set of handlers.
				m_VCL_OnError.Dispatch.AddReff(Get_Own_Handle(), m_VCL_OnError.Value);
			}
			remove
			{
				// Proxy Call
				m_VCL_OnError.Value -= value;
				m_VCL_OnError.Dispatch.RemoveReff(Get_Own_Handle(), m_VCL_OnError.Value);
			}
		}
		LAVAudioCompression m_VCL_AudioCompression;

		[Description("Desired audio compression.")]
		[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public virtual LAVAudioCompression AudioCompression
		{
			get
			{
				return m_VCL_AudioCompression;
			}
			set
			{
				// The old child is detached and disposed only after the replacement is built from
				// value. value itself is disposed at the end, so the caller must not reuse the
				// object it assigned.
				var OldChild = m_VCL_AudioCompression;
				Remove_VCL_Child(m_VCL_AudioCompression);
				m_VCL_AudioCompression = new AudioLab.LAVAudioCompression(this, "AudioCompression", value);
				VclProperty.DisposeElement(ref OldChild);
				value.Dispose();
			}
		}
		public override void VCL_DestroyIntStorage()
		{
			// The settings child clears its pending state before the component clears its own.
			m_VCL_AudioCompression.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance(bool FromAddRange)
		{
			// Returns early while a constructor holds m_InUpdate above zero.
			if(m_InUpdate != 0)
				return;
			_VCL_InitializeDefaults(false, false);

			// When called from AddRange, pending storage is kept; otherwise it is dropped once the
			// native object is set up.
			if(!FromAddRange)
				this.VCL_DestroyIntStorage();
		}

		public LAVAudioCompressor() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}

		public LAVAudioCompressor(IComponent root) : base(null, root, false)
		{
			// With m_InUpdate at 1, the expression m_InUpdate == 0 is false, so
			// _VCL_InitializeDefaults passes only m_FromDesignMode as OpenVcl's third argument.
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		public LAVAudioCompressor(IContainer container) : base(container, null, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

		public LAVAudioCompressor(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		public LAVAudioCompressor(IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		protected LAVAudioCompressor(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
		{
		}
		static IntPtr _LoadVCLLibrary_()
		{
				return Package.Get_Package();
		}
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			if(!Opened)
				OpenVcl("TALLAVAudioCompressor", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
			// Passes Opened = true so the base does not open a second native object.
			base._VCL_InitializeDefaults(FormInitSection, true);
			m_VCL_OnError.Dispatch = new Ixvotix.AudioLab.LocalImports.LAVAudioCompressor.__t_VCL_OnError(this);
			var OldChild = m_VCL_AudioCompression;
			Remove_VCL_Child(m_VCL_AudioCompression);
			// Each initialization replaces the settings child with a fresh one bound to this
			// component.
			m_VCL_AudioCompression = new AudioLab.LAVAudioCompression(this, "AudioCompression");
			VclProperty.DisposeElement(ref OldChild);
		}

		void VCL_Int_ReleaseDelegates()
		{
			IntPtr Handle = Get_Own_Handle();
			// After the dispatcher is cleared, disposed and nulled, this check makes a second
			// release do nothing.
			if(m_VCL_OnError.Dispatch != null)
			{
				m_VCL_OnError.Dispatch.ClearReff(Handle);
				m_VCL_OnError.Dispatch.Dispose();
				m_VCL_OnError.Dispatch = null;
			}
		}

		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();	
		}
		~LAVAudioCompressor()
		{
			this.Dispose(false);
		}

		protected override void __INT_Disposed(bool disposing)
		{

			// Delegates are released only on explicit disposal; the finalizer passes false and
			// skips this step.
			if (disposing)
			{
				VCL_Int_ReleaseDelegates();
			}
			VclProperty.DisposeElement(ref m_VCL_AudioCompression);

			base.__INT_Disposed(disposing);
		}
	}
}
