using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace brimeNia.Tests
{
	/// <summary>
	/// Drives Form1 the way the program joins it, and the user32 stand-in of stubs/ that its
	/// hook runs on.
	/// </summary>
	static class Ui
	{
		static Ui()
		{
			//beside the tests, not beside the test host that is the executable here
			Form1.FileSettingPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "keybinder_settings.ini");
		}

		[DllImport("user32.dll")]
		public static extern void stand_in_press_key(int vk);

		[DllImport("user32.dll")]
		public static extern void stand_in_set_title(string title);

		[DllImport("user32.dll")]
		private static extern int stand_in_take_received(byte[] buffer, int size);

        /// <summary>
        /// What the foreground window has received since the last call.
        /// </summary>
        public static string Received()
        {
            byte[] buffer = new byte[65536];
            int length = stand_in_take_received(buffer, buffer.Length);
            return System.Text.Encoding.UTF8.GetString(buffer, 0, length);
        }

        /// <summary>
        /// Runs action; each modal dialog that opens meanwhile is handed to answer, and closed if
        /// answer leaves it open, so a test never hangs on one.
        /// </summary>
        public static void WithDialogs(Action action, Action<Form> answer)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach(Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    answer(dialog);
                    if(dialog.Visible)
                    {
                        dialog.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Runs action and gives back the text of every message box it showed.
        /// </summary>
        public static List<string> Messages(Action action)
        {
            List<string> messages = new List<string>();
            //Mono's message box keeps its text in this field
            WithDialogs(action, box => messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box)));
            return messages;
        }

        /// <summary>
        /// Writes keybinder_settings.ini beside the executable, or removes it for null.
        /// </summary>
        public static void Settings(string text)
        {
            File.Delete(Form1.FileSettingPath);
            if(text != null)
            {
                File.WriteAllText(Form1.FileSettingPath, text);
            }
        }

        /// <summary>
        /// Starts Form1 as Program.Main does, after the statics of an earlier start are reset.
        /// </summary>
        public static Form1 Start(List<string> messages = null)
        {
            Form1.IsHookEnabled = true;
            KeyHook.WindowTitle = "GTA:SA:MP";
            KeyHook.IsWindowAll = false;
            Received();
            Form1 form = new Form1();
            List<string> shown = Messages(form.Show);
            if(messages != null)
            {
                messages.AddRange(shown);
            }
            return form;
        }

        /// <summary>
        /// The window state that the form asked for. With no window manager under Xvfb, X reports
        /// every window as normal, so WindowState cannot tell.
        /// </summary>
        public static FormWindowState AskedState(Form form)
        {
            return (FormWindowState)typeof(Form).GetField("window_state", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static T Get<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static ToolStripItem Tool(this Form form, string name)
        {
            return form.Get<ToolStrip>("toolStrip1").Items[name];
        }

        /// <summary>
        /// Calls one of Form1's private methods, such as save_ini behind the save dialog.
        /// </summary>
        public static void Call(this Form1 form, string method, params object[] args)
        {
            typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }
	}
}
