/*
 * Shows the program title and, below it, the version that Application.ProductVersion reports, in a
 * fixed dialog.
 */
using System;
using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_hakkinda : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        public frm_hakkinda()
        {
            InitializeComponent();
            label2.Text = "Sürüm " + Application.ProductVersion;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Teknik Servis Programı";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 55);
            this.label2.Name = "label2";
            // 
            // frm_hakkinda
            // 
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frm_hakkinda";
            this.Text = "Hakkında";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
