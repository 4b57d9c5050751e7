using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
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
        readonly object savedEditor = Registry.CurrentUser.CreateSubKey(Key).GetValue("editor");
        Form1 form;

        public void Dispose()
        {
            if (form != null) { form.Close(); form.Dispose(); }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key))
            {
                if (savedEditor == null) key.DeleteValue("editor", false);
                else key.SetValue("editor", savedEditor);
            }
        }

        void Open()
        {
            if (form != null) { form.Close(); form.Dispose(); }
            Application.EnableVisualStyles();
            form = new Form1();
            form.Show();
            Application.DoEvents();
        }

        T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void StartOpensTheWindowWithItsTabsImagesAndIcon()
        {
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
    }
}
