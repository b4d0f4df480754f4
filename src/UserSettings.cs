using System;
using System.Drawing;
using System.Windows.Forms;

namespace brimeNia
{
	/// <summary>
	/// The options dialog. It shows the four [Settings] values of keybinder_settings.ini, and Save
	/// writes them back. Form1 reads the file only at start, so they take effect at the next start.
	/// </summary>
	public class UserSettings : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox wintitle_box;
		private System.Windows.Forms.CheckBox hk_enable_check;
		private System.Windows.Forms.CheckBox min_window_check;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox loadfile_box;
		private System.Windows.Forms.Button save_btn;
		private System.Windows.Forms.Button cancel_btn;

		public UserSettings()
		{
			InitializeComponent();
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
            this.label1 = new System.Windows.Forms.Label();
            this.wintitle_box = new System.Windows.Forms.TextBox();
            this.hk_enable_check = new System.Windows.Forms.CheckBox();
            this.min_window_check = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.loadfile_box = new System.Windows.Forms.TextBox();
            this.save_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Window title (ALL_WINDOWS for every window)";
            // 
            // wintitle_box
            // 
            this.wintitle_box.Location = new Point(12, 30);
            this.wintitle_box.Name = "wintitle_box";
            this.wintitle_box.Size = new Size(336, 20);
            this.wintitle_box.TabIndex = 1;
            // 
            // hk_enable_check
            // 
            this.hk_enable_check.AutoSize = true;
            this.hk_enable_check.Location = new Point(12, 60);
            this.hk_enable_check.Name = "hk_enable_check";
            this.hk_enable_check.TabIndex = 2;
            this.hk_enable_check.Text = "Enable hotkeys at start";
            // 
            // min_window_check
            // 
            this.min_window_check.AutoSize = true;
            this.min_window_check.Location = new Point(12, 84);
            this.min_window_check.Name = "min_window_check";
            this.min_window_check.TabIndex = 3;
            this.min_window_check.Text = "Start minimized";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 114);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "Keybinds file opened at start";
            // 
            // loadfile_box
            // 
            this.loadfile_box.Location = new Point(12, 132);
            this.loadfile_box.Name = "loadfile_box";
            this.loadfile_box.Size = new Size(336, 20);
            this.loadfile_box.TabIndex = 5;
            // 
            // save_btn
            // 
            this.save_btn.Location = new Point(192, 166);
            this.save_btn.Name = "save_btn";
            this.save_btn.Size = new Size(75, 23);
            this.save_btn.TabIndex = 6;
            this.save_btn.Text = "Save";
            this.save_btn.Click += new System.EventHandler(this.save_btn_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.DialogResult = DialogResult.Cancel;
            this.cancel_btn.Location = new Point(273, 166);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new Size(75, 23);
            this.cancel_btn.TabIndex = 7;
            this.cancel_btn.Text = "Cancel";
            // 
            // UserSettings
            // 
            this.AcceptButton = this.save_btn;
            this.CancelButton = this.cancel_btn;
            this.ClientSize = new Size(360, 201);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.wintitle_box);
            this.Controls.Add(this.hk_enable_check);
            this.Controls.Add(this.min_window_check);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.loadfile_box);
            this.Controls.Add(this.save_btn);
            this.Controls.Add(this.cancel_btn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserSettings";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.UserSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void UserSettings_Load(object sender, System.EventArgs e)
        {
            // This is the same file Form1 reads at start.
            IniFile ini = new IniFile(Form1.FileSettingPath);
            // A missing value reads as an empty string, so the box starts empty.
            wintitle_box.Text = ini.IniReadValue("Settings", Form1.wintitle_key);
            // Any case of "true" checks the box. Anything else unchecks it, including a missing
            // value or "no".
            hk_enable_check.Checked = ini.IniReadValue("Settings", Form1.hk_enable_key).ToUpper() == "TRUE";
            min_window_check.Checked = ini.IniReadValue("Settings", Form1.min_window_key).ToUpper() == "TRUE";
            loadfile_box.Text = ini.IniReadValue("Settings", Form1.loadfile_key);
        }

        /// <summary>
        /// Writes the four values, the check boxes as true or false. Cancel closes without this.
        /// </summary>
        private void save_btn_Click(object sender, System.EventArgs e)
        {
            IniFile ini = new IniFile(Form1.FileSettingPath);
            ini.IniWriteValue("Settings", Form1.wintitle_key, wintitle_box.Text);
            // The check boxes are written in lower case, which the start-up read also accepts.
            ini.IniWriteValue("Settings", Form1.hk_enable_key, hk_enable_check.Checked ? "true" : "false");
            ini.IniWriteValue("Settings", Form1.min_window_key, min_window_check.Checked ? "true" : "false");
            // An empty box is written as an empty value, not removed.
            ini.IniWriteValue("Settings", Form1.loadfile_key, loadfile_box.Text);
            Close();
        }
	}
}
