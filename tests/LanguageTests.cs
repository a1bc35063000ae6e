/*
 * Checks that one click on a language item relabels every window and that translated cell and
 * summary texts follow. Values set before the switch must be unchanged after switching to Chinese
 * and back to English.
 */
using System.Windows.Forms;
using Xunit;

namespace BR180.Tests
{
    [Collection("app")]
    public class LanguageTests
    {
        private readonly AppFixture app;
        public LanguageTests(AppFixture app) { this.app = app; }

        [Fact]
        public void ChineseThenEnglishSwitchEveryWindowOnFirstClickAndKeepValues()
        {
            app.Main.BaseSetting.C_BaseSet.SqLevel = 7;
            // The UpdateParameter calls push the changed values into the controls before the
            // language switch.
            app.Main.BaseSetting.BaseSetUpdateParameter();
            app.Main.ChInfoFm.ChInfo[1].TxPower = 1;
            app.Main.ChInfoFm.ChInfoUpdateParameter();

            app.Click("ToolStripMenuItem_CN");
            Assert.Equal("文件", AppFixture.Get<MenuStrip>(app.Main, "menuStrip1").Items["ToolStripMenuItem_File"].Text);
            Assert.Equal("信道信息", app.Main.ChInfoFm.Text);
            Assert.Equal("可选功能", app.Main.BaseSetting.Text);
            Assert.Equal("端口设置", app.Main.sComFm.Text);
            // The low-power cell and the squelch summary are shown in Chinese, so displayed values
            // are translated too.
            Assert.Equal("低", app.Main.ChInfoFm.CHInfo_GetDGV_Value(1, 2));
            Assert.Equal("静噪等级: 7", app.Main.BaseSetting.CHInfo_GetSettings_Value(3));

            app.Click("ToolStripMenuItem_EN");
            Assert.Equal("File", AppFixture.Get<MenuStrip>(app.Main, "menuStrip1").Items["ToolStripMenuItem_File"].Text);
            Assert.Equal("Channel information", app.Main.ChInfoFm.Text);
            Assert.Equal("Port settings", app.Main.sComFm.Text);
            Assert.Equal("Low", app.Main.ChInfoFm.CHInfo_GetDGV_Value(1, 2));
            // The stored values keep their numbers through both switches.
            Assert.Equal(7, app.Main.BaseSetting.C_BaseSet.SqLevel);
            Assert.Equal(1, app.Main.ChInfoFm.ChInfo[1].TxPower);
        }
    }
}
