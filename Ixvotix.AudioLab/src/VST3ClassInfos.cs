/*
 * Provides a typed list property whose elements are VST3ClassInfo objects, registered under the
 * native name TALVST3ClassInfos. All list behaviour comes from Vcl.VclGenericObjectListProperty;
 * this class only adds the name mapping and constructors that forward container, property name,
 * handle and copy source to the base.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "List of VST 3 Class Infos." )]
	public class VST3ClassInfos : Vcl.VclGenericObjectListProperty<Ixvotix.AudioLab.VST3ClassInfo>
	{
		/// <summary>
		/// Maps TALVST3ClassInfos to this type once, before the type is first used.
		/// </summary>
		static VST3ClassInfos()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALVST3ClassInfos", "Ixvotix.AudioLab.VST3ClassInfos" );
		}

		/// <summary>
		/// An empty body is enough, because calling it makes the static constructor run.
		/// </summary>
		public static new void ____ForceInit____() {}

	    public VST3ClassInfos() : base()
	    {
	    }
	    
	    public VST3ClassInfos( Vcl.IVclContainer container ) : base( container )
	    {
	    }

	    public VST3ClassInfos( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	    {
	    }

	    public VST3ClassInfos( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.VST3ClassInfos other ) : base( container, property_name, other )
	    {
	    }

	    public VST3ClassInfos( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	    {
	    }
		
	    public VST3ClassInfos( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.AudioLab.VST3ClassInfos other ) : base( container, handle, other )
	    {
	    }

	    public VST3ClassInfos( System.IntPtr handle ) : base( handle )
	    {
	    }
	}
}
