/*
 * Wraps the clock-display property objects of a native instrument library, each backed by a native
 * object reached through a handle. The section, separator and font classes own sub-objects
 * (points, size, font, AM/PM positions, separator). `_VCL_InitMembers` builds these fresh or
 * copies them from another instance, and each setter swaps in a copy, then disposes the old child
 * and the argument. `MillisecondsClockSection` buffers its scalar `NumberDigits` in temporary
 * storage while no handle exists, flushes it in `VCL_PopulateFromStorage` and snapshots it back in
 * `VCL_PopulateStorage`. Static constructors register each managed type under a native class name,
 * and `LocalImports` declares the native entry points.
 */
namespace Ixvotix { namespace InstrumentLab { [System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Milliseconds clock section properties class.")]
public class MillisecondsClockSection : Ixvotix.InstrumentLab.DigitalClockSection {
	/// <summary>
	/// The parameterless constructor is the only one that always starts in buffered mode, so
	/// `NumberDigits` can be set before any native object exists.
	/// </summary>
	public MillisecondsClockSection()
	{
		// Created here because `_VCL_InitMembers(null, null)` creates no buffer when the container
		// is null and returns at once when other is null.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(null, null);
	}
	/// <summary>
	/// With a container, the buffer exists only when the container reports storage; otherwise reads
	/// fall through to the handle or the default.
	/// </summary>
	public MillisecondsClockSection(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}
	public MillisecondsClockSection(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}
	/// <summary>
	/// The base constructor copies inherited state first; `_VCL_InitMembers` then copies
	/// `NumberDigits`, and in one branch `Visible`, from other.
	/// </summary>
	public MillisecondsClockSection(Vcl.IVclContainer container, string property_name, MillisecondsClockSection other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
	/// <summary>
	/// Wraps an existing native object; unless the container is buffered, `NumberDigits` reads and
	/// writes go straight to native.
	/// </summary>
	public MillisecondsClockSection(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}
	public MillisecondsClockSection(Vcl.IVclContainer container, System.IntPtr handle, MillisecondsClockSection other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}
	/// <summary>
	/// Without a container no buffer is created, so every `NumberDigits` access here uses the
	/// handle, or the default 3 if the handle is zero.
	/// </summary>
	public MillisecondsClockSection(System.IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}
		static MillisecondsClockSection()
		{
// Maps the native class name to this managed type so the wrapper layer can look one up from the
// other.
Vcl.TGlobalMap.RegisterVclName("TILMillisecondsClockSection", "Ixvotix.InstrumentLab.MillisecondsClockSection");
		}
		/// <summary>
		/// Has an empty body; calling it makes the runtime run the static constructor first, so the
		/// name registration is in place before the type is needed.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.DefaultValue((uint)3)]
	[System.ComponentModel.Description("Specifies the desired number of digits.")]
	public virtual uint NumberDigits
	{
		// Falls back to 3, the same value as the DefaultValue attribute, so the designer treats an
		// untouched instance as default.
		get
		{
			return (uint)(__VCL_Getter_NumberDigits(3));
		}
		set
		{
			// Lazily enters buffered mode when there is neither a handle nor a buffer, so a value
			// set before the native object exists is kept rather than sent to a zero handle.
			if(((Get_Own_Handle()) == (System.IntPtr.Zero))
			    && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			// Once a buffer exists it takes the write even if a handle is present; the value
			// reaches native only when `VCL_PopulateFromStorage` flushes the buffer.
			if(__VCL_TMP_Storage__ != null)
				__VCL_TMP_Storage__.NumberDigits.Set(value);
			else
				LocalImports.MillisecondsClockSection.ILSegmentClock_o_TILMillisecondsClockSection_o_SetProperty_o_NumberDigits(Get_Own_Handle(), value);
		}
	}

	/// <summary>
	/// Resolves in a fixed order: an assigned buffer slot, then the native getter, then the
	/// caller's default. If the buffer holds 5, the result is 5; with no buffer and a live handle,
	/// it is the native value; with neither, `NumberDigits` yields 3.
	/// </summary>
	protected uint __VCL_Getter_NumberDigits(uint _default_value_)
	{
		// The slot must be assigned as well as present, so an empty buffer does not hide the
		// native value.
		if((__VCL_TMP_Storage__ != null)
		    && __VCL_TMP_Storage__.NumberDigits.IsAssigned())
			return __VCL_TMP_Storage__.NumberDigits.Get();

		if((Get_Own_Handle()) != (System.IntPtr.Zero))
			return LocalImports.MillisecondsClockSection.ILSegmentClock_o_TILMillisecondsClockSection_o_GetProperty_o_NumberDigits(Get_Own_Handle());

		return _default_value_;
	}

	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.DefaultValue(typeof(bool),  "False")]
	public override bool Visible
	{
		get
		{
			// Uses the inherited lookup with a default of false, matching the DefaultValue
			// attribute above.
			return __VCL_Getter_Visible(false);
		}
		set
		{
			// Writes go entirely through the base class; only the default differs from the
			// inherited property.
			base.Visible = value;
		}
	}
		/// <summary>
		/// Discards buffered values without applying them to native, then lets the base class clear
		/// its own storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
	{
__VCL_TMP_Storage__ = null;
base.VCL_DestroyIntStorage();
	}
		/// <summary>
		/// Holds one slot per buffered scalar; each slot tracks whether it was assigned, so
		/// unassigned slots fall through to native or the default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<uint> NumberDigits;
	}

	/// <summary>
	/// A non-null value means the object is in buffered mode; the getter, setter and both populate
	/// methods branch on it.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


		/// <summary>
		/// Reports buffered mode; `_VCL_InitMembers` of a copy asks the source object this to
		/// decide where to read from.
		/// </summary>
		public override bool Get_Has_Storage()
	{
		
return (__VCL_TMP_Storage__ != null);
	}
	/// <summary>
	/// Snapshots the current native state into a new buffer, for example before the handle is
	/// invalidated, and does nothing if a buffer already exists.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if(__VCL_TMP_Storage__ == null)
		{
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__Temp = new __T_VCL_TMP_STORAGE__();
		// With no handle the new buffer stays empty, so later reads return the default 3 until a
		// value is set.
		if((Get_Own_Handle()) != (System.IntPtr.Zero))
			__VCL_TMP_Storage__Temp.NumberDigits.Set(NumberDigits);

		__VCL_TMP_Storage__ = __VCL_TMP_Storage__Temp;
		}

		// `InvalidateHandle` is only passed on; this class uses it for nothing else.
		base.VCL_PopulateStorage(InvalidateHandle);
	}

		public override void VCL_PopulateFromStorage()
	{
		// Flushes only when both a live handle and a buffer exist; otherwise the buffer, if any,
		// is left as it is.
		System.IntPtr LOwnHandle = Get_Own_Handle();
		if(((LOwnHandle != System.IntPtr.Zero))
		    && (__VCL_TMP_Storage__ != null))
		{
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__Temp = 
				__VCL_TMP_Storage__;
			// The field is cleared before the assignment so the `NumberDigits` setter sees a
			// handle and no buffer and calls the native setter. If the buffer held 5, native
			// receives 5; if the field were still set, the value would be written back into the
			// buffer.
			__VCL_TMP_Storage__ = null;
			// An unassigned slot leaves the native value untouched.
			if(__VCL_TMP_Storage__Temp.NumberDigits.IsAssigned())
				NumberDigits = __VCL_TMP_Storage__Temp.NumberDigits.Get();

		}

		// The base class flushes its own buffered state after this class's, whether or not
		// anything was flushed here.
		base.VCL_PopulateFromStorage();
	}


	/// <summary>
	/// Shared tail of every constructor; sets buffered mode from the container and copies state
	/// from other when given.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, MillisecondsClockSection other)
	{
		// A child created under a buffered container buffers too, so its values wait for the same
		// flush.
		if(container != null && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if(other == null)
			return 
;
		// When other is buffered, only an assigned `NumberDigits` slot is copied and `Visible` is
		// not. When other is buffered but the slot is unassigned, nothing is copied.
		if(other.__VCL_TMP_Storage__ != null)
		{
			if(other.__VCL_TMP_Storage__.NumberDigits.IsAssigned())
			{
				NumberDigits = other.__VCL_TMP_Storage__.NumberDigits.Get();
				return;
			}
		}
		else if (other.Get_Has_Storage() 
			     || (other.Get_Own_Handle() != System.IntPtr.Zero))
		{
				NumberDigits = other.NumberDigits;
				Visible = other.Visible;
		}

	}
}}}




namespace Ixvotix { namespace InstrumentLab {
	[System.ComponentModel.Description("Segment clock separator properties class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class SegmentClockSeparator : SegmentSeparator {
	/// <summary>
	/// Every constructor ends in `_VCL_InitMembers`, so `Points` is never null after construction.
	/// </summary>
	public SegmentClockSeparator() : base()
	{
	_VCL_InitMembers(null, null);
	}
	public SegmentClockSeparator(Vcl.IVclContainer container) : base(container)
	{
	_VCL_InitMembers(container, null);
	}
	public SegmentClockSeparator(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
	_VCL_InitMembers(container, null);
	}
	public SegmentClockSeparator(Vcl.IVclContainer container, string property_name, SegmentClockSeparator other) : base(container, property_name, other)
	{
	_VCL_InitMembers(container, other);
	}
	public SegmentClockSeparator(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
	_VCL_InitMembers(container, null);
	}
	public SegmentClockSeparator(Vcl.IVclContainer container, System.IntPtr handle, SegmentClockSeparator other) : base(container, handle, other)
	{
	_VCL_InitMembers(container, other);
	}
	public SegmentClockSeparator(System.IntPtr handle) : base(handle)
	{
	_VCL_InitMembers(null, null);
	}
		static SegmentClockSeparator()
		{
// Registers this managed type under its native class name for lookups in either direction.
Vcl.TGlobalMap.RegisterVclName("TILSegmentClockSeparator", "Ixvotix.InstrumentLab.SegmentClockSeparator");
		}
		public static new void ____ForceInit____()
		{
		}
	[System.ComponentModel.Description("Collection of segment points.")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
	public virtual SegmentPoints Points
	{
		get
		{
			return __m_VCL_Points;
		}
		// Replacement is by copy: the old collection is detached and disposed, and a new one is
		// built under this owner with the name "Points". The passed-in collection is then
		// disposed, so callers must not use it afterwards.
		set
		{
			System.IDisposable LOldValue = __m_VCL_Points;
			Remove_VCL_Child(__m_VCL_Points);
			__m_VCL_Points = new SegmentPoints(this, "Points", value);
			Vcl.VclProperty.DisposeElement(ref LOldValue);
			value.Dispose();
		}
	}

		/// <summary>
		/// Cascades storage teardown to the owned points collection before the base class.
		/// </summary>
		public override void VCL_DestroyIntStorage()
	{
__m_VCL_Points.VCL_DestroyIntStorage();
base.VCL_DestroyIntStorage();
	}


Ixvotix.InstrumentLab.SegmentPoints __m_VCL_Points;
	/// <summary>
	/// The owned child is disposed before the base class releases this object.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		Vcl.VclProperty.DisposeElement(ref __m_VCL_Points);
		base.__INT_Disposed(disposing);
	}
	/// <summary>
	/// The finalizer runs the same path with disposing false.
	/// </summary>
	~SegmentClockSeparator()
	{
		Dispose(false);
	}

	/// <summary>
	/// Copies other's points into a new collection owned by this object, or creates an empty one;
	/// other's collection itself is never shared.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, SegmentClockSeparator other)
	{
		if(other != null)
		{
			__m_VCL_Points = new SegmentPoints(this, "Points", other.Points);
		}
 else
			__m_VCL_Points = new SegmentPoints(this, "Points");
	}
}}}




namespace Ixvotix { namespace InstrumentLab {
	[System.ComponentModel.Description("Segment font properties class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class SegmentFont : Ixvotix.SignalLab.GPBasicFont {
	/// <summary>
	/// Like the other wrappers, every constructor finishes in `_VCL_InitMembers`, so `Size` always
	/// holds an owned child.
	/// </summary>
	public SegmentFont() : base()
	{
	_VCL_InitMembers(null, null);
	}
	public SegmentFont(Vcl.IVclContainer container) : base(container)
	{
	_VCL_InitMembers(container, null);
	}
	public SegmentFont(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
	_VCL_InitMembers(container, null);
	}
	public SegmentFont(Vcl.IVclContainer container, string property_name, SegmentFont other) : base(container, property_name, other)
	{
	_VCL_InitMembers(container, other);
	}
	public SegmentFont(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
	_VCL_InitMembers(container, null);
	}
	public SegmentFont(Vcl.IVclContainer container, System.IntPtr handle, SegmentFont other) : base(container, handle, other)
	{
	_VCL_InitMembers(container, other);
	}
	public SegmentFont(System.IntPtr handle) : base(handle)
	{
	_VCL_InitMembers(null, null);
	}
		static SegmentFont()
		{
Vcl.TGlobalMap.RegisterVclName("TILSegmentFont", "Ixvotix.InstrumentLab.SegmentFont");
		}
		public static new void ____ForceInit____()
		{
		}
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the size of the font.")]
	public virtual Ixvotix.BasicLab.ElementSize Size
	{
		get
		{
			return __m_VCL_Size;
		}
		// Copies value into a new `ElementSize` owned by this font and named "Size", disposes the
		// previous child, then disposes the argument.
		set
		{
			System.IDisposable LOldValue = __m_VCL_Size;
			Remove_VCL_Child(__m_VCL_Size);
			__m_VCL_Size = new Ixvotix.BasicLab.ElementSize(this, "Size", value);
			Vcl.VclProperty.DisposeElement(ref LOldValue);
			value.Dispose();
		}
	}

		/// <summary>
		/// Cascades to the size child, then to the base font.
		/// </summary>
		public override void VCL_DestroyIntStorage()
	{
__m_VCL_Size.VCL_DestroyIntStorage();
base.VCL_DestroyIntStorage();
	}


Ixvotix.BasicLab.ElementSize __m_VCL_Size;
	/// <summary>
	/// Releases the size child before the base class tears down this font.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		Vcl.VclProperty.DisposeElement(ref __m_VCL_Size);
		base.__INT_Disposed(disposing);
	}
	~SegmentFont()
	{
		Dispose(false);
	}

	/// <summary>
	/// Copies other's `Size` or creates a default one, always with this font as the owner.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, SegmentFont other)
	{
		if(other != null)
		{
			__m_VCL_Size = new Ixvotix.BasicLab.ElementSize(this, "Size", other.Size);
		}
 else
			__m_VCL_Size = new Ixvotix.BasicLab.ElementSize(this, "Size");
	}
}}}




namespace Ixvotix { namespace InstrumentLab {
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Digital clock Am/Pm section properties class.")]
	public class DigitalAmPmSection : SegmentSeparator {
	/// <summary>
	/// All constructors create the font and both position children through `_VCL_InitMembers`.
	/// </summary>
	public DigitalAmPmSection() : base()
	{
	_VCL_InitMembers(null, null);
	}
	public DigitalAmPmSection(Vcl.IVclContainer container) : base(container)
	{
	_VCL_InitMembers(container, null);
	}
	public DigitalAmPmSection(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
	_VCL_InitMembers(container, null);
	}
	public DigitalAmPmSection(Vcl.IVclContainer container, string property_name, DigitalAmPmSection other) : base(container, property_name, other)
	{
	_VCL_InitMembers(container, other);
	}
	public DigitalAmPmSection(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
	_VCL_InitMembers(container, null);
	}
	public DigitalAmPmSection(Vcl.IVclContainer container, System.IntPtr handle, DigitalAmPmSection other) : base(container, handle, other)
	{
	_VCL_InitMembers(container, other);
	}
	public DigitalAmPmSection(System.IntPtr handle) : base(handle)
	{
	_VCL_InitMembers(null, null);
	}
		static DigitalAmPmSection()
		{
Vcl.TGlobalMap.RegisterVclName("TILDigitalAmPmSection", "Ixvotix.InstrumentLab.DigitalAmPmSection");
		}
		public static new void ____ForceInit____()
		{
		}
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the Font of the text.")]
	public virtual Ixvotix.InstrumentLab.SegmentFont Font
	{
		get
		{
			return __m_VCL_Font;
		}
		// Swaps in a copy of value owned by this section, then disposes the old font and the
		// caller's font; the same pattern is used for `AmPosition` and `PmPosition`.
		set
		{
			System.IDisposable LOldValue = __m_VCL_Font;
			Remove_VCL_Child(__m_VCL_Font);
			__m_VCL_Font = new Ixvotix.InstrumentLab.SegmentFont(this, "Font", value);
			Vcl.VclProperty.DisposeElement(ref LOldValue);
			value.Dispose();
		}
	}

	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the position of the AM text.")]
	public virtual Ixvotix.InstrumentLab.PointOffset AmPosition
	{
		get
		{
			return __m_VCL_AmPosition;
		}
		// The argument is consumed: it is disposed after its contents are copied into the new
		// owned child.
		set
		{
			System.IDisposable LOldValue = __m_VCL_AmPosition;
			Remove_VCL_Child(__m_VCL_AmPosition);
			__m_VCL_AmPosition = new Ixvotix.InstrumentLab.PointOffset(this, "AmPosition", value);
			Vcl.VclProperty.DisposeElement(ref LOldValue);
			value.Dispose();
		}
	}

	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the position of the PM text.")]
	public virtual Ixvotix.InstrumentLab.PointOffset PmPosition
	{
		get
		{
			return __m_VCL_PmPosition;
		}
		set
		{
			System.IDisposable LOldValue = __m_VCL_PmPosition;
			Remove_VCL_Child(__m_VCL_PmPosition);
			__m_VCL_PmPosition = new Ixvotix.InstrumentLab.PointOffset(this, "PmPosition", value);
			Vcl.VclProperty.DisposeElement(ref LOldValue);
			value.Dispose();
		}
	}

