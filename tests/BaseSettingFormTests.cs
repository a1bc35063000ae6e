/*
 * Checks that base-setting combo choices update the settings object and the saved data at once,
 * and survive BaseSettingInit. It also checks that closing the form only hides it, with the
 * choices intact when the toolbar reopens it.
 */
using System.Windows.Forms;
using Xunit;

namespace BR180.Tests
{
    [Collection("app")]
    public class BaseSettingFormTests
    {
        private readonly AppFixture app;
        public BaseSettingFormTests(AppFixture app) { this.app = app; }

        [Fact]
        public void ChoiceLandsInSettingsKeepsOnReinitAndFormOnlyHides()
        {
            BaseSettingForm bs = app.Main.BaseSetting;
            app.Click("ToolStripMenuItem_SelectInfo");
            Assert.True(bs.Visible);
            AppFixture.Get<ComboBox>(bs, "comboBox_Tot").SelectedIndex = 4;
            AppFixture.Get<ComboBox>(bs, "comboBox_LongKey").SelectedIndex = 3;
            Assert.Equal(4, bs.C_BaseSet.TotTime);
            // Entries 10 and 12 of the collected lines hold the TOT and long-key indices as
            // chosen.
            Assert.Equal(new[] { "4", "3" }, new[] { app.Collected()[10], app.Collected()[12] });

            bs.BaseSettingInit();
            Assert.Equal(4, bs.C_BaseSet.TotTime);
            // Index 4 is shown in the settings summary as "TOT: 120 s".
            Assert.Equal("TOT: 120 s", bs.CHInfo_GetSettings_Value(4));

            bs.Close();
            Assert.False(bs.Visible);
            app.Click("toolStripButton_Set");
            Assert.True(bs.Visible);
            Assert.Equal(3, AppFixture.Get<ComboBox>(bs, "comboBox_LongKey").SelectedIndex);
        }
    }
}
