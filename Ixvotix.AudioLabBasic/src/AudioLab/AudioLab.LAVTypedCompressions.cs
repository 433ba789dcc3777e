using System;
using System.ComponentModel;
#if IXVOTIX_BINDING_TEST
#endif // IXVOTIX_BINDING_TEST
using Ixvotix;
using Ixvotix.BasicLab;
using Ixvotix.SignalLab;
using Vcl;

namespace Ixvotix.AudioLab
{
	[Description("Basic generic compressions list.")]
	[ToolboxItem(false)]
	public class LAVTypedCompressions<T> : VclGenericOwnedReadOnlyObjectListProperty<VclComponent, T>
		where T : VclProperty, new()
	{
		static LAVTypedCompressions()
		{
			TGlobalMap.RegisterVclName( "TVLLAVTypedCompressions", "Ixvotix.AudioLab.LAVTypedCompressions" );
		}

		public static new void ____ForceInit____()
		{
		}

		public LAVTypedCompressions() {}
		public LAVTypedCompressions( IVclContainer container ) : base( container ) {}
		public LAVTypedCompressions( IVclContainer container, string property_name ) : base( container, property_name ) {}
		public LAVTypedCompressions( IVclContainer container, string property_name, LAVTypedCompressions<T> other ) : base( container, property_name, other ) {}
		public LAVTypedCompressions( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public LAVTypedCompressions( IVclContainer container, IntPtr handle, LAVTypedCompressions<T> other ) : base( container, handle, other ) {}
		public LAVTypedCompressions( IntPtr handle ) : base( handle ) {}
	}
}
