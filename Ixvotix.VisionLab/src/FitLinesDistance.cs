/*
 * Holds two line-fitting settings, a distance mode and a coefficient, either in a buffer of its
 * own or in a native instance reached through a handle. Setters write to the buffer when there is
 * no handle or a buffer already exists, and otherwise call the native setter. Getters read the
 * buffer first, then the native instance, then a fixed default. VCL_PopulateStorage snapshots
 * native values into a new buffer, and VCL_PopulateFromStorage pushes the set values back once a
 * handle exists. The mode is also exchanged as an integer array through GetEnumsData and
 * SetEnumsData.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Policy;
using Vcl;
using OpenWire.Proxy;
using OpenWire;
using Ixvotix.SignalLab;
using System.Drawing.Design;

namespace Ixvotix.VisionLab
{
	[Description("Line distance settings.")]
	[ToolboxItem(false)]
	public class FitLinesDistance : Vcl.VclProperty
	{
		/// <summary>
		/// There is one slot per property, and IsAssigned tells a slot that was set from one left
		/// untouched.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<Ixvotix.VisionLab.DistanceMode> Mode;
			public Vcl.VclTmpStorage<double> Coefficient;
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ FVCLStorage = new __T_VCL_TMP_STORAGE__();
				
				// The values are read before the new buffer is stored, so the getters still reach
				// the native instance; with no handle the buffer stays empty.
				IntPtr FHandle = Get_Own_Handle();
				if( FHandle != IntPtr.Zero )
				{
					FVCLStorage.Mode.Set( Mode );
					FVCLStorage.Coefficient.Set( Coefficient );
				}

				__VCL_TMP_Storage__ = FVCLStorage;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}

        public override void VCL_PopulateFromStorage()
        {
            IntPtr FHandle = Get_Own_Handle();
            if( ( FHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                __T_VCL_TMP_STORAGE__ FVCLStorage = __VCL_TMP_Storage__;
                // The buffer is cleared before the assignments so the setters take the native path
                // instead of writing back into the buffer.
                __VCL_TMP_Storage__ = null;
    			
				// Slots never set are skipped, so the native instance keeps its own value.
				if( FVCLStorage.Mode.IsAssigned() )	
					Mode = FVCLStorage.Mode.Get();

				if( FVCLStorage.Coefficient.IsAssigned() )	
					Coefficient = FVCLStorage.Coefficient.Get();
            }

			base.VCL_PopulateFromStorage();
        }

		static FitLinesDistance()
		{
            
			Vcl.TGlobalMap.RegisterVclName( "TVLFitLinesDistance", "Ixvotix.VisionLab.FitLinesDistance" );
            
		}
		/// <summary>
		/// Calling this empty method makes the runtime run the static constructor, and with it the
		/// name registration, ahead of first use.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
			
		[Browsable(true)]
		[DefaultValue( Ixvotix.VisionLab.DistanceMode.L2 )]
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( UITypeEditor ) )]
		[Description( "Specifies the distance mode for the fitting." )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Ixvotix.VisionLab.DistanceMode Mode
		{
			get
			{
				return __VCL_Getter_Mode( Ixvotix.VisionLab.DistanceMode.L2 );
			}

				set
			{					
				// With no handle a buffer is created; once a buffer exists the value goes there
				// even after a handle appears, until VCL_PopulateFromStorage clears it.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Mode.Set( value );
					return;
				}
			
				Ixvotix.VisionLab.LocalImports.FitLinesDistance.VLFitLines_o_TVLFitLinesDistance_o_SetProperty_o_Mode( Get_Own_Handle(), value );
			}
		}
		
		/// <summary>
		/// The order is buffer, then native instance, then the default passed in: L2 for Mode and 0
		/// for Coefficient.
		/// </summary>
		protected Ixvotix.VisionLab.DistanceMode __VCL_Getter_Mode( Ixvotix.VisionLab.DistanceMode _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Mode.Get();

			IntPtr FHandle = Get_Own_Handle();
			if( FHandle == IntPtr.Zero )
				return _default_value_;

				return Ixvotix.VisionLab.LocalImports.FitLinesDistance.VLFitLines_o_TVLFitLinesDistance_o_GetProperty_o_Mode( Get_Own_Handle() );
		}
		
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( UITypeEditor ) )]
		[Description( "Specifies coefficient for the distance calculations." )]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual double Coefficient
		{
			get
			{
				return __VCL_Getter_Coefficient( 0 );
			}

				set
			{					
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Coefficient.Set( value );
					return;
				}
			
				Ixvotix.VisionLab.LocalImports.FitLinesDistance.VLFitLines_o_TVLFitLinesDistance_o_SetProperty_o_Coefficient( Get_Own_Handle(), value );
			}
		}
		
		protected double __VCL_Getter_Coefficient( double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Coefficient.Get();

			IntPtr FHandle = Get_Own_Handle();
			if( FHandle == IntPtr.Zero )
				return _default_value_;

				return Ixvotix.VisionLab.LocalImports.FitLinesDistance.VLFitLines_o_TVLFitLinesDistance_o_GetProperty_o_Coefficient( Get_Own_Handle() );
		}
		
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(null)]
		public override Vcl.VclBinaryData InternalData
		{ 
			get
			{
				return base.InternalData;
			}
			
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}
		
		/// <summary>
		/// Mode sits at index 0, followed by the inherited entries. With no inherited data, Mode L2
		/// gives null and any other mode gives a one-element array. With inherited [a, b] the
		/// result is [(int)Mode, a, b] whatever the mode.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] inherited = base.GetEnumsData();
			int incCount = 1;
			if( inherited != null )
				incCount += inherited.Length;

			int[] enums = new int[ incCount ];
			bool WriteEnums = true;
			enums[ 0 ] = (int)Mode;
            if ( ( Mode ) != VisionLab.DistanceMode.L2 )
				WriteEnums = false;

            // The else pairs with this inherited-null test, not with the loop.
            if ( inherited != null )
				for( int i = 0; i < inherited.Length; i++ )
					enums[ i + 1 ] = inherited[ i ];

            else if( WriteEnums )
				return null;
				
			return enums;
		}

		/// <summary>
		/// Reads one entry for Mode at start_index and passes the next index to the base, matching
		/// the GetEnumsData layout. An index past the end returns here without calling the base.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length ) return;
			
			Mode = (Ixvotix.VisionLab.DistanceMode)enums[ start_index ];
			start_index ++;
			
			base.SetEnumsData( enums, start_index );
		}
		
		/// <summary>
		/// Buffered values are discarded without being applied to the native instance.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// A buffering container gives this property a fresh buffer too, so the copies below are
		/// buffered. When other is buffering, only its set slots are copied. Otherwise its values
		/// are read through its getters, provided it has a handle.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, FitLinesDistance other )
		{
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Mode.IsAssigned() ) Mode = other.__VCL_TMP_Storage__.Mode.Get();
					if( other.__VCL_TMP_Storage__.Coefficient.IsAssigned() ) Coefficient = other.__VCL_TMP_Storage__.Coefficient.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Mode = other.Mode;
					Coefficient = other.Coefficient;
				}
			}
		}
		
		/// <summary>
		/// The object starts buffered, so values set before a handle exists are kept until
		/// VCL_PopulateFromStorage.
		/// </summary>
		public FitLinesDistance()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
		public FitLinesDistance( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public FitLinesDistance( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public FitLinesDistance( IVclContainer container, string property_name, FitLinesDistance other ) : base( container, property_name, (VclProperty)other )
		{
			_VCL_InitMembers( container, other );
		}

		public FitLinesDistance( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		
		public FitLinesDistance( IVclContainer container, IntPtr handle, FitLinesDistance other ) : base( container, handle, (VclProperty)other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public FitLinesDistance( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
    }
}

namespace Ixvotix.VisionLab.LocalImports
{
	/// <summary>
	/// These P/Invoke entry points read and write the two properties on the native instance named
	/// by its handle.
	/// </summary>
	class FitLinesDistance
	{
        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
		public static extern Ixvotix.VisionLab.DistanceMode VLFitLines_o_TVLFitLinesDistance_o_GetProperty_o_Mode( IntPtr _Instance );
					
        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
		public static extern void VLFitLines_o_TVLFitLinesDistance_o_SetProperty_o_Mode( IntPtr _Instance, Ixvotix.VisionLab.DistanceMode _Value );
					
        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
		public static extern double VLFitLines_o_TVLFitLinesDistance_o_GetProperty_o_Coefficient( IntPtr _Instance );
					
        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
		public static extern void VLFitLines_o_TVLFitLinesDistance_o_SetProperty_o_Coefficient( IntPtr _Instance, double _Value );
					
	  	public FitLinesDistance()
	  	{
	  	}
	}
}
