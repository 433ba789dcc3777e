/*
 * Holds only the native binding for the position-change event of a cursor-links collection. The
 * nested handler attaches a callback delegate and instance pointer through one native export and
 * detaches it through another.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
internal class DisplayCursorLinks
{

/// <summary>
/// Uses the position-change callback type, not the notify or mouse types.
/// </summary>
internal class __t_VCL_OnPositionChange : _TSLPositionChangeEvent_EventHandler_
{
    protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLPositionChangeEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
    {
        // The pointer returned by the native setter is ignored.
        SLDataDisplay_o_TSLDisplayCursorLinks_o_SetProperty_o_OnPositionChange( aVCLHandle, aDelegate, aInstance );
    }

    protected override void ClearDelegate( IntPtr aVCLHandle )
    {
        SLDataDisplay_o_TSLDisplayCursorLinks_o_ClearProperty_o_OnPositionChange( aVCLHandle );
    }

    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    private static extern IntPtr SLDataDisplay_o_TSLDisplayCursorLinks_o_SetProperty_o_OnPositionChange( IntPtr _Instance, _TSLPositionChangeEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    private static extern void SLDataDisplay_o_TSLDisplayCursorLinks_o_ClearProperty_o_OnPositionChange( IntPtr _Instance );

    public __t_VCL_OnPositionChange( object aOwner ) : base( aOwner )
    {
    }

}

}

}
