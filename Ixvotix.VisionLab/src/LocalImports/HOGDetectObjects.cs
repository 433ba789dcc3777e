#pragma warning disable 0219
#pragma warning disable 1591


using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.VideoLab;
using Ixvotix.AudioLab;
using Ixvotix.SignalLab;

namespace Ixvotix.VisionLab.LocalImports
{
	internal class HOGCompute
	{
		// VLHOGDetectObjects.TVLHOGCompute.GetProperty.OutputPin
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_GetProperty_o_OutputPin", SetLastError = true)]
		public static extern IntPtr VLHOGDetectObjects_o_TVLHOGCompute_o_GetProperty_o_OutputPin( IntPtr _Instance );

		// VLHOGDetectObjects.TVLHOGCompute.SetProperty.OutputPin
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_OutputPin", SetLastError = true)]
		public static extern void VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_OutputPin ( IntPtr _Instance, IntPtr _Value );

		// VLHOGDetectObjects.TVLHOGCompute.GetProperty.WinSize
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_GetProperty_o_WinSize", SetLastError = true)]
		public static extern IntPtr VLHOGDetectObjects_o_TVLHOGCompute_o_GetProperty_o_WinSize( IntPtr _Instance );

		// VLHOGDetectObjects.TVLHOGCompute.SetProperty.WinSize
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_WinSize", SetLastError = true)]
		public static extern void VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_WinSize ( IntPtr _Instance, IntPtr _Value );

		// VLHOGDetectObjects.TVLHOGCompute.GetProperty.BlockSize
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_GetProperty_o_BlockSize", SetLastError = true)]
		public static extern IntPtr VLHOGDetectObjects_o_TVLHOGCompute_o_GetProperty_o_BlockSize( IntPtr _Instance );

		// VLHOGDetectObjects.TVLHOGCompute.SetProperty.BlockSize
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_BlockSize", SetLastError = true)]
		public static extern void VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_BlockSize ( IntPtr _Instance, IntPtr _Value );

		// VLHOGDetectObjects.TVLHOGCompute.GetProperty.BlockStride
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_GetProperty_o_BlockStride", SetLastError = true)]
		public static extern IntPtr VLHOGDetectObjects_o_TVLHOGCompute_o_GetProperty_o_BlockStride( IntPtr _Instance );

		// VLHOGDetectObjects.TVLHOGCompute.SetProperty.BlockStride
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_BlockStride", SetLastError = true)]
		public static extern void VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_BlockStride ( IntPtr _Instance, IntPtr _Value );

		// VLHOGDetectObjects.TVLHOGCompute.GetProperty.CellSize
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_GetProperty_o_CellSize", SetLastError = true)]
		public static extern IntPtr VLHOGDetectObjects_o_TVLHOGCompute_o_GetProperty_o_CellSize( IntPtr _Instance );

		// VLHOGDetectObjects.TVLHOGCompute.SetProperty.CellSize
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_CellSize", SetLastError = true)]
		public static extern void VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_CellSize ( IntPtr _Instance, IntPtr _Value );

		// VLHOGDetectObjects.TVLHOGCompute.GetProperty.Locations
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_GetProperty_o_Locations", SetLastError = true)]
		public static extern IntPtr VLHOGDetectObjects_o_TVLHOGCompute_o_GetProperty_o_Locations( IntPtr _Instance );

		// VLHOGDetectObjects.TVLHOGCompute.SetProperty.Locations
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_Locations", SetLastError = true)]
		public static extern void VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_Locations ( IntPtr _Instance, IntPtr _Value );


        #region **** VCLDelegateHandlingClass **** 
        
        // Do not Edit !!!                                           
        internal class __t_VCL_OnCompute : _TVLHOGComputeNotify_EventHandler_
		{
			// VLHOGDetectObjects.TVLHOGCompute.SetProperty.OnCompute
			[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_OnCompute", SetLastError = true)]
			private static extern IntPtr VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_OnCompute ( IntPtr _Instance, _TVLHOGComputeNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			// VLHOGDetectObjects.TVLHOGCompute.ClearProperty.OnCompute
			[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLHOGDetectObjects_o_TVLHOGCompute_o_ClearProperty_o_OnCompute", SetLastError = true)]
			private static extern void VLHOGDetectObjects_o_TVLHOGCompute_o_ClearProperty_o_OnCompute ( IntPtr _Instance );

			public __t_VCL_OnCompute( object aOwner ) : base( aOwner )

			{                                                                                                                         
			}
			// _____________________________________________________________________________________

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLHOGComputeNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLHOGDetectObjects_o_TVLHOGCompute_o_SetProperty_o_OnCompute( aVCLHandle, aDelegate, aInstance );
			}
			// _____________________________________________________________________________________
			
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLHOGDetectObjects_o_TVLHOGCompute_o_ClearProperty_o_OnCompute( aVCLHandle );
			}
			// _____________________________________________________________________________________
			
		}
		// _____________________________________________________________________________________
		
