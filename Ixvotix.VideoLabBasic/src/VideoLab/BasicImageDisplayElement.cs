/*
 * A base display element that adds two child objects, Position and Size, to ImageDisplay. It tells
 * the base that it takes a tab stop and returns a fixed colour type. Constructors that run
 * _VCL_InitializeDefaults create fresh Position and Size children after the base defaults.
 * VCL_DestroyIntStorage and __INT_Disposed handle those children first and then pass on to the
 * base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("Base abstract class for Image Display elements.")]
	public class BasicImageDisplayElement : Ixvotix.VideoLab.ImageDisplay
	{
		static public void ____ForceInit____()
		{}
		#region Boolean Methods

		protected override bool GetIntHasTabStop()
		{
			return true;
		}
		#endregion

		#region Integer Methods

		protected override Int32 GetIntColorType()
		{
			return 1;
		}
		#endregion

		#region Properties

		private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the position of the component element.")]
		public virtual Ixvotix.SignalLab.ElementOffsets Position
		{
			get { return( __m_VCL_Position ); }
			set
			{
				// Assignment copies the given object into a new child bound to this element,
				// disposes the previous child, and then disposes the assigned object itself. A
				// caller must therefore not use an object after assigning it.
				System.IDisposable fOldValue = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value );
				VclProperty.DisposeElement<System.IDisposable>(ref fOldValue);
				value.Dispose();
			}
		}

		private Ixvotix.BasicLab.Element2DSize __m_VCL_Size;
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the size of the component element.")]
		public virtual Ixvotix.BasicLab.Element2DSize Size
		{
			get { return( __m_VCL_Size ); }
			set
			{
				System.IDisposable fOldValue = __m_VCL_Size;
				// Size follows the same copy-then-dispose order as Position, so the assigned
				// object is consumed.
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size", value );
				VclProperty.DisposeElement<System.IDisposable>(ref fOldValue);
				value.Dispose();
			}
		}
		#endregion


		#region Methods

		public override void VCL_DestroyIntStorage()
		{
			// Both children drop their pending values before the base does the same.
			__m_VCL_Position.VCL_DestroyIntStorage();
			__m_VCL_Size.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		#endregion


		#region Initialization Code

		static BasicImageDisplayElement()
		{
			TGlobalMap.RegisterVclName("TVLBasicImageDisplayElement", "Ixvotix.VideoLab.BasicImageDisplayElement");
		}

		public BasicImageDisplayElement() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public BasicImageDisplayElement( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			m_InUpdate ++;
			// FormInitSection is taken as true whenever a root component is given.
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public BasicImageDisplayElement( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}

		public BasicImageDisplayElement( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicImageDisplayElement( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// This overload raises m_InLayerUpdate around setup and decides the section flag from
			// root.
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}

		/// <summary>
		/// This constructor leaves Position and Size unset; a subclass that uses it has to create
		/// them.
		/// </summary>
		protected BasicImageDisplayElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{


			// Base defaults come first, and Opened is passed as true regardless of the argument.
			base._VCL_InitializeDefaults( FormInitSection, true );

			// Any earlier Position is removed from the children and disposed only after its
			// replacement exists; Size below follows the same order.
			System.IDisposable fOldValue_Position = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" );
			VclProperty.DisposeElement<System.IDisposable>(ref fOldValue_Position	);


			System.IDisposable fOldValue_Size = __m_VCL_Size;
			Remove_VCL_Child( __m_VCL_Size );
			__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size" );
			VclProperty.DisposeElement<System.IDisposable>(ref fOldValue_Size	);
		} // _VCL_InitializeDefaults
		#endregion


		#region Standard Component Code

		~BasicImageDisplayElement()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// The two children are released before the base dispose runs.
			VclProperty.DisposeElement<Ixvotix.SignalLab.ElementOffsets>( ref __m_VCL_Position );
			VclProperty.DisposeElement<Ixvotix.BasicLab.Element2DSize>( ref __m_VCL_Size );
			base.__INT_Disposed( disposing );

		}
		#endregion


	} // class BasicImageDisplayElement
} // namespace VideoLab
