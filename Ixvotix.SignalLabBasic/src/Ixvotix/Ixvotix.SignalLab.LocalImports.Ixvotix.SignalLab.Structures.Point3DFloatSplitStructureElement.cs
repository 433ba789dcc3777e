/*
 * Declares the native imports for a 3D float point split structure element. Two static functions
 * read and write its output pin through raw instance pointers. A nested handler class adapts the
 * 3D point notify handler so its register and clear hooks call this element's native event
 * functions. Each import uses SetLastError, so the Win32 last error can be read after a call
 * through Marshal.GetLastWin32Error.
 */
namespace Ixvotix
{
	namespace SignalLab
	{
		namespace LocalImports
		{
			internal class Point3DFloatSplitStructureElement
			{
				/// <summary>
				/// Gives back the output pin of the native element at _Instance as a raw pointer.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLPoint3DFloatSplitStructureElement_o_GetProperty_o_OutputPin", SetLastError = true)]
				public static extern System.IntPtr SLStructure_o_TSLPoint3DFloatSplitStructureElement_o_GetProperty_o_OutputPin(System.IntPtr _Instance);

				/// <summary>
				/// Writes _Value as the output pin of the native element at _Instance.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLPoint3DFloatSplitStructureElement_o_SetProperty_o_OutputPin", SetLastError = true)]
				public static extern void SLStructure_o_TSLPoint3DFloatSplitStructureElement_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);

				public Point3DFloatSplitStructureElement()
				{
				}

				/// <summary>
				/// Specialises the shared 3D point notify handler for this element's value-received
				/// event.
				/// </summary>
				internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLPoint3DValueNotify_EventHandler_
				{
					/// <summary>
					/// The returned pointer is not used; RegisterDelegate discards it.
					/// </summary>
					[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLPoint3DFloatSplitStructureElement_o_SetProperty_o_OnValueReceived", SetLastError = true)]
					private static extern System.IntPtr SLStructure_o_TSLPoint3DFloatSplitStructureElement_o_SetProperty_o_OnValueReceived(System.IntPtr _Instance, Ixvotix.BasicLab._TSLPoint3DValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

					[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLPoint3DFloatSplitStructureElement_o_ClearProperty_o_OnValueReceived", SetLastError = true)]
					private static extern void SLStructure_o_TSLPoint3DFloatSplitStructureElement_o_ClearProperty_o_OnValueReceived(System.IntPtr _Instance);

					public __t_VCL_OnValueReceived(object aOwner) : 
						base(aOwner)
					{
					}

					/// <summary>
					/// Forwards the callback to native code. The managed delegate must outlive
					/// every native call to it, because marshaling it does not root it.
					/// </summary>
					protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLPoint3DValueNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
					{
						SLStructure_o_TSLPoint3DFloatSplitStructureElement_o_SetProperty_o_OnValueReceived(aVCLHandle, aDelegate, aInstance);
					}

					/// <summary>
					/// Removes whatever callback RegisterDelegate installed for aVCLHandle.
					/// </summary>
					protected override void ClearDelegate(System.IntPtr aVCLHandle)
					{
						SLStructure_o_TSLPoint3DFloatSplitStructureElement_o_ClearProperty_o_OnValueReceived(aVCLHandle);
					}
				}
			}
		}
	}
}
