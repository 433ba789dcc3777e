/*
 * Holds two Canny threshold settings for a Hough circle transform, High and Accumulator. Each is
 * kept either in a managed temporary store or in a native object reached through P/Invoke with the
 * object's own handle. Writes made while there is no handle are buffered in the store.
 * VCL_PopulateStorage snapshots the current native values into a new store.
 * VCL_PopulateFromStorage replays the assigned values onto the native object and then drops the
 * store, and VCL_DestroyIntStorge discards it without replaying. The constructors choose the
 * starting mode and can copy both values from another instance.
 */
#pragma warning disable 1591


using Vcl;
using Ixvotix.VideoLab;

namespace Ixvotix.VisionLab.LocalImports
{
	/// <summary>
	/// Declares the native get and set entry points for both properties; each takes the instance
	/// handle, and values cross as double.
	/// </summary>
	internal class HoughThreshold
	{
		// VLHoughCircles.TVLHoughThreshold.GetProperty.High
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHoughCircles_o_TVLHoughThreshold_o_GetProperty_o_High", SetLastError = true)]
		public static extern double VLHoughCircles_o_TVLHoughThreshold_o_GetProperty_o_High( System.IntPtr _Instance );

		// VLHoughCircles.TVLHoughThreshold.SetProperty.High
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHoughCircles_o_TVLHoughThreshold_o_SetProperty_o_High", SetLastError = true)]
		public static extern void VLHoughCircles_o_TVLHoughThreshold_o_SetProperty_o_High ( System.IntPtr _Instance, double _Value );

		// VLHoughCircles.TVLHoughThreshold.GetProperty.Accumulator
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHoughCircles_o_TVLHoughThreshold_o_GetProperty_o_Accumulator", SetLastError = true)]
		public static extern double VLHoughCircles_o_TVLHoughThreshold_o_GetProperty_o_Accumulator( System.IntPtr _Instance );

		// VLHoughCircles.TVLHoughThreshold.SetProperty.Accumulator
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHoughCircles_o_TVLHoughThreshold_o_SetProperty_o_Accumulator", SetLastError = true)]
		public static extern void VLHoughCircles_o_TVLHoughThreshold_o_SetProperty_o_Accumulator ( System.IntPtr _Instance, double _Value );


    }

}

namespace Ixvotix.VisionLab			
{
	/// <summary>
	/// Canny threshold parameters class for Hough transformations.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Canny threshold parameters class for Hough transformations." )]
	public class HoughThreshold : Vcl.VclProperty
	{
		#region Properties
		/// <summary>
		/// Buffer used while values cannot go to the native object; IsAssigned lets a replay skip
		/// values that were never set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// Buffered value of the High threshold.
			/// </summary>
			public Vcl.VclTmpStorage< double >	High;
			/// <summary>
			/// Buffered value of the Accumulator threshold.
			/// </summary>
			public Vcl.VclTmpStorage< double >	Accumulator;
		}
		/// <summary>
		/// A null store means buffering is off; when it is non-null, reads and writes use it even
		/// if a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__;	

		#endregion
		#region Events

