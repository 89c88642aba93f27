/*
 * A message window whose size, title and message text are all set at once by WriteMyDialog after
 * construction.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GuestSorter12511 {
    public partial class MyDialog : Form {
        public MyDialog() {
            InitializeComponent();
        }

        public void WriteMyDialog(int w, int h, string t, string Msg) {
            Size = new Size(w, h);
            Text = t;
            labelMsg.Text = Msg;
        }
    }
}
