using System;
using System.Windows.Forms;

namespace FaceFinance
{
    /// <summary>
    /// Информационное окно (индикатор процесса), закрывается по флагу close
    /// </summary>
    public partial class Loading : Form
    {
        public bool close = false;

        public Loading()
        {
            InitializeComponent();
        }

        private void Loading_Load(object sender, EventArgs e)
        {
            // таймер запускается в потоке окна
            timer.Start();
            // Mono запускает таймер бегущей полосы в том потоке, где задан стиль, и не останавливает его:
            // заданный в конструкторе, он тикал бы в главном потоке и после закрытия окна
            progress.Style = ProgressBarStyle.Marquee;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (close)
            {
                timer.Stop();
                Close();
            }
        }
    }
}
