/*
 * Declares the real-data generator level of the hierarchy, which adds no properties, events or
 * state. It supplies only constructors and a type-name registration, and takes all buffer handling
 * and native calls from CommonBufferGen.
 */
namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Base abstract class for real data generators.")]
    public class CommonBaseRealGen : Ixvotix.SignalLab.CommonBufferGen
    {
        static CommonBaseRealGen()
        {
            // Maps the name TSLCommonBaseRealGen to this .NET type when the static constructor
            // first runs.
            Vcl.TGlobalMap.RegisterVclName("TSLCommonBaseRealGen", "Ixvotix.SignalLab.CommonBaseRealGen");
        }

        /// <summary>
        /// The body is empty on purpose. Calling it is enough to make the runtime run the static
        /// constructor, so the registration happens early.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>Initializes a new instance of the <c><see langword="CommonBaseRealGen" /></c> class.</summary>
        public CommonBaseRealGen() : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true)
        {
            _VCL_InitializeDefaults(false,false);
        }

        public CommonBaseRealGen(System.ComponentModel.IComponent root) : base((System.ComponentModel.IContainer)null, root, false)
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(!(root == null),false);
            m_InUpdate--;
        }

        public CommonBaseRealGen(System.ComponentModel.IContainer container) : base(container, (System.ComponentModel.IComponent)null, false)
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(!(container == null),false);
            m_InUpdate--;
        }

        /// <summary>
        /// Unlike the container and root overloads, this one raises no update counter. The flag
        /// goes straight through to the inherited defaults set-up.
        /// </summary>
        public CommonBaseRealGen(bool FormInitSection) : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false)
        {
            _VCL_InitializeDefaults(FormInitSection,false);
        }

        public CommonBaseRealGen(System.ComponentModel.IComponent root, bool FormInitSection) : base((System.ComponentModel.IContainer)null, root, false)
        {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults(!(root == null),false);
            m_InLayerUpdate--;
        }

        protected CommonBaseRealGen(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
        {
        }
    }
}
