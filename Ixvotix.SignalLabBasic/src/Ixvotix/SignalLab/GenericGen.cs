/*
 * Wraps a native generator block as a designer component and relays the native generate callback
 * to the managed Generate event. Each constructor loads the native package, opens the native
 * object under the name TSLGenericGen, and then creates the event dispatcher. Subscribers are kept
 * in a local delegate, and the dispatcher ties the native callback to the object's handle. The
 * registration is checked again once a handle exists after a restore. Releasing delegates or
 * disposing clears the native callback before the dispatcher is dropped.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Drawing;
	using Vcl;
	using Imports = Ixvotix.SignalLab.LocalImports.GenericGen;
namespace Ixvotix.SignalLab
{
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLabBasic.GenericGen.bmp")]
[Description("User defined generator for Binary data.")]
[ToolboxItem(true)]
[Designer("Ixvotix.Design.SignalLabBasic.LocalComponentDesigner, Ixvotix.SignalLabBasic.Design")][TypeConverter(typeof(VCLCopmonentConverter))]
public class GenericGen : 
	Ixvotix.BasicLab.CommonBlockGen
{
	/// <summary>
	/// Pairs the managed Generate subscriber list with the dispatcher that owns the native
	/// callback; the dispatcher is null before _VCL_InitializeDefaults runs and again after
	/// delegates are released.
	/// </summary>
	private VclEventStorage<BlockBufferGenEvent, LocalImports.GenericGen.__t_VCL_OnGenerate> __m_VCL_OnGenerate;

	static GenericGen()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLGenericGen", "Ixvotix.SignalLab.GenericGen" );
	}

	/// <summary>
	/// Calling this touches the type and so forces the static constructor's name registration to
	/// run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	// Restore local and indirect references 
	public override void VCL_PopulateFromStorage()
	{
		nint ThisHandle = Get_Own_Handle();
		// With a zero handle there is nothing to register against, so only the base restore runs.
		if( ThisHandle != IntPtr.Zero )
		{
			__m_VCL_OnGenerate.Dispatch.CheckReff( ThisHandle, __m_VCL_OnGenerate.Value );
		}

		base.VCL_PopulateFromStorage();
	}

	[Description("Occurs when a new buffer of data is generated.")]
#pragma warning disable 0067
	public event BlockBufferGenEvent Generate
#pragma warning restore 0067
	{
		add
		{
			__m_VCL_OnGenerate.Value += value;
			// The whole combined delegate, after the add, goes to the dispatcher together with the
			// current handle, which may be zero.
			__m_VCL_OnGenerate.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGenerate.Value );
		}

		remove
		{
			__m_VCL_OnGenerate.Value -= value;
			// After removal the remaining delegate, which is null once the last handler is gone,
			// is passed on so the dispatcher can drop the native callback.
			__m_VCL_OnGenerate.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGenerate.Value );
		}
	}


	public override void MakeVCLInstance( bool FromAddRange )
	{
		// While a component or container constructor is running, m_InUpdate is nonzero and nothing
		// is re-created.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( ! FromAddRange )
				VCL_DestroyIntStorage();
		}
	}


    public GenericGen() : base(null, null, true)
	{
		_VCL_InitializeDefaults( false, false );
	}

	public GenericGen( global::System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// Raising m_InUpdate makes the OpenVcl flag in _VCL_InitializeDefaults equal to
		// m_FromDesignMode alone; for example, outside design mode it becomes false.
		m_InUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate --;
	}

	public GenericGen( global::System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate --;
	}

	public GenericGen( bool FormInitSection )   : base(null, null, false)
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public GenericGen( global::System.ComponentModel.IComponent root, bool FormInitSection )  : base( null, root, false )
	{
		// Raises m_InLayerUpdate rather than m_InUpdate, so with m_InUpdate at 0 the OpenVcl flag
		// stays true; the flag passed on is root != null.
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate --;
	}

	protected GenericGen( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	private static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.SignalLabBasic.Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();

		// Opened is true when a caller has already opened the native object, and then only the
		// base defaults and the dispatcher are set up.
		if( ! Opened )
			OpenVcl( "TSLGenericGen", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

		// Passes true so the base does not open a second native object.
		base._VCL_InitializeDefaults( FormInitSection, true );

		__m_VCL_OnGenerate.Dispatch = new LocalImports.GenericGen.__t_VCL_OnGenerate( this );
	}

	private void VCL_Int_ReleaseDelegates()
	{
		nint ThisHandle = Get_Own_Handle();

		// After the first release the dispatcher is null, so a later call from disposal does
		// nothing.
		if( __m_VCL_OnGenerate.Dispatch != null )
		{
			__m_VCL_OnGenerate.Dispatch.ClearReff( ThisHandle );
			__m_VCL_OnGenerate.Dispatch.Dispose();
			__m_VCL_OnGenerate.Dispatch = null;
		}
	}

	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();

		base.VCL_ReleaseDelegates();
	}

	~GenericGen()
	{
		// Dispose(false) skips delegate release in __INT_Disposed.
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing )
		{
			VCL_Int_ReleaseDelegates();
		}

		base.__INT_Disposed( disposing );
	}

}
}

namespace Ixvotix.SignalLab.LocalImports
{
	using Vcl;
	using Ixvotix.Imports;

	// __t_VCL_OnGenerate -------
	internal class GenericGen
	{
		/// <summary>
		/// Connects the buffer-event handler base to the native setter and clearer for OnGenerate.
		/// </summary>
		internal class __t_VCL_OnGenerate : Ixvotix.SignalLab._TSLBlockBufferGenEvent_EventHandler_
		{
			public __t_VCL_OnGenerate( Object aOwner ) : base( aOwner )
			{
			}

			[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern nint SLGenericGen_o_TSLGenericGen_o_SetProperty_o_OnGenerate( nint _Instance, CallbackDelegateType CallbackFunc, nint CallbackInstance );

			protected override void RegisterDelegate( nint aVCLHandle, Ixvotix.SignalLab._TSLBlockBufferGenEvent_EventHandler_.CallbackDelegateType aDelegate, nint aInstance )
			{
				SLGenericGen_o_TSLGenericGen_o_SetProperty_o_OnGenerate( aVCLHandle, aDelegate, aInstance );
			}

			[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern void SLGenericGen_o_TSLGenericGen_o_ClearProperty_o_OnGenerate( nint _Instance );

			protected override void ClearDelegate( nint aVCLHandle )
			{
				SLGenericGen_o_TSLGenericGen_o_ClearProperty_o_OnGenerate( aVCLHandle );
			}
		}
	}
}
