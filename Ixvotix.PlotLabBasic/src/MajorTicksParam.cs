/*
 * Wraps a native major-ticks-mode object and holds the Mode property; MajorTicks and TicksStart
 * derive from it. While no native handle exists, Mode is held in a private temporary storage.
 * VCL_PopulateStorage snapshots it, VCL_PopulateFromStorage restores it, and the getter falls back
 * to Auto. Mode is hidden from designer serialization and is instead carried as an integer through
 * GetEnumsData and SetEnumsData, which put it in front of the base class's enum array.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.PlotLab.LocalImports;
using PlotLab = Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	[Description("Major Ticks Mode settings class.")]
	[ToolboxItem( false )]
	public	class MajorTicksParam : VclProperty
	{
		/// <summary>
		/// Storage for this level only; the derived classes keep separate fields with the same
		/// name.
		/// </summary>
		private	__T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__;

		static	MajorTicksParam()
		{
			TGlobalMap.RegisterVclName( "TSLMajorTicksParam", "Ixvotix.PlotLab.MajorTicksParam" );
		}

		/// <summary>
		/// Calling this empty method forces the static constructor, and with it the name
		/// registration, to run.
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
				// With no handle, Mode stays unassigned and later reads fall back to Auto.
				if( this.Get_Own_Handle() != IntPtr.Zero )
				{
					Storage__.Mode.Set( this.Mode );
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
				// Storage is cleared first so the Mode setter below writes to the native object
				// instead of back into storage.
				__VCL_TMP_Storage__ = null;
				if( Storage__.Mode.IsAssigned() )
				{
					this.Mode = Storage__.Mode.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		[Description("Specifies the tick mode - mtmAuto or mtmCustom.")]
		[Browsable( true )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[DefaultValue( MajorTicksMode.Auto )]
		public virtual MajorTicksMode Mode
		{
			get { return __VCL_Getter_Mode( MajorTicksMode.Auto ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null ) { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); }
				// Existing storage takes the value even when a handle exists; the value reaches
				// native code only in VCL_PopulateFromStorage.
				if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Mode.Set( value ); return; }
				PlotLab.LocalImports.MajorTicksParam.SLDisplayToolBar_o_TSLMajorTicksParam_o_SetProperty_o_Mode( this.Get_Own_Handle(), value );
			}
		}
		protected MajorTicksMode __VCL_Getter_Mode( MajorTicksMode _default_value_ )
		{
			// Lookup order is an assigned stored value, then the native value, then the given
			// default.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Mode.IsAssigned() ) return __VCL_TMP_Storage__.Mode.Get();
			if( this.Get_Own_Handle() != IntPtr.Zero ) return PlotLab.LocalImports.MajorTicksParam.SLDisplayToolBar_o_TSLMajorTicksParam_o_GetProperty_o_Mode( this.Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// Shown to designer serialization but hidden from the property grid; writes go through
		/// __VCL_SetBinaryDataProperty rather than a plain base assignment.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( null )]
		[Browsable( false )]
		public override	VclBinaryData	InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				base.__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// Layout is Mode at index 0, followed by the base array. Example: if the base returns [3,
		/// 5] and Mode casts to 1, the result is [1, 3, 5]. If the base returns null and Mode casts
		/// to 0, the result is null. If the base returns null and Mode casts to 2, the result is
		/// [2].
		/// </summary>
		public override	int[]	GetEnumsData()
		{
			var baseData = base.GetEnumsData();
			int InternalLength = 1;
			if( baseData != null )
				InternalLength += baseData.Length;
	
			int[] Data = new int[InternalLength];
			// Tracks whether every value at this level is zero; together with a null base array,
			// that lets the method return null.
			bool IsNullData = true;

			Data[0] = (int)this.Mode;
			if( (int)this.Mode != 0 )
				IsNullData = false;

			if( baseData != null )
			{
				for( int i = 0; i < baseData.Length; i++ )
					Data[i + 1] = baseData[i];
			}
			else if( IsNullData )
				return null;

			return Data;
		}

		public override	void	SetEnumsData( int[] enums, int start_index )
		{
			// An index past the end, for example 0 on an empty array, leaves Mode and the base
			// levels untouched.
			if( start_index >= enums.Length )
				return;

			this.Mode = (MajorTicksMode)enums[start_index];
			// Consumes one slot and hands the rest to the base, in the same order GetEnumsData
			// writes them.
			base.SetEnumsData( enums, start_index + 1 );
		}

		public	override	void	VCL_DestroyIntStorage()
		{
			// Dropping storage discards any pending Mode without writing it to native code.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		private	void	_VCL_InitMembers( IVclContainer container, MajorTicksParam other )
		{
			// Taking storage from the container keeps copied values pending instead of sending
			// them to native code.
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Mode.IsAssigned() )
					{
						this.Mode = other.__VCL_TMP_Storage__.Mode.Get();
					}
				}
				else
				{
					// Get_Has_Storage is virtual, so on a derived instance it reports that level's
					// storage, and this branch can run even though this level's own storage is
					// null.
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						this.Mode = other.Mode;
					}
				}
			}
		}

		public	MajorTicksParam() : base()
		{
			// With no container or handle, storage is allocated at once so that values set early
			// are kept.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public	MajorTicksParam( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public	MajorTicksParam( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public	MajorTicksParam( IVclContainer container, string property_name, MajorTicksParam other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public	MajorTicksParam( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public	MajorTicksParam( IVclContainer container, IntPtr handle, MajorTicksParam other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public	MajorTicksParam( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Holds Mode with an assigned flag, so an unset value and a default value can be told
		/// apart.
		/// </summary>
		class	__T_VCL_TMP_STORAGE__
		{
			public	VclTmpStorage<MajorTicksMode>	Mode;
		}
	}
}
