using System;
using System.IO;
using System.Windows.Forms;

namespace Name_Maker_LE
{
    public partial class MainForm : Form
    {
        private Names.MaleFirstNames maleNames = new Names.MaleFirstNames();
        private Names.FemaleFirstNames femaleNames = new Names.FemaleFirstNames();
        private Random random = new Random();
        private Settings settings;

        /// <summary>
        /// Settings.xml in the Name_Maker_LE folder under the user's application data.
        /// </summary>
        private static string SettingsFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Name_Maker_LE", "Settings.xml"); }
        }

        public MainForm()
        {
            InitializeComponent();
            this.letterBox.SelectedIndex = 0;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            settings = File.Exists(SettingsFile) ? Settings.Deserialize(SettingsFile) : new Settings();
            // Count is the number of times the program has been started.
            settings.Count++;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            Settings.Serialize(SettingsFile, settings);
        }

        /// <summary>
        /// Lists Value entries drawn at random from the chosen list and letter, shown as stored.
        /// </summary>
        private void makeButton_Click(object sender, EventArgs e)
        {
            Names.Names list = this.maleButton.Checked ? (Names.Names)maleNames : femaleNames;
            string[] names = list.GetNames(((string)this.letterBox.SelectedItem)[0]);

            this.namesList.Items.Clear();
            for (int i = 0; i < (int)this.countBox.Value; i++)
            {
                this.namesList.Items.Add(names[random.Next(names.Length)]);
            }
        }
    }
}
