/*
 * Gives the threaded filter an Enabled flag and a Threading settings object, deriving directly
 * from the enable-pin base and calling the BasicThreadedEnableFilter native entry points. Enabled
 * is buffered in a private temporary storage while there is no native handle. VCL_PopulateStorage
 * copies the native value into that storage, and VCL_PopulateFromStorage replays it through the
 * setter once a handle exists. Threading is created during default setup, swapped by its setter
 * and disposed in __INT_Disposed.
 */
using System;

using Vcl;

using OpenWire;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.BasicLab
{
	[Description("Base abstract class for threaded data filters.")]
	[ToolboxItem( false )]
	public class BasicThreadedEnableFilter : BasicTypedThreadedEnableFilter
	{
		/// <summary>
		/// Buffer for Enabled; IsAssigned separates a value that was set from one that was never
		/// touched.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.Boolean> Enabled = new VclTmpStorage<System.Boolean>();
		}

		/// <summary>
		/// While non-null, every Enabled write lands here instead of in the native object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		/// <summary>
		/// Registers the native class name for this managed type when the type is first used.
		/// </summary>
		static BasicThreadedEnableFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLBasicThreadedEnableFilter", "Ixvotix.BasicLab.BasicThreadedEnableFilter");
		}

		/// <summary>
		/// No body; a call only triggers the static constructor and its registration.
		/// </summary>
		static public void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Without a handle the new storage stays empty, so a later read returns the default true.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// An existing buffer is never replaced here, which keeps values set before the handle
			// existed.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
					storage.Enabled.Set( Enabled );

				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			// With no handle the buffer is kept, so nothing is lost before the native object
			// exists.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ TmpValue = __VCL_TMP_Storage__;
					// The field is nulled first because the Enabled setter would otherwise store
					// the value into the buffer again.
					__VCL_TMP_Storage__ = null;
					if( TmpValue.Enabled.IsAssigned())
						Enabled = TmpValue.Enabled.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Owned settings object; each replacement disposes the one it replaces.
		/// </summary>
		private Ixvotix.BasicLab.Threading __m_VCL_Threading;
		/// <summary>
		/// The setter builds a new object named Threading from the value, disposes the previous
		/// object, and then disposes the value passed in.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the desired threading settings for the filtering.")]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor))]
		public override Ixvotix.BasicLab.Threading Threading { get { return __m_VCL_Threading; } set { Remove_VCL_Child( __m_VCL_Threading ); IDisposable OldValue = __m_VCL_Threading; __m_VCL_Threading = new Ixvotix.BasicLab.Threading( this, "Threading", value ); Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue ); value.Dispose(); } }
		/// <summary>
		/// Writes go to the buffer when there is no handle or a buffer is pending, and go to the
		/// native setter only when a handle exists and the buffer is null.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(true)]
		[Description("Enables/Disables the filter.")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor))]
		public virtual bool Enabled { get { return __VCL_Getter_Enabled( true ); } set { if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Enabled.Set( value ); return; } Ixvotix.BasicLab.LocalImports.BasicThreadedEnableFilter.SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_SetProperty_o_Enabled( Get_Own_Handle(), value ); } }
		/// <summary>
		/// Returns an assigned buffered value first, then the native value if a handle exists, and
		/// otherwise the given default.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ) )
				return __VCL_TMP_Storage__.Enabled.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.BasicLab.LocalImports.BasicThreadedEnableFilter.SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_GetProperty_o_Enabled( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// Discards pending values without writing them back, then forwards the request to
		/// Threading and to the base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Threading.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public BasicThreadedEnableFilter() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// FormInitSection becomes true only when root is non-null; m_InUpdate is raised only for
		/// the duration of the setup.
		/// </summary>
		public BasicThreadedEnableFilter(System.ComponentModel.IComponent root) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}
		public BasicThreadedEnableFilter(System.ComponentModel.IContainer container) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public BasicThreadedEnableFilter(bool FormInitSection) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// Uses m_InLayerUpdate, and passes root != null as the flag instead of the FormInitSection
		/// argument.
		/// </summary>
		public BasicThreadedEnableFilter(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Does no setup, so a derived class can run its own _VCL_InitializeDefaults afterward.
		/// </summary>
		protected BasicThreadedEnableFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default)
		{
		}

		/// <summary>
		/// Calls the base setup with Opened true, which creates EnablePin, then builds a new
		/// Threading object and disposes the old one after it has been detached.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults( FormInitSection, true);
			IDisposable OldValue = __m_VCL_Threading;
			Remove_VCL_Child( __m_VCL_Threading );
			__m_VCL_Threading = new Ixvotix.BasicLab.Threading( this, "Threading" );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
		}

		~BasicThreadedEnableFilter()
		{
			Dispose( false );
		}
		/// <summary>
		/// Threading is disposed here, and the base then deletes and disposes EnablePin.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.Threading>( ref __m_VCL_Threading);
			base.__INT_Disposed(disposing);
		}
	}
}
