/*
 * Shows a borderless splash image. Three seconds after it is first shown, the timer is stopped, a
 * new Form1 opens and the splash is hidden rather than closed, keeping Application.Run's message
 * loop alive.
 */
using System;
using System.Windows.Forms;

namespace GittiGidiyorYorumSorgulama
{
    public partial class Splashcca : Form
    {
        private Timer tmr;
        public Splashcca()
        {
            InitializeComponent();
        }

        private void Splashcca_Shown(object sender, EventArgs e)
        {
            tmr = new Timer();
            tmr.Interval = 3000;
            tmr.Start();
            tmr.Tick += new EventHandler(tmr_Tick);
        }

        private void tmr_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick fire once, so only one Form1 is created.
            tmr.Stop();
            Form1 f = new Form1();
            f.Show();
            this.Hide();
        }
    }
}
