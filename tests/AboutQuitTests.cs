/*
 * Tests the About dialog in-process and File > Quit in a separate program process. The quit test
 * finds the new window with xdotool by its exact title and clicks it with the mouse.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BR180.Tests
{
    [Collection("app")]
    public class AboutQuitTests
    {
        private readonly AppFixture app;
        public AboutQuitTests(AppFixture app) { this.app = app; }

        [Fact]
        public void AboutOpensAsDialogAndCloses()
        {
            Form about = null;
            // The handler is queued before the click because the dialog is modal and blocks the
            // call until closed. The handler presses its accept button.
            AppFixture.WhenModalShows(f => { about = f; ((Button)f.AcceptButton).PerformClick(); });
            AppFixture.Call(app.Main, "ToolStripMenuItem_About_Click", null, EventArgs.Empty);
            Assert.IsType<AboutForm>(about);
            // The dialog is hidden once the call returns, so the click did close it.
            Assert.False(about.Visible);
        }

        private static string[] MainWindows()
        {
            // Lists the ids of visible windows titled exactly "BR180 CPS", one per output line,
            // with empty entries dropped.
            return AppFixture.Run("xdotool", "search --onlyvisible --name \"^BR180 CPS$\"").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /* 另起一个程序进程（关闭主窗口会结束进程），用鼠标点 文件 > 退出 */
        [Fact]
        public void FileQuitEndsTheProcess()
        {
            // The snapshot holds the fixture's own main window, so only the newly started
            // program's window is left after Except.
            string[] before = MainWindows();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BR180.exe");
            var program = Process.Start(new ProcessStartInfo("mono", exe) { UseShellExecute = false });
            string window = null;
            // Polls up to 40 times at 500 ms, about 20 seconds, for the new window to appear.
            for (int i = 0; i < 40 && window == null; i++)
            {
                Thread.Sleep(500);
                window = MainWindows().Except(before).FirstOrDefault();
            }
            Thread.Sleep(2000);
            // The coordinates are relative to the found window. The first click opens the File
            // menu, and after a one-second pause the second click hits its Quit item.
            AppFixture.Run("xdotool", "mousemove --window " + window + " 25 12 click 1 sleep 1 mousemove --window " + window + " 60 130 click 1");
            Assert.True(program.WaitForExit(10000));
            // A clean quit must end the process within 10 seconds with exit code 0.
            Assert.Equal(0, program.ExitCode);
        }
    }
}
