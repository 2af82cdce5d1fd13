namespace ZenneNix
{
    partial class FrmEmtenaeSurvey
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (FrmEmtenaeSurvey));
            btnSurveyDetail = new System.Windows.Forms.Button();
            gbData = new System.Windows.Forms.GroupBox();
            dgv = new System.Windows.Forms.DataGridView();
            btnCancel = new System.Windows.Forms.Button();
            pnlCommand = new System.Windows.Forms.Panel();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            CancelBarresi = new System.Windows.Forms.Button();
            btnExl = new System.Windows.Forms.Button();
            SaveFile = new System.Windows.Forms.FolderBrowserDialog();
            gbData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (dgv)).BeginInit();
            pnlCommand.SuspendLayout();
            SuspendLayout();
            // 
            // btnSurveyDetail
            // 
            btnSurveyDetail.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnSurveyDetail.BackColor = System.Drawing.Color.Silver;
            btnSurveyDetail.Location = new System.Drawing.Point(128, 8);
            btnSurveyDetail.Name = "btnSurveyDetail";
            btnSurveyDetail.Size = new System.Drawing.Size(113, 24);
            btnSurveyDetail.TabIndex = 0;
            btnSurveyDetail.Text = "بررسی جزئیات";
            btnSurveyDetail.UseVisualStyleBackColor = false;
            btnSurveyDetail.Click += BtnSurveyDetailClick;
            // 
            // gbData
            // 
            gbData.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                               | System.Windows.Forms.AnchorStyles.Left)
                              | System.Windows.Forms.AnchorStyles.Right));
            gbData.Controls.Add(dgv);
            gbData.ForeColor = System.Drawing.Color.White;
            gbData.Location = new System.Drawing.Point(12, 21);
            gbData.Name = "gbData";
            gbData.Size = new System.Drawing.Size(790, 373);
            gbData.TabIndex = 7;
            gbData.TabStop = false;
            gbData.Text = "رکورد های تایید نشده امتناع : ";
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgv.BackgroundColor = System.Drawing.SystemColors.Desktop;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.Location = new System.Drawing.Point(3, 18);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            dgv.RowTemplate.Height = 24;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(784, 352);
            dgv.TabIndex = 3;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnCancel.BackColor = System.Drawing.Color.Silver;
            btnCancel.Location = new System.Drawing.Point(9, 8);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(113, 24);
            btnCancel.TabIndex = 1;
            btnCancel.Text = " انصراف / خروج";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // pnlCommand
            // 
            pnlCommand.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            pnlCommand.BackColor = System.Drawing.Color.Transparent;
            pnlCommand.Controls.Add(btnCancel);
            pnlCommand.Controls.Add(btnSurveyDetail);
            pnlCommand.Location = new System.Drawing.Point(282, 449);
            pnlCommand.Name = "pnlCommand";
            pnlCommand.Size = new System.Drawing.Size(250, 41);
            pnlCommand.TabIndex = 10;
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(133, 411);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(666, 21);
            progressBar1.TabIndex = 11;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(25, 449);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(14, 14);
            label2.TabIndex = 12;
            label2.Text = "0";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(63, 449);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(146, 14);
            label1.TabIndex = 13;
            label1.Text = "تعداد اطلاعات بررسی شده";
            // 
            // CancelBarresi
            // 
            CancelBarresi.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            CancelBarresi.BackColor = System.Drawing.Color.Silver;
            CancelBarresi.Location = new System.Drawing.Point(12, 411);
            CancelBarresi.Name = "CancelBarresi";
            CancelBarresi.Size = new System.Drawing.Size(113, 24);
            CancelBarresi.TabIndex = 14;
            CancelBarresi.Text = "انصراف از بررسی";
            CancelBarresi.UseVisualStyleBackColor = false;
            CancelBarresi.Click += CancelBarresi_Click;
            // 
            // btnExl
            // 
            btnExl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnExl.BackColor = System.Drawing.Color.Silver;
            btnExl.Location = new System.Drawing.Point(11, 6);
            btnExl.Name = "btnExl";
            btnExl.Size = new System.Drawing.Size(113, 24);
            btnExl.TabIndex = 23;
            btnExl.Text = "چاپ";
            btnExl.UseVisualStyleBackColor = false;
            btnExl.Click += btnExl_Click;
            // 
            // FrmEmtenaeSurvey
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (69)))), ((int) (((byte) (108)))), ((int) (((byte) (173)))));
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(814, 492);
            Controls.Add(btnExl);
            Controls.Add(CancelBarresi);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(progressBar1);
            Controls.Add(pnlCommand);
            Controls.Add(gbData);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmEmtenaeSurvey";
            Load += FrmEmtenaeSurveyLoad;
            gbData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (dgv)).EndInit();
            pnlCommand.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnSurveyDetail;
        private System.Windows.Forms.GroupBox gbData;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button CancelBarresi;
        private System.Windows.Forms.Button btnExl;
        private System.Windows.Forms.FolderBrowserDialog SaveFile;
    }
}
