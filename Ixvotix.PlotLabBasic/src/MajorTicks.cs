/*
 * Wraps a native major-ticks object, exposing Step directly and StartFrom as an owned TicksStart
 * child, on top of the Mode inherited from MajorTicksParam. While no native handle exists, Step
 * lives in a private temporary storage. VCL_PopulateStorage snapshots the native value into that
 * storage, and VCL_PopulateFromStorage writes it back once a handle is available. Getters prefer a
 * stored value, then the native value, then the default 10. Each class level keeps its own storage
 * field and chains to its base, so Mode is saved and restored alongside Step.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.PlotLab.LocalImports;
using PlotLab = Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	[Description("Visual appearance of the major ticks of an axis scale.")]
	[ToolboxItem( false )]
	public	class MajorTicks : MajorTicksParam
	{
		/// <summary>
		/// Holds pending values while the native object is absent; when null, reads and writes go
		/// straight to the native handle.
		/// </summary>
		private	__T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__;
		/// <summary>
		/// Owned child: the StartFrom setter replaces and disposes it, and __INT_Disposed disposes
		/// it.
		/// </summary>
		private	TicksStart	__m_VCL_StartFrom;

		static	MajorTicks()
		{
			TGlobalMap.RegisterVclName( "TSLMajorTicks", "Ixvotix.PlotLab.MajorTicks" );
		}

		/// <summary>
		/// Calling this empty static method forces the static constructor to run, so the name
		/// registration above is in place before use; `new` hides the base version so that calling
		/// it through this class triggers this class's registration.
		/// </summary>
		public	static	new	void	____ForceInit____()
		{
		}

		public	override	bool	Get_Has_Storage()
		{
			// Overrides the base check, so callers see only this level's storage, not
			// MajorTicksParam's.
			return __VCL_TMP_Storage__ != null;
		}

		public	override	void	VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage__ = new __T_VCL_TMP_STORAGE__();
				// With no handle there is nothing to snapshot, so Step stays unassigned and later
				// reads fall back to 10.
				if( this.Get_Own_Handle() != IntPtr.Zero )
				{
					Storage__.Step.Set( this.Step );
				}
				__VCL_TMP_Storage__ = Storage__;
			}
			// Chains to the base so it snapshots Mode too; InvalidateHandle is only passed
			// through.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public	override	void	VCL_PopulateFromStorage()
		{
			IntPtr InstHandle = this.Get_Own_Handle();
			// Acts only when both a handle and storage exist; otherwise the storage is kept for a
			// later call.
			if( InstHandle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ Storage__ = __VCL_TMP_Storage__;
				// Storage is cleared before assigning because the Step setter writes into storage
				// whenever storage is non-null; clearing it first sends the value to the native
				// object.
				__VCL_TMP_Storage__ = null;
				// Unassigned means no value was ever set or snapshotted, so the native value is
				// left alone.
				if( Storage__.Step.IsAssigned() )
				{
					this.Step = Storage__.Step.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		[Description("Specifies the initial value from which the ticks will start.")]
		[Browsable( true )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual TicksStart StartFrom
		{
			get { return __m_VCL_StartFrom; }
			// The caller's value only serves as a template. A new child is built from it, the old
			// child is detached and disposed, and then value itself is disposed, so the caller
			// must not use it afterwards. Because Dispose is called on value, value must be
			// non-null.
			set
			{
				// Keeps the old child in a local so it can be disposed after the replacement
				// exists.
				global::System.IDisposable tmp___StartFrom = __m_VCL_StartFrom;
				Remove_VCL_Child( __m_VCL_StartFrom );
				__m_VCL_StartFrom = new TicksStart( this, "StartFrom", value );
				VclProperty.DisposeElement<global::System.IDisposable>( ref tmp___StartFrom );
				value.Dispose();
			}
		}

		[Description("Specifies the step in value between every 2 major ticks.")]
		[Browsable( true )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( 10 )]
		public virtual double Step
		{
			get { return __VCL_Getter_Step( 10d ); }
			set
			{
				// Before a handle exists, storage is created on demand so the value is not lost.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); }
				// Whenever storage exists, even alongside a handle, the value goes there and
				// reaches the native object only through VCL_PopulateFromStorage.
				if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Step.Set( value ); return; }
				PlotLab.LocalImports.MajorTicks.SLDisplayToolBar_o_TSLMajorTicks_o_SetProperty_o_Step( this.Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Example: if storage is present, Step was never set and there is no handle, the result is
		/// the passed default 10. If there is a handle and no stored Step, the native value is
		/// read.
		/// </summary>
		protected double __VCL_Getter_Step( double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Step.IsAssigned() ) return __VCL_TMP_Storage__.Step.Get();
			if( this.Get_Own_Handle() != IntPtr.Zero ) return PlotLab.LocalImports.MajorTicks.SLDisplayToolBar_o_TSLMajorTicks_o_GetProperty_o_Step( this.Get_Own_Handle() );
			return _default_value_;
		}

		public	override	void	VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			// Also clears the StartFrom child's storage, which that child keeps separately.
			__m_VCL_StartFrom.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// If the container has storage, this instance gets storage too, so copied values are held
		/// rather than sent to a native object.
		/// </summary>
		private	void	_VCL_InitMembers( IVclContainer container, MajorTicks other )
		{
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				__m_VCL_StartFrom = new TicksStart( this, "StartFrom", other.StartFrom );
				// When other has storage, only assigned values are copied; an unassigned Step
				// leaves this instance at its default.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Step.IsAssigned() )
					{
						this.Step = other.__VCL_TMP_Storage__.Step.Get();
					}
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
						// Otherwise other's value is read through its getter, which may call the
						// native object.
						this.Step = other.Step;
				}
			}
			else
				__m_VCL_StartFrom = new TicksStart( this, "StartFrom" );
		}

		public	MajorTicks() : base()
		{
			// The parameterless form allocates storage up front, because there is no container or
			// handle to decide it.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public	MajorTicks( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public	MajorTicks( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public	MajorTicks( IVclContainer container, string property_name, MajorTicks other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public	MajorTicks( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public	MajorTicks( IVclContainer container, IntPtr handle, MajorTicks other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public	MajorTicks( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~MajorTicks()
		{
			this.Dispose( false );
		}

		/// <summary>
		/// Disposes the owned StartFrom child before the base cleanup runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement<global::Ixvotix.PlotLab.TicksStart>( ref __m_VCL_StartFrom );
			base.__INT_Disposed( disposing );
		}


		/// <summary>
		/// One slot per property at this level; VclTmpStorage records whether a value was assigned.
		/// </summary>
		class	__T_VCL_TMP_STORAGE__
		{
			public	VclTmpStorage<double>	Step;
		}
	}
}
