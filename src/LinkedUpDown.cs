/*  Linked Domain Up/Down controls
    
    A class derived from the System.Windows.Forms.DomainUpDown class, with the following constraints:

    * The control is considered as a 2 dimensional array, with a number of rows given by its items,
      and a variable number of columns made up of linked controls.
    * The control can be programatically linked to another LinkedUpDown control. This is perfomed by
      assigning an additional LinkedUpDown's reference to the controls "next" data member. This "next"
      control to be slaved to the current control by setting this controls index. Only the displayed
      items will be updated. It is important that the "reset" and "update" commands are used appropriately
      by the parent & sibling controls.

    The result is a flexible control that may be used to display a limited 2D array.

*/

namespace JellyBean {
using System.Runtime.ExceptionServices;
using System;
using System.Windows.Forms;

    public partial class LinkedUpDown : DomainUpDown{    // user created
        /// <summary>
        /// Setting next chains another control. Row moves pass along the chain.
        /// </summary>
        public LinkedUpDown next;
        private string helpString;
        private bool help;
        /// <summary>
        /// The row that Update writes to, tracked apart from SelectedIndex.
        /// </summary>
        private int index;

        public LinkedUpDown (string helpString) {
            try {
                this.helpString = helpString;
                next  = null;
                index = 0;
                help  = false;
                this.GotFocus   += new EventHandler(linkedUpDown_GotFocus);
                this.TextChanged += new EventHandler(linkedUpDown_TextChanged);
            }
            catch {
                base.Dispose(true);     // release all managed and unmanaged resources
                throw;
            }
        }

        public override void DownButton () {
            if (index < Items.Count-1) index++;
            base.DownButton();
            // The linked control follows SelectedIndex as the base class left it, not the local
            // index.
            if (next!=null) next.Move(SelectedIndex);
        }

        public override void UpButton () {
            if (index > 0) index--;
            base.UpButton();
            if (next!=null) next.Move(SelectedIndex);
        }
        
        public void Reset () {
            index = 0;
            SelectedIndex = 0;
            if (Text == "") {
                // The help flag keeps the help text from being stored into Items by TextChanged.
                help = true;
                Text = helpString;
            }
        }

        public void Clear () {
            for (int i = 0; i < Items.Count; i++) {
                // Items are blanked, not removed, so the row count stays the same.
                Items[i] = "";
            }
            index = 0;
            SelectedIndex = 0;
        }

        public void Update () {  // called from textbox onChanged event if not help & not reset
            Items[index] = Text;
            SelectedIndex = index;
        }

        public void Move (int index) {
            // Only a change of row is passed on, so a chain that links back to an earlier control
            // stops there.
            if (this.index != index) {
                this.index = index;
                SelectedIndex = index;
                if (next!=null) next.Move(index);
            }
        }
    
        public void linkedUpDown_GotFocus (object sender, EventArgs e) {
            if (help) {
                help = false;
                Text = "";
            }
        }

        public void linkedUpDown_TextChanged (object sender, EventArgs e) {
            if (!help) Update();
        }
    }
}
