/*
 * Moves a form's designed controls into a given panel so its layout can be shown inside another
 * container.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TaoWordHelper
{
    public class TabPageBase : System.Windows.Forms.Form
    {

        public void InitTagPage(Panel panel)
        {
            // Snapshot the controls first, because adding each one to the panel takes it out of
            // this form's Controls.
            Control[] c = new Control[this.Controls.Count];
            this.Controls.CopyTo(c, 0);
            panel.Controls.AddRange(c);
        }

       
    }
}
