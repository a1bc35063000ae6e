/*
 * Drives the port dialog and reading and writing through the serial links served by
 * stubs/radio.py. A written image must read back with the same bytes and the same grid and
 * settings values. Two more links check a reply that arrives in two pieces and a script that is
 * running but paused and does not answer.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BR180.Tests
{
    [Collection("app")]
    public class RadioTests
    {
        private readonly AppFixture app;
        public RadioTests(AppFixture app) { this.app = app; }

        [Fact]
        public void PortDialogNeedsAChoiceThenOpensTheChosenPort()
        {
            sComForm com = app.Main.sComFm;
            app.Click("cOMPortToolStripMenuItem");
            Assert.True(com.Visible);
            AppFixture.Get<ComboBox>(com, "comboBox_sCom").SelectedIndex = -1;
            Form message = null;
            AppFixture.WhenModalShows(f => { message = f; f.Close(); });
            // With no port chosen, OK shows a message and the dialog stays open.
            AppFixture.Get<Button>(com, "button_sComOk").PerformClick();
            Assert.NotNull(message);
            Assert.True(com.Visible);

            AppFixture.Get<ComboBox>(com, "comboBox_sCom").Items.Clear();   /* no port left to choose */
            AppFixture.Get<Button>(com, "button_sComCancel").PerformClick();
            // Cancel hides the dialog even when no port is left in the list.
            Assert.False(com.Visible);

            app.ChoosePort(AppFixture.RadioPort);
            Assert.False(com.Visible);
            Assert.True(AppFixture.Get<SerialPort>(com, "commPort").IsOpen);
            Assert.Equal(AppFixture.RadioPort, app.Main.StatuPortName_Ext);
        }

        /* 菜单打开读写窗口，点确定，关闭结果提示框 */
        private ProcessForm RunProcess(string menuItem)
        {
            app.Click(menuItem);
            // The read or write window is an MDI child, and exactly one of them must be visible.
            ProcessForm process = app.Main.MdiChildren.OfType<ProcessForm>().Single(p => p.Visible);
            // Queued before OK is pressed, this closes the result message that ends the run.
            AppFixture.WhenModalShows(f => f.Close());
            AppFixture.Get<Button>(process, "button_Ok").PerformClick();
            return process;
        }

        [Fact]
        public void WriteThenReadBringsTheWrittenImageBack()
        {
            app.ChoosePort(AppFixture.RadioPort);
            app.Click("ToolStripMenuItem_Default");
            var grid = AppFixture.Get<DataGridView>(app.Main.ChInfoFm, "dataGridView1");
            AppFixture.Type(grid, 1, 1, "467.7");
            grid.Rows[1].Cells[2].Value = "100.0";
            grid.Rows[1].Cells[4].Value = "Narrow";
            AppFixture.Type(grid, 2, 1, "455.5");     /* a free-entry frequency */
            AppFixture.Get<ComboBox>(app.Main.BaseSetting, "comboBox_Vox").SelectedIndex = 2;

            ProcessForm write = RunProcess("toolStripButton_Write2");
            // The progress bar must stand at 4 after the write.
            Assert.Equal(4, AppFixture.Get<ProgressBar>(write, "progressBar1").Value);
            // The first 127 bytes of the written buffer are kept to compare with what the read
            // brings back.
            byte[] image = AppFixture.Get<byte[]>(write, "TotalDataBuf").Take(127).ToArray();

            app.Click("ToolStripMenuItem_New");
            // New and the VOX reset clear the form, so the values checked below come only from the
            // read.
            app.Main.BaseSetting.C_BaseSet.VoxLevel = 0;
            ProcessForm read = RunProcess("ToolStripMenuItem_Read");
            Assert.Equal(image, read.ReceiveByte.Take(127));
            Assert.Equal(new[] { "467.7000", "100.0", "High", "Narrow" }, Enumerable.Range(0, 4).Select(j => app.Main.ChInfoFm.CHInfo_GetDGV_Value(1, j)));
            Assert.Equal(new[] { "455.5000", "462.6375" }, new[] { app.Main.ChInfoFm.CHInfo_GetDGV_Value(2, 0), app.Main.ChInfoFm.CHInfo_GetDGV_Value(3, 0) });
            // The free-entry frequency comes back in entries 25 and 26 of the saved data.
            Assert.Equal(new[] { "455.5000", "455.5000" }, app.Collected().Skip(25).Take(2));
            Assert.Equal("VOX: 2", app.Main.BaseSetting.CHInfo_GetSettings_Value(0));
            Assert.Equal("FW Ver:18", app.Main.VER_Ext);
        }

        [Fact]
        public void AnAnswerThatComesInTwoPiecesIsReadWhole()
        {
            // A second script serves its own link, with an extra argument for the split reply, and
            // the finally block ends it even if an assert fails.
            var slow = AppFixture.StartRadio("/dev/ttyUSB5 0.3");
            try
            {
                app.ChoosePort("/dev/ttyUSB5");
                new ProcessForm().SendPack(0x80, 0, new byte[0]);
                // commRead must return the reply code 0x80 within the 2000 timeout, even though
                // the reply comes in two pieces.
                Assert.Equal(0x80, app.Main.sComFm.commRead(new byte[0], 2000));
            }
            finally
            {
                AppFixture.Signal(slow, "TERM");
            }
        }

        [Fact]
        public void WithNoRadioAnsweringWriteAndReadFail()
        {
            var silent = AppFixture.StartRadio("/dev/ttyUSB6");
            // SIGSTOP pauses the script, so the link exists but nothing answers.
            AppFixture.Signal(silent, "STOP");
            try
            {
                app.ChoosePort("/dev/ttyUSB6");
                // RW_Option is set before ProcessInit so the init sees the value.
                MainForm.RW_Option = false;
                var process = new ProcessForm();
                process.ProcessInit();
                Assert.False(process.WriteDataToRadio());
                Assert.False(process.ReadDataFromRadio());
            }
            finally
            {
                AppFixture.Signal(silent, "TERM");
                // A paused process acts on TERM only after CONT resumes it, so both are sent.
                AppFixture.Signal(silent, "CONT");
            }
        }
    }
}
