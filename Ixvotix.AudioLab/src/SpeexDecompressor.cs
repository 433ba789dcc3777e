/*
 * Wraps a native decompressor object as a designer-visible component whose two settings, the
 * output audio format and the master pumping options, live in managed child objects. Every public
 * constructor calls _VCL_InitializeDefaults, which opens the native object by its registered type
 * name, lets the base class initialize, and then rebuilds both children. The setters,
 * VCL_DestroyIntStorage and __INT_Disposed all handle the same two children, so a new child
 * property needs matching code in each. Children are replaced and disposed rather than changed in
 * place.
 */
using System;
using System.Drawing;
using System.ComponentModel;

using OpenWire;

using Vcl;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
/// <summary>
/// Native entry points, each taking the native instance handle first; SetLastError lets a caller
/// read the error code afterwards through Marshal.GetLastWin32Error.
/// </summary>
internal class SpeexDecompressor
{
[global::System.Runtime.InteropServices.DllImportAttribute("VSAudioLabPkg260.bpl", EntryPoint = "ALSpeexDecompressor_o_TALSpeexDecompressor_o_GetProperty_o_AudioFormat", SetLastError=true)]
public extern static IntPtr ALSpeexDecompressor_o_TALSpeexDecompressor_o_GetProperty_o_AudioFormat( IntPtr _Instance );

[global::System.Runtime.InteropServices.DllImportAttribute("VSAudioLabPkg260.bpl", EntryPoint = "ALSpeexDecompressor_o_TALSpeexDecompressor_o_SetProperty_o_AudioFormat", SetLastError=true)]
public extern static void ALSpeexDecompressor_o_TALSpeexDecompressor_o_SetProperty_o_AudioFormat( IntPtr _Instance, IntPtr _Value );

[global::System.Runtime.InteropServices.DllImportAttribute("VSAudioLabPkg260.bpl", EntryPoint = "ALSpeexDecompressor_o_TALSpeexDecompressor_o_GetProperty_o_MasterPumping", SetLastError=true)]
public extern static IntPtr ALSpeexDecompressor_o_TALSpeexDecompressor_o_GetProperty_o_MasterPumping( IntPtr _Instance );

[global::System.Runtime.InteropServices.DllImportAttribute("VSAudioLabPkg260.bpl", EntryPoint = "ALSpeexDecompressor_o_TALSpeexDecompressor_o_SetProperty_o_MasterPumping", SetLastError=true)]
public extern static void ALSpeexDecompressor_o_TALSpeexDecompressor_o_SetProperty_o_MasterPumping( IntPtr _Instance, IntPtr _Value );

