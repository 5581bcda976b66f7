using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        /// <summary>
        /// Decodes a two-byte tone setting starting at nBegin and reads DataList[nBegin] and
        /// DataList[nBegin + 1], so both must be in range. Both bytes zero means the tone is off.
        /// </summary>
        private string GetQTDQT(int nBegin)
        {
            StringBuilder strValue = new StringBuilder();
            string tmp = "";
            string strReturn = "";
            if (ShareData.DataList[nBegin] == 0 && ShareData.DataList[nBegin + 1] == 0)
            {
                if (ShareData.English)
                {
                    strReturn = "None";
                }
                else
                {
                    strReturn = "关";
                }
            }
            else if ((ShareData.DataList[nBegin] & 0x40) > 0)
            {
                strValue.Append("D");
                if ((ShareData.DataList[nBegin] & 0x20) > 0)
                {
                    strValue.Append("I");
                }
                else
                {
                    strValue.Append("N");
                }
                // Bit 0 of the first byte adds 4 to the top digit, so that digit runs from 0 to 7.
                // For example, bytes 0x41,0x53 give 5 (1+4), then 2, then 3, which makes "DN523".
                if ((ShareData.DataList[nBegin] & 1) > 0)
                {
                    tmp = string.Format("{0}", (ShareData.DataList[nBegin + 1] & 0xC0) / 64 + 4);
                }
                else
                {
                    tmp = string.Format("{0}", (ShareData.DataList[nBegin + 1] & 0xC0) / 64);
                }
                strValue.Append(tmp);
                tmp = string.Format("{0}", (ShareData.DataList[nBegin + 1] & 0x38) / 8);
                strValue.Append(tmp);
                tmp = string.Format("{0}", ShareData.DataList[nBegin + 1] & 7);
                strValue.Append(tmp);
                strReturn = strValue.ToString();
            }
            else
            {
                // Otherwise the low nibble of the first byte and all of the second byte form a
                // 12-bit value in tenths. For example, 0x03,0x3E is 830, shown as "83.0".
                int nVal = (ShareData.DataList[nBegin] & 0xF) * 0x100 + ShareData.DataList[nBegin + 1];
                // Values of zero or above 2541 (254.1) are shown as off instead of as a number.
                if (nVal > 2541 || nVal <= 0)
                {
                    if (ShareData.English)
                    {
                        strReturn = "None";
                    }
                    else
                    {
                        strReturn = "关";
                    }
                }
                else
                {
                    strReturn = string.Format("{0:F1}", nVal / 10.0);
                }
            }
            return strReturn;
        }
        /// <summary>
        /// Only 1 means on. Zero and every other value show as off.
        /// </summary>
        private string GetStatus(int nValue)
        {
            string strReturn = "";

            if (ShareData.English)
            {
                if (nValue == 0)
                {
                    strReturn = "OFF";
                }
                else if (nValue == 1)
                {
                    strReturn = "ON";
                }
                else
                {
                    strReturn = "OFF";
                }
            }
            else
            {
                if (nValue == 0)
                {
                    strReturn = "关";
                }
                else if (nValue == 1)
                {
                    strReturn = "开";
                }
                else
                {
                    strReturn = "关";
                }
            }

            return strReturn;
        }
        /// <summary>
        /// nValue counts units of nStep seconds. Anything above nMax shows as off. When both on and
        /// off are set, 0 means on, nMax means off, and values in between are nValue * nStep. For
        /// example, nValue 3 with nStep 5 gives "15S".
        /// </summary>
        private string GetSecond(int nValue, bool off, bool on, int nMax, int nStep)
        {
            string strReturn = "";

            if (ShareData.English)
            {
                // This is checked first, so an out-of-range value never reaches the ON/OFF
                // branches below.
                if (nValue > nMax)
                {
                    strReturn = "OFF";
                }
                else if (on && off != false)
                {
                    if (nValue == 0)
                    {
                        strReturn = "ON";
                    }
                    else if (nValue == nMax)
                    {
                        strReturn = "OFF";
                    }
                    else
                    {
                        strReturn = string.Format("{0}S", nValue * nStep);
                    }
                }
                else if (off)
                {
                    if (nValue == 0)
                    {
                        strReturn = "OFF";
                    }
                    else
                    {
                        strReturn = string.Format("{0}S", nValue * nStep);
                    }
                }
                else if (on)
                {
                    if (nValue == 0)
                    {
                        strReturn = "ON";
                    }
                    else
                    {
                        strReturn = string.Format("{0}S", nValue * nStep);
                    }
                }
                else
                {
                    strReturn = string.Format("{0}S", nValue * nStep);
                }
            }
            else
            {
                if (nValue > nMax)
                {
                    strReturn = "关";
                }
                else if (on && off != false)
                {
                    if (nValue == 0)
                    {
                        strReturn = "开";
                    }
                    else if (nValue == nMax)
                    {
                        strReturn = "关";
                    }
                    else
                    {
                        strReturn = string.Format("{0}秒", nValue * nStep);
                    }
                }
                else if (off)
                {
                    if (nValue == 0)
                    {
                        strReturn = "关";
                    }
                    else
                    {
                        strReturn = string.Format("{0}秒", nValue * nStep);
                    }
                }
                else
                {
                    strReturn = string.Format("{0}秒", nValue * nStep);
                }
            }

            return strReturn;
        }
        /// <summary>
        /// Millisecond counterpart of GetSecond, with the same nValue * nStep scaling. Above nMax,
        /// the text is either off or nStep itself, depending on the flag tested in each language
        /// branch.
        /// </summary>
        private string GetMS(int nValue, bool off, bool on, int nMax, int nStep)
        {
            string strReturn = "";
            if (ShareData.English)
            {
                if (nValue > nMax)
                {
                    if (on)
                    {
                        strReturn = "OFF";
                    }
                    else
                    {
                        // When out of range, the value shown is the step size alone, not a
                        // multiple of it.
                        strReturn = string.Format("{0}ms", nStep);
                    }
                }
                else if (on && off != false)
                {
                    if (nValue == 0)
                    {
                        strReturn = "ON";
                    }
                    else if (nValue == nMax)
                    {
                        strReturn = "OFF";
                    }
                    else
                    {
                        strReturn = string.Format("{0}ms", nValue * nStep);
                    }
                }
                else if (off)
                {
                    if (nValue == 0)
                    {
                        strReturn = "OFF";
                    }
                    else
                    {
                        strReturn = string.Format("{0}ms", nValue * nStep);
                    }
                }
                else
                {
                    strReturn = string.Format("{0}ms", nValue * nStep);
                }
            }
            else
            {
                if (nValue > nMax)
                {
                    if (off)
                    {
                        strReturn = "关";
                    }
                    else
                    {
                        strReturn = string.Format("{0}毫秒", nStep);
                    }
                }
                else if (on && off != false)
                {
                    if (nValue == 0)
                    {
                        strReturn = "开";
                    }
                    else if (nValue == nMax)
                    {
                        strReturn = "关";
                    }
                    else
                    {
                        strReturn = string.Format("{0}毫秒", nValue * nStep);
                    }
                }
                else if (off)
                {
                    if (nValue == 0)
                    {
                        strReturn = "关";
                    }
                    else
                    {
                        strReturn = string.Format("{0}毫秒", nValue * nStep);
                    }
                }
                else
                {
                    strReturn = string.Format("{0}毫秒", nValue * nStep);
                }
            }
            return strReturn;
        }
        /// <summary>
        /// Only 0 maps to Chinese. Every other value shows the English entry.
        /// </summary>
        private string GetLanguage(int nValue)
        {
            string strReturn = "";
            if (ShareData.English)
            {
                if (nValue == 0)
                {
                    strReturn = "CHINESE";
                }
                else if (nValue == 1)
                {
                    strReturn = "ENHLISH";
                }
                else
                {
                    strReturn = "ENHLISH";
                }
            }
            else
            {
                if (nValue == 0)
                {
                    strReturn = "中文";
                }
                else if (nValue == 1)
                {
                    strReturn = "英文";
                }
                else
                {
                    strReturn = "英文";
                }
            }
            return strReturn;
        }
        /// <summary>
        /// Valid codes 1 to 3 map to 10 * (n + 1) seconds: 1 gives 20, 2 gives 30, 3 gives 40. Zero
        /// and anything above 3 mean off.
        /// </summary>
        private string GetAutoLock(int nValue)
        {
            string strReturn = "";
            if (ShareData.English)
            {
                if (nValue > 3 || nValue == 0)
                {
                    strReturn = "OFF";
                }
                else
                {
                    strReturn = string.Format("{0}S", 10 * (nValue + 1));
                }
            }
            else
            {
                if (nValue > 3 || nValue == 0)
                {
                    strReturn = "关";
                }
                else
                {
                    strReturn = string.Format("{0}秒", 10 * (nValue + 1));
                }
            }
            return strReturn;
        }
        /// <summary>
        /// Joins two bytes big-endian. For example, high 0x01 and low 0x2C give 300. The ushort
        /// cannot overflow because the high byte is at most 0xFF.
        /// </summary>
        private ushort Byte2short(byte high, byte low)
        {
            ushort nReturn = 0;
            nReturn = high;
            nReturn <<= 8;
            nReturn += (ushort)low;
            return nReturn;
        }
        /// <summary>
        /// A stored channel of 0 is shown as CH-001, the same as 1. D3 pads to three digits, so 5
        /// gives "CH-005", while values above 999 simply print more digits.
        /// </summary>
        private string GetChannel(byte high, byte low)
        {
            ushort nValue = Byte2short(high, low);
            if (nValue == 0)
            {
                nValue++;
            }
            return string.Format("CH-{0:D3}", nValue);

        }
        /// <summary>
        /// Copies nLen bytes from DataList at nBegin and cuts them at the first byte equal to end.
        /// If no end byte is found, all nLen bytes are used. If the first byte is the end byte, or
        /// nLen is zero or less, the result is empty. The copy throws if nBegin + nLen passes the
        /// end of DataList.
        /// </summary>
        private string GetName(int nBegin, int nLen, byte end)
        {
            if (nLen <= 0)
            {
                return "";
            }
            byte[] pName = new byte[nLen];
            int nRealLen = 0;
            int nIndex = 0;
            Array.Copy(ShareData.DataList, nBegin, pName, 0, nLen);
            for (nIndex = 0; nIndex < nLen; nIndex++)
            {
                if (pName[nIndex] == end)
                {
                    nRealLen = nIndex;
                    break;
                }
            }
            // The loop only finishes with nIndex == nLen when no terminator was met, so the full
            // length is kept.
            if (nIndex >= nLen)
            {
                nRealLen = nLen;
            }
            if (nRealLen > 0)
            {
                byte[] pDstName = new byte[nRealLen];
                Array.Copy(pName, pDstName, nRealLen);
                // Encoding.Default is the machine's ANSI code page, so the same bytes may read
                // differently on systems with other locale settings.
                return System.Text.Encoding.Default.GetString(pDstName);
            }
            return "";
        }
        /// <summary>
        /// The serial number occupies the 6 bytes from offset 946 and is handed to Byte2String with
        /// the two masks shown.
        /// </summary>
        private string GetSn()
        {
            const int nSnBegin = 946;
            byte[] pSn = new byte[6];
            Array.Copy(ShareData.DataList, nSnBegin, pSn, 0, 6);
            return this.Byte2String(pSn, 0x0F, 0xF0);
        }
        private string GetMode(int nValue)
        {
            string strReturn = "";
            if (ShareData.English)
            {
                switch (nValue)
                {
                    case 0:
                        strReturn = "VFO";
                        break;
                    case 1:
                        strReturn = "CH";
                        break;
                    case 2:
                        strReturn = "CH+Freq";
                        break;
                    case 3:
                        strReturn = "CH+Name";
                        break;
                    default:
                        strReturn = "VFO";
                        break;
                }
            }
            else
            {
                switch (nValue)
                {
                    case 0:
                        strReturn = "频率模式";
                        break;
                    case 1:
                        strReturn = "信道号";
                        break;
                    case 2:
                        strReturn = "信道号+频率";
                        break;
                    case 3:
                        strReturn = "信道号+信道名称";
                        break;
                    default:
                        strReturn = "频率模式";
                        break;
                }
            }
            return strReturn;
        }
        /// <summary>
        /// Code entries are 6 bytes each, packed from offset 128, so row 0 covers 128 to 133 and
        /// row 1 covers 134 to 139. col is not used.
        /// </summary>
        private string GetCode(int row, int col)
        {
            int nBegin = 128 + row * 6;
            byte[] pBuf = new byte[6];
            Array.Copy(ShareData.DataList, nBegin, pBuf, 0, 6);
            return Byte2String(pBuf, 0xFF);
        }
        /// <summary>
        /// Call names are 6-byte records from offset 256. All 6 bytes are decoded with no
        /// terminator trimming, so any padding bytes stay in the string. col is not used.
        /// </summary>
        private string GetCallName(int row, int col)
        {
            int nBegin = 256 + row * 6;
            byte[] pBuf = new byte[6];
            Array.Copy(ShareData.DataList, nBegin, pBuf, 0, 6);
            return System.Text.Encoding.Default.GetString(pBuf);
        }
        /// <summary>
        /// Only the low two bits count. 2 is high, 1 is middle, and both 0 and 3 show as low.
        /// </summary>
        private string GetPower(int nValue)
        {
            string strReturn = "";
            if ((nValue & 0x03) == 0x02)
            {
                if (ShareData.English)
                {
                    strReturn = "High";
                }
                else
                {
                    strReturn = "高";
                }
            }
            else if ((nValue & 0x03) == 0x01)
            {
                if (ShareData.English)
                {
                    strReturn = "Middle";
                }
                else
                {
                    strReturn = "中";
                }
            }
            else
            {
                if (ShareData.English)
                {
                    strReturn = "Low";
                }
                else
                {
                    strReturn = "低";
                }
            }
            return strReturn;
        }
        /// <summary>
        /// Only bit 0 is read. When it is set the bandwidth is wide, and when it is clear it is
        /// narrow.
        /// </summary>
        private string GetBandwidth(int nValue)
        {
            string strReturn = "";
            if ((nValue & 0x01) > 0)
            {
                if (ShareData.English)
                {
                    strReturn = "Wide";
                }
                else
                {
                    strReturn = "宽带";
                }
            }
            else
            {
                if (ShareData.English)
                {
                    strReturn = "Narrow";
                }
                else
                {
                    strReturn = "窄带";
                }
            }
            return strReturn;
        }
        /// <summary>
        /// The mode is in bits 1 and 2 (mask 0x06). Value 3 falls back to QT. The text is the same
        /// in both languages.
        /// </summary>
        private string GetMuteMode(int nValue)
        {
            string strReturn = "";
            int k = 0;
            k = nValue & 0x06;
            k >>= 1;
            if (k == 0)
            {
                strReturn = "QT";
            }
            else if (k == 1)
            {
                strReturn = "QT+DTMF";
            }
            else if (k == 2)
            {
                strReturn = "QT*DTMF";
            }
            else
            {
                strReturn = "QT";
            }
            return strReturn;
        }
        /// <summary>
        /// The offset direction is in bits 5 and 6 (mask 0x60). 1 is plus and 2 is minus, while 0
        /// and 3 both mean off.
        /// </summary>
        private string GetDirections(int nValue)
        {
            string strReturn = "";
            int k = 0;
            k = nValue & 0x60;
            k >>= 5;
            if (ShareData.English)
            {
                switch (k)
                {
                    case 0:
                        strReturn = "OFF";
                        break;
                    case 1:
                        strReturn = "Plus Shift";
                        break;
                    case 2:
                        strReturn = "Minus Shift";
                        break;
                    default:
                        strReturn = "OFF";
                        break;
                }
            }
            else
            {
                switch (k)
                {
                    case 0:
                        strReturn = "关";
                        break;
                    case 1:
                        strReturn = "加频";
                        break;
                    case 2:
                        strReturn = "减频";
                        break;
                    default:
                        strReturn = "关";
                        break;
                }
            }
            return strReturn;
        }
        /// <summary>
        /// The index runs from 0 to 7, and out-of-range values show the smallest step. The labels
        /// are the same in both languages.
        /// </summary>
        private string GetSteppedFrequency(int nValue)
        {
            string strReturn = "";
            switch (nValue)
            {
                case 0:
                    strReturn = "2.5K";
                    break;
                case 1:
                    strReturn = "5K";
                    break;
                case 2:
                    strReturn = "6.25K";
                    break;
                case 3:
                    strReturn = "10K";
                    break;
                case 4:
                    strReturn = "12.5K";
                    break;
                case 5:
                    strReturn = "25K";
                    break;
                case 6:
                    strReturn = "50K";
                    break;
                case 7:
                    strReturn = "100K";
                    break;
                default:
                    strReturn = "2.5K";
                    break;
            }
            return strReturn;
        }
        /// <summary>
        /// Codes 0 to 5 are the listed colours. Any other value shows white.
        /// </summary>
        private string GetBacklightColor(int nValue)
        {
            string strReturn = "";
            if (ShareData.English)
            {
                switch (nValue)
                {
                    case 0:
                        strReturn = "White";
                        break;
                    case 1:
                        strReturn = "Red";
                        break;
                    case 2:
                        strReturn = "Green";
                        break;
                    case 3:
                        strReturn = "Blue";
                        break;
                    case 4:
                        strReturn = "Violet";
                        break;
                    case 5:
                        strReturn = "Black";
                        break;
                    default:
                        strReturn = "White";
                        break;
                }
            }
            else
            {
                switch (nValue)
                {
                    case 0:
                        strReturn = "白色";
                        break;
                    case 1:
                        strReturn = "红色";
                        break;
                    case 2:
                        strReturn = "绿色";
                        break;
                    case 3:
                        strReturn = "蓝色";
                        break;
                    case 4:
                        strReturn = "紫色";
                        break;
                    case 5:
                        strReturn = "黑色";
                        break;
                    default:
                        strReturn = "白色";
                        break;
                }
            }
            return strReturn;
        }
        /// <summary>
        /// InitGrid must run first so the grids have their rows before the editors are attached.
        /// </summary>
        private void InitForm()
        {
            this.InitGrid();

            // Each drop-down list is added to its grid's Controls so it is placed and clipped with
            // that grid's cells. It stays hidden until a cell needs it, and DropDownList stops
            // free text from being typed. Handlers are attached with +=, so calling this method
            // more than once would fire each handler several times.
            this.cmb_Main.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_Main.Visible = false;
            this.cmb_Main.SelectedIndexChanged += new EventHandler(this.cmb_Main_SelectedIndexChanged);
            this.cmb_Main.LostFocus += new EventHandler(this.cmb_Main_LostFocus);
            this.dgvMain.Controls.Add(this.cmb_Main);

            this.cmb_ConfigurationLeft.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_ConfigurationLeft.Visible = false;
            this.cmb_ConfigurationLeft.SelectedIndexChanged += new EventHandler(this.cmb_ConfigurationLeft_SelectedIndexChanged);
            this.cmb_ConfigurationLeft.LostFocus += new EventHandler(this.cmb_ConfigurationLeft_LostFocus);
            this.dgvConfigurationLeft.Controls.Add(this.cmb_ConfigurationLeft);

            this.cmb_ConfigurationRight.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_ConfigurationRight.Visible = false;
            this.cmb_ConfigurationRight.SelectedIndexChanged += new EventHandler(this.cmb_ConfigurationRight_SelectedIndexChanged);
            this.cmb_ConfigurationRight.LostFocus += new EventHandler(this.cmb_ConfigurationRight_LostFocus);
            this.dgvConfigurationRight.Controls.Add(this.cmb_ConfigurationRight);

            this.cmb_VFOMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_VFOMode.Visible = false;
            this.cmb_VFOMode.SelectedIndexChanged += new EventHandler(this.cmb_VFOMode_SelectedIndexChanged);
            this.cmb_VFOMode.LostFocus += new EventHandler(this.cmb_VFOMode_LostFocus);
            this.dgvVFOMode.Controls.Add(this.cmb_VFOMode);

            this.cmb_VFOCh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_VFOCh.Visible = false;
            this.cmb_VFOCh.SelectedIndexChanged += new EventHandler(this.cmb_VFOCh_SelectedIndexChanged);
            this.cmb_VFOCh.LostFocus += new EventHandler(this.cmb_VFOCh_LostFocus);
            this.dgvVFOCh.Controls.Add(this.cmb_VFOCh);

            this.cmb_VFOSetting.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_VFOSetting.Visible = false;
            this.cmb_VFOSetting.SelectedIndexChanged += new EventHandler(this.cmb_VFOSetting_SelectedIndexChanged);
            this.cmb_VFOSetting.LostFocus += new EventHandler(this.cmb_VFOSetting_LostFocus);
            this.dgvVFOSetting.Controls.Add(this.cmb_VFOSetting);
        }
        /// <summary>
        /// RowCount must be set before each loop indexes Rows[i]. Each loop bound must match its
        /// grid's RowCount, or indexing throws.
        /// </summary>
        private void InitGrid()
        {
            this.dgvMain.RowHeadersWidth = 55;
            this.dgvMain.RowCount = 999;
            for (int i = 0; i < 999; i++)
            {
                this.dgvMain.Rows[i].Resizable = DataGridViewTriState.False;
            }

            this.dgvConfigurationLeft.RowHeadersWidth = 200;
            this.dgvConfigurationLeft.RowCount = 23;
            this.dgvConfigurationRight.RowHeadersWidth = 200;
            this.dgvConfigurationRight.RowCount = 23;
            for (int i = 0; i < 23; i++)
            {
                this.dgvConfigurationLeft.Rows[i].Resizable = DataGridViewTriState.False;
                this.dgvConfigurationRight.Rows[i].Resizable = DataGridViewTriState.False;
            }

            this.dgvVFOMode.RowHeadersWidth = 150;
            this.dgvVFOMode.RowCount = 1;
            this.dgvVFOMode.Rows[0].Resizable = DataGridViewTriState.False;

            this.dgvVFOCh.RowHeadersWidth = 150;
            this.dgvVFOCh.RowCount = 1;
            this.dgvVFOCh.Rows[0].Resizable = DataGridViewTriState.False;

            this.dgvVFOSetting.RowHeadersWidth = 150;
            this.dgvVFOSetting.RowCount = 10;
            for (int i = 0; i < 10; i++)
            {
                this.dgvVFOSetting.Rows[i].Resizable = DataGridViewTriState.False;
            }

            this.dgvCall.RowHeadersWidth = 100;
            this.dgvCall.RowCount = 20;
            for (int i = 0; i < 20; i++)
            {
                this.dgvCall.Rows[i].Resizable = DataGridViewTriState.False;
            }
            // This runs last because it indexes rows and columns created above.
            this.InitReadOnly();
        }
        /// <summary>
        /// Assumes dgvMain has at least 9 columns. Only column 0 stays editable, and sorting is
        /// disabled on all nine columns.
        /// </summary>
        private void InitReadOnly()
        {
            for (int i = 0; i < 9; i++)
            {
                if (i != 0)
                {
                    this.dgvMain.Columns[i].ReadOnly = true;
                }
                this.dgvMain.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // In the right configuration grid, only row 13 of column 0 is left editable.
            for (int i = 0; i < 23; i++)
            {
                if (i != 13)
                {
                    this.dgvConfigurationRight[0, i].ReadOnly = true;
                }
            }

            // In the VFO setting grid, only rows 0 and 1 stay editable in both columns.
            for (int i = 0; i < 10; i++)
            {
                if (i != 0 && i != 1)
                {
                    this.dgvVFOSetting[0, i].ReadOnly = true;
                    this.dgvVFOSetting[1, i].ReadOnly = true;
                }
            }
        }
        /// <summary>
        /// Each list is cleared before it is filled, so calling this again after a language change
        /// does not duplicate items. Items are added in the same order in both languages, so each
        /// index points to the same choice whichever language is shown.
        /// </summary>
        private void InitCombobox()
        {
            int i = 0;
            if (ShareData.English)
            {
                this.cmbPF1DEFI.Items.Clear();
                this.cmbPF1DEFI.Items.Add("UNDEF");
                this.cmbPF1DEFI.Items.Add("Radio");
                this.cmbPF1DEFI.Items.Add("Scan");
                this.cmbPF1DEFI.Items.Add("Select Call");
                this.cmbPF1DEFI.Items.Add("Vice-Fre TX");

                this.cmbPF2DEFI.Items.Clear();
                this.cmbPF2DEFI.Items.Add("Alarm");
                this.cmbPF2DEFI.Items.Add("SOS");

                this.cmbCurrentGroup.Items.Clear();
                // Groups are listed as 1 to 20, so the item index is the group number minus one.
                for (i = 0; i < 20; i++)
                {
                    this.cmbCurrentGroup.Items.Add((i + 1).ToString());
                }

            }
            else
            {
                this.cmbPF1DEFI.Items.Clear();
                this.cmbPF1DEFI.Items.Add("无");
                this.cmbPF1DEFI.Items.Add("收音机");
                this.cmbPF1DEFI.Items.Add("扫描");
                this.cmbPF1DEFI.Items.Add("选呼键");
                this.cmbPF1DEFI.Items.Add("副频发射");

                this.cmbPF2DEFI.Items.Clear();
                this.cmbPF2DEFI.Items.Add("远程报警");
                this.cmbPF2DEFI.Items.Add("SOS报警");

                this.cmbCurrentGroup.Items.Clear();
                for (i = 0; i < 20; i++)
                {
                    this.cmbCurrentGroup.Items.Add((i + 1).ToString());
                }

            }
        }
    }
}
