/*
 * Holds the constants, enums and one helper used by the Model2 measurement screens, on top of the
 * common constant class it inherits from. MainMode_Type values are passed to the form's menu-strip
 * setup: NewNetworkCreation while the network screen is open, FreeOperation after it closes.
 * MainDisplay_Type names display views. CoutUp_ShowPageSelect switches the page selection between
 * the port and channel pages.
 */
using PDAT_Common_Model2;
using System;

namespace PDAT_RFEM2400_Model2
{
    class PDAT_M2Constant : PDAT_C2Constant
    {
        internal enum MainMode_Type
        {
            FreeOperation,
            ComPortSelect,
            Registration,
            Measurement,
            Parameter,
            ChannelSet,
            NewNetworkCreation,
            Parsonal,
            Condition,
        }

        internal enum MainDisplay_Type
        {
            Main,
            Param,
            Graph,
            Data,
        }

        /*=============*/
        /* const定数定義   */
        /*=============*/
        internal const int Time_Interval = 50;                            //ﾀｲﾏｰ間隔
        internal const int Interval_Timing = 5;
        internal const int Max_MeasureRetry = 2;                          //測定ﾘﾄﾗｲ
        internal const int Max_listOut = 30;                              //新ﾈｯﾄﾜｰｸ最大格納数(30回)

        /// <summary>
        /// Alternates between two pages: PortPage gives ChannelPage, ChannelPage gives PortPage,
        /// and any other value falls back to PortPage, so repeated calls toggle between the two.
        /// </summary>
        internal static ShowPageSelect_Type CoutUp_ShowPageSelect(ShowPageSelect_Type ShowPageSelect)
        {
            ShowPageSelect_Type Show = ShowPageSelect_Type.PortPage;
            switch (ShowPageSelect)
            {
                case ShowPageSelect_Type.PortPage:
                    Show = ShowPageSelect_Type.ChannelPage;
                    break;

                case ShowPageSelect_Type.ChannelPage:
                    Show = ShowPageSelect_Type.PortPage;
                    break;

                default:
                    Show = ShowPageSelect_Type.PortPage;
                    break;
            }
            return Show;
        }
        /// <summary>
        /// Bounds every node loop on the new-network screen, which has exactly 20 node panels (00
        /// to 19); the per-panel switches there have cases only for 0 to 19, so a larger value
        /// would reach indexes that nothing handles.
        /// </summary>
        internal const int Max_Node = 20;                                 //最大ﾉｰﾄﾞ数
        //IOﾎﾟｰﾄ
        internal const Byte PortAlarm = 0x20;                             //ｱﾗｰﾑﾎﾟｰﾄ
        internal const Byte PortSwitch = 0x04;                            //切替ﾎﾟｰﾄ
        internal const int Max_ADCDataReadingBox = 6;                     //記録用ボックス数
        internal const int Max_ADCDataReadingTimes = 100;                 //記録数
    }
}
