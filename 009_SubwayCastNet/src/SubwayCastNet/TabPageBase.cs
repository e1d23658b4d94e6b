/*
 * Form base whose child controls InitTagPage moves onto a given panel; copying them to an array
 * first keeps the set fixed while AddRange reparents each one.
 */
using System.Windows.Forms;

namespace SubwayCastNet
{
    public class TabPageBase : Form
    {
        public void InitTagPage(Panel panel)
        {
            var ctrls = new Control[this.Controls.Count];
            this.Controls.CopyTo(ctrls, 0);
            panel.Controls.AddRange(ctrls);
        }
    }
}
