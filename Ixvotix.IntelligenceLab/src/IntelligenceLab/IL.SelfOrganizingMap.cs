/*
 * Managed wrappers over native self-organizing map objects, each reached through a handle, with
 * one static class per wrapper of native entry points. Each property reads and writes the native
 * object when a handle is attached; while no handle exists, settable values go into a private
 * buffer and their getters fall back to built-in defaults. VCL_PopulateStorage snapshots native
 * values into that buffer, and VCL_PopulateFromStorage later drops the buffer and replays its
 * assigned values onto the native object. The node list owns a node-rows wrapper that is rebuilt
 * whenever values are replayed and is disposed along with the list.
 */
#pragma warning disable 1591

// ReSharper disable once CheckNamespace
namespace Ixvotix.IntelligenceLab
{
/// <summary>
/// Thin wrapper over a native rows collection; it keeps no buffered state of its own, so every
/// member goes straight to the native object through the current handle.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "Self organizing map node rows class." )]
public class SelfOrganizingNodeRows : Ixvotix.IntelligenceLab.SelfOrganizingElement
{
	/// <summary>
	/// Each call wraps the native row pointer for AIndex in a new SelfOrganizingNodeRow; nothing is
	/// cached, so two calls with the same index give two distinct wrapper objects.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description( "Allows access to individual row." )]
	public virtual SelfOrganizingNodeRow get_Items(int AIndex) { return new SelfOrganizingNodeRow( LocalImports.SelfOrganizingNodeRows.ILSelfOrganizingMap_o_TILSelfOrganizingNodeRows_o_GetProperty_o_Items(Get_Own_Handle(), AIndex)); }

	/// <summary>
	/// Read from the native object on every access, with no buffered fallback or default.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description( "Returns the count of rows." )]
	public virtual int Count { get { return LocalImports.SelfOrganizingNodeRows.ILSelfOrganizingMap_o_TILSelfOrganizingNodeRows_o_GetProperty_o_Count(Get_Own_Handle()); } }

	/// <summary>
	/// Maps the native class name to this managed type name in the global map; it runs once, before
	/// the type's first use.
	/// </summary>
	static SelfOrganizingNodeRows()
	{
		Vcl.TGlobalMap.RegisterVclName("TILSelfOrganizingNodeRows", "Ixvotix.IntelligenceLab.SelfOrganizingNodeRows");
	}

	/// <summary>
	/// Calling this empty static method forces the static constructor, and so the name
	/// registration, to run; 'new' hides the base method of the same name.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	public SelfOrganizingNodeRows() 
	      : base()
	{
	}

	public SelfOrganizingNodeRows(Vcl.IVclContainer container) 
	      : base(container)
	{
	}

	public SelfOrganizingNodeRows(Vcl.IVclContainer container, string property_name) 
	      : base(container, property_name)
	{
	}

	/// <summary>
	/// Passes the existing wrapper to the base so it can carry state over from it;
	/// SelfOrganizingNodes uses this overload when it rebuilds its rows.
	/// </summary>
	public SelfOrganizingNodeRows(Vcl.IVclContainer container, string property_name, SelfOrganizingNodeRows other) 
	      : base(container, property_name, other)
	{
	}

	public SelfOrganizingNodeRows(Vcl.IVclContainer container, System.IntPtr handle) 
	      : base(container, handle)
	{
	}

	public SelfOrganizingNodeRows(Vcl.IVclContainer container, System.IntPtr handle, SelfOrganizingNodeRows other) 
	      : base(container, handle, other)
	{
	}

	public SelfOrganizingNodeRows(System.IntPtr handle) 
	      : base(handle)
	{
	}
}
}


namespace Ixvotix.IntelligenceLab
{
namespace LocalImports
{
	/// <summary>
	/// Native entry points for the rows wrapper; each one takes the native instance pointer as its
	/// first argument.
	/// </summary>
	internal static class SelfOrganizingNodeRows
	{
		/// <summary>
		/// SetLastError makes the runtime save the native last-error code after the call, which
		/// Marshal.GetLastWin32Error can then read.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern System.IntPtr ILSelfOrganizingMap_o_TILSelfOrganizingNodeRows_o_GetProperty_o_Items(System.IntPtr _Instance, int AIndex); 

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern int ILSelfOrganizingMap_o_TILSelfOrganizingNodeRows_o_GetProperty_o_Count(System.IntPtr _Instance); 
	}
}
}
namespace Ixvotix.IntelligenceLab
{
/// <summary>
/// Wrapper over a native node list that adds buffered NodeSides, Width and Height and owns a child
/// rows wrapper tied to the native rows object.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "Self organizing map node list class." )]
public class SelfOrganizingNodes : Vcl.VclProperty
{
	/// <summary>
	/// Non-null while values must be buffered rather than sent to native code; each settable
	/// property writes here instead of calling native code whenever this is set.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	/// <summary>
	/// Assigned in every constructor path through _VCL_InitMembers, and replaced in
	/// VCL_PopulateFromStorage once a handle exists.
	/// </summary>
	private SelfOrganizingNodeRows __m_VCL_Rows;
	/// <summary>
	/// Overridden so containers and copies can ask whether this object is currently buffering
	/// values.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return (__VCL_TMP_Storage__ != null);
	}

