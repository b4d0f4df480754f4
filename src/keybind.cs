using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace brimeNia
{
	/// <summary>
	/// The binding state behind one row of Form1: the text to send, the key that sends it and the
	/// row's on switch. KeyHook compares key with the pressed key and sends text while IsActive.
	/// </summary>
	public class keybind
	{
		public string text = "";
		public Keys key = Keys.None;
		/// <summary>
		/// IsActive is what KeyHook reads. PuesdoIsActive is the row's own switch, which KeyHook
		/// copies back into IsActive when the player's chat closes.
		/// </summary>
		public bool IsActive = false;
		public bool PuesdoIsActive = false;

        /// <summary>
        /// Turns an entry of Form1's hotkey list into its key. A string that names no entry, such
        /// as the saved index that load_sav passes first, leaves the key as it was.
        /// </summary>
        public void AssignKey(string name)
        {
            switch(name)
            {
                case "+": key = Keys.Add; return;
                case "*": key = Keys.Multiply; return;
                case "-": key = Keys.Subtract; return;
                case "/": key = Keys.Divide; return;
                //the punctuation keys of a UK keyboard
                case ".": key = Keys.OemPeriod; return;
                case ",": key = Keys.Oemcomma; return;
                case "'": key = Keys.Oemtilde; return;
                case "#": key = Keys.OemQuotes; return;
                case "]": key = Keys.OemCloseBrackets; return;
                case "[": key = Keys.OemOpenBrackets; return;
                case ";": key = Keys.OemSemicolon; return;
                case "Page up": key = Keys.PageUp; return;
                case "Page down": key = Keys.PageDown; return;
                case "Window Key": key = Keys.LWin; return;
                case "Left Ctrl": key = Keys.LControlKey; return;
                case "Right Ctrl": key = Keys.RControlKey; return;
                case "Left Shift": key = Keys.LShiftKey; return;
                case "Right Shift": key = Keys.RShiftKey; return;
                case "Left Arrow": key = Keys.Left; return;
                case "Right Arrow": key = Keys.Right; return;
                case "Up Arrow": key = Keys.Up; return;
                case "Down Arrow": key = Keys.Down; return;
            }
            if(Regex.IsMatch(name, "^[0-9]$"))
            {
                key = Keys.D0 + (name[0] - '0');
            }
            else if(Regex.IsMatch(name, "^Numpad[0-9]$"))
            {
                key = Keys.NumPad0 + (name[6] - '0');
            }
            //the letters but T, which opens the chat, F1 to F12 and the named keys
            else if(Regex.IsMatch(name, "^([A-SU-Z]|F([1-9]|1[0-2])|Insert|Delete|Home|End)$"))
            {
                key = (Keys)Enum.Parse(typeof(Keys), name);
            }
        }

        public void SetActive(bool active)
        {
            PuesdoIsActive = IsActive = active;
        }

        /// <summary>
        /// Gives the binding the named key, an empty text and both flags off.
        /// </summary>
        public void SetDefault(string name)
        {
            AssignKey(name);
            text = "";
            PuesdoIsActive = IsActive = false;
        }
	}
}
