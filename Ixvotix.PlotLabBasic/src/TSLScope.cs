/*
 * Binds the native scope classes to managed code. LocalImports.Scope declares the exported
 * getters, setters, event hook and methods of TSLScope, and LocalImports.ExternalScopeElement does
 * the same for the Position and Size of TSLExternalScopeElement. The public ExternalScopeElement
 * component derives from Scope and opens its native object in _VCL_InitializeDefaults. It owns two
 * managed wrappers, Position and Size, which are rebuilt on every initialisation and disposed with
 * the component. Derived layers reach this initialisation through base calls with Opened set to
 * true, so the wrappers are recreated for them as well.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Every entry takes the native instance handle first. Object-valued properties cross as
		/// raw IntPtr handles, so wrapping them in managed objects is left to the caller.
		/// </summary>
		internal class Scope
		{
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLScope_o_GetProperty_o_YAxis( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_YAxis( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLScope_o_GetProperty_o_XAxis( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_XAxis( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLScope_o_GetProperty_o_Legend( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_Legend( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLScope_o_GetProperty_o_DataView( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_DataView( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLScope_o_GetProperty_o_MarkerGroups( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_MarkerGroups( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLScope_o_GetProperty_o_Channels( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_Channels( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLScope_o_GetProperty_o_ChannelLinks( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_ChannelLinks( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLScope_o_GetProperty_o_Cursors( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_Cursors( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLScope_o_GetProperty_o_CursorLinks( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_CursorLinks( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLScope_o_GetProperty_o_Zones( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_Zones( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLScope_o_GetProperty_o_Ellipses( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_Ellipses( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLScope_o_GetProperty_o_Labels( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_Labels( IntPtr _Instance, IntPtr _Value );

			/// <summary>
			/// A plain bool is marshaled by default as a four-byte Win32 BOOL, in both the return
			/// value and the setter argument.
			/// </summary>
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern bool SLScope_o_TSLScope_o_GetProperty_o_Vertical( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_Vertical( IntPtr _Instance, bool _Value );

			/// <summary>
			/// SizeLimit is unsigned 32-bit, so values above Int32.MaxValue are representable and
			/// negative numbers cannot be passed.
			/// </summary>
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern UInt32 SLScope_o_TSLScope_o_GetProperty_o_SizeLimit( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_SetProperty_o_SizeLimit( IntPtr _Instance, UInt32 _Value );

			/// <summary>
			/// Ties the managed event handler base to the OnCustomMouseHitLabel slot of one native
			/// scope. The two overrides below are the only place this class touches the native
			/// event, and each forwards to one export.
			/// </summary>
			internal class __t_VCL_OnCustomMouseHitLabel: _TSLCustomMouseLabelEvent_EventHandler_
			{
				public __t_VCL_OnCustomMouseHitLabel( object aOwner ) : base( aOwner )
				{
				}

				[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
				private static extern IntPtr SLScope_o_TSLScope_o_SetProperty_o_OnCustomMouseHitLabel( IntPtr _Instance, _TSLCustomMouseLabelEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

				[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
				private static extern void SLScope_o_TSLScope_o_ClearProperty_o_OnCustomMouseHitLabel( IntPtr _Instance );

				/// <summary>
				/// Forwards the delegate and aInstance to the native setter and discards the IntPtr
				/// it returns.
				/// </summary>
				protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLCustomMouseLabelEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
				{
					SLScope_o_TSLScope_o_SetProperty_o_OnCustomMouseHitLabel( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate( IntPtr aVCLHandle )
				{
					SLScope_o_TSLScope_o_ClearProperty_o_OnCustomMouseHitLabel( aVCLHandle );
				}
			}

			/// <summary>
			/// AValue is marshaled as a null-terminated UTF-16 string for the duration of the call.
			/// </summary>
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_Method_o_SetLabelText_o_PChar( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] String AValue );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLScope_o_Method_o_Print( IntPtr _Instance );
		}
	}

	#pragma warning disable 1591
	[Description("A scope component element.")]
    [ToolboxItem(false)]
    [ToolboxBitmap(typeof( LPResFinder ), "Ixvotix.PlotLabBasic.ExternalScopeElement.bmp")]
    [TypeConverterAttribute(typeof( Vcl.VCLCopmonentConverter))]
	public class ExternalScopeElement : Scope
	{
		static ExternalScopeElement()
		{
			TGlobalMap.RegisterVclName( "TSLExternalScopeElement", "Ixvotix.PlotLab.ExternalScopeElement" );
		}
		public static new void ____ForceInit____()
		{
		}

		protected override bool GetIntHasTabStop()
		{
			return true;
		}

		protected override int GetIntColorType()
		{
			return 1;
		}

		/// <summary>
		/// Assigning replaces the wrapper rather than changing it. The old wrapper is detached from
		/// the VCL children, and a new one is built from this element, the name "Position" and
		/// value. The old one is then disposed, and finally value itself is disposed. An object
		/// assigned here must therefore not be null and must not be used afterwards.
		/// </summary>
		[Description("Specifies the position of the component element.")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		virtual public Ixvotix.SignalLab.ElementOffsets Position
		{
			get
			{
				return __m_VCL_Position;
			}
			set
			{
				System.IDisposable diposeValue = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value );
				VclProperty.DisposeElement<System.IDisposable>( ref diposeValue );
				value.Dispose();
			}
		}
		private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position = null;

		/// <summary>
		/// Same replace-and-dispose sequence as Position, under the name "Size". The assigned
		/// Element2DSize is disposed once the new wrapper has been built from it.
		/// </summary>
		[Description("Specifies the size of the component element.")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		virtual public Ixvotix.BasicLab.Element2DSize Size
		{
			get
			{
				return __m_VCL_Size;
			}
			set
			{
				System.IDisposable diposeValue = __m_VCL_Size;
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size", value );
				VclProperty.DisposeElement<System.IDisposable>( ref diposeValue );
				value.Dispose();
			}
		}
		private Ixvotix.BasicLab.Element2DSize __m_VCL_Size = null;

		/// <summary>
		/// Relies on both wrappers existing, which holds once _VCL_InitializeDefaults has run. An
		/// instance made only through the protected constructor still has null fields here.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Position.VCL_DestroyIntStorage();
			__m_VCL_Size.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Skipped entirely while m_InUpdate is non-zero. Otherwise defaults are reloaded; unless
		/// the call comes from AddRange, the internal storage of both wrappers and of the base is
		/// then destroyed through the override above.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );

				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		public ExternalScopeElement() : 
				base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ExternalScopeElement( System.ComponentModel.IComponent root ) : 
				base( null, root, false )
		{
			// With m_InUpdate above zero, the third OpenVcl argument becomes m_FromDesignMode
			// alone. A non-null root is passed on as a form init section.
			++m_InUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			--m_InUpdate;
		}

		public ExternalScopeElement( bool FormInitSection ) : 
				base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ExternalScopeElement( System.ComponentModel.IComponent root, bool FormInitSection ) : 
				base( null, root, false )
		{
			// Here m_InLayerUpdate is raised instead, so m_InUpdate keeps its value and the
			// OpenVcl flag is not forced to m_FromDesignMode.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			--m_InLayerUpdate;
		}

		protected ExternalScopeElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
				base( container, root, from_default )
		{
		}

		/// <summary>
		/// The IntPtr result is ignored; the call fetches the package before OpenVcl runs.
		/// </summary>
		static private IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.PlotLabBasic.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			// When Opened is true a subclass has already opened its own native class, so
			// TSLExternalScopeElement is not opened. The base is always told the object is open.
			bool lOpened = Opened;
			if( !lOpened )
				lOpened = OpenVcl( "TSLExternalScopeElement", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );

			base._VCL_InitializeDefaults( FormInitSection, true );

			if( Get_VCL_Handle() != IntPtr.Zero )
			{
				// fInInit is saved and restored so the TabStop and BackColor setters leave that
				// flag unchanged. With no native handle, both properties stay as they were.
				bool lSaveInInit = fInInit;
				TabStop = Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "TabStop" ) != 0;
				int lColor = Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
				BackColor = Vcl.Imports.GetFromColorVCL( lColor );
				fInInit = lSaveInInit;
			}

			// Position and Size are rebuilt on every call, even when they already exist. Each old
			// wrapper is detached before its replacement is created and disposed after, so
			// repeated MakeVCLInstance calls leave one wrapper in each field.
			System.IDisposable diposeValue = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" );
			VclProperty.DisposeElement<System.IDisposable>( ref diposeValue );
			diposeValue = __m_VCL_Size;
			Remove_VCL_Child( __m_VCL_Size );
			__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size" );
			VclProperty.DisposeElement<System.IDisposable>( ref diposeValue );
		}

		/// <summary>
		/// Finalizer path: Dispose(false) marks that managed objects may already have been
		/// finalized.
		/// </summary>
		~ExternalScopeElement()
		{
			Dispose( false );
		}

		/// <summary>
		/// Disposes this element's own wrappers before the base, so they are released while the
		/// base state is still in place.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement<Ixvotix.SignalLab.ElementOffsets>( ref __m_VCL_Position );
			VclProperty.DisposeElement<Ixvotix.BasicLab.Element2DSize>( ref __m_VCL_Size );
			base.__INT_Disposed( disposing );
		}

	}
	#pragma warning restore 1591
}

namespace Ixvotix.PlotLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Raw exports for the two properties of TSLExternalScopeElement; as with the Scope
		/// imports, values cross as native handles.
		/// </summary>
		internal class ExternalScopeElement
		{
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLExternalScopeElement_o_GetProperty_o_Position( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLExternalScopeElement_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern IntPtr SLScope_o_TSLExternalScopeElement_o_GetProperty_o_Size( IntPtr _Instance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			public static extern void SLScope_o_TSLExternalScopeElement_o_SetProperty_o_Size( IntPtr _Instance, IntPtr _Value );
		}
	}
}