	/// <summary>
	/// Snapshots the live native values into a new buffer before the base call so they survive a
	/// handle being dropped; an existing buffer is kept as is.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
			// Without a handle there is nothing to read, so the buffer stays empty and the getters
			// will later return their defaults.
			if(Get_Own_Handle() != System.IntPtr.Zero)
			{
				tmp.NodeSides.Set(NodeSides);
				tmp.Width.Set(Width);
				tmp.Height.Set(Height);
			}
			// The field is assigned only after the reads, so the getters above see no buffer and
			// read from the native object.
			__VCL_TMP_Storage__ = tmp;
		}

		// The base class does its own part of the storage step after this class's values are
		// captured.
		base.VCL_PopulateStorage(InvalidateHandle);
	}

	/// <summary>
	/// Once a handle exists, rebinds the rows wrapper to the native rows object and replays any
	/// buffered values; without a handle it only calls the base.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr ownHandle = Get_Own_Handle();
		if (ownHandle != System.IntPtr.Zero)
		{
			// The old rows wrapper is detached, then handed to the new wrapper as its source, and
			// only then disposed, so it is still intact while the new one is built.
			System.IDisposable tmpRows = __m_VCL_Rows;
			Remove_VCL_Child(__m_VCL_Rows);
			__m_VCL_Rows = new SelfOrganizingNodeRows( this, LocalImports.SelfOrganizingNodes.ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Rows(ownHandle), __m_VCL_Rows);
			DisposeElement(ref tmpRows);

			if(__VCL_TMP_Storage__ != null)
			{
				__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
				// The buffer is cleared before replaying because the setters write into any
				// existing buffer and return; clearing it first sends the values on to the native
				// object.
				__VCL_TMP_Storage__ = null;
				// Only values that were set are replayed; unset ones keep whatever the native
				// object already holds.
				if(tmp.NodeSides.IsAssigned())
					NodeSides = tmp.NodeSides.Get();
				if(tmp.Width.IsAssigned())
					Width = tmp.Width.Get();
				if(tmp.Height.IsAssigned())
					Height = tmp.Height.Get();
			}
		}
		// The base step runs after this class has replayed its values.
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Each call makes a new SelfOrganizingNode around the native node pointer for AIndex; no
	/// wrappers are cached.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description( "Allows access to individual node." )]
	public virtual SelfOrganizingNode get_Items(int AIndex) { return new SelfOrganizingNode( LocalImports.SelfOrganizingNodes.ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Items(Get_Own_Handle(), AIndex)); }

	/// <summary>
	/// Returns the wrapper held in the field, not a fresh one, so callers share the instance that
	/// VCL_PopulateFromStorage may later replace.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description( "Allows access to individual self organizing map node row." )]
	public virtual SelfOrganizingNodeRows Rows { get { return __m_VCL_Rows; } }

	/// <summary>
	/// DefaultValue(4) matches the fallback passed to the getter; designers use it to decide
	/// whether the value differs from the default.
	/// </summary>
	[System.ComponentModel.DefaultValue(4)]
	[System.ComponentModel.Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description( "Specifies the number of node sides (3, 4 or 6)." )]
	public virtual uint NodeSides
	{
		// The 4 is returned only when nothing is buffered and no handle is attached.
		get { return __VCL_Getter_NodeSides( (uint) 4 ); }
		set 
		{
			{
				// With no handle a buffer is created on demand, so a write before the native
				// object exists is never lost; while any buffer exists, the write stays in it even
				// if a handle is attached.
				if((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.NodeSides.Set(value);
					return;
				}
			}
			// Reached only when a handle exists and nothing is buffering, so the value goes
			// straight to the native object.
			LocalImports.SelfOrganizingNodes.ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_SetProperty_o_NodeSides(Get_Own_Handle(), value);
		}
	}
	/// <summary>
	/// Buffered value first, then native value, then the caller's default; for example, a new node
	/// list with no handle reads 4, and after NodeSides = 6 it reads 6 from the buffer.
	/// </summary>
	protected uint __VCL_Getter_NodeSides(uint _default_value_) 
	{
		if((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.NodeSides.IsAssigned()))
			return __VCL_TMP_Storage__.NodeSides.Get();
		if(Get_Own_Handle() != System.IntPtr.Zero)
			return LocalImports.SelfOrganizingNodes.ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_NodeSides(Get_Own_Handle());
		return _default_value_;
	}

	[System.ComponentModel.DefaultValue(20)]
	[System.ComponentModel.Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description( "Specifies the width of the self organizing map in number of nodes." )]
	public virtual uint Width
	{
		// Falls back to 20 when nothing is buffered and no handle is attached.
		get { return __VCL_Getter_Width( (uint) 20 ); }
		set 
		{
			{
				if((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Width.Set(value);
					return;
				}
			}
			// Native write path, used only when a handle exists and nothing is buffering.
			LocalImports.SelfOrganizingNodes.ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_SetProperty_o_Width(Get_Own_Handle(), value);
		}
	}
	/// <summary>
	/// Same order as for NodeSides: a Width of 30 set before a handle exists is returned from the
	/// buffer and sent to native code on the next VCL_PopulateFromStorage.
	/// </summary>
	protected uint __VCL_Getter_Width(uint _default_value_) 
	{
		if((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.Width.IsAssigned()))
			return __VCL_TMP_Storage__.Width.Get();
		if(Get_Own_Handle() != System.IntPtr.Zero)
			return LocalImports.SelfOrganizingNodes.ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Width(Get_Own_Handle());
		return _default_value_;
	}

	[System.ComponentModel.DefaultValue(20)]
	[System.ComponentModel.Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description( "Specifies the height of the self organizing map in number of nodes." )]
	public virtual uint Height
	{
		// Falls back to 20, the same default as Width.
		get { return __VCL_Getter_Height( (uint) 20 ); }
		set 
		{
			{
				if((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Height.Set(value);
					return;
				}
			}
			// Native write path, used only when a handle exists and nothing is buffering.
			LocalImports.SelfOrganizingNodes.ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_SetProperty_o_Height(Get_Own_Handle(), value);
		}
	}
	/// <summary>
	/// Buffered value, then native value, then the default.
	/// </summary>
	protected uint __VCL_Getter_Height(uint _default_value_) 
	{
		if((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.Height.IsAssigned()))
			return __VCL_TMP_Storage__.Height.Get();
		if(Get_Own_Handle() != System.IntPtr.Zero)
			return LocalImports.SelfOrganizingNodes.ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Height(Get_Own_Handle());
		return _default_value_;
	}

	/// <summary>
	/// Has no buffered fallback; it always asks the native object through the current handle.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description( "Returns the total number of nodes." )]
	public virtual int Count { get { return LocalImports.SelfOrganizingNodes.ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Count(Get_Own_Handle()); } }

	/// <summary>
	/// Read-only and never buffered; every read goes to the native object.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description( "Specifies the radius of the neighborhood for each node." )]
	public virtual double Radius { get { return LocalImports.SelfOrganizingNodes.ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Radius(Get_Own_Handle()); } }

	/// <summary>
	/// Drops this object's buffer, then the rows wrapper's, then the base's; after this the setters
	/// write to the native object if a handle exists.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Rows.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Registers the native-to-managed name mapping once for this type.
	/// </summary>
	static SelfOrganizingNodes()
	{
		Vcl.TGlobalMap.RegisterVclName("TILSelfOrganizingNodes", "Ixvotix.IntelligenceLab.SelfOrganizingNodes");
	}

	/// <summary>
	/// Empty static method whose call runs the static constructor above.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// Shared constructor body: it decides whether to buffer, builds the rows wrapper, and copies
	/// settable values from other when one is given.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, SelfOrganizingNodes other)
	{
		// A container that is itself buffering makes this object buffer too, so values set during
		// construction wait for a handle.
		if((container as System.Object) != null)
			if(container.Get_Has_Storage())
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if((other as System.Object) != null)
		{
			// The rows wrapper is bound to the native rows object when a handle exists, or to
			// IntPtr.Zero otherwise, and in both cases takes other's rows as its source.
			if(Get_Own_Handle() != System.IntPtr.Zero)
				__m_VCL_Rows = new SelfOrganizingNodeRows( this, LocalImports.SelfOrganizingNodes.ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Rows(Get_Own_Handle()), other.Rows);
			else
				__m_VCL_Rows = new SelfOrganizingNodeRows( this, System.IntPtr.Zero, other.Rows);
			// When other is buffering, only the values it has set are copied, going through this
			// object's setters so they follow its own buffer-or-native rule.
			if(other.__VCL_TMP_Storage__ != null)
			{
				if(other.__VCL_TMP_Storage__.NodeSides.IsAssigned())
					NodeSides = other.__VCL_TMP_Storage__.NodeSides.Get();
				if(other.__VCL_TMP_Storage__.Width.IsAssigned())
					Width = other.__VCL_TMP_Storage__.Width.Get();
				if(other.__VCL_TMP_Storage__.Height.IsAssigned())
					Height = other.__VCL_TMP_Storage__.Height.Get();
			}
			else
			{
				// Without a buffer on other, all three values are read through other's getters,
				// which then come from its native object; an object with neither buffer nor handle
				// copies nothing.
				if(other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero))
				{
					NodeSides = other.NodeSides;
					Width = other.Width;
					Height = other.Height;
				}
			}
		}
		else
		{
			// No source to copy from, so the rows wrapper is bound to the native rows object if
			// there is a handle, or to IntPtr.Zero.
			if(Get_Own_Handle() != System.IntPtr.Zero)
				__m_VCL_Rows = new SelfOrganizingNodeRows( this, LocalImports.SelfOrganizingNodes.ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Rows(Get_Own_Handle()));
			else
				__m_VCL_Rows = new SelfOrganizingNodeRows( this, System.IntPtr.Zero);
		}
	}

	/// <summary>
	/// Starts with an empty buffer, so values set before a handle is attached are buffered rather
	/// than lost.
	/// </summary>
	public SelfOrganizingNodes() 
	      : base()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null);
	}

	public SelfOrganizingNodes(Vcl.IVclContainer container) 
	      : base(container)
	{
		_VCL_InitMembers( container, null);
	}

	public SelfOrganizingNodes(Vcl.IVclContainer container, string property_name) 
	      : base(container, property_name)
	{
		_VCL_InitMembers( container, null);
	}

	public SelfOrganizingNodes(Vcl.IVclContainer container, string property_name, SelfOrganizingNodes other) 
	      : base(container, property_name, other)
	{
		_VCL_InitMembers( container, other);
	}

	public SelfOrganizingNodes(Vcl.IVclContainer container, System.IntPtr handle) 
	      : base(container, handle)
	{
		_VCL_InitMembers( container, null);
	}

	public SelfOrganizingNodes(Vcl.IVclContainer container, System.IntPtr handle, SelfOrganizingNodes other) 
	      : base(container, handle, other)
	{
		_VCL_InitMembers( container, other);
	}

	public SelfOrganizingNodes(System.IntPtr handle) 
	      : base(handle)
	{
		_VCL_InitMembers( null, null);
	}

	/// <summary>
	/// The finalizer calls Dispose(false), which passes false on to __INT_Disposed.
	/// </summary>
	~SelfOrganizingNodes()
	{
		Dispose(false);
	}

	/// <summary>
	/// One slot per settable property; a slot counts only once Set has been called on it, which
	/// IsAssigned reports.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<uint> NodeSides;
		public Vcl.VclTmpStorage<uint> Width;
		public Vcl.VclTmpStorage<uint> Height;
	}

	/// <summary>
	/// Disposes the owned rows wrapper before the base cleanup, on both the Dispose and finalizer
	/// paths.
	/// </summary>
	protected override void __INT_Disposed( bool disposing)
	{
		DisposeElement(ref __m_VCL_Rows);
		base.__INT_Disposed( disposing);
	}
}
}


