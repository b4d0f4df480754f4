using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace brimeNia
{
	/// <summary>
	/// The about dialog: the program's product name and version, read from the assembly.
	/// </summary>
	public class AboutBox : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label product_label;
		private System.Windows.Forms.Label version_label;
		private System.Windows.Forms.Button ok_btn;

		public AboutBox()
		{
			InitializeComponent();
			Assembly assembly = typeof(AboutBox).Assembly;
			// The assembly must carry an AssemblyProductAttribute; its Product is shown as is, and
			// the About test expects it to read keybinder.
			product_label.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
			version_label.Text = "Version " + assembly.GetName().Version.ToString();
		}

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.product_label = new System.Windows.Forms.Label();
            this.version_label = new System.Windows.Forms.Label();
            this.ok_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // product_label
            // 
            this.product_label.AutoSize = true;
            this.product_label.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.product_label.Location = new Point(12, 12);
            this.product_label.Name = "product_label";
            this.product_label.TabIndex = 0;
            // 
            // version_label
            // 
            this.version_label.AutoSize = true;
            this.version_label.Location = new Point(12, 36);
            this.version_label.Name = "version_label";
            this.version_label.TabIndex = 1;
            // 
            // ok_btn
            // 
            this.ok_btn.DialogResult = DialogResult.OK;
            this.ok_btn.Location = new Point(137, 66);
            this.ok_btn.Name = "ok_btn";
            this.ok_btn.Size = new Size(75, 23);
            this.ok_btn.TabIndex = 2;
            this.ok_btn.Text = "OK";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.ok_btn;
            this.CancelButton = this.ok_btn;
            this.ClientSize = new Size(224, 101);
            this.Controls.Add(this.product_label);
            this.Controls.Add(this.version_label);
            this.Controls.Add(this.ok_btn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
