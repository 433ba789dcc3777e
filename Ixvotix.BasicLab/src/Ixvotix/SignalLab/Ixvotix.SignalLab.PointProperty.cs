/*
 * Integer X,Y point whose coordinates live either in a private managed storage object or in a
 * native object reached through a handle. While storage exists, every getter and setter uses it.
 * Otherwise they use the native imports, and the getters fall back to 0 when there is no handle
 * either. Setting a coordinate with no handle and no storage creates storage.
 * VCL_PopulateFromStorage later flushes each assigned coordinate to the native object and drops
 * the storage, and VCL_PopulateStorage does the reverse snapshot. Example: new PointProperty(),
 * then X = 5, then a flush once a handle exists, sends only X = 5 to the native object, and Y
 * keeps its native value because it was never assigned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vcl;

#pragma warning disable 1591 // disable warnings on XML comments not being present    
#pragma warning disable 1573 // parameter has no matching param tag in the XML comment (but other parameters do)

using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description("Integer X,Y point property class.")]
	public class PointProperty : VclProperty
	{
		/// <summary>
		/// Null means the coordinates live in the native object; non-null redirects all reads and
		/// writes here.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static PointProperty()
		{
			TGlobalMap.RegisterVclName("TLPPointProperty", "Ixvotix.SignalLab.PointProperty");
		}

		public new static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Keeps an existing storage object; otherwise builds a new one.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var Value = new __T_VCL_TMP_STORAGE__();
				// Both coordinates are read from the native object only when it exists; with a
				// zero handle the new storage has neither coordinate assigned.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					Value.X.Set(X);
					Value.Y.Set(Y);
				}
				__VCL_TMP_Storage__ = Value;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// With a zero handle nothing is flushed and storage is kept.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Value = Get_Own_Handle();
			if( Value != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var TmpStorage = __VCL_TMP_Storage__;
					// Storage is cleared before the setters run so they reach the native object
					// instead of refilling storage.
					__VCL_TMP_Storage__ = null;

					// Each coordinate is checked separately, so a point with only X assigned
					// leaves the native Y untouched.
					if(TmpStorage.X.IsAssigned())
						X = TmpStorage.X.Get();

					if(TmpStorage.Y.IsAssigned())
						Y = TmpStorage.Y.Get();

				}
			}

			base.VCL_PopulateFromStorage();
		}

		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[DefaultValue(0)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the X coordinate of the point.")]
		
		public virtual int X
		{
			get
			{
				return __VCL_Getter_X(0);
			}

			set
			{
				// Example: with no handle and no storage, X = 3 creates storage and records 3;
				// with a handle and no storage, the value goes straight to the native setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.X.Set( value );
					return;
				}

				Ixvotix.SignalLab.LocalImports.PointProperty.LPComponent_o_TLPPointProperty_o_SetProperty_o_X(Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// Lookup order is storage, then native object, then the caller's default of 0.
		/// </summary>
		protected int __VCL_Getter_X( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.X.Get();
                       
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.PointProperty.LPComponent_o_TLPPointProperty_o_GetProperty_o_X(Get_Own_Handle());

			return _default_value_;
		}

		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the Y coordinate of the point.")]
		[DefaultValue(0)]
		
		public virtual int Y
		{
			get
			{
				return __VCL_Getter_Y(0);
			}

			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Y.Set( value );
					return;
				}

				Ixvotix.SignalLab.LocalImports.PointProperty.LPComponent_o_TLPPointProperty_o_SetProperty_o_Y(Get_Own_Handle(), value);
			}
		}

		protected int __VCL_Getter_Y( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Y.Get();
                       
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.PointProperty.LPComponent_o_TLPPointProperty_o_GetProperty_o_Y(Get_Own_Handle());

			return _default_value_;
		}


		/// <summary>
		/// Drops the stored coordinates without flushing them to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Storage is created when the container holds storage; then the coordinates are copied
		/// from the other point, taking only its assigned stored values if it has storage, or
		/// reading through its getters if it has a native object.
		/// </summary>
		private void _VCL_InitMembers(IVclContainer container, PointProperty other)
		{
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if(other.__VCL_TMP_Storage__.X.IsAssigned())
						X = other.__VCL_TMP_Storage__.X.Get();
					if(other.__VCL_TMP_Storage__.Y.IsAssigned())
						Y = other.__VCL_TMP_Storage__.Y.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					X = other.X;
					Y = other.Y;
				}
			}
		}

		/// <summary>
		/// A plain new point always starts with storage, so coordinates set on it stay managed
		/// until flushed.
		/// </summary>
		public PointProperty() : 
			base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers(null, null);
		}

		public PointProperty(IVclContainer container) : 
			base(container)
		{
			_VCL_InitMembers(container, null);
		}

		public PointProperty(IVclContainer container, string property_name) : 
			base(container, property_name)
		{
			_VCL_InitMembers(container, null);
		}

		public PointProperty(IVclContainer container, string property_name, PointProperty other) : 
			base(container, property_name, (VclProperty)other)
		{
			_VCL_InitMembers(container, other);
		}

		public PointProperty(IVclContainer container, IntPtr handle) : 
			base(container, handle)
		{
			_VCL_InitMembers(container, null);
		}

		public PointProperty(IVclContainer container, IntPtr handle, PointProperty other) : 
			base(container, handle, (VclProperty)other)
		{
			_VCL_InitMembers(container, other);
		}

		public PointProperty(IntPtr handle) : 
			base(handle)
		{
			_VCL_InitMembers(null, null);
		}

		/// <summary>
		/// One slot per coordinate, each recording a value and whether it was assigned.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
public VclTmpStorage<int> X;
public VclTmpStorage<int> Y;
		}

	}
}
