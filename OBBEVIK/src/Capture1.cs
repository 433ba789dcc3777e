/*
 * Builds a DirectShow capture graph step by step for camera selection, keeping the chosen graph,
 * filter and pin in gGrpInfo and the latest device, pin and format lists in public fields. The
 * calls go in order: GetDeviceList creates a graph and lists devices, GetPinList adds the chosen
 * device and lists its output pins, GetFormatList selects a pin and finds its current format, and
 * SetSize returns the chosen format's dimensions. Each step indexes the list built by the one
 * before, and close releases the graph.
 */
using DShowLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using OBBEVIK;

namespace OBBEVIK
{

	public class Capture1
    {
        public const string DEFAULTCAMERAFILTERCAPTION = "Camera";
        public DShowLib.DSUSelectCameraDialog.VIDEOCAPTUREGRAPHINFO gGrpInfo;
        DShowLib.DSUSelectCameraDialog.VIDEOCAPTUREGRAPHINFO Grpinfo_Check1;
        public List<DShowLib.DSUtility.FILTERINFORMATION> mDevList;
        public List<DShowLib.DSUtility.PININFORMATION> mPinList;
        public List<DShowLib.DSUtility.FORMATINFORMATION> mFmtList;

        public Capture1()
        {
            // グラフ情報の初期化
            gGrpInfo = new DSUSelectCameraDialog.VIDEOCAPTUREGRAPHINFO();
            // チェック用グラフ情報
            Grpinfo_Check1 = new DSUSelectCameraDialog.VIDEOCAPTUREGRAPHINFO();
            // デバイス一覧
            mDevList = new List<DShowLib.DSUtility.FILTERINFORMATION>();
            // ピン一覧
            mPinList = new List<DShowLib.DSUtility.PININFORMATION>();
            // フォーマット一覧
            mFmtList = new List<DShowLib.DSUtility.FORMATINFORMATION>();
        }
        
        public void close()
        {
            // 後始末
            DShowLib.DSUtility.ReleaseInstance<DShowLib.DSInterface.IGraphBuilder>(ref gGrpInfo.Graph);
        }

        /// <summary>
        /// Every call creates a new graph and re-enumerates video input devices; the returned count
        /// bounds the aDevNo that GetPinList accepts.
        /// </summary>
        public int GetDeviceList()
        {
            int determineGetDeviceList;
            // 解放
            if (gGrpInfo.Graph != null)
            {
                DShowLib.DSUtility.ReleaseInstance<DShowLib.DSInterface.IGraphBuilder>(ref gGrpInfo.Graph);
            }
            // Graph新規作成
            gGrpInfo.Graph = DShowLib.DSUtility.CreateNewGraph();
            // デバイスリスト取得
            mDevList = DShowLib.DSUtility.EnumFilters(DShowLib.DSConst.FilterCategoryGUID.CLSID_VideoInputDeviceCategory);
            determineGetDeviceList = mDevList.Count;
            return determineGetDeviceList;
        }

        public int GetPinList(int aDevNo)
        {
            int determineGetPinList;
            // 変数定義
            int i;
            // Device一覧より選択Deviceをフィルタに登録(後工程でPin取得に使う)
            if ((gGrpInfo.FilterCaption ?? "") == (("" ?? "")))
            {
                gGrpInfo.FilterCaption = DEFAULTCAMERAFILTERCAPTION;
            }

            // aDevNo indexes mDevList from the last GetDeviceList; an index outside it throws
            // ArgumentOutOfRangeException before any filter is added.
            gGrpInfo.Filter = DShowLib.DSUtility.AddFilter(gGrpInfo.Graph, 
                                                           DShowLib.DSConst.FilterCategoryGUID.CLSID_VideoInputDeviceCategory, 
                                                           mDevList[aDevNo].Name, 
                                                           mDevList[aDevNo].Index, 
                                                           gGrpInfo.FilterCaption);
            gGrpInfo.FilterName = mDevList[aDevNo].Name;
            // フィルタからピン一覧を取得
            mPinList = DShowLib.DSUtility.EnumPins(gGrpInfo.Filter);
            // 入力ピンの情報を除外する
            for (i = mPinList.Count - 1; i >= 0; i += -1)
            {
                if (mPinList[i].Direction != DSConst.PIN_DIRECTION.PINDIR_OUTPUT)
                {
                    mPinList.RemoveAt(i);
                }
            }
            // リストによって返す値が異なるので注意 for listbox
            determineGetPinList = mPinList.Count;
            // The count covers output pins only, so a list box index built from it matches an
            // index into mPinList for GetFormatList.
            return determineGetPinList;
        }

