/*
 * Lets a user read a tag's EPC, read a block range from one tag memory bank, and write hex data
 * back, all through the static UHF reader calls. A hidden settings panel holds the bank, block
 * length, start address and access password. btnSetting snapshots these into the backing fields
 * before showing the panel; btnReturn or a second btnSetting press restores the snapshot, while
 * btnHide validates and keeps the edits. Read results land in txtWriteData, so they can be edited
 * and written straight back. Load must run before the ui strings are localized, because it
 * replaces the model and then calls InitUI.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace UHFReader
{
    public partial class fmRWData : Form
    {
        /// <summary>
        /// Localized text model; the instance created here is used until fmRWData_Load replaces it
        /// with the one from Repository.ModelAdapter.
        /// </summary>
        ModelForUI.UHF.m_fmRWData ui = new ModelForUI.UHF.m_fmRWData();

        public fmRWData()
        {
            InitializeComponent();
            // Only the R2000 reader type enables the QT checkbox and shows the QT combo; for other
            // types checkQT stays disabled, so the user cannot turn on the QT read and write
            // branches.
            if (UHF.UHF_TYPE.R2000 == UHF.uhf_type)
            {
                this.checkQT.Enabled = true;
                this.lblQT.Visible = true;
                this.cmbQT.Visible = true;
            }
        }

        /// <summary>
        /// Shows the raw character count of the write box (spaces included) through the
        /// ui.CurrentLength format, and clears the message when the box is empty.
        /// </summary>
        private void txtWriteData_TextChanged(object sender, EventArgs e)
        {
            if (this.txtWriteData.Text.Length < 1)
            {
                this.labwritemsg.Text = "";
            }
            else
                this.labwritemsg.Text = string.Format(ui.CurrentLength, this.txtWriteData.Text.Length);
        }
        /// <summary>
        /// 写入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btWriteData_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] ErrorCode= new byte[8];
                byte[] Status = new byte[2];
                byte[] Pwd = new byte[4];
                if (string.IsNullOrEmpty(this.txtpwd.Text.Trim()))
                {
                    this.labwritemsg.Text = ui.InputPWD;
                    return;
                }
                if (!PDA_Common.CheckData.isHex(this.txtWriteData.Text.Trim()))
                {
                    this.labwritemsg.Text = ui.Msg_IsHex;
                    return;
                }
                Pwd = PDA_Common.DataConvert.HexStringToByteArray(this.txtpwd.Text.Trim());
                // Bank is the combo index, matching the designer order RESERVED, EPC, TID, USER;
                // an unselected combo (-1) casts to 255 in C#'s default unchecked context.
                byte Bank = (byte)cbBankMemory.SelectedIndex;
                int Addr = int.Parse(txtAddr.Text.Trim());
                // byte.Parse throws for non-numeric text or values above 255; the outer catch
                // shows the exception in a message box.
                byte Len = byte.Parse(txtLength.Text.Trim());
                byte[] Data = new byte[128];
                if (string.IsNullOrEmpty(this.txtWriteData.Text.Trim()))
                {
                    this.labwritemsg.Text = ui.WriteNotNull;
                    return;
                }
                string datastr = this.txtWriteData.Text.Trim().Replace(" ", "");
                // One block is two bytes, so four hex digits; with the default Len of 6 the data
                // must be exactly 24 hex digits after spaces are removed.
                if (datastr.Length != (Len * 4))
                {
                    this.labwritemsg.Text = string.Format(ui.InputDataLen, Len * 4);
                    return;
                }
                bool isSuccess = true;
                byte[] write;
                bool b;
                // SLR5100 readers take the whole range in one call; the other reader types are
                // written one block per call below.
                if (UHF.uhf_type == UHF.UHF_TYPE.SLR5100)
                {
                    write = PDA_Common.DataConvert.HexStringToByteArray(datastr);
                    b = UHF.UHFWriteDataSingle(Pwd, Bank, Addr, Len, write, Data, Status,ErrorCode);
                    isSuccess &= b;
                }
                else
                {
                    // Each pass converts four hex digits at offset i*4 and writes them to Addr+i
                    // with length 1, e.g. Len 2 and "11223344" writes 1122 at Addr and 3344 at
                    // Addr+1. The loop keeps going after a failed block, so earlier blocks may
                    // already be written when failure is reported.
                    for (int i = 0; i < Len; i++)
                    {
                        write = PDA_Common.DataConvert.HexStringToByteArray(datastr.Substring(i * 4, 4));
                        //写数据
                        if (checkQT.Checked)
                            b = UHF.UHFWriteQTDataSingle(Pwd, Bank, Addr + i, 1, write, Data, Status, ErrorCode);
                        else
                            b = UHF.UHFWriteDataSingle(Pwd, Bank, Addr + i, 1, write, Data, Status,ErrorCode);
                        isSuccess &= b;
                    }
                }
                if (isSuccess)
                {
                    this.labwritemsg.Text = string.Format(ui.WriteAny_S, this.txtWriteData.Text);
                    //声音
                    PDA_Common.SoundFile.PlaySound(PDA_Common.SoundFile.SoundType.Information);
                }
                else
                {
                    // Only the first error byte is shown, holding whatever the last write call
                    // left there.
                    this.labwritemsg.Text = ui.Error + "0x" + ErrorCode[0].ToString("X2");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }





        /// <summary>
        /// 读指定Epc的标签内存数据（读EPC数据）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadEpc_Click(object sender, EventArgs e)
        {
            // CardNum[0] is used as the number of valid bytes in Epclist.
            int[] CardNum = new int[1];
            byte[] Epclist = new byte[128];
            if (UHF.UHFInventorySingle(CardNum, Epclist))
            {
                if (CardNum[0] > 0)
                {
                    PDA_Common.SoundFile.PlaySound(PDA_Common.SoundFile.SoundType.Information);
                    // Hex string of the returned bytes; the first four hex digits (two bytes) are
                    // dropped as a header before display.
                    string str = BitConverter.ToString(Epclist, 0, CardNum[0]).Replace("-", "");

                    this.txtReadData.Text = str.Substring(4, str.Length - 4);//去除头位

                    // An all-zero EPC counts as a failed read; an empty remainder also matches
                    // this pattern.
                    if (Regex.IsMatch(txtReadData.Text, "^[0]*$"))//判断EPC=0
                    {
                        txtReadData.Text = "";
                        this.labwritemsg.Text = ui.EPCRead_F;
                        return;
                    }
                    else
                        this.labwritemsg.Text = ui.EPCRead_S;

                }
                else
                {
                    txtReadData.Text = "";
                    this.labwritemsg.Text = ui.EPCRead_F;
                }
            }
            else
            {
                txtReadData.Text = "";
                this.labwritemsg.Text = ui.EPCRead_F;
            }

            // Reached on every path except the all-zero EPC branch, which returns before this
            // call.
            UHF.UHFStopGet();
        }

        private void btReadData_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(cbBankMemory.Text))
                {
                    MessageBox.Show(ui.SelectBlock);
                    return;
                }
                if (string.IsNullOrEmpty(txtLength.Text.Trim()))
                {
                    MessageBox.Show(ui.InputReadLen);
                    return;
                }
                if(txtLength.Text.Trim() == "0")
                {
                    MessageBox.Show(ui.InputNotNull);
                    return;
                }
                if (string.IsNullOrEmpty(txtAddr.Text.Trim()))
                {
                    MessageBox.Show(ui.InputAddr);
                    return;
                }

                byte[] Pwd = new byte[4];
                if (string.IsNullOrEmpty(this.txtpwd.Text.Trim()))
                {
                    MessageBox.Show(ui.InputPWD);
                    return;
                }
                Pwd = PDA_Common.DataConvert.HexStringToByteArray(this.txtpwd.Text.Trim());
                byte Bank = (byte)cbBankMemory.SelectedIndex;
                int Addr = int.Parse(txtAddr.Text.Trim());
                // Len counts blocks; Data holds Len*3 bytes, more than the Len*2 bytes read back
                // below.
                int Len = int.Parse(txtLength.Text.Trim());
                byte[] Data = new byte[Len*3];
                byte[] Epclist = new byte[128];
                int[] CardNum = new int[1];
                byte[] ErrorCode = new byte[1];

                //读数据
                bool b=false;
                if(checkQT.Checked)
                    b=UHF.UHFReadQTDataSingle(Pwd, Bank, Addr, Len, Data, Epclist, CardNum, ErrorCode);
                else b=UHF.UHFReadDataSingle(Pwd, Bank, Addr, Len, Data, Epclist, CardNum, ErrorCode);
                if (b)
                {
                    // Len blocks give Len*2 bytes and Len*4 hex digits, e.g. Len 6 gives 24
                    // digits, the same length btWriteData_Click demands, so a read can be written
                    // back unchanged.
                    string datastr = BitConverter.ToString(Data, 0, Len * 2).Replace("-", "");
                    this.txtWriteData.Text = datastr;
                    this.labwritemsg.Text = ui.Read_S;
                    //声音
                    PDA_Common.SoundFile.PlaySound(PDA_Common.SoundFile.SoundType.Information);
                }
                else
                {
                    this.txtWriteData.Text = "";
                    this.labwritemsg.Text = ui.Error + "0x" + ErrorCode[0].ToString("X2");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void fmRWData_Load(object sender, EventArgs e)
        {
            // Replaces the text model before InitUI applies it; SelectedIndex 1 selects the EPC
            // bank from the designer list, and the size helper runs last on the finished layout.
            ui = Repository.ModelAdapter.ToModel<ModelForUI.UHF.m_fmRWData>();
            InitUI();
            cbBankMemory.SelectedIndex = 1;
            PDA_Controls.ChangeControls_Size.SetControl_Point_Size(this);
        }

        private void InitUI()
        {
            this.Text = ui.Title;
            this.btReadData.Text = ui.btReadData;
            this.btnReadEpc.Text = ui.btnReadEpc;
            this.btWriteData.Text = ui.btWriteData;
            this.btnSetting.Text = ui.btnSetting;
            this.labwritemsg.Text = ui.labwritemsg;
            this.lbBankMemory.Text = ui.lbBankMemory;
            this.lbBankMemory_tip.Text = ui.lbBankMemory_tip;
            this.lbLength.Text = ui.lbLength;
            // For any language other than General the QT label and options are replaced with
            // English text; for General, lbLength_tip and the QT items keep the designer text.
            if (PDA_Common.DeviceInfo.CurrentLanguaeType != PDA_Common.DeviceInfo.LanguageType.General)
            {
                this.lbLength_tip.Text = ui.lbLength_tip;
                this.lblQT.Text = "set QT";
                this.cmbQT.Items.Clear();
                this.cmbQT.Items.Add("Disable");
                this.cmbQT.Items.Add("Enable");
            }
            this.lbAddr.Text = ui.lbAddr;
            this.lbAddr_tip.Text = ui.lbAddr_tip;
            this.lbPwd.Text = ui.lbPwd;
            this.lbPwd_tip.Text = ui.lbPwd_tip;
            this.btnHide.Text = ui.btnHide;
            this.btnReturn.Text = ui.btnReturn;
        }

        /// <summary>
        /// Snapshot of the settings fields taken when the panel opens, so btnReturn or a second
        /// btnSetting press can undo edits.
        /// </summary>
        private int _bankMemory;
        private string _length;
        private string _addr;
        private string _pwd;
        /// <summary>
        /// Toggles the settings panel: a visible panel is closed with the snapshot restored, a
        /// hidden one is opened after taking a fresh snapshot.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            if (plSetting.Visible)
            {
                cbBankMemory.SelectedIndex = _bankMemory;
                this.txtLength.Text = _length;
                this.txtAddr.Text = _addr;
                this.txtpwd.Text = _pwd;
                BorderFixedSingle();
                plSetting.Visible = false;
            }
            else
            {
                byte[] para = new byte[5];
                // Setting SelectedIndex from para[0] raises cmbQT_SelectedIndexChanged when the
                // index changes, which writes the same QT value back to the reader.
                if (UHF.UHFGetQTPara_1(para))
                {
                    this.cmbQT.SelectedIndex = para[0];
                }
                else
                {
                    MessageBox.Show("Failed to get QT!");
                }
                _bankMemory = cbBankMemory.SelectedIndex;
                _length = this.txtLength.Text;
                _addr = this.txtAddr.Text;
                _pwd = this.txtpwd.Text;
                BorderNone();
                plSetting.Visible = true;
                // Moves the panel from its designer position below the form's main controls to the
                // top of the form.
                plSetting.Location = new Point(0, 0);
            }
        }

        private void BorderNone()
        {
            btnReturn.Focus();
            this.FormBorderStyle = FormBorderStyle.None;
        }

        private void BorderFixedSingle()
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }
        /// <summary>
        /// Validates the settings and keeps them; int.Parse calls serve only as checks and their
        /// results are discarded.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {
            //验证地址
            try
            {
                if (string.IsNullOrEmpty(this.txtAddr.Text))
                {
                    MessageBox.Show(ui.AddrNotNull);
                    this.txtAddr.Focus();
                    return;
                }
                else
                {
                    int.Parse(this.txtAddr.Text);
                }
            }
            catch
            {
                MessageBox.Show(ui.AddrNum);
                this.txtAddr.Focus();
                return;
            }
            try
            {
                if (string.IsNullOrEmpty(this.txtLength.Text))
                {
                    MessageBox.Show(ui.BlockNotNull);
                    this.txtLength.Focus();
                    return;
                }
                else
                {
                    int.Parse(this.txtLength.Text);
                }
            }
            catch
            {
                MessageBox.Show(ui.BlockNum);
                this.txtLength.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.txtpwd.Text))
            {
                MessageBox.Show(ui.PwdNotNull);
                this.txtpwd.Focus();
                return;
            }
            else if (this.txtpwd.Text.Length != 8)
            {
                MessageBox.Show(ui.Pwd_len_8);
                this.txtpwd.Focus();
                return;
            }
            else
            {
                try
                {
                    PDA_Common.DataConvert.HexStringToByteArray(this.txtpwd.Text);
                }
                catch
                {
                    MessageBox.Show(ui.Pwd_Error);
                    this.txtpwd.Focus();
                    return;
                }
            }

            BorderFixedSingle();
            plSetting.Visible = false;
        }

        private void fmRWData_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or key value 0xEE starts an EPC read; with the panel open it only hides the
            // panel, leaving edited values and the form border as they are.
            if (e.KeyCode == Keys.Enter||e.KeyValue==0xEE)
            {
                if (!plSetting.Visible)
                {
                    btnReadEpc_Click(null, null);
                }
                else
                {
                    plSetting.Visible = false;
                }

            }
            // A close key shuts the form unless the settings panel is open, in which case it only
            // hides the panel.
            if (PDA_Common.SystemHelper.isClose(e.KeyValue))
            {
                if (!plSetting.Visible)
                {
                    this.Close();
                }
                else
                {
                    plSetting.Visible = false;
                }
            }
            // Down copies the EPC shown in the read box into the write box; this check is separate
            // from the two above, so one key press can match more than one.
            if (e.KeyCode == Keys.Down)
            {
                this.txtWriteData.Text = this.txtReadData.Text;
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            BorderFixedSingle();
            cbBankMemory.SelectedIndex = _bankMemory;
            this.txtLength.Text = _length;
            this.txtAddr.Text = _addr;
            this.txtpwd.Text = _pwd;
            plSetting.Visible = false;
        }

        /// <summary>
        /// Index 0 sends 0 to the reader; any other index, including -1 after the items are
        /// cleared, sends 1.
        /// </summary>
        private void cmbQT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbQT.SelectedIndex == 0)
            {
                if (!UHF.UHFSetQTPara_1(0))
                {
                    MessageBox.Show("设置失败！");
                }
            }
            else
            {
                if (!UHF.UHFSetQTPara_1(1))
                {
                    MessageBox.Show("设置失败！");
                }
            }
        }



    }
}
