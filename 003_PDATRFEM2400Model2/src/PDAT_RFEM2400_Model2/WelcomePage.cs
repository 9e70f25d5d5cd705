/*
 * Defines a startup form: a fixed-size, centred window that shows an embedded background image and
 * a wait message, with no icon or taskbar entry. Dispose also releases the component container
 * when one exists.
 */
using PDAT_RFEM2400_Model2.Properties;
using System.Drawing;
using System.Windows.Forms;

//ﾌｧｲﾙ名称          PDAT_Model2_Measure_WelcomPage.cs
//概要              起動画面

namespace PDAT_RFEM2400_Model2
{
    public class WelcomePage : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public WelcomePage()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WelcomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = PDAT_RFEM2400_Model2.Properties.Resources.WelcomPageFace;
            this.ClientSize = new System.Drawing.Size(639, 235);
            this.Name = "WelcomePage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "制御ソフトウエア起動中｡｡少しお待ちください。";
            this.ResumeLayout(false);

        }
    }
}
