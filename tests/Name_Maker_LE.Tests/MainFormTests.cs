/*
 * Drives MainForm through its controls as a user would, finding each one by its designer name,
 * then checks what it puts in the names list and the start count it writes to a settings file.
 * Each test points the config folder at a new random path through a process-wide environment
 * variable, which is why test parallelization is off for the whole assembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cyvotra.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Name_Maker_LE.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Points ApplicationData (XDG_CONFIG_HOME under Mono) at a fresh temp folder.
        /// </summary>
        static string NewConfigHome()
        {
            // The random name gives each test a folder with no earlier settings in it.
            string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            return home;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws if no control, or more than one, has that name, so a renamed designer
            // field fails here.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void MakeListsTheCountOfEntriesFromTheChosenListAndLetter()
        {
            NewConfigHome();
            using (MainForm form = new MainForm())
            {
                form.Show();
                Find<RadioButton>(form, "femaleButton").Checked = true;
                Find<ComboBox>(form, "letterBox").SelectedItem = "X";
                Find<NumEditBox>(form, "countBox").Text = "3";
                // Until validation runs, setting Text leaves countBox's Value at the designer's
                // 10, and this makes it take the typed 3.
                form.ValidateChildren();
                Find<Button>(form, "makeButton").PerformClick();

                string[] shown = Find<ListBox>(form, "namesList").Items.Cast<string>().ToArray();
                Assert.Equal(3, shown.Length);
                // Each entry must come from the female list's X slot, but the test does not check
                // for repeats.
                Assert.All(shown, entry => Assert.Contains(entry, new Names.FemaleFirstNames().GetNames('X')));
                form.Close();
            }
        }

        [Fact]
        public void EachStartIsCountedInTheSettingsFile()
        {
            string home = NewConfigHome();
            for (int start = 0; start < 2; start++)
            {
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    form.Close();
                }
            }
            // Two show and close cycles must leave a Count of 2 in the Settings.xml file under the
            // new folder.
            Assert.Equal(2, Settings.Deserialize(Path.Combine(home, "Name_Maker_LE", "Settings.xml")).Count);
        }
    }
}
