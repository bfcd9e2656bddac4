/*
 * Checks whether four runtime dependencies are present and shows the result on the form. Each
 * check reads registry keys or folders under Program Files and returns a bool, with a detail
 * string passed back through an out parameter. CheckDependencies turns each result into label
 * text, and SetStatusLabel colors it green or red. The checks run once when the form is built and
 * again on every button click. The link handlers open download pages through the shell and report
 * any failure in a message box.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;

namespace FixMyExecutor
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because CheckDependencies writes to status
            // labels that InitializeComponent creates; calling it first would throw a
            // NullReferenceException.
            CheckDependencies();
        }

        private void BtnCheck_Click(object sender, EventArgs e)
        {
            CheckDependencies();
        }

        /// <summary>
        /// Runs synchronously on the UI thread. Each check turns any exception into false, so an
        /// unreadable key or folder is shown exactly like a missing component.
        /// </summary>
        private void CheckDependencies()
        {
            // Visual C++ x64
            string vc64Version;
            bool isVc64 = IsVcRedistInstalled("x64", out vc64Version);
            // The out version is only read when the check returned true; on false it stays empty
            // and the fixed "not installed" text is used instead.
            SetStatusLabel(lblVc64Status, isVc64, isVc64 ? $"✓ Instalado ({vc64Version})" : "✗ Não instalado");

            // Visual C++ x86
            string vc86Version;
            bool isVc86 = IsVcRedistInstalled("x86", out vc86Version);
            SetStatusLabel(lblVc86Status, isVc86, isVc86 ? $"✓ Instalado ({vc86Version})" : "✗ Não instalado");

            // .NET 10 Runtime & SDK
            string dotNetDetails;
            bool isDotNet = CheckDotNet10(out dotNetDetails);
            SetStatusLabel(lblDotNetStatus, isDotNet, isDotNet ? $"✓ {dotNetDetails}" : "✗ Não detectado");

            // WebView2 Runtime
            string wv2Version;
            bool isWv2 = IsWebView2Installed(out wv2Version);
            SetStatusLabel(lblWebView2Status, isWv2, isWv2 ? $"✓ Instalado (v{wv2Version})" : "✗ Não instalado");
        }

        private void SetStatusLabel(Label label, bool isOk, string text)
        {
            label.Text = text;
            label.ForeColor = isOk ? Color.DarkGreen : Color.DarkRed;
        }

        private void LnkVc64Download_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl("https://aka.ms/vs/17/release/vc_redist.x64.exe");
        }

        private void LnkVc86Download_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl("https://aka.ms/vs/17/release/vc_redist.x86.exe");
        }

        private void LnkDotNetDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl("https://dotnet.microsoft.com/download/dotnet/10.0");
        }

        private void LnkWebView2Download_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl("https://developer.microsoft.com/en-us/microsoft-edge/webview2/");
        }

        private static void OpenUrl(string url)
        {
            try
            {
                // UseShellExecute must be true so the URL goes to the default handler rather than
                // being started as an executable; on .NET Core it defaults to false.
                var psi = new ProcessStartInfo(url) { UseShellExecute = true };
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Não foi possível abrir o link: {ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static bool IsVcRedistInstalled(string arch, out string version)
        {
            version = string.Empty;
            try
            {
                string keyPath = $@"SOFTWARE\Microsoft\VisualStudio\14.0\VC\Runtimes\{arch}";
                // On a 64-bit OS the x86 runtime is looked up under WOW6432Node, while x64, or any
                // arch on a 32-bit OS, uses the native path.
                if (Environment.Is64BitOperatingSystem && arch.Equals("x86", StringComparison.OrdinalIgnoreCase))
                {
                    keyPath = $@"SOFTWARE\WOW6432Node\Microsoft\VisualStudio\14.0\VC\Runtimes\{arch}";
                }

                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath))
                {
                    if (key != null)
                    {
                        // A missing Installed value defaults to 0 and gives false; a value Convert
                        // cannot parse throws, is caught, and also gives false.
                        int installed = Convert.ToInt32(key.GetValue("Installed", 0));
                        if (installed == 1)
                        {
                            object v = key.GetValue("Version");
                            // When Installed is 1 but Version is absent, a fixed range label is
                            // shown so the check still reports success.
                            version = v != null ? v.ToString() : "2015-2022";
                            return true;
                        }
                    }
                }
            }
            catch
            {
                // Ignore registry access errors
            }
            return false;
        }

        private static bool CheckDotNet10(out string details)
        {
            details = "Não instalado";
            try
            {
                // Verifica nas pastas físicas do Microsoft .NET Core para versões 10.x
                string runtimePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"dotnet\shared\Microsoft.WindowsDesktop.App");
                if (Directory.Exists(runtimePath))
                {
                    // Matches folder names starting with "10."; with several matches, for example
                    // 10.0.1 and 10.0.3, dirs[0] is whichever the file system lists first, not
                    // necessarily the highest.
                    var dirs = Directory.GetDirectories(runtimePath, "10.*");
                    if (dirs.Length > 0)
                    {
                        string version = Path.GetFileName(dirs[0]);
                        details = $"Desktop Runtime ({version})";
                        return true;
                    }
                }

                // Verifica o SDK para versões 10.x
                string sdkPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"dotnet\sdk");
                // Reached only when no Desktop Runtime folder matched, so a runtime is reported in
                // preference to an SDK.
                if (Directory.Exists(sdkPath))
                {
                    var dirs = Directory.GetDirectories(sdkPath, "10.*");
                    if (dirs.Length > 0)
                    {
                        string version = Path.GetFileName(dirs[0]);
                        details = $"SDK ({version})";
                        return true;
                    }
                }
            }
            catch
            {
                // Ignore
            }
            return false;
        }

        private static bool IsWebView2Installed(out string version)
        {
            version = string.Empty;
            const string clientGuid = "{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}";
            // Probe order is WOW6432Node under HKLM, then HKCU, then the native path under HKLM,
            // then HKCU; the first usable pv wins.
            string[] regPaths =
            {
                $@"SOFTWARE\WOW6432Node\Microsoft\EdgeUpdate\Clients\{clientGuid}",
                $@"SOFTWARE\Microsoft\EdgeUpdate\Clients\{clientGuid}"
            };

            try
            {
                foreach (string keyPath in regPaths)
                {
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath))
                    {
                        if (key != null)
                        {
                            var pv = key.GetValue("pv") as string;
                            if (!string.IsNullOrEmpty(pv) && pv != "0.0.0.0")
                            {
                                version = pv;
                                return true;
                            }
                        }
                    }

                    // Reached when the HKLM key is missing or its pv is unusable, and before
                    // moving to the next path.
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath))
                    {
                        if (key != null)
                        {
                            var pv = key.GetValue("pv") as string;
                            if (!string.IsNullOrEmpty(pv) && pv != "0.0.0.0")
                            {
                                version = pv;
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Ignore registry errors
            }

            return false;
        }
    }
}
