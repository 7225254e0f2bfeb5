using System.Windows.Forms;

namespace HouseHeatingTerminal
{
    /// <summary>
    /// Modal dialog shown by MainForm.Connect and MainForm.Disconnect while the connection worker
    /// runs; MainForm finds it through Program.GetWindow, so its Name must stay "StatusForm".
    /// </summary>
    public partial class StatusForm : Form
    {
        public StatusForm(ConnectionStatus status)
        {
            InitializeComponent();
            StatusForm_ChangeState(status);
        }

        public void StatusForm_ChangeState(ConnectionStatus status)
        {
            statusLabel.Text = status.ToString();
        }

        public void StatusForm_Finish()
        {
            this.Close();
        }
    }
}
