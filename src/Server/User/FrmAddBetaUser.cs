/*
 * A fixed-size dialog whose OK and Cancel buttons set its DialogResult.
 */
using System.Windows.Forms;

namespace Server.User
{
    public partial class FrmAddBetaUser : Form
    {
        public FrmAddBetaUser()
        {
            InitializeComponent();
        }
    }
}
