/*
 * Base form of the survey forms: a fixed dialog in the program's font and reading direction,
 * centred on its owner. The forms that derive from it declare their own components and Dispose.
 * All of them share one Font: not every form that Index shows with ShowDialog is disposed, and
 * under Mono a form's finalizer must not free a Font that a form it owns still lays out with.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenneNix.Template
{
    public class TemplateForm : Form
    {
        private static readonly Font SharedFont = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));

        public TemplateForm()
        {
            this.Font = SharedFont;
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
        }
    }
}
