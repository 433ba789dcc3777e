/*
 * Wraps a native floating-point parameter and keeps Value in a managed buffer whenever no native
 * handle exists. Reads take the buffered value if one was set, then the native value, then 0.
 * Writes stay in the buffer whenever it exists and reach the native object only otherwise.
 * VCL_PopulateStorage copies the native value into the buffer before a handle change, and
 * VCL_PopulateFromStorage writes it back and drops the buffer once a handle exists, so the two run
 * in that order. DefaultValue, Min and Max have no buffer and always read the native object. The
 * Envelope child is owned and disposed with this parameter.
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
	[Description("Floating point parameter class.")]	public class DMOFloatParameter : DMOParameter
	{
		/// <summary>
		/// Registers the native class name against this .NET type for lookup through the global
		/// map.
		/// </summary>
		static DMOFloatParameter()
		{
			TGlobalMap.RegisterVclName("TMLDMOFloatParameter", "Ixvotix.AudioLab.DMOFloatParameter");
		}
		/// <summary>
		/// Empty on purpose; calling it runs the static constructor and so forces the registration.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// VclTmpStorage remembers whether a value was assigned, so an unset slot lets reads fall
		/// through to the native object or to 0.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<float> Value = new VclTmpStorage<float>();
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// True exactly while the managed buffer exists.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		private DMOFloatParameterEnvelope __m_VCL_Envelope;
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var vcl_tmp_storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// The field is still null at this point, so Value returns the native value
					// instead of reading the new, empty buffer.
					vcl_tmp_storage.Value.Set( Value );
				}
				__VCL_TMP_Storage__ = vcl_tmp_storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			var VCL_Handle = Get_Own_Handle();
			// Without both a handle and a buffer there is nothing to replay, and the buffer is
			// left in place.
			if( ( VCL_Handle != IntPtr.Zero ) && __VCL_TMP_Storage__ != null )
			{
				var vcl_tmp_storage = __VCL_TMP_Storage__;
				// Clearing the field first makes the Value setter below write to the native
				// object; otherwise the value would only go back into the buffer.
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
		[Description("Specifies the desired envelope of the parameter.")]		public virtual DMOFloatParameterEnvelope Envelope
		{
			get
			{
				return __m_VCL_Envelope;
			}
		    set
		    {
				// The argument is copied into a new envelope owned by this parameter and then
				// disposed, so the caller must not use it afterwards; the old envelope is removed
				// as a child and disposed.
				var OldValue = __m_VCL_Envelope;
				Remove_VCL_Child( __m_VCL_Envelope );
				__m_VCL_Envelope = new DMOFloatParameterEnvelope( this, "Envelope", value );
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
		    }
        }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Browsable(true)]
		[Description("Specifies the desired value of the parameter.")]		public virtual float Value
		{
			// With no handle and nothing buffered, this returns 0; after setting 0.5f on such a
			// wrapper, it returns 0.5f from the buffer with no native call.
			get { return __VCL_Getter_Value( 0 ); }
		    set
			{
				// A parameter with no handle gets a buffer on its first write, so the value
				// survives until a handle appears.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				// While the buffer exists, writes stay buffered even when a handle is present; the
				// setter does no check against Min or Max.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}
				LocalImports.DMOFloatParameter.MLDMOSupport_o_TMLDMOFloatParameter_o_SetProperty_o_Value( Get_Own_Handle(), value );
		    }
		}
		/// <summary>
		/// The lookup order is: an assigned buffered value, then the native value when a handle
		/// exists, then the given default.
		/// </summary>
		protected float __VCL_Getter_Value( float _default_value_ )
		{
			if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Value.IsAssigned() )
				return __VCL_TMP_Storage__.Value.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DMOFloatParameter.MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_Value( Get_Own_Handle() );
			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Returns the default value of the parameter.")]		public virtual float DefaultValue
		{
			get
			{
				// Always read from the native object with the current handle, with no buffered
				// fallback, as are Max and Min below.
				return LocalImports.DMOFloatParameter.MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_DefaultValue( Get_Own_Handle() );
		    }
        }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Returns the maximal value for the parameter.")]		public virtual float Max
		{
			get
			{
				return LocalImports.DMOFloatParameter.MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_Max( Get_Own_Handle() );
		    }
        }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Returns the minimal value for the parameter.")]		public virtual float Min
		{
			get
			{
				return LocalImports.DMOFloatParameter.MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_Min( Get_Own_Handle() );
		    }
        }

		public override void VCL_DestroyIntStorage()
		{
			// Any buffered value that was not yet replayed is lost, together with the envelope's
			// buffer.
			__VCL_TMP_Storage__ = null;
			__m_VCL_Envelope.VCL_DestroyIntStorage();

			base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers( IVclContainer container, DMOFloatParameter other )
		{
			// Parameters created under a buffering container buffer too, so their writes wait for
			// the container's replay.
			if(( container != null ) && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( other != null )
			{
				__m_VCL_Envelope = new DMOFloatParameterEnvelope( this, "Envelope", other.Envelope );


				// When the other instance has a buffer, only a value that was actually assigned
				// there is copied; an unset slot leaves Value alone.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
					{
						Value = other.__VCL_TMP_Storage__.Value.Get();
					}
				}
				else if(( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero )))
				{
					// Reached only when the other instance has no buffer, so its getter returns
					// the native value.
					Value = other.Value;
				}
			}
			else
			{
				// Without a source, the envelope starts with default settings.
				__m_VCL_Envelope = new DMOFloatParameterEnvelope( this, "Envelope" );

			}
		}

		public DMOFloatParameter()
		{
			// A parameter built without a handle buffers from the start, so values set before a
			// handle exists are kept.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DMOFloatParameter( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOFloatParameter( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOFloatParameter( IVclContainer container, string property_name, DMOFloatParameter other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOFloatParameter( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOFloatParameter( IVclContainer container, IntPtr handle, DMOFloatParameter other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOFloatParameter( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// The finalizer disposes with disposing set to false.
		/// </summary>
		~DMOFloatParameter()
		{
			Dispose( false );
		}
		/// <summary>
		/// The owned envelope is released before the base class cleanup.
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
	/// Native entry points for the float parameter, each taking the instance handle first;
	/// SetLastError allows the native error code to be read through Marshal.GetLastWin32Error.
	/// </summary>
	[SuppressMessage( "Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces" )]
	[SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]
	internal static class DMOFloatParameter
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_Envelope", SetLastError = true)]
		public static extern IntPtr MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_Envelope( IntPtr _Instance );


		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOFloatParameter_o_SetProperty_o_Envelope", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOFloatParameter_o_SetProperty_o_Envelope( IntPtr _Instance, IntPtr _Value );




		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_Value", SetLastError = true)]
		public static extern float MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_Value( IntPtr _Instance  );


		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOFloatParameter_o_SetProperty_o_Value", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOFloatParameter_o_SetProperty_o_Value( IntPtr _Instance, float _Value );




		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_DefaultValue", SetLastError = true)]
		public static extern float MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_DefaultValue( IntPtr _Instance  );




		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_Max", SetLastError = true)]
		public static extern float MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_Max( IntPtr _Instance  );




		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_Min", SetLastError = true)]
		public static extern float MLDMOSupport_o_TMLDMOFloatParameter_o_GetProperty_o_Min( IntPtr _Instance  );


	}
}