        #endregion


    }
}

namespace Ixvotix.VisionLab			
{
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder),"Ixvotix.VisionLab.HOGCompute.bmp")]
	[System.ComponentModel.Description("Computes non optimized Histogram Oriented Gradients.")]
	[System.ComponentModel.Designer("Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class HOGCompute : Ixvotix.VideoLab.SinkFilter
	{
		#region Properties

		OpenWire.Proxy.SourcePin	__m_VCL_OutputPin;
		Vcl.VclEventStorage<HOGComputeNotify, LocalImports.HOGCompute.__t_VCL_OnCompute >	__m_VCL_OnCompute;
		HOGWinSize	__m_VCL_WinSize;
		HOGBlockSize	__m_VCL_BlockSize;
		HOGStrideSize	__m_VCL_BlockStride;
		HOGStrideSize	__m_VCL_CellSize;
		HOGLocationCollection	__m_VCL_Locations;

		#endregion
		#region Events

		static HOGCompute()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLHOGCompute", "Ixvotix.VisionLab.HOGCompute" );
		}
		// ---------------------------------------------------------------------

		public static void		____ForceInit____()
		{
		}
		// ---------------------------------------------------------------------

		public override void VCL_PopulateFromStorage()
		{
			IntPtr OwnHandle = Get_Own_Handle();
			if( OwnHandle != IntPtr.Zero )
				__m_VCL_OnCompute.Dispatch.CheckReff( OwnHandle, __m_VCL_OnCompute.Value );
			
			base.VCL_PopulateFromStorage();
		}
		// ---------------------------------------------------------------------

		[System.ComponentModel.Description( "Occurs when the Histogram Oriented Gradients are computed." )]
		public event HOGComputeNotify Compute
		{
			add
			{
				__m_VCL_OnCompute.Value = (HOGComputeNotify)Delegate.Combine( __m_VCL_OnCompute.Value, value );
				__m_VCL_OnCompute.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCompute.Value );
			}
			remove
			{
				__m_VCL_OnCompute.Value = (HOGComputeNotify)Delegate.Remove( __m_VCL_OnCompute.Value, value );
				__m_VCL_OnCompute.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCompute.Value );
			}
			// -------------------------------------------------------------

		}


		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category( "OpenWire" )]
		[System.ComponentModel.Description( "The computed HOG output pin of the component." )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }
			set
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			}
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.Description( "Detection window size." )]
		public virtual HOGWinSize	WinSize
		{
			get { return __m_VCL_WinSize; }
			set
			{
				IDisposable OldValue = __m_VCL_WinSize;
				Remove_VCL_Child( __m_VCL_WinSize );
				__m_VCL_WinSize = new HOGWinSize( this, "WinSize", value );
				Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.Description( "Block size in pixels." )]
		public virtual HOGBlockSize	BlockSize
		{
			get { return __m_VCL_BlockSize; }
			set
			{
				IDisposable OldValue = __m_VCL_BlockSize;
				Remove_VCL_Child( __m_VCL_BlockSize );
				__m_VCL_BlockSize = new HOGBlockSize( this, "BlockSize", value );
				Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.Description( "Block stride." )]
		public virtual HOGStrideSize	BlockStride
		{
			get { return __m_VCL_BlockStride; }
			set
			{
				IDisposable OldValue = __m_VCL_BlockStride;
				Remove_VCL_Child( __m_VCL_BlockStride );
				__m_VCL_BlockStride = new HOGStrideSize( this, "BlockStride", value );
				Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.Description( "Cell size." )]
		public virtual HOGStrideSize	CellSize
		{
			get { return __m_VCL_CellSize; }
			set
			{
				IDisposable OldValue = __m_VCL_CellSize;
				Remove_VCL_Child( __m_VCL_CellSize );
				__m_VCL_CellSize = new HOGStrideSize( this, "CellSize", value );
				Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description( "Collection of locations in the image, where the training objects are." )]
		public virtual HOGLocationCollection	Locations
		{
			get { return __m_VCL_Locations; }
			set
			{
				IDisposable OldValue = __m_VCL_Locations;
				Remove_VCL_Child( __m_VCL_Locations );
				__m_VCL_Locations = new HOGLocationCollection( this, "Locations", value );
				Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
			}
		}
		// ---------------------------------------------------------------------
		#endregion

		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			
			base._VCL_RegisterPins();
		}
		// ---------------------------------------------------------------------

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			
			base._VCL_UnRegisterPins();
		}
		// ---------------------------------------------------------------------

		public override void VCL_DestroyIntStorge()
		{
			__m_VCL_WinSize.VCL_DestroyIntStorge();
			__m_VCL_BlockSize.VCL_DestroyIntStorge();
			__m_VCL_BlockStride.VCL_DestroyIntStorge();
			__m_VCL_CellSize.VCL_DestroyIntStorge();
			__m_VCL_Locations.VCL_DestroyIntStorge();
			
			base.VCL_DestroyIntStorge();
		}
		// ---------------------------------------------------------------------

		#region Hide Properties
		// ---------------------------------------------------------------------

		#endregion
		#region "Constructor / Destructor"

		public		HOGCompute() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		// ---------------------------------------------------------------------

		public		HOGCompute( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}
		// ---------------------------------------------------------------------

		public		HOGCompute( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}
		// ---------------------------------------------------------------------

		public		HOGCompute( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		// ---------------------------------------------------------------------

		public		HOGCompute( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}
		// ---------------------------------------------------------------------

		protected		HOGCompute( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		// ---------------------------------------------------------------------

		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
				{
				   VCL_DestroyIntStorge();
				}
			}
		}
		// ---------------------------------------------------------------------

		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.VisionLab.Package.Get_Package();
		}
		// ---------------------------------------------------------------------

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			if( !Opened )
				OpenVcl( "TVLHOGCompute", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

			base._VCL_InitializeDefaults( FormInitSection, true );

			__m_VCL_OnCompute.Dispatch = new LocalImports.HOGCompute.__t_VCL_OnCompute( this );
			
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin");
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );

			IDisposable OldWinSize = __m_VCL_WinSize;
			Remove_VCL_Child( __m_VCL_WinSize );
			__m_VCL_WinSize = new HOGWinSize( this, "WinSize" );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref OldWinSize );

			IDisposable OldBlockSize = __m_VCL_BlockSize;
			Remove_VCL_Child( __m_VCL_BlockSize );
			__m_VCL_BlockSize = new HOGBlockSize( this, "BlockSize" );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref OldBlockSize );

			IDisposable OldBlockStride = __m_VCL_BlockStride;
			Remove_VCL_Child( __m_VCL_BlockStride );
			__m_VCL_BlockStride = new HOGStrideSize( this, "BlockStride" );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref OldBlockStride );

			IDisposable OldCellSize = __m_VCL_CellSize;
			Remove_VCL_Child( __m_VCL_CellSize );
			__m_VCL_CellSize = new HOGStrideSize( this, "CellSize" );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref OldCellSize );

			IDisposable OldLocations = __m_VCL_Locations;
			Remove_VCL_Child( __m_VCL_Locations );
			__m_VCL_Locations = new HOGLocationCollection( this, "Locations" );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref OldLocations );
		}
		// ---------------------------------------------------------------------

		~HOGCompute()
		{
			// Do not change this code !!!
			Dispose( false );
		}
		// ---------------------------------------------------------------------

		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
			{
				IntPtr OwnHandle = Get_Own_Handle();
				__m_VCL_OnCompute.Dispatch.ClearReff( OwnHandle );
				__m_VCL_OnCompute.Dispatch.Dispose();
				__m_VCL_OnCompute.Dispatch = null;
			}
			
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			if( __m_VCL_OutputPin != null )
				__m_VCL_OutputPin.Dispose();
				
			if( __m_VCL_WinSize != null )
				__m_VCL_WinSize.Dispose();
				
			if( __m_VCL_BlockSize != null )
				__m_VCL_BlockSize.Dispose();
				
			if( __m_VCL_BlockStride != null )
				__m_VCL_BlockStride.Dispose();
				
			if( __m_VCL_CellSize != null )
				__m_VCL_CellSize.Dispose();
				
			if( __m_VCL_Locations != null )
				__m_VCL_Locations.Dispose();
				
			
			base.__INT_Disposed( disposing );
		}
		#endregion
	}
	// ---------------------------------------------------------------------
}
