/*
 * Keeps the count of a pin list that the designer can resize, mirrored onto the owner's native VCL
 * handle. Count reads and writes the native property named after the list when a handle exists.
 * Before a handle exists, it falls back to the cached m_Count.
 */
namespace OpenWire.Proxy
{
	using System;
	using System.ComponentModel;
 	using System.Drawing.Design;
    

	[TypeConverter(typeof(OpenWire.VCLPinListOwnerTypeConverter))]	
	[Editor("OpenWire.VCLPinListOwnerEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class PinListOwner : PinList
	{
		protected int m_Count = 0;
		
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public int Count
		{
			get { 
				IntPtr H = m_Owner.Get_VCL_Handle();
				
				if( H == IntPtr.Zero )
					return m_Count;

				return Vcl.Imports.VCL_GetIntegerProperty( H, this.m_Name + ".Count" );
			}
			set { 
				m_Count = value;
				
				IntPtr H = m_Owner.Get_VCL_Handle();
				
				if( H == IntPtr.Zero )
					return;
				
				Vcl.Imports.VCL_SetIntegerProperty( H, this.m_Name + ".Count", value );
			
			}
		}
		
		public PinListOwner(  Vcl.IVclContainer owner, string name ) : base( owner, name ) {}

		public PinListOwner(  Vcl.IVclContainer owner, string name, PinListOwner other ) : base( owner, name, other ) {}		
		
		internal override void Register()
		{
			// Pushes the count that was cached before the handle existed onto the native object,
			// before the base registration runs.
			Count = m_Count;
			base.Register();
		}		
		
		public override void	SetPinCount( int value )
		{
			Count = value;
		}
	}
}
