/*
 * A dialog whose OK handler joins its two pattern boxes with a vertical bar and writes that into
 * the given main window's pattern box.
 */
using System;
using System.Windows.Forms;

namespace SpeedSink
{
    public partial class More : Form
    {
        private Main main;

        public More(Main main)
        {
            InitializeComponent();
            this.main = main;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both boxes empty still yield "|".
            this.main.txtPattern.Text = this.txtLocationOne.Text + "|" + this.txtLocationTwo.Text;
        }
    }
}
