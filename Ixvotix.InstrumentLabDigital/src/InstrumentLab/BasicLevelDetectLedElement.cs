/*
 * Declares a base LED element that is kept off the toolbox and registers its native class name in
 * a static constructor. Every public constructor ends in _VCL_InitializeDefaults. The root and
 * container overloads raise m_InUpdate around that call, so the counter is nonzero while defaults
 * load. Calling the empty ____ForceInit____ runs the static constructor, and with it the
 * registration, if it has not run yet.
 */
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.BasicLab;
using Ixvotix.UserLabBasic;

namespace Ixvotix.InstrumentLab
{
	[Description( @"Abstract base class for level detect LED component elements." ),
	ToolboxItem(false)]
	public class BasicLevelDetectLedElement : ColorLed
	{
		static BasicLevelDetectLedElement()
		{
			TGlobalMap.RegisterVclName( "TILBasicLevelDetectLedElement", "Ixvotix.InstrumentLab.BasicLevelDetectLedElement" );
		}
		public static new void ____ForceInit____() {}
		protected override int	 GetIntColorType()
		{
				return 2;
		}
		/// <summary>
		/// Only this constructor passes from_default true to the base; the others pass false.
		/// </summary>
		public	BasicLevelDetectLedElement() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public	BasicLevelDetectLedElement(System.ComponentModel.IComponent root) : base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( !(root == null), false );
			--m_InUpdate;
		}
		public	BasicLevelDetectLedElement(System.ComponentModel.IContainer container) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( !(container == null), false );
			--m_InUpdate;
		}
		public	BasicLevelDetectLedElement(bool FormInitSection) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public	BasicLevelDetectLedElement(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( !(root == null), false );
			--m_InLayerUpdate;
		}
		protected	BasicLevelDetectLedElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
		{
		}
	}
}
