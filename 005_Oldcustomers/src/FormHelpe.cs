/*
 * Notice window whose header label and picture are built by InitializeComponent.
 */
using System.Windows.Forms;

namespace Oldcustomers
{
    public partial class FormHelpe : System.Windows.Forms.Form
    {
        public FormHelpe()
        {
            this.InitializeComponent();
        }
    }
}
