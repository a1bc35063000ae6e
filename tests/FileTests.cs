/*
 * Checks that saving writes the 37 collected lines and opening restores the grid and settings from
 * them. Open then Save must reproduce the file byte for byte. The second test checks that opening
 * takes the preset index from the file rather than keeping edits made after saving.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BR180.Tests
{
    [Collection("app")]
    public class FileTests
    {
        private readonly AppFixture app;
        private readonly DataGridView grid;

        public FileTests(AppFixture app)
        {
            this.app = app;
            grid = AppFixture.Get<DataGridView>(app.Main.ChInfoFm, "dataGridView1");
            app.Click("ToolStripMenuItem_Default");
        }

        [Fact]
        public void SaveWrites37LinesAndOpenShowsThemAgainExactly()
        {
            // GetTempFileName creates an empty file. Adding ".mrc" gives a new name that the save
            // then creates.
            string first = Path.GetTempFileName() + ".mrc", second = Path.GetTempFileName() + ".mrc";
            AppFixture.Type(grid, 2, 1, "455.5");
            grid.Rows[2].Cells[2].Value = "67.0";
            AppFixture.Get<ComboBox>(app.Main.BaseSetting, "comboBox_Sq").SelectedIndex = 3;

            app.ChooseFile("ToolStripMenuItem_Save", first);
            string[] lines = File.ReadAllLines(first);
            Assert.Equal(37, lines.Length);
            // Squelch index 3 lands in entry 9, and the free-entry frequency typed into row 2
            // fills entries 25 and 26.
            Assert.Equal(new[] { "3", "FFFFFF00", "455.5000", "455.5000", "1" }, new[] { lines[9], lines[13], lines[25], lines[26], lines[27] });

            app.Click("ToolStripMenuItem_New");
            // The squelch is changed after New, so the "Squelch: 3" below can only come from the
            // opened file.
            AppFixture.Get<ComboBox>(app.Main.BaseSetting, "comboBox_Sq").SelectedIndex = 8;
            app.ChooseFile("toolStripButton_Open", first);
            Assert.Equal("455.5000", grid.Rows[2].Cells[1].Value);
            Assert.Equal("67.0", grid.Rows[2].Cells[2].Value);
            Assert.Equal("Squelch: 3", app.Main.BaseSetting.CHInfo_GetSettings_Value(3));

            app.ChooseFile("toolStripButton_Save", second);
            // Identical bytes show that nothing is lost or reformatted in an open-and-save round
            // trip.
            Assert.Equal(File.ReadAllBytes(first), File.ReadAllBytes(second));
        }

        [Fact]
        public void OpenTakesThePresetIndexFromTheFile()
        {
            string first = Path.GetTempFileName() + ".mrc", second = Path.GetTempFileName() + ".mrc";
            app.ChooseFile("ToolStripMenuItem_Save", first);
            AppFixture.Type(grid, 0, 1, "450.1");
            AppFixture.Type(grid, 1, 1, "462.65");

            app.ChooseFile("ToolStripMenuItem_Open", first);
            // Row 0 was given a free-entry frequency after saving. Opening the file brings back
            // preset index 0.
            Assert.Equal(0, app.Main.ChInfoFm.ChInfo[0].iTxFreq);
            app.ChooseFile("ToolStripMenuItem_Save", second);
            Assert.Equal(File.ReadAllLines(first), File.ReadAllLines(second));
        }
    }
}
