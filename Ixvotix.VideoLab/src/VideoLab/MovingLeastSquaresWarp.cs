/*
 * Exposes a moving least squares warp filter with a uint GridStep and a Points collection, plus a
 * RemappingPoint type that pairs an Original and a Moved floating-point position. GridStep follows
 * the deferred pattern: it is kept in temporary storage until a native handle exists, then pushed
 * through the handle by VCL_PopulateFromStorage. Points, Original and Moved are owned child
 * wrappers. Assigning one builds a fresh wrapper from the given value, detaches and disposes the
 * old wrapper, and then disposes the passed value. _VCL_InitializeDefaults opens the native object
 * and then installs an empty Points collection. VCL_DestroyIntStorage and disposal pass down
 * through these children.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
	[ Description("Collection of re-mapping points"),
		ToolboxItem(false) ]
	public class RemappingPoints : VclPersistentCollection
	{
		static RemappingPoints()
		{
			// Maps the native collection class name to this type for lookup by name.
			Vcl.TGlobalMap.RegisterVclName("TVLRemappingPoints", "Ixvotix.VideoLab.RemappingPoints");
		}

		public new static void ____ForceInit____() {}

		public RemappingPoints() { }
		public RemappingPoints(Vcl.IVclContainer container) : base(container) { }
		public RemappingPoints(Vcl.IVclContainer container, string property_name) : base(container, property_name) { }
		public RemappingPoints(Vcl.IVclContainer container, string property_name, RemappingPoints other) : base(container, property_name, other) { }
		public RemappingPoints(Vcl.IVclContainer container, IntPtr handle) : base(container, handle) { }
		public RemappingPoints(Vcl.IVclContainer container, IntPtr handle, RemappingPoints other) : base(container, handle, other) { }
		public RemappingPoints(IntPtr handle) : base(handle) { }
	}
	[ Description("Re-mapping X1/Y2 to X2/Y2 point"),
		ToolboxItem(false) ]
	public class RemappingPoint : VclProperty
	{
		static RemappingPoint()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLRemappingPoint", "Ixvotix.VideoLab.RemappingPoint");
		}

		public new static void ____ForceInit____() {}

		/// <summary>
		/// Owned wrapper for the original position. It is created in every constructor through
		/// _VCL_InitMembers and replaced on assignment.
		/// </summary>
		private Ixvotix.BasicLab.FloatPointProperty __m_VCL_Original;
		[ Browsable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			Description("Specifies the original position of the point"),
			Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
		public virtual Ixvotix.BasicLab.FloatPointProperty Original
		{
			get { return __m_VCL_Original; }
			set
			{
				// The old wrapper is kept aside so it can be disposed only after it is detached
				// and its replacement has been built from value.
				System.IDisposable __Old__ = __m_VCL_Original;
				Remove_VCL_Child( __m_VCL_Original );
				__m_VCL_Original = new Ixvotix.BasicLab.FloatPointProperty( this, "Original", value );
				// After the old wrapper is disposed, the next line disposes the assigned value
				// itself, so callers must not use the object they passed in.
				VclProperty.DisposeElement( ref __Old__ );
				((VclProperty) value).Dispose();
			}
		}
		/// <summary>
		/// Owned wrapper for the moved position, managed the same way as Original.
		/// </summary>
		private Ixvotix.BasicLab.FloatPointProperty __m_VCL_Moved;
		[ Browsable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			Description("Specifies the moved position of the point"),
			Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
		public virtual Ixvotix.BasicLab.FloatPointProperty Moved
		{
			get { return __m_VCL_Moved; }
			set
			{
				// Follows the same detach, rebuild, dispose-old, dispose-value sequence as the
				// Original setter.
				System.IDisposable __Old__ = __m_VCL_Moved;
				Remove_VCL_Child( __m_VCL_Moved );
				__m_VCL_Moved = new Ixvotix.BasicLab.FloatPointProperty( this, "Moved", value );
				VclProperty.DisposeElement( ref __Old__ );
				((VclProperty) value).Dispose();
			}
		}
		/// <summary>
		/// Clears storage in both child points before the base clears its own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Original.VCL_DestroyIntStorage();
			__m_VCL_Moved.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// When other is given, both children are built from the other point's positions; otherwise
		/// both start fresh. The container argument is not read here.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, RemappingPoint other )
		{
			if( other != null )
			{
				__m_VCL_Original = new Ixvotix.BasicLab.FloatPointProperty( this, "Original", other.Original );
				__m_VCL_Moved = new Ixvotix.BasicLab.FloatPointProperty( this, "Moved", other.Moved );
				return;
			}
			__m_VCL_Original = new Ixvotix.BasicLab.FloatPointProperty( this, "Original" );
			__m_VCL_Moved = new Ixvotix.BasicLab.FloatPointProperty( this, "Moved" );
		}
		public RemappingPoint()
		{
			_VCL_InitMembers( null, null );
		}
	
		public RemappingPoint(Vcl.IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
	
		public RemappingPoint(Vcl.IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
	
		public RemappingPoint(Vcl.IVclContainer container, string property_name, RemappingPoint other) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
	
		public RemappingPoint(Vcl.IVclContainer container, IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
	
		public RemappingPoint(Vcl.IVclContainer container, IntPtr handle, RemappingPoint other) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
	
		public RemappingPoint(IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		~RemappingPoint()
		{
			Dispose( false );
		}
		
		/// <summary>
		/// Both child wrappers are released before the base performs its own cleanup.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			VclProperty.DisposeElement( ref __m_VCL_Original );
			VclProperty.DisposeElement( ref __m_VCL_Moved );
			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points that get and set the native Original and Moved sub-objects as handles.
	/// </summary>
	internal class RemappingPoint
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern System.IntPtr VLMovingLeastSquaresWarp_o_TVLRemappingPoint_o_GetProperty_o_Original(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLMovingLeastSquaresWarp_o_TVLRemappingPoint_o_SetProperty_o_Original(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern System.IntPtr VLMovingLeastSquaresWarp_o_TVLRemappingPoint_o_GetProperty_o_Moved(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLMovingLeastSquaresWarp_o_TVLRemappingPoint_o_SetProperty_o_Moved(System.IntPtr _Instance, System.IntPtr _Value);
	}
}


namespace Ixvotix.VideoLab
{
	[ TypeConverter(typeof(VCLCopmonentConverter)),
		Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design"),
		Description("Applies Moving Least Squares Warp effect over the image"),
		ToolboxItem(true),
		ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.MovingLeastSquaresWarp.bmp") ]
	public class MovingLeastSquaresWarp : BaseRemapFilter
	{
		#region "VCL Template" 
		/// <summary>
		/// Deferred slot for GridStep, used while the value cannot go to the native object.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			#pragma warning disable 649
			public VclTmpStorage< uint > GridStep;
			#pragma warning restore 649
		}
		/// <summary>
		/// When non-null, GridStep reads and writes use this storage and not the handle.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static MovingLeastSquaresWarp()
		{
			// Maps the native filter class name to this managed type.
			Vcl.TGlobalMap.RegisterVclName("TVLMovingLeastSquaresWarp", "Ixvotix.VideoLab.MovingLeastSquaresWarp");
		}

		public new static void ____ForceInit____() {}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// Builds storage only once and copies the native GridStep in only if a handle exists;
		/// inherited properties are then saved by the base.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != IntPtr.Zero )
				{
					storage.GridStep.Set( GridStep );
				}
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = this.Get_Own_Handle();
			if(( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				// Storage is cleared first so the GridStep setter below reaches the native object
				// rather than refilling storage.
				__VCL_TMP_Storage__ = null;
				if(storage.GridStep.IsAssigned())
				{
					GridStep = storage.GridStep.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion "VCL Template" 
		/// <summary>
		/// Owned Points wrapper. It is replaced in _VCL_InitializeDefaults and by the setter, and
		/// disposed in __INT_Disposed.
		/// </summary>
		private RemappingPoints __m_VCL_Points;
		[ Browsable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
			Description("Collection of re-mapping points") ]
		public virtual RemappingPoints Points
		{
			get { return __m_VCL_Points; }
			set
			{
				// The old collection is detached and disposed after the new wrapper is built from
				// value; value is then disposed as well.
				System.IDisposable __Old__ = __m_VCL_Points;
				Remove_VCL_Child( __m_VCL_Points );
				__m_VCL_Points = new RemappingPoints( this, "Points", value );
				VclProperty.DisposeElement( ref __Old__ );
				((VclPersistentCollection) value).Dispose();
			}
		}
		[ Browsable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			DefaultValue(20),
			Description("Specifies the step of the re-mapping grid"),
			Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
		public virtual uint GridStep
		{
			// Returns 20 when neither storage nor a handle gives a value.
			get { return __VCL_Getter_GridStep(20); }
			set
			{
				// Without a handle, storage is created so the step is not lost before the native
				// object exists.
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				// If storage exists, the value is kept there even when a handle is present, and
				// the native call is skipped.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.GridStep.Set( value );
					return;
				}
				  LocalImports.MovingLeastSquaresWarp.VLMovingLeastSquaresWarp_o_TVLMovingLeastSquaresWarp_o_SetProperty_o_GridStep( this.Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is: an assigned storage value, then the native getter, then the default.
		/// For example, a new instance with no handle and nothing set returns 20.
		/// </summary>
		protected uint __VCL_Getter_GridStep(uint _default_value_)
		{
			if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.GridStep.IsAssigned() ))
			{
				return __VCL_TMP_Storage__.GridStep.Get();
			}
			if( this.Get_Own_Handle() != IntPtr.Zero )
				return  LocalImports.MovingLeastSquaresWarp.VLMovingLeastSquaresWarp_o_TVLMovingLeastSquaresWarp_o_GetProperty_o_GridStep(this.Get_Own_Handle());
			return _default_value_;
		}
		/// <summary>
		/// Drops this class's storage and the Points collection's storage before the base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Points.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance(bool FromAddRange)
		{
			// Runs only outside an update: it reopens the native object, which also rebuilds
			// Points, and drops storage unless called from AddRange.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );

				if( !FromAddRange )
					this.VCL_DestroyIntStorage();
			}
		}
		public MovingLeastSquaresWarp( ) : base( null, null, true )
		{
			 _VCL_InitializeDefaults( false, false );
		}

		public MovingLeastSquaresWarp(System.ComponentModel.IComponent root) : base( null, root, false )
		{
			// While m_InUpdate is raised, OpenVcl's third argument is false unless
			// m_FromDesignMode is set.
			m_InUpdate++;
			 _VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}
		public MovingLeastSquaresWarp(System.ComponentModel.IContainer container) : base( container, null, false )
		{
			m_InUpdate++;
			 _VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}
		protected MovingLeastSquaresWarp( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		public MovingLeastSquaresWarp(bool FormInitSection) : base( null, null, false )
		{
			  _VCL_InitializeDefaults( FormInitSection, false );
		}
		public MovingLeastSquaresWarp(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument follows
			// only m_FromDesignMode and m_InUpdate.
			m_InLayerUpdate++;
			  _VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}
		private static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.VideoLab.Package.Get_Package();
		}
		/// <summary>
		/// After the native object is opened and the base initialised, any existing Points wrapper
		/// is detached and disposed and replaced by an empty one. Every reinitialisation therefore
		/// starts with a new collection wrapper.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			IntPtr Handle = _LoadVCLLibrary_();
			if( !Opened )
				this.OpenVcl("TVLMovingLeastSquaresWarp", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
			base._VCL_InitializeDefaults( FormInitSection, true );
			System.IDisposable __Old__ = __m_VCL_Points;
			Remove_VCL_Child( __m_VCL_Points );
			__m_VCL_Points = new RemappingPoints( this, "Points" );
			Vcl.VclProperty.DisposeElement( ref __Old__ );
		}
		~MovingLeastSquaresWarp()
		{
			Dispose( false );
		}
		
		/// <summary>
		/// The Points wrapper is released before the base performs its own cleanup.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			VclProperty.DisposeElement( ref __m_VCL_Points );
			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points for the native Points handle and GridStep value, keyed by the instance
	/// handle.
	/// </summary>
	internal class MovingLeastSquaresWarp
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLMovingLeastSquaresWarp_o_TVLMovingLeastSquaresWarp_o_GetProperty_o_Points(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLMovingLeastSquaresWarp_o_TVLMovingLeastSquaresWarp_o_SetProperty_o_Points(IntPtr _Instance, IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern UInt32 VLMovingLeastSquaresWarp_o_TVLMovingLeastSquaresWarp_o_GetProperty_o_GridStep(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLMovingLeastSquaresWarp_o_TVLMovingLeastSquaresWarp_o_SetProperty_o_GridStep(IntPtr _Instance, UInt32 _Value);
	}
}
