/*
 * Sending one list to the tax server. On opening it requires complete taxpayer details
 * (Index.CheckMoshakhasat), runs the list's survey form with tpCall 2 over the unsent rows and
 * goes on only when that survey sets its Done flag. It then shows the year, period, counts and
 * totals that the survey left in Security, asks for the user's password and, on send, hands the
 * unsent rows to SendDataServices.SentDataMethod. When the server answers true the rows and the
 * header are marked sent. FrmKharidAdd, FrmForoushAdd, FrmGharardadAdd and FrmEmtenaeAdd name the
 * tables and the survey of their list.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using ZenneNix.MyClass;

namespace ZenneNix.Template
{
    /// <summary>
    /// The constructor is protected, so a subclass supplies the tables, the survey to run and how
    /// to read its Done flag.
    /// </summary>
    public class ListSendForm : TemplateForm
    {
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.Label lblPassword;
        private ZenneNix.Template.PrivateTextbox txtPassword;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnCancel;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblSummary = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new ZenneNix.Template.PrivateTextbox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSummary
            // 
            this.lblSummary.Location = new System.Drawing.Point(20, 15);
            this.lblSummary.Size = new System.Drawing.Size(400, 190);
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(300, 218);
            this.lblPassword.Size = new System.Drawing.Size(120, 20);
            this.lblPassword.Text = "کلمه عبور";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(120, 215);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(170, 22);
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(230, 255);
            this.btnSend.Size = new System.Drawing.Size(113, 24);
            this.btnSend.Text = "ارسال";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(100, 255);
            this.btnCancel.Size = new System.Drawing.Size(113, 24);
            this.btnCancel.Text = " انصراف / خروج";
            // 
            // ListSendForm
            // 
            this.AcceptButton = this.btnSend;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(440, 295);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Shown += new System.EventHandler(this.ListSendForm_Shown);
            this.ResumeLayout(false);
        }
        #endregion

        private readonly string _headerTable;
        private readonly string _detailTable;
        /// <summary>
        /// A factory, so a new survey form is made each time the form is shown and is disposed
        /// after its dialog.
        /// </summary>
        private readonly Func<Form> _survey;
        /// <summary>
        /// This is read only after the survey closes, because the survey sets the flag during its
        /// run.
        /// </summary>
        private readonly Func<bool> _done;

        protected ListSendForm(string title, string headerTable, string detailTable, Func<Form> survey, Func<bool> done)
        {
            InitializeComponent();
            Text = title;
            _headerTable = headerTable;
            _detailTable = detailTable;
            _survey = survey;
            _done = done;
        }

        private void ListSendForm_Shown(object sender, EventArgs e)
        {
            // The main form is looked up by the name "Index". If it is not open, that counts as
            // incomplete taxpayer details.
            Index index = (Index)Application.OpenForms["Index"];
            if (index == null || !index.CheckMoshakhasat())
            {
                MessageBox.Show("مشخصات مودی کامل نیست ، لطفا ابتدا کدپستی و بند را در فرم مشخصات مودی وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            // The survey runs modally and fills Security; the using block disposes it after it
            // closes.
            using (Form survey = _survey())
                survey.ShowDialog(this);
            // If the survey did not pass, the form closes without showing the summary or allowing
            // a send.
            if (!_done())
            {
                Close();
                return;
            }
            // The identity must be in Security before Send, which passes it to the server.
            SetIdentity();
            lblSummary.Text = "نوع اطلاعات : " + Security._NoeEtelaat + "\n" +
                              "سال : " + Security._Sal + "     دوره : " + Security._FaslYaMah + "\n" +
                              "تعداد کل : " + Security._Tedad + "     ارسال شده : " + Security._Tedad_Sent + "\n" +
                              "مبلغ : " + Security._Mablagh + "     برگشتی : " + Security._MB + "\n" +
                              "ارزش افزوده : " + Security._MAA + "     برگشتی : " + Security._AAB + "\n" +
                              "عوارض : " + Security._ASH + "     برگشتی : " + Security._AB + "\n" +
                              "مالیات مکسوره : " + Security._MM + "     برگشتی : " + Security._MMB;
            // The Security totals are shown as the survey left them, each beside its returned
            // amount.
            txtPassword.Focus();
        }

        /// <summary>
        /// The taxpayer's identity that the server takes, from the file's Moshakhasat row.
        /// </summary>
        public static void SetIdentity()
        {
            // Only the first Moshakhasat row is used; an empty table throws here.
            DataRow row = FullMethod.Moshakhasat().Rows[0];
            Security.NationalCode = row["nationalCodeField"].ToString();
            Security.tprId = row["ID"].ToString();
            Security.postalCode = row["postalCodeField"].ToString();
            Security.provision = row["Band"].ToString();
            Security.UserName = row["UserName"].ToString();
        }

        /// <summary>
        /// Sends the unsent rows once; when the server accepts them they and the header are marked
        /// sent. Returns the server's answer; an unreachable server throws.
        /// </summary>
        public bool Send(string password)
        {
            DataAccess da = new DataAccess();
            da.Createcommand("select * from " + _detailTable + " where IsSent = false");
            DataTable rows = da.ExecuteDataTable();
            // WriteXml needs a table name and uses it for each row's element, so the XML is named
            // after the detail table.
            rows.TableName = _detailTable;
            StringWriter xml = new StringWriter();
            rows.WriteXml(xml);
            da.Createcommand("select Code from " + _headerTable);
            // The header's Code is sent with the rows; if there are several header rows, the first
            // result is taken.
            string code = da.CmdExeScalar_str();

            string host = Dns.GetHostName();
            // The first IPv4 address of this host, or an empty string if there is none.
            IPAddress ip = Dns.GetHostAddresses(host).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            // The first non-loopback interface that has a hardware address. Its address is sent as
            // PhysicalAddress.ToString gives it, or as an empty string if no interface is found.
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0);

            // The arguments are positional, so their order must match the service method.
            // Security.UserName appears twice, and an empty string fills the eleventh place.
            bool accepted = new SendDataServices.SendDataServices().SentDataMethod(xml.ToString(), Security._NoeEtelaat, _detailTable,
                ip == null ? "" : ip.ToString(), nic == null ? "" : nic.GetPhysicalAddress().ToString(), host, Security.UserName, code,
                Security._Sal, Security._FaslYaMah, "", Security._Tedad.ToString(), Security._Tedad_Sent.ToString(),
                Security._Mablagh.ToString(), Security._MAA.ToString(), Security._ASH.ToString(), Security._MB.ToString(),
                Security._AAB.ToString(), Security._AB.ToString(), Security._MM.ToString(),
                Security.NationalCode, Security.tprId, Security.postalCode, Security.provision, Security.UserName, password);
            // On refusal nothing in the file is changed, so the same rows can be sent again.
            if (!accepted)
                return false;
            // Rows are marked sent only after the server accepts. After that, ListEntryForm no
            // longer lets them be edited or deleted.
            da.Createcommand("update " + _detailTable + " set IsSent = true where IsSent = false");
            da.CmdExeNonQuery();
            // There is no WHERE, so every header row is marked sent.
            da.Createcommand("update " + _headerTable + " set IsSent = true");
            da.CmdExeNonQuery();
            return true;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (Send(txtPassword.Text))
                {
                    MessageBox.Show("اطلاعات " + Security._NoeEtelaat + " با موفقیت ارسال شد", "تایید", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The ribbon captions are refreshed to show the new sent state before the form
                    // closes.
                    FullMethod.updateRibbon();
                    Close();
                }
                else
                    MessageBox.Show("اطلاعات توسط سرور پذیرفته نشد ، نام کاربری و کلمه عبور را بررسی کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                // Any exception in Send shows this one message and leaves the form open. That
                // includes failures in network lookups, the service call or the file updates.
                MessageBox.Show("ارتباط با سرور برقرار نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
