/*
 * Wraps a native object registered as TALRandomGen and exposes its Low, High and Seed settings to
 * .NET, including before the native object exists. While Get_Own_Handle() is zero, setters record
 * values in a private temporary storage object, and getters return those values or fall back to
 * defaults. Once a handle exists and no storage is pending, reads and writes go straight to the
 * native entry points. VCL_PopulateStorage copies current native values into storage, and
 * VCL_PopulateFromStorage replays them onto the native object and drops the storage. The
 * constructors and MakeVCLInstance open the native object through _VCL_InitializeDefaults.
 */
#pragma warning disable 1591

#pragma warning disable 672
#pragma warning disable 628
#pragma warning disable 649
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
namespace Ixvotix.AudioLab
{
	// Class TALRandomGen
	[Designer( "Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design" )]
	[ToolboxItem( true )]
	[TypeConverter( typeof(Vcl.VCLCopmonentConverter))]
	[Description( "Random audio signal generator.")]
	[ToolboxBitmap( typeof(LPResFinder), "Ixvotix.AudioLab.RandomGen.bmp")]
	public class RandomGen : Ixvotix.AudioLab.CommonGen
	{
		/// <summary>
		/// Resolves Low in three steps. An assigned slot in temporary storage wins; otherwise the
		/// native getter is called if a handle exists; otherwise the caller's default is returned.
		/// For example, with no handle and nothing stored, Low yields 20000.
		/// </summary>
		protected int __VCL_Getter_Low( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Low.IsAssigned() )
					return __VCL_TMP_Storage__.Low.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return (int)LocalImports.RandomGen.ALRandomGen_o_TALRandomGen_o_GetProperty_o_Low( Get_Own_Handle() );
			return _default_value_;
			}

		protected int __VCL_Getter_High( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.High.IsAssigned() )
					return __VCL_TMP_Storage__.High.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return (int)LocalImports.RandomGen.ALRandomGen_o_TALRandomGen_o_GetProperty_o_High( Get_Own_Handle() );
			return _default_value_;
			}

		/// <summary>
		/// Uses the same three-step lookup as Low, but for an unsigned value. With no handle and
		/// nothing stored, Seed yields 31192.
		/// </summary>
		protected uint __VCL_Getter_Seed( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Seed.IsAssigned() )
					return __VCL_TMP_Storage__.Seed.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return (uint)LocalImports.RandomGen.ALRandomGen_o_TALRandomGen_o_GetProperty_o_Seed( Get_Own_Handle() );
			return _default_value_;
			}

		/// <summary>
		/// Maps the native class name TALRandomGen to this managed type name in the global
		/// registry.
		/// </summary>
		static RandomGen()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALRandomGen", "Ixvotix.AudioLab.RandomGen");
		}
		
		/// <summary>
		/// Has an empty body. Calling it forces the static constructor above to run, so the name
		/// registration happens before the type is otherwise used.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

#region Fields

		/// <summary>
		/// Holds values that are set while no native handle exists or that are captured for later
		/// replay. Each slot records whether it was assigned, so unassigned slots are skipped when
		/// values are replayed.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<int> Low;
			public Vcl.VclTmpStorage<int> High;
			public Vcl.VclTmpStorage<uint> Seed;
		}
		/// <summary>
		/// Null means no pending values. When it is non-null, setters write here even if a handle
		/// exists, and getters prefer its assigned slots.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__; // __T_VCL_TMP_STORAGE__


#endregion

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Takes a snapshot only when no storage exists yet; existing pending values are left as
		/// they are. The base call always runs afterwards.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				RandomGen.__T_VCL_TMP_STORAGE__ Instance = new RandomGen.__T_VCL_TMP_STORAGE__();
				// With no handle, the new storage stays empty, so the getters keep returning their
				// defaults.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					Instance.Low.Set( Low );
					Instance.High.Set( High );
					Instance.Seed.Set( Seed );
				}

				__VCL_TMP_Storage__ = Instance;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// Replays only when a native handle exists. Otherwise the pending values stay in
			// storage and only the base runs.
			var Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var Values = __VCL_TMP_Storage__;
					// The field is cleared before replaying because the setters write to storage
					// whenever it is non-null. Without this step, the values would land back in
					// storage instead of reaching the native object.
					__VCL_TMP_Storage__ = null;

					if( Values.Low.IsAssigned() )
						Low = Values.Low.Get();

					if( Values.High.IsAssigned() )
						High = Values.High.Get();

					if( Values.Seed.IsAssigned() )
						Seed = Values.Seed.Get();

				}
			}
			base.VCL_PopulateFromStorage();
		}

#region Properties

		[Browsable(true)]
		[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description( "The minimum value for the generated signal.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue( ( 20000 ))]
		public virtual int Low
		{
			get
			{
				return __VCL_Getter_Low( ( 20000 ));
			}
			set
			{
				// With no handle, storage is created on the first set so the value is kept until
				// the native object is opened. If storage already exists, the value is stored even
				// when a handle exists, until VCL_PopulateFromStorage flushes it.
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new RandomGen.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Low.Set( value );
					return;
				}

				// Reached only when a handle exists and no storage is pending.
				LocalImports.RandomGen.ALRandomGen_o_TALRandomGen_o_SetProperty_o_Low( Get_Own_Handle(), value );
			}
		}

		[Browsable(true)]
		[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description( "The maximum value for the generated signal.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue( ( 20000 ))]
		public virtual int High
		{
			get
			{
				return __VCL_Getter_High( ( 20000 ));
			}
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new RandomGen.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.High.Set( value );
					return;
				}

				LocalImports.RandomGen.ALRandomGen_o_TALRandomGen_o_SetProperty_o_High( Get_Own_Handle(), value );
			}
		}

		[Browsable(true)]
		[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description( "Initial seed value for the pseudo-random number generation.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue( typeof( uint ), "31192" )]
		public virtual uint Seed
		{
			get
			{
				return __VCL_Getter_Seed( (uint)( 31192 ));
			}
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new RandomGen.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Seed.Set( value );
					return;
				}

				LocalImports.RandomGen.ALRandomGen_o_TALRandomGen_o_SetProperty_o_Seed( Get_Own_Handle(), value );
			}
		}

#endregion

		/// <summary>
		/// Discards pending values without applying them to the native object, then lets the base
		/// discard its own storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Does nothing while m_InUpdate is non-zero, as it is inside the root and container
		/// constructors. Otherwise it opens the native object and, unless called from an AddRange
		/// path, drops any pending storage.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		/// <summary>
		/// Passes true as from_default to the base and opens the native object at once, with
		/// m_InUpdate unchanged.
		/// </summary>
		public RandomGen() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }

		public RandomGen( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// Raising m_InUpdate makes the flag passed to OpenVcl false unless m_FromDesignMode is
			// set.
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}

		public RandomGen( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public RandomGen( bool FormInitSection ) : base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }

		public RandomGen( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// This overload raises m_InLayerUpdate instead of m_InUpdate, so the OpenVcl flag
			// depends on m_InUpdate's current value and m_FromDesignMode.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		protected RandomGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {}

		static IntPtr _LoadVCLLibrary_()
		{
			return( Package.Get_Package() );
		}

		/// <summary>
		/// Opens the native TALRandomGen object unless Opened is already true. It then calls the
		/// base with Opened set to true, so the base treats the object as already opened.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			var Package = _LoadVCLLibrary_();
			
			if( !Opened )
				OpenVcl( "TALRandomGen", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

			base._VCL_InitializeDefaults( FormInitSection, true );
		} // _InitDefaults

	}
}
