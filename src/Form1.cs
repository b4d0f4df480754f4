/*
 * Builds the main window of a keybinder with twenty rows, each pairing a text box of keys to send,
 * a drop-down hotkey and an activate checkbox. Each row is mirrored into one of twenty static
 * keybind objects, whose text, key and active flags change as soon as the row's controls change.
 * On load the keyboard hook is started and every row is reset to defaults. The settings ini beside
 * the executable is then read to set the target window title, possibly stop the hook, minimize the
 * window and load a start file. Rows are saved to and loaded from .sav files through IniFile under
 * the SendKey, HotKey and Activate sections, with the hotkey stored as its index into the shared
 * drop-down list. Because control events write straight into the keybind objects, any code that
 * sets a control's value also updates the matching keybind.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace brimeNia
{
	/// <summary>
	/// Main form. The twenty rows are separate named fields and handlers rather than arrays, so a
	/// change to one row's behaviour has to be repeated in each numbered handler and in the save,
	/// load and reset lists.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Key names looked up in the Settings section of keybinder_settings.ini by LoadSettings.
		/// The title, hotkey and minimize keys are written with defaults when that file cannot be
		/// read; the start file key is only ever read.
		/// </summary>
		public const string wintitle_key = "WindowTitleName"; 
		public const string hk_enable_key = "EnableHotKeys";
		public const string min_window_key = "MinimizeWindow";
		/// <summary>
		/// Names a save file path that LoadSettings hands to load_sav after the other settings are
		/// applied.
		/// </summary>
		public const string loadfile_key = "FileStartPath";
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Drop-down for row 1's hotkey, filled from hotkeyItems in InitializeComponent. Its
		/// SelectedIndex is the number that save_ini stores and load_sav restores.
		/// </summary>
		private System.Windows.Forms.ComboBox hotkey1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox hotkey6;
		private System.Windows.Forms.ComboBox hotkey8;
		private System.Windows.Forms.ComboBox hotkey7;
		private System.Windows.Forms.ComboBox hotkey10;
		private System.Windows.Forms.ComboBox hotkey9;
		/// <summary>
		/// Checkbox for row 1. Toggling it raises activate1_CheckedChanged, which copies the row
		/// into keyb1 and sets its active flags; activate2 to activate20 work the same way for
		/// their own rows.
		/// </summary>
		public System.Windows.Forms.CheckBox activate1;
		public System.Windows.Forms.CheckBox activate2;
		public System.Windows.Forms.CheckBox activate4;
		public System.Windows.Forms.CheckBox activate3;
		public System.Windows.Forms.CheckBox activate8;
		public System.Windows.Forms.CheckBox activate7;
		public System.Windows.Forms.CheckBox activate6;
		public System.Windows.Forms.CheckBox activate5;
		public System.Windows.Forms.CheckBox activate10;
		public System.Windows.Forms.CheckBox activate9;
		public System.Windows.Forms.ComboBox hotkey2;
		public System.Windows.Forms.ComboBox hotkey3;
		public System.Windows.Forms.ComboBox hotkey4;
		public System.Windows.Forms.ComboBox hotkey5;
		private System.Windows.Forms.ComboBox hotkey20;
		private System.Windows.Forms.ComboBox hotkey19;
		private System.Windows.Forms.ComboBox hotkey18;
		private System.Windows.Forms.ComboBox hotkey17;
		private System.Windows.Forms.ComboBox hotkey16;
		private System.Windows.Forms.ComboBox hotkey15;
		private System.Windows.Forms.ComboBox hotkey14;
		private System.Windows.Forms.ComboBox hotkey13;
		private System.Windows.Forms.ComboBox hotkey12;
		public System.Windows.Forms.CheckBox activate20;
		public System.Windows.Forms.CheckBox activate19;
		public System.Windows.Forms.CheckBox activate18;
		public System.Windows.Forms.CheckBox activate17;
		public System.Windows.Forms.CheckBox activate16;
		public System.Windows.Forms.CheckBox activate15;
		public System.Windows.Forms.CheckBox activate14;
		public System.Windows.Forms.CheckBox activate13;
		public System.Windows.Forms.CheckBox activate12;
		public System.Windows.Forms.CheckBox activate11;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox hotkey11;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// ent11 to ent20 hold the send text for the right-hand column of rows. Each TextChanged
		/// handler copies its box's text into the keybind with the same number.
		/// </summary>
		private System.Windows.Forms.TextBox ent20;
		private System.Windows.Forms.TextBox ent19;
		private System.Windows.Forms.TextBox ent18;
		private System.Windows.Forms.TextBox ent17;
		private System.Windows.Forms.TextBox ent16;
		private System.Windows.Forms.TextBox ent15;
		private System.Windows.Forms.TextBox ent14;
		private System.Windows.Forms.TextBox ent13;
		private System.Windows.Forms.TextBox ent12;
		private System.Windows.Forms.TextBox ent11;

		/// <summary>
		/// One keybind per row, numbered like the controls: keybN is written only through the entN,
		/// hotkeyN and activateN handlers and by ResetEverything and load_sav. They are static, so
		/// they live for the whole process and are shared by every Form1 instance rather than
		/// belonging to one window.
		/// </summary>
		public static keybind keyb1 = new keybind();
		public static keybind keyb2 = new keybind();
		public static keybind keyb3 = new keybind();
		public static keybind keyb4 = new keybind();
		public static keybind keyb5 = new keybind();
		public static keybind keyb6 = new keybind();
		public static keybind keyb7 = new keybind();
		public static keybind keyb8 = new keybind();
		public static keybind keyb9 = new keybind();
		public static keybind keyb10 = new keybind();
		public static keybind keyb11 = new keybind();
		public static keybind keyb12 = new keybind();
		public static keybind keyb13 = new keybind();
		public static keybind keyb14 = new keybind();
		public static keybind keyb15 = new keybind();
		public static keybind keyb16 = new keybind();
		public static keybind keyb17 = new keybind();
		public static keybind keyb18 = new keybind();
		public static keybind keyb19 = new keybind();
		public static keybind keyb20 = new keybind();

        /// <summary>
        /// Tracks whether hk is currently started, and starts true because Form1_Load starts the
        /// hook before anything reads this flag. hotkey_enable_Click uses it to decide whether to
        /// stop or start the hook, so every place that starts or stops hk must also set it, as
        /// LoadSettings does.
        /// </summary>
        public static bool IsHookEnabled = true;
        /// <summary>
        /// Folder of the executable, used as the first folder shown by the open and save dialogs.
        /// </summary>
        public static string prog_path = Application.StartupPath;
		/// <summary>
		/// Settings file path built by plain string concatenation with a backslash separator, so it
		/// always points into the executable's folder no matter what the current directory is.
		/// </summary>
		public static string FileSettingPath = Application.StartupPath + "\\keybinder_settings.ini";

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton new_project;
		private System.Windows.Forms.ToolStripButton open_project;
		private System.Windows.Forms.ToolStripButton save_project;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton hotkey_enable;
		private System.Windows.Forms.ToolStripButton quit_btn;
		private System.Windows.Forms.ToolStripButton About_btn;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripButton settings_btn;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		/// <summary>
		/// ent1 to ent10 are the send text boxes for the left-hand column of rows, laid out top to
		/// bottom in number order.
		/// </summary>
		private System.Windows.Forms.TextBox ent1;
		private System.Windows.Forms.TextBox ent2;
		private System.Windows.Forms.TextBox ent3;
		private System.Windows.Forms.TextBox ent6;
		private System.Windows.Forms.TextBox ent5;
		private System.Windows.Forms.TextBox ent4;
		private System.Windows.Forms.TextBox ent9;
		private System.Windows.Forms.TextBox ent8;
		private System.Windows.Forms.TextBox ent7;
		private System.Windows.Forms.TextBox ent10;

        //entries of every hotkey drop down list, the saved files store the index into this list
        private static readonly object[] hotkeyItems = new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "0",
            "+", "*", "-", "/",
            "Numpad1", "Numpad2", "Numpad3", "Numpad4", "Numpad5", "Numpad6", "Numpad7", "Numpad8", "Numpad9", "Numpad0",
            ".", ",", "'", "#", "]", "[", ";",
            "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S",
            "U", "V", "W", "X", "Y", "Z",
            "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "F11", "F12",
            "Insert", "Delete", "Home", "End", "Page up", "Page down", "Window Key",
            "Left Ctrl", "Right Ctrl", "Left Shift", "Right Shift",
            "Left Arrow", "Right Arrow", "Up Arrow", "Down Arrow"};

        /// <summary>
        /// Keyboard hook owned by this form. InitializeHook starts it on load, and
        /// hotkey_enable_Click and LoadSettings stop or restart it; its window title and
        /// all-windows settings are static members of KeyHook set in LoadSettings.
        /// </summary>
        private KeyHook hk = new KeyHook();

		/// <summary>
		/// Only builds the controls. The hook, row defaults and settings are applied later in
		/// Form1_Load, when the Load event fires.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Standard form disposal: when called with disposing true, the component container is
        /// released if it exists, then the base Form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and lays out the two columns of rows. The left column runs from x
        /// 12 to the checkboxes at x 363 and the right from x 415 to x 766, with rows 41 pixels
        /// apart starting at y 60. Every hotkey drop-down is filled from hotkeyItems and each
        /// control's event is wired to its numbered handler. The drop-downs use DropDownList, so
        /// only listed entries can be chosen, but none is selected until ResetEverything runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.new_project = new System.Windows.Forms.ToolStripButton();
            this.open_project = new System.Windows.Forms.ToolStripButton();
            this.save_project = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.hotkey_enable = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.settings_btn = new System.Windows.Forms.ToolStripButton();
            this.About_btn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.quit_btn = new System.Windows.Forms.ToolStripButton();
            this.ent1 = new System.Windows.Forms.TextBox();
            this.ent2 = new System.Windows.Forms.TextBox();
            this.ent3 = new System.Windows.Forms.TextBox();
            this.ent6 = new System.Windows.Forms.TextBox();
            this.ent5 = new System.Windows.Forms.TextBox();
            this.ent4 = new System.Windows.Forms.TextBox();
            this.ent9 = new System.Windows.Forms.TextBox();
            this.ent8 = new System.Windows.Forms.TextBox();
            this.ent7 = new System.Windows.Forms.TextBox();
            this.ent10 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.hotkey1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.activate1 = new System.Windows.Forms.CheckBox();
            this.activate2 = new System.Windows.Forms.CheckBox();
            this.activate4 = new System.Windows.Forms.CheckBox();
            this.activate3 = new System.Windows.Forms.CheckBox();
            this.activate8 = new System.Windows.Forms.CheckBox();
            this.activate7 = new System.Windows.Forms.CheckBox();
            this.activate6 = new System.Windows.Forms.CheckBox();
            this.activate5 = new System.Windows.Forms.CheckBox();
            this.activate10 = new System.Windows.Forms.CheckBox();
            this.activate9 = new System.Windows.Forms.CheckBox();
            this.hotkey2 = new System.Windows.Forms.ComboBox();
            this.hotkey4 = new System.Windows.Forms.ComboBox();
            this.hotkey3 = new System.Windows.Forms.ComboBox();
            this.hotkey6 = new System.Windows.Forms.ComboBox();
            this.hotkey5 = new System.Windows.Forms.ComboBox();
            this.hotkey8 = new System.Windows.Forms.ComboBox();
            this.hotkey7 = new System.Windows.Forms.ComboBox();
            this.hotkey10 = new System.Windows.Forms.ComboBox();
            this.hotkey9 = new System.Windows.Forms.ComboBox();
            this.hotkey20 = new System.Windows.Forms.ComboBox();
            this.hotkey19 = new System.Windows.Forms.ComboBox();
            this.hotkey18 = new System.Windows.Forms.ComboBox();
            this.hotkey17 = new System.Windows.Forms.ComboBox();
            this.hotkey16 = new System.Windows.Forms.ComboBox();
            this.hotkey15 = new System.Windows.Forms.ComboBox();
            this.hotkey14 = new System.Windows.Forms.ComboBox();
            this.hotkey13 = new System.Windows.Forms.ComboBox();
            this.hotkey12 = new System.Windows.Forms.ComboBox();
            this.activate20 = new System.Windows.Forms.CheckBox();
            this.activate19 = new System.Windows.Forms.CheckBox();
            this.activate18 = new System.Windows.Forms.CheckBox();
            this.activate17 = new System.Windows.Forms.CheckBox();
            this.activate16 = new System.Windows.Forms.CheckBox();
            this.activate15 = new System.Windows.Forms.CheckBox();
            this.activate14 = new System.Windows.Forms.CheckBox();
            this.activate13 = new System.Windows.Forms.CheckBox();
            this.activate12 = new System.Windows.Forms.CheckBox();
            this.activate11 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.hotkey11 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ent20 = new System.Windows.Forms.TextBox();
            this.ent19 = new System.Windows.Forms.TextBox();
            this.ent18 = new System.Windows.Forms.TextBox();
            this.ent17 = new System.Windows.Forms.TextBox();
            this.ent16 = new System.Windows.Forms.TextBox();
            this.ent15 = new System.Windows.Forms.TextBox();
            this.ent14 = new System.Windows.Forms.TextBox();
            this.ent13 = new System.Windows.Forms.TextBox();
            this.ent12 = new System.Windows.Forms.TextBox();
            this.ent11 = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.None;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.new_project,
            this.open_project,
            this.save_project,
            this.toolStripSeparator1,
            this.hotkey_enable,
            this.toolStripSeparator2,
            this.settings_btn,
            this.About_btn,
            this.toolStripSeparator3,
            this.quit_btn});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new Size(801, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // new_project
            // 
            this.new_project.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.new_project.Image = ((Image)(resources.GetObject("new_project.Image")));
            this.new_project.Name = "new_project";
            this.new_project.Size = new Size(23, 22);
            this.new_project.Text = "Clear all";
            this.new_project.Click += new System.EventHandler(this.new_project_Click);
            // 
            // open_project
            // 
            this.open_project.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.open_project.Image = ((Image)(resources.GetObject("open_project.Image")));
            this.open_project.Name = "open_project";
            this.open_project.Size = new Size(23, 22);
            this.open_project.Text = "Open a saved file";
            this.open_project.Click += new System.EventHandler(this.open_project_Click);
            // 
            // save_project
            // 
            this.save_project.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.save_project.Image = ((Image)(resources.GetObject("save_project.Image")));
            this.save_project.Name = "save_project";
            this.save_project.Size = new Size(23, 22);
            this.save_project.Text = "Save current keybinds";
            this.save_project.Click += new System.EventHandler(this.save_project_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // hotkey_enable
            // 
            this.hotkey_enable.BackColor = Color.DarkOrange;
            this.hotkey_enable.BackgroundImageLayout = ImageLayout.None;
            this.hotkey_enable.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.hotkey_enable.ForeColor = SystemColors.ControlText;
            this.hotkey_enable.Image = ((Image)(resources.GetObject("hotkey_enable.Image")));
            this.hotkey_enable.Name = "hotkey_enable";
            this.hotkey_enable.Size = new Size(23, 22);
            this.hotkey_enable.Text = "Enable/Disable HotKeys";
            this.hotkey_enable.Click += new System.EventHandler(this.hotkey_enable_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // settings_btn
            // 
            this.settings_btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.settings_btn.Image = ((Image)(resources.GetObject("settings_btn.Image")));
            this.settings_btn.Name = "settings_btn";
            this.settings_btn.Size = new Size(23, 22);
            this.settings_btn.Text = "Options";
            this.settings_btn.Click += new System.EventHandler(this.settings_btn_Click);
            // 
            // About_btn
            // 
            this.About_btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.About_btn.Image = ((Image)(resources.GetObject("About_btn.Image")));
            this.About_btn.Name = "About_btn";
            this.About_btn.Size = new Size(23, 22);
            this.About_btn.Text = "About";
            this.About_btn.Click += new System.EventHandler(this.About_btn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // quit_btn
            // 
            this.quit_btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.quit_btn.Image = ((Image)(resources.GetObject("quit_btn.Image")));
            this.quit_btn.Name = "quit_btn";
            this.quit_btn.Size = new Size(23, 22);
            this.quit_btn.Text = "Quit";
            this.quit_btn.Click += new System.EventHandler(this.quit_btn_Click);
            // 
            // ent1
            // 
            this.ent1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent1.BorderStyle = BorderStyle.FixedSingle;
            this.ent1.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent1.Location = new Point(12, 60);
            this.ent1.Name = "ent1";
            this.ent1.Size = new Size(211, 19);
            this.ent1.TabIndex = 1;
            this.ent1.TextChanged += new System.EventHandler(this.ent1_TextChanged);
            // 
            // ent2
            // 
            this.ent2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent2.BorderStyle = BorderStyle.FixedSingle;
            this.ent2.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent2.Location = new Point(12, 101);
            this.ent2.Name = "ent2";
            this.ent2.Size = new Size(211, 19);
            this.ent2.TabIndex = 2;
            this.ent2.TextChanged += new System.EventHandler(this.ent2_TextChanged);
            // 
            // ent3
            // 
            this.ent3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent3.BorderStyle = BorderStyle.FixedSingle;
            this.ent3.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent3.Location = new Point(12, 142);
            this.ent3.Name = "ent3";
            this.ent3.Size = new Size(211, 19);
            this.ent3.TabIndex = 3;
            this.ent3.TextChanged += new System.EventHandler(this.ent3_TextChanged);
            // 
            // ent6
            // 
            this.ent6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent6.BorderStyle = BorderStyle.FixedSingle;
            this.ent6.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent6.Location = new Point(12, 265);
            this.ent6.Name = "ent6";
            this.ent6.Size = new Size(211, 19);
            this.ent6.TabIndex = 6;
            this.ent6.TextChanged += new System.EventHandler(this.ent6_TextChanged);
            // 
            // ent5
            // 
            this.ent5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent5.BorderStyle = BorderStyle.FixedSingle;
            this.ent5.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent5.Location = new Point(12, 224);
            this.ent5.Name = "ent5";
            this.ent5.Size = new Size(211, 19);
            this.ent5.TabIndex = 5;
            this.ent5.TextChanged += new System.EventHandler(this.ent5_TextChanged);
            // 
            // ent4
            // 
            this.ent4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent4.BorderStyle = BorderStyle.FixedSingle;
            this.ent4.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent4.Location = new Point(12, 183);
            this.ent4.Name = "ent4";
            this.ent4.Size = new Size(211, 19);
            this.ent4.TabIndex = 4;
            this.ent4.TextChanged += new System.EventHandler(this.ent4_TextChanged);
            // 
            // ent9
            // 
            this.ent9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent9.BorderStyle = BorderStyle.FixedSingle;
            this.ent9.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent9.Location = new Point(12, 388);
            this.ent9.Name = "ent9";
            this.ent9.Size = new Size(211, 19);
            this.ent9.TabIndex = 9;
            this.ent9.TextChanged += new System.EventHandler(this.ent9_TextChanged);
            // 
            // ent8
            // 
            this.ent8.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent8.BorderStyle = BorderStyle.FixedSingle;
            this.ent8.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent8.Location = new Point(12, 347);
            this.ent8.Name = "ent8";
            this.ent8.Size = new Size(211, 19);
            this.ent8.TabIndex = 8;
            this.ent8.TextChanged += new System.EventHandler(this.ent8_TextChanged);
            // 
            // ent7
            // 
            this.ent7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent7.BorderStyle = BorderStyle.FixedSingle;
            this.ent7.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent7.Location = new Point(12, 306);
            this.ent7.Name = "ent7";
            this.ent7.Size = new Size(211, 19);
            this.ent7.TabIndex = 7;
            this.ent7.TextChanged += new System.EventHandler(this.ent7_TextChanged);
            // 
            // ent10
            // 
            this.ent10.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent10.BorderStyle = BorderStyle.FixedSingle;
            this.ent10.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent10.Location = new Point(12, 429);
            this.ent10.Name = "ent10";
            this.ent10.Size = new Size(211, 19);
            this.ent10.TabIndex = 10;
            this.ent10.TextChanged += new System.EventHandler(this.ent10_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(22, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 14);
            this.label1.TabIndex = 12;
            this.label1.Text = "Send Keys";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(259, 33);
            this.label2.Name = "label2";
            this.label2.Size = new Size(46, 14);
            this.label2.TabIndex = 13;
            this.label2.Text = "Hotkey";
            // 
            // hotkey1
            // 
            this.hotkey1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey1.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey1.FormattingEnabled = true;
            this.hotkey1.Items.AddRange(hotkeyItems);
            this.hotkey1.Location = new Point(239, 60);
            this.hotkey1.Name = "hotkey1";
            this.hotkey1.Size = new Size(100, 19);
            this.hotkey1.TabIndex = 14;
            this.hotkey1.SelectedIndexChanged += new System.EventHandler(this.hotkey1_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(344, 33);
            this.label3.Name = "label3";
            this.label3.Size = new Size(52, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "Activate";
            // 
            // activate1
            // 
            this.activate1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate1.AutoSize = true;
            this.activate1.FlatAppearance.MouseDownBackColor = Color.Red;
            this.activate1.Location = new Point(363, 65);
            this.activate1.Name = "activate1";
            this.activate1.Size = new Size(15, 14);
            this.activate1.TabIndex = 16;
            this.activate1.UseVisualStyleBackColor = true;
            this.activate1.CheckedChanged += new System.EventHandler(this.activate1_CheckedChanged);
            // 
            // activate2
            // 
            this.activate2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate2.AutoSize = true;
            this.activate2.FlatAppearance.MouseDownBackColor = Color.Red;
            this.activate2.Location = new Point(363, 106);
            this.activate2.Name = "activate2";
            this.activate2.Size = new Size(15, 14);
            this.activate2.TabIndex = 17;
            this.activate2.UseVisualStyleBackColor = true;
            this.activate2.CheckedChanged += new System.EventHandler(this.activate2_CheckedChanged);
            // 
            // activate4
            // 
            this.activate4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate4.AutoSize = true;
            this.activate4.FlatAppearance.MouseDownBackColor = Color.Red;
            this.activate4.Location = new Point(363, 188);
            this.activate4.Name = "activate4";
            this.activate4.Size = new Size(15, 14);
            this.activate4.TabIndex = 19;
            this.activate4.UseVisualStyleBackColor = true;
            this.activate4.CheckedChanged += new System.EventHandler(this.activate4_CheckedChanged);
            // 
            // activate3
            // 
            this.activate3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate3.AutoSize = true;
            this.activate3.FlatAppearance.MouseDownBackColor = Color.Red;
            this.activate3.Location = new Point(363, 147);
            this.activate3.Name = "activate3";
            this.activate3.Size = new Size(15, 14);
            this.activate3.TabIndex = 18;
            this.activate3.UseVisualStyleBackColor = true;
            this.activate3.CheckedChanged += new System.EventHandler(this.activate3_CheckedChanged);
            // 
            // activate8
            // 
            this.activate8.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate8.AutoSize = true;
            this.activate8.FlatAppearance.MouseDownBackColor = Color.Red;
            this.activate8.Location = new Point(363, 352);
            this.activate8.Name = "activate8";
            this.activate8.Size = new Size(15, 14);
            this.activate8.TabIndex = 23;
            this.activate8.UseVisualStyleBackColor = true;
            this.activate8.CheckedChanged += new System.EventHandler(this.activate8_CheckedChanged);
            // 
            // activate7
            // 
            this.activate7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate7.AutoSize = true;
            this.activate7.FlatAppearance.MouseDownBackColor = Color.Red;
            this.activate7.Location = new Point(363, 311);
            this.activate7.Name = "activate7";
            this.activate7.Size = new Size(15, 14);
            this.activate7.TabIndex = 22;
            this.activate7.UseVisualStyleBackColor = true;
            this.activate7.CheckedChanged += new System.EventHandler(this.activate7_CheckedChanged);
            // 
            // activate6
            // 
            this.activate6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate6.AutoSize = true;
            this.activate6.FlatAppearance.MouseDownBackColor = Color.Red;
            this.activate6.Location = new Point(363, 270);
            this.activate6.Name = "activate6";
            this.activate6.Size = new Size(15, 14);
            this.activate6.TabIndex = 21;
            this.activate6.UseVisualStyleBackColor = true;
            this.activate6.CheckedChanged += new System.EventHandler(this.activate6_CheckedChanged);
            // 
            // activate5
            // 
            this.activate5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate5.AutoSize = true;
            this.activate5.FlatAppearance.MouseDownBackColor = Color.Red;
            this.activate5.Location = new Point(363, 229);
            this.activate5.Name = "activate5";
            this.activate5.Size = new Size(15, 14);
            this.activate5.TabIndex = 20;
            this.activate5.UseVisualStyleBackColor = true;
            this.activate5.CheckedChanged += new System.EventHandler(this.activate5_CheckedChanged);
            // 
            // activate10
            // 
            this.activate10.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate10.AutoSize = true;
            this.activate10.FlatAppearance.MouseDownBackColor = Color.Red;
            this.activate10.Location = new Point(363, 434);
            this.activate10.Name = "activate10";
            this.activate10.Size = new Size(15, 14);
            this.activate10.TabIndex = 25;
            this.activate10.UseVisualStyleBackColor = true;
            this.activate10.CheckedChanged += new System.EventHandler(this.activate10_CheckedChanged);
            // 
            // activate9
            // 
            this.activate9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate9.AutoSize = true;
            this.activate9.FlatAppearance.MouseDownBackColor = Color.Red;
            this.activate9.Location = new Point(363, 393);
            this.activate9.Name = "activate9";
            this.activate9.Size = new Size(15, 14);
            this.activate9.TabIndex = 24;
            this.activate9.UseVisualStyleBackColor = true;
            this.activate9.CheckedChanged += new System.EventHandler(this.activate9_CheckedChanged);
            // 
            // hotkey2
            // 
            this.hotkey2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey2.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey2.FormattingEnabled = true;
            this.hotkey2.Items.AddRange(hotkeyItems);
            this.hotkey2.Location = new Point(239, 102);
            this.hotkey2.Name = "hotkey2";
            this.hotkey2.Size = new Size(100, 19);
            this.hotkey2.TabIndex = 26;
            this.hotkey2.SelectedIndexChanged += new System.EventHandler(this.hotkey2_SelectedIndexChanged);
            // 
            // hotkey4
            // 
            this.hotkey4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey4.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey4.FormattingEnabled = true;
            this.hotkey4.Items.AddRange(hotkeyItems);
            this.hotkey4.Location = new Point(239, 184);
            this.hotkey4.Name = "hotkey4";
            this.hotkey4.Size = new Size(100, 19);
            this.hotkey4.TabIndex = 28;
            this.hotkey4.SelectedIndexChanged += new System.EventHandler(this.hotkey4_SelectedIndexChanged);
            // 
            // hotkey3
            // 
            this.hotkey3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey3.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey3.FormattingEnabled = true;
            this.hotkey3.Items.AddRange(hotkeyItems);
            this.hotkey3.Location = new Point(239, 142);
            this.hotkey3.Name = "hotkey3";
            this.hotkey3.Size = new Size(100, 19);
            this.hotkey3.TabIndex = 27;
            this.hotkey3.SelectedIndexChanged += new System.EventHandler(this.hotkey3_SelectedIndexChanged);
            // 
            // hotkey6
            // 
            this.hotkey6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey6.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey6.FormattingEnabled = true;
            this.hotkey6.Items.AddRange(hotkeyItems);
            this.hotkey6.Location = new Point(239, 267);
            this.hotkey6.Name = "hotkey6";
            this.hotkey6.Size = new Size(100, 19);
            this.hotkey6.TabIndex = 30;
            this.hotkey6.SelectedIndexChanged += new System.EventHandler(this.hotkey6_SelectedIndexChanged);
            // 
            // hotkey5
            // 
            this.hotkey5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey5.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey5.FormattingEnabled = true;
            this.hotkey5.Items.AddRange(hotkeyItems);
            this.hotkey5.Location = new Point(239, 225);
            this.hotkey5.Name = "hotkey5";
            this.hotkey5.Size = new Size(100, 19);
            this.hotkey5.TabIndex = 29;
            this.hotkey5.SelectedIndexChanged += new System.EventHandler(this.hotkey5_SelectedIndexChanged);
            // 
            // hotkey8
            // 
            this.hotkey8.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey8.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey8.FormattingEnabled = true;
            this.hotkey8.Items.AddRange(hotkeyItems);
            this.hotkey8.Location = new Point(239, 348);
            this.hotkey8.Name = "hotkey8";
            this.hotkey8.Size = new Size(100, 19);
            this.hotkey8.TabIndex = 32;
            this.hotkey8.SelectedIndexChanged += new System.EventHandler(this.hotkey8_SelectedIndexChanged);
            // 
            // hotkey7
            // 
            this.hotkey7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey7.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey7.FormattingEnabled = true;
            this.hotkey7.Items.AddRange(hotkeyItems);
            this.hotkey7.Location = new Point(239, 306);
            this.hotkey7.Name = "hotkey7";
            this.hotkey7.Size = new Size(100, 19);
            this.hotkey7.TabIndex = 31;
            this.hotkey7.SelectedIndexChanged += new System.EventHandler(this.hotkey7_SelectedIndexChanged);
            // 
            // hotkey10
            // 
            this.hotkey10.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey10.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey10.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey10.FormattingEnabled = true;
            this.hotkey10.Items.AddRange(hotkeyItems);
            this.hotkey10.Location = new Point(239, 430);
            this.hotkey10.Name = "hotkey10";
            this.hotkey10.Size = new Size(100, 19);
            this.hotkey10.TabIndex = 34;
            this.hotkey10.SelectedIndexChanged += new System.EventHandler(this.hotkey10_SelectedIndexChanged);
            // 
            // hotkey9
            // 
            this.hotkey9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey9.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey9.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey9.FormattingEnabled = true;
            this.hotkey9.Items.AddRange(hotkeyItems);
            this.hotkey9.Location = new Point(239, 388);
            this.hotkey9.Name = "hotkey9";
            this.hotkey9.Size = new Size(100, 19);
            this.hotkey9.TabIndex = 33;
            this.hotkey9.SelectedIndexChanged += new System.EventHandler(this.hotkey9_SelectedIndexChanged);
            // 
            // hotkey20
            // 
            this.hotkey20.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey20.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey20.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey20.FormattingEnabled = true;
            this.hotkey20.Items.AddRange(hotkeyItems);
            this.hotkey20.Location = new Point(642, 430);
            this.hotkey20.Name = "hotkey20";
            this.hotkey20.Size = new Size(100, 19);
            this.hotkey20.TabIndex = 67;
            this.hotkey20.SelectedIndexChanged += new System.EventHandler(this.hotkey20_SelectedIndexChanged);
            // 
            // hotkey19
            // 
            this.hotkey19.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey19.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey19.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey19.FormattingEnabled = true;
            this.hotkey19.Items.AddRange(hotkeyItems);
            this.hotkey19.Location = new Point(642, 388);
            this.hotkey19.Name = "hotkey19";
            this.hotkey19.Size = new Size(100, 19);
            this.hotkey19.TabIndex = 66;
            this.hotkey19.SelectedIndexChanged += new System.EventHandler(this.hotkey19_SelectedIndexChanged);
            // 
            // hotkey18
            // 
            this.hotkey18.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey18.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey18.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey18.FormattingEnabled = true;
            this.hotkey18.Items.AddRange(hotkeyItems);
            this.hotkey18.Location = new Point(642, 348);
            this.hotkey18.Name = "hotkey18";
            this.hotkey18.Size = new Size(100, 19);
            this.hotkey18.TabIndex = 65;
            this.hotkey18.SelectedIndexChanged += new System.EventHandler(this.hotkey18_SelectedIndexChanged);
            // 
            // hotkey17
            // 
            this.hotkey17.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey17.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey17.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey17.FormattingEnabled = true;
            this.hotkey17.Items.AddRange(hotkeyItems);
            this.hotkey17.Location = new Point(642, 306);
            this.hotkey17.Name = "hotkey17";
            this.hotkey17.Size = new Size(100, 19);
            this.hotkey17.TabIndex = 64;
            this.hotkey17.SelectedIndexChanged += new System.EventHandler(this.hotkey17_SelectedIndexChanged);
            // 
            // hotkey16
            // 
            this.hotkey16.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey16.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey16.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey16.FormattingEnabled = true;
            this.hotkey16.Items.AddRange(hotkeyItems);
            this.hotkey16.Location = new Point(642, 267);
            this.hotkey16.Name = "hotkey16";
            this.hotkey16.Size = new Size(100, 19);
            this.hotkey16.TabIndex = 63;
            this.hotkey16.SelectedIndexChanged += new System.EventHandler(this.hotkey16_SelectedIndexChanged);
            // 
            // hotkey15
            // 
            this.hotkey15.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey15.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey15.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey15.FormattingEnabled = true;
            this.hotkey15.Items.AddRange(hotkeyItems);
            this.hotkey15.Location = new Point(642, 225);
            this.hotkey15.Name = "hotkey15";
            this.hotkey15.Size = new Size(100, 19);
            this.hotkey15.TabIndex = 62;
            this.hotkey15.SelectedIndexChanged += new System.EventHandler(this.hotkey15_SelectedIndexChanged);
            // 
            // hotkey14
            // 
            this.hotkey14.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey14.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey14.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey14.FormattingEnabled = true;
            this.hotkey14.Items.AddRange(hotkeyItems);
            this.hotkey14.Location = new Point(642, 184);
            this.hotkey14.Name = "hotkey14";
            this.hotkey14.Size = new Size(100, 19);
            this.hotkey14.TabIndex = 61;
            this.hotkey14.SelectedIndexChanged += new System.EventHandler(this.hotkey14_SelectedIndexChanged);
            // 
            // hotkey13
            // 
            this.hotkey13.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey13.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey13.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey13.FormattingEnabled = true;
            this.hotkey13.Items.AddRange(hotkeyItems);
            this.hotkey13.Location = new Point(642, 142);
            this.hotkey13.Name = "hotkey13";
            this.hotkey13.Size = new Size(100, 19);
            this.hotkey13.TabIndex = 60;
            this.hotkey13.SelectedIndexChanged += new System.EventHandler(this.hotkey13_SelectedIndexChanged);
            // 
            // hotkey12
            // 
            this.hotkey12.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey12.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey12.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey12.FormattingEnabled = true;
            this.hotkey12.Items.AddRange(hotkeyItems);
            this.hotkey12.Location = new Point(642, 102);
            this.hotkey12.Name = "hotkey12";
            this.hotkey12.Size = new Size(100, 19);
            this.hotkey12.TabIndex = 59;
            this.hotkey12.SelectedIndexChanged += new System.EventHandler(this.hotkey12_SelectedIndexChanged);
            // 
            // activate20
            // 
            this.activate20.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate20.AutoSize = true;
            this.activate20.Location = new Point(766, 434);
            this.activate20.Name = "activate20";
            this.activate20.Size = new Size(15, 14);
            this.activate20.TabIndex = 58;
            this.activate20.UseVisualStyleBackColor = true;
            this.activate20.CheckedChanged += new System.EventHandler(this.activate20_CheckedChanged);
            // 
            // activate19
            // 
            this.activate19.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate19.AutoSize = true;
            this.activate19.Location = new Point(766, 393);
            this.activate19.Name = "activate19";
            this.activate19.Size = new Size(15, 14);
            this.activate19.TabIndex = 57;
            this.activate19.UseVisualStyleBackColor = true;
            this.activate19.CheckedChanged += new System.EventHandler(this.activate19_CheckedChanged);
            // 
            // activate18
            // 
            this.activate18.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate18.AutoSize = true;
            this.activate18.Location = new Point(766, 352);
            this.activate18.Name = "activate18";
            this.activate18.Size = new Size(15, 14);
            this.activate18.TabIndex = 56;
            this.activate18.UseVisualStyleBackColor = true;
            this.activate18.CheckedChanged += new System.EventHandler(this.activate18_CheckedChanged);
            // 
            // activate17
            // 
            this.activate17.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate17.AutoSize = true;
            this.activate17.Location = new Point(766, 311);
            this.activate17.Name = "activate17";
            this.activate17.Size = new Size(15, 14);
            this.activate17.TabIndex = 55;
            this.activate17.UseVisualStyleBackColor = true;
            this.activate17.CheckedChanged += new System.EventHandler(this.activate17_CheckedChanged);
            // 
            // activate16
            // 
            this.activate16.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate16.AutoSize = true;
            this.activate16.Location = new Point(766, 270);
            this.activate16.Name = "activate16";
            this.activate16.Size = new Size(15, 14);
            this.activate16.TabIndex = 54;
            this.activate16.UseVisualStyleBackColor = true;
            this.activate16.CheckedChanged += new System.EventHandler(this.activate16_CheckedChanged);
            // 
            // activate15
            // 
            this.activate15.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate15.AutoSize = true;
            this.activate15.Location = new Point(766, 229);
            this.activate15.Name = "activate15";
            this.activate15.Size = new Size(15, 14);
            this.activate15.TabIndex = 53;
            this.activate15.UseVisualStyleBackColor = true;
            this.activate15.CheckedChanged += new System.EventHandler(this.activate15_CheckedChanged);
            // 
            // activate14
            // 
            this.activate14.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate14.AutoSize = true;
            this.activate14.Location = new Point(766, 188);
            this.activate14.Name = "activate14";
            this.activate14.Size = new Size(15, 14);
            this.activate14.TabIndex = 52;
            this.activate14.UseVisualStyleBackColor = true;
            this.activate14.CheckedChanged += new System.EventHandler(this.activate14_CheckedChanged);
            // 
            // activate13
            // 
            this.activate13.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate13.AutoSize = true;
            this.activate13.Location = new Point(766, 147);
            this.activate13.Name = "activate13";
            this.activate13.Size = new Size(15, 14);
            this.activate13.TabIndex = 51;
            this.activate13.UseVisualStyleBackColor = true;
            this.activate13.CheckedChanged += new System.EventHandler(this.activate13_CheckedChanged);
            // 
            // activate12
            // 
            this.activate12.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate12.AutoSize = true;
            this.activate12.Location = new Point(766, 106);
            this.activate12.Name = "activate12";
            this.activate12.Size = new Size(15, 14);
            this.activate12.TabIndex = 50;
            this.activate12.UseVisualStyleBackColor = true;
            this.activate12.CheckedChanged += new System.EventHandler(this.activate12_CheckedChanged);
            // 
            // activate11
            // 
            this.activate11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activate11.AutoSize = true;
            this.activate11.Location = new Point(766, 65);
            this.activate11.Name = "activate11";
            this.activate11.Size = new Size(15, 14);
            this.activate11.TabIndex = 49;
            this.activate11.UseVisualStyleBackColor = true;
            this.activate11.CheckedChanged += new System.EventHandler(this.activate11_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(747, 33);
            this.label4.Name = "label4";
            this.label4.Size = new Size(52, 14);
            this.label4.TabIndex = 48;
            this.label4.Text = "Activate";
            // 
            // hotkey11
            // 
            this.hotkey11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hotkey11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hotkey11.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hotkey11.FormattingEnabled = true;
            this.hotkey11.Items.AddRange(hotkeyItems);
            this.hotkey11.Location = new Point(642, 60);
            this.hotkey11.Name = "hotkey11";
            this.hotkey11.Size = new Size(100, 19);
            this.hotkey11.TabIndex = 47;
            this.hotkey11.SelectedIndexChanged += new System.EventHandler(this.hotkey11_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(662, 33);
            this.label5.Name = "label5";
            this.label5.Size = new Size(46, 14);
            this.label5.TabIndex = 46;
            this.label5.Text = "Hotkey";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(425, 33);
            this.label6.Name = "label6";
            this.label6.Size = new Size(64, 14);
            this.label6.TabIndex = 45;
            this.label6.Text = "Send Keys";
            // 
            // ent20
            // 
            this.ent20.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent20.BorderStyle = BorderStyle.FixedSingle;
            this.ent20.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent20.Location = new Point(415, 429);
            this.ent20.Name = "ent20";
            this.ent20.Size = new Size(211, 19);
            this.ent20.TabIndex = 44;
            this.ent20.TextChanged += new System.EventHandler(this.ent20_TextChanged);
            // 
            // ent19
            // 
            this.ent19.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent19.BorderStyle = BorderStyle.FixedSingle;
            this.ent19.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent19.Location = new Point(415, 388);
            this.ent19.Name = "ent19";
            this.ent19.Size = new Size(211, 19);
            this.ent19.TabIndex = 43;
            this.ent19.TextChanged += new System.EventHandler(this.ent19_TextChanged);
            // 
            // ent18
            // 
            this.ent18.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent18.BorderStyle = BorderStyle.FixedSingle;
            this.ent18.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent18.Location = new Point(415, 347);
            this.ent18.Name = "ent18";
            this.ent18.Size = new Size(211, 19);
            this.ent18.TabIndex = 42;
            this.ent18.TextChanged += new System.EventHandler(this.ent18_TextChanged);
            // 
            // ent17
            // 
            this.ent17.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent17.BorderStyle = BorderStyle.FixedSingle;
            this.ent17.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent17.Location = new Point(415, 306);
            this.ent17.Name = "ent17";
            this.ent17.Size = new Size(211, 19);
            this.ent17.TabIndex = 41;
            this.ent17.TextChanged += new System.EventHandler(this.ent17_TextChanged);
            // 
            // ent16
            // 
            this.ent16.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent16.BorderStyle = BorderStyle.FixedSingle;
            this.ent16.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent16.Location = new Point(415, 265);
            this.ent16.Name = "ent16";
            this.ent16.Size = new Size(211, 19);
            this.ent16.TabIndex = 40;
            this.ent16.TextChanged += new System.EventHandler(this.ent16_TextChanged);
            // 
            // ent15
            // 
            this.ent15.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent15.BorderStyle = BorderStyle.FixedSingle;
            this.ent15.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent15.Location = new Point(415, 224);
            this.ent15.Name = "ent15";
            this.ent15.Size = new Size(211, 19);
            this.ent15.TabIndex = 39;
            this.ent15.TextChanged += new System.EventHandler(this.ent15_TextChanged);
            // 
            // ent14
            // 
            this.ent14.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent14.BorderStyle = BorderStyle.FixedSingle;
            this.ent14.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent14.Location = new Point(415, 183);
            this.ent14.Name = "ent14";
            this.ent14.Size = new Size(211, 19);
            this.ent14.TabIndex = 38;
            this.ent14.TextChanged += new System.EventHandler(this.ent14_TextChanged);
            // 
            // ent13
            // 
            this.ent13.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent13.BorderStyle = BorderStyle.FixedSingle;
            this.ent13.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent13.Location = new Point(415, 142);
            this.ent13.Name = "ent13";
            this.ent13.Size = new Size(211, 19);
            this.ent13.TabIndex = 37;
            this.ent13.TextChanged += new System.EventHandler(this.ent13_TextChanged);
            // 
            // ent12
            // 
            this.ent12.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent12.BorderStyle = BorderStyle.FixedSingle;
            this.ent12.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent12.Location = new Point(415, 101);
            this.ent12.Name = "ent12";
            this.ent12.Size = new Size(211, 19);
            this.ent12.TabIndex = 36;
            this.ent12.TextChanged += new System.EventHandler(this.ent12_TextChanged);
            // 
            // ent11
            // 
            this.ent11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ent11.BorderStyle = BorderStyle.FixedSingle;
            this.ent11.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ent11.Location = new Point(415, 60);
            this.ent11.Name = "ent11";
            this.ent11.Size = new Size(211, 19);
            this.ent11.TabIndex = 35;
            this.ent11.TextChanged += new System.EventHandler(this.ent11_TextChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(801, 465);
            this.Controls.Add(this.hotkey20);
            this.Controls.Add(this.hotkey19);
            this.Controls.Add(this.hotkey18);
            this.Controls.Add(this.hotkey17);
            this.Controls.Add(this.hotkey16);
            this.Controls.Add(this.hotkey15);
            this.Controls.Add(this.hotkey14);
            this.Controls.Add(this.hotkey13);
            this.Controls.Add(this.hotkey12);
            this.Controls.Add(this.activate20);
            this.Controls.Add(this.activate19);
            this.Controls.Add(this.activate18);
            this.Controls.Add(this.activate17);
            this.Controls.Add(this.activate16);
            this.Controls.Add(this.activate15);
            this.Controls.Add(this.activate14);
            this.Controls.Add(this.activate13);
            this.Controls.Add(this.activate12);
            this.Controls.Add(this.activate11);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.hotkey11);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ent20);
            this.Controls.Add(this.ent19);
            this.Controls.Add(this.ent18);
            this.Controls.Add(this.ent17);
            this.Controls.Add(this.ent16);
            this.Controls.Add(this.ent15);
            this.Controls.Add(this.ent14);
            this.Controls.Add(this.ent13);
            this.Controls.Add(this.ent12);
            this.Controls.Add(this.ent11);
            this.Controls.Add(this.hotkey10);
            this.Controls.Add(this.hotkey9);
            this.Controls.Add(this.hotkey8);
            this.Controls.Add(this.hotkey7);
            this.Controls.Add(this.hotkey6);
            this.Controls.Add(this.hotkey5);
            this.Controls.Add(this.hotkey4);
            this.Controls.Add(this.hotkey3);
            this.Controls.Add(this.hotkey2);
            this.Controls.Add(this.activate10);
            this.Controls.Add(this.activate9);
            this.Controls.Add(this.activate8);
            this.Controls.Add(this.activate7);
            this.Controls.Add(this.activate6);
            this.Controls.Add(this.activate5);
            this.Controls.Add(this.activate4);
            this.Controls.Add(this.activate3);
            this.Controls.Add(this.activate2);
            this.Controls.Add(this.activate1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.hotkey1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ent10);
            this.Controls.Add(this.ent9);
            this.Controls.Add(this.ent8);
            this.Controls.Add(this.ent7);
            this.Controls.Add(this.ent6);
            this.Controls.Add(this.ent5);
            this.Controls.Add(this.ent4);
            this.Controls.Add(this.ent3);
            this.Controls.Add(this.ent2);
            this.Controls.Add(this.ent1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "chaos A.D SAMP Keybinder";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The order of these three calls matters. The hook is started first so that LoadSettings
        /// can stop it when the ini disables hotkeys. ResetEverything must run before the user can
        /// tick any checkbox, because the activate handlers call SelectedItem.ToString(), which
        /// needs a selected entry.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            InitializeHook();
            // Selecting the default indices here also fires each hotkey handler, which passes the
            // selected item text to its keybind's AssignKey.
            ResetEverything();
            // Runs last so a start file named in the ini replaces the defaults just set.
            LoadSettings();
        }

        /// <summary>
        /// Reads keybinder_settings.ini from the program folder and applies its four settings in
        /// turn: window title, hotkey enable, minimize, then start file. Any exception anywhere in
        /// the try block lands in the catch, which shows the missing-file message and writes
        /// default settings. The defaults are only written there, not applied, so the hook stays
        /// running from Form1_Load.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                //attempt to read the ini file
                System.IO.TextReader tr = new System.IO.StreamReader(FileSettingPath);
                // The reader is opened only as an existence test: a missing file throws here and
                // sends control to the catch before any setting is applied. It is closed at once,
                // before IniFile reads the same path.
                tr.Close();
                IniFile ini = new IniFile(FileSettingPath);

                //read window title string
                string teststr = ini.IniReadValue("Settings", wintitle_key);
                // An empty or missing title leaves KeyHook.WindowTitle as it was.
                if(teststr != "")
                {
                    // Any non-empty value is stored as the title, including the ALL_WINDOWS marker
                    // checked below.
                    KeyHook.WindowTitle = teststr; //assign string to window title string
                    /*if youd like all windows all the time, you'd write that in 
                     * settings ini, and we check that here, and make isWindowAll true,
                     * as well as copying all_windows to KeyHook.WindowTitle*/
                    if(teststr.ToUpper() == "ALL_WINDOWS")
                    {
                        // The comparison upper-cases the value first, so all_windows or
                        // All_Windows also match. In this form IsWindowAll is only ever set to
                        // true, never back to false.
                        KeyHook.IsWindowAll = true;
                    }
                }

                //read hotkey setting
                bool isEnable = StringToBool(ini.IniReadValue("Settings", hk_enable_key));
                // StringToBool returns true only for a case-insensitive TRUE, so a missing or
                // misspelt value also disables hotkeys. When the value is true nothing is done,
                // because the hook was already started in Form1_Load.
                if(!isEnable) //checkbox hotkey_enable disable logic
                {
                    hotkey_enable.Checked = false;
                    // Same three changes as the disable branch of hotkey_enable_Click, so the
                    // toolbar colour, the hook state and IsHookEnabled stay in step.
                    hk.StopHook();
                    IsHookEnabled = false;
                    hotkey_enable.BackColor = Color.Transparent;
                }

                //read minimize setting
                isEnable = StringToBool(ini.IniReadValue("Settings", min_window_key));
                // Only a TRUE value, in any letter case, minimizes the window; anything else
                // leaves the window state unchanged.
                if(isEnable)
                {
                    WindowState = FormWindowState.Minimized;
                }

                //read loadfile setting
                teststr = ini.IniReadValue("Settings", loadfile_key);
                if(teststr != "")
                {
                    // load_sav catches its own errors and shows its own message, so a bad start
                    // path never reaches the catch below and the settings above stay applied.
                    load_sav(teststr);
                }
            }
            catch
            {
                //assume ini doesnt exist?

                MessageBox.Show("keybinder_settings.ini was not found\n loading default settings instead\n\nif this is the first time\nthat chaos A.D Keybinder has started\nignore this message");

                //attempt to write a new ini
                IniFile ini = new IniFile(FileSettingPath);
                // Defaults written for the next start: the title value, hotkeys enabled and no
                // minimizing. The start file key is left out, so no file is loaded on the next
                // start.
                ini.IniWriteValue("Settings", wintitle_key, "GTA:SA:MP"); //write what usually suffix of an SAMP window
                ini.IniWriteValue("Settings", hk_enable_key, "true");
                ini.IniWriteValue("Settings", min_window_key, "false");
            }
        }

        /// <summary>
        /// Case-insensitive test for the text TRUE, used for every boolean in the settings ini and
        /// in the Activate section of save files. bool.ToString() writes True or False, so True
        /// becomes TRUE and returns true, while False, an empty string or 1 all return false. A
        /// null value would throw from ToUpper.
        /// </summary>
        public bool StringToBool(string value)
        {
            if(value.ToUpper() == "TRUE")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void quit_btn_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts hk. Called once from Form1_Load, which is why IsHookEnabled begins as true.
        /// </summary>
        public void InitializeHook()
        {
            hk.StartHook();
        }

        /// <summary>
        /// Toggles the hook and records the new state in IsHookEnabled. The toolbar button's
        /// DarkOrange back colour marks the enabled state and Transparent the disabled one,
        /// matching the DarkOrange set in InitializeComponent while the hook is started on load.
        /// </summary>
        private void hotkey_enable_Click(object sender, System.EventArgs e)
        {
            if(IsHookEnabled)
            {
                hotkey_enable.BackColor= Color.Transparent;
                hk.StopHook();
                IsHookEnabled = false;
            }
            else
            {
                hotkey_enable.BackColor = Color.DarkOrange;
                hk.StartHook();
                IsHookEnabled = true;
            }
        }

        /// <summary>
        /// Ticking copies the row's current text and selected hotkey into keyb1 before marking it
        /// active, so the keybind starts from exactly what the row shows. Unticking clears both
        /// active flags but keeps the text and key. The same logic is repeated for rows 2 to 20
        /// below.
        /// </summary>
        private void activate1_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate1.Checked)
            {
                keyb1.text = ent1.Text;
                // SelectedItem is the display string from hotkeyItems, for example Numpad1 at
                // index 14. It is non-null because ResetEverything selects an entry for every row
                // on load.
                keyb1.AssignKey(hotkey1.SelectedItem.ToString());
                // The chained assignment sets IsActive first and then PuesdoIsActive to the same
                // value, so the two flags always change together in these handlers.
                keyb1.PuesdoIsActive = keyb1.IsActive = true;
            }
            else
            {
                // Only the flags change; text and key stay in keyb1, so re-ticking restores the
                // row after copying the controls again.
                keyb1.PuesdoIsActive = keyb1.IsActive = false;
            }
        }

        /// <summary>
        /// Keeps keyb1.text in step with every edit, whether typed or set by ResetEverything or
        /// load_sav, so the text changes even while the row is active.
        /// </summary>
        private void ent1_TextChanged(object sender, System.EventArgs e)
        {
            keyb1.text = ent1.Text;
        }

        /// <summary>
        /// Row 2 copy of activate1_CheckedChanged, using ent2, hotkey2 and keyb2.
        /// </summary>
        private void activate2_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate2.Checked)
            {
                keyb2.text = ent2.Text;
                keyb2.AssignKey(hotkey2.SelectedItem.ToString());
                keyb2.PuesdoIsActive = keyb2.IsActive = true;
            }
            else
            {
                keyb2.PuesdoIsActive = keyb2.IsActive = false;
            }
        }

        private void activate3_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate3.Checked)
            {
                keyb3.text = ent3.Text;
                keyb3.AssignKey(hotkey3.SelectedItem.ToString());
                keyb3.PuesdoIsActive = keyb3.IsActive = true;
            }
            else
            {
                keyb3.PuesdoIsActive = keyb3.IsActive = false;
            }
        }

        private void activate4_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate4.Checked)
            {
                keyb4.text = ent4.Text;
                keyb4.AssignKey(hotkey4.SelectedItem.ToString());
                keyb4.PuesdoIsActive = keyb4.IsActive = true;
            }
            else
            {
                keyb4.PuesdoIsActive = keyb4.IsActive = false;
            }
        }

        private void activate5_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate5.Checked)
            {
                keyb5.text = ent5.Text;
                keyb5.AssignKey(hotkey5.SelectedItem.ToString());
                keyb5.PuesdoIsActive = keyb5.IsActive = true;
            }
            else
            {
                keyb5.PuesdoIsActive = keyb5.IsActive = false;
            }
        }

        private void activate6_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate6.Checked)
            {
                keyb6.text = ent6.Text;
                keyb6.AssignKey(hotkey6.SelectedItem.ToString());
                keyb6.PuesdoIsActive = keyb6.IsActive = true;
            }
            else
            {
                keyb6.PuesdoIsActive = keyb6.IsActive = false;
            }
        }

        private void activate7_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate7.Checked)
            {
                keyb7.text = ent7.Text;
                keyb7.AssignKey(hotkey7.SelectedItem.ToString());
                keyb7.PuesdoIsActive = keyb7.IsActive = true;
            }
            else
            {
                keyb7.PuesdoIsActive = keyb7.IsActive = false;
            }
        }

        private void activate8_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate8.Checked)
            {
                keyb8.text = ent8.Text;
                keyb8.AssignKey(hotkey8.SelectedItem.ToString());
                keyb8.PuesdoIsActive = keyb8.IsActive = true;
            }
            else
            {
                keyb8.PuesdoIsActive = keyb8.IsActive = false;
            }
        }

        private void activate9_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate9.Checked)
            {
                keyb9.text = ent9.Text;
                keyb9.AssignKey(hotkey9.SelectedItem.ToString());
                keyb9.PuesdoIsActive = keyb9.IsActive = true;
            }
            else
            {
                keyb9.PuesdoIsActive = keyb9.IsActive = false;
            }
        }

        private void activate10_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate10.Checked)
            {
                keyb10.text = ent10.Text;
                keyb10.AssignKey(hotkey10.SelectedItem.ToString());
                keyb10.PuesdoIsActive = keyb10.IsActive = true;
            }
            else
            {
                keyb10.PuesdoIsActive = keyb10.IsActive = false;
            }
        }

        /// <summary>
        /// Row 11 starts the right-hand column; its handler matches the left-hand rows apart from
        /// using ent11, hotkey11 and keyb11.
        /// </summary>
        private void activate11_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate11.Checked)
            {
                keyb11.text = ent11.Text;
                keyb11.AssignKey(hotkey11.SelectedItem.ToString());
                keyb11.PuesdoIsActive = keyb11.IsActive = true;
            }
            else
            {
                keyb11.PuesdoIsActive = keyb11.IsActive = false;
            }
        }

        private void activate12_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate12.Checked)
            {
                keyb12.text = ent12.Text;
                keyb12.AssignKey(hotkey12.SelectedItem.ToString());
                keyb12.PuesdoIsActive = keyb12.IsActive = true;
            }
            else
            {
                keyb12.PuesdoIsActive = keyb12.IsActive = false;
            }
        }

        private void activate13_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate13.Checked)
            {
                keyb13.text = ent13.Text;
                keyb13.AssignKey(hotkey13.SelectedItem.ToString());
                keyb13.PuesdoIsActive = keyb13.IsActive = true;
            }
            else
            {
                keyb13.PuesdoIsActive = keyb13.IsActive = false;
            }
        }

        private void activate14_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate14.Checked)
            {
                keyb14.text = ent14.Text;
                keyb14.AssignKey(hotkey14.SelectedItem.ToString());
                keyb14.PuesdoIsActive = keyb14.IsActive = true;
            }
            else
            {
                keyb14.PuesdoIsActive = keyb14.IsActive = false;
            }
        }

        private void activate15_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate15.Checked)
            {
                keyb15.text = ent15.Text;
                keyb15.AssignKey(hotkey15.SelectedItem.ToString());
                keyb15.PuesdoIsActive = keyb15.IsActive = true;
            }
            else
            {
                keyb15.PuesdoIsActive = keyb15.IsActive = false;
            }
        }

        private void activate16_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate16.Checked)
            {
                keyb16.text = ent16.Text;
                keyb16.AssignKey(hotkey16.SelectedItem.ToString());
                keyb16.PuesdoIsActive = keyb16.IsActive = true;
            }
            else
            {
                keyb16.PuesdoIsActive = keyb16.IsActive = false;
            }
        }

        private void activate17_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate17.Checked)
            {
                keyb17.text = ent17.Text;
                keyb17.AssignKey(hotkey17.SelectedItem.ToString());
                keyb17.PuesdoIsActive = keyb17.IsActive = true;
            }
            else
            {
                keyb17.PuesdoIsActive = keyb17.IsActive = false;
            }
        }

        private void activate18_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate18.Checked)
            {
                keyb18.text = ent18.Text;
                keyb18.AssignKey(hotkey18.SelectedItem.ToString());
                keyb18.PuesdoIsActive = keyb18.IsActive = true;
            }
            else
            {
                keyb18.PuesdoIsActive = keyb18.IsActive = false;
            }
        }

        private void activate19_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate19.Checked)
            {
                keyb19.text = ent19.Text;
                keyb19.AssignKey(hotkey19.SelectedItem.ToString());
                keyb19.PuesdoIsActive = keyb19.IsActive = true;
            }
            else
            {
                keyb19.PuesdoIsActive = keyb19.IsActive = false;
            }
        }

        private void activate20_CheckedChanged(object sender, System.EventArgs e)
        {
            if(activate20.Checked)
            {
                keyb20.text = ent20.Text;
                keyb20.AssignKey(hotkey20.SelectedItem.ToString());
                keyb20.PuesdoIsActive = keyb20.IsActive = true;
            }
            else
            {
                keyb20.PuesdoIsActive = keyb20.IsActive = false;
            }
        }

        /// <summary>
        /// Runs on every change of row 1's hotkey, whether chosen by the user or set by
        /// ResetEverything or load_sav. It passes the item text to keyb1.AssignKey right away, so
        /// an active row switches keys without being re-ticked.
        /// </summary>
        private void hotkey1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Makes sure the row's checkbox can be used once a hotkey has been chosen.
            if(!activate1.Enabled)
            {
                activate1.Enabled = true;
            }
            keyb1.AssignKey(hotkey1.SelectedItem.ToString());
        }

        /// <summary>
        /// Row 2 copy of hotkey1_SelectedIndexChanged; rows 3 to 20 repeat it with their own
        /// controls.
        /// </summary>
        private void hotkey2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate2.Enabled)
            {
                activate2.Enabled = true;
            }
            keyb2.AssignKey(hotkey2.SelectedItem.ToString());
        }

        private void hotkey3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate3.Enabled)
            {
                activate3.Enabled = true;
            }
            keyb3.AssignKey(hotkey3.SelectedItem.ToString());
        }

        private void hotkey4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate4.Enabled)
            {
                activate4.Enabled = true;
            }
            keyb4.AssignKey(hotkey4.SelectedItem.ToString());
        }

        private void hotkey5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate5.Enabled)
            {
                activate5.Enabled = true;
            }
            keyb5.AssignKey(hotkey5.SelectedItem.ToString());
        }

        private void hotkey6_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate6.Enabled)
            {
                activate6.Enabled = true;
            }
            keyb6.AssignKey(hotkey6.SelectedItem.ToString());
        }

        private void hotkey7_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate7.Enabled)
            {
                activate7.Enabled = true;
            }
            keyb7.AssignKey(hotkey7.SelectedItem.ToString());
        }

        private void hotkey8_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate8.Enabled)
            {
                activate8.Enabled = true;
            }
            keyb8.AssignKey(hotkey8.SelectedItem.ToString());
        }

        private void hotkey9_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate9.Enabled)
            {
                activate9.Enabled = true;
            }
            keyb9.AssignKey(hotkey9.SelectedItem.ToString());
        }

        private void hotkey10_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate10.Enabled)
            {
                activate10.Enabled = true;
            }
            keyb10.AssignKey(hotkey10.SelectedItem.ToString());
        }

        private void hotkey11_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate11.Enabled)
            {
                activate11.Enabled = true;
            }
            keyb11.AssignKey(hotkey11.SelectedItem.ToString());
        }

        private void hotkey12_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate12.Enabled)
            {
                activate12.Enabled = true;
            }
            keyb12.AssignKey(hotkey12.SelectedItem.ToString());
        }

        private void hotkey13_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate13.Enabled)
            {
                activate13.Enabled = true;
            }
            keyb13.AssignKey(hotkey13.SelectedItem.ToString());
        }

        private void hotkey14_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate14.Enabled)
            {
                activate14.Enabled = true;
            }
            keyb14.AssignKey(hotkey14.SelectedItem.ToString());
        }

        private void hotkey15_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate15.Enabled)
            {
                activate15.Enabled = true;
            }
            keyb15.AssignKey(hotkey15.SelectedItem.ToString());
        }

        private void hotkey16_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate16.Enabled)
            {
                activate16.Enabled = true;
            }
            keyb16.AssignKey(hotkey16.SelectedItem.ToString());
        }

        private void hotkey17_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate17.Enabled)
            {
                activate17.Enabled = true;
            }
            keyb17.AssignKey(hotkey17.SelectedItem.ToString());
        }

        private void hotkey18_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate18.Enabled)
            {
                activate18.Enabled = true;
            }
            keyb18.AssignKey(hotkey18.SelectedItem.ToString());
        }

        private void hotkey19_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate19.Enabled)
            {
                activate19.Enabled = true;
            }
            keyb19.AssignKey(hotkey19.SelectedItem.ToString());
        }

        private void hotkey20_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(!activate20.Enabled)
            {
                activate20.Enabled = true;
            }
            keyb20.AssignKey(hotkey20.SelectedItem.ToString());
        }

        /// <summary>
        /// Shows an open dialog for .sav files starting in the program folder and loads the chosen
        /// file. Cancelling leaves the rows unchanged.
        /// </summary>
        private void open_project_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();

            openFile.Title = "Open Project";
            openFile.InitialDirectory = prog_path;
            openFile.Filter = "save files (*.sav)|*.sav| save file (*.sav)|*.sav";
            // FilterIndex is 1-based, so 2 selects the second entry of the filter string.
            openFile.FilterIndex = 2;
            // Puts the process's current directory back after the dialog closes, so a folder
            // picked by the user does not change where relative paths resolve.
            openFile.RestoreDirectory = true;

            if(openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                load_sav(openFile.FileName);
            }
        }

        /// <summary>
        /// Same dialog setup as open_project_Click, then writes the rows to the chosen path through
        /// save_ini. Cancelling writes nothing.
        /// </summary>
        private void save_project_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog savefiledialog = new SaveFileDialog();

            savefiledialog.Title = "Save Project";
            savefiledialog.InitialDirectory = prog_path;
            savefiledialog.Filter = "save files (*.sav)|*.sav| save file (*.sav)|*.sav";
            savefiledialog.FilterIndex = 2;
            savefiledialog.RestoreDirectory = true;

            if(savefiledialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                save_ini(savefiledialog.FileName);
            }
        }

        /// <summary>
        /// Writes every row to the ini at filepath in three sections. The send text goes under
        /// SendKey as Send1 to Send20, the hotkey as its SelectedIndex number under HotKey as Key1
        /// to Key20, and the checkbox as True or False under Activate as act1 to act20. For
        /// example, row 15 with Numpad1 selected and ticked is stored as Key15=14 and act15=True.
        /// </summary>
        private void save_ini(string filepath)
        {
            IniFile ini = new IniFile(filepath);
            //SendKey section
            ini.IniWriteValue("SendKey","Send1",ent1.Text);
            ini.IniWriteValue("SendKey","Send2",ent2.Text);
            ini.IniWriteValue("SendKey","Send3",ent3.Text);
            ini.IniWriteValue("SendKey","Send3",ent3.Text);
            ini.IniWriteValue("SendKey","Send4",ent4.Text);
            ini.IniWriteValue("SendKey","Send5",ent5.Text);
            ini.IniWriteValue("SendKey","Send6",ent6.Text);
            ini.IniWriteValue("SendKey","Send7",ent7.Text);
            ini.IniWriteValue("SendKey","Send8",ent8.Text);
            ini.IniWriteValue("SendKey","Send9",ent9.Text);
            ini.IniWriteValue("SendKey","Send10",ent10.Text);
            ini.IniWriteValue("SendKey","Send11",ent11.Text);
            ini.IniWriteValue("SendKey","Send12",ent12.Text);
            ini.IniWriteValue("SendKey","Send13",ent13.Text);
            ini.IniWriteValue("SendKey","Send14",ent14.Text);
            ini.IniWriteValue("SendKey","Send15",ent15.Text);
            ini.IniWriteValue("SendKey","Send16",ent16.Text);
            ini.IniWriteValue("SendKey","Send17",ent17.Text);
            ini.IniWriteValue("SendKey","Send18",ent18.Text);
            ini.IniWriteValue("SendKey","Send19",ent19.Text);
            ini.IniWriteValue("SendKey","Send20",ent20.Text);

            //HotKey section
            ini.IniWriteValue("HotKey","Key1",hotkey1.SelectedIndex.ToString());
            // Storing the index rather than the text ties save files to the order of hotkeyItems;
            // reordering that list changes which key an old file selects.
            ini.IniWriteValue("HotKey","Key2",hotkey2.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key3",hotkey3.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key4",hotkey4.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key5",hotkey5.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key6",hotkey6.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key7",hotkey7.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key8",hotkey8.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key9",hotkey9.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key10",hotkey10.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key11",hotkey11.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key12",hotkey12.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key13",hotkey13.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key14",hotkey14.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key15",hotkey15.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key16",hotkey16.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key17",hotkey17.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key18",hotkey18.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key19",hotkey19.SelectedIndex.ToString());
            ini.IniWriteValue("HotKey","Key20",hotkey20.SelectedIndex.ToString());

            //Activate Section
            ini.IniWriteValue("Activate","act1",activate1.Checked.ToString());
            // bool.ToString() produces True or False, which StringToBool reads back on load.
            ini.IniWriteValue("Activate","act2",activate2.Checked.ToString());
            ini.IniWriteValue("Activate","act3",activate3.Checked.ToString());
            ini.IniWriteValue("Activate","act4",activate4.Checked.ToString());
            ini.IniWriteValue("Activate","act5",activate5.Checked.ToString());
            ini.IniWriteValue("Activate","act6",activate6.Checked.ToString());
            ini.IniWriteValue("Activate","act7",activate7.Checked.ToString());
            ini.IniWriteValue("Activate","act8",activate8.Checked.ToString());
            ini.IniWriteValue("Activate","act9",activate9.Checked.ToString());
            ini.IniWriteValue("Activate","act10",activate10.Checked.ToString());
            ini.IniWriteValue("Activate","act11",activate11.Checked.ToString());
            ini.IniWriteValue("Activate","act12",activate12.Checked.ToString());
            ini.IniWriteValue("Activate","act13",activate13.Checked.ToString());
            ini.IniWriteValue("Activate","act14",activate14.Checked.ToString());
            ini.IniWriteValue("Activate","act15",activate15.Checked.ToString());
            ini.IniWriteValue("Activate","act16",activate16.Checked.ToString());
            ini.IniWriteValue("Activate","act17",activate17.Checked.ToString());
            ini.IniWriteValue("Activate","act18",activate18.Checked.ToString());
            ini.IniWriteValue("Activate","act19",activate19.Checked.ToString());
            ini.IniWriteValue("Activate","act20",activate20.Checked.ToString());
        }

        /// <summary>
        /// Loads a save file into all twenty rows. It checks that the file exists and has a HotKey
        /// Key1 value, resets every row, then restores hotkeys, texts and activation flags in that
        /// order. Any exception after the checks, such as a non-numeric or out-of-range index,
        /// shows a message and stops. The rows then keep the reset values plus whatever was already
        /// restored.
        /// </summary>
        private void load_sav(string filepath)
        {
            try
            {
                // A missing path is reported and returns before IniFile is built or any row is
                // touched.
                if(!System.IO.File.Exists(filepath))
                {
                    MessageBox.Show("Unable to load " + filepath);
                    return;
                }
                IniFile ini = new IniFile(filepath);

                //test read of hotkey 1.....if its an empty string, it must not exist or not be compatible
                string buffstring = ini.IniReadValue("HotKey","Key1");
                // Key1 serves as the compatibility probe. A file that lacks it is rejected before
                // ResetEverything, so the current rows survive.
                if(buffstring == "")
                {
                    MessageBox.Show("Unable to load ini file");
                    return;
                }

                //ini file seems valid, so we clear everything
                ResetEverything();
                //then begin process of loading keys

                //HotKeys

                //key1
                //we read from the hotkey selection index first
                //then assign that index the proper key
                buffstring = ini.IniReadValue("HotKey","Key1");
                // The stored value is the index as text, for example 14, and that text is what is
                // passed to AssignKey here. The next line then sets the drop-down, and when that
                // changes the index, hotkey1_SelectedIndexChanged calls AssignKey again with the
                // item text, such as Numpad1.
                keyb1.AssignKey(buffstring);
                // Convert.ToInt32 throws on non-numeric text and SelectedIndex throws for a value
                // outside the list; both end in the catch.
                hotkey1.SelectedIndex = Convert.ToInt32(buffstring);
                //key2
                buffstring = ini.IniReadValue("HotKey","Key2");
                keyb2.AssignKey(buffstring);
                hotkey2.SelectedIndex = Convert.ToInt32(buffstring);
                //key3
                buffstring = ini.IniReadValue("HotKey","Key3");
                keyb3.AssignKey(buffstring);
                hotkey3.SelectedIndex = Convert.ToInt32(buffstring);
                //key4
                buffstring = ini.IniReadValue("HotKey","Key4");
                keyb4.AssignKey(buffstring);
                hotkey4.SelectedIndex = Convert.ToInt32(buffstring);
                //key5
                buffstring = ini.IniReadValue("HotKey","Key5");
                keyb5.AssignKey(buffstring);
                hotkey5.SelectedIndex = Convert.ToInt32(buffstring);
                //key6
                buffstring = ini.IniReadValue("HotKey","Key6");
                keyb6.AssignKey(buffstring);
                hotkey6.SelectedIndex = Convert.ToInt32(buffstring);
                //key7
                buffstring = ini.IniReadValue("HotKey","Key7");
                keyb7.AssignKey(buffstring);
                hotkey7.SelectedIndex = Convert.ToInt32(buffstring);
                //key8
                buffstring = ini.IniReadValue("HotKey","Key8");
                keyb8.AssignKey(buffstring);
                hotkey8.SelectedIndex = Convert.ToInt32(buffstring);
                //key9
                buffstring = ini.IniReadValue("HotKey","Key9");
                keyb9.AssignKey(buffstring);
                hotkey9.SelectedIndex = Convert.ToInt32(buffstring);
                //key10
                buffstring = ini.IniReadValue("HotKey","Key10");
                keyb10.AssignKey(buffstring);
                hotkey10.SelectedIndex = Convert.ToInt32(buffstring);
                //key11
                buffstring = ini.IniReadValue("HotKey","Key11");
                keyb11.AssignKey(buffstring);
                hotkey11.SelectedIndex = Convert.ToInt32(buffstring);
                //key12
                buffstring = ini.IniReadValue("HotKey","Key12");
                keyb12.AssignKey(buffstring);
                hotkey12.SelectedIndex = Convert.ToInt32(buffstring);
                //key13
                buffstring = ini.IniReadValue("HotKey","Key13");
                keyb13.AssignKey(buffstring);
                hotkey13.SelectedIndex = Convert.ToInt32(buffstring);
                //key14
                buffstring = ini.IniReadValue("HotKey","Key14");
                keyb14.AssignKey(buffstring);
                hotkey14.SelectedIndex = Convert.ToInt32(buffstring);
                //key15
                buffstring = ini.IniReadValue("HotKey","Key15");
                keyb15.AssignKey(buffstring);
                hotkey15.SelectedIndex = Convert.ToInt32(buffstring);
                //key16
                buffstring = ini.IniReadValue("HotKey","Key16");
                keyb16.AssignKey(buffstring);
                hotkey16.SelectedIndex = Convert.ToInt32(buffstring);
                //key17
                buffstring = ini.IniReadValue("HotKey","Key17");
                keyb17.AssignKey(buffstring);
                hotkey17.SelectedIndex = Convert.ToInt32(buffstring);
                //key18
                buffstring = ini.IniReadValue("HotKey","Key18");
                keyb18.AssignKey(buffstring);
                hotkey18.SelectedIndex = Convert.ToInt32(buffstring);
                //key19
                buffstring = ini.IniReadValue("HotKey","Key19");
                keyb19.AssignKey(buffstring);
                hotkey19.SelectedIndex = Convert.ToInt32(buffstring);
                //key20
                buffstring = ini.IniReadValue("HotKey","Key20");
                keyb20.AssignKey(buffstring);
                hotkey20.SelectedIndex = Convert.ToInt32(buffstring);

                //text boxes
                ent1.Text = ini.IniReadValue("SendKey","Send1");
                // Each of these assignments, ent1's included, raises the box's TextChanged
                // handler, so the matching keybind's text follows the loaded value.
                ent2.Text = ini.IniReadValue("SendKey","Send2");
                ent3.Text = ini.IniReadValue("SendKey","Send3");
                ent4.Text = ini.IniReadValue("SendKey","Send4");
                ent5.Text = ini.IniReadValue("SendKey","Send5");
                ent6.Text = ini.IniReadValue("SendKey","Send6");
                ent7.Text = ini.IniReadValue("SendKey","Send7");
                ent8.Text = ini.IniReadValue("SendKey","Send8");
                ent9.Text = ini.IniReadValue("SendKey","Send9");
                ent10.Text = ini.IniReadValue("SendKey","Send10");
                ent11.Text = ini.IniReadValue("SendKey","Send11");
                ent12.Text = ini.IniReadValue("SendKey","Send12");
                ent13.Text = ini.IniReadValue("SendKey","Send13");
                ent14.Text = ini.IniReadValue("SendKey","Send14");
                ent15.Text = ini.IniReadValue("SendKey","Send15");
                ent16.Text = ini.IniReadValue("SendKey","Send16");
                ent17.Text = ini.IniReadValue("SendKey","Send17");
                ent18.Text = ini.IniReadValue("SendKey","Send18");
                ent19.Text = ini.IniReadValue("SendKey","Send19");
                ent20.Text = ini.IniReadValue("SendKey","Send20");

                //activations checkboxes
                bool bufferbool = false;
                // Each row reads actN and converts it with StringToBool, so only TRUE in any case
                // counts. It then calls SetActive on the keybind and sets the checkbox.
                buffstring = ini.IniReadValue("Activate","act1");
                bufferbool = this.StringToBool(buffstring);
                keyb1.SetActive(bufferbool);
                // Setting Checked to true when it was false raises activate1_CheckedChanged, which
                // copies the row's already loaded text and key into keyb1 and sets both active
                // flags. This is why texts and hotkeys are restored before the checkboxes.
                activate1.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act2");
                bufferbool = this.StringToBool(buffstring);
                keyb2.SetActive(bufferbool);
                activate2.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act3");
                bufferbool = this.StringToBool(buffstring);
                keyb3.SetActive(bufferbool);
                activate3.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act4");
                bufferbool = this.StringToBool(buffstring);
                keyb4.SetActive(bufferbool);
                activate4.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act5");
                bufferbool = this.StringToBool(buffstring);
                keyb5.SetActive(bufferbool);
                activate5.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act6");
                bufferbool = this.StringToBool(buffstring);
                keyb6.SetActive(bufferbool);
                activate6.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act7");
                bufferbool = this.StringToBool(buffstring);
                keyb7.SetActive(bufferbool);
                activate7.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act8");
                bufferbool = this.StringToBool(buffstring);
                keyb8.SetActive(bufferbool);
                activate8.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act9");
                bufferbool = this.StringToBool(buffstring);
                keyb9.SetActive(bufferbool);
                activate9.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act10");
                bufferbool = this.StringToBool(buffstring);
                keyb10.SetActive(bufferbool);
                activate10.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act11");
                bufferbool = this.StringToBool(buffstring);
                keyb11.SetActive(bufferbool);
                activate11.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act12");
                bufferbool = this.StringToBool(buffstring);
                keyb12.SetActive(bufferbool);
                activate12.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act13");
                bufferbool = this.StringToBool(buffstring);
                keyb13.SetActive(bufferbool);
                activate13.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act14");
                bufferbool = this.StringToBool(buffstring);
                keyb14.SetActive(bufferbool);
                activate14.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act15");
                bufferbool = this.StringToBool(buffstring);
                keyb15.SetActive(bufferbool);
                activate15.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act16");
                bufferbool = this.StringToBool(buffstring);
                keyb16.SetActive(bufferbool);
                activate16.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act17");
                bufferbool = this.StringToBool(buffstring);
                keyb17.SetActive(bufferbool);
                activate17.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act18");
                bufferbool = this.StringToBool(buffstring);
                keyb18.SetActive(bufferbool);
                activate18.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act19");
                bufferbool = this.StringToBool(buffstring);
                keyb19.SetActive(bufferbool);
                activate19.Checked = bufferbool;
                buffstring = ini.IniReadValue("Activate","act20");
                bufferbool = this.StringToBool(buffstring);
                keyb20.SetActive(bufferbool);
                activate20.Checked = bufferbool;
            }
            catch
            {
                // Reached for any exception after the two checks. Rows keep whatever the reset and
                // the steps before the failure set.
                MessageBox.Show("Unable to load " + filepath);
            }

        }

        /// <summary>
        /// Puts every row back to its starting state. The hotkey drop-downs go to indices 0 to 19,
        /// the keybinds to their SetDefault keys, the checkboxes are cleared and the texts emptied.
        /// Each assignment raises the matching control handler when the value changes, so the
        /// keybinds are also updated through the hotkey, activate and ent handlers.
        /// </summary>
        public void ResetEverything()
        {
            //clears everything and sets to defaults
            //combo boxes
            hotkey1.SelectedIndex = 0; //1
            hotkey2.SelectedIndex = 1; //2
            hotkey3.SelectedIndex = 2; //3
            hotkey4.SelectedIndex = 3; //4
            hotkey5.SelectedIndex = 4; //5
            hotkey6.SelectedIndex = 5; //6
            hotkey7.SelectedIndex = 6; //7
            hotkey8.SelectedIndex = 7; //8
            hotkey9.SelectedIndex = 8; //9
            hotkey10.SelectedIndex = 9; //0
            hotkey11.SelectedIndex = 10;//+
            hotkey12.SelectedIndex = 11;//*
            hotkey13.SelectedIndex = 12;//-
            hotkey14.SelectedIndex = 13;// /
            hotkey15.SelectedIndex = 14; //numpad1
            hotkey16.SelectedIndex = 15; //numpad2
            hotkey17.SelectedIndex = 16; //numpad3
            hotkey18.SelectedIndex = 17; //numpad4
            hotkey19.SelectedIndex = 18; //numpad5
            hotkey20.SelectedIndex = 19; //numpad6
            //keyb defaults
            keyb1.SetDefault("1");
            // SetDefault runs after the drop-downs are set, so it takes effect after the AssignKey
            // calls made by the drop-down handlers above.
            keyb2.SetDefault("2");
            keyb3.SetDefault("3");
            keyb4.SetDefault("4");
            keyb5.SetDefault("5");
            keyb6.SetDefault("6");
            keyb7.SetDefault("7");
            keyb8.SetDefault("8");
            keyb9.SetDefault("9");
            keyb10.SetDefault("0");
            keyb11.SetDefault("-");
            keyb12.SetDefault("+");
            keyb13.SetDefault("*");
            keyb14.SetDefault("/");
            keyb15.SetDefault("Numpad1");
            keyb16.SetDefault("Numpad2");
            keyb17.SetDefault("Numpad3");
            keyb18.SetDefault("Numpad4");
            keyb19.SetDefault("Numpad5");
            keyb20.SetDefault("Numpad6");
            //checkboxes
            activate1.Checked = false;
            // Clearing a ticked box raises its handler, which sets both active flags false; a box
            // that is already clear raises nothing.
            activate2.Checked = false;
            activate3.Checked = false;
            activate4.Checked = false;
            activate5.Checked = false;
            activate6.Checked = false;
            activate7.Checked = false;
            activate8.Checked = false;
            activate9.Checked = false;
            activate10.Checked = false;
            activate11.Checked = false;
            activate12.Checked = false;
            activate13.Checked = false;
            activate14.Checked = false;
            activate15.Checked = false;
            activate16.Checked = false;
            activate17.Checked = false;
            activate18.Checked = false;
            activate19.Checked = false;
            activate20.Checked = false;
            //text boxes
            ent1.Text = "";
            // Emptying the texts clears each keybind's text through its TextChanged handler.
            ent2.Text = "";
            ent3.Text = "";
            ent4.Text = "";
            ent5.Text = "";
            ent6.Text = "";
            ent7.Text = "";
            ent8.Text = "";
            ent9.Text = "";
            ent10.Text = "";
            ent11.Text = "";
            ent12.Text = "";
            ent13.Text = "";
            ent14.Text = "";
            ent15.Text = "";
            ent16.Text = "";
            ent17.Text = "";
            ent18.Text = "";
            ent19.Text = "";
            ent20.Text = "";
        }

        /// <summary>
        /// Clears all rows without touching the hook, IsHookEnabled or the settings ini.
        /// </summary>
        private void new_project_Click(object sender, System.EventArgs e)
        {
            ResetEverything();
        }

        /// <summary>
        /// Row 2 version of ent1_TextChanged; rows 3 to 20 follow with their own box and keybind.
        /// </summary>
        private void ent2_TextChanged(object sender, System.EventArgs e)
        {
            keyb2.text = ent2.Text;
        }

        private void ent3_TextChanged(object sender, System.EventArgs e)
        {
            keyb3.text = ent3.Text;
        }

        private void ent4_TextChanged(object sender, System.EventArgs e)
        {
            keyb4.text = ent4.Text;
        }

        private void ent5_TextChanged(object sender, System.EventArgs e)
        {
            keyb5.text = ent5.Text;
        }

        private void ent6_TextChanged(object sender, System.EventArgs e)
        {
            keyb6.text = ent6.Text;
        }

        private void ent7_TextChanged(object sender, System.EventArgs e)
        {
            keyb7.text = ent7.Text;
        }

        private void ent8_TextChanged(object sender, System.EventArgs e)
        {
            keyb8.text = ent8.Text;
        }

        private void ent9_TextChanged(object sender, System.EventArgs e)
        {
            keyb9.text = ent9.Text;
        }

        private void ent10_TextChanged(object sender, System.EventArgs e)
        {
            keyb10.text = ent10.Text;
        }

        private void ent11_TextChanged(object sender, System.EventArgs e)
        {
            keyb11.text = ent11.Text;
        }

        private void ent12_TextChanged(object sender, System.EventArgs e)
        {
            keyb12.text = ent12.Text;
        }

        private void ent13_TextChanged(object sender, System.EventArgs e)
        {
            keyb13.text = ent13.Text;
        }

        private void ent14_TextChanged(object sender, System.EventArgs e)
        {
            keyb14.text = ent14.Text;
        }

        private void ent15_TextChanged(object sender, System.EventArgs e)
        {
            keyb15.text = ent15.Text;
        }

        private void ent16_TextChanged(object sender, System.EventArgs e)
        {
            keyb16.text = ent16.Text;
        }

        private void ent17_TextChanged(object sender, System.EventArgs e)
        {
            keyb17.text = ent17.Text;
        }

        private void ent18_TextChanged(object sender, System.EventArgs e)
        {
            keyb18.text = ent18.Text;
        }

        private void ent19_TextChanged(object sender, System.EventArgs e)
        {
            keyb19.text = ent19.Text;
        }

        private void ent20_TextChanged(object sender, System.EventArgs e)
        {
            keyb20.text = ent20.Text;
        }

        /// <summary>
        /// Shows the about box modally and disposes it afterwards, since a form shown with
        /// ShowDialog is not disposed when it closes.
        /// </summary>
        private void About_btn_Click(object sender, System.EventArgs e)
        {
            AboutBox about = new AboutBox();
            about.ShowDialog();
            about.Dispose();
        }

        /// <summary>
        /// Opens UserSettings modally and disposes it the same way. This method does not call
        /// LoadSettings again after the dialog closes, so the settings read at load stay in effect
        /// here.
        /// </summary>
        private void settings_btn_Click(object sender, System.EventArgs e)
        {
            UserSettings sett = new UserSettings();
            sett.ShowDialog();
            sett.Dispose();
        }
	}
}
