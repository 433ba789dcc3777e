/*
 * Wraps a native point collection item and its owning collection so the X and Y coordinates can be
 * edited in the .NET designer. Each coordinate lives in one of two places: a private holder of
 * pending values, or the native instance reached through the own handle. While the holder exists,
 * setters write into it and getters prefer its assigned values; otherwise both go straight to the
 * native imports. VCL_PopulateStorage copies the native values into the holder, and
 * VCL_PopulateFromStorage later writes the assigned ones back and drops the holder.
 * CollectionPoints builds CollectionPoint instances through its CreateInstance overloads and
 * exposes typed list operations.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;

namespace Ixvotix.BasicLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native getters and setters for X and Y, given the instance handle; the wrapper below
		/// calls them only when it has a non-zero handle and no pending holder.
		/// </summary>
		internal class CollectionPoint
		{
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern System.Single LPComponent_o_TLPCollectionPoint_o_GetProperty_o_X(IntPtr _Instance);
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern void LPComponent_o_TLPCollectionPoint_o_SetProperty_o_X(IntPtr _Instance, System.Single _Value);
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern System.Single LPComponent_o_TLPCollectionPoint_o_GetProperty_o_Y(IntPtr _Instance);
			[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
			public static extern void LPComponent_o_TLPCollectionPoint_o_SetProperty_o_Y(IntPtr _Instance, System.Single _Value);

		}

	}
	
	/// <summary>
	/// Point collection item.
	/// </summary>
	[DescriptionAttribute(@"Point collection item.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class CollectionPoint : Vcl.VclCollectionItem
	{
		/// <summary>
		/// Registers the native class name against this type's full name in Vcl.TGlobalMap; it runs
		/// once, before the type is first used.
		/// </summary>
		static CollectionPoint()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPCollectionPoint", "Ixvotix.BasicLab.CollectionPoint");
		}

		/// <summary>
		/// Has no body: calling it only makes the runtime run the static constructor, and so the
		/// registration, if it has not run yet.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Pending values kept while the item is in storage mode; each slot records whether it was
		/// assigned, so unset coordinates are never written to the native instance.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage< System.Single > X;
			public Vcl.VclTmpStorage< System.Single > Y;
		}

		/// <summary>
		/// Null means values go straight to the native instance; non-null means setters record into
		/// it and Get_Has_Storage reports true.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Determines if the property is populated
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return (__VCL_TMP_Storage__ != null);
		}

		/// <summary>
		/// Populates the property with the delayed property values
		/// </summary>
		/// <param name="InvalidateHandle">Forces the component into populated mode, even if all values are null</param>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// An existing holder is left as it is, so a second call does not overwrite pending
			// values.
			if((__VCL_TMP_Storage__ == null))
			{
				__T_VCL_TMP_STORAGE__ _Temp = new __T_VCL_TMP_STORAGE__();
				// With a native instance, the current values are copied in; these reads go to
				// native because the field is still null at this point. Without one, the holder
				// starts with no slot assigned.
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					(_Temp).X.Set(X);
					(_Temp).Y.Set(Y);
				}
				__VCL_TMP_Storage__ = _Temp;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		/// <summary>
		/// Copies the property value to the VCL Instance
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr _Own_Handle = Get_Own_Handle();
			// Without both a native instance and pending values, nothing is copied, but the base
			// call still runs.
			if((_Own_Handle != IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
			{
				__T_VCL_TMP_STORAGE__ _Storage =__VCL_TMP_Storage__ ;
				// The holder is detached before the assignments so the X and Y setters take their
				// native path; left attached, they would write back into the holder.
				__VCL_TMP_Storage__ = null;
				// Only assigned slots are pushed; for example, after setting only X = 3.5, X is
				// sent as 3.5 and the native Y keeps its own value.
				if((_Storage.X).IsAssigned())
					X = (_Storage.X).Get();
				if((_Storage.Y).IsAssigned())
					Y = (_Storage.Y).Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[BrowsableAttribute(true)]
		[DescriptionAttribute(@"Specifies the X coordinate.")]
		[EditorAttribute(@"Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual float X
		{
			get
			{
				return __VCL_Getter_X( 0.0f );
			}
			set
			{
				// With no native instance to write to, a holder is created so the value is kept
				// for later.
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				// Storage mode wins even when a handle exists; the value waits for
				// VCL_PopulateFromStorage.
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.X.Set(value);
					return;
				}
				LocalImports.CollectionPoint.LPComponent_o_TLPCollectionPoint_o_SetProperty_o_X(Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Reads in this order: an assigned pending value, then the native value, then the caller's
		/// default. For example, with a holder in which X is unassigned and no handle, the result
		/// is 0.0.
		/// </summary>
		protected float __VCL_Getter_X(float _default_value_)
		{
			if ((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.X.IsAssigned()))
				return __VCL_TMP_Storage__.X.Get();
			if(Get_Own_Handle() != IntPtr.Zero)
			{
				return LocalImports.CollectionPoint.LPComponent_o_TLPCollectionPoint_o_GetProperty_o_X(Get_Own_Handle());
			}
			return _default_value_;
		}

		[BrowsableAttribute(true)]
		[DescriptionAttribute(@"Specifies the Y coordinate.")]
		[EditorAttribute(@"Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual float Y
		{
			get
			{
				return __VCL_Getter_Y( 0.0f );
			}
			set
			{
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Y.Set(value);
					return;
				}
				LocalImports.CollectionPoint.LPComponent_o_TLPCollectionPoint_o_SetProperty_o_Y(Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Same order as for X: assigned pending Y, then native Y, then the default.
		/// </summary>
		protected float __VCL_Getter_Y(float _default_value_)
		{
			if ((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.Y.IsAssigned()))
				return __VCL_TMP_Storage__.Y.Get();
			if(Get_Own_Handle() != IntPtr.Zero)
			{
				return LocalImports.CollectionPoint.LPComponent_o_TLPCollectionPoint_o_GetProperty_o_Y(Get_Own_Handle());
			}
			return _default_value_;
		}

		/// <summary>
		/// Drops pending values without writing any of them to the native instance.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Enters storage mode when the container is in it. If other has a holder, only its
		/// assigned pending values are copied; otherwise its current values are copied when it has
		/// storage or a handle. The copies go through the setters, so they land in this item's
		/// holder or in its native instance.
		/// </summary>
		private void _VCL_InitMembers(Vcl.IVclContainer container, CollectionPoint other)
		{
			if(container != null && container.Get_Has_Storage())
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if(other != null)
			{
				if((other.__VCL_TMP_Storage__ != null))
				{
					if((other.__VCL_TMP_Storage__.X).IsAssigned())
						X = (other.__VCL_TMP_Storage__.X).Get();
					if((other.__VCL_TMP_Storage__.Y).IsAssigned())
						Y = (other.__VCL_TMP_Storage__.Y).Get();
				}
				else if(other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero)
				{
					X = other.X;
					Y = other.Y;
				}
			}
		}

		/// <summary>
		/// Starts with a holder, so values set before any native instance exists are kept.
		/// </summary>
		public CollectionPoint() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers(null, null);
		}

		public CollectionPoint(Vcl.IVclContainer container) : base(container)
		{
			_VCL_InitMembers(container, null);
		}

		public CollectionPoint(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
			_VCL_InitMembers(container, null);
		}

		public CollectionPoint(Vcl.IVclContainer container, string property_name, CollectionPoint other) : base(container, property_name, other)
		{
			_VCL_InitMembers(container, other);
		}

		public CollectionPoint(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
		{
			_VCL_InitMembers(container, null);
		}

		public CollectionPoint(Vcl.IVclContainer container, IntPtr handle, CollectionPoint other) : base(container, handle, other)
		{
			_VCL_InitMembers(container, other);
		}

		/// <summary>
		/// Wraps an existing native instance; with no container and no other item, no holder is
		/// created, so reads and writes go to the native instance.
		/// </summary>
		public CollectionPoint(IntPtr handle) : base(handle)
		{
			_VCL_InitMembers(null, null);
		}
	}
}

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Collection of CollectionPoint class instances.
	/// </summary>
	[System.ComponentModel.Editor(@"CollectionPointsCollectionEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
	public class CollectionPoints : Vcl.VclCollectionProperty<CollectionPoint>
	{
		static CollectionPoints()
		{
			// Registers the collection's native class name, just as CollectionPoint registers the
			// item's.
			Vcl.TGlobalMap.RegisterVclName("TLPCollectionPoints", "Ixvotix.BasicLab.CollectionPoints");
		}

		public static void ____ForceInit____()
		{
		}

		///<summary>
		/// Creates an instance of the collection item for internal use
		/// </summary>
		protected override CollectionPoint CreateInstance()
		{
			// The parameterless constructor puts the new item in storage mode.
			return new CollectionPoint();
		}

		///<summary>
		/// Creates an instance of the collection item
		/// </summary>
		protected override CollectionPoint CreateInstance(IntPtr CollectionItem)
		{
			// Wraps the given native item handle.
			return new CollectionPoint(CollectionItem);
		}

		///<summary>
		/// Creates an instance of the collection item
		/// </summary>
		protected override CollectionPoint CreateInstance(Vcl.IVclContainer container, string property_name, CollectionPoint other)
		{
			return new CollectionPoint(container, property_name, other);
		}

		///<summary>
		/// Creates an instance of the collection item
		/// </summary>
		protected override CollectionPoint CreateInstance(Vcl.IVclContainer container, IntPtr handle, CollectionPoint other)
		{
			return new CollectionPoint(container, handle, other);
		}

		///<summary>
		/// List of ancestor items.
		/// </summary>
		public new CollectionPoint this[int index]
		{
			get
			{
				// The base returns an untyped item, which is cast here; an item of another type
				// makes the cast throw InvalidCastException.
				return (CollectionPoint)base.GetItem( index );
			}
			set
			{
				base.SetItem( index, value );
			}
		}

		///<summary>
		/// Adds an item to the list without calling user events.
		/// </summary>
		internal new CollectionPoint IntAdd()
		{
			return (CollectionPoint)base.IntAdd();
		}

		public void Insert(int index, CollectionPoint value)
		{
			base.Insert(index, value);
		}

		public override void Add(int count)
		{
			base.Add(count);
		}

		public new CollectionPoint Add()
		{
			return (CollectionPoint)base.Add();
		}

		public void Add(CollectionPoint value)
		{
			base.Add(value);
		}

		public void AddRange(CollectionPoint[] value)
		{
			base.AddRange(value);
		}

		public void Remove(CollectionPoint value)
		{
			base.Remove(value);
		}

		public void Remove(int index)
		{
			base.Remove(index);
		}

		public int IndexOf(CollectionPoint value)
		{
			return List.IndexOf(value );
		}

		public CollectionPoints() : base()
		{
		}

		public CollectionPoints(Vcl.IVclContainer container) : base(container)
		{
		}

		public CollectionPoints(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
		}

		public CollectionPoints(Vcl.IVclContainer container, string property_name, CollectionPoints other) : base(container, property_name, other)
		{
		}

		public CollectionPoints(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
		{
		}

		public CollectionPoints(Vcl.IVclContainer container, IntPtr handle, CollectionPoints other) : base(container, handle, other)
		{
		}

		public CollectionPoints(IntPtr handle) : base(handle)
		{
		}
	}
}
