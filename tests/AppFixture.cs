/*
 * Shared setup for all "app" collection tests: one shown MainForm and a python script from stubs/
 * serving a serial link. It also holds reflection helpers that read private fields and call
 * private handlers. WhenModalShows drives modal dialogs that would otherwise block the test
 * thread. Because every test shares one form, each test resets the state it relies on.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace BR180.Tests
{
    /// <summary>
    /// One MainForm for all tests, built as Program builds it (closing it would end the test host),
    /// and the radio stand-in from stubs/ on /dev/ttyUSB7.
    /// </summary>
    public class AppFixture : IDisposable
    {
        public const string RadioPort = "/dev/ttyUSB7";
        public readonly MainForm Main;
        private readonly Process radio;

        public AppFixture()
        {
            // The script is started first because the port tests expect the link to exist.
            radio = StartRadio(RadioPort);
            // The program reads its language files from the folder of the running .exe, which in a
            // test run is the test host's.
            foreach (string lang in new[] { "english.lang", "chinese.lang" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lang), Path.Combine(Application.StartupPath, lang), true);
            Main = new MainForm();
            Main.Show();
            // Pumps queued window messages so the form finishes showing before the first test.
            Application.DoEvents();
        }

        public static Process StartRadio(string link)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up one folder at a time until stubs/radio.py is found. TrimEnd stops
            // GetDirectoryName from merely dropping a trailing slash.
            while (!File.Exists(Path.Combine(dir, "stubs", "radio.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            // Extra script arguments may ride in link, for example "/dev/ttyUSB5 0.3", because it
            // is joined into the command line as-is.
            var p = Process.Start(new ProcessStartInfo("python3", Path.Combine(dir, "stubs", "radio.py") + " " + link)
            {
                UseShellExecute = false, RedirectStandardOutput = true
            });
            p.StandardOutput.ReadLine();    // the stand-in prints its first line once the link exists
            // Keeps draining the script's output in the background so a full pipe never blocks it.
            Task.Run(() => p.StandardOutput.ReadToEnd());
            return p;
        }

        public void Dispose()
        {
            // SIGTERM ends the script once the whole collection has finished.
            Signal(radio, "TERM");
        }

        public static string Run(string cmd, string args)
        {
            var p = Process.Start(new ProcessStartInfo(cmd, args) { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read to the end before WaitForExit so a process that fills the pipe cannot
            // deadlock with the wait.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        public static void Signal(Process p, string sig)
        {
            Run("kill", "-" + sig + " " + p.Id);
        }

        public static T Get<T>(object o, string name)
        {
            // Finds public or private instance fields by name. A wrong name makes GetField return
            // null, and the next call throws.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // Looks the method up by name only, so an overloaded name throws
            // AmbiguousMatchException.
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /* 用户点击菜单或工具栏 */
        public void Click(string item)
        {
            Get<ToolStripItem>(Main, item).PerformClick();
            // Runs the messages queued by the click before the caller checks the result.
            Application.DoEvents();
        }

        /* 在表格单元格中输入文字，如同用户编辑 */
        public static void Type(DataGridView grid, int row, int col, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[col];
            // The text goes through the editing control and EndEdit, so it takes the same commit
            // path as a user edit. Setting Cell.Value would skip that path.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /* CPS_Save_GetAllData 收集的 37 行 */
        public string[] Collected()
        {
            Call(Main, "CPS_Save_GetAllData");
            // Only the first DataTotal entries are returned, so unused tail slots of the buffer
            // stay out.
            return Get<string[]>(Main, "CPS_GetPara").Take(Get<int>(Main, "DataTotal")).ToArray();
        }

        /* 通过菜单打开或保存文件，在文件对话框中输入文件名并确定 */
        public void ChooseFile(string menuItem, string path)
        {
            WhenModalShows(f =>
            {
                // The exact-type check and DropDown style pick the file-name box out of the
                // dialog's controls.
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)f.AcceptButton).PerformClick();
            });
            // The handler is queued first because the file dialog blocks the click until it
            // closes.
            Click(menuItem);
        }

        /* 在端口对话框中选择端口并确定 */
        public void ChoosePort(string port)
        {
            Click("cOMPortToolStripMenuItem");
            // Refresh fills the list, so the port can be selected.
            Get<Button>(Main.sComFm, "button_sComRefresh").PerformClick();
            Get<ComboBox>(Main.sComFm, "comboBox_sCom").SelectedItem = port;
            Get<Button>(Main.sComFm, "button_sComOk").PerformClick();
        }

        /* 下一个模态窗口出现时，交给 act 处理（例如点它的按钮） */
        public static void WhenModalShows(Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, even while a modal dialog runs its own
            // message loop, so it can reach that dialog.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible);
                if (f == null) return;
                // The timer stops before act runs, so act runs only once, on the first visible
                // modal form.
                timer.Stop();
                act(f);
            };
            timer.Start();
        }
    }

    /// <summary>
    /// Binds the "app" collection name to AppFixture, so xUnit builds one fixture for every class
    /// in the collection and disposes it after the last test.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
