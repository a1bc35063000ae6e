/*
 * Checks channel grid editing against the ChInfo data and the collected save lines: frequency
 * clamping, free entry and rejected text. It also covers the New and Default commands. xUnit
 * builds a new instance for each test, so the constructor's Default click resets both forms every
 * time.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BR180.Tests
{
    [Collection("app")]
    public class ChannelFormTests
    {
        private readonly AppFixture app;
        private readonly ChannelForm ch;
        private readonly DataGridView grid;

        public ChannelFormTests(AppFixture app)
        {
            this.app = app;
            ch = app.Main.ChInfoFm;
            grid = AppFixture.Get<DataGridView>(ch, "dataGridView1");
            app.Click("ToolStripMenuItem_Default");
        }

        [Fact]
        public void GridEditsAndSwitchesReachTheSavedData()
        {
            // Typed cells go through the editor. The other cells below are set directly, and both
            // ways must reach the saved data.
            AppFixture.Type(grid, 1, 1, "462.65");
            grid.Rows[1].Cells[2].Value = "88.5";
            grid.Rows[1].Cells[3].Value = "Low";
            grid.Rows[1].Cells[4].Value = "Narrow";
            AppFixture.Get<CheckBox>(ch, "checkBox_KeyTone").Checked = false;
            AppFixture.Get<CheckBox>(ch, "checkBox_WeatherAlert").Checked = true;

            string[] lines = app.Collected();
            Assert.Equal(37, lines.Length);
            Assert.Equal(new[] { "0", "0", "1", "1", "1", "1" }, lines.Take(6));
            Assert.Equal(new[] { "FFFFFF12", "FFFFFF12", "8", "8", "1", "1" }, lines.Skip(19).Take(6));
            // The typed frequency is stored with four decimals.
            Assert.Equal("462.6500", grid.Rows[1].Cells[1].Value);

            ch.Close();
            // Closing the channel form leaves it visible.
            Assert.True(ch.Visible);
        }

        [Fact]
        public void TypedFrequencyIsClampedKeptAsFreeEntryOrLeftAsItWas()
        {
            PubliceClass.ChannelInfo ch0 = ch.ChInfo[0];
            AppFixture.Type(grid, 0, 1, "480");
            // A frequency above range is pulled down to 470.0000, and one below range is raised to
            // 400.0000.
            Assert.Equal("470.0000", ch0.RxFrequence);
            AppFixture.Type(grid, 0, 1, "380");
            Assert.Equal("400.0000", ch0.TxFrequence);

            AppFixture.Type(grid, 0, 1, "450.1");
            Assert.Equal(0xff, ch0.iRxFreq);
            Assert.Equal(0xff, ch0.iTxFreq);
            Assert.Equal(new[] { "450.1000", "450.1000" }, app.Collected().Skip(13).Take(2));

            AppFixture.Type(grid, 0, 1, "abc");
            // Text that is not a number is refused, and the previous value stays in both the data
            // and the cell.
            Assert.Equal("450.1000", ch0.RxFrequence);
            Assert.Equal("450.1000", grid.Rows[0].Cells[1].Value);
        }

        [Fact]
        public void NewEmptiesAllChannels()
        {
            app.Click("toolStripButton_New");
            // Every channel must be emptied the same way: blank frequencies, 0xff indices, and
            // zero tone and power.
            Assert.All(ch.ChInfo, c => Assert.Equal(new object[] { "", "", (byte)0xff, (byte)0xff, 0, 0 },
                                                    new object[] { c.RxFrequence, c.TxFrequence, c.iRxFreq, c.iTxFreq, c.QtDecode, c.TxPower }));
            Assert.Equal("", grid.Rows[3].Cells[1].Value);
            Assert.Equal("", app.Collected()[13]);
        }

        [Fact]
        public void DefaultRestoresBothForms()
        {
            AppFixture.Type(grid, 3, 1, "455");
            grid.Rows[3].Cells[3].Value = "Low";
            app.Main.BaseSetting.C_BaseSet.SqLevel = 9;

            app.Click("ToolStripMenuItem_Default");
            // Default puts row 3 back on preset index 3 with high power, and resets the squelch of
            // the other form to 5.
            Assert.Equal(3, ch.ChInfo[3].iRxFreq);
            Assert.Equal(0, ch.ChInfo[3].TxPower);
            Assert.Equal(new[] { "462.6375", "OFF", "High", "Wide" }, Enumerable.Range(0, 4).Select(j => ch.CHInfo_GetDGV_Value(3, j)));
            Assert.Equal("Squelch: 5", app.Main.BaseSetting.CHInfo_GetSettings_Value(3));
        }
    }
}
