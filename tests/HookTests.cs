using System;
using System.Windows.Forms;
using Xunit;

namespace brimeNia.Tests
{
	/// <summary>
	/// Job 8: the hook that Form1_Load starts types the armed rows' texts into the game window.
	/// </summary>
	public class HookTests
	{
        /// <summary>
        /// Rows 1 and 15 are armed on their default keys. Row 2 has text but stays off. The window
        /// title only contains GTA:SA:MP, so the match need not be exact.
        /// </summary>
        private static Form1 StartArmed()
        {
            Ui.Settings("[Settings]\nWindowTitleName=GTA:SA:MP\nEnableHotKeys=true\nMinimizeWindow=false\n");
            Form1 form = Ui.Start();
            form.Get<TextBox>("ent1").Text = "/me waves";
            form.Get<CheckBox>("activate1").Checked = true;
            form.Get<TextBox>("ent15").Text = "/s hello";
            form.Get<CheckBox>("activate15").Checked = true;
            form.Get<TextBox>("ent2").Text = "not armed";
            Ui.stand_in_set_title("Game GTA:SA:MP");
            return form;
        }

        [Fact]
        public void ArmedRowsTypeTheirTextIntoTheGameWindow()
        {
            using(StartArmed())
            {
                // 0x31 is Keys.D1 (row 1), 0x61 is Keys.NumPad1 (row 15), and 0x32 is Keys.D2 (row
                // 2, not armed).
                Ui.stand_in_press_key(0x31);
                Ui.stand_in_press_key(0x61);
                Ui.stand_in_press_key(0x32);
                // Each text is sent as the chat key "t", the text, then a newline.
                Assert.Equal("t/me waves\nt/s hello\n", Ui.Received());
            }
        }

        [Fact]
        public void RowsWaitWhileThePlayersChatIsOpen()
        {
            using(StartArmed())
            {
                // T opens the player's chat, so row 1 stays silent until Escape closes it. T then
                // Enter also opens and closes the chat before 0x61 fires.
                Ui.stand_in_press_key((int)Keys.T);
                Ui.stand_in_press_key(0x31);
                Assert.Equal("", Ui.Received());
                Ui.stand_in_press_key((int)Keys.Escape);
                Ui.stand_in_press_key(0x31);
                Ui.stand_in_press_key((int)Keys.T);
                Ui.stand_in_press_key((int)Keys.Enter);
                Ui.stand_in_press_key(0x61);
                Assert.Equal("t/me waves\nt/s hello\n", Ui.Received());
                // Row 1 is still armed after sending, and row 2 never was.
                Assert.True(Form1.keyb1.PuesdoIsActive && !Form1.keyb2.IsActive);
            }
        }

        [Fact]
        public void OnlyAWindowWithTheTitleOrAllWindowsCount()
        {
            using(StartArmed())
            {
                Ui.stand_in_set_title("Editor");
                Ui.stand_in_press_key(0x31);
                Assert.Equal("", Ui.Received());
                // With IsWindowAll set, any focused window counts, whatever its title.
                KeyHook.IsWindowAll = true;
                Ui.stand_in_press_key(0x31);
                Assert.Equal("t/me waves\n", Ui.Received());
            }
        }
	}
}
