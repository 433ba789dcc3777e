/*
 * Wraps a native boolean parameter object and keeps its Value in a small managed buffer whenever
 * no native handle exists. Reads take the buffered value if one was set, then the native value,
 * then false. Writes go to the buffer whenever it exists and reach the native object only
 * otherwise. VCL_PopulateStorage copies the native value into the buffer before the handle goes
 * away, and VCL_PopulateFromStorage replays it and drops the buffer once a handle exists again, so
 * they run in that order around a handle change. The Envelope child belongs to this object and is
 * disposed with it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Vcl;
using Ixvotix;
using Ixvotix.AudioLab;
using System.Diagnostics.CodeAnalysis;
using Ixvotix.AudioLab;


namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description("Boolean parameter class.")]	public class DMOBoolParameter : DMOParameter
	{
		/// <summary>
		/// Registers the native class name against this .NET type name so the global map can
		/// resolve one from the other.
		/// </summary>
		static DMOBoolParameter()
		{
			TGlobalMap.RegisterVclName("TMLDMOBoolParameter", "Ixvotix.AudioLab.DMOBoolParameter");
		}
		/// <summary>
		/// The body is empty on purpose: calling any static member runs the static constructor
		/// first, so this call forces the name registration to happen.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// Holds values set while there is no native handle; VclTmpStorage records whether a value
		/// was ever assigned, so an unset slot falls through to the native read.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Value = new VclTmpStorage<bool>();
		}
		/// <summary>
		/// While this is null, Value reads and writes go straight to the native object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Reports true exactly while the managed buffer exists; _VCL_InitMembers in other
		/// instances uses this to decide how to copy Value.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		private DMOBooleanParameterEnvelope __m_VCL_Envelope;
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var vcl_tmp_storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// Value is read while the field is still null, so the getter takes the value
					// from the native object rather than from the new, empty buffer.
					vcl_tmp_storage.Value.Set( Value );
				}
				__VCL_TMP_Storage__ = vcl_tmp_storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			var VCL_Handle = Get_Own_Handle();
			// Nothing is replayed without both a handle and a buffer; in that case the buffer is
			// kept for a later call.
			if( ( VCL_Handle != IntPtr.Zero ) && __VCL_TMP_Storage__ != null )
			{
				var vcl_tmp_storage = __VCL_TMP_Storage__;
				// The field is cleared before the replay so the Value setter below writes to the
				// native object instead of back into the buffer.
				__VCL_TMP_Storage__ = null;

				if( vcl_tmp_storage.Value.IsAssigned() )
				{
					this.Value = vcl_tmp_storage.Value.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Browsable(true)]
		[Description("Specifies the desired envelope of the parameter.")]		public virtual DMOBooleanParameterEnvelope Envelope
		{
			get
			{
				return __m_VCL_Envelope;
			}
		    // Copies the given envelope into a new one owned by this parameter, disposes the old
		    // one, then disposes the argument itself, so the caller's object must not be used
		    // after the assignment.
		    set
		    {
				var OldValue = __m_VCL_Envelope;
				Remove_VCL_Child( __m_VCL_Envelope );
				__m_VCL_Envelope = new DMOBooleanParameterEnvelope( this, "Envelope", value );
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
		    }
        }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Browsable(true)]
		[Description("Specifies the desired value of the parameter.")]		public virtual bool Value
		{
			get { return __VCL_Getter_Value( false ); }
		    set
			{
				// A wrapper with no handle gets a buffer on its first write; for example, setting
				// true on a fresh wrapper with a zero handle stores true, and the getter then
				// returns true with no native call.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				// As long as the buffer exists, writes stay buffered even if a handle is present,
				// and they reach the native object only through VCL_PopulateFromStorage.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}
				LocalImports.DMOBoolParameter.MLDMOSupport_o_TMLDMOBoolParameter_o_SetProperty_o_Value( Get_Own_Handle(), value );
		    }
		}
		/// <summary>
		/// The lookup order is: an assigned buffered value, then the native value if a handle
		/// exists, then the caller's default (false from the Value getter).
		/// </summary>
		protected bool __VCL_Getter_Value( bool _default_value_ )
		{
			if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Value.IsAssigned() )
				return __VCL_TMP_Storage__.Value.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DMOBoolParameter.MLDMOSupport_o_TMLDMOBoolParameter_o_GetProperty_o_Value( Get_Own_Handle() );
			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Returns the default value of the parameter.")]		public virtual bool DefaultValue
		{
			get
			{
				// Unlike Value, this has no buffer fallback and always queries the native object
				// with the current handle.
				return LocalImports.DMOBoolParameter.MLDMOSupport_o_TMLDMOBoolParameter_o_GetProperty_o_DefaultValue( Get_Own_Handle() );
		    }
        }

		public override void VCL_DestroyIntStorage()
		{
			// Any buffered value that was never replayed is discarded here, together with the
			// envelope's own buffer.
			__VCL_TMP_Storage__ = null;
			__m_VCL_Envelope.VCL_DestroyIntStorage();

			base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers( IVclContainer container, DMOBoolParameter other )
		{
			// A parameter created under a container that is buffering starts buffered too, so its
			// writes are held until the container replays them.
			if(( container != null ) && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( other != null )
			{
				__m_VCL_Envelope = new DMOBooleanParameterEnvelope( this, "Envelope", other.Envelope );


				// Only a value that was actually assigned in the other buffer is copied; an unset
				// slot leaves this parameter's Value untouched.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
					{
						Value = other.__VCL_TMP_Storage__.Value.Get();
					}
				}
				else if(( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero )))
				{
					// Reached only when the other instance has no buffer, so its getter reads the
					// native value.
					Value = other.Value;
				}
			}
			else
			{
				// Without a source, the envelope starts from its own defaults.
				__m_VCL_Envelope = new DMOBooleanParameterEnvelope( this, "Envelope" );

			}
		}

		public DMOBoolParameter()
		{
			// The buffer is created before member setup because this constructor has no handle, so
			// every early write must be held in managed memory.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DMOBoolParameter( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOBoolParameter( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOBoolParameter( IVclContainer container, string property_name, DMOBoolParameter other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOBoolParameter( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOBoolParameter( IVclContainer container, IntPtr handle, DMOBoolParameter other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOBoolParameter( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// The finalizer takes the non-disposing path, so only cleanup that is valid at that stage
		/// runs.
		/// </summary>
		~DMOBoolParameter()
		{
			Dispose( false );
		}
		/// <summary>
		/// The owned envelope is released before the base class tears down the rest.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_Envelope );
			base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Native entry points for the boolean parameter, each taking the instance handle first;
	/// SetLastError lets callers read the native error code through Marshal.GetLastWin32Error.
	/// </summary>
	[SuppressMessage( "Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces" )]
	[SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]
	internal static class DMOBoolParameter
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOBoolParameter_o_GetProperty_o_Envelope", SetLastError = true)]
		public static extern IntPtr MLDMOSupport_o_TMLDMOBoolParameter_o_GetProperty_o_Envelope( IntPtr _Instance );


		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOBoolParameter_o_SetProperty_o_Envelope", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOBoolParameter_o_SetProperty_o_Envelope( IntPtr _Instance, IntPtr _Value );




		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOBoolParameter_o_GetProperty_o_Value", SetLastError = true)]
		public static extern bool MLDMOSupport_o_TMLDMOBoolParameter_o_GetProperty_o_Value( IntPtr _Instance  );


		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOBoolParameter_o_SetProperty_o_Value", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOBoolParameter_o_SetProperty_o_Value( IntPtr _Instance, bool _Value );




		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOBoolParameter_o_GetProperty_o_DefaultValue", SetLastError = true)]
		public static extern bool MLDMOSupport_o_TMLDMOBoolParameter_o_GetProperty_o_DefaultValue( IntPtr _Instance  );


	}
}
