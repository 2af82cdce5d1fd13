/*
 * Shows the structure report of the chosen Access file (the HTML text that
 * FullMethod.CheckStructureTableOffline builds), one table row a line and its cells joined by
 * " | ", in a read-only text box.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZenneNix
{
    public class FrmStructure : ZenneNix.Template.TemplateForm
    {
        private System.Windows.Forms.TextBox txtReport;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnClose;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.txtReport = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Height = 30;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "ساختار فایل اکسس با قالب سازمان مغایرت دارد";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtReport
            // 
            this.txtReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReport.Multiline = true;
            this.txtReport.Name = "txtReport";
            this.txtReport.ReadOnly = true;
            this.txtReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtReport.WordWrap = false;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "بستن";
            // 
            // FrmStructure
            // 
            this.AcceptButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.txtReport);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmStructure";
            this.Text = "گزارش ساختار فایل اکسس";
            this.ResumeLayout(false);
        }
        #endregion

        public FrmStructure()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The report as HTML; it is shown as plain lines.
        /// </summary>
        public string txt
        {
            // Returns the HTML as last set; it is kept in the text box's Tag because Text holds
            // only the converted lines.
            get { return txtReport.Tag as string; }
            set
            {
                txtReport.Tag = value;
                // A null report is treated as empty. For "<tr><td>A</td><td>B</td></tr>", this
                // step gives "<tr><td>A | <td>B | </tr>".
                string text = Regex.Replace(value ?? "", @"</td>\s*", " | ", RegexOptions.IgnoreCase);
                // Row ends and breaks become new lines before the remaining tags are stripped, so
                // the row boundaries survive. The example becomes "<tr><td>A | <td>B | " and a
                // line break.
                text = Regex.Replace(text, @"</tr>|<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase);
                text = Regex.Replace(text, @"<[^>]*>", "");
                // Runs of blank lines are folded into one, and the whole text is trimmed. The
                // example ends as "A | B |".
                txtReport.Text = Regex.Replace(text, @"(\r?\n\s*)+", Environment.NewLine).Trim();
            }
        }
    }
}
