/*
 * Drives the application's main window under xUnit, running awk on files written to a fresh temp
 * folder. Each test builds the form with Open, reaches private controls by reflection, clicks
 * buttons with PerformClick, and pumps the message loop with Pump until a condition holds. The
 * constructor and Dispose bracket every test: the folder is created and later deleted, and the
 * editor registry value read at construction is restored. Parallel runs are disabled because tests
 * share that registry value, the current directory and the /proc scan.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AWK_Run.Tests
{
    // Form1 is shown as Program shows it; its controls are private, so the tests reach them by name.
    public class Form1Tests : IDisposable
    {
        const string Key = @"Software\Ralnonia\AWK";
        /// <summary>
        /// Read once per test instance, before any test writes the key; null means the value was
        /// absent.
        /// </summary>
        readonly object savedEditor = Registry.CurrentUser.CreateSubKey(Key).GetValue("editor");
        /// <summary>
        /// A dashless GUID makes each test's folder unique, so files from different tests never
        /// collide.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "AWK_Run.Tests", Guid.NewGuid().ToString("N"));
        Form1 form;

        public Form1Tests()
        {
            Directory.CreateDirectory(folder);
            // Run copies awk.exe from the current directory, as it stood beside the program on Windows.
            Directory.SetCurrentDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));
        }

        public void Dispose()
        {
            if (form != null) { form.Close(); form.Dispose(); }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key))
            {
                // Passing false keeps DeleteValue from throwing when the value is already missing,
                // so an absent original leaves the key as it was found.
                if (savedEditor == null) key.DeleteValue("editor", false);
                else key.SetValue("editor", savedEditor);
            }
            Directory.Delete(folder, true);
        }

        void Open()
        {
            // Closing any earlier form first lets a test reopen the window and check what a fresh
            // start reads back.
            if (form != null) { form.Close(); form.Dispose(); }
            Application.EnableVisualStyles();
            form = new Form1();
            form.Show();
            Application.DoEvents();
        }

        T Get<T>(string name)
        {
            // GetField returns null for a misspelt name, so a wrong control name fails with a
            // NullReferenceException rather than an assertion.
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        static bool Pump(Func<bool> done)
        {
            // Polls every 20 ms for up to 20 seconds and returns false on timeout, which callers
            // turn into a failed Assert.True. DoEvents lets the form's UI-thread callbacks run
            // while the test waits.
            for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end; Thread.Sleep(20))
            {
                Application.DoEvents();
                if (done()) return true;
            }
            return false;
        }

        string Write(string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        string RunAwk(string script, string text)
        {
            Get<TextBox>("txtSrcAWK").Text = Write("script.awk", script);
            Get<TextBox>("txtSrcTXT").Text = Write("input.txt", text);
            // Tab 0 is selected first so the wait below can see the run switch to tab 1.
            Get<TabControl>("tabglobal").SelectedIndex = 0;
            Click("btnRun");
            TextBox saida = Get<TextBox>("txtsaida");
            // Text alone isn't enough: the run counts as finished only once the tab is at index 1
            // and pnlLoad is hidden again.
            Assert.True(Pump(() => saida.Text != "" && Get<TabControl>("tabglobal").SelectedIndex == 1 && !Get<Panel>("pnlLoad").Visible));
            return saida.Text;
        }

        [Fact]
        public void StartOpensTheWindowWithItsTabsImagesAndIcon()
        {
            // Written before Open so the form must load the saved editor at start.
            Registry.CurrentUser.CreateSubKey(Key).SetValue("editor", "/usr/bin/saved-editor");
            Open();
            Assert.True(form.Visible);
            Assert.Equal("AWK Run", form.Text);
            Assert.Equal(16, form.Icon.Width);
            TabControl tabs = Get<TabControl>("tabglobal");
            Assert.Equal(new[] { "Rotinas", "Saida", "Sobre" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            foreach (string button in new[] { "btnCmd", "btnCancelar", "btnSave", "btnCls", "btnSelEditor", "btnRun", "btnEdtAWK", "btnSelAWK", "btnEdtTXT", "btnSelTXT" })
            {
                Assert.Equal(new Size(16, 16), Get<Button>(button).Image.Size);
            }
            Assert.Equal("/usr/bin/saved-editor", Get<TextBox>("txtSrcEditor").Text);
        }

        [Fact]
        public void RunShowsAwkOutputInSaidaAlsoWithEncodeAnsi()
        {
            Open();
            Assert.Equal("3 6", RunAwk("{ s += $2 } END { print NR, s }", "a 1\nb 2\nc 3\n").Trim());
            Get<CheckBox>("codPage").Checked = true;
            // Cleared so the second RunAwk waits for new output instead of returning the first
            // result at once.
            Get<TextBox>("txtsaida").Text = "";
            Assert.Equal("a", RunAwk("NR == 1 { print $1 }", "a 1\nb 2\n").Trim());
        }

        [Fact]
        public void RunShowsErrorOutputWhenAwkWritesNoOutput()
        {
            Open();
            Assert.Contains("syntax error", RunAwk("BEGIN { print ( }", "a\n"));
        }

        [Fact]
        public void CancelEndsAScriptThatNeverEnds()
        {
            Open();
            // The folder's GUID in the script name makes the /proc search match only this test's
            // awk process.
            string script = "never" + Path.GetFileName(folder) + ".awk";
            Get<TextBox>("txtSrcAWK").Text = Write(script, "BEGIN { while (1) ; }");
            Get<TextBox>("txtSrcTXT").Text = Write("input.txt", "a\n");
            Click("btnRun");
            // Cancel is clicked only once the process exists, so it has something to end.
            Assert.True(Pump(() => Get<Panel>("pnlLoad").Visible && AwkRunning(script)));
            Click("btnRun"); // a second click while it runs starts no second run, which Cancel would leave running
            Click("btnCancelar");
            Assert.True(Pump(() => !Get<Panel>("pnlLoad").Visible && !AwkRunning(script)));
        }

        static bool AwkRunning(string script)
        {
            return Directory.GetDirectories("/proc").Any(process =>
            {
                // cmdline holds the arguments separated by NUL bytes, and Contains still finds the
                // name; processes that exit or deny reading mid-scan count as not running.
                try { return File.ReadAllText(Path.Combine(process, "cmdline")).Contains(script); }
                catch (IOException) { return false; }
                catch (UnauthorizedAccessException) { return false; }
            });
        }

        [Fact]
        public void EditorTypedIsKeptForTheNextStart()
        {
            Open();
            TextBox editor = Get<TextBox>("txtSrcEditor");
            editor.Text = "/usr/bin/typed-editor";
            // OnKeyUp is protected, so reflection raises the key-up handling that stores the path;
            // setting Text raises no key event.
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { new KeyEventArgs(Keys.R) });
            Open();
            Assert.Equal("/usr/bin/typed-editor", Get<TextBox>("txtSrcEditor").Text);
        }

        [Fact]
        public void EditOpensTheFileInTheEditorSetAndNothingWithoutAPath()
        {
            Open();
            string record = Path.Combine(folder, "edited");
            // The stub editor appends its first argument to the record file, one line per launch.
            string editor = Write("editor", "#!/bin/sh\necho \"$1\" >> '" + record + "'\n");
            Process.Start("chmod", "+x " + editor).WaitForExit();
            Get<TextBox>("txtSrcEditor").Text = editor;
            string script = Get<TextBox>("txtSrcAWK").Text = Write("script.awk", "{ print }");
            // txtSrcTXT holds no path, so this click must launch nothing; the record must then
            // hold only the script line.
            Click("btnEdtTXT");
            Click("btnEdtAWK");
            Assert.True(Pump(() => File.Exists(record)));
            // The pause gives a stray extra launch time to append before the content is checked.
            Thread.Sleep(500);
            Assert.Equal(script + "\n", File.ReadAllText(record));
        }

        [Fact]
        public void ClearEmptiesTheOutput()
        {
            Open();
            Get<TextBox>("txtsaida").Text = "3 6";
            Click("btnCls");
            Assert.Equal("", Get<TextBox>("txtsaida").Text);
        }
    }
}
