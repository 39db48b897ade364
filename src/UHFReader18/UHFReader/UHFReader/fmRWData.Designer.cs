namespace UHFReader
{
    partial class fmRWData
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
            this.labwritemsg = new System.Windows.Forms.TextBox();
            this.txtWriteData = new System.Windows.Forms.TextBox();
            this.txtReadData = new System.Windows.Forms.TextBox();
            this.btWriteData = new System.Windows.Forms.Button();
            this.btnReadEpc = new System.Windows.Forms.Button();
            this.btReadData = new System.Windows.Forms.Button();
            this.txtLength = new System.Windows.Forms.TextBox();
            this.txtAddr = new System.Windows.Forms.TextBox();
            this.cbBankMemory = new System.Windows.Forms.ComboBox();
            this.lbLength = new System.Windows.Forms.Label();
            this.lbAddr = new System.Windows.Forms.Label();
            this.lbBankMemory = new System.Windows.Forms.Label();
            this.lbPwd = new System.Windows.Forms.Label();
            this.txtpwd = new System.Windows.Forms.TextBox();
            this.plSetting = new System.Windows.Forms.Panel();
            this.cmbQT = new System.Windows.Forms.ComboBox();
            this.lblQT = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.lbBankMemory_tip = new System.Windows.Forms.Label();
            this.lbLength_tip = new System.Windows.Forms.Label();
            this.lbAddr_tip = new System.Windows.Forms.Label();
            this.lbPwd_tip = new System.Windows.Forms.Label();
            this.btnHide = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.checkQT = new System.Windows.Forms.CheckBox();
            this.plSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // labwritemsg
            // 
            this.labwritemsg.BackColor = System.Drawing.Color.Gainsboro;
            this.labwritemsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labwritemsg.Location = new System.Drawing.Point(3, 242);
            this.labwritemsg.Multiline = true;
            this.labwritemsg.Name = "labwritemsg";
            this.labwritemsg.ReadOnly = true;
            this.labwritemsg.Size = new System.Drawing.Size(234, 36);
            this.labwritemsg.TabIndex = 24;
            this.labwritemsg.Text = "提示";
            this.labwritemsg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWriteData
            // 
            this.txtWriteData.AcceptsTab = true;
            this.txtWriteData.Location = new System.Drawing.Point(1, 111);
            this.txtWriteData.Multiline = true;
            this.txtWriteData.Name = "txtWriteData";
            this.txtWriteData.Size = new System.Drawing.Size(235, 62);
            this.txtWriteData.TabIndex = 22;
            this.txtWriteData.TextChanged += new System.EventHandler(this.txtWriteData_TextChanged);
            // 
            // txtReadData
            // 
            this.txtReadData.Location = new System.Drawing.Point(1, 3);
            this.txtReadData.Multiline = true;
            this.txtReadData.Name = "txtReadData";
            this.txtReadData.ReadOnly = true;
            this.txtReadData.Size = new System.Drawing.Size(235, 56);
            this.txtReadData.TabIndex = 21;
            // 
            // btWriteData
            // 
            this.btWriteData.BackColor = System.Drawing.Color.White;
            this.btWriteData.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btWriteData.Location = new System.Drawing.Point(26, 179);
            this.btWriteData.Name = "btWriteData";
            this.btWriteData.Size = new System.Drawing.Size(81, 26);
            this.btWriteData.TabIndex = 20;
            this.btWriteData.Text = "写数据";
            this.btWriteData.Click += new System.EventHandler(this.btWriteData_Click);
            // 
            // btnReadEpc
            // 
            this.btnReadEpc.BackColor = System.Drawing.Color.White;
            this.btnReadEpc.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnReadEpc.Location = new System.Drawing.Point(81, 62);
            this.btnReadEpc.Name = "btnReadEpc";
            this.btnReadEpc.Size = new System.Drawing.Size(83, 37);
            this.btnReadEpc.TabIndex = 18;
            this.btnReadEpc.Text = "读EPC";
            this.btnReadEpc.Click += new System.EventHandler(this.btnReadEpc_Click);
            // 
            // btReadData
            // 
            this.btReadData.BackColor = System.Drawing.Color.White;
            this.btReadData.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btReadData.Location = new System.Drawing.Point(129, 179);
            this.btReadData.Name = "btReadData";
            this.btReadData.Size = new System.Drawing.Size(83, 26);
            this.btReadData.TabIndex = 19;
            this.btReadData.Text = "读数据";
            this.btReadData.Click += new System.EventHandler(this.btReadData_Click);
            // 
            // txtLength
            // 
            this.txtLength.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtLength.Location = new System.Drawing.Point(114, 72);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(104, 19);
            this.txtLength.TabIndex = 42;
            this.txtLength.Text = "6";
            // 
            // txtAddr
            // 
            this.txtAddr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtAddr.Location = new System.Drawing.Point(114, 112);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(104, 19);
            this.txtAddr.TabIndex = 41;
            this.txtAddr.Text = "2";
            // 
            // cbBankMemory
            // 
            this.cbBankMemory.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cbBankMemory.Items.Add("RESERVED");
            this.cbBankMemory.Items.Add("EPC");
            this.cbBankMemory.Items.Add("TID");
            this.cbBankMemory.Items.Add("USER");
            this.cbBankMemory.Location = new System.Drawing.Point(114, 21);
            this.cbBankMemory.Name = "cbBankMemory";
            this.cbBankMemory.Size = new System.Drawing.Size(104, 19);
            this.cbBankMemory.TabIndex = 39;
            // 
            // lbLength
            // 
            this.lbLength.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lbLength.Location = new System.Drawing.Point(-16, 73);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new System.Drawing.Size(123, 18);
            this.lbLength.Text = "块长度";
            this.lbLength.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbAddr
            // 
            this.lbAddr.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lbAddr.Location = new System.Drawing.Point(-35, 113);
            this.lbAddr.Name = "lbAddr";
            this.lbAddr.Size = new System.Drawing.Size(142, 20);
            this.lbAddr.Text = "起始地址";
            this.lbAddr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbBankMemory
            // 
            this.lbBankMemory.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lbBankMemory.Location = new System.Drawing.Point(-16, 21);
            this.lbBankMemory.Name = "lbBankMemory";
            this.lbBankMemory.Size = new System.Drawing.Size(127, 20);
            this.lbBankMemory.Text = "标签内存区域";
            this.lbBankMemory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbPwd
            // 
            this.lbPwd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lbPwd.Location = new System.Drawing.Point(-16, 156);
            this.lbPwd.Name = "lbPwd";
            this.lbPwd.Size = new System.Drawing.Size(123, 19);
            this.lbPwd.Text = "访问密码";
            this.lbPwd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtpwd
            // 
            this.txtpwd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtpwd.Location = new System.Drawing.Point(114, 154);
            this.txtpwd.MaxLength = 8;
            this.txtpwd.Name = "txtpwd";
            this.txtpwd.Size = new System.Drawing.Size(104, 19);
            this.txtpwd.TabIndex = 49;
            this.txtpwd.Text = "00000000";
            // 
            // plSetting
            // 
            this.plSetting.BackColor = System.Drawing.Color.FromArgb(128, 192, 255);
            this.plSetting.Controls.Add(this.cmbQT);
            this.plSetting.Controls.Add(this.lblQT);
            this.plSetting.Controls.Add(this.btnReturn);
            this.plSetting.Controls.Add(this.lbBankMemory_tip);
            this.plSetting.Controls.Add(this.lbLength_tip);
            this.plSetting.Controls.Add(this.lbAddr_tip);
            this.plSetting.Controls.Add(this.lbPwd_tip);
            this.plSetting.Controls.Add(this.btnHide);
            this.plSetting.Controls.Add(this.cbBankMemory);
            this.plSetting.Controls.Add(this.txtAddr);
            this.plSetting.Controls.Add(this.lbPwd);
            this.plSetting.Controls.Add(this.lbAddr);
            this.plSetting.Controls.Add(this.txtLength);
            this.plSetting.Controls.Add(this.txtpwd);
            this.plSetting.Controls.Add(this.lbLength);
            this.plSetting.Controls.Add(this.lbBankMemory);
            this.plSetting.Location = new System.Drawing.Point(0, 303);
            this.plSetting.Name = "plSetting";
            this.plSetting.Size = new System.Drawing.Size(238, 296);
            this.plSetting.Visible = false;
            // 
            // cmbQT
            // 
            this.cmbQT.Items.Add("禁用");
            this.cmbQT.Items.Add("启用");
            this.cmbQT.Location = new System.Drawing.Point(112, 200);
            this.cmbQT.Name = "cmbQT";
            this.cmbQT.Size = new System.Drawing.Size(106, 23);
            this.cmbQT.TabIndex = 69;
            this.cmbQT.Visible = false;
            this.cmbQT.SelectedIndexChanged += new System.EventHandler(this.cmbQT_SelectedIndexChanged);
            // 
            // lblQT
            // 
            this.lblQT.Location = new System.Drawing.Point(1, 203);
            this.lblQT.Name = "lblQT";
            this.lblQT.Size = new System.Drawing.Size(111, 20);
            this.lblQT.Text = "QT设置";
            this.lblQT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblQT.Visible = false;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(26, 244);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(72, 33);
            this.btnReturn.TabIndex = 59;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lbBankMemory_tip
            // 
            this.lbBankMemory_tip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lbBankMemory_tip.ForeColor = System.Drawing.Color.Green;
            this.lbBankMemory_tip.Location = new System.Drawing.Point(9, 43);
            this.lbBankMemory_tip.Name = "lbBankMemory_tip";
            this.lbBankMemory_tip.Size = new System.Drawing.Size(226, 17);
            this.lbBankMemory_tip.Text = "选择要操作的内存区域";
            this.lbBankMemory_tip.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbLength_tip
            // 
            this.lbLength_tip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lbLength_tip.ForeColor = System.Drawing.Color.Green;
            this.lbLength_tip.Location = new System.Drawing.Point(9, 94);
            this.lbLength_tip.Name = "lbLength_tip";
            this.lbLength_tip.Size = new System.Drawing.Size(226, 17);
            this.lbLength_tip.Text = "1块=2字节";
            this.lbLength_tip.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbAddr_tip
            // 
            this.lbAddr_tip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lbAddr_tip.ForeColor = System.Drawing.Color.Green;
            this.lbAddr_tip.Location = new System.Drawing.Point(9, 133);
            this.lbAddr_tip.Name = "lbAddr_tip";
            this.lbAddr_tip.Size = new System.Drawing.Size(226, 17);
            this.lbAddr_tip.Text = "输入起始位置";
            this.lbAddr_tip.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbPwd_tip
            // 
            this.lbPwd_tip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lbPwd_tip.ForeColor = System.Drawing.Color.Green;
            this.lbPwd_tip.Location = new System.Drawing.Point(9, 176);
            this.lbPwd_tip.Name = "lbPwd_tip";
            this.lbPwd_tip.Size = new System.Drawing.Size(226, 17);
            this.lbPwd_tip.Text = "给数据访问添加密码";
            this.lbPwd_tip.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnHide
            // 
            this.btnHide.Location = new System.Drawing.Point(140, 244);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(72, 33);
            this.btnHide.TabIndex = 53;
            this.btnHide.Text = "设置完成";
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = System.Drawing.Color.White;
            this.btnSetting.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnSetting.Location = new System.Drawing.Point(26, 211);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(81, 25);
            this.btnSetting.TabIndex = 52;
            this.btnSetting.Text = "参数设置";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // checkQT
            // 
            this.checkQT.Enabled = false;
            this.checkQT.Location = new System.Drawing.Point(140, 211);
            this.checkQT.Name = "checkQT";
            this.checkQT.Size = new System.Drawing.Size(57, 20);
            this.checkQT.TabIndex = 53;
            this.checkQT.Text = "QT";
            // 
            // fmRWData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(238, 617);
            this.Controls.Add(this.plSetting);
            this.Controls.Add(this.labwritemsg);
            this.Controls.Add(this.txtWriteData);
            this.Controls.Add(this.txtReadData);
            this.Controls.Add(this.btWriteData);
            this.Controls.Add(this.btnReadEpc);
            this.Controls.Add(this.btReadData);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.checkQT);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fmRWData";
            this.Text = "数据读写";
            this.Load += new System.EventHandler(this.fmRWData_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmRWData_KeyDown);
            this.plSetting.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox labwritemsg;
        private System.Windows.Forms.TextBox txtWriteData;
        private System.Windows.Forms.TextBox txtReadData;
        private System.Windows.Forms.Button btWriteData;
        private System.Windows.Forms.Button btnReadEpc;
        private System.Windows.Forms.Button btReadData;
        private System.Windows.Forms.TextBox txtLength;
        private System.Windows.Forms.TextBox txtAddr;
        private System.Windows.Forms.ComboBox cbBankMemory;
        private System.Windows.Forms.Label lbLength;
        private System.Windows.Forms.Label lbAddr;
        private System.Windows.Forms.Label lbBankMemory;
        private System.Windows.Forms.Label lbPwd;
        private System.Windows.Forms.TextBox txtpwd;
        private System.Windows.Forms.Panel plSetting;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Label lbBankMemory_tip;
        private System.Windows.Forms.Label lbLength_tip;
        private System.Windows.Forms.Label lbAddr_tip;
        private System.Windows.Forms.Label lbPwd_tip;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.CheckBox checkQT;
        private System.Windows.Forms.ComboBox cmbQT;
        private System.Windows.Forms.Label lblQT;

    }
}
