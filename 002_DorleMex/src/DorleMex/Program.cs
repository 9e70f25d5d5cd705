/*
 * Starts the Windows Forms application with visual styles and GDI+ text rendering, then runs the
 * PDAT_Model2_Analysis form until it closes.
 */
using System;
using System.Windows.Forms;

namespace DorleMex
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PDAT_Model2_Analysis());
        }
    }
}
