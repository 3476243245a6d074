/*
 * Builds the borderless AES key form: the constructor runs InitializeComponent, which lays out the
 * key tag box, the TEK/KEK choice, the key data group and the random key button, and wires the
 * handlers declared here.
 */
using System;
using System.Windows.Forms;

namespace Liberty.ssUI
{
    public partial class FormAESKey : Form
    {
        public FormAESKey()
        {
            InitializeComponent();
        }

        private void labelChannel_Click(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void textBoxChannelTag_TextChanged(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
    }
}
