using System;
using System.Windows.Forms;

namespace DVD_Displayer
{
    /// <summary>
    /// Asks for a player name and hands it to the options form that opened it
    /// </summary>
    public partial class frmAddPlayer : Form
    {
        private frmOptions _parentForm;

        public frmAddPlayer(frmOptions parentForm)
        {
            InitializeComponent();
            _parentForm = parentForm;
            // The caller never clears the name, so it is emptied here; only OK sets it again.
            _parentForm.newPlayerName = "";
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            _parentForm.newPlayerName = txt_playerName.Text.Trim();
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
