/*
 * Extends the label with two child property objects, an X,Y Position and an element Size, which
 * this instance owns and replaces whole on assignment. Initialization runs the label defaults and
 * then creates fresh Position and Size objects, disposing any previous ones. Clearing storage and
 * disposal both go through the two children before reaching the label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

using Vcl;
using Ixvotix.BasicLab;
using OpenWire.Proxy;

namespace Ixvotix.UserLab
{
	[ToolboxItem(false)]
	[Description("Base class for UserLab Label elements.")]
	public class BasicLabelElement : BasicLabel
	{
		static BasicLabelElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULBasicLabelElement", "Ixvotix.UserLab.BasicLabelElement" );
		}
		public new static void ____ForceInit____()
		{
		}

		[Browsable(true)]
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.UserLabBasic.LocalPropertyEditor, Ixvotix.UserLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[Description("Specifies the X,Y position of the element.")]
		public virtual Ixvotix.SignalLab.ElementOffsets Position
		{
			get
			{
				return __m_VCL_Position;
			}
			// As with Font, a new ElementOffsets is built from value and the old one is detached
			// and disposed. value itself is disposed last, so the caller's object must not be
			// reused.
			set
			{
				IDisposable OldValue = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value );
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;

		/// <summary>
		/// This Size is a separate member from the inherited control Size that BasicLabel's
		/// initialization sets to 125 by 25. Code that works through a BasicLabel reference still
		/// reaches the inherited one.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.UserLabBasic.LocalPropertyEditor, Ixvotix.UserLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[Description("Specifies the size of the element.")]
		public virtual Ixvotix.BasicLab.Element2DSize Size
		{
			get
			{
				return __m_VCL_Size;
			}
			set
			{
				IDisposable OldValue = __m_VCL_Size;
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size", value );
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		private Ixvotix.BasicLab.Element2DSize __m_VCL_Size;
		
		/// <summary>
		/// Each child clears its own storage before the label level clears its storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Position.VCL_DestroyIntStorage();			
			__m_VCL_Size.VCL_DestroyIntStorage();			
		
			base.VCL_DestroyIntStorage();
		}
		
		public BasicLabelElement() : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public BasicLabelElement( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)null, root, false )
		{     
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public BasicLabelElement( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent)null, false )
		{		  
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public BasicLabelElement( bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicLabelElement( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, root, false )
		{     
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		protected BasicLabelElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}


		/// <summary>
		/// Opened is passed as true, so no native object is opened at this level or below it.
		/// Position and Size are then rebuilt, and each old object is detached and disposed only
		/// after its replacement exists.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			
			IDisposable OldValue = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" );
			VclProperty.DisposeElement( ref OldValue );

			OldValue = __m_VCL_Size;
			Remove_VCL_Child( __m_VCL_Size );
			__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size" );
			VclProperty.DisposeElement( ref OldValue );

		}
		
		
		~BasicLabelElement()
		{
			Dispose( false );
		}
		
		
		protected override void __INT_Disposed( bool disposing )
		{
			// Both children are disposed whatever the value of disposing, before the label
			// disposes its font and delegates.
			VclProperty.DisposeElement( ref __m_VCL_Position );
			VclProperty.DisposeElement( ref __m_VCL_Size );
			
			base.__INT_Disposed( disposing );
		}
	}
}
