/*
 * Defines a drawing layer that carries a collection of associated layers for an effect to act on.
 * Public constructors differ in the flag they pass to the base and in FormInitSection, which is
 * true when a root or container is given. Every public constructor then runs
 * _VCL_InitializeDefaults, which sets up the base defaults and replaces the collection with a
 * fresh empty one. The collection is rebuilt on assignment, has its storage torn down before the
 * base's, and is disposed with the layer.
 */
using System;

using Vcl;
using Ixvotix.VideoLab.LocalImports;
using System.Drawing.Drawing2D;

using Ixvotix.BasicLab;

namespace Ixvotix.VideoLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Abstract base class for filtering drawing layers.")]
	public class DrawFilterLayer : DrawLayer
    {
        private LayerCollection __m_VCL_AssociatedLayers;

        static DrawFilterLayer()
        {
            TGlobalMap.RegisterVclName("TVLDrawFilterLayer", "Ixvotix.VideoLab.DrawFilterLayer");
        }

        public static void ____ForceInit____()
        {
        }

        [System.ComponentModel.Description("Collection of associated layers to apply the effect on.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public virtual LayerCollection AssociatedLayers
        {
            get
            {
                return __m_VCL_AssociatedLayers;
            }
            // Copies value into a new collection owned by this layer, disposes the old collection,
            // then disposes value, so value must be non-null and cannot be used afterwards.
            set
            {
                IDisposable vOldValue = __m_VCL_AssociatedLayers;
                Remove_VCL_Child(__m_VCL_AssociatedLayers);
                __m_VCL_AssociatedLayers = new LayerCollection(this, "AssociatedLayers", value);
                VclProperty.DisposeElement(ref vOldValue);
                value.Dispose();
            }
        }

		public override void VCL_DestroyIntStorage()
        {
            __m_VCL_AssociatedLayers.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

		/// <summary>
		/// This is the only constructor that passes true as the base's third argument.
		/// </summary>
		public DrawFilterLayer() : base(
            (System.ComponentModel.IContainer)null,
            (System.ComponentModel.IComponent)null,
            true)
        {
            _VCL_InitializeDefaults(false, false);
        }

		public DrawFilterLayer(System.ComponentModel.IComponent root) : base(
            (System.ComponentModel.IContainer)null,
            root,
            false)
        {
            // The update counter is raised around the default setup and lowered afterwards, so its
            // nesting level is unchanged once construction ends.
            ++m_InUpdate;
            _VCL_InitializeDefaults(root != null, false);
            --m_InUpdate;
        }

		public DrawFilterLayer(System.ComponentModel.IContainer container) : base(
            container,
            (System.ComponentModel.IComponent)null,
            false)
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults(container != null, false);
            --m_InUpdate;
        }

        public DrawFilterLayer(bool FormInitSection) : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false)
		{
            _VCL_InitializeDefaults(FormInitSection, false);
		}
		
		/// <summary>
		/// The flag passed on is computed from root, as in the root-only constructor, rather than
		/// taken from FormInitSection.
		/// </summary>
		public DrawFilterLayer(System.ComponentModel.IComponent root, bool FormInitSection) : base((System.ComponentModel.IContainer)null, root, false)
		{
            ++m_InLayerUpdate;
			_VCL_InitializeDefaults(root != null, false);
			--m_InLayerUpdate;
		}

        /// <summary>
        /// Runs no default setup, so the collection stays unset until a derived class initialises
        /// it.
        /// </summary>
        protected DrawFilterLayer
          (System.ComponentModel.IContainer container,
          System.ComponentModel.IComponent root,
          bool from_default) : base(container, root, from_default)
        {
        }

        /// <summary>
        /// The base always receives Opened as true, whatever is passed. The previous collection is
        /// detached and disposed only after the new empty one is in place, so the field never
        /// refers to a disposed collection.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            base._VCL_InitializeDefaults(FormInitSection, true);

            IDisposable vOldValue = __m_VCL_AssociatedLayers;
            Remove_VCL_Child(__m_VCL_AssociatedLayers);
            __m_VCL_AssociatedLayers = new LayerCollection(this, "AssociatedLayers");

            VclProperty.DisposeElement(ref vOldValue);
        }

        ~DrawFilterLayer()
        {
            Dispose(false);
        }

        /// <summary>
        /// Disposes the collection before the base cleanup runs.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            VclProperty.DisposeElement(ref __m_VCL_AssociatedLayers);
			base.__INT_Disposed(disposing);
        }
	}
}
