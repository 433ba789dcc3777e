/*
 * Wraps a native ticks-start object, adding a double StartFrom to the Mode inherited from
 * MajorTicksParam; MajorTicks owns one of these as its StartFrom child. While no native handle
 * exists, StartFrom is buffered in this level's own temporary storage. VCL_PopulateStorage
 * snapshots it and VCL_PopulateFromStorage writes it back, and both chain to the base so Mode
 * travels the same way. Reads prefer an assigned stored value, then the native value, then 0.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.PlotLab.LocalImports;
using PlotLab = Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	[ToolboxItem( false )]
	[Description("Start value of the major ticks of an axis class.")]
	public	class TicksStart : MajorTicksParam
	{
		/// <summary>
		/// Separate from MajorTicksParam's storage field of the same name; each level tracks its
		/// own pending values.
		/// </summary>
		private	__T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__;

		static	TicksStart()
		{
			TGlobalMap.RegisterVclName( "TSLTicksStart", "Ixvotix.PlotLab.TicksStart" );
		}

		/// <summary>
		/// `new` hides the base method, so calling it through TicksStart runs this class's static
		/// constructor and registration.
		/// </summary>
		public	static	new	void	____ForceInit____()
		{
		}

		public	override	bool	Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public	override	void	VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage__ = new __T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != IntPtr.Zero )
				{
					// The snapshot is taken only when a handle exists; otherwise StartFrom stays
					// unassigned.
					Storage__.StartFrom.Set( this.StartFrom );
				}
				__VCL_TMP_Storage__ = Storage__;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public	override	void	VCL_PopulateFromStorage()
		{
			IntPtr InstHandle = this.Get_Own_Handle();
			if( InstHandle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ Storage__ = __VCL_TMP_Storage__;
				// Storage is cleared before assigning so the StartFrom setter targets the native
				// object rather than storage.
				__VCL_TMP_Storage__ = null;
				if( Storage__.StartFrom.IsAssigned() )
				{
					this.StartFrom = Storage__.StartFrom.Get();
				}
			}
			// The base then restores Mode from its own storage.
			base.VCL_PopulateFromStorage();
		}

		[Description("Specifies the stating value for the ticks.")]
		[Browsable( true )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( 0 )]
		public virtual double StartFrom
		{
			get { return __VCL_Getter_StartFrom( 0d ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); }
				// Once storage exists it takes every write, even when a handle is present.
				if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.StartFrom.Set( value ); return; }
				PlotLab.LocalImports.TicksStart.SLDisplayToolBar_o_TSLTicksStart_o_SetProperty_o_StartFrom( this.Get_Own_Handle(), value );
			}
		}
		protected double __VCL_Getter_StartFrom( double _default_value_ )
		{
			// Example: a fresh parameterless instance has storage with StartFrom unassigned and no
			// handle, so reading gives 0.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.StartFrom.IsAssigned() ) return __VCL_TMP_Storage__.StartFrom.Get();
			if( this.Get_Own_Handle() != IntPtr.Zero ) return PlotLab.LocalImports.TicksStart.SLDisplayToolBar_o_TSLTicksStart_o_GetProperty_o_StartFrom( this.Get_Own_Handle() );
			return _default_value_;
		}

		public	override	void	VCL_DestroyIntStorage()
		{
			// Discards only this level's pending StartFrom; the base call clears Mode.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		private	void	_VCL_InitMembers( IVclContainer container, TicksStart other )
		{
			// When MajorTicks builds this child, the container is that MajorTicks, so the child
			// has storage exactly when its parent does.
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.StartFrom.IsAssigned() )
					{
						// Only an assigned stored value is copied; an unassigned one leaves
						// StartFrom at its default.
						this.StartFrom = other.__VCL_TMP_Storage__.StartFrom.Get();
					}
				}
				else
				{
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						// Otherwise the value is read through other's getter, which uses its
						// native object when a handle exists.
						this.StartFrom = other.StartFrom;
					}
				}
			}
		}

		public	TicksStart() : base()
		{
			// Storage is allocated up front because there is no container or handle.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public	TicksStart( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public	TicksStart( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public	TicksStart( IVclContainer container, string property_name, TicksStart other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public	TicksStart( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public	TicksStart( IVclContainer container, IntPtr handle, TicksStart other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public	TicksStart( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Holds StartFrom together with whether it was assigned.
		/// </summary>
		class	__T_VCL_TMP_STORAGE__
		{
			public	VclTmpStorage<double>	StartFrom;
		}
	}
}
