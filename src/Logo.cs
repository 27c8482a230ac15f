using System;
using System.Windows.Forms;

namespace FaceFinance
{
    /// <summary>
    /// Заставка при запуске программы, закрывается сама по таймеру
    /// </summary>
    public partial class Logo : Form
    {
        public Logo()
        {
            InitializeComponent();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            Close();
        }
    }
}