        public Size SetSize(int aFormNo)
        {
            // ビデオサイズ取得
            var determineSetSize = new Size();
            // Without a selected filter and pin the result is an empty Size of 0 by 0; otherwise
            // the formats are enumerated again and aFormNo, normally the index GetFormatList set,
            // must lie inside that list.
            if (gGrpInfo.Filter != null && gGrpInfo.Pin != null)
            {
                // 指定したピンからフォーマット一覧を取得
                mFmtList = DShowLib.DSUtility.EnumFormat(gGrpInfo.Pin);
                // フォーマット一覧より選択フォーマットの情報を取得
                DSUtility.FORMATINFORMATION formatinfo = mFmtList[aFormNo];
                // 幅の取得
                determineSetSize.Width = formatinfo.VideoSize.Width;
                // 高さの取得
                determineSetSize.Height = formatinfo.VideoSize.Height;
            }

            return determineSetSize;
        }

        public int GetFormatList(int aPinNo, ref int aFormNo)
        {
            int determineGetFormatList;
            // 変数定義
            int i;
            // 選択したピンをグラフ情報に登録
            gGrpInfo.Pin = DShowLib.DSUtility.FindPin(gGrpInfo.Filter, mPinList[aPinNo].Name);
            gGrpInfo.PinName = mPinList[aPinNo].Name;

            // 選択ピンの現在のフォーマットを取得
            var mt = DShowLib.DSUtility.GetFormat(gGrpInfo.Pin);
            // ヘッダー部分をパースする(詳細に使う場合のみ)
            DShowLib.DSStructure.DSVIDEOINFOHEADER vih = DShowLib.DSUtility.PtrToStructure<DSStructure.DSVIDEOINFOHEADER>(mt.formatPtr);


            // フォーマットリストの取得
            mFmtList = DShowLib.DSUtility.EnumFormat(gGrpInfo.Pin);
            // フォーマット一覧を検索
            for (i = 0; i <= mFmtList.Count - 1; i++)
            {
                // 現在のフォーマットとフォーマット一覧を比べて同一なら指定フォーマットを更新
                DSUtility.FORMATINFORMATION fi = mFmtList[i];
                // A format matches when major type, subtype, format type, width and height all
                // equal the current media type; aFormNo keeps its passed value if nothing matches,
                // and with several matches the last index wins.
                if (fi.MajorType.Equals(mt.majorType) && fi.SubType.Equals(mt.subType) && fi.FormatType.Equals(mt.formatType) && fi.VideoSize.Width == vih.BmiHeader.Width && fi.VideoSize.Height == vih.BmiHeader.Height)
                {
                    // 下の階層のExistIndex()用にIndex番号も格納
                    aFormNo = i;
                }
            }

            determineGetFormatList = mFmtList.Count;
            return determineGetFormatList;
        }

        public string GetMediaTypeName1(string aStr)
        {
            // フォーマットを識別するGUIDをメディアタイプ名に変換(ビデオフォーマット以外は未テスト)
            string determineGetMediaTypeName1 = DSUtility.GetMediaTypeName(aStr);
            return determineGetMediaTypeName1;
        }
        // *****************************************
        // 引数で渡された文字列とVIDEOINFOのFormatType値を比較する
        public bool CompGUIDString1(string aStr)
        {
            // Compares aStr with the FORMAT_VideoInfo GUID through DSUtility.CompGUIDString and
            // returns that result unchanged.
            bool determineCompGUIDString1 = DShowLib.DSUtility.CompGUIDString(aStr, DSConst.FormatTypeGUID.FORMAT_VideoInfo);
            return determineCompGUIDString1;
        }

        // *****************************************
        // インスタンスの解放
        public void ClearFilter()
        {
            // After the filter step ClearPin empties the format list and mPinList is emptied, so
            // GetPinList must run again before GetFormatList.
            if (gGrpInfo.Filter != null)
            {           // Filterの削除
                gGrpInfo.Graph.RemoveFilter(gGrpInfo.Filter);
            }
            gGrpInfo.Filter = null;
            ClearPin();
            mPinList.Clear();
        }

        // ピンのクリア
        public void ClearPin()
        {
            // mFmtList is emptied, so any index into it must wait for a new GetFormatList call.
            gGrpInfo.Pin = null;
            mFmtList.Clear();
        }
    }
}
