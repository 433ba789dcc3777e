/*
 * Checks whether a camera may be used and whether an encoder index is valid, enumerating
 * DirectShow filter categories anew on every call. IsCameraChk combines the video input device
 * count with the ini camera setting; IsEncoder tests an index against the current video compressor
 * list.
 */
using DShowLib;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using static OBBEVIK.Module_Public;

namespace OBBEVIK
{
	[Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal sealed class Module_Cam
    {
        public static bool IsCameraChk(bool aUseCamea)
        {
            bool determineCameraChk;
            // カメラ有無チェック
            try
            {
                if (DShowLib.DSUtility.EnumFilters(DShowLib.DSConst.FilterCategoryGUID.CLSID_VideoInputDeviceCategory).Count == 0)
                {
                    determineCameraChk = false;
                }
                else
                {
                    determineCameraChk = true;
                }
            }
            catch (System.Exception ex)
            {
                // A failing enumeration counts as no device: the error is recorded for the VB
                // runtime, the result becomes false and the error is cleared, so nothing is
                // thrown.
                ProjectData.SetProjectError(ex);
                determineCameraChk = false;
                ProjectData.ClearProjectError();
            }
            // The ini setting can only switch a found camera off: with aUseCamea true and
            // INI_Camera1 equal to 0 the result is false even when devices exist.
            if (aUseCamea == true)
            {// カメラを使用する場合
                if (OBBEVIK_INI.INI_Camera1 == 0)
                {// Ini設定カメラ未使用の場合
                    determineCameraChk = false;
                }
            }
            return determineCameraChk;
        }

        public static bool IsEncoder(int aNo)
        {
            bool determineEncoder = true;
            
            System.Collections.Generic.List<DShowLib.DSUtility.FILTERINFORMATION> FilterList = default;
            
            FilterList = DShowLib.DSUtility.EnumFilters(DShowLib.DSConst.FilterCategoryGUID.CLSID_VideoCompressorCategory);
            // Example: with three compressors listed, aNo 3 fails the upper bound and gives false,
            // while aNo 2 passes only if its CLSID is neither null nor empty.
            if (aNo < 0)
            {
                determineEncoder = false;
            }
            else if (aNo >= FilterList.Count)
            {
                determineEncoder = false;
            }
            else if ((FilterList[aNo].CLSID ?? "") == "")
            {
                determineEncoder = false;
            }

            return determineEncoder;
        }
    }
}
