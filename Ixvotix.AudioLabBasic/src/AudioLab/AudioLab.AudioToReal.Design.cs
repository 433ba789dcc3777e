/*
 * Wraps the native "TALAudioToReal" component as a managed splitter that adds one Boolean
 * Normalize setting to what CommonSplitter provides. While no native handle exists, Normalize is
 * kept in a private temporary storage object. Once a handle exists and that storage has been
 * cleared, reads and writes go straight to the native getter and setter. VCL_PopulateStorage
 * copies the native value into storage, and VCL_PopulateFromStorage writes it back and drops the
 * storage; each then defers to the base so the splitter classes handle their own values. The
 * public constructors end in _VCL_InitializeDefaults, which calls OpenVcl with the native class
 * name before the base initialization creates the pins.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Vcl;
using OpenWire;
using OpenWire.Proxy;


namespace Ixvotix.AudioLab
{
	[Description("Converts Wave Audio Data Buffers into Real Data Buffers.")]
	[Designer("Ixvotix.Design.AudioLabBasic.LocalComponentDesigner, Ixvotix.AudioLabBasic.Design")]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLabBasic.AudioToReal.bmp")]
	[ToolboxItem(true)] public class AudioToReal : CommonSplitter
	{
		/// <summary>
		/// Runs once before the type is first used and maps the native class name to this managed
		/// type name in TGlobalMap.
		/// </summary>
		static AudioToReal()
		{
			TGlobalMap.RegisterVclName( "TALAudioToReal", "Ixvotix.AudioLab.AudioToReal" );
		}

		/// <summary>
		/// The body is empty; calling it is enough to make the runtime run the static constructor
		/// above.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		[Description("Specifies if the AudioToReal will normalize the signal.")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)] 
		[Browsable(true)]
		[DefaultValue( false )]
		public virtual bool Normalize
		{
			get
			{
				return __VCL_Getter_Normalize( false );
			}
			set
			{
				// Storage takes priority. With no handle it is created on demand, and while it
				// exists the value lands there even if a handle is present. Only a handle with no
				// storage reaches the native setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Normalize.Set( value );
                    return;
				}

				LocalImports.AudioToReal.ALAudioToReal_o_TALAudioToReal_o_SetProperty_o_Normalize( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_Normalize( bool _default_value_ )
		{
			// Lookup order is the assigned stored value, then the native value, then the default;
			// for example, storage present with Normalize never set and no handle returns false.
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Normalize.IsAssigned() ) )
				return __VCL_TMP_Storage__.Normalize.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.AudioToReal.ALAudioToReal_o_TALAudioToReal_o_GetProperty_o_Normalize( Get_Own_Handle() );
			return _default_value_;
		}

		public override void _VCL_RegisterPins()
		{
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			base._VCL_UnRegisterPins();
		}

		public override void VCL_DestroyIntStorage()
		{
			 __VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Normalize;
		}
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing storage object is left as it is, so a second call does not overwrite
			// values already stored.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ n = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// Normalize is read before storage is assigned at 95, so the getter still sees
					// no storage and returns the native value.
					n.Normalize.Set( Normalize );
				}
				__VCL_TMP_Storage__ = n;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage( )
		{
			IntPtr _Temp_Handle = Get_Own_Handle();
			if( ( _Temp_Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ n = __VCL_TMP_Storage__;
				// Storage is detached before the assignment below so the setter finds no storage
				// and writes to the native handle instead of back into storage; without a handle
				// the storage is kept for later.
				__VCL_TMP_Storage__ = null;
				if( n.Normalize.IsAssigned() )
				{
					Normalize = n.Normalize.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		public override void MakeVCLInstance( Boolean FromAddRange )
		{
			// Does nothing while m_InUpdate is nonzero; the storage is discarded only when the
			// call does not come from AddRange.
			if(m_InUpdate == 0)
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}
		public AudioToReal() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public AudioToReal( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// Raising m_InUpdate during initialization makes the OpenVcl flag at 166 depend on
			// m_FromDesignMode alone.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public AudioToReal( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}

		public AudioToReal( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public AudioToReal( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// Raises m_InLayerUpdate instead of m_InUpdate, and passes root != null rather than
			// FormInitSection.
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}

		/// <summary>
		/// Runs no initialization of its own, so this constructor opens no native instance.
		/// </summary>
		protected AudioToReal(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
		{
		}

		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.AudioLabBasic.Package.Get_Package();
		}
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !Opened )
				base.OpenVcl( "TALAudioToReal", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
			// CommonSplitter declares no _VCL_InitializeDefaults, so this call resolves to
			// BasicCommonSplitter's version and the pins are recreated after OpenVcl.
			base._VCL_InitializeDefaults( FormInitSection, true );
		}
	}
}
