using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace brimeNia.Tests
{
	/// <summary>
	/// One test a job of the program, through Form1 as Program.Main starts it.
	/// </summary>
	public class JobTests
	{
		/// <summary>
		/// There is no FileStartPath here, so no keybinds file is opened at start.
		/// </summary>
		private const string GameSettings = "[Settings]\nWindowTitleName=GTA:SA:MP\nEnableHotKeys=true\nMinimizeWindow=false\n";
		/// <summary>
		/// Several tests share this file, and each writes or deletes it before use.
		/// </summary>
		private static readonly string SavPath = Path.Combine(Path.GetTempPath(), "keybinder-test.sav");

        private static void Arm(Form1 form, int row, string text, string key)
        {
            form.Get<TextBox>("ent" + row).Text = text;
            form.Get<ComboBox>("hotkey" + row).SelectedItem = key;
            form.Get<CheckBox>("activate" + row).Checked = true;
        }

        [Fact]
        public void Start_ShowsTwentyDefaultRowsAndWritesDefaultSettings()
        {
            // With null there is no settings file, so Start shows exactly one message and writes
            // the defaults.
            Ui.Settings(null);
            List<string> messages = new List<string>();
            using(Form1 form = Ui.Start(messages))
            {
                // These are the default keys of rows 1 to 20, in row order.
                string[] keys = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0", "+", "*", "-", "/",
                    "Numpad1", "Numpad2", "Numpad3", "Numpad4", "Numpad5", "Numpad6" };
                for(int row = 1; row <= 20; row++)
                {
                    Assert.Equal(keys[row - 1], form.Get<ComboBox>("hotkey" + row).SelectedItem);
                    Assert.False(form.Get<CheckBox>("activate" + row).Checked);
                    Assert.Equal("", form.Get<TextBox>("ent" + row).Text);
                }
            }
            Assert.Contains("keybinder_settings.ini was not found", Assert.Single(messages));
            IniFile ini = new IniFile(Form1.FileSettingPath);
            Assert.Equal("GTA:SA:MP", ini.IniReadValue("Settings", "WindowTitleName"));
            Assert.Equal("true", ini.IniReadValue("Settings", "EnableHotKeys"));
            Assert.Equal("false", ini.IniReadValue("Settings", "MinimizeWindow"));
        }

        [Fact]
        public void StartFromSettings_SetsTitleHookWindowAndOpensStartFile()
        {
            // The saved Key values are indexes into the hotkey list, not Keys values. 31 names
            // "A", and rows 2 to 20 get indexes 0 to 18.
            string sav = "[SendKey]\nSend1=hi\n[Activate]\nact1=True\n[HotKey]\nKey1=31\n";
            for(int row = 2; row <= 20; row++)
            {
                sav += "Key" + row + "=" + (row - 1) + "\n";
            }
            File.WriteAllText(SavPath, sav);
            // "all_windows" matches ALL_WINDOWS in any case and is kept as written. "no" counts as
            // not true. "TRUE" counts as true.
            Ui.Settings("[Settings]\nWindowTitleName=all_windows\nEnableHotKeys=no\nMinimizeWindow=TRUE\nFileStartPath=" + SavPath + "\n");
            List<string> messages = new List<string>();
            using(Form1 form = Ui.Start(messages))
            {
                Assert.Empty(messages);
                Assert.True(KeyHook.IsWindowAll);
                Assert.Equal("all_windows", KeyHook.WindowTitle);
                Assert.False(Form1.IsHookEnabled);
                // A transparent button means the hook is off; DarkOrange means it is on.
                Assert.Equal(Color.Transparent, form.Tool("hotkey_enable").BackColor);
                Assert.Equal(FormWindowState.Minimized, Ui.AskedState(form));
                Assert.Equal("hi", form.Get<TextBox>("ent1").Text);
                Assert.Equal("A", form.Get<ComboBox>("hotkey1").SelectedItem);
                Assert.True(form.Get<CheckBox>("activate1").Checked);
                // Row 1 is armed on A, but the hook is off, so nothing is sent.
                Ui.stand_in_press_key((int)Keys.A);
                Assert.Equal("", Ui.Received());
            }
        }

        [Fact]
        public void EditRow_TextKeyAndSwitchReachItsBinding()
        {
            Ui.Settings(GameSettings);
            using(Form1 form = Ui.Start())
            {
                Arm(form, 3, "/me waves", "F5");
                Assert.Equal("/me waves", Form1.keyb3.text);
                Assert.Equal(Keys.F5, Form1.keyb3.key);
                // IsActive and PuesdoIsActive both follow the row's check box.
                Assert.True(Form1.keyb3.IsActive && Form1.keyb3.PuesdoIsActive);
                form.Get<TextBox>("ent3").Text = "/me nods";
                form.Get<CheckBox>("activate3").Checked = false;
                Assert.Equal("/me nods", Form1.keyb3.text);
                Assert.False(Form1.keyb3.IsActive || Form1.keyb3.PuesdoIsActive);
            }
        }

        [Fact]
        public void ClearAll_PutsEveryRowBackToItsDefaultAndOff()
        {
            Ui.Settings(GameSettings);
            using(Form1 form = Ui.Start())
            {
                Arm(form, 1, "/me waves", "Z");
                Arm(form, 20, "/s hello", "F12");
                // new_project resets every row to its default key, with empty text and the switch
                // off.
                form.Tool("new_project").PerformClick();
                Assert.Equal("1", form.Get<ComboBox>("hotkey1").SelectedItem);
                Assert.Equal("Numpad6", form.Get<ComboBox>("hotkey20").SelectedItem);
                Assert.Equal("", form.Get<TextBox>("ent1").Text);
                Assert.False(form.Get<CheckBox>("activate20").Checked);
                Assert.False(Form1.keyb1.IsActive || Form1.keyb20.IsActive || Form1.keyb20.PuesdoIsActive);
                Assert.Equal(Keys.NumPad6, Form1.keyb20.key);
                Assert.Equal("", Form1.keyb20.text);
            }
        }

        [Fact]
        public void SaveAndOpen_RestoreTextsKeysAndSwitches()
        {
            Ui.Settings(GameSettings);
            File.Delete(SavPath);
            using(Form1 form = Ui.Start())
            {
                Arm(form, 2, "/me waves", "Down Arrow");
                form.Get<TextBox>("ent7").Text = "kept off";
                form.Call("save_ini", SavPath);
                IniFile ini = new IniFile(SavPath);
                Assert.Equal("/me waves", ini.IniReadValue("SendKey", "Send2"));
                // The key is saved as its list index: 82 names "Down Arrow".
                Assert.Equal("82", ini.IniReadValue("HotKey", "Key2"));
                // The switches are saved as "True" or "False", for armed and unarmed rows alike.
                Assert.Equal("True", ini.IniReadValue("Activate", "act2"));
                Assert.Equal("False", ini.IniReadValue("Activate", "act20"));

                form.Tool("new_project").PerformClick();
                Assert.Empty(Ui.Messages(() => form.Call("load_sav", SavPath)));
                Assert.Equal("/me waves", form.Get<TextBox>("ent2").Text);
                Assert.Equal("Down Arrow", form.Get<ComboBox>("hotkey2").SelectedItem);
                Assert.True(form.Get<CheckBox>("activate2").Checked);
                // The text of an unarmed row is saved and restored as well.
                Assert.Equal("kept off", form.Get<TextBox>("ent7").Text);
                Assert.False(form.Get<CheckBox>("activate7").Checked);
                Assert.True(Form1.keyb2.IsActive);
                Assert.Equal(Keys.Down, Form1.keyb2.key);
            }
        }

        [Fact]
        public void Open_MissingOrForeignFile_SaysSoAndChangesNothing()
        {
            Ui.Settings(GameSettings);
            string missing = Path.Combine(Path.GetTempPath(), "keybinder-missing.sav");
            File.Delete(missing);
            // This file has a SendKey section but no Activate or HotKey sections.
            File.WriteAllText(SavPath, "[SendKey]\nSend1=other\n");
            using(Form1 form = Ui.Start())
            {
                Arm(form, 1, "/me waves", "Q");
                // A missing file names its path, while a file lacking sections gives a general
                // message. Neither changes the armed row.
                Assert.Equal(new[] { "Unable to load " + missing }, Ui.Messages(() => form.Call("load_sav", missing)));
                Assert.Equal(new[] { "Unable to load ini file" }, Ui.Messages(() => form.Call("load_sav", SavPath)));
                Assert.Equal("/me waves", form.Get<TextBox>("ent1").Text);
                Assert.True(form.Get<CheckBox>("activate1").Checked);
            }
        }

        [Fact]
        public void HookButton_StopsAndStartsTheHook()
        {
            Ui.Settings(GameSettings);
            // The title is set before Start, so the hook finds the game window from the first key
            // press.
            Ui.stand_in_set_title("GTA:SA:MP");
            using(Form1 form = Ui.Start())
            {
                Arm(form, 1, "/me waves", "1");
                // GameSettings starts the hook on, so the first click turns it off.
                form.Tool("hotkey_enable").PerformClick();
                Ui.stand_in_press_key((int)Keys.D1);
                Assert.Equal("", Ui.Received());
                Assert.Equal(Color.Transparent, form.Tool("hotkey_enable").BackColor);
                form.Tool("hotkey_enable").PerformClick();
                Ui.stand_in_press_key((int)Keys.D1);
                Assert.Equal("t/me waves\n", Ui.Received());
                Assert.Equal(Color.DarkOrange, form.Tool("hotkey_enable").BackColor);
            }
        }

        [Fact]
        public void Quit_EndsTheProgram()
        {
            Ui.Settings(GameSettings);
            Form1 form = Ui.Start();
            form.Tool("quit_btn").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Options_SaveWritesTheFourValuesAndCancelWritesNothing()
        {
            Ui.Settings("[Settings]\nWindowTitleName=GTA:SA:MP\nEnableHotKeys=true\nMinimizeWindow=false\nFileStartPath=binds.sav\n");
            // This copy shows that Cancel leaves the file byte for byte unchanged.
            string before = File.ReadAllText(Form1.FileSettingPath);
            using(Form1 form = Ui.Start())
            {
                List<string> shown = new List<string>();
                Ui.WithDialogs(() => form.Tool("settings_btn").PerformClick(), dialog =>
                {
                    TextBox title = dialog.Get<TextBox>("wintitle_box");
                    shown.Add(title.Text + "|" + dialog.Get<CheckBox>("hk_enable_check").Checked + "|"
                        + dialog.Get<CheckBox>("min_window_check").Checked + "|" + dialog.Get<TextBox>("loadfile_box").Text);
                    title.Text = "Changed";
                    dialog.Get<Button>("cancel_btn").PerformClick();
                });
                // The dialog shows what is on disk, with the check boxes read as bool values.
                Assert.Equal(new[] { "GTA:SA:MP|True|False|binds.sav" }, shown);
                Assert.Equal(before, File.ReadAllText(Form1.FileSettingPath));

                Ui.WithDialogs(() => form.Tool("settings_btn").PerformClick(), dialog =>
                {
                    dialog.Get<TextBox>("wintitle_box").Text = "Editor";
                    dialog.Get<CheckBox>("hk_enable_check").Checked = false;
                    dialog.Get<CheckBox>("min_window_check").Checked = true;
                    dialog.Get<TextBox>("loadfile_box").Text = "";
                    dialog.Get<Button>("save_btn").PerformClick();
                });
            }
            IniFile ini = new IniFile(Form1.FileSettingPath);
            Assert.Equal("Editor", ini.IniReadValue("Settings", "WindowTitleName"));
            Assert.Equal("false", ini.IniReadValue("Settings", "EnableHotKeys"));
            Assert.Equal("true", ini.IniReadValue("Settings", "MinimizeWindow"));
            Assert.Equal("", ini.IniReadValue("Settings", "FileStartPath"));
            // The saved values take effect only on a new start, as shown here.
            using(Form1 form = Ui.Start())
            {
                Assert.Equal("Editor", KeyHook.WindowTitle);
                Assert.Equal(FormWindowState.Minimized, Ui.AskedState(form));
            }
        }

        [Fact]
        public void About_ShowsNameAndVersionAndOkCloses()
        {
            Ui.Settings(GameSettings);
            using(Form1 form = Ui.Start())
            {
                List<string> texts = new List<string>();
                Form about = null;
                Ui.WithDialogs(() => form.Tool("About_btn").PerformClick(), dialog =>
                {
                    about = dialog;
                    texts.AddRange(dialog.Controls.OfType<Label>().Select(label => label.Text));
                    dialog.Get<Button>("ok_btn").PerformClick();
                });
                // The labels come in Controls order, product name first and then the assembly
                // version.
                Assert.Equal(new[] { "keybinder", "Version 1.0.0.0" }, texts);
                //a dialog that the helper had to close would say Cancel
                Assert.Equal(DialogResult.OK, about.DialogResult);
            }
        }
	}
}
