/*
 * Connects a managed callback to the OnGenerate property of a native generic generator through two
 * native exports, one that sets the property and one that clears it. The handler class inherits
 * its event plumbing and supplies only these exports through its register and clear overrides.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.Imports;

namespace Ixvotix.VideoLab.LocalImports
{
    class GenericGen
    {
        #region !!! Export Descriptions !!!
        #region __TVLGenericGen_OnGenerate
internal class __t_VCL_OnGenerate : _TSLVideoBufferGenEvent_EventHandler_
{
    public __t_VCL_OnGenerate(Object aOwner)
        : base(aOwner)
    {
    }

    #region Export declarations
    /// <summary>
    /// The IntPtr this export returns is ignored by RegisterDelegate.
    /// </summary>
    [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
    private static extern IntPtr VLGenericGen_o_TVLGenericGen_o_SetProperty_o_OnGenerate(IntPtr _Instance, _TSLVideoBufferGenEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
    [DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
    private static extern void VLGenericGen_o_TVLGenericGen_o_ClearProperty_o_OnGenerate(IntPtr _Instance);
    #endregion

    #region Overrides
    /// <summary>
    /// Passes the handle, delegate and instance pointer unchanged; marshaling a delegate to native
    /// code does not keep it alive, so it must stay reachable until ClearDelegate runs.
    /// </summary>
    protected override void RegisterDelegate(IntPtr aVCLHandle, _TSLVideoBufferGenEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
    {
        VLGenericGen_o_TVLGenericGen_o_SetProperty_o_OnGenerate(aVCLHandle, aDelegate, aInstance);
    }
     
    protected override void ClearDelegate(IntPtr aVCLHandle)
    {
        VLGenericGen_o_TVLGenericGen_o_ClearProperty_o_OnGenerate(aVCLHandle);
    }
    #endregion
}
        #endregion //TVLGenericGen_OnGenerate

        #endregion

    }
}
