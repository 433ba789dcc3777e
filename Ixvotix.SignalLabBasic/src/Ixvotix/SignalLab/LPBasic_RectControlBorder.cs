/*
 * Provides a variant of the border wrapper whose Shape defaults to RoundRectangle instead of
 * Ellipse. Reads and writes of Shape still go through ControlBorder's cache and native accessors.
 * Only the default value and the enum serialization differ from the base. All state lives in
 * ControlBorder, so the constructors only pass their arguments on.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
	/// <summary>
	/// Native Shape accessors exported for this class, declared with BorderShape as the marshalled
	/// type.
	/// </summary>
	class RectControlBorder
	{
		[global::System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULRectControlBorder_o_GetProperty_o_Shape", SetLastError = true)]
		public static extern BorderShape ULBasicControl_o_TULRectControlBorder_o_GetProperty_o_Shape(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULRectControlBorder_o_SetProperty_o_Shape", SetLastError = true)]
		public static extern void ULBasicControl_o_TULRectControlBorder_o_SetProperty_o_Shape(global::System.IntPtr _Instance, BorderShape _Value);
	}
}
}

namespace Ixvotix
{
	namespace SignalLab
	{
		[global::System.ComponentModel.Description("Non proportional rectangle control border properties class.")]
		[global::System.ComponentModel.ToolboxItem(false)]
		public class RectControlBorder: Ixvotix.SignalLab.ControlBorder
		{
			/// <summary>
			/// Maps the native class name TULRectControlBorder to this managed type in the global
			/// name map.
			/// </summary>
			static RectControlBorder()
			{	
				Vcl.TGlobalMap.RegisterVclName("TULRectControlBorder", "Ixvotix.SignalLab.RectControlBorder");
			}
			
			/// <summary>
			/// Calling this empty static method forces the static constructor, and so the
			/// registration, to run.
			/// </summary>
			public static new void ____ForceInit____()
			{
			}
			
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
			[global::System.ComponentModel.DefaultValue(Ixvotix.SignalLab.BorderShape.RoundRectangle)]
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(global::System.Drawing.Design.UITypeEditor) )]
			public override Ixvotix.SignalLab.BorderShape Shape
			{
				// Same lookup as ControlBorder's getter, but RoundRectangle is returned when there
				// is neither a cache nor a handle.
				get { return __VCL_Getter_Shape( (Ixvotix.SignalLab.BorderShape)( Ixvotix.SignalLab.BorderShape.RoundRectangle )); }
				// Delegates to ControlBorder's setter, so caching and native writes behave as
				// described there.
				set { base.Shape = value; }
			}
			/// <summary>
			/// Redeclared with its attributes; the behaviour is the same base pass-through getter
			/// and binary-data setter.
			/// </summary>
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Browsable(false)]
			[global::System.ComponentModel.DefaultValue((string)null)]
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
			/// Puts Shape at index 0 ahead of everything ControlBorder.GetEnumsData returns, and
			/// that method also writes the virtual Shape first. Example: with Shape = 1 and
			/// ControlBorder returning {1, 4}, the result is {1, 1, 4}. Null is returned only if
			/// the base returned null and Shape equals RoundRectangle.
			/// </summary>
			public override int[] GetEnumsData()
			{
				
				int[] SourceEnums = base.GetEnumsData();
				
				int Count = 1;
				if( SourceEnums != null )
					Count += SourceEnums.Length;
				int[] Enums = new int[Count];
				bool TempEmpty = true;

				Enums[0] = (int)Shape;
				if( Shape != Ixvotix.SignalLab.BorderShape.RoundRectangle )
					TempEmpty = false;

				if ( SourceEnums == null )
				{
					if ( TempEmpty )
						return null;
				}
				else
				{
					for( int i = 0; i < SourceEnums.Length; ++i )
						Enums[ i + 1 ] = SourceEnums[ i ];
				}
				
				return Enums;
			}
			
			/// <summary>
			/// Consumes one entry and passes start_index + 1 to ControlBorder, which reads the next
			/// entry for Shape. This matches the layout GetEnumsData produces.
			/// </summary>
			public override void SetEnumsData( int[] enums, int start_index )
			{
				if( start_index >= enums.Length ) 
					return;
				
				Shape = (Ixvotix.SignalLab.BorderShape)( enums[start_index]);
					
				base.SetEnumsData( enums, start_index + 1 );
			}
			/// <summary>
			/// The constructors add nothing; the ControlBorder constructor with the same arguments
			/// does all initialisation.
			/// </summary>
			public RectControlBorder()
			{
			}
			
			public RectControlBorder( Vcl.IVclContainer container )
				:base( container )
			{
			}
			
			public RectControlBorder( Vcl.IVclContainer container, string property_name )
				:base( container, property_name )
			{
			}
			
			public RectControlBorder(Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.RectControlBorder other) 
				:base( container, property_name, other )
			{
			}
			public RectControlBorder( Vcl.IVclContainer container, global::System.IntPtr handle )
				:base( container, handle )
			{
			}
			public RectControlBorder( Vcl.IVclContainer container, global::System.IntPtr handle, Ixvotix.SignalLab.RectControlBorder other) 
				:base( container, handle, other )
			{
			}
			public RectControlBorder( global::System.IntPtr handle )
				:base( handle )
			{
			}
		}
	}
}
