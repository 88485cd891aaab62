/*
 * A button that, when clicked, shows a context menu with one entry per string in Items, just below
 * its lower edge.
 */
using System;
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;

namespace DatabaseTools
{
    public class DropList : Button
    {
        private string[] _Items;
        public string[] Items
        {
            get
            {
                return _Items;
            }
            set
            {
                _Items = value;
                // Setting Items rebuilds the menu from scratch, so entries from earlier
                // assignments never remain.
                _CM.MenuItems.Clear();
                foreach (string s in _Items)
                {
                    _CM.MenuItems.Add(s, new EventHandler(MI_Click));
                }
            }
        }
        private ContextMenu _CM = new ContextMenu();

        private void MI_Click(object sender, EventArgs e)
        {

        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A y of Height - 1 puts the menu's corner on the button's bottom pixel row.
            _CM.Show(this, new System.Drawing.Point(0, Height - 1));
        }
    }
}
