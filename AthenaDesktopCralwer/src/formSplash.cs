/*
 * Shows a splash image until the designer-enabled timer's first tick, after 5000 ms, closes the
 * form.
 */
using System;
using System.Windows.Forms;

namespace Athena_Desktop_Cralwer
{
    public partial class formSplash : Form
    {
        public formSplash()
        {
            InitializeComponent();
        }

        private void _timerSplash_Tick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
