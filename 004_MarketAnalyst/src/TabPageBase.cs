/*
 * Base form whose controls can be moved, all at once, into a given panel so that the page's layout
 * can be hosted elsewhere.
 */
using System;
using System.Windows.Forms;

namespace MarketAnalyst
{
    public class TabPageBase : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitTagPage(Panel panel)
        {
            // The controls are copied into an array first because adding a control to another
            // parent removes it from this.Controls, and looping over that live collection would
            // skip items.
            Control[] array = new Control[this.Controls.Count];
            this.Controls.CopyTo(array, 0);
            panel.Controls.AddRange(array);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TabPageBase()
        {
        }
    }
}
