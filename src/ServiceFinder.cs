/*
 * Lists the names of installed Windows services from the registry and lets the user save one as
 * the service to control. On load, every subkey name under the Services key is copied into KeyCol,
 * and only names starting with one of a fixed set of prefixes are shown. The checkbox switches the
 * list between all names and that filtered view. The button writes the chosen name to a config
 * file beside the executable and applies it to Form1's ServiceController.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System;
using Microsoft.VisualBasic;

namespace FoldingFromTray
{
    public partial class ServiceFinder : System.Windows.Forms.Form
    {
        /// <summary>
        /// Unfiltered cache of every service name read on load; both the load filter and the
        /// checkbox handler rebuild the list from it instead of reopening the registry.
        /// </summary>
        private Microsoft.VisualBasic.Collection KeyCol;
        public ServiceFinder()
        {
            Load += new System.EventHandler(ServiceFinder_Load);
            // Created before the form can load, because ServiceFinder_Load fills this collection.
            KeyCol = new Microsoft.VisualBasic.Collection();
            InitializeComponent();
        }

        private void ServiceFinder_Load(object sender, System.EventArgs e)
        {
            // Opened read-only (false) and closed right after the names are copied, since only the
            // name array is needed.
            RegistryKey registry = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\", false);
            var names = registry.GetSubKeyNames();
            registry.Close();
            for (int i = 0; i <= names.Length - 1; i++)
            {
                // Added without a key, so items are reached by position and stay in registry
                // order.
                KeyCol.Add(names[i], null, null, null);
            }

            foreach (object key in KeyCol)
            {
                // InStr is 1-based, so a result of 1 means the name starts with the prefix, and
                // Binary compare makes the test case-sensitive: "FoldingSvc" matches "Folding" but
                // "folding" and "MyFolding" do not. The else-if chain stops at the first match, so
                // each name is added at most once.
                if (Strings.InStr(Conversions.ToString(key), "FAH", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                {
                    ListBox1.Items.Add(key);
                }
                else if (Strings.InStr(Conversions.ToString(key), "F@H", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                {
                    ListBox1.Items.Add(key);
                }
                else if (Strings.InStr(Conversions.ToString(key), "Folding", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                {
                    ListBox1.Items.Add(key);
                }
                else if (Strings.InStr(Conversions.ToString(key), "home", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                {
                    ListBox1.Items.Add(key);
                }
                else if (Strings.InStr(Conversions.ToString(key), "@", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                {
                    ListBox1.Items.Add(key);
                }
                else if (Strings.InStr(Conversions.ToString(key), "FH", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                {
                    ListBox1.Items.Add(key);
                }
            }
        }

        private void CheckBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Clearing first stops either branch from appending to what is already shown.
            ListBox1.Items.Clear();
            if (CheckBox1.Checked)
            {
                foreach (object key in KeyCol)
                {
                    ListBox1.Items.Add(key);
                }
            }
            else if (!CheckBox1.Checked)
            {
                // Repeats the load-time prefix test so unchecking restores the filtered view.
                foreach (object key in KeyCol)
                {
                    if (Strings.InStr(Conversions.ToString(key), "FAH", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                    {
                        ListBox1.Items.Add(key);
                    }
                    else if (Strings.InStr(Conversions.ToString(key), "F@H", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                    {
                        ListBox1.Items.Add(key);
                    }
                    else if (Strings.InStr(Conversions.ToString(key), "Folding", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                    {
                        ListBox1.Items.Add(key);
                    }
                    else if (Strings.InStr(Conversions.ToString(key), "home", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                    {
                        ListBox1.Items.Add(key);
                    }
                    else if (Strings.InStr(Conversions.ToString(key), "@", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                    {
                        ListBox1.Items.Add(key);
                    }
                    else if (Strings.InStr(Conversions.ToString(key), "FH", Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                    {
                        ListBox1.Items.Add(key);
                    }
                }
            }
        }

        private void Button1_Click(object sender, System.EventArgs e)
        {
            if (ListBox1.SelectedItem == null)
            {
                Interaction.MsgBox("You have to select the name of your folding at home service");
            }
            else
            {
                // OpenMode.Output creates or truncates the file, so each click replaces earlier
                // contents; file number 7 is released by FileClose below.
                FileSystem.FileOpen(7, System.Windows.Forms.Application.StartupPath + @"\Foldingfromtray.cfg", OpenMode.Output);
                FileSystem.PrintLine(7, ListBox1.SelectedItem.ToString());
                // Each save writes exactly three lines: the selected service name followed by two
                // "non" lines.
                FileSystem.PrintLine(7, "non");
                FileSystem.PrintLine(7, "non");
                FileSystem.FileClose(7);
                // Besides saving the name to the file, this assigns it to the ServiceController on
                // the default Form1 instance so it applies right away.
                My.MyProject.Forms.Form1.ServiceController1.ServiceName = ListBox1.SelectedItem.ToString();
                Text = "Closing";
            }
        }
    }
}
