/*
 * Exposes a native enumerated parameter: on every access, the names of its allowed values are
 * fetched from the native object and turned into a string array. On top of its integer parameter
 * base, it adds an Envelope child that it owns. Every constructor path creates the envelope,
 * copying it from another instance when one is given. During disposal the envelope is released
 * before the base.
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
	[Description("Enumerated parameter class.")]	public class DMOEnumParameter : DMOBasicIntegerParameter
	{
		/// <summary>
		/// Registers the native class name against this .NET type so the global map can resolve
		/// between them.
		/// </summary>
		static DMOEnumParameter()
		{
			TGlobalMap.RegisterVclName("TMLDMOEnumParameter", "Ixvotix.AudioLab.DMOEnumParameter");
		}
		/// <summary>
		/// Empty on purpose; calling it forces the static constructor, and with it the
		/// registration, to run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// Owned by this parameter: replaced in the setter, cleared in VCL_DestroyIntStorage and
		/// disposed in __INT_Disposed.
		/// </summary>
		private DMOEnumParameterEnvelope __m_VCL_Envelope;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Browsable(true)]
		[Description("Specifies the desired envelope of the parameter.")]		public virtual DMOEnumParameterEnvelope Envelope
		{
			get
			{
				return __m_VCL_Envelope;
			}
		    // The argument is copied into a new envelope parented to this parameter and then
		    // disposed, so the caller must not reuse it; the previous envelope is removed as a
		    // child and disposed.
		    set
		    {
				var OldValue = __m_VCL_Envelope;
				Remove_VCL_Child( __m_VCL_Envelope );
				__m_VCL_Envelope = new DMOEnumParameterEnvelope( this, "Envelope", value );
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
		    }
        }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Returns list of names of possible enumerable values.")]		public virtual string[] Values
		{
			// Each read goes to the native object and builds a new array, so store the result in a
			// local when iterating instead of reading the property repeatedly.
			get
			{
				IStringArrayList AResult;
				LocalImports.DMOEnumParameter.MLDMOSupport_o_TMLDMOEnumParameter_o_GetProperty_o_Values( Get_Own_Handle(), out AResult );
				return __VCL_Getter_Values();
		    }
        }
		/// <summary>
		/// The native side fills an IStringArrayList through the out parameter, and
		/// StringArrayList.GetStrings converts it to a managed string array.
		/// </summary>
		protected string[] __VCL_Getter_Values()
		{
			IStringArrayList AResult;
			LocalImports.DMOEnumParameter.MLDMOSupport_o_TMLDMOEnumParameter_o_GetProperty_o_Values( Get_Own_Handle(), out AResult );
			return StringArrayList.GetStrings( AResult );
		}

		public override void VCL_DestroyIntStorage()
		{
			// This class keeps no buffer of its own, so only the envelope's buffer is dropped
			// before the base class drops its own.
			__m_VCL_Envelope.VCL_DestroyIntStorage();

			base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers( IVclContainer container, DMOEnumParameter other )
		{
			// With a source, the envelope is copied from it; otherwise a default envelope is made,
			// so the field is set on every constructor path.
			if( other != null )
			{
				__m_VCL_Envelope = new DMOEnumParameterEnvelope( this, "Envelope", other.Envelope );

			}
			else
			{
				__m_VCL_Envelope = new DMOEnumParameterEnvelope( this, "Envelope" );

			}
		}

		public DMOEnumParameter()
		{
			_VCL_InitMembers( null, null );
		}

		public DMOEnumParameter( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOEnumParameter( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOEnumParameter( IVclContainer container, string property_name, DMOEnumParameter other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOEnumParameter( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOEnumParameter( IVclContainer container, IntPtr handle, DMOEnumParameter other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DMOEnumParameter( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// The finalizer disposes with disposing set to false.
		/// </summary>
		~DMOEnumParameter()
		{
			Dispose( false );
		}
		/// <summary>
		/// The envelope is disposed first, then the base class cleans up.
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
	/// Native entry points for the enumerated parameter; the values call returns its list through
	/// an out IStringArrayList rather than a return value.
	/// </summary>
	[SuppressMessage( "Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces" )]
	[SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]
	internal static class DMOEnumParameter
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOEnumParameter_o_GetProperty_o_Envelope", SetLastError = true)]
		public static extern IntPtr MLDMOSupport_o_TMLDMOEnumParameter_o_GetProperty_o_Envelope( IntPtr _Instance );


		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOEnumParameter_o_SetProperty_o_Envelope", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOEnumParameter_o_SetProperty_o_Envelope( IntPtr _Instance, IntPtr _Value );




		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOEnumParameter_o_GetProperty_o_Values", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOEnumParameter_o_GetProperty_o_Values( IntPtr _Instance , out IStringArrayList AResult );


	}
}
