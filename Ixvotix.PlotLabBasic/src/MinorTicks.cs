/*
 * Wraps a native minor-ticks object that exposes one property, the integer Count. While no native
 * handle exists, Count is kept in a private temporary storage. VCL_PopulateStorage copies the
 * native value into it, and VCL_PopulateFromStorage pushes the stored value out once a handle
 * exists. Reads prefer an assigned stored value, then the native value, then 0. Copy construction
 * takes Count from the other instance's storage or handle.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.PlotLab.LocalImports;
using PlotLab = Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	[Description("Visual appearance of the minor ticks of an axis scale.")]
	[ToolboxItem( false )]
	public	class MinorTicks : VclProperty
	{
		/// <summary>
		/// When non-null, Count reads and writes stay in managed memory.
		/// </summary>
		private	__T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__;

		static	MinorTicks()
		{
			TGlobalMap.RegisterVclName( "TSLMinorTicks", "Ixvotix.PlotLab.MinorTicks" );
		}

		/// <summary>
		/// Calling this empty method forces the static constructor and its name registration to
		/// run.
		/// </summary>
		public	static	void	____ForceInit____()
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
					// Reads through the getter, which at this point has no storage and so calls
					// the native object.
					Storage__.Count.Set( this.Count );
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
				// Storage is cleared before assigning so the Count setter sends the value to the
				// native object rather than storing it again.
				__VCL_TMP_Storage__ = null;
				if( Storage__.Count.IsAssigned() )
				{
					this.Count = Storage__.Count.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		[Description("Specifies the count of minor ticks.")]
		[Browsable( true )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( 0 )]
		public virtual int Count
		{
			get { return __VCL_Getter_Count( 0 ); }
			set
			{
				// With no handle and no storage, storage is created so the value survives until a
				// handle exists.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); }
				if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Count.Set( value ); return; }
				PlotLab.LocalImports.MinorTicks.SLDisplayToolBar_o_TSLMinorTicks_o_SetProperty_o_Count( this.Get_Own_Handle(), value );
			}
		}
		protected int __VCL_Getter_Count( int _default_value_ )
		{
			// Example: if storage exists with Count unassigned and a handle is present, the native
			// count is returned, not 0.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Count.IsAssigned() ) return __VCL_TMP_Storage__.Count.Get();
			if( this.Get_Own_Handle() != IntPtr.Zero ) return PlotLab.LocalImports.MinorTicks.SLDisplayToolBar_o_TSLMinorTicks_o_GetProperty_o_Count( this.Get_Own_Handle() );
			return _default_value_;
		}

		public	override	void	VCL_DestroyIntStorage()
		{
			// Discards any pending Count without writing it to native code.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		private	void	_VCL_InitMembers( IVclContainer container, MinorTicks other )
		{
			// Storage is taken from the container so copied values stay pending.
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// A stored but unassigned Count is not copied, so this instance keeps its default.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Count.IsAssigned() )
					{
						this.Count = other.__VCL_TMP_Storage__.Count.Get();
					}
				}
				else
				{
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						this.Count = other.Count;
					}
				}
			}
		}

		public	MinorTicks() : base()
		{
			// Storage is allocated immediately because no handle or container exists.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public	MinorTicks( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public	MinorTicks( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public	MinorTicks( IVclContainer container, string property_name, MinorTicks other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public	MinorTicks( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public	MinorTicks( IVclContainer container, IntPtr handle, MinorTicks other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public	MinorTicks( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Holds Count for this instance together with whether it was assigned.
		/// </summary>
		class	__T_VCL_TMP_STORAGE__
		{
			public	VclTmpStorage<int>	Count;
		}
	}
}
