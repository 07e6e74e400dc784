namespace JellyBean {
using System.Windows.Forms;

    public partial class LinkedUpDown : DomainUpDown
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
