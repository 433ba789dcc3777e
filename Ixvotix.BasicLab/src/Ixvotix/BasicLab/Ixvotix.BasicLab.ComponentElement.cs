/*
 * Element whose Visible flag lives either in the native object behind Get_Own_Handle or in a
 * managed cache, used while the handle is zero or the cache is active. VCL_PopulateStorage
 * snapshots the native value into the cache, and VCL_PopulateFromStorage replays it once a handle
 * exists. VCL_DestroyIntStorage drops the cache without applying it. GetHasEnable and
 * GetCanDisable always query the native side.
 */
using System;

using Vcl;

namespace Ixvotix.BasicLab
{
	// 'Component Element'
	[System.ComponentModel.ToolboxItem(false), System.ComponentModel.Description("Component element.")]
	public class ComponentElement : Ixvotix.BasicLab.ComponentItem
	{
		/// <summary>
		/// Each VclTmpStorage tracks whether it was assigned, so only values that were actually set
		/// get replayed.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Visible;
		};
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		static ComponentElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPComponentElement", "Ixvotix.BasicLab.ComponentElement");
		}

		public static void ____ForceInit____() {}

		public override bool Get_Has_Storage() 
		{
			return (__VCL_TMP_Storage__ != null);
		}

		/// <summary>
		/// Builds the cache only if none exists. Visible is read before the field is assigned, so
		/// the getter still reaches the native side for the snapshot.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{ 
			if(__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if(Get_Own_Handle() != System.IntPtr.Zero)
				{
					 storage.Visible.Set(Visible);
				}
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		/// <summary>
		/// Detaching the cache before assigning Visible sends the setter down its native branch;
		/// otherwise the value would land back in the cache. With a zero handle the cache is kept
		/// for later.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{ 
			IntPtr handle = Get_Own_Handle();
			if((handle != System.IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
			{ 
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if(storage.Visible.IsAssigned())
					Visible = storage.Visible.Get();
			}
			base.VCL_PopulateFromStorage();
		}


		#region Properties

		[System.ComponentModel.DefaultValue(true), System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.Description("Specifies if the components element will be visible."), System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual bool Visible
		{
			get { return  __VCL_Getter_Visible( true); }
			// While a cache exists, writes go there even if a handle is present; only without a
			// cache do they reach the native setter.
			set
			{
				if(Get_Own_Handle() == System.IntPtr.Zero)
				{
					if(__VCL_TMP_Storage__ == null) 
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if(__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.Visible.Set(value);
				else
					Ixvotix.BasicLab.LocalImports.ComponentElement.SLControlCollection_o_TLPComponentElement_o_SetProperty_o_Visible(Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// The order is cache, then native, then default. With no handle and nothing set, the
		/// Visible getter returns true; after Visible = false with no handle, it returns false.
		/// </summary>
		protected bool __VCL_Getter_Visible(bool _default_value_)
		{
			if((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.Visible.IsAssigned()))
				return __VCL_TMP_Storage__.Visible.Get();

			if(Get_Own_Handle() != System.IntPtr.Zero)
				return Ixvotix.BasicLab.LocalImports.ComponentElement.SLControlCollection_o_TLPComponentElement_o_GetProperty_o_Visible(Get_Own_Handle());
			return _default_value_;
		}

		#endregion Properties

		#region Methods
		/// <summary>
		/// Reads straight from the native object, with no cache fallback.
		/// </summary>
		public virtual bool GetHasEnable()
		{
			return Ixvotix.BasicLab.LocalImports.ComponentElement.SLControlCollection_o_TLPComponentElement_o_Method_o_GetHasEnable(Get_Own_Handle());
		}

		public virtual bool GetCanDisable()
		{
			return Ixvotix.BasicLab.LocalImports.ComponentElement.SLControlCollection_o_TLPComponentElement_o_Method_o_GetCanDisable(Get_Own_Handle());
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		#endregion Methods

		#region Constructor/Destructor
		public ComponentElement() : base(null, null, true) { _VCL_InitializeDefaults(false, false); }

		public ComponentElement(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		public ComponentElement(System.ComponentModel.IContainer container) : base(container, null, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

		public ComponentElement(bool FormInitSection) : base(null, null, false) {_VCL_InitializeDefaults(FormInitSection, false);}
		public ComponentElement(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		protected ComponentElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default) {}

		#endregion Constructor/Destructor

	}
}
