/*
 * One level of the level detector's Levels collection: a name, the level and the detect mode, held
 * in storage until the native item exists, and the Change event, registered on the native item.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.SignalLab
{
	[ToolboxItem( false )]
	[Description( "Level value collection item." )]
	public class LevelValue : VclCollectionItem
	{
		/// <summary>
		/// Each field records one pending value and whether it was assigned, so only the properties
		/// actually set are replayed onto the native item.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<string> Name;
			public VclTmpStorage<double> Level;
			public VclTmpStorage<Ixvotix.BasicLab.LevelDetectMode> Mode;
		}

		/// <summary>
		/// While this is non-null, every property reads and writes the storage instead of the
		/// native item, even if a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Pairs the combined managed Change delegate with the dispatch object that registers it on
		/// the native item.
		/// </summary>
		private VclEventStorage<LevelValueEvent, LocalImports.LevelValue.__t_VCL_OnChange> __m_VCL_OnChange;

		static LevelValue()
		{
			TGlobalMap.RegisterVclName( "TSLLevelValue", "Ixvotix.SignalLab.LevelValue" );
		}

		public new static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Existing storage is kept as is, so repeated calls do not overwrite values still
			// waiting to be applied.
			if( __VCL_TMP_Storage__ == null )
			{
				var Value = new __T_VCL_TMP_STORAGE__();
				// With a live handle the current native values are copied in first; with no handle
				// the storage starts empty and unassigned.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					Value.Name.Set( Name );
					Value.Level.Set( Level );
					Value.Mode.Set( Mode );
				}
				__VCL_TMP_Storage__ = Value;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero )
			{
				// The Change registration is refreshed before any values are replayed, using the
				// handle that now exists.
				__m_VCL_OnChange.Dispatch.CheckReff( Handle, __m_VCL_OnChange.Value );
				if( __VCL_TMP_Storage__ != null )
				{
					var TmpStorage = __VCL_TMP_Storage__;
					// Storage is cleared before the assignments so the setters below take the
					// native path; for example, a Level of 2.5 set before the handle existed is
					// now written through the native Level setter.
					__VCL_TMP_Storage__ = null;

					if( TmpStorage.Name.IsAssigned() )
						Name = TmpStorage.Name.Get();

					if( TmpStorage.Level.IsAssigned() )
						Level = TmpStorage.Level.Get();

					if( TmpStorage.Mode.IsAssigned() )
						Mode = TmpStorage.Mode.Get();
				}
			}

			base.VCL_PopulateFromStorage();
		}

		public override void VCL_DestroyIntStorage()
		{
			// Drops pending values without writing them anywhere.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		[Editor( "Ixvotix.Design.SignalLabAdditional.LocalPropertyEditor, Ixvotix.SignalLabAdditional.Design", typeof( UITypeEditor ) )]
		[Description( "The name of the level." )]
		[DefaultValue( @"" )]
		public virtual string Name
		{
			get
			{
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.Name.Get();

				if( Get_Own_Handle() != IntPtr.Zero )
					return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.LevelValue.SLDetectLevels_o_TSLLevelValue_o_GetProperty_o_Name( Get_Own_Handle() ) );

				// With neither storage nor a handle the name is empty, which matches the
				// DefaultValue above.
				return "";
			}

			set
			{
				// Without a handle, storage is created on the first write, so the value is kept
				// until the native item exists.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Name.Set( value );
					return;
				}

				LocalImports.LevelValue.SLDetectLevels_o_TSLLevelValue_o_SetProperty_o_Name( Get_Own_Handle(), value );
			}
		}

		[Editor( "Ixvotix.Design.SignalLabAdditional.LocalPropertyEditor, Ixvotix.SignalLabAdditional.Design", typeof( UITypeEditor ) )]
		[Description( "The level to detect." )]
		[DefaultValue( 0.0 )]
		public virtual double Level
		{
			get
			{
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.Level.Get();

				if( Get_Own_Handle() != IntPtr.Zero )
					return LocalImports.LevelValue.SLDetectLevels_o_TSLLevelValue_o_GetProperty_o_Level( Get_Own_Handle() );

				return 0.0;
			}

			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Level.Set( value );
					return;
				}

				LocalImports.LevelValue.SLDetectLevels_o_TSLLevelValue_o_SetProperty_o_Level( Get_Own_Handle(), value );
			}
		}

		[Editor( "Ixvotix.Design.SignalLabAdditional.LocalPropertyEditor, Ixvotix.SignalLabAdditional.Design", typeof( UITypeEditor ) )]
		[Description( "How the level is detected." )]
		public virtual Ixvotix.BasicLab.LevelDetectMode Mode
		{
			get
			{
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.Mode.Get();

				if( Get_Own_Handle() != IntPtr.Zero )
					return LocalImports.LevelValue.SLDetectLevels_o_TSLLevelValue_o_GetProperty_o_Mode( Get_Own_Handle() );

				// Returns the enum's zero value; Mode has no DefaultValue attribute.
				return default( Ixvotix.BasicLab.LevelDetectMode );
			}

			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Mode.Set( value );
					return;
				}

				LocalImports.LevelValue.SLDetectLevels_o_TSLLevelValue_o_SetProperty_o_Mode( Get_Own_Handle(), value );
			}
		}

		[Description( "Occurs when the level is crossed." )]
		public event LevelValueEvent Change
		{
			add
			{
				__m_VCL_OnChange.Value += value;
				// AddReff gets the current handle even when it is zero, and CheckReff in
				// VCL_PopulateFromStorage refreshes the registration once a handle exists.
				__m_VCL_OnChange.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnChange.Value );
			}
			remove
			{
				__m_VCL_OnChange.Value -= value;
				// Passes the delegate left after removal, which is null once the last handler is
				// gone.
				__m_VCL_OnChange.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnChange.Value );
			}
		}

		private void _VCL_InitMembers( IVclContainer container, LevelValue other )
		{
			// The dispatch object is created before any storage or copying, because the Change
			// accessors and VCL_PopulateFromStorage use it.
			__m_VCL_OnChange.Dispatch = new LocalImports.LevelValue.__t_VCL_OnChange( this );
			// An item created inside a container that still keeps storage also starts with
			// storage, so its values wait for the native side.
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// The copies go through the setters, so they land in storage or on the native item
				// depending on the state set just above.
				Name = other.Name;
				Level = other.Level;
				Mode = other.Mode;
			}
		}

		public LevelValue() : base()
		{
			// A parameterless item starts with storage, so every property is held until a native
			// item is created.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public LevelValue( IVclContainer container, string property_name, LevelValue other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public LevelValue( IVclContainer container, IntPtr handle, LevelValue other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No storage is created here, so reads and writes go straight to the native item behind
		/// the handle.
		/// </summary>
		public LevelValue( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