namespace Ixvotix.IntelligenceLab
{
namespace LocalImports
{
	/// <summary>
	/// Native entry points for the node list; the getter and setter pairs back the three buffered
	/// properties.
	/// </summary>
	internal static class SelfOrganizingNodes
	{
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern System.IntPtr ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Items(System.IntPtr _Instance, int AIndex); 

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern System.IntPtr ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Rows(System.IntPtr _Instance); 

		/// <summary>
		/// The getter and setter use uint, the same type as the managed property.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern uint ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_NodeSides(System.IntPtr _Instance); 
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_SetProperty_o_NodeSides(System.IntPtr _Instance, uint _Value); 

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern uint ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Width(System.IntPtr _Instance); 
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_SetProperty_o_Width(System.IntPtr _Instance, uint _Value); 

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern uint ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Height(System.IntPtr _Instance); 
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_SetProperty_o_Height(System.IntPtr _Instance, uint _Value); 

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern int ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Count(System.IntPtr _Instance); 

		/// <summary>
		/// Returned as a double, read-only and with no setter counterpart.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern double ILSelfOrganizingMap_o_TILSelfOrganizingNodes_o_GetProperty_o_Radius(System.IntPtr _Instance); 
	}
}
}
namespace Ixvotix.IntelligenceLab
{
/// <summary>
/// Wrapper holding the training settings Epochs and LearningRate, using the same buffering as the
/// node list but with no child objects.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "Self organizing map training class." )]
public class SelfOrganizingMapTraining : Vcl.VclProperty
{
	/// <summary>
	/// Non-null while Epochs and LearningRate writes are kept here rather than sent to native code.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	public override bool Get_Has_Storage()
	{
		return (__VCL_TMP_Storage__ != null);
	}

