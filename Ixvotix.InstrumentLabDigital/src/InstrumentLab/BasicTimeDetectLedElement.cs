/*
 * Declares the time-detect counterpart of the level-detect base: an LED element kept off the
 * toolbox, whose static constructor maps its native class name to this type. Every public
 * constructor ends in _VCL_InitializeDefaults. The root and container overloads wrap that call in
 * an increment and decrement of m_InUpdate. Calling the empty ____ForceInit____ triggers the
 * static constructor if it has not already run.
 */
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.BasicLab;
using Ixvotix.UserLabBasic;

namespace Ixvotix.InstrumentLab
{
    [Description("Abstract base class for time detect LED component elements."),
    ToolboxItem(false)]
    public class BasicTimeDetectLedElement : ColorLed
    {
        static BasicTimeDetectLedElement()
        {
            TGlobalMap.RegisterVclName( "TILBasicTimeDetectLedElement", "Ixvotix.InstrumentLab.BasicTimeDetectLedElement" );
        }
        public static new void ____ForceInit____() {}
        protected override int	 GetIntColorType()
        {
            return 2;
        }
        public	BasicTimeDetectLedElement() : base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }
        public	BasicTimeDetectLedElement(System.ComponentModel.IComponent root) : base( null, root, false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( !(root == null), false );
            --m_InUpdate;
        }
        public	BasicTimeDetectLedElement(System.ComponentModel.IContainer container) : base( container, null, false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( !(container == null), false );
            --m_InUpdate;
        }
        public	BasicTimeDetectLedElement(bool FormInitSection) : base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }
        public	BasicTimeDetectLedElement(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
        {
            // This overload raises m_InLayerUpdate rather than m_InUpdate, so m_InUpdate keeps its
            // value while defaults are initialized.
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( !(root == null), false );
            --m_InLayerUpdate;
        }
        protected	BasicTimeDetectLedElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
        {
        }
    }
}
