/*
 * Declares the native entry points for a color split structure element. Static imports get and set
 * its output pin by raw handle. A nested handler class routes the value-received callback through
 * the native set and clear functions. The base handler class supplies the rest of the behaviour,
 * and this type only fills in its two hooks. SetLastError is set on each import, so the Win32 last
 * error is kept after the call.
 */
namespace Ixvotix
{
	namespace SignalLab
	{
		namespace LocalImports
		{
			internal class ColorSplitStructureElement
			{
				/// <summary>
				/// Returns the native output pin pointer of the element given by _Instance.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLColorSplitStructureElement_o_GetProperty_o_OutputPin", SetLastError = true)]
				public static extern System.IntPtr SLStructure_o_TSLColorSplitStructureElement_o_GetProperty_o_OutputPin(System.IntPtr _Instance);

				/// <summary>
				/// Swaps the native element's output pin for the pointer in _Value; no result comes
				/// back.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLColorSplitStructureElement_o_SetProperty_o_OutputPin", SetLastError = true)]
				public static extern void SLStructure_o_TSLColorSplitStructureElement_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);

				public ColorSplitStructureElement()
				{
				}

				/// <summary>
				/// Binds the generic color notify handler to the color split element's native event
				/// property.
				/// </summary>
				internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLColorValueNotify_EventHandler_
				{
					/// <summary>
					/// The pointer result is dropped by RegisterDelegate below.
					/// </summary>
					[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLColorSplitStructureElement_o_SetProperty_o_OnValueReceived", SetLastError = true)]
					private static extern System.IntPtr SLStructure_o_TSLColorSplitStructureElement_o_SetProperty_o_OnValueReceived(System.IntPtr _Instance, Ixvotix.BasicLab._TSLColorValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

					[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLColorSplitStructureElement_o_ClearProperty_o_OnValueReceived", SetLastError = true)]
					private static extern void SLStructure_o_TSLColorSplitStructureElement_o_ClearProperty_o_OnValueReceived(System.IntPtr _Instance);

					public __t_VCL_OnValueReceived(object aOwner) : 
						base(aOwner)
					{
					}

					/// <summary>
					/// The native side holds only a function pointer to aDelegate, so the delegate
					/// object must stay referenced on the managed side for as long as callbacks can
					/// arrive.
					/// </summary>
					protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLColorValueNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
					{
						SLStructure_o_TSLColorSplitStructureElement_o_SetProperty_o_OnValueReceived(aVCLHandle, aDelegate, aInstance);
					}

					/// <summary>
					/// Reverses RegisterDelegate for the element at aVCLHandle.
					/// </summary>
					protected override void ClearDelegate(System.IntPtr aVCLHandle)
					{
						SLStructure_o_TSLColorSplitStructureElement_o_ClearProperty_o_OnValueReceived(aVCLHandle);
					}
				}
			}
		}
	}
}
