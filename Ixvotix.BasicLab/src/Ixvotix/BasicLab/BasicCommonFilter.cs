/*
 * Wraps a native filter object and adds an Enabled flag and a Threading settings object on top of
 * the enable-pin base. While the component has no native handle, Enabled reads and writes go to a
 * private temporary storage. VCL_PopulateStorage snapshots the native value into that storage, and
 * once a handle exists, VCL_PopulateFromStorage drains it back through the property setter to the
 * native side. The Threading object is built in _VCL_InitializeDefaults, replaced by its setter
 * and disposed in __INT_Disposed.
 */
using System;

using Vcl;

using OpenWire;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.BasicLab
{
	[Description("Base abstract class for data filters.")]
	[ToolboxItem( false )]
	public class BasicCommonFilter : BasicTypedThreadedEnableFilter
	{
		/// <summary>
		/// Holds values set while no native handle exists; VclTmpStorage tracks whether a value was
		/// assigned, so an untouched Enabled is never written back.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.Boolean> Enabled = new VclTmpStorage<System.Boolean>();
		}

		/// <summary>
		/// Null means Enabled goes straight to the native object; non-null means Enabled is
		/// buffered here.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		/// <summary>
		/// Maps the native class name to this managed type name in the global map the first time
		/// the type is touched.
		/// </summary>
		static BasicCommonFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLBasicCommonFilter", "Ixvotix.BasicLab.BasicCommonFilter");
		}

		/// <summary>
		/// Empty body; calling it forces the static constructor above to run, and with it the name
		/// registration.
		/// </summary>
		static public void ____ForceInit____()
		{
		}

		/// <summary>
		/// True while buffered values are waiting to be written back.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// An existing storage is kept as it is, so values already buffered are not overwritten
			// by a fresh native read.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				// With no handle there is nothing to read, so Enabled stays unassigned and later
				// reads fall back to the default.
				if( Get_Own_Handle() != System.IntPtr.Zero )
					storage.Enabled.Set( Enabled );

				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			// Without a handle the storage is left in place, so the buffered values survive until
			// a handle appears.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ TmpValue = __VCL_TMP_Storage__;
					// The field is cleared before the assignment so that the Enabled setter below
					// takes the native path instead of buffering the value again.
					__VCL_TMP_Storage__ = null;
					if( TmpValue.Enabled.IsAssigned())
						Enabled = TmpValue.Enabled.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Owned settings object: replaced by the setter and by _VCL_InitializeDefaults, disposed
		/// in __INT_Disposed.
		/// </summary>
		private Ixvotix.BasicLab.Threading __m_VCL_Threading;
		/// <summary>
		/// The setter detaches the current object as a child, builds a new one named Threading from
		/// the given value, disposes the old one, and then disposes the passed value as well, so
		/// the caller's object is finished once it is assigned.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the desired threading settings for the filtering.")]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor))]
		public override Ixvotix.BasicLab.Threading Threading { get { return __m_VCL_Threading; } set { Remove_VCL_Child( __m_VCL_Threading ); IDisposable OldValue = __m_VCL_Threading; __m_VCL_Threading = new Ixvotix.BasicLab.Threading( this, "Threading", value ); Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue ); value.Dispose(); } }
		/// <summary>
		/// The setter buffers the value when there is no handle, creating storage on demand. It
		/// also buffers whenever storage already exists, even with a handle, until
		/// VCL_PopulateFromStorage clears it. Only with a handle and no storage does the value
		/// reach the native object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(true)]
		[Description("Enables/Disables the filter.")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor))]
		public virtual bool Enabled { get { return __VCL_Getter_Enabled( true ); } set { if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Enabled.Set( value ); return; } Ixvotix.BasicLab.LocalImports.BasicCommonFilter.SLCommonFilter_o_TSLBasicCommonFilter_o_SetProperty_o_Enabled( Get_Own_Handle(), value ); } }
		/// <summary>
		/// Lookup order is an assigned buffered value, then the native object, then the caller's
		/// default. Example: with no handle and nothing set, Enabled reads true.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ) )
				return __VCL_TMP_Storage__.Enabled.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.BasicLab.LocalImports.BasicCommonFilter.SLCommonFilter_o_TSLBasicCommonFilter_o_GetProperty_o_Enabled( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// Drops buffered values without writing them back, then passes the request on to the
		/// Threading object and to the base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Threading.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Passes from_default true to the base and runs the default setup with FormInitSection
		/// false.
		/// </summary>
		public BasicCommonFilter() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// m_InUpdate is raised only around the default setup. FormInitSection is true only when a
		/// root is given.
		/// </summary>
		public BasicCommonFilter(System.ComponentModel.IComponent root) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}
		public BasicCommonFilter(System.ComponentModel.IContainer container) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public BasicCommonFilter(bool FormInitSection) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// Raises m_InLayerUpdate instead of m_InUpdate. The flag passed to the setup is root !=
		/// null, not the FormInitSection argument.
		/// </summary>
		public BasicCommonFilter(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Runs no setup of its own, leaving derived classes to call their own
		/// _VCL_InitializeDefaults.
		/// </summary>
		protected BasicCommonFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default)
		{
		}

		/// <summary>
		/// Hides the base method instead of overriding it, so each class's constructors reach their
		/// own version, and that version calls the base first with Opened set to true. The old
		/// Threading object is detached and disposed only after the new one is built.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults( FormInitSection, true);
			IDisposable OldValue = __m_VCL_Threading;
			Remove_VCL_Child( __m_VCL_Threading );
			__m_VCL_Threading = new Ixvotix.BasicLab.Threading( this, "Threading" );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
		}

		~BasicCommonFilter()
		{
			Dispose( false );
		}
		/// <summary>
		/// Disposes the Threading object before the base releases its own members, including
		/// EnablePin.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.Threading>( ref __m_VCL_Threading);
			base.__INT_Disposed(disposing);
		}
	}
}
