/*
 * Checks the service picker against a throwaway registry that holds only the nine names below. The
 * static constructor lays those keys out as folders and points Mono at them. Each test then opens
 * a ServiceFinder, drives its controls and compares the list box contents as ordinal-sorted
 * strings, so the order in which the form adds items does not matter.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FoldingFromTray.Tests
{
    public class ServiceFinderTests
    {
        static readonly string[] Services = { "FAHClient", "F@H-Agent", "FoldingAtHome", "homeserver", "@work", "FHsvc", "Spooler", "fahclient", "HomeGroup" };
        /// <summary>
        /// Only the first six count as folding services, so the lowercase fahclient, Spooler and
        /// HomeGroup must stay off the default list.
        /// </summary>
        static readonly string[] Folding = Services.Take(6).ToArray();

        // Mono reads MONO_REGISTRY_PATH once a process, so the folder is set before any form opens.
        static ServiceFinderTests()
        {
            // A new GUID-named folder on every run means no keys from earlier runs can appear in
            // the listing.
            string registry = Path.Combine(Path.GetTempPath(), "FoldingFromTray.Tests." + Guid.NewGuid());
            foreach (string name in Services)
            {
                Directory.CreateDirectory(Path.Combine(registry, "LocalMachine", "system", "currentcontrolset", "services", name));
            }
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
        }

        static string[] Listed(ServiceFinder finder)
        {
            return Sorted(finder.ListBox1.Items.Cast<object>().Select(item => item.ToString()).ToArray());
        }

        static string[] Sorted(string[] names)
        {
            return names.OrderBy(name => name, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void OpeningListsTheFoldingServicesOnce()
        {
            using (var finder = new ServiceFinder())
            {
                finder.Show();
                Assert.Equal(Sorted(Folding), Listed(finder));
            }
        }

        [Fact]
        public void ShowAllListsEveryServiceAndUntickedTheFoldingOnes()
        {
            using (var finder = new ServiceFinder())
            {
                finder.Show();
                finder.CheckBox1.Checked = true;
                Assert.Equal(Sorted(Services), Listed(finder));
                // Unticking must drop back to exactly the six folding services, with none of the
                // extra services left behind.
                finder.CheckBox1.Checked = false;
                Assert.Equal(Sorted(Folding), Listed(finder));
            }
        }

        [Fact]
        public void SetAsServiceWritesTheConfigAndHandsTheNameOn()
        {
            // The config is read from the startup folder and deleted in finally, so a failing
            // assertion does not leave it behind for the next run.
            string config = Path.Combine(Application.StartupPath, "Foldingfromtray.cfg");
            using (var finder = new ServiceFinder())
            {
                finder.Show();
                finder.ListBox1.SelectedItem = "FAHClient";
                try
                {
                    finder.Button1.PerformClick();
                    Assert.Equal(new[] { "FAHClient", "non", "non" }, File.ReadAllLines(config));
                }
                finally
                {
                    File.Delete(config);
                }
                // The chosen name must also reach Form1's service controller.
                Assert.Equal("FAHClient", My.MyProject.Forms.Form1.ServiceController1.ServiceName);
                Assert.Equal("Closing", finder.Text);
            }
        }
    }
}
