/*
 * Keeps the video compressor filters found by DirectShow; the list starts empty and GetEncoderList
 * replaces it with a fresh enumeration, returning its count as the bound for indices.
 */
using DShowLib;
using System.Collections.Generic;
namespace OBBEVIK
{
	public class CEncoder
    {
        public List<DShowLib.DSUtility.FILTERINFORMATION> pEncoderList;

        public CEncoder()
        {
            // エンコーダ一覧の初期化
            pEncoderList = new List<DShowLib.DSUtility.FILTERINFORMATION>();
        }

        public int GetEncoderList()
        {
            int determineGetEncoderList;
            // エンコーダの検索と検索結果数の取得
            pEncoderList = DShowLib.DSUtility.EnumFilters(DShowLib.DSConst.FilterCategoryGUID.CLSID_VideoCompressorCategory);
            determineGetEncoderList = pEncoderList.Count;
            return determineGetEncoderList;
        }

    }
}
