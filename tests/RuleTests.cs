/*
 * Checks the two rules the jobs depend on: AssignKey turning hotkey list names into Keys values,
 * and IniFile reading and writing INI text. One shared keybind runs through every name, so each
 * check sees the key the previous one left. The INI test starts from a deleted temp file, writes
 * hand-made text, then checks exact lookups and the exact lines after three writes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace brimeNia.Tests
{
	/// <summary>
	/// The rules that the jobs rest on: a hotkey name to its key, and reading and writing INI files.
	/// </summary>
	public class RuleTests
	{
        [Fact]
        public void AssignKey_TurnsEachKindOfListNameIntoItsKey()
        {
            keybind bind = new keybind();
            // Reusing one bind means a name that changes nothing would still pass if the key it
            // expects is the one already set.
            Action<string, Keys> check = (name, key) =>
            {
                bind.AssignKey(name);
                Assert.Equal(key, bind.key);
            };
            check("1", Keys.D1);
            check("0", Keys.D0);
            check("+", Keys.Add);
            check("/", Keys.Divide);
            check("Numpad1", Keys.NumPad1);
            check("Numpad0", Keys.NumPad0);
            check("'", Keys.Oemtilde);
            check("#", Keys.OemQuotes);
            check(";", Keys.OemSemicolon);
            check("A", Keys.A);
            check("Z", Keys.Z);
            check("F12", Keys.F12);
            check("Page down", Keys.PageDown);
            check("Insert", Keys.Insert);
            check("Window Key", Keys.LWin);
            check("Right Ctrl", Keys.RControlKey);
            check("Left Shift", Keys.LShiftKey);
            check("Up Arrow", Keys.Up);
            //names of no entry: a saved index, the chat key, another key's own name
            check("10", Keys.Up);
            check("T", Keys.Up);
            check("F13", Keys.Up);
            check("Enter", Keys.Up);
            check("", Keys.Up);
        }

        [Fact]
        public void IniFile_ReadsMissingAsEmptyAndReplacesKeepingOtherLines()
        {
            string path = Path.Combine(Path.GetTempPath(), "keybinder-test.ini");
            // File.Delete does not throw on a missing file, so the first read always meets no
            // file.
            File.Delete(path);
            IniFile ini = new IniFile(path);
            Assert.Equal("", ini.IniReadValue("Settings", "WindowTitleName"));

            File.WriteAllText(path, "; by hand\n[Settings]\n WindowTitleName = GTA:SA:MP \nMinimizeWindow=false\n\n[Other]\nKey=x\n");
            // Section and key match ignoring case, and the spaces around the key and value are
            // trimmed.
            Assert.Equal("GTA:SA:MP", ini.IniReadValue("settings", "windowtitlename"));
            // Key exists only under Other, so a lookup is bound to its own section.
            Assert.Equal("", ini.IniReadValue("Settings", "Key"));
            Assert.Equal("", ini.IniReadValue("Missing", "Key"));

            ini.IniWriteValue("SETTINGS", "minimizewindow", "true");
            ini.IniWriteValue("Settings", "FileStartPath", "a.sav");
            ini.IniWriteValue("New", "Key", "y");
            // The Settings line is rewritten with the caller's casing. FileStartPath goes before
            // the blank line that closes Settings, and the New section is appended last.
            Assert.Equal(new[] { "; by hand", "[Settings]", " WindowTitleName = GTA:SA:MP ", "minimizewindow=true",
                "FileStartPath=a.sav", "", "[Other]", "Key=x", "[New]", "Key=y" }, File.ReadAllLines(path));
        }
	}
}
