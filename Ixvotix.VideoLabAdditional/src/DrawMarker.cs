/*
 * Exposes a native marker item as a .NET collection item with X, Y and Highlighted properties, and
 * reaches the native object through handle-based imported functions. Each setter writes to the
 * native object only when a handle exists and no temporary storage is present. Otherwise the value
 * goes into a private storage object. VCL_PopulateStorage snapshots native values into that
 * storage, and VCL_PopulateFromStorage later replays them into the native object. Getters look for
 * a stored value first, then the native value, then a fixed default. Constructors may create
 * storage to match the container and copy values from another marker.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;


namespace Ixvotix.VideoLab
{
    namespace LocalImports
    {
        /// <summary>
        /// Each import acts on the native marker identified by _Instance, passed as the first
        /// argument.
        /// </summary>
        internal class DrawMarker
        {
            /// <summary>
            /// The managed setters below call these only when a handle exists and storage is null;
            /// the getters call them only when no assigned stored value exists.
            /// </summary>
            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern Int32 VLBasicDrawLayers_o_TVLDrawMarker_o_GetProperty_o_X( IntPtr _Instance );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern void VLBasicDrawLayers_o_TVLDrawMarker_o_SetProperty_o_X( IntPtr _Instance, Int32 _Value );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern Int32 VLBasicDrawLayers_o_TVLDrawMarker_o_GetProperty_o_Y( IntPtr _Instance );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern void VLBasicDrawLayers_o_TVLDrawMarker_o_SetProperty_o_Y( IntPtr _Instance, Int32 _Value );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern bool VLBasicDrawLayers_o_TVLDrawMarker_o_GetProperty_o_Highlighted( IntPtr _Instance );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern void VLBasicDrawLayers_o_TVLDrawMarker_o_SetProperty_o_Highlighted( IntPtr _Instance, bool _Value );
        }
    }
}

namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Hidden from the toolbox, so markers are created through their collection rather than dropped
	/// on a form.
	/// </summary>
	[ToolboxItem( false )]
    [Description( "Visual marker for the marker draw layer." )]
	public class DrawMarker : VclCollectionItem
	{
		/// <summary>
		/// Registers the native class name TVLDrawMarker against this managed type; the runtime
		/// runs this once, before the type is first used.
		/// </summary>
		static DrawMarker()
		{
            TGlobalMap.RegisterVclName("TVLDrawMarker", "Ixvotix.VideoLab.DrawMarker");
		}

		/// <summary>
		/// The body is empty, but any call to it makes the runtime run the static constructor
		/// first, which registers the name without creating an instance.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

        /// <summary>
        /// Holds property values while they are not sent to the native object. Only slots that
        /// report IsAssigned are replayed or copied, so a property never set keeps whatever value
        /// the native side has.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<int> X;
            public VclTmpStorage<int> Y;
            public VclTmpStorage<bool> Highlighted;
        }

        /// <summary>
        /// While null, setters go straight to the native object. While non-null, setters write here
        /// even if a handle exists, and getters prefer assigned slots.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Snapshots the native values before the base class runs. An existing storage object is
        /// kept unchanged, so values already cached are not overwritten by native ones.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle ) 
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
        
                // Without a handle the new storage stays empty, so getters return defaults until
                // values are set.
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    // tmp is not yet in the field, so these getters still read straight from the
                    // native object.
                    tmp.X.Set( X );
                    tmp.Y.Set( Y );
                    tmp.Highlighted.Set( Highlighted );
                }

                __VCL_TMP_Storage__ = tmp;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Replays cached values into the native object once a handle exists. Without a handle
        /// nothing is applied and the storage is kept for a later call.
        /// </summary>
        public override void VCL_PopulateFromStorage() 
        {
            IntPtr _Handle = Get_Own_Handle();
            if( _Handle != IntPtr.Zero )
            {
                if( __VCL_TMP_Storage__ != null )
                {
                    __T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
                    // The field is cleared before the replay. The setters write to storage
                    // whenever it is non-null, so leaving it in place would send the values back
                    // into storage instead of to the native setters.
                    __VCL_TMP_Storage__ = null;
                    // For example, with X = 10 stored and Y never set, native X becomes 10 and
                    // native Y keeps its value.
                    if( tmp.X.IsAssigned() )
                        X = tmp.X.Get();
                    if( tmp.Y.IsAssigned() )
                        Y = tmp.Y.Get();
                    if( tmp.Highlighted.IsAssigned() )
                        Highlighted = tmp.Highlighted.Get();
                }
            }

            base.VCL_PopulateFromStorage();
        }

		[Browsable( true ),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),

        DefaultValue( 0 ),
        Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor)),

		Description( "The X position of the marker."	 )]
		public virtual int X
		{
			get
			{
                 return __VCL_Getter_X( 0 );
			}

			set 
			{
                // The first set without a handle creates storage. Once storage exists the value
                // stays there, even if a handle is present. The native setter runs only when there
                // is a handle and no storage.
                if( ( Get_Own_Handle() == IntPtr.Zero ) && (__VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.X.Set( value );
                    return;
                }

				LocalImports.DrawMarker.VLBasicDrawLayers_o_TVLDrawMarker_o_SetProperty_o_X( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is an assigned stored value, then the native value, then _default_value_.
		/// For example, a stored X of 5 returns 5 whatever the native X is; no storage plus a
		/// handle returns the native X; neither returns 0, the default passed by the X getter.
		/// </summary>
		protected int __VCL_Getter_X( int _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.X.IsAssigned() )
				return __VCL_TMP_Storage__.X.Get();
		
            if( Get_Own_Handle() != IntPtr.Zero )
	    		return LocalImports.DrawMarker.VLBasicDrawLayers_o_TVLDrawMarker_o_GetProperty_o_X( Get_Own_Handle() );

			return _default_value_;
		}

		[Browsable( true ),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),

        DefaultValue( 0 ),
        Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor)),

		Description( "The Y position of the marker."	 )]
		public virtual int Y
		{
			get
			{
                 return __VCL_Getter_Y( 0 );
			}

			set 
			{
                if( ( Get_Own_Handle() == IntPtr.Zero ) && (__VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Y.Set( value );
                    return;
                }

				LocalImports.DrawMarker.VLBasicDrawLayers_o_TVLDrawMarker_o_SetProperty_o_Y( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Same lookup order as __VCL_Getter_X, with 0 passed by the Y getter.
		/// </summary>
		protected int __VCL_Getter_Y( int _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Y.IsAssigned() )
				return __VCL_TMP_Storage__.Y.Get();
		
            if( Get_Own_Handle() != IntPtr.Zero )
	    		return LocalImports.DrawMarker.VLBasicDrawLayers_o_TVLDrawMarker_o_GetProperty_o_Y( Get_Own_Handle() );

			return _default_value_;
		}

		[Browsable( true ),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),

        DefaultValue( false ),
        Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor)),

		Description( "Specifies if the labels with be drawn as highlighted."	 )]
		public virtual bool Highlighted
		{
			get
			{
                 return __VCL_Getter_Highlighted( false );
			}

			set 
			{
                if( ( Get_Own_Handle() == IntPtr.Zero ) && (__VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Highlighted.Set( value );
                    return;
                }

				LocalImports.DrawMarker.VLBasicDrawLayers_o_TVLDrawMarker_o_SetProperty_o_Highlighted( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Same lookup order; the Highlighted getter passes false, which matches its DefaultValue
		/// attribute.
		/// </summary>
		protected bool __VCL_Getter_Highlighted( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Highlighted.IsAssigned() )
				return __VCL_TMP_Storage__.Highlighted.Get();
		
            if( Get_Own_Handle() != IntPtr.Zero )
	    		return LocalImports.DrawMarker.VLBasicDrawLayers_o_TVLDrawMarker_o_GetProperty_o_Highlighted( Get_Own_Handle() );

			return _default_value_;
		}

        /// <summary>
        /// Discards cached values without applying them, so anything set and not yet replayed is
        /// lost. Later reads and writes go to the native object or fall back to defaults.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Shared tail of the constructors. When the container reports storage, this item starts
        /// with empty storage too, so the copies below land in storage rather than in the native
        /// object.
        /// </summary>
        private void _VCL_InitMembers( IVclContainer container, DrawMarker other )
		{
            if( ( container != null ) && container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( other != null )
            {
                // Copies slot by slot from other's storage, skipping slots it never set.
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.X.IsAssigned() )
                        X = other.__VCL_TMP_Storage__.X.Get();
                    if( other.__VCL_TMP_Storage__.Y.IsAssigned() )
                        Y = other.__VCL_TMP_Storage__.Y.Get();
                    if( other.__VCL_TMP_Storage__.Highlighted.IsAssigned() )
                        Highlighted = other.__VCL_TMP_Storage__.Highlighted.Get();
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
                {
                    // Reads other through its getters, so each value comes from other's native
                    // object or its default.
                    X = other.X;
                    Y = other.Y;
                    Highlighted = other.Highlighted;
                }
            }
		}

        /// <summary>
        /// Creates storage up front, so all three properties are cached until
        /// VCL_PopulateFromStorage replays them; the call with two nulls adds nothing.
        /// </summary>
        public DrawMarker() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

		public DrawMarker( IVclContainer container ) : base( container )
		{
            _VCL_InitMembers( container, null );
		}

		public DrawMarker( IVclContainer container, string property_name ) : base( container, property_name  )
		{
            _VCL_InitMembers( container, null );
		}

		/// <summary>
		/// Copies X, Y and Highlighted from other after the base constructor has run with the same
		/// arguments.
		/// </summary>
		public DrawMarker( IVclContainer container, string property_name, DrawMarker other ) : base( container, property_name, other )
		{
            _VCL_InitMembers( container, other );
		}

		public DrawMarker( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
            _VCL_InitMembers( container, null );
		}

		public DrawMarker( IVclContainer container, IntPtr handle, DrawMarker other ) : base( container, handle, other )
		{
            _VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Creates no storage here, so while Get_Own_Handle returns a handle the properties read
		/// and write the native object directly.
		/// </summary>
		public DrawMarker( IntPtr handle ) : base( handle )
		{
            _VCL_InitMembers( null, null );
		}
    }
}
