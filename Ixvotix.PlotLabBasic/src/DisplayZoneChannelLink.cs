/*
 * Wraps a native zone-channel link object for managed code and exposes its highlighting, point
 * style and data as child wrapper objects; it also provides a typed collection of such links. Each
 * link holds three child wrappers. _VCL_InitMembers creates them, either fresh or copied from
 * another link, and the property setters, VCL_PopulateFromStorage and VCLUpdate later swap them
 * out. A swap captures the old child, detaches it with Remove_VCL_Child, builds the replacement
 * and only then disposes the old one. The collection class forwards its typed members to the
 * generic base and supplies the factory overloads the base uses to create items.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.PlotLab
{
    [Description("Link between zone and channel.")]
    [ToolboxItem(false)]
    public class DisplayZoneChannelLink : DisplayElementChannelLink
    {
        /// <summary>
        /// Child wrapper behind Highlighting; the setter and VCLUpdate replace it as a whole, and
        /// __INT_Disposed disposes it.
        /// </summary>
        private DisplayOptionalHighlighting __m_VCL_Highlighting;
        private ScopeZonePoints __m_VCL_Points;
        /// <summary>
        /// Read-only from outside; VCL_PopulateFromStorage and VCLUpdate rebuild it from the native
        /// Data handle.
        /// </summary>
        private DisplayZoneChannelLinkData __m_VCL_Data;

        /// <summary>
        /// Maps the native class name to this managed type name in the global registry; the runtime
        /// runs this once, before the type is first used.
        /// </summary>
        static DisplayZoneChannelLink()
        {
            TGlobalMap.RegisterVclName("TSLDisplayZoneChannelLink", "Ixvotix.PlotLab.DisplayZoneChannelLink");
        }

        /// <summary>
        /// Has no body; calling it still makes the runtime run the static constructor first, which
        /// registers the name mapping.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Returns the native Data handle of this link, or IntPtr.Zero when the link has no native
        /// handle, so the native getter is not called with a zero instance.
        /// </summary>
        private IntPtr GetNativeDataHandle()
        {
            IntPtr ownHandle = Get_Own_Handle();
            if (ownHandle == IntPtr.Zero)
                return IntPtr.Zero;

            return Ixvotix.PlotLab.LocalImports.DisplayZoneChannelLink.SLDataChart_o_TSLDisplayZoneChannelLink_o_GetProperty_o_Data(ownHandle);
        }

        /// <summary>
        /// Re-reads the Data child from the native object, then lets the base class reload its own
        /// state; with no native handle the swap is skipped and the current Data wrapper stays.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr ownHandle = Get_Own_Handle();
            if (ownHandle != IntPtr.Zero)
            {
                IDisposable oldData = __m_VCL_Data;
                Remove_VCL_Child(__m_VCL_Data);
                // The old wrapper is passed as the template while the field still points at it, so
                // the new one can copy from it before it is disposed on the next line.
                __m_VCL_Data = new DisplayZoneChannelLinkData(this, Ixvotix.PlotLab.LocalImports.DisplayZoneChannelLink.SLDataChart_o_TSLDisplayZoneChannelLink_o_GetProperty_o_Data(ownHandle), __m_VCL_Data);
                VclProperty.DisposeElement<IDisposable>(ref oldData);
            }

            base.VCL_PopulateFromStorage();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
        [Description("Specifies the look and feel of the channel when in the zone.")]
        [Browsable(true)]
        public virtual DisplayOptionalHighlighting Highlighting
        {
            get { return __m_VCL_Highlighting; }
            set
            {
                // Builds a new child copied from value instead of keeping value, so the stored
                // wrapper is owned by this link under the name "Highlighting"; value is disposed
                // at the end, so a caller must not use the object it assigned afterwards.
                IDisposable oldHighlighting = __m_VCL_Highlighting;
                Remove_VCL_Child(__m_VCL_Highlighting);
                __m_VCL_Highlighting = new DisplayOptionalHighlighting(this, "Highlighting", value);
                VclProperty.DisposeElement<IDisposable>(ref oldHighlighting);
                value.Dispose();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Specifies the look and feel of the channel points when in the zone.")]
        [Browsable(true)]
        [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
        public virtual ScopeZonePoints Points
        {
            get { return __m_VCL_Points; }
            set
            {
                // Same swap as Highlighting: copy from value, dispose the old child, then dispose
                // value itself.
                IDisposable oldPoints = __m_VCL_Points;
                Remove_VCL_Child(__m_VCL_Points);
                __m_VCL_Points = new ScopeZonePoints(this, "Points", value);
                VclProperty.DisposeElement<IDisposable>(ref oldPoints);
                value.Dispose();
            }
        }

        /// <summary>
        /// No setter: the wrapper is replaced only from the native handle, and it is hidden from
        /// the property grid and from designer serialization.
        /// </summary>
        [Description("Allows access to the channel data in the zone.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DisplayZoneChannelLinkData Data
        {
            get { return __m_VCL_Data; }
        }

        /// <summary>
        /// Each child releases its internal storage before the base class does the same for this
        /// link; no field is null-checked, so _VCL_InitMembers must have set all three.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __m_VCL_Highlighting.VCL_DestroyIntStorage();
            __m_VCL_Points.VCL_DestroyIntStorage();
            __m_VCL_Data.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Creates the three children for every constructor; with other given, Highlighting, Points
        /// and Data copy from other's children, otherwise each is built from owner and property
        /// name only.
        /// </summary>
        private void _VCL_InitMembers(IVclContainer container, DisplayZoneChannelLink other)
        {
            if (other != null)
            {
                __m_VCL_Highlighting = new DisplayOptionalHighlighting(this, "Highlighting", other.Highlighting);
                __m_VCL_Points = new ScopeZonePoints(this, "Points", other.Points);
                // GetNativeDataHandle yields IntPtr.Zero when this link has no native handle, so
                // Data can still be built then.
                __m_VCL_Data = new DisplayZoneChannelLinkData(this, GetNativeDataHandle(), other.Data);
                return;
            }

            __m_VCL_Highlighting = new DisplayOptionalHighlighting(this, "Highlighting");
            __m_VCL_Points = new ScopeZonePoints(this, "Points");
            __m_VCL_Data = new DisplayZoneChannelLinkData(this, GetNativeDataHandle());
        }

        /// <summary>
        /// Each constructor lets the base set up first and then calls _VCL_InitMembers; only the
        /// overloads that take other copy child settings.
        /// </summary>
        public DisplayZoneChannelLink()
        {
            _VCL_InitMembers(null, null);
        }

        public DisplayZoneChannelLink(IVclContainer container)
            : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public DisplayZoneChannelLink(IVclContainer container, string property_name)
            : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        public DisplayZoneChannelLink(IVclContainer container, string property_name, DisplayZoneChannelLink other)
            : base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }

        public DisplayZoneChannelLink(IVclContainer container, IntPtr handle)
            : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public DisplayZoneChannelLink(IVclContainer container, IntPtr handle, DisplayZoneChannelLink other)
            : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        /// <summary>
        /// Used by DisplayZoneChannelLinks.CreateInstance(IntPtr) to wrap an existing native
        /// collection item.
        /// </summary>
        public DisplayZoneChannelLink(IntPtr handle)
            : base(handle)
        {
            _VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Passes false, the standard disposing flag for a call made from the finalizer rather than
        /// from an explicit Dispose.
        /// </summary>
        ~DisplayZoneChannelLink()
        {
            Dispose(false);
        }

        /// <summary>
        /// Disposes the three children through DisposeElement, which takes each field by ref,
        /// before the base class runs its own cleanup.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            VclProperty.DisposeElement<DisplayOptionalHighlighting>(ref __m_VCL_Highlighting);
            VclProperty.DisposeElement<ScopeZonePoints>(ref __m_VCL_Points);
            VclProperty.DisposeElement<DisplayZoneChannelLinkData>(ref __m_VCL_Data);
            base.__INT_Disposed(disposing);
        }

        /// <summary>
        /// The base update runs first, so GetNativeDataHandle below sees the handle the base
        /// leaves; all three children are then rebuilt from owner and property name only, and
        /// nothing is copied over from the replaced objects.
        /// </summary>
        public override void VCLUpdate()
        {
            base.VCLUpdate();

            IDisposable oldHighlighting = __m_VCL_Highlighting;
            Remove_VCL_Child(__m_VCL_Highlighting);
            __m_VCL_Highlighting = new DisplayOptionalHighlighting(this, "Highlighting");
            VclProperty.DisposeElement<IDisposable>(ref oldHighlighting);

            IDisposable oldPoints = __m_VCL_Points;
            Remove_VCL_Child(__m_VCL_Points);
            __m_VCL_Points = new ScopeZonePoints(this, "Points");
            VclProperty.DisposeElement<IDisposable>(ref oldPoints);

            IDisposable oldData = __m_VCL_Data;
            Remove_VCL_Child(__m_VCL_Data);
            __m_VCL_Data = new DisplayZoneChannelLinkData(this, GetNativeDataHandle());
            VclProperty.DisposeElement<IDisposable>(ref oldData);
        }
    }

    /// <summary>
    /// Typed collection of zone-channel links; the Editor attribute names the collection editor the
    /// property grid uses.
    /// </summary>
    [Editor("DisplayZoneChannelLinksCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
    public class DisplayZoneChannelLinks : DisplayElementChannelLinks<DisplayZoneChannelLink>
    {
        static DisplayZoneChannelLinks()
        {
            TGlobalMap.RegisterVclName("TSLDisplayZoneChannelLinks", "Ixvotix.PlotLab.DisplayZoneChannelLinks");
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Factory overloads the generic base calls to make items: the IntPtr one wraps an existing
        /// native item, and the others match the link constructors of the same shape.
        /// </summary>
        protected override DisplayZoneChannelLink CreateInstance()
        {
            return new DisplayZoneChannelLink();
        }

        protected override DisplayZoneChannelLink CreateInstance(IntPtr CollectionItem)
        {
            return new DisplayZoneChannelLink(CollectionItem);
        }

        protected override DisplayZoneChannelLink CreateInstance(IVclContainer container, string property_name, DisplayZoneChannelLink other)
        {
            return new DisplayZoneChannelLink(container, property_name, other);
        }

        protected override DisplayZoneChannelLink CreateInstance(IVclContainer container, IntPtr handle, DisplayZoneChannelLink other)
        {
            return new DisplayZoneChannelLink(container, handle, other);
        }

        /// <summary>
        /// Typed indexer that forwards to the base GetItem and SetItem.
        /// </summary>
        public DisplayZoneChannelLink this[int index]
        {
            get { return GetItem(index); }
            set { SetItem(index, value); }
        }

        internal DisplayZoneChannelLink IntAdd()
        {
            return base.IntAdd();
        }

        public void Insert(int index, DisplayZoneChannelLink value)
        {
            base.Insert(index, value);
        }

        public override void Add(int count)
        {
            base.Add(count);
        }

        public DisplayZoneChannelLink Add()
        {
            return base.Add();
        }

        public void Add(DisplayZoneChannelLink value)
        {
            base.Add(value);
        }

        public void AddRange(DisplayZoneChannelLink[] value)
        {
            base.AddRange(value);
        }

        public void Remove(DisplayZoneChannelLink value)
        {
            base.Remove(value);
        }

        public void Remove(int index)
        {
            base.Remove(index);
        }

        /// <summary>
        /// Searches the underlying List, so under the IList contract the result is -1 when value is
        /// not in the collection.
        /// </summary>
        public int IndexOf(DisplayZoneChannelLink value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// Constructors pass straight to the generic base; this class adds no state of its own.
        /// </summary>
        public DisplayZoneChannelLinks()
        {
        }

        public DisplayZoneChannelLinks(IVclContainer container)
            : base(container)
        {
        }

        public DisplayZoneChannelLinks(IVclContainer container, string property_name)
            : base(container, property_name)
        {
        }

        public DisplayZoneChannelLinks(IVclContainer container, string property_name, DisplayZoneChannelLinks other)
            : base(container, property_name, other)
        {
        }

        public DisplayZoneChannelLinks(IVclContainer container, IntPtr handle)
            : base(container, handle)
        {
        }

        public DisplayZoneChannelLinks(IVclContainer container, IntPtr handle, DisplayZoneChannelLinks other)
            : base(container, handle, other)
        {
        }

        public DisplayZoneChannelLinks(IntPtr handle)
            : base(handle)
        {
        }
    }
}
