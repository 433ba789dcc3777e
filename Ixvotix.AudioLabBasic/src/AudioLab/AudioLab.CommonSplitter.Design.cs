/*
 * Mapped to native "TALCommonSplitter", this class extends BasicCommonSplitter with an integer
 * CountChannels setting, default 2, described as the expected number of channels and output pins.
 * It uses the same temporary-storage scheme as the Normalize flag of AudioToReal. Values live in
 * private storage until a handle exists; VCL_PopulateStorage copies the native value in, and
 * VCL_PopulateFromStorage writes it back to the native side and drops the storage. Its
 * constructors call BasicCommonSplitter's _VCL_InitializeDefaults because this class declares
 * none, so they create pins but never call OpenVcl themselves. A second namespace declares the two
 * native entry points behind the property.
 */
using System;
using System.ComponentModel;
using Vcl;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.AudioLab
{
	[Description("Abstract base class for audio splitter components.")]
	[ToolboxItem(false)] public class CommonSplitter : BasicCommonSplitter
	{
		static CommonSplitter()
		{
			TGlobalMap.RegisterVclName( "TALCommonSplitter", "Ixvotix.AudioLab.CommonSplitter" );
		}

		public new static void ____ForceInit____()
		{
		}

		[Browsable(true)]
		[Description("Specifies the expected number of channels to be split (count output pins).")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)] 
		[DefaultValue( 2 )]
		public virtual int CountChannels
		{
			get
			{
				return __VCL_Getter_CountChannels( 2 );
			}
			set
			{
				// Storage is created on demand when no handle exists, and while it exists every
				// write stays there. For example, setting 4 with storage present leaves the native
				// count unchanged until VCL_PopulateFromStorage runs.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.CountChannels.Set( value );
					return;
				}

				LocalImports.CommonSplitter.ALCommonSplitter_o_TALCommonSplitter_o_SetProperty_o_CountChannels( Get_Own_Handle(), value );
			}
		}
		protected int __VCL_Getter_CountChannels( int _default_value_ )
		{
			// The stored value comes first, then the native value, then the default. With storage
			// holding 4, the getter returns 4 even if a handle exists; with neither storage nor
			// handle it returns 2.
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.CountChannels.IsAssigned() ) )
				return __VCL_TMP_Storage__.CountChannels.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.CommonSplitter.ALCommonSplitter_o_TALCommonSplitter_o_GetProperty_o_CountChannels( Get_Own_Handle() );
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
			// This class's storage is cleared before the base clears its own.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<int> CountChannels;
		}
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ n = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// The read happens before storage is assigned at 399, so the getter takes the
					// native value.
					n.CountChannels.Set( CountChannels );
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
				// Storage is detached first so the assignment below reaches the native setter
				// instead of refilling storage.
				__VCL_TMP_Storage__ = null;
				if( n.CountChannels.IsAssigned() )
				{
					CountChannels = n.CountChannels.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		public CommonSplitter() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public CommonSplitter( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// m_InUpdate is raised only while initialization runs and is lowered again afterwards.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public CommonSplitter( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}

		public CommonSplitter( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public CommonSplitter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}

		/// <summary>
		/// AudioToReal's constructors chain here, so only AudioToReal's own _VCL_InitializeDefaults
		/// runs for them.
		/// </summary>
		protected CommonSplitter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
		{
		}
	}
}

namespace Ixvotix.AudioLab.LocalImports
{
	// Native entry points of the splitter's channel count; written from the callers above.
	class CommonSplitter
	{
		/// <summary>
		/// Returns the native channel count; __VCL_Getter_CountChannels calls it only with a
		/// nonzero handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern int ALCommonSplitter_o_TALCommonSplitter_o_GetProperty_o_CountChannels( System.IntPtr _Instance );

		/// <summary>
		/// Reached only when a handle exists and no temporary storage is present.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALCommonSplitter_o_TALCommonSplitter_o_SetProperty_o_CountChannels( System.IntPtr _Instance, int _Value );
	}
}
