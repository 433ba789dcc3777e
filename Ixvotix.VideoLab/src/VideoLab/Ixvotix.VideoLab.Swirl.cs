/*
 * Wraps a native swirl remap filter, opened on the native side as TVLSwirl, as a designable
 * component with two properties, Coefficient and NumReversals. Each property reads and writes the
 * native instance through the imported get and set entry points when a native handle exists.
 * Otherwise it keeps the value in a per-instance temporary storage object. VCL_PopulateStorage
 * copies native values into that storage, and VCL_PopulateFromStorage pushes them back and drops
 * the storage once a handle is available. Construction opens the native instance through
 * _VCL_InitializeDefaults, which then hands over to the base filter's own setup.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native entry points that take the instance handle first; the wrapper below calls them
		/// only after checking that Get_Own_Handle is non-zero.
		/// </summary>
		internal class Swirl
		{
			[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
			public static extern double VLSwirl_o_TVLSwirl_o_GetProperty_o_Coefficient(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLSwirl_o_TVLSwirl_o_SetProperty_o_Coefficient(IntPtr _Instance, double _Value);

			[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
			public static extern uint VLSwirl_o_TVLSwirl_o_GetProperty_o_NumReversals(IntPtr _Instance);

			[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLSwirl_o_TVLSwirl_o_SetProperty_o_NumReversals(IntPtr _Instance, uint _Value);

		}
	}

	[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
	[ToolboxItem(true)]
	[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
	[Description("Applies FishEye effect over the image.")]
	[ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.VideoLab.Swirl.bmp")]
	public class Swirl : Ixvotix.VideoLab.CircleRemapFilter
	{

		static Swirl ()
		{
			// The static constructor runs once per type, so the native class name is mapped to
			// this managed type before the first instance exists.
			TGlobalMap.RegisterVclName("TVLSwirl", "Ixvotix.VideoLab.Swirl");

		}
		public static void ____ForceInit____()
		{ // This procedure is used to force the Assemply Initialization
		}

		#region Temporaru Storage for Properties
		/// <summary>
		/// Holds pending property values while writes cannot go to a native instance; a slot counts
		/// only once IsAssigned reports it was set, so unset slots fall through to the native value
		/// or the default.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<double> Coefficient ;
			public VclTmpStorage<uint> NumReversals ;
		};
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null ;
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// Only the first call builds storage; a later call leaves the pending values already
			// held untouched.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				// With no native instance there is nothing to copy, so the storage starts empty
				// and the getters fall back to their defaults.
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					Storage.Coefficient.Set(Coefficient);
					Storage.NumReversals.Set(NumReversals);
				}
				__VCL_TMP_Storage__ = Storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle(); 
			// Both a handle and pending values are needed; without a handle the storage stays in
			// place for a later call.
			if((Handle != IntPtr.Zero) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// The field is cleared before the setters run, so they see no storage and write
				// straight to the native instance instead of back into this same storage.
				__VCL_TMP_Storage__ = null;
				if(Storage.Coefficient.IsAssigned())
					Coefficient = Storage.Coefficient.Get();
				if(Storage.NumReversals.IsAssigned())
					NumReversals = Storage.NumReversals.Get();
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion Temporaru Storage for Properties


		#region Properties

		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[DefaultValue( 0.05 )]
		[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
		[Description("Specifies the Swirl coefficient.")]
		[Browsable( true )]
		public virtual double Coefficient
		{
			get
			{
				return __VCL_Getter_Coefficient( 0.05);
			}
			set
			{
				// With no native handle the value can only be kept locally, so storage is created
				// on demand.
				if ((Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				}
				// Once storage exists, writes go to it even if a handle has appeared since; they
				// reach the native side only through VCL_PopulateFromStorage.
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Coefficient.Set(value);
					return;
				}
				Ixvotix.VideoLab.LocalImports.Swirl.VLSwirl_o_TVLSwirl_o_SetProperty_o_Coefficient(Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// Looks in order at an assigned storage slot, then the native instance, then the caller's
		/// default; for example, with no handle and nothing set, Coefficient reads 0.05.
		/// </summary>
		protected double __VCL_Getter_Coefficient(double _default_value_)
		{
			if(__VCL_TMP_Storage__ != null)
			{
				if(__VCL_TMP_Storage__.Coefficient.IsAssigned())
					return __VCL_TMP_Storage__.Coefficient.Get();
			}
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.Swirl.VLSwirl_o_TVLSwirl_o_GetProperty_o_Coefficient(Get_Own_Handle());
			return _default_value_ ;
		}

		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[Description("Specifies the number of Swirl reversals.")]
		[Browsable( true )]
		[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
		[DefaultValue( 0 )]
		public virtual uint NumReversals
		{
			get
			{
				return __VCL_Getter_NumReversals( 0);
			}
			set
			{
				if ((Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				}
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.NumReversals.Set(value);
					return;
				}
				Ixvotix.VideoLab.LocalImports.Swirl.VLSwirl_o_TVLSwirl_o_SetProperty_o_NumReversals(Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// Same lookup as the Coefficient getter; with no handle and nothing set, NumReversals
		/// reads 0.
		/// </summary>
		protected uint __VCL_Getter_NumReversals(uint _default_value_)
		{
			if(__VCL_TMP_Storage__ != null)
			{
				if(__VCL_TMP_Storage__.NumReversals.IsAssigned())
					return __VCL_TMP_Storage__.NumReversals.Get();
			}
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.VideoLab.LocalImports.Swirl.VLSwirl_o_TVLSwirl_o_GetProperty_o_NumReversals(Get_Own_Handle());
			return _default_value_ ;
		}
		#endregion Properties


		#region Events
		#endregion Events


		#region Methods
		public override void VCL_DestroyIntStorage()
		{
			// Drops pending values without writing them to the native side, then lets the base
			// class clear its own.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance(bool FromAddRange)
		{
			// Skipped while m_InUpdate is non-zero, as it is inside the constructors that raise
			// it.
			if(m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults(false, false);
				// A call from an add-range keeps the storage; any other call discards it after
				// initialization.
				if(! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}


		#endregion Methods

		#region Constructors
		/// <summary>
		/// Passes true as the base's from_default flag and opens the native instance with
		/// m_InUpdate left unchanged.
		/// </summary>
		public Swirl() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}

		public Swirl(IComponent root) : base(null, root, false)
		{
			// Raising m_InUpdate makes the m_InUpdate == 0 test in _VCL_InitializeDefaults false
			// if it started at zero, so OpenVcl's third argument reduces to m_FromDesignMode.
			m_InUpdate++;
			_VCL_InitializeDefaults((root != null), false);
			m_InUpdate--;
		}

		public Swirl(IContainer container) : base(container, null, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults((container != null), false);
			m_InUpdate--;
		}

		public Swirl(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		public Swirl(IComponent root, bool FormInitSection) : base(null, root, false)
		{
			// Raises m_InLayerUpdate rather than m_InUpdate and passes root != null as the
			// form-init flag.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults((root != null), false);
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Goes straight to the base without opening a native instance.
		/// </summary>
		protected Swirl(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
		{
		}
		#endregion Constructors


		private static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.VideoLab.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			// Obtains the package before the native instance is opened; the returned value is
			// discarded.
			_LoadVCLLibrary_();
			if(!Opened)
				OpenVcl("TVLSwirl", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);
			// Passes Opened as true so the base step treats the instance as already opened here.
			base._VCL_InitializeDefaults(FormInitSection, true);
		}
	}
}