		/// <summary>
		/// Tears down storage of all three owned children in declaration order before the base
		/// class.
		/// </summary>
		public override void VCL_DestroyIntStorage()
	{
__m_VCL_Font.VCL_DestroyIntStorage();
__m_VCL_AmPosition.VCL_DestroyIntStorage();
__m_VCL_PmPosition.VCL_DestroyIntStorage();
base.VCL_DestroyIntStorage();
	}


Ixvotix.InstrumentLab.SegmentFont __m_VCL_Font;
Ixvotix.InstrumentLab.PointOffset __m_VCL_AmPosition;
Ixvotix.InstrumentLab.PointOffset __m_VCL_PmPosition;
	/// <summary>
	/// Disposes the font and both positions, then hands over to the base class.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		Vcl.VclProperty.DisposeElement(ref __m_VCL_Font);
		Vcl.VclProperty.DisposeElement(ref __m_VCL_AmPosition);
		Vcl.VclProperty.DisposeElement(ref __m_VCL_PmPosition);
		base.__INT_Disposed(disposing);
	}
	~DigitalAmPmSection()
	{
		Dispose(false);
	}

	/// <summary>
	/// Either copies all three children from other or creates all three fresh; the two branches
	/// keep the set complete so no property getter returns null.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, DigitalAmPmSection other)
	{
		if(other != null)
		{
			__m_VCL_Font = new Ixvotix.InstrumentLab.SegmentFont(this, "Font", other.Font);
			__m_VCL_AmPosition = new Ixvotix.InstrumentLab.PointOffset(this, "AmPosition", other.AmPosition);
			__m_VCL_PmPosition = new Ixvotix.InstrumentLab.PointOffset(this, "PmPosition", other.PmPosition);
		}
 else
		{
			__m_VCL_Font = new Ixvotix.InstrumentLab.SegmentFont(this, "Font");
			__m_VCL_AmPosition = new Ixvotix.InstrumentLab.PointOffset(this, "AmPosition");
			__m_VCL_PmPosition = new Ixvotix.InstrumentLab.PointOffset(this, "PmPosition");
		}
	}
}}}




namespace Ixvotix { namespace InstrumentLab {
	[System.ComponentModel.Description("Digital clock section properties class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class DigitalClockSection : Ixvotix.BasicLab.OptionalInstrumentProperty {
	/// <summary>
	/// Each constructor ends in `_VCL_InitMembers`, which always creates an owned `Separator`.
	/// </summary>
	public DigitalClockSection() : base()
	{
	_VCL_InitMembers(null, null);
	}
	public DigitalClockSection(Vcl.IVclContainer container) : base(container)
	{
	_VCL_InitMembers(container, null);
	}
	public DigitalClockSection(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
	_VCL_InitMembers(container, null);
	}
	public DigitalClockSection(Vcl.IVclContainer container, string property_name, DigitalClockSection other) : base(container, property_name, other)
	{
	_VCL_InitMembers(container, other);
	}
	public DigitalClockSection(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
	_VCL_InitMembers(container, null);
	}
	public DigitalClockSection(Vcl.IVclContainer container, System.IntPtr handle, DigitalClockSection other) : base(container, handle, other)
	{
	_VCL_InitMembers(container, other);
	}
	public DigitalClockSection(System.IntPtr handle) : base(handle)
	{
	_VCL_InitMembers(null, null);
	}
		static DigitalClockSection()
		{
Vcl.TGlobalMap.RegisterVclName("TILDigitalClockSection", "Ixvotix.InstrumentLab.DigitalClockSection");
		}
		public static new void ____ForceInit____()
		{
		}
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the section separator.")]
	public virtual SegmentClockSeparator Separator
	{
		get
		{
			return __m_VCL_Separator;
		}
		// Replaces the separator with a copy owned by this section named "Separator", disposing
		// the old one and the argument.
		set
		{
			System.IDisposable LOldValue = __m_VCL_Separator;
			Remove_VCL_Child(__m_VCL_Separator);
			__m_VCL_Separator = new Ixvotix.InstrumentLab.SegmentClockSeparator(this, "Separator", value);
			Vcl.VclProperty.DisposeElement(ref LOldValue);
			value.Dispose();
		}
	}

		/// <summary>
		/// Cascades storage teardown into the separator and its points before the base class.
		/// </summary>
		public override void VCL_DestroyIntStorage()
	{
__m_VCL_Separator.VCL_DestroyIntStorage();
base.VCL_DestroyIntStorage();
	}


Ixvotix.InstrumentLab.SegmentClockSeparator __m_VCL_Separator;
	protected override void __INT_Disposed(bool disposing)
	{
		Vcl.VclProperty.DisposeElement(ref __m_VCL_Separator);
		base.__INT_Disposed(disposing);
	}
	~DigitalClockSection()
	{
		Dispose(false);
	}

	/// <summary>
	/// A copy takes a deep copy of other's separator, including its points, built by the
	/// separator's own copy path.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, DigitalClockSection other)
	{
		if(other != null)
		{
			__m_VCL_Separator = new Ixvotix.InstrumentLab.SegmentClockSeparator(this, "Separator", other.Separator);
		}
 else
			__m_VCL_Separator = new Ixvotix.InstrumentLab.SegmentClockSeparator(this, "Separator");
	}
}}}




namespace Ixvotix.InstrumentLab
{
    [System.ComponentModel.Editor("SegmentPointsCollectionEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public class SegmentPoints : Vcl.VclCollectionProperty<SegmentPoint>
	{

		static SegmentPoints()
		{
Vcl.TGlobalMap.RegisterVclName("TILSegmentPoints", "Ixvotix.InstrumentLab.SegmentPoints");
		}
		public static void ____ForceInit____()
		{
		}
		/// <summary>
		/// Factory the base collection uses for a new stand-alone item.
		/// </summary>
		protected override Ixvotix.InstrumentLab.SegmentPoint CreateInstance()
		{
			return new Ixvotix.InstrumentLab.SegmentPoint();
		}

		/// <summary>
		/// Factory wrapping an existing native collection item handle.
		/// </summary>
		protected override Ixvotix.InstrumentLab.SegmentPoint CreateInstance(System.IntPtr CollectionItem)
		{
			return new Ixvotix.InstrumentLab.SegmentPoint(CollectionItem);
		}

		/// <summary>
		/// Factory for a copy of other placed under a container with a property name.
		/// </summary>
		protected override Ixvotix.InstrumentLab.SegmentPoint CreateInstance(Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.SegmentPoint other)
		{
			return new Ixvotix.InstrumentLab.SegmentPoint(container, property_name, other);
		}

		/// <summary>
		/// Factory for a copy of other bound to a container and a native handle.
		/// </summary>
		protected override Ixvotix.InstrumentLab.SegmentPoint CreateInstance(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.SegmentPoint other)
		{
			return new Ixvotix.InstrumentLab.SegmentPoint(container, handle, other);
		}

		/// <summary>
		/// Typed indexer over the base `GetItem`/`SetItem`.
		/// </summary>
		public Ixvotix.InstrumentLab.SegmentPoint this[int index]
		{
			get
			{
				return GetItem(index);
			}
			set
			{
				SetItem(index, value);
			}
		}

		/// <summary>
		/// Adds a new item and returns it, visible only inside this assembly.
		/// </summary>
		internal Ixvotix.InstrumentLab.SegmentPoint IntAdd()
		{
			return base.IntAdd();
		}
		public void Insert(int index, Ixvotix.InstrumentLab.SegmentPoint value)
		{
			base.Insert(index, value);
		}

		public override void Add(int count)
		{
			base.Add(count);
		}

		public Ixvotix.InstrumentLab.SegmentPoint Add()
		{
			return (Ixvotix.InstrumentLab.SegmentPoint)base.Add();
		}

		public void Add(Ixvotix.InstrumentLab.SegmentPoint value)
		{
			base.Add(value);
		}

		public void AddRange(Ixvotix.InstrumentLab.SegmentPoint[] value)
		{
			base.AddRange(value);
		}

		public void Remove(Ixvotix.InstrumentLab.SegmentPoint value)
		{
			base.Remove(value);
		}

		public void Remove(int index)
		{
			base.Remove(index);
		}

		/// <summary>
		/// Searches the base `List` for value; the comparison is whatever that list uses.
		/// </summary>
		public int IndexOf(Ixvotix.InstrumentLab.SegmentPoint value)
		{
			return List.IndexOf(value);
		}

		public SegmentPoints() : base()
		{
		}

		public SegmentPoints(Vcl.IVclContainer container) : base(container)
		{
		}

		public SegmentPoints(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
		}

		public SegmentPoints(Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.SegmentPoints other) : base(container, property_name, other)
		{
		}

		public SegmentPoints(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
		{
		}

		public SegmentPoints(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.SegmentPoints other) : base(container, handle, other)
		{
		}

		public SegmentPoints(System.IntPtr handle) : base(handle)
		{
		}
	}
}

namespace Ixvotix
{
	namespace InstrumentLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Native entry points for the separator's `Points` property; object values cross as
			/// handles rather than managed objects.
			/// </summary>
			class SegmentClockSeparator
			{
				/// <summary>
				/// `SetLastError` makes the runtime save the native last error after each call,
				/// readable through `Marshal.GetLastWin32Error`.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]				public static extern System.IntPtr ILSegmentClock_o_TILSegmentClockSeparator_o_GetProperty_o_Points(System.IntPtr _Instance);
					[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
				public static extern void ILSegmentClock_o_TILSegmentClockSeparator_o_SetProperty_o_Points(System.IntPtr _Instance, System.IntPtr _Value);
			}
		}

	}
}


namespace Ixvotix
{
	namespace InstrumentLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Native get/set entry points for the font's `Size`, exchanged as a handle.
			/// </summary>
			class SegmentFont
			{
				[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]				public static extern System.IntPtr ILSegmentClock_o_TILSegmentFont_o_GetProperty_o_Size(System.IntPtr _Instance);
					[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
				public static extern void ILSegmentClock_o_TILSegmentFont_o_SetProperty_o_Size(System.IntPtr _Instance, System.IntPtr _Value);
			}
		}

	}
}


namespace Ixvotix
{
	namespace InstrumentLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Native entry points for the AM/PM section's font and two positions, each passed as a
			/// handle.
			/// </summary>
			class DigitalAmPmSection
			{
				[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]				public static extern System.IntPtr ILSegmentClock_o_TILDigitalAmPmSection_o_GetProperty_o_Font(System.IntPtr _Instance);
					[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
				public static extern void ILSegmentClock_o_TILDigitalAmPmSection_o_SetProperty_o_Font(System.IntPtr _Instance, System.IntPtr _Value);
				[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]				public static extern System.IntPtr ILSegmentClock_o_TILDigitalAmPmSection_o_GetProperty_o_AmPosition(System.IntPtr _Instance);
					[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
				public static extern void ILSegmentClock_o_TILDigitalAmPmSection_o_SetProperty_o_AmPosition(System.IntPtr _Instance, System.IntPtr _Value);
				[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]				public static extern System.IntPtr ILSegmentClock_o_TILDigitalAmPmSection_o_GetProperty_o_PmPosition(System.IntPtr _Instance);
					[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
				public static extern void ILSegmentClock_o_TILDigitalAmPmSection_o_SetProperty_o_PmPosition(System.IntPtr _Instance, System.IntPtr _Value);
			}
		}

	}
}


namespace Ixvotix
{
	namespace InstrumentLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Native entry points for the clock section's separator, passed as a handle.
			/// </summary>
			class DigitalClockSection
			{
				[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]				public static extern System.IntPtr ILSegmentClock_o_TILDigitalClockSection_o_GetProperty_o_Separator(System.IntPtr _Instance);
					[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
				public static extern void ILSegmentClock_o_TILDigitalClockSection_o_SetProperty_o_Separator(System.IntPtr _Instance, System.IntPtr _Value);
			}
		}
	}
}
namespace Ixvotix
{
	namespace InstrumentLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Native accessors for the milliseconds section; `NumberDigits` crosses as a plain
			/// uint, and the property setter and getter above call these only when no buffer
			/// exists.
			/// </summary>
			class MillisecondsClockSection
			{
				[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]				public static extern uint ILSegmentClock_o_TILMillisecondsClockSection_o_GetProperty_o_NumberDigits(System.IntPtr _Instance);
					[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
				public static extern void ILSegmentClock_o_TILMillisecondsClockSection_o_SetProperty_o_NumberDigits(System.IntPtr _Instance, uint _Value);
				[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]				public static extern bool ILSegmentClock_o_TILMillisecondsClockSection_o_GetProperty_o_Visible(System.IntPtr _Instance);
					[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
				public static extern void ILSegmentClock_o_TILMillisecondsClockSection_o_SetProperty_o_Visible(System.IntPtr _Instance, bool _Value);
			}
		}

	}
}
