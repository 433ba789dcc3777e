/*
 * Adds a CustomSymbol event to the segment indicator and links its managed handlers to a native
 * callback. A nested dispatcher class carries out registration and clearing through two native
 * imports. The control keeps the combined handler delegate and this dispatcher together in one
 * event storage field. Adding or removing a handler updates the combined delegate and hands it to
 * the dispatcher with the current handle. VCL_PopulateFromStorage checks the registration again
 * once a handle exists. Releasing delegates clears the native callback and disposes the
 * dispatcher.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class CustomizableSegmentIndicator
	{
		/// <summary>
		/// Maps the handler base's register and clear hooks onto the native set and clear entry
		/// points for OnCustomSymbol.
		/// </summary>
		internal class __t_VCL_OnCustomSymbol : _TILCustomSegmentSymbol_EventHandler_
		{
			[DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILSegmentIndicator_o_TILCustomizableSegmentIndicator_o_SetProperty_o_OnCustomSymbol", SetLastError=true)]
			private static extern System.IntPtr ILSegmentIndicator_o_TILCustomizableSegmentIndicator_o_SetProperty_o_OnCustomSymbol(
				System.IntPtr _Instance, 
				_TILCustomSegmentSymbol_EventHandler_  .CallbackDelegateType CallbackFunc, 
				System.IntPtr  CallbackInstance );
			[DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILSegmentIndicator_o_TILCustomizableSegmentIndicator_o_ClearProperty_o_OnCustomSymbol", SetLastError=true)]
			private static extern void ILSegmentIndicator_o_TILCustomizableSegmentIndicator_o_ClearProperty_o_OnCustomSymbol(
				System.IntPtr _Instance );
			public __t_VCL_OnCustomSymbol( object aOwner ) : base( aOwner )
			{ // new
			} // __t_VCL_OnCustomSymbol
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType  aDelegate, IntPtr aInstance )
			{
				// The pointer returned by the native setter is discarded.
				ILSegmentIndicator_o_TILCustomizableSegmentIndicator_o_SetProperty_o_OnCustomSymbol( aVCLHandle, aDelegate, aInstance );
			} // RegisterDelegate
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				ILSegmentIndicator_o_TILCustomizableSegmentIndicator_o_ClearProperty_o_OnCustomSymbol( aVCLHandle );
			} // ClearDelegate
		} // __t_VCL_OnCustomSymbol
	} // CustomizableSegmentIndicator
} // Ixvotix.InstrumentLab.LocalImports

namespace Ixvotix.InstrumentLab
{ // VCL
///<summary>Abstract base class for customizable segment indicator components.</summary>
[ToolboxItem(false)]
[Description("Abstract base class for customizable segment indicator components.")]
public class CustomizableSegmentIndicator : BasicSegmentIndicator
{ // class VCL
	/// <summary>
	/// Value holds the combined managed handlers; Dispatch holds the object that keeps the native
	/// callback in step with them.
	/// </summary>
	private Vcl.VclEventStorage<Ixvotix.InstrumentLab.CustomSegmentSymbol, Ixvotix.InstrumentLab.LocalImports.CustomizableSegmentIndicator.__t_VCL_OnCustomSymbol> __m_VCL_OnCustomSymbol;

	static CustomizableSegmentIndicator()
	{
		TGlobalMap.RegisterVclName( "TILCustomizableSegmentIndicator", "Ixvotix.InstrumentLab.CustomizableSegmentIndicator" );
	} // CustomizableSegmentIndicator

	static public new void ____ForceInit____()
	{
		return 		;
;
	} // ____ForceInit____

	///<summary>Reserved.</summary>
	override protected int GetIntColorType()
	{
		return 2 /* ADVANCED COLOR*/		;
;
	} // GetIntColorType

	public override void VCL_PopulateFromStorage()
	{
		IntPtr VCL_Handle = Get_Own_Handle();
		if( VCL_Handle != IntPtr.Zero )
		{
			// Passes the current handlers so the dispatcher can match the native registration to
			// them once a handle is available.
			__m_VCL_OnCustomSymbol.Dispatch.CheckReff( VCL_Handle, __m_VCL_OnCustomSymbol.Value );
		}
		base.VCL_PopulateFromStorage();
	} // VCL_PopulateFromStorage

	///<summary>Occurs when a symbol if in about to be displayed.</summary>
	[Description("Occurs when a symbol if in about to be displayed.")]
	public event Ixvotix.InstrumentLab.CustomSegmentSymbol CustomSymbol
	{
		add
		{
			// The handler is combined first so AddReff receives the updated delegate; the handle
			// passed is zero when no native control exists.
			__m_VCL_OnCustomSymbol.Value += value;
			__m_VCL_OnCustomSymbol.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCustomSymbol.Value );
		}
		remove
		{
			// Removal mirrors adding: the delegate is updated before RemoveReff receives it.
			__m_VCL_OnCustomSymbol.Value -= value;
			__m_VCL_OnCustomSymbol.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCustomSymbol.Value );
		}
	} // CustomSymbol

	public CustomizableSegmentIndicator() : 	 base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );

	} // CustomizableSegmentIndicator
	public CustomizableSegmentIndicator( IComponent root ) : 	 base( null, root, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	} // CustomizableSegmentIndicator
	public CustomizableSegmentIndicator( IContainer container ) :	 base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	} // CustomizableSegmentIndicator
	public CustomizableSegmentIndicator( bool FormInitSection ) :	 base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	} // CustomizableSegmentIndicator
	public CustomizableSegmentIndicator( IComponent root, bool FormInitSection ) :	 base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	} // CustomizableSegmentIndicator
	protected CustomizableSegmentIndicator( IContainer container, IComponent root, bool from_default ) : 	 base( container, root, from_default )
	{
	} // CustomizableSegmentIndicator
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		base._VCL_InitializeDefaults( FormInitSection, true );
		// Created after the base defaults, so the dispatcher exists by the time the constructor
		// returns.
		__m_VCL_OnCustomSymbol.Dispatch = new Ixvotix.InstrumentLab.LocalImports.CustomizableSegmentIndicator.__t_VCL_OnCustomSymbol( this );
	} // _VCL_InitializeDefaults
	private void VCL_Int_ReleaseDelegates()
	{
		IntPtr VCL_Handle = Get_Own_Handle();
		// After the first release Dispatch is null, so later calls do nothing here.
		if( __m_VCL_OnCustomSymbol.Dispatch != null )
		{
			__m_VCL_OnCustomSymbol.Dispatch.ClearReff( VCL_Handle );
			__m_VCL_OnCustomSymbol.Dispatch.Dispose();
			__m_VCL_OnCustomSymbol.Dispatch = null;
		}
	} // VCL_Int_ReleaseDelegates
	override protected void VCL_ReleaseDelegates()
	{
		// This class's callback is released before the base releases its own.
		VCL_Int_ReleaseDelegates();
		base.VCL_ReleaseDelegates();
	} // VCL_ReleaseDelegates
	~CustomizableSegmentIndicator()
	{
		Dispose( false );
	} // Finalize
	override protected void __INT_Disposed( bool disposing )
	{
		// Delegates are released only on explicit disposal, not from the finalizer, which passes
		// false.
		if( disposing )
		{
			VCL_Int_ReleaseDelegates();
		}
		base.__INT_Disposed( disposing );
	} // __INT_Disposed
} // class CustomizableSegmentIndicator
} // VCL
