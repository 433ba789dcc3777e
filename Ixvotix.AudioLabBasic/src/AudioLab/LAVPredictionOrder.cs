/*
 * Exposes a prediction order range as two child settings, Min and Max, on a compression-persistent
 * property object. Every constructor runs the base constructor and then _VCL_InitMembers, which
 * either copies both settings from another instance or builds defaults. Assigning Min or Max
 * installs a new setting owned by this object and disposes both the previous setting and the
 * assigned argument. On teardown, VCL_DestroyIntStorage and __INT_Disposed handle Min and Max
 * before calling the base class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Microsoft.Win32;
using System.Security.Permissions;
using Vcl;
using System.Drawing.Design;
using Ixvotix.SignalLab;

namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description( "Prediction Order settings property class."  )]
	public class LAVPredictionOrder : LAVCompressionPersistent
	{
		/// <summary>
		/// Registers the mapping from the VCL class name to this type's full name with TGlobalMap;
		/// the runtime runs it once, before the type is first used.
		/// </summary>
		static LAVPredictionOrder()
		{
			TGlobalMap.RegisterVclName( "TVLLAVPredictionOrder", "Ixvotix.AudioLab.LAVPredictionOrder" );
		}

		/// <summary>
		/// The body is empty; a call only makes the runtime run the static constructor first, so
		/// the name registration is in place.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		private	IntegerSetting	__m_VCL_Min;
					[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor)) ]

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true) ]

			[Description( "Specifies the minimum prediction order."  )]

		public virtual IntegerSetting Min
		{
			get { return __m_VCL_Min; }
			set
			{
				// The old setting is held as IDisposable so it can be disposed after its
				// replacement exists: it is detached, a new setting is built with this object as
				// owner under the name "Min", and only then is the old one disposed.
				IDisposable VCL_V_OldValue = __m_VCL_Min;
				Remove_VCL_Child( __m_VCL_Min );
				__m_VCL_Min = new IntegerSetting( this, "Min", value );
				VclProperty.DisposeElement(ref VCL_V_OldValue);
				// The assigned argument is disposed as well, so a caller must not use the object
				// it passed in after the assignment.
				value.Dispose();
			}
		}
	
		private	IntegerSetting	__m_VCL_Max;
					[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor)) ]

			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true) ]

			[Description( "Specifies the maximum prediction order."  )]

		public virtual IntegerSetting Max
		{
			get { return __m_VCL_Max; }
			set
			{
				IDisposable VCL_V_OldValue = __m_VCL_Max;
				Remove_VCL_Child( __m_VCL_Max );
				__m_VCL_Max = new IntegerSetting( this, "Max", value );
				VclProperty.DisposeElement(ref VCL_V_OldValue);
				value.Dispose();
			}
		}
	
		public override void VCL_DestroyIntStorage()
		{
			// The child settings release their storage before the base class does.
			__m_VCL_Min.VCL_DestroyIntStorage();
			__m_VCL_Max.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
	
		private void _VCL_InitMembers( IVclContainer container, LAVPredictionOrder other )
		{
			// With a source instance, each setting is built from the source's current setting;
			// with null, both start from the IntegerSetting defaults.
			if( other != null )
			{
				__m_VCL_Min = new IntegerSetting( this, "Min", other.Min );
				__m_VCL_Max = new IntegerSetting( this, "Max", other.Max );
			}
            
			else
			{
				__m_VCL_Min = new IntegerSetting( this, "Min" );
				__m_VCL_Max = new IntegerSetting( this, "Max" );
			}
		}

		public LAVPredictionOrder() : base()
		{
			_VCL_InitMembers( null, null );
		}
		
		public LAVPredictionOrder( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public LAVPredictionOrder( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
			
		}
		
		public LAVPredictionOrder( IVclContainer container, string property_name, LAVPredictionOrder other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public LAVPredictionOrder( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public LAVPredictionOrder( IVclContainer container, IntPtr handle, LAVPredictionOrder other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public LAVPredictionOrder( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~LAVPredictionOrder()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement(ref __m_VCL_Min);
			VclProperty.DisposeElement(ref __m_VCL_Max);
			base.__INT_Disposed( disposing );
		}

	}
}
