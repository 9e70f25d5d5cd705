/*
 * Draws the on/off timelines for six digital ports of remote 1 onto a Graphics the caller supplies
 * and keeps ownership of. Each active port gets its own horizontal row, rows 27 units apart scaled
 * by PortRect[1].SEY. For each sample, bit n of PortData[1].PortData[i] decides the pen: port n's
 * configured colour when the bit is set, white when it is clear. Sample positions are scaled by
 * PortRect[1].SEX, and inactive ports are skipped entirely.
 */
using System.Net.Sockets;

using LPR2430ERAV2;
using PDAT_Common_Model2;

#pragma warning disable CS0642
#pragma warning disable CS0168

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure
    {
        /// <summary>
        /// Start and Stop are reduced modulo 2048 before the checks. Example: 2050 and 2060 become
        /// 2 and 12 and still draw. A negative Start stays negative under C#'s % and returns.
        /// </summary>
        void Draw_GraphRemote01PortEach(System.Drawing.Graphics g, int Start, int Stop)
        {
            Start = Start % 2048;
            Stop = Stop % 2048;

            if ((Start < 0) || (Start >= 2047)) return;
            if (Start >= Stop) return;

            if (PDAT_M2Parameter.Remote[1].Port0.Active)
            {
                // The loop begins at Start + 1 because each segment joins sample i - 1 to sample
                // i, e.g. Start 0 and Stop 3 draw segments 0-1, 1-2 and 2-3.
                for (int i = Start + 1; i <= Stop; i++)
                {
                    System.Drawing.Pen Pen1;
                    // Port 0 owns bit 0x0001. The later ports test 0x0002, 0x0004, 0x0008, 0x0010
                    // and 0x0020, one bit each.
                    if ((PDAT_M2Parameter.PortData[1].PortData[i] & 0x0001) > 0)
                    {
                        Pen1 = new System.Drawing.Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_M2Parameter.Remote[1].Port0.PortDispColorIndex)), LineSizeGraphBoxNodePortEach);
                    }
                    else
                    {
                        Pen1 = new System.Drawing.Pen(System.Drawing.Color.FromName("White"), LineSizeGraphBoxNodePortEach);
                    }

                    // Example: SEX 0.5 and i 10 give X1 = 5 and X2 = (int)4.5 = 4.
                    int X1 = (int)(i * PDAT_M2Parameter.PortRect[1].SEX);
                    int X2 = (int)((i - 1) * PDAT_M2Parameter.PortRect[1].SEX);
                    // Port 0's row sits at 27 * SEY. The later rows are 54, 81, 108, 135 and 162
                    // for ports 1 to 5.
                    int Ye = (int)(27 * PDAT_M2Parameter.PortRect[1].SEY);
                    g.DrawLine(Pen1, X2, Ye, X1, Ye);
                }
            }

            // Port 1 tests bit 0x0002 and draws on row 54.
            if (PDAT_M2Parameter.Remote[1].Port1.Active)
            {
                for (int i = Start + 1; i <= Stop; i++)
                {
                    System.Drawing.Pen Pen2;
                    if ((PDAT_M2Parameter.PortData[1].PortData[i] & 0x0002) > 0)
                    {
                        Pen2 = new System.Drawing.Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_M2Parameter.Remote[1].Port1.PortDispColorIndex)), LineSizeGraphBoxNodePortEach);
                    }
                    else
                    {
                        Pen2 = new System.Drawing.Pen(System.Drawing.Color.FromName("White"), LineSizeGraphBoxNodePortEach);
                    }

                    int X1 = (int)(i * PDAT_M2Parameter.PortRect[1].SEX);
                    int X2 = (int)((i - 1) * PDAT_M2Parameter.PortRect[1].SEX);
                    int Ye = (int)(54 * PDAT_M2Parameter.PortRect[1].SEY);
                    g.DrawLine(Pen2, X2, Ye, X1, Ye);
                }
            }

            // Port 2 tests bit 0x0004 and draws on row 81.
            if (PDAT_M2Parameter.Remote[1].Port2.Active)
            {
                for (int i = Start + 1; i <= Stop; i++)
                {
                    System.Drawing.Pen Pen3;
                    if ((PDAT_M2Parameter.PortData[1].PortData[i] & 0x0004) > 0)
                    {
                        Pen3 = new System.Drawing.Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_M2Parameter.Remote[1].Port2.PortDispColorIndex)), LineSizeGraphBoxNodePortEach);
                    }
                    else
                    {
                        Pen3 = new System.Drawing.Pen(System.Drawing.Color.FromName("White"), LineSizeGraphBoxNodePortEach);
                    }

                    int X1 = (int)(i * PDAT_M2Parameter.PortRect[1].SEX);
                    int X2 = (int)((i - 1) * PDAT_M2Parameter.PortRect[1].SEX);
                    int Ye = (int)(81 * PDAT_M2Parameter.PortRect[1].SEY);
                    g.DrawLine(Pen3, X2, Ye, X1, Ye);
                }
            }

            // Port 3 tests bit 0x0008 and draws on row 108.
            if (PDAT_M2Parameter.Remote[1].Port3.Active)
            {
                for (int i = Start + 1; i <= Stop; i++)
                {
                    System.Drawing.Pen Pen4;
                    if ((PDAT_M2Parameter.PortData[1].PortData[i] & 0x0008) > 0)
                    {
                        Pen4 = new System.Drawing.Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_M2Parameter.Remote[1].Port3.PortDispColorIndex)), LineSizeGraphBoxNodePortEach);
                    }
                    else
                    {
                        Pen4 = new System.Drawing.Pen(System.Drawing.Color.FromName("White"), LineSizeGraphBoxNodePortEach);
                    }

                    int X1 = (int)(i * PDAT_M2Parameter.PortRect[1].SEX);
                    int X2 = (int)((i - 1) * PDAT_M2Parameter.PortRect[1].SEX);
                    int Ye = (int)(108 * PDAT_M2Parameter.PortRect[1].SEY);
                    g.DrawLine(Pen4, X2, Ye, X1, Ye);
                }
            }

            // Port 4 tests bit 0x0010 and draws on row 135.
            if (PDAT_M2Parameter.Remote[1].Port4.Active)
            {
                for (int i = Start + 1; i <= Stop; i++)
                {
                    System.Drawing.Pen Pen5;
                    if ((PDAT_M2Parameter.PortData[1].PortData[i] & 0x0010) > 0)
                    {
                        Pen5 = new System.Drawing.Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_M2Parameter.Remote[1].Port4.PortDispColorIndex)), LineSizeGraphBoxNodePortEach);
                    }
                    else
                    {
                        Pen5 = new System.Drawing.Pen(System.Drawing.Color.FromName("White"), LineSizeGraphBoxNodePortEach);
                    }

                    int X1 = (int)(i * PDAT_M2Parameter.PortRect[1].SEX);
                    int X2 = (int)((i - 1) * PDAT_M2Parameter.PortRect[1].SEX);
                    int Ye = (int)(135 * PDAT_M2Parameter.PortRect[1].SEY);
                    g.DrawLine(Pen5, X2, Ye, X1, Ye);
                }
            }

            // Port 5 tests bit 0x0020 and draws on the lowest row, 162.
            if (PDAT_M2Parameter.Remote[1].Port5.Active)
            {
                for (int i = Start + 1; i <= Stop; i++)
                {
                    System.Drawing.Pen Pen6;
                    if ((PDAT_M2Parameter.PortData[1].PortData[i] & 0x0020) > 0)
                    {
                        Pen6 = new System.Drawing.Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_M2Parameter.Remote[1].Port5.PortDispColorIndex)), LineSizeGraphBoxNodePortEach);
                    }
                    else
                    {
                        Pen6 = new System.Drawing.Pen(System.Drawing.Color.FromName("White"), LineSizeGraphBoxNodePortEach);
                    }

                    int X1 = (int)(i * PDAT_M2Parameter.PortRect[1].SEX);
                    int X2 = (int)((i - 1) * PDAT_M2Parameter.PortRect[1].SEX);
                    int Ye = (int)(162 * PDAT_M2Parameter.PortRect[1].SEY);
                    g.DrawLine(Pen6, X2, Ye, X1, Ye);
                }
            }
        }
    }
}
