/*
 * Exposes native object lists as properties hidden from the designer. VclObjectListProperty
 * declares entry points for three native list kinds and passes its constructors to VclProperty,
 * while the generic subclass reads the count and items of the virtual read-only kind through the
 * property's own handle. Nothing is cached: each Count read and each get_Items call goes to the
 * native library again, and each item call builds a fresh wrapper of type T around the returned
 * pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Vcl
{
	[ToolboxItem( false )]
	[TypeConverter( typeof( VclPropertyConverter ) )]
    public class VclObjectListProperty : VclProperty
    {
		/// <summary>
		/// Each native list kind has a matching pair of entry points: a count that takes the list
		/// handle, and an item getter that takes the handle and an index.
		/// </summary>
		[DllImport( @"VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		protected static extern Int32 Vcl_o_TLPObjectList_o_Method_o_GetProperty_o_Count( IntPtr handle );
      
		[DllImport( @"VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		protected static extern IntPtr Vcl_o_TLPObjectList_o_Method_o_GetProperty_o_Items( IntPtr _Instance, Int32 Index );

		[DllImport( @"VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		protected static extern Int32 Vcl_o_TLPReadOnlyObjectList_o_Method_o_GetProperty_o_Count( IntPtr handle );

		[DllImport( @"VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		protected static extern IntPtr Vcl_o_TLPReadOnlyObjectList_o_Method_o_GetProperty_o_Items( IntPtr _Instance, Int32 Index );

		[DllImport( @"VSIxvotix_BasicLab260.bpl", SetLastError = true )]
		protected static extern Int32 Vcl_o_TLPVirtualReadOnlyObjectList_o_Method_o_GetProperty_o_Count( IntPtr handle );

		[DllImport( @"VSIxvotix_BasicLab260.bpl", SetLastError = true )]
		protected static extern IntPtr Vcl_o_TLPVirtualReadOnlyObjectList_o_Method_o_GetProperty_o_Items( IntPtr _Instance, Int32 Index );

        public VclObjectListProperty() {}
		public VclObjectListProperty(IntPtr handle) : base(handle) 
        {}

		public VclObjectListProperty(IVclContainer container): base(container) {}
		
		/// <summary>
		/// These constructors only pass their arguments to VclProperty; no list state is kept on
		/// the managed side.
		/// </summary>
		public VclObjectListProperty( IVclContainer container, IntPtr handle, VclObjectListProperty other) : base(container, handle, other) 
        {}

		public VclObjectListProperty( IVclContainer container, IntPtr handle) : base(container, handle) {}
        public VclObjectListProperty(IVclContainer container, string property_name) : base(container, property_name) {}
        public VclObjectListProperty( IVclContainer container, string property_name, VclObjectListProperty other) : base(container, property_name, other) 
        {}
	}

	
	[TypeConverter(typeof(VclPropertyConverter))]
	[ToolboxItem( false )]
	public class VclGenericVirtualReadOnlyObjectListProperty<T> : VclObjectListProperty where T : VclProperty, new()
	{
		public VclGenericVirtualReadOnlyObjectListProperty() {}
		public VclGenericVirtualReadOnlyObjectListProperty(IntPtr handle) : base(handle) 
        {}
		public VclGenericVirtualReadOnlyObjectListProperty(IVclContainer container): base(container) {}
		
		public VclGenericVirtualReadOnlyObjectListProperty( IVclContainer container, IntPtr handle, VclGenericVirtualReadOnlyObjectListProperty<T> other) : base(container, handle, other) 
        {}

		public VclGenericVirtualReadOnlyObjectListProperty( IVclContainer container, IntPtr handle) : base(container, handle) {}
        public VclGenericVirtualReadOnlyObjectListProperty(IVclContainer container, string property_name) : base(container, property_name) {}
        public VclGenericVirtualReadOnlyObjectListProperty( IVclContainer container, string property_name, VclGenericVirtualReadOnlyObjectListProperty<T> other) : base(container, property_name, other) 
        {}

		/// <summary>
		/// Designers neither show nor write this property; its value is read from the native list
		/// on each access.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description( "Count items in the list.")]
		public virtual Int32 Count
		{
			get
			{
				// Uses the virtual read-only count entry point on this property's own handle.
				return VclObjectListProperty.Vcl_o_TLPVirtualReadOnlyObjectList_o_Method_o_GetProperty_o_Count( Get_Own_Handle() );
			}
		}
     
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description( "Allows access to individual item from the list.")]
		public virtual T get_Items( Int32 Index) 
		{
			// T must have a public constructor that takes one IntPtr. The new() constraint does
			// not guarantee one, and when none exists GetConstructor returns null and the call
			// below fails.
			Type type = typeof(T);
			System.Reflection.ConstructorInfo ctor = type.GetConstructor(new Type[]{typeof(IntPtr)});
			// Each call creates a new T around the native item pointer, so two calls with the same
			// Index give two distinct wrapper objects for the same native item.
			T item = ( T )ctor.Invoke(new object[]{VclObjectListProperty.Vcl_o_TLPVirtualReadOnlyObjectList_o_Method_o_GetProperty_o_Items( Get_Own_Handle(), Index)});
			return item;
		}
	}
}