		/// <summary>
		/// Reports whether the store currently exists.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			// Constructors of other instances use this, through other.Get_Has_Storage() or
			// container.Get_Has_Storage(), to decide whether to buffer or copy.
			return __VCL_TMP_Storage__ != null;
		}
		// ---------------------------------------------------------------------

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing store is kept as it is, so buffered values are not overwritten by a new
			// snapshot.
			if( __VCL_TMP_Storage__ == null )
			{
				// The snapshot is built in a local variable first, so that the getters below still
				// read from the native object.
				var NewTMP = new __T_VCL_TMP_STORAGE__();
				// Without a handle the new store stays empty, and a later replay then changes
				// nothing.
				if( ( Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					// The store field is still null at this point, so High reads the native value
					// through the handle.
					NewTMP.High.Set( High );
					// The native Accumulator value is snapshotted in the same way.
					NewTMP.Accumulator.Set( Accumulator );
				}
				// The store is published only after both reads; publishing it earlier would make
				// the getters return the empty store's values.
				__VCL_TMP_Storage__ = NewTMP;
			}
			// -------------------------------------------------------------
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		// ---------------------------------------------------------------------

		public override void VCL_PopulateFromStorage()
		{
			// Replay needs both a handle and a store; otherwise only the base class runs.
			System.IntPtr OwnHandle = Get_Own_Handle();
			// Replay needs both a handle and a store; otherwise nothing is replayed.
			if( ( OwnHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				// The store is kept in a local variable so it can be read after the field has been
				// cleared.
				var TMP = __VCL_TMP_Storage__;
				// The field is cleared before assigning; otherwise the setters would write
				// straight back into the store instead of into the native object.
				__VCL_TMP_Storage__ = null;
				// Only values that were actually set are pushed, so untouched native values keep
				// their own settings.
				if( TMP.High.IsAssigned() )
					High = TMP.High.Get();
				// ---------------------------------------------------------
				if( TMP.Accumulator.IsAssigned() )
					Accumulator = TMP.Accumulator.Get();
				// ---------------------------------------------------------
			}
			
			// The base class is called whether or not a replay took place.
			base.VCL_PopulateFromStorage();
		}
		// ---------------------------------------------------------------------

		#endregion
		#region Properties

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.Description( "Higher threshold of the two passed to Canny edge detector." )]
		public virtual double		High
		{
			// Returns 0 when there is neither a store nor a handle.
			get
			{
				// The default passed here is used only when there is neither a store nor a handle.
				return __VCL_Getter_High( 0 );
			}
			// The order of the checks decides whether a write is buffered or sent to the native
			// object.
			set
			{
				// Having no handle starts buffering, so a value set before the native object
				// exists is not lost.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// ----------------------------------------
				
				if( __VCL_TMP_Storage__ != null )
				{
					// While a store exists the native object is not updated, even if a handle
					// exists; the value reaches it at the next replay.
					__VCL_TMP_Storage__.High.Set( value );
					// Returning here stops the native call below from also running.
					return;
				}
				
				// Reached only when there is a handle and no store.
				LocalImports.HoughThreshold.VLHoughCircles_o_TVLHoughThreshold_o_SetProperty_o_High( Get_Own_Handle(), value );
			}
			// -------------------------------------------------------------
		}

		/// <summary>
		/// Lookup order: the store first, then the native object, then the caller's default.
		/// </summary>
		protected double __VCL_Getter_High( double _default_value_ )
		{
			// A store takes priority over the handle, matching the setter, so a read returns what
			// was last written.
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.High.Get();
			// ----------------------------------------
				
			if( ( Get_Own_Handle() != System.IntPtr.Zero ) )
				return LocalImports.HoughThreshold.VLHoughCircles_o_TVLHoughThreshold_o_GetProperty_o_High( Get_Own_Handle() );
			// ----------------------------------------
			
			return _default_value_;
		}

		/// <summary>
		/// Same buffering rules as High, applied to the Accumulator threshold.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.Description( "Threshold accumulator at the center detection stage" )]
		public virtual double		Accumulator
		{
			// Returns 0 when there is neither a store nor a handle.
			get
			{
				// The default is used only when there is neither a store nor a handle.
				return __VCL_Getter_Accumulator( 0 );
			}
			// Same decision order as the High setter.
			set
			{
				// Having no handle starts buffering.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// ----------------------------------------
				
				if( __VCL_TMP_Storage__ != null )
				{
					// Buffered until the next replay.
					__VCL_TMP_Storage__.Accumulator.Set( value );
					// Skips the native call while buffering.
					return;
				}
				
				// Reached only with a handle and no store.
				LocalImports.HoughThreshold.VLHoughCircles_o_TVLHoughThreshold_o_SetProperty_o_Accumulator( Get_Own_Handle(), value );
			}
			// -------------------------------------------------------------
		}

		/// <summary>
		/// Same lookup order as __VCL_Getter_High.
		/// </summary>
		protected double __VCL_Getter_Accumulator( double _default_value_ )
		{
			// A store takes priority over the native object.
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Accumulator.Get();
			// ----------------------------------------
				
			if( ( Get_Own_Handle() != System.IntPtr.Zero ) )
				return LocalImports.HoughThreshold.VLHoughCircles_o_TVLHoughThreshold_o_GetProperty_o_Accumulator( Get_Own_Handle() );
			// ----------------------------------------
			
			return _default_value_;
		}


		/// <summary>
		/// Discards any buffered values that have not been replayed, and switches the object to
		/// native reads and writes.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			// After this line any unreplayed writes are lost.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}
		// ---------------------------------------------------------------------

		#region Hide Properties
		#endregion
		#endregion
		#region "Constructor / Destructor"

		static HoughThreshold()
		{
			// Maps the native name "TVLHoughThreshold" to this type.
			Vcl.TGlobalMap.RegisterVclName( "TVLHoughThreshold", "Ixvotix.VisionLab.HoughThreshold" );
		}
		// ---------------------------------------------------------------------

		public static void		____ForceInit____()
		{
		}
		// ---------------------------------------------------------------------

		void _VCL_InitMembers( Vcl.IVclContainer container, HoughThreshold other )
		{
			// A child of a buffering container buffers too, so its writes wait for the same
			// replay.
			if( ( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			// A null other leaves both values at their defaults.
			if( other != null )
			{
				// When other is buffering, its store is read directly instead of through its
				// getters.
				if( other.__VCL_TMP_Storage__ != null )
				{
					// Only assigned values are copied; for example, if only High was set on other,
					// Accumulator keeps this object's value.
					if( other.__VCL_TMP_Storage__.High.IsAssigned() )
						High = other.__VCL_TMP_Storage__.High.Get();
					// ---------------------------------------------------------
					if( other.__VCL_TMP_Storage__.Accumulator.IsAssigned() )
						Accumulator = other.__VCL_TMP_Storage__.Accumulator.Get();
					// ---------------------------------------------------------
				} else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					// The values are read through other's getters and written through this
					// object's setters, which buffer them or send them on according to this
					// object's mode.
					High = other.High;
					// ---------------------------------------------------------
					Accumulator = other.Accumulator;
					// ---------------------------------------------------------
				}
			}
		}
		// ---------------------------------------------------------------------

		public		HoughThreshold() : base()
		{
			// Starts in buffering mode before member initialisation.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// There is no container or other instance to copy from.
			_VCL_InitMembers( null, null );
		}
		// ---------------------------------------------------------------------

		public		HoughThreshold( Vcl.IVclContainer container ) : base( container )
		{
			// Whether this object buffers follows the container's storage.
			_VCL_InitMembers( container, null );
		}
		// ---------------------------------------------------------------------

		public		HoughThreshold( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			// Same as above; the property name only goes to the base class.
			_VCL_InitMembers( container, null );
		}
		// ---------------------------------------------------------------------
		
		public		HoughThreshold( Vcl.IVclContainer container, string property_name, HoughThreshold other ) : base( container, property_name, other )
		{
			// Copies from other after the mode has been decided.
			_VCL_InitMembers( container, other );
		}
		// ---------------------------------------------------------------------
		
		public		HoughThreshold( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			// The mode follows the container; nothing is copied.
			_VCL_InitMembers( container, null );
		}
		// ---------------------------------------------------------------------

		public		HoughThreshold( Vcl.IVclContainer container, System.IntPtr handle, HoughThreshold other ) : base( container, handle, other )
		{
			// Copies both values from other.
			_VCL_InitMembers( container, other );
		}
		// ---------------------------------------------------------------------
		
		public		HoughThreshold( System.IntPtr handle ) : base( handle )
		{
			// Without a container no store is created, so reads and writes go to the native object
			// through the handle.
			_VCL_InitMembers( null, null );
		}
		// ---------------------------------------------------------------------
		#endregion
	}
	// ---------------------------------------------------------------------
}