	/// <summary>
	/// Snapshots the live native values into a new buffer only if none exists; with no handle the
	/// new buffer stays empty.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
			if(Get_Own_Handle() != System.IntPtr.Zero)
			{
				// The getters read from the native object here because the field is still null
				// until the assignment below.
				tmp.Epochs.Set(Epochs);
				tmp.LearningRate.Set(LearningRate);
			}
			__VCL_TMP_Storage__ = tmp;
		}

		base.VCL_PopulateStorage(InvalidateHandle);
	}

	/// <summary>
	/// Replays buffered values only when a handle exists; otherwise the buffer is kept for a later
	/// call.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		if(Get_Own_Handle() != System.IntPtr.Zero)
		{
			if(__VCL_TMP_Storage__ != null)
			{
				__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
				// The buffer is cleared first so the setters below go to the native object instead
				// of writing back into the buffer.
				__VCL_TMP_Storage__ = null;
				if(tmp.Epochs.IsAssigned())
					Epochs = tmp.Epochs.Get();
				if(tmp.LearningRate.IsAssigned())
					LearningRate = tmp.LearningRate.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// DefaultValue(100) matches the getter's fallback.
	/// </summary>
	[System.ComponentModel.DefaultValue(100)]
	[System.ComponentModel.Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description( "Specifies the number of learning epochs." )]
	public virtual int Epochs
	{
		// Falls back to 100 when nothing is buffered and no handle is attached.
		get { return __VCL_Getter_Epochs( 100 ); }
		set 
		{
			{
				// With no handle and no buffer, a buffer is created so the value is kept; any
				// existing buffer takes the value and the native call is skipped.
				if((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Epochs.Set(value);
					return;
				}
			}
			LocalImports.SelfOrganizingMapTraining.ILSelfOrganizingMap_o_TILSelfOrganizingMapTraining_o_SetProperty_o_Epochs(Get_Own_Handle(), value);
		}
	}
	/// <summary>
	/// Buffered value, then native value, then the default: a new instance reads 100 until Epochs
	/// is set, for example to 500, after which it reads 500 from the buffer.
	/// </summary>
	protected int __VCL_Getter_Epochs(int _default_value_) 
	{
		if((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.Epochs.IsAssigned()))
			return __VCL_TMP_Storage__.Epochs.Get();
		if(Get_Own_Handle() != System.IntPtr.Zero)
			return LocalImports.SelfOrganizingMapTraining.ILSelfOrganizingMap_o_TILSelfOrganizingMapTraining_o_GetProperty_o_Epochs(Get_Own_Handle());
		return _default_value_;
	}

	/// <summary>
	/// DefaultValue(0.1D) matches the getter's fallback.
	/// </summary>
	[System.ComponentModel.DefaultValue(0.1D)]
	[System.ComponentModel.Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description( "Specifies the learning rate." )]
	public virtual double LearningRate
	{
		// Falls back to 0.1 when nothing is buffered and no handle is attached.
		get { return __VCL_Getter_LearningRate( 0.1D ); }
		set 
		{
			{
				// Same buffer-first rule as Epochs: values wait in the buffer until
				// VCL_PopulateFromStorage clears it and replays them.
				if((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.LearningRate.Set(value);
					return;
				}
			}
			LocalImports.SelfOrganizingMapTraining.ILSelfOrganizingMap_o_TILSelfOrganizingMapTraining_o_SetProperty_o_LearningRate(Get_Own_Handle(), value);
		}
	}
	/// <summary>
	/// Buffered value first, then native value, then the 0.1 default.
	/// </summary>
	protected double __VCL_Getter_LearningRate(double _default_value_) 
	{
		if((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.LearningRate.IsAssigned()))
			return __VCL_TMP_Storage__.LearningRate.Get();
		if(Get_Own_Handle() != System.IntPtr.Zero)
			return LocalImports.SelfOrganizingMapTraining.ILSelfOrganizingMap_o_TILSelfOrganizingMapTraining_o_GetProperty_o_LearningRate(Get_Own_Handle());
		return _default_value_;
	}

	/// <summary>
	/// After the buffer is dropped, the setters write straight to the native object when a handle
	/// exists.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	static SelfOrganizingMapTraining()
	{
		Vcl.TGlobalMap.RegisterVclName("TILSelfOrganizingMapTraining", "Ixvotix.IntelligenceLab.SelfOrganizingMapTraining");
	}

	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// Turns buffering on when the container is buffering, then copies settings from other if one
	/// is given; this class has no child wrapper to build.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, SelfOrganizingMapTraining other)
	{
		if((container as System.Object) != null)
			if(container.Get_Has_Storage())
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if((other as System.Object) != null)
		{
			// Only the values other has set are copied, through this object's setters.
			if(other.__VCL_TMP_Storage__ != null)
			{
				if(other.__VCL_TMP_Storage__.Epochs.IsAssigned())
					Epochs = other.__VCL_TMP_Storage__.Epochs.Get();
				if(other.__VCL_TMP_Storage__.LearningRate.IsAssigned())
					LearningRate = other.__VCL_TMP_Storage__.LearningRate.Get();
			}
			else
			{
				// Without a buffer on other, both values are read through its getters, which then
				// come from its native object.
				if(other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero))
				{
					Epochs = other.Epochs;
					LearningRate = other.LearningRate;
				}
			}
		}
	}

	/// <summary>
	/// Starts with an empty buffer, so settings made before a handle is attached are kept.
	/// </summary>
	public SelfOrganizingMapTraining() 
	      : base()
	{
		// A buffer is created here, before _VCL_InitMembers, because it is passed no container.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null);
	}

	public SelfOrganizingMapTraining(Vcl.IVclContainer container) 
	      : base(container)
	{
		_VCL_InitMembers( container, null);
	}

	public SelfOrganizingMapTraining(Vcl.IVclContainer container, string property_name) 
	      : base(container, property_name)
	{
		_VCL_InitMembers( container, null);
	}

	public SelfOrganizingMapTraining(Vcl.IVclContainer container, string property_name, SelfOrganizingMapTraining other) 
	      : base(container, property_name, other)
	{
		_VCL_InitMembers( container, other);
	}

	public SelfOrganizingMapTraining(Vcl.IVclContainer container, System.IntPtr handle) 
	      : base(container, handle)
	{
		_VCL_InitMembers( container, null);
	}

	public SelfOrganizingMapTraining(Vcl.IVclContainer container, System.IntPtr handle, SelfOrganizingMapTraining other) 
	      : base(container, handle, other)
	{
		_VCL_InitMembers( container, other);
	}

	public SelfOrganizingMapTraining(System.IntPtr handle) 
	      : base(handle)
	{
		_VCL_InitMembers( null, null);
	}

	/// <summary>
	/// One slot per setting; a slot counts only after Set, as IsAssigned reports.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<int> Epochs;
		public Vcl.VclTmpStorage<double> LearningRate;
	}
}
}


namespace Ixvotix.IntelligenceLab
{
namespace LocalImports
{
	/// <summary>
	/// Native entry points for the training settings, one getter and setter pair per property.
	/// </summary>
	internal static class SelfOrganizingMapTraining
	{
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern int ILSelfOrganizingMap_o_TILSelfOrganizingMapTraining_o_GetProperty_o_Epochs(System.IntPtr _Instance); 
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingMapTraining_o_SetProperty_o_Epochs(System.IntPtr _Instance, int _Value); 

		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern double ILSelfOrganizingMap_o_TILSelfOrganizingMapTraining_o_GetProperty_o_LearningRate(System.IntPtr _Instance); 
		/// <summary>
		/// The learning-rate value crosses to native code as a double.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIntelligenceLabPkg260.bpl", SetLastError=true)]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingMapTraining_o_SetProperty_o_LearningRate(System.IntPtr _Instance, double _Value); 
	}
}
}