    public SpeexDecompressor()
    {
    }
}
}

	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.SpeexDecompressor.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
	[Description( "Decompresses Speex compressed audio." )] 
	public class SpeexDecompressor : Ixvotix.AudioLab.BasicAudioDecompressor
	{
		static SpeexDecompressor()
		{
			// Runs once, before the first instance or static member is used, and registers the
			// native type name against this managed type name.
			Vcl.TGlobalMap.RegisterVclName("TALSpeexDecompressor", "Ixvotix.AudioLab.SpeexDecompressor" );

	    }
        /// <summary>
        /// Calling this empty method is enough to make the static constructor, and so the name
        /// registration, run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

		AudioFormat __m_VCL_AudioFormat;
		[Browsable( true )]
		[Description( "Desired output audio format." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(global::System.Drawing.Design.UITypeEditor) )]
		public virtual AudioFormat AudioFormat
		{
			get { return __m_VCL_AudioFormat; }
			// The argument is only a template: its contents go into a new child owned by this
			// component, and the argument is then disposed, so callers must not reuse it. The old
			// child is unlinked first and disposed last.
			set
			{
				global::System.IDisposable o = __m_VCL_AudioFormat;
				this.Remove_VCL_Child( __m_VCL_AudioFormat );
				__m_VCL_AudioFormat = new AudioFormat(this, "AudioFormat", value );
				Vcl.VclProperty.DisposeElement(ref o);
				value.Dispose();
			}
		}

		Ixvotix.BasicLab.DefaultEnabledMasterPumping __m_VCL_MasterPumping;
		[Browsable( true )]
		[Description( "Specifies the masterpumping settings." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(global::System.Drawing.Design.UITypeEditor) )]
		public virtual Ixvotix.BasicLab.DefaultEnabledMasterPumping MasterPumping
		{
			get { return __m_VCL_MasterPumping; }
			set
			{
				global::System.IDisposable o = __m_VCL_MasterPumping;
				this.Remove_VCL_Child( __m_VCL_MasterPumping );
				__m_VCL_MasterPumping = new Ixvotix.BasicLab.DefaultEnabledMasterPumping(this, "MasterPumping", value );
				Vcl.VclProperty.DisposeElement(ref o);
				value.Dispose();
			}
		}

        /* VclComponent */ 
        public override void VCL_DestroyIntStorage()
        {
			__m_VCL_AudioFormat.VCL_DestroyIntStorage();
			__m_VCL_MasterPumping.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
        }
       

		/* LPUnknownIterface */ 
        public override void MakeVCLInstance(bool FromAddRange )
        {
            // Constructors raise m_InUpdate around their own initialization, so a call arriving in
            // that window does nothing.
            if (m_InUpdate != 0)
                return;

            _VCL_InitializeDefaults( false, false );

            // Outside the add-range path, temporary storage is dropped once defaults are rebuilt.
            if(!FromAddRange)
                VCL_DestroyIntStorage();
        }

		/* Constructors & Destructors */ 
		
		//! <summary>Constructor</summary>

        /* VCL_CUSTOM_CONSTRUCTOR_CALL BEGIN */
        public SpeexDecompressor()
            : base( null, null, true )
        {
			_VCL_InitializeDefaults( false, false );
        }
        
        /* VCL_CUSTOM_CONSTRUCTOR_CALL END */

        /* VCL_NEW_CONSTRUCTOR BEGIN */
        public SpeexDecompressor( System.ComponentModel.IComponent root )
        :
            base( null, root, false )
        {
            // Raising m_InUpdate makes the m_InUpdate == 0 test in _VCL_InitializeDefaults fail (0
            // becomes 1), so the third OpenVcl argument falls back to m_FromDesignMode alone.
            m_InUpdate ++;
			_VCL_InitializeDefaults( ! (root == null), false );
            m_InUpdate --;
        }
        
        public SpeexDecompressor( System.ComponentModel.IContainer container )
        :
            base( container, null, false )
        {
            m_InUpdate ++;
			_VCL_InitializeDefaults( ! (container == null), false );
            m_InUpdate --;
        }
        
        public SpeexDecompressor(
			bool FormInitSection )
        :
            base( null, null, false )
        {
			_VCL_InitializeDefaults( FormInitSection, false );
        }
        
        public SpeexDecompressor( System.ComponentModel.IComponent root , bool FormInitSection )
        :
            base( null, root, false )
        {
            // Here the flag passed on comes from root rather than FormInitSection, and
            // m_InLayerUpdate is raised instead of m_InUpdate, so OpenVcl sees the caller's
            // m_InUpdate.
            m_InLayerUpdate ++;
			_VCL_InitializeDefaults( ! (root == null), false );
            m_InLayerUpdate --;
        }
        
		/// <summary>
		/// Only chains to the base: no defaults are set, and both child fields stay null until a
		/// derived class initializes them.
		/// </summary>
		protected SpeexDecompressor( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
		:
			base( container, root, from_default )
		{
		}
		/* VCL_NEW_CONSTRUCTOR END */

		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}


		protected void _VCL_InitializeDefaults( bool FormInitSection , bool Opened )
		{
			_LoadVCLLibrary_();


			if( ! Opened )
			{
				// Skipped when a derived class has already opened its own native type and passes
				// Opened as true; this class passes true to its base in the same way.
				OpenVcl( "TALSpeexDecompressor", FormInitSection, ( m_FromDesignMode || (m_InUpdate == 0)), false ) ;
			}

			base._VCL_InitializeDefaults( FormInitSection, true );
			global::System.IDisposable __o__AudioFormat = __m_VCL_AudioFormat;
			this.Remove_VCL_Child( __m_VCL_AudioFormat );
			// The old child is unlinked, the new default child is created, and only then is the
			// old one disposed; on the first call the old reference is null.
			__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat");
			Vcl.VclProperty.DisposeElement(ref __o__AudioFormat);
			global::System.IDisposable __o__MasterPumping = __m_VCL_MasterPumping;
			this.Remove_VCL_Child( __m_VCL_MasterPumping );
			__m_VCL_MasterPumping = new Ixvotix.BasicLab.DefaultEnabledMasterPumping( this, "MasterPumping");
			Vcl.VclProperty.DisposeElement(ref __o__MasterPumping);
		}
		~SpeexDecompressor() 
		{
			Dispose( false );
		}
		/* OW_LPUnknownClass */

	    protected override void __INT_Disposed( bool disposing )
	    {
		Vcl.VclProperty.DisposeElement(ref __m_VCL_AudioFormat );
		Vcl.VclProperty.DisposeElement(ref __m_VCL_MasterPumping );
        base.__INT_Disposed( disposing );
	    }
    }
}
