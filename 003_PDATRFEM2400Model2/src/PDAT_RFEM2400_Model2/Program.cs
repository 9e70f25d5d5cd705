/*
 * Enables visual styles, makes GDI TextRenderer the default text rendering, then runs the
 * measurement form as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace PDAT_RFEM2400_Model2
{
    static class Program
    {
        /// <summary>
        /// ｱﾌﾟﾘｹｰｼｮﾝのﾒｲﾝ ｴﾝﾄﾘ ﾎﾟｲﾝﾄ
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PDAT_Model2_Measure());
        }
    }
}
