/*
 * Declares the native entry points for three property types, along with the managed wrappers
 * GPBlend and GPPoints that call them. Every import takes the native instance pointer first, and
 * the wrappers supply it from Get_Own_Handle. GPBlend owns two child wrappers, Blends and Shape,
 * and keeps only Enabled in temporary storage until a handle exists. It moves that value with the
 * same populate calls as GPBlendShape. GPPoints keeps nothing locally and forwards every read,
 * write and method straight to the native list. In GPBlend, disposal and storage teardown reach
 * both children before the base class.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Design;
using Vcl;


namespace Ixvotix.SignalLab
{
	namespace LocalImports
	{
		/// <summary>
		/// One get and one set entry point for each GPBlendShape property. SetLastError lets a
		/// caller read the native error through Marshal.GetLastWin32Error after a call.
		/// </summary>
		internal class GPBlendShape
		{
			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static Ixvotix.SignalLab.GPBlendShapeType LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_ShapeType(IntPtr _Instance);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static void LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_ShapeType(IntPtr _Instance, Ixvotix.SignalLab.GPBlendShapeType _Value);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static System.Single LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Focus(IntPtr _Instance);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static void LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Focus(IntPtr _Instance, System.Single _Value);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static System.Single LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Scale(IntPtr _Instance);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static void LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Scale(IntPtr _Instance, System.Single _Value);

		}
	}

	namespace LocalImports
	{
		/// <summary>
		/// Blends and Shape cross the boundary as IntPtr instance pointers, while Enabled is
		/// marshalled as a Boolean.
		/// </summary>
		internal class GPBlend
		{
			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static IntPtr LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Blends(IntPtr _Instance);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static void LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Blends(IntPtr _Instance, IntPtr _Value);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static IntPtr LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Shape(IntPtr _Instance);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static void LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Shape(IntPtr _Instance, IntPtr _Value);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static System.Boolean LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Enabled(IntPtr _Instance);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static void LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Enabled(IntPtr _Instance, System.Boolean _Value);

		}
	}

	namespace LocalImports
	{
		/// <summary>
		/// The Items getter fills a managed PointF through an out parameter, while Add takes the
		/// two coordinates as separate floats.
		/// </summary>
		internal class GPPoints
		{
			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static void LPGDIPlusProperties_o_TLPGPPoints_o_GetProperty_o_Items(IntPtr _Instance, System.Int32 Index, out System.Drawing.PointF value);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static void LPGDIPlusProperties_o_TLPGPPoints_o_SetProperty_o_Items(IntPtr _Instance, System.Int32 Index, System.Drawing.PointF _Value);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static System.Int32 LPGDIPlusProperties_o_TLPGPPoints_o_GetProperty_o_Count(IntPtr _Instance);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static void LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_Clear(IntPtr _Instance);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static void LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_Add_o_Single_o_Single(IntPtr _Instance, System.Single X, System.Single Y);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static void LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_BeginUpdate(IntPtr _Instance);

			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
			unsafe public extern static void LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_EndUpdate(IntPtr _Instance);

		}
	}
}

namespace Ixvotix.SignalLab{
    /// <summary>
    /// Groups a blend list, a blend shape and an on/off flag; the two child objects are created on
    /// every constructor path and disposed by this object.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("GDI+ blend properties class.")]
    public class GPBlend : Vcl.VclProperty
    {
		/// <summary>
		/// Registers the native class name against this managed type name in TGlobalMap.
		/// </summary>
		static GPBlend()
		{
            TGlobalMap.RegisterVclName( "TLPGPBlend", "Ixvotix.SignalLab.GPBlend" );
		}

        public static new void ____ForceInit____() { }

        /// <summary>
        /// Only Enabled needs temporary storage; Blends and Shape are child objects that handle
        /// their own storage.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<bool> Enabled;
		};

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		/// <summary>
		/// Never null after construction, because both branches of _VCL_InitMembers create it.
		/// </summary>
		private Ixvotix.SignalLab.GPBlends __m_VCL_Blends;
		/// <summary>
		/// Never null after construction, for the same reason as __m_VCL_Blends.
		/// </summary>
		private Ixvotix.SignalLab.GPBlendShape __m_VCL_Shape;
	    public override bool Get_Has_Storage() { return ! ( __VCL_TMP_Storage__ == null ); }

		/// <summary>
		/// Same snapshot rule as GPBlendShape: Enabled is read from the native object before the
		/// new storage is placed in the field, and only when a handle exists.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle ) 
		{
            if( __VCL_TMP_Storage__ == null )
            {
				__T_VCL_TMP_STORAGE__ new_storage = new __T_VCL_TMP_STORAGE__();

				if( Get_Own_Handle() != IntPtr.Zero )
				{
					new_storage.Enabled.Set( Enabled );
				}

				__VCL_TMP_Storage__ = new_storage;
            }

			base.VCL_PopulateStorage( InvalidateHandle );
		}
        
		/// <summary>
		/// The storage is detached first, so the Enabled setter reaches the native object instead
		/// of writing back into storage.
		/// </summary>
		public override void VCL_PopulateFromStorage() 
        {
			IntPtr hnd = Get_Own_Handle();
            if( ( hnd != IntPtr.Zero ) && ( __VCL_TMP_Storage__  != null ) )
            {
				__T_VCL_TMP_STORAGE__ old_storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

                if( old_storage.Enabled.IsAssigned() )
	               Enabled = old_storage.Enabled.Get();
            }

            base.VCL_PopulateFromStorage();
        }

        [System.ComponentModel.Description("Specifies the blends.")]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[System.ComponentModel.Browsable( true )]
        public virtual Ixvotix.SignalLab.GPBlends  Blends
        {
            get { return __m_VCL_Blends; }
            // Assignment copies rather than shares. A new child is built from value, with this
            // object as container and the name Blends. The old child is then detached and
            // disposed, and the passed object is disposed as well, so the caller must not rely on
            // it afterwards. The new child exists before the old one is disposed.
            set
            {
                IDisposable old_value = __m_VCL_Blends;
                Remove_VCL_Child( __m_VCL_Blends );
                __m_VCL_Blends = new Ixvotix.SignalLab.GPBlends( this, "Blends", value );
                DisposeElement<IDisposable>( ref old_value );
                value.Dispose();
            }
        }

        [System.ComponentModel.Description("Specifies the shape of the blend.")]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[System.ComponentModel.Browsable( true )]
        public virtual Ixvotix.SignalLab.GPBlendShape  Shape
        {
            get { return __m_VCL_Shape; }
            // Same copy-then-dispose sequence as Blends, applied to the Shape child and to the
            // object passed in.
            set
            {
                IDisposable old_value = __m_VCL_Shape;
                Remove_VCL_Child( __m_VCL_Shape );
                __m_VCL_Shape = new Ixvotix.SignalLab.GPBlendShape( this, "Shape", value );
                DisposeElement<IDisposable>( ref old_value );
                value.Dispose();
            }
        }


        [System.ComponentModel.Description("Enables or disables the blend.")]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        [System.ComponentModel.DefaultValue( false )]
        [System.ComponentModel.Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual bool  Enabled
        {
            // Returns false, the DefaultValue above, when there is neither storage nor a handle.
            get { return __VCL_Getter_Enabled( false ); }
            set
            {
                // Storage is created only when there is no handle. Once it exists, it takes every
                // write until VCL_PopulateFromStorage drops it.
                if( Get_Own_Handle() == IntPtr.Zero )
                {
                    if(  __VCL_TMP_Storage__ == null )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Enabled.Set( value );
                    return;
                }

                LocalImports.GPBlend.LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Enabled( Get_Own_Handle(),  value );
            }

        }

		/// <summary>
		/// Storage first, then the native object, then the caller's default.
		/// </summary>
		protected bool  __VCL_Getter_Enabled( bool  _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Enabled.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.GPBlend.LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Enabled( Get_Own_Handle() );

            return _default_value_;
        }



		/// <summary>
		/// Clears the pending Enabled value without replaying it, then cascades to both children.
		/// Neither child is null here, because every constructor creates them.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Blends.VCL_DestroyIntStorge();
			__m_VCL_Shape.VCL_DestroyIntStorge();

			base.VCL_DestroyIntStorge();
		} 

		/// <summary>
		/// With other, the children are built as copies of other's children before Enabled is
		/// copied. Enabled comes either from other's assigned storage slot or from its getter when
		/// other reports storage or has a handle. Without other, fresh children named Blends and
		/// Shape are created.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, GPBlend other )
        {
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( other != null )
            {
                __m_VCL_Blends = new Ixvotix.SignalLab.GPBlends( this, "Blends", other.Blends );
                __m_VCL_Shape = new Ixvotix.SignalLab.GPBlendShape( this, "Shape", other.Shape );
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
					       Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
				}

				else
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						Enabled = other.Enabled;

					}

            }
			else
			{
                __m_VCL_Blends = new Ixvotix.SignalLab.GPBlends( this, "Blends" );
                __m_VCL_Shape = new Ixvotix.SignalLab.GPBlendShape( this, "Shape" );
			}
        }

        /// <summary>
        /// Starts with storage so an Enabled value set before a handle exists is kept; the children
        /// are still created by _VCL_InitMembers.
        /// </summary>
        public GPBlend()
        {
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		  _VCL_InitMembers( null, null );
        }

        public GPBlend( Vcl.IVclContainer container ): base( container )
        {
			_VCL_InitMembers( container, null );
        }

        public GPBlend( Vcl.IVclContainer container, string property_name ): base( container, property_name )
        {
			_VCL_InitMembers( container, null );
        }

        public GPBlend( Vcl.IVclContainer container, string property_name, GPBlend other ): base( container, property_name, other )
        {
			_VCL_InitMembers( container, other );
        }
        
		public GPBlend( Vcl.IVclContainer container, IntPtr handle ): base( container, handle )
        {
			_VCL_InitMembers( container, null );
        }

        public GPBlend( Vcl.IVclContainer container, IntPtr handle, GPBlend other ): base( container, handle, other )
        {
			_VCL_InitMembers( container, other );
        }
	    public GPBlend( IntPtr handle ): base( handle )
	    {
			_VCL_InitMembers( null, null );
        }

		/// <summary>
		/// Forwards to Dispose with false, the usual flag for a call made during finalization.
		/// </summary>
		~GPBlend()
		{
			Dispose( false );
		}
		/// <summary>
		/// The disposing flag is not checked here, so the children are disposed whichever way this
		/// runs, and before the base class cleans up.
		/// </summary>
		protected override void __INT_Disposed( bool disposing ) 
		{
			DisposeElement<GPBlends>( ref __m_VCL_Blends );
			DisposeElement<GPBlendShape>( ref __m_VCL_Shape );

			base.__INT_Disposed( disposing );
		}

    }
}
namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Wraps a native list of PointF values with no local storage; every member calls the native
    /// list through Get_Own_Handle.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("GDI+ list of point coordinates class.")]
    public class GPPoints : Vcl.VclProperty
    {
		static GPPoints()
		{
            TGlobalMap.RegisterVclName( "TLPGPPoints", "Ixvotix.SignalLab.GPPoints" );
		}

        public static new void ____ForceInit____() { }

        [System.ComponentModel.Description("Allows access to individual point from the list.")]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable( false )]
		public virtual System.Drawing.PointF   get_Items( int Index )
        {
			System.Drawing.PointF   value;
			LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_GetProperty_o_Items( Get_Own_Handle(), Index, out value );
			return value;
        }

        /// <summary>
        /// Writes one point at Index through the native setter; nothing is kept on the managed
        /// side.
        /// </summary>
        public void  set_Items( int Index, System.Drawing.PointF   value )
        {
			LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_SetProperty_o_Items( Get_Own_Handle(), Index, value );
        }
        [System.ComponentModel.Description("Returns the count of points.")]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable( false )]
		public virtual int Count
        {
            // Read from the native list on every access and never cached.
            get { return LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_GetProperty_o_Count( Get_Own_Handle() ); }
        }

        /// <summary>
        /// Hidden from the property grid but still serialized, with the setter routed through
        /// __VCL_SetBinaryDataProperty.
        /// </summary>
        [System.ComponentModel.DefaultValue((Vcl.VclBinaryData) null)]
        [System.ComponentModel.Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Vcl.VclBinaryData InternalData
        {
            get { return base.InternalData; }
            set { __VCL_SetBinaryDataProperty( value ); }
        }

        public void Clear()
        {
            LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_Clear( Get_Own_Handle() );
        }

        /// <summary>
        /// Appends through the native method, passing the coordinates as separate floats.
        /// </summary>
        public void Add( float X, float Y )
        {
            LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_Add_o_Single_o_Single( Get_Own_Handle(), X, Y );
        }

        /// <summary>
        /// BeginUpdate and EndUpdate only forward to the native list. This wrapper keeps no nesting
        /// count, so matching the calls is up to the caller.
        /// </summary>
        public void BeginUpdate()
        {
            LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_BeginUpdate( Get_Own_Handle() );
        }

        public void EndUpdate()
        {
            LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_EndUpdate( Get_Own_Handle() );
        }

        /// <summary>
        /// The constructors only forward to the base; with no storage and no child objects, there
        /// is nothing else to set up.
        /// </summary>
        public GPPoints()
        {
        }

        public GPPoints( Vcl.IVclContainer container ): base( container )
        {
        }

        public GPPoints( Vcl.IVclContainer container, string property_name ): base( container, property_name )
        {
        }

        /// <summary>
        /// other is passed only to the base constructor; no points are copied on this side.
        /// </summary>
        public GPPoints( Vcl.IVclContainer container, string property_name, GPPoints other ): base( container, property_name, other )
        {
        }
        
		public GPPoints( Vcl.IVclContainer container, IntPtr handle ): base( container, handle )
        {
        }

        public GPPoints( Vcl.IVclContainer container, IntPtr handle, GPPoints other ): base( container, handle, other )
        {
        }
	    public GPPoints( IntPtr handle ): base( handle )
	    {
        }
	}
}
