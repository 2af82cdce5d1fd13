/*
 * Base form of the survey forms: a fixed dialog in the program's font and reading direction,
 * centred on its owner. The forms that derive from it declare their own components and Dispose.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenneNix.Template
{
    public class TemplateForm : Form
    {
        public TemplateForm()
        {
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
        }
    }
}
