/*
 * Lets the user edit the saved Home, Interval and ConfigUnwanted settings. The constructor fills
 * the controls from them, and OK saves them and copies Home and ConfigUnwanted into Form1's static
 * fields before closing.
 */
using System;
using System.Windows.Forms;

namespace GuestSorter12511 {
    public partial class Configuration : Form {
        private GuestSorter12511.Properties.Settings stg = new GuestSorter12511.Properties.Settings();

        public Configuration() {
            InitializeComponent();
            // Show the saved settings; only OK sets Form1.bOK.
            Form1.bOK = false;
            textBoxHome.Text = stg.Home;
            // Interval is stored as a string, so it is parsed back to a decimal here; text that is
            // not a number throws.
            numericUpDownInterval.Value = Convert.ToDecimal(stg.Interval);
            checkBoxConfigUnwanted.Checked = stg.ConfigUnwanted;
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            stg.Home = textBoxHome.Text;
            stg.Interval = numericUpDownInterval.Value.ToString();
            stg.ConfigUnwanted = checkBoxConfigUnwanted.Checked;
            stg.Save();
            Form1.sHome = stg.Home;
            Form1.bConfigUnwanted = stg.ConfigUnwanted;
            Form1.bOK = true;
            Close();
        }
    }
}
