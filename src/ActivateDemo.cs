using System.Windows.Forms;

namespace FaceFinance
{
    /// <summary>
    /// Запрос E-Mail для активации демо-версии программы
    /// </summary>
    public partial class ActivateDemo : Form
    {
        public ActivateDemo()
        {
            InitializeComponent();
        }
    }
}
