/*
 * Exposes one native envelope start-value object to .NET through a handle, along with a five-flag
 * set type for curve shapes. StartMode is read and written in one of two places. While no handle
 * exists, or while storage is active, it goes to a private storage object; otherwise it goes to
 * the native library through P/Invoke. VCL_PopulateStorage copies the native value into storage,
 * and VCL_PopulateFromStorage later writes it back and drops the storage, so the two are called in
 * that order around a handle change. GetEnumsData and SetEnumsData flatten StartMode and the base
 * class's enum values into one integer array and back.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Each flag is one bit of the integer held by the adapter: Jump 1, Linear 2, Square 4,
	/// InvSquare 8, Sine 16. Linear plus Sine therefore reads back as 18 from AsInt. Each setter
	/// reads the whole value, changes one bit and writes it all back, so the other four flags keep
	/// their state.
	/// </summary>
	[ System.ComponentModel.TypeConverter( typeof( _DMOCurves_VclConverter_ ) ) ]
	public struct DMOCurves : IVclSet
	{
		private VclSetAccessAdapter m_Adapter;

		public bool Jump
		{
			get
			{
				return ( AsInt() & ( 1 << 0 ) ) != 0;
			}
			set
			{		
				int t = AsInt();
				
				if( value )
					t |= ( 1 << 0 );
				else
					t &= ~( 1 << 0 );

				FromInt( t );
			}
		}	

		public bool Linear
		{
			get
			{
				return ( AsInt() & ( 1 << 1 ) ) != 0;
			}
			set
			{		
				int t = AsInt();
				
				if( value )
					t |= ( 1 << 1 );
				else
					t &= ~( 1 << 1 );

				FromInt( t );
			}
		}	

		public bool Square
		{
			get
			{
				return ( AsInt() & ( 1 << 2 ) ) != 0;
			}
			set
			{		
				int t = AsInt();
				
				if( value )
					t |= ( 1 << 2 );
				else
					t &= ~( 1 << 2 );

				FromInt( t );
			}
		}	

		public bool InvSquare
		{
			get
			{
				return ( AsInt() & ( 1 << 3 ) ) != 0;
			}
			set
			{		
				int t = AsInt();
				
				if( value )
					t |= ( 1 << 3 );
				else
					t &= ~( 1 << 3 );

				FromInt( t );
			}
		}	

		public bool Sine
		{
			get
			{
				return ( AsInt() & ( 1 << 4 ) ) != 0;
			}
			set
			{		
				int t = AsInt();
				
				if( value )
					t |= ( 1 << 4 );
				else
					t &= ~( 1 << 4 );

				FromInt( t );
			}
		}	

		public DMOCurves( VclSetAccessAdapter adapter )
		{
			m_Adapter = adapter;
		}

		public DMOCurves( int value )
		{
			m_Adapter = new VclSetAccessAdapter( value );
		}

		/// <summary>
		/// A default-constructed DMOCurves has no adapter, so one holding 0 is created on first
		/// use, and an empty set reads as all flags false instead of throwing; FromInt uses the
		/// same guard.
		/// </summary>
		public int AsInt()
		{
			if( m_Adapter == null )
				m_Adapter = new VclSetAccessAdapter( 0 );

			return m_Adapter.GetValue();
		}

		public void FromInt( int value )
		{
			if( m_Adapter == null )
				m_Adapter = new VclSetAccessAdapter( 0 );
					
			m_Adapter.SetValue( value );
		}
	}

	public class _DMOCurves_VclConverter_ : VclSetConverter<DMOCurves> 
	{
		protected override Object MakeSetInstance()
		{
			return new DMOCurves( 0 );
		}
	}
	
	
	[ System.ComponentModel.ToolboxItem( false ) ]
	[ System.ComponentModel.Description( "Abstract base class for DMO parameter envelope item start values." ) ]
	public class DMOBasicEnvelopeStartValue : VclProperty
	{
		/// <summary>
		/// Registers the native class name against this .NET type when the type is first used.
		/// </summary>
		static DMOBasicEnvelopeStartValue() 
		{
			TGlobalMap.RegisterVclName( "TMLDMOBasicEnvelopeStartValue", "Ixvotix.AudioLab.DMOBasicEnvelopeStartValue" );
		}
		
		/// <summary>
		/// Has no body; calling it forces the static constructor above to run.
		/// </summary>
		public static void ____ForceInit____(){}

		/// <summary>
		/// Holds values set while no native object takes them; IsAssigned separates a value that
		/// was set from a slot never touched.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage< DMOEnvilopeStartMode > StartMode;
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}		
	
		/// <summary>
		/// Storage is created only if absent, and the live native StartMode is copied into it only
		/// when a handle exists. Without a handle the slot stays unassigned, so the getter falls
		/// back to its default. The base runs last so each level snapshots its own values.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ t = new __T_VCL_TMP_STORAGE__();
								
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					t.StartMode.Set( StartMode );
				}
			
				__VCL_TMP_Storage__ = t;
			}
		
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		/// <summary>
		/// Storage is detached before StartMode is assigned, so the setter sees no storage and
		/// forwards the value to the native object. Assigning first would just write it back into
		/// storage. Without a handle nothing happens at this level and the storage is kept for a
		/// later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr t = Get_Own_Handle();
			if( (t != IntPtr.Zero) && (__VCL_TMP_Storage__ != null) )
			{
				__T_VCL_TMP_STORAGE__ StorageObject = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				
				if ( StorageObject.StartMode.IsAssigned() )
					StartMode = StorageObject.StartMode.Get();

			}

			base.VCL_PopulateFromStorage();
		}

		[ System.ComponentModel.DefaultValue( DMOEnvilopeStartMode.StartValue ) ]
		[ System.ComponentModel.Description( "Specifies the desired start mode for the envelope item." ) ]    
      		[ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]		  	  
      		[ System.ComponentModel.Browsable( true ) ]
   	 	[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]		
		public virtual DMOEnvilopeStartMode StartMode
		{
			get
			{
				return __VCL_Getter_StartMode( DMOEnvilopeStartMode.StartValue );
			}
			
			set
			{
				// With no handle the value has to be buffered, so storage is created on demand.
				// Existing storage wins even when a handle is present, until
				// VCL_PopulateFromStorage clears it.
				if( (Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null )  
				{
					__VCL_TMP_Storage__.StartMode.Set( value );
					return;
				}

				LocalImports.DMOBasicEnvelopeStartValue.MLDMOSupport_o_TMLDMOBasicEnvelopeStartValue_o_SetProperty_o_StartMode( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order: an assigned stored value, then the native object, then the supplied
		/// default.
		/// </summary>
		protected DMOEnvilopeStartMode __VCL_Getter_StartMode( DMOEnvilopeStartMode _default_value_ )
		{
			if( (__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.StartMode.IsAssigned() ) )
				return __VCL_TMP_Storage__.StartMode.Get();
			
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DMOBasicEnvelopeStartValue.MLDMOSupport_o_TMLDMOBasicEnvelopeStartValue_o_GetProperty_o_StartMode( Get_Own_Handle() );
			
			return _default_value_;
		}

        	[System.ComponentModel.DefaultValue( (string)null )]		
        	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        	[System.ComponentModel.Browsable(false)]		
		public override VclBinaryData InternalData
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
		/// StartMode goes at index 0 and the base class's values follow it; for example, base {3,
		/// 1} with StartMode 2 gives {2, 3, 1}. When the base returns null, the result is null if
		/// StartMode is 0, and a one-element array such as {2} otherwise.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] t = base.GetEnumsData();
			
			int Size = 1;
			if( t != null )
				Size += t.Length;
				
			int[] res = new int[ Size ];
			
			bool HasProperty = true;

			res[ 0 ] = (int)StartMode;
			if( (int)StartMode != 0 )
				HasProperty = false;

			if( t != null )
				// Copy the returned array
				for( int n = 0; n < t.Length; n++ )
					res[ n + 1 ] = t[ n ];
			else if( HasProperty )
				return null;
				
			return res;
		}

		/// <summary>
		/// Reads in the order GetEnumsData writes: this level takes enums[start_index] and hands
		/// start_index + 1 to the base. An index past the end stops the chain, so the base keeps
		/// its values.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
				
			StartMode = (DMOEnvilopeStartMode)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}
	
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Storage is created when the container is buffering. From other, an assigned stored
		/// StartMode is copied, and storage with nothing assigned copies nothing. Without storage
		/// at this level, other's getter is used when other has a handle or reports storage;
		/// Get_Has_Storage is virtual, so a derived instance reports its own level's storage.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, DMOBasicEnvelopeStartValue other )
		{
			if( ( container != null) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.StartMode.IsAssigned() )
					{
						StartMode = other.__VCL_TMP_Storage__.StartMode.Get();
						return;
					}
				}

				else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					StartMode = other.StartMode;
				}
			}
		}

      		public DMOBasicEnvelopeStartValue() : base()
		{
			// No container or handle means no native object yet, so storage exists from the start
			// and StartMode writes are buffered.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DMOBasicEnvelopeStartValue( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOBasicEnvelopeStartValue( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOBasicEnvelopeStartValue( IVclContainer container, string property_name, DMOBasicEnvelopeStartValue other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOBasicEnvelopeStartValue( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOBasicEnvelopeStartValue( IVclContainer container, IntPtr handle, DMOBasicEnvelopeStartValue other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOBasicEnvelopeStartValue( IntPtr handle ) : base( handle ) 
		{
			_VCL_InitMembers( null, null );
		}

	}
}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// The enum crosses as its underlying integer, and SetLastError lets callers read the native
	/// error code through Marshal.GetLastWin32Error.
	/// </summary>
	internal class DMOBasicEnvelopeStartValue
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOBasicEnvelopeStartValue_o_GetProperty_o_StartMode", SetLastError = true)]
		public static extern Ixvotix.AudioLab.DMOEnvilopeStartMode MLDMOSupport_o_TMLDMOBasicEnvelopeStartValue_o_GetProperty_o_StartMode( System.IntPtr _Instance );

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOBasicEnvelopeStartValue_o_SetProperty_o_StartMode", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOBasicEnvelopeStartValue_o_SetProperty_o_StartMode( System.IntPtr _Instance, Ixvotix.AudioLab.DMOEnvilopeStartMode _Value );
	}
}
