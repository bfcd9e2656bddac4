/*
 * Runs the requirements-check window end to end: each test seeds registry values or folders, opens
 * a real Form1, then reads each status label's text and colour. The constructor makes a fresh temp
 * folder the current directory, so relative "dotnet" folders that tests create are what the .NET
 * check finds. Dispose disposes every opened form, deletes the registry trees the test created,
 * restores the old directory and removes the temp folder. Registry writes go through Seed and
 * windows through Open, so that cleanup knows about them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// One window and one registry: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FixMyExecutor.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Prefix only; tests append "x64" or "x86" to pick the architecture subkey.
        /// </summary>
        const string Vc = @"SOFTWARE\Microsoft\VisualStudio\14.0\VC\Runtimes\";
        /// <summary>
        /// Seeded in both the machine and the user hive to test which one wins.
        /// </summary>
        const string Wv2 = @"SOFTWARE\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}";
        /// <summary>
        /// Relative, so it resolves inside the temp folder set in the constructor.
        /// </summary>
        const string Runtime = @"dotnet\shared\Microsoft.WindowsDesktop.App";

        readonly string oldDir = Environment.CurrentDirectory;
        readonly string tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Newest entries are inserted first, so keys are deleted in reverse order of creation.
        /// </summary>
        readonly List<KeyValuePair<RegistryKey, string>> madeKeys = new List<KeyValuePair<RegistryKey, string>>();
        readonly List<Form> forms = new List<Form>();

        public Form1Tests()
        {
            // Under Mono, Program Files is an empty path, so the .NET check reads the current folder.
            Directory.CreateDirectory(tempDir);
            Environment.CurrentDirectory = tempDir;
        }

        public void Dispose()
        {
            forms.ForEach(f => f.Dispose());
            // Passing false means a key already removed, for example with a parent tree, raises no
            // error.
            madeKeys.ForEach(k => k.Key.DeleteSubKeyTree(k.Value, false));
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(tempDir, true);
        }

        // Writes one value, remembering the highest key this test had to create so it can be removed.
        void Seed(RegistryKey hive, string path, string name, object value)
        {
            // Walks prefixes from the shortest, e.g. "SOFTWARE", then "SOFTWARE\Microsoft", and
            // stops at the first one that is missing. That is the highest key CreateSubKey will
            // add, so deleting its tree removes everything this call created. If every prefix
            // exists, nothing is recorded and only the value is written.
            string[] parts = path.Split('\\');
            for (int i = 1; i <= parts.Length; i++)
            {
                string part = string.Join("\\", parts, 0, i);
                using (RegistryKey existing = hive.OpenSubKey(part))
                {
                    if (existing == null)
                    {
                        madeKeys.Insert(0, new KeyValuePair<RegistryKey, string>(hive, part));
                        break;
                    }
                }
            }
            using (RegistryKey key = hive.CreateSubKey(path))
            {
                key.SetValue(name, value);
            }
        }

        Form1 Open()
        {
            var form = new Form1();
            forms.Add(form);
            // StartFillsEveryStatus relies on the checks having run once Show returns: no label
            // may still read "Verificando...".
            form.Show();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too; a missing name throws on the index and a control of
            // another type throws on the cast.
            return (T)form.Controls.Find(name, true)[0];
        }

        static void AssertStatus(Form form, string label, string text, Color color)
        {
            Label status = Find<Label>(form, label);
            Assert.Equal(text, status.Text);
            Assert.Equal(color, status.ForeColor);
        }

        [Fact]
        public void StartFillsEveryStatus()
        {
            Form1 form = Open();

            Assert.True(form.Visible);
            Assert.Equal("Verificador de Requisitos do Sistema", form.Text);
            foreach (string label in new[] { "lblVc64Status", "lblVc86Status", "lblDotNetStatus", "lblWebView2Status" })
            {
                Label status = Find<Label>(form, label);
                Assert.NotEqual("Verificando...", status.Text);
                Assert.Contains(status.ForeColor, new[] { Color.DarkGreen, Color.DarkRed });
            }
        }

        [Fact]
        public void VcX64ReadsInstalledAndVersion()
        {
            Seed(Registry.LocalMachine, Vc + "x64", "Installed", 1);
            Seed(Registry.LocalMachine, Vc + "x64", "Version", "v14.40.33810.00");
            // With Installed = 1 and a Version value, the label shows that version.
            AssertStatus(Open(), "lblVc64Status", "✓ Instalado (v14.40.33810.00)", Color.DarkGreen);

            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Vc + "x64", true))
            {
                key.DeleteValue("Version");
            }
            // Without Version, the label falls back to the fixed range text.
            AssertStatus(Open(), "lblVc64Status", "✓ Instalado (2015-2022)", Color.DarkGreen);

            Seed(Registry.LocalMachine, Vc + "x64", "Installed", 0);
            AssertStatus(Open(), "lblVc64Status", "✗ Não instalado", Color.DarkRed);

            Seed(Registry.LocalMachine, Vc + "x64", "Installed", "sim");
            // A string "sim" counts as not installed, the same as 0.
            AssertStatus(Open(), "lblVc64Status", "✗ Não instalado", Color.DarkRed);
        }

        [Fact]
        public void VcX86IsReadUnderWow6432NodeOn64BitOs()
        {
            // On a 32-bit OS this assertion fails rather than skipping the test.
            Assert.True(Environment.Is64BitOperatingSystem);
            Seed(Registry.LocalMachine, Vc + "x86", "Installed", 1);
            // On a 64-bit OS the plain x86 key is ignored; only the WOW6432Node copy below counts.
            AssertStatus(Open(), "lblVc86Status", "✗ Não instalado", Color.DarkRed);

            Seed(Registry.LocalMachine, Vc.Replace(@"SOFTWARE\", @"SOFTWARE\WOW6432Node\") + "x86", "Installed", 1);
            AssertStatus(Open(), "lblVc86Status", "✓ Instalado (2015-2022)", Color.DarkGreen);
        }

        [Fact]
        public void DotNet10PrefersDesktopRuntimeThenSdk()
        {
            Directory.CreateDirectory(Path.Combine(Runtime, "9.0.11"));
            // A 9.x runtime alone is reported as not detected.
            AssertStatus(Open(), "lblDotNetStatus", "✗ Não detectado", Color.DarkRed);

            Directory.CreateDirectory(Path.Combine(@"dotnet\sdk", "10.0.100"));
            AssertStatus(Open(), "lblDotNetStatus", "✓ SDK (10.0.100)", Color.DarkGreen);

            Directory.CreateDirectory(Path.Combine(Runtime, "10.0.1"));
            // Once both exist, the desktop runtime is reported instead of the SDK.
            AssertStatus(Open(), "lblDotNetStatus", "✓ Desktop Runtime (10.0.1)", Color.DarkGreen);
        }

        [Fact]
        public void WebView2SkipsPlaceholderMachineVersionForUserHive()
        {
            AssertStatus(Open(), "lblWebView2Status", "✗ Não instalado", Color.DarkRed);

            Seed(Registry.LocalMachine, Wv2, "pv", "0.0.0.0");
            Seed(Registry.CurrentUser, Wv2, "pv", "143.0.3650.80");
            AssertStatus(Open(), "lblWebView2Status", "✓ Instalado (v143.0.3650.80)", Color.DarkGreen);
        }

        [Fact]
        public void CheckAgainShowsDependencyAddedAfterOpening()
        {
            Form1 form = Open();
            AssertStatus(form, "lblVc64Status", "✗ Não instalado", Color.DarkRed);

            Seed(Registry.LocalMachine, Vc + "x64", "Installed", 1);
            // The key is written after the form opened, so only a rerun of the checks on the same
            // form can show it.
            Find<Button>(form, "btnCheck").PerformClick();

            AssertStatus(form, "lblVc64Status", "✓ Instalado (2015-2022)", Color.DarkGreen);
        }

        [Fact]
        public void DownloadLinkThatCannotOpenShowsErrorBox()
        {
            Form1 form = Open();
            LinkLabel link = Find<LinkLabel>(form, "lnkDotNetDownload");
            string caption = null;
            var timer = new Timer { Interval = 100 };
            // The dialog's modal loop keeps processing messages, so Tick fires while it is up;
            // closing it lets the click handler return.
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form)
                    {
                        caption = open.Text;
                        timer.Stop();
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();

            // The designer wires LinkClicked, which LinkLabel raises from OnLinkClicked.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            timer.Dispose();

            // The caption stays null if no second window appeared within the handler.
            Assert.Equal("Erro", caption);
        }
    }
}
