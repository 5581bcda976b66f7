/*
 * Decodes the settings image held in ShareData.DataList into display text and shows it in grids:
 * 999 channel rows, two configuration columns, two VFO setups and 20 call entries. The constructor
 * builds the grid rows, attaches one hidden drop-down list to each editable grid, fills the form's
 * fixed lists and then runs LoadData, whose decoders pick English or Chinese text by
 * ShareData.English. Clicking a cell stores its row or column in a field. LoadComboBox fills that
 * grid's list for the stored position, and ShowComboBox lays the list over the cell with the
 * cell's current text selected. Picking an item copies its text back into the grid's current cell,
 * and losing focus hides the list. Because the preselection matches by exact text, every list must
 * hold the same strings that the matching decoder writes.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Media;
using System.Resources;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        // The column clicked in dgvMain and the rows clicked in the configuration and VFO setting
        // grids, which LoadComboBox reads to pick a list.
        private int mainColumn = 0;
        private int configurationLeftRow = 0;
        private int configurationRightRow = 0;
        private int VFOSettingRow = 0;

        /// <summary>
        /// Order matters: InitializeComponent creates the grids and lists, InitForm (through
        /// InitGrid) gives the grids their rows, and only after that can LoadData write into rows
        /// 0..998 and the others; indexing a grid row that does not exist yet throws.
        /// </summary>
        public FormSetup()
        {
            this.InitializeComponent();
            this.InitForm();
            this.InitCombobox();
            this.LoadData();
        }
        /// <summary>
        /// Turns the two bytes at nBegin and nBegin + 1 into tone text: off when both are zero, a
        /// DCS code when bit 0x40 of the first byte is set, otherwise a CTCSS value. The strings
        /// match the ones LoadQTDQT produces, so ShowComboBox can find them in the list.
        /// </summary>
        private string GetQTDQT(int nBegin)
        {
            StringBuilder strValue = new StringBuilder();
            string strReturn = "";
            // Two zero bytes are checked first, so an all-zero pair reads as off even though it
            // would also fail the range test below.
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
                // Bit 0 of the first byte adds 4 to the first octal digit, because bits 7-6 alone
                // only reach 3. Example: bytes 0x41, 0xEC give bits 11, 101, 100, so 3 + 4, 5, 4
                // makes "DN754"; bytes 0x40, 0x13 give "DN023".
                if ((ShareData.DataList[nBegin] & 1) > 0)
                {
                    strValue.Append((ShareData.DataList[nBegin + 1] & 0xC0) / 64 + 4);
                }
                else
                {
                    strValue.Append((ShareData.DataList[nBegin + 1] & 0xC0) / 64);
                }
                strValue.Append((ShareData.DataList[nBegin + 1] & 0x38) / 8);
                strValue.Append(ShareData.DataList[nBegin + 1] & 7);
                strReturn = strValue.ToString();
            }
            else
            {
                // CTCSS form: the low four bits of the first byte are the high part of a 12-bit
                // count of tenths. Example: bytes 0x02, 0x9E give 2 * 256 + 158 = 670, shown as
                // "67.0".
                int nVal = (ShareData.DataList[nBegin] & 0xF) * 0x100 + ShareData.DataList[nBegin + 1];
                // Only 1..2541 are shown as numbers. Zero (possible when the first byte holds only
                // bits outside the low nibble and 0x40) and anything above 2541 read as off.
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
        /// Only the value 1 reads as on; 0 and every other byte value read as off in both
        /// languages.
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
        /// Formats a byte as a count of nStep-second units. Anything above nMax is off. With both
        /// flags set, 0 is on and nMax is off. With one flag, 0 takes that word. With neither flag,
        /// 0 is shown as a plain "0S". Example with the LoadData call (false, true, 6, 5): 0 →
        /// "ON", 3 → "15S", 6 → "30S", 7 → "OFF".
        /// </summary>
        private string GetSecond(int nValue, bool off, bool on, int nMax, int nStep)
        {
            string strReturn = "";

            if (ShareData.English)
            {
                if (nValue > nMax)
                {
                    strReturn = "OFF";
                }
                else if (on && off)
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
                        // Both flags at once: the two ends of the range become words and only the
                        // values in between are scaled.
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
                    // No flags: every value up to nMax, zero included, becomes a scaled number.
                    // Example with (false, false, 40, 15): 4 → "60S", 40 → "600S".
                    strReturn = string.Format("{0}S", nValue * nStep);
                }
            }
            else
            {
                if (nValue > nMax)
                {
                    strReturn = "关";
                }
                else if (on && off)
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
                else if (on)
                {
                    if (nValue == 0)
                    {
                        strReturn = "开";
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
        /// the text is off when off is set, else nStep itself.
        /// </summary>
        private string GetMS(int nValue, bool off, bool on, int nMax, int nStep)
        {
            string strReturn = "";
            if (ShareData.English)
            {
                // Above nMax the off flag decides. Example with the right-hand row 8 call (true,
                // false, 50, 100): 51 → "OFF", 0 → "OFF", 12 → "1200ms". With (false, false, 50,
                // 10), 60 gives "10ms".
                if (nValue > nMax)
                {
                    if (off)
                    {
                        strReturn = "OFF";
                    }
                    else
                    {
                        strReturn = string.Format("{0}ms", nStep);
                    }
                }
                else if (on && off)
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
                else if (on && off)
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
        /// Only 0 gives Chinese; 1 and every other value give English.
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
                    strReturn = "ENGLISH";
                }
                else
                {
                    strReturn = "ENGLISH";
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
        /// Values 1..3 map to 20, 30 and 40 seconds through 10 * (n + 1). 0 and anything above 3
        /// read as off, which gives the same four choices, in the same order, as the configuration
        /// row 7 list.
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
        /// Big-endian pair: high goes into the upper 8 bits. Example: 0x03, 0xE7 → 0x03E7 = 999.
        /// The ushort cannot overflow because each part is at most 255.
        /// </summary>
        private ushort Byte2short(byte high, byte low)
        {
            ushort nReturn = 0;
            nReturn = high;
            nReturn <<= 8;
            nReturn += low;
            return nReturn;
        }
        /// <summary>
        /// Formats a two-byte channel number as "CH-" plus at least three digits, matching the
        /// 999-item channel lists. A stored 0 is shown as CH-001. Example: 0x01, 0x2C → 300 →
        /// "CH-300". A value above 999 gives four digits and matches no list item.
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
        /// Reads up to nLen bytes from nBegin and cuts them at the first byte equal to end, then
        /// decodes what is left with Encoding.Default. Example: 'A', 'B', 0xFF, ... with end 0xFF →
        /// "AB". A first byte equal to end, or nLen of zero or less, gives the empty string.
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
            // The loop index reaches nLen only when no terminator was found, and in that case all
            // nLen bytes are the name.
            if (nIndex >= nLen)
            {
                nRealLen = nLen;
            }
            if (nRealLen > 0)
            {
                byte[] pDstName = new byte[nRealLen];
                Array.Copy(pName, pDstName, nRealLen);
                return System.Text.Encoding.Default.GetString(pDstName);
            }
            return "";
        }
        /// <summary>
        /// Six bytes from offset 946 become twelve hex digits, each byte's low nibble written
        /// before its high nibble. Example: 0x21, 0x43 → "1234".
        /// </summary>
        private string GetSn()
        {
            const int nSnBegin = 946;
            byte[] pSn = new byte[6];
            Array.Copy(ShareData.DataList, nSnBegin, pSn, 0, 6);
            return this.Byte2String(pSn, 0x0F, 0xF0);
        }
        /// <summary>
        /// Values 0..3 map to the four VFO display modes, in the same order as the list in
        /// LoadComboBox case 3. Any other value falls back to the first mode.
        /// </summary>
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
        /// DTMF entry row occupies six bytes at 128 + row * 6, so rows 0..19 cover bytes 128..247.
        /// It is decoded through the DTMF overload of Byte2String and stops at the first 0xFF.
        /// </summary>
        private string GetCode(int row, int col)
        {
            int nBegin = 128 + row * 6;
            byte[] pBuf = new byte[6];
            Array.Copy(ShareData.DataList, nBegin, pBuf, 0, 6);
            return Byte2String(pBuf, 0xFF);
        }
        /// <summary>
        /// Call name row occupies six bytes at 256 + row * 6, bytes 256..375 for rows 0..19. All
        /// six bytes are decoded with no terminator cut, so filler bytes turn into characters in
        /// the result.
        /// </summary>
        private string GetCallName(int row, int col)
        {
            int nBegin = 256 + row * 6;
            byte[] pBuf = new byte[6];
            Array.Copy(ShareData.DataList, nBegin, pBuf, 0, 6);
            return System.Text.Encoding.Default.GetString(pBuf);
        }
        /// <summary>
        /// Only the low two bits count: 2 is high, 1 is middle, and 0 or 3 is low. Example: 0x06 →
        /// 0x02 → "High".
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
        /// Bit 0 alone decides: set is wide, clear is narrow. LoadData passes the same packed byte
        /// to GetMuteMode and GetDirections, which read other bits of it.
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
        /// Bits 1-2 of the packed byte select the mute mode; the text is the same in both
        /// languages. Example: 0x05 → 0x04 &gt;&gt; 1 = 2 → "QT*DTMF", while bit 0 of the same byte
        /// makes GetBandwidth say wide. A value of 3 falls back to "QT".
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
        /// Bits 5-6 of the packed byte: 0x20 → 1 → plus shift, 0x40 → 2 → minus shift, and 0x00 or
        /// 0x60 → off.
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
        /// Index 0..7 into the step list, with the same strings and order as the VFO setting row 8
        /// list. Out-of-range values show the first step.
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
        /// Values 0..5 map to six colours in the same order as the right-hand configuration row 14
        /// list; other values show white.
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
        /// Each list is added as a child control of its grid, so the cell rectangles ShowComboBox
        /// gets from GetCellDisplayRectangle, which are in the grid's own coordinates, place the
        /// list directly over the cell. The lists start hidden and only appear on a cell click.
        /// </summary>
        private void InitForm()
        {
            this.InitGrid();

            // DropDownList stops the user typing free text, so a value can only reach a cell by
            // picking one of the loaded items.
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
        /// These row counts fix the sizes the rest of the file indexes: 999 channel rows, 23 rows
        /// in each configuration grid, one row each for VFO mode and VFO channel, 10 VFO setting
        /// rows and 20 call rows. Changing one means changing the loops in LoadData and
        /// InitReadOnly as well.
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
            // Must run after the row counts are set, because InitReadOnly indexes rows 0..22 of
            // the right-hand grid and rows 0..9 of the VFO setting grid.
            this.InitReadOnly();
        }
        /// <summary>
        /// Marks which cells can be typed into. Cells left read-only still change through LoadData
        /// and the overlaid lists. dgvMain must have at least nine designer columns for this loop.
        /// </summary>
        private void InitReadOnly()
        {
            for (int i = 0; i < 9; i++)
            {
                if (i != 0)
                {
                    this.dgvMain.Columns[i].ReadOnly = true;
                }
                // Sorting is turned off on every column because LoadData and the handlers treat
                // row i as channel i; a re-sort would break that match.
                this.dgvMain.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // In the right-hand configuration grid only row 13, the 16-byte name LoadData reads
            // from offset 48, can be typed into.
            for (int i = 0; i < 23; i++)
            {
                if (i != 13)
                {
                    this.dgvConfigurationRight[0, i].ReadOnly = true;
                }
            }

            // VFO setting rows 0 and 1 stay typeable in both VFO columns. LoadComboBox gives these
            // rows no list, so typing is their only input.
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
        /// Fills the form's fixed lists once, in the language chosen by ShareData.English. Nothing
        /// here selects an item.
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
                // The group numbers 1..20 are the same in both languages.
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
        /// <summary>
        /// The index picks the grid: 0 channels, 1 left configuration, 2 right configuration, 3 VFO
        /// mode, 4 VFO channel and 5 VFO setting. The list depends on the column or row field the
        /// click handler stored just before. An index outside 0..5 returns before the clear, so the
        /// previous items stay. A position with no list leaves the list empty, which tells
        /// ShowComboBox not to show it.
        /// </summary>
        private void LoadComboBox(ComboBox cmb_Temp, int index)
        {
            if (cmb_Temp == null) return;
            if (index < 0 || index > 5) return;
            // Clearing first keeps lists from piling up between clicks; after the clear no item is
            // selected, so SetCellValue writes nothing until a new pick.
            cmb_Temp.Items.Clear();

            switch (index)
            {
                case 0:
                    // Every channel row shares the same lists, so only the column matters. Columns
                    // 2 and 3 get tone lists, 4..7 get power, bandwidth, mute mode and on/off, and
                    // the others get no list.
                    if ((mainColumn == 2) || (mainColumn == 3)) LoadQTDQT(cmb_Temp);
                    if (mainColumn == 6) { cmb_Temp.Items.Add("QT"); cmb_Temp.Items.Add("QT+DTMF"); cmb_Temp.Items.Add("QT*DTMF"); }
                    if (ShareData.English)
                    {
                        if (mainColumn == 4) { cmb_Temp.Items.Add("Low"); cmb_Temp.Items.Add("Middle"); cmb_Temp.Items.Add("High"); }
                        if (mainColumn == 5) { cmb_Temp.Items.Add("Narrow"); cmb_Temp.Items.Add("Wide"); }
                        if (mainColumn == 7) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("ON"); }
                    }
                    else
                    {
                        if (mainColumn == 4) { cmb_Temp.Items.Add("低"); cmb_Temp.Items.Add("中"); cmb_Temp.Items.Add("高"); }
                        if (mainColumn == 5) { cmb_Temp.Items.Add("窄带"); cmb_Temp.Items.Add("宽带"); }
                        if (mainColumn == 7) { cmb_Temp.Items.Add("关"); cmb_Temp.Items.Add("开"); }
                    }
                    break;
                case 1:
                    // Row 22 holds a channel number, so its list uses the same "CH-" format as
                    // GetChannel.
                    if (configurationLeftRow == 22) { for (int i = 1; i <= 999; i++) cmb_Temp.Items.Add(string.Format("CH-{0:D3}", i)); }
                    if (ShareData.English)
                    {
                        // These rows are the ones LoadData formats with GetStatus, so their text
                        // matches these two words.
                        if ((configurationLeftRow == 0) || (configurationLeftRow == 1) || (configurationLeftRow == 6) || (configurationLeftRow == 8) || (configurationLeftRow == 9) || (configurationLeftRow == 10) || (configurationLeftRow == 13) || (configurationLeftRow == 19) || (configurationLeftRow == 20) || (configurationLeftRow == 21)) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("ON"); }
                        if (configurationLeftRow == 2) { cmb_Temp.Items.Add("CHINESE"); cmb_Temp.Items.Add("ENGLISH"); }
                        // 15S..600S in steps of 15, the text GetSecond writes for stored values
                        // 1..40 with a 15-second step.
                        if (configurationLeftRow == 3) { for (int i = 1; i <= 40; i++) cmb_Temp.Items.Add(string.Format("{0}S", (i * 15))); }
                        // Off followed by 1S..10S, so item position equals the byte value
                        // GetSecond reads with the off flag.
                        if ((configurationLeftRow == 4) || (configurationLeftRow == 16)) { cmb_Temp.Items.Add("OFF"); for (int i = 1; i <= 10; i++) cmb_Temp.Items.Add(string.Format("{0}S", i)); }
                        if (configurationLeftRow == 5) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("BOT"); cmb_Temp.Items.Add("EOT"); cmb_Temp.Items.Add("BOTH"); }
                        // The same four choices GetAutoLock produces, in the same order.
                        if (configurationLeftRow == 7) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("20S"); cmb_Temp.Items.Add("30S"); cmb_Temp.Items.Add("40S"); }
                        // On followed by 5S..30S matches GetSecond with only the on flag, 0 → on
                        // and 1..6 → 5..30 seconds.
                        if (configurationLeftRow == 11) { cmb_Temp.Items.Add("ON"); for (int i = 1; i <= 6; i++) cmb_Temp.Items.Add(string.Format("{0}S", (i * 5))); }
                        if (configurationLeftRow == 12) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("DT-ST"); cmb_Temp.Items.Add("ANI-ST"); cmb_Temp.Items.Add("DT+ANI"); }
                        // 100ms..3000ms, the text GetMS writes for stored values 1..30 with a 100
                        // ms step.
                        if (configurationLeftRow == 14) { for (int i = 1; i <= 30; i++) cmb_Temp.Items.Add(string.Format("{0}ms", (i * 100))); }
                        if (configurationLeftRow == 15) { cmb_Temp.Items.Add("BOT"); cmb_Temp.Items.Add("EOT"); cmb_Temp.Items.Add("BOTH"); }
                        if (configurationLeftRow == 17) { cmb_Temp.Items.Add("TO"); cmb_Temp.Items.Add("CO"); cmb_Temp.Items.Add("SE"); }
                        if (configurationLeftRow == 18) { cmb_Temp.Items.Add("OFF"); for (int i = 1; i <= 10; i++) cmb_Temp.Items.Add(string.Format("{0}Level", i)); }
                    }
                    else
                    {
                        if ((configurationLeftRow == 0) || (configurationLeftRow == 1) || (configurationLeftRow == 6) || (configurationLeftRow == 8) || (configurationLeftRow == 9) || (configurationLeftRow == 10) || (configurationLeftRow == 13) || (configurationLeftRow == 19) || (configurationLeftRow == 20) || (configurationLeftRow == 21)) { cmb_Temp.Items.Add("关"); cmb_Temp.Items.Add("开"); }
                        if (configurationLeftRow == 2) { cmb_Temp.Items.Add("中文"); cmb_Temp.Items.Add("英文"); }
                        if (configurationLeftRow == 3) { for (int i = 1; i <= 40; i++) cmb_Temp.Items.Add(string.Format("{0}秒", (i * 15))); }
                        if ((configurationLeftRow == 4) || (configurationLeftRow == 16)) { cmb_Temp.Items.Add("关"); for (int i = 1; i <= 10; i++) cmb_Temp.Items.Add(string.Format("{0}秒", i)); }
                        if (configurationLeftRow == 5) { cmb_Temp.Items.Add("关"); cmb_Temp.Items.Add("起始"); cmb_Temp.Items.Add("结束"); cmb_Temp.Items.Add("起始+结束"); }
                        if (configurationLeftRow == 7) { cmb_Temp.Items.Add("关"); cmb_Temp.Items.Add("20秒"); cmb_Temp.Items.Add("30秒"); cmb_Temp.Items.Add("40秒"); }
                        if (configurationLeftRow == 11) { cmb_Temp.Items.Add("开"); for (int i = 1; i <= 6; i++) cmb_Temp.Items.Add(string.Format("{0}秒", (i * 5))); }
                        if (configurationLeftRow == 12) { cmb_Temp.Items.Add("关"); cmb_Temp.Items.Add("按键侧音"); cmb_Temp.Items.Add("身份码侧音"); cmb_Temp.Items.Add("按键侧音+身份码侧音"); }
                        if (configurationLeftRow == 14) { for (int i = 1; i <= 30; i++) cmb_Temp.Items.Add(string.Format("{0}毫秒", (i * 100))); }
                        if (configurationLeftRow == 15) { cmb_Temp.Items.Add("起始"); cmb_Temp.Items.Add("结束"); cmb_Temp.Items.Add("起始+结束"); }
                        if (configurationLeftRow == 17) { cmb_Temp.Items.Add("时间"); cmb_Temp.Items.Add("载波"); cmb_Temp.Items.Add("搜索"); }
                        if (configurationLeftRow == 18) { cmb_Temp.Items.Add("关"); for (int i = 1; i <= 10; i++) cmb_Temp.Items.Add(string.Format("{0}级", i)); }
                    }
                    break;
                case 2:
                    // Row 6's four values are plain numbers, so they are added once for both
                    // languages.
                    if (configurationRightRow == 6) { cmb_Temp.Items.Add("1750"); cmb_Temp.Items.Add("2100"); cmb_Temp.Items.Add("1000"); cmb_Temp.Items.Add("1450"); }
                    if (ShareData.English)
                    {
                        if ((configurationRightRow == 2) || (configurationRightRow == 3) || (configurationRightRow == 7) || (configurationRightRow == 9)) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("ON"); }
                        if (configurationRightRow == 0) { cmb_Temp.Items.Add("Radio"); cmb_Temp.Items.Add("RPT Mode"); }
                        if (configurationRightRow == 1) { cmb_Temp.Items.Add("X-DIRPT"); cmb_Temp.Items.Add("X-TWRPT"); }
                        // 50ms..500ms starts at i = 5, matching GetMS with a 10 ms step for stored
                        // values 5..50.
                        if ((configurationRightRow == 4) || (configurationRightRow == 5)) { for (int i = 5; i <= 50; i++) cmb_Temp.Items.Add(string.Format("{0}ms", (i * 10))); }
                        // Off followed by 100ms..5000ms matches GetMS with the off flag: 0 is off
                        // and 1..50 are multiples of 100 ms.
                        if (configurationRightRow == 8) { cmb_Temp.Items.Add("OFF"); for (int i = 1; i <= 50; i++) cmb_Temp.Items.Add(string.Format("{0}ms", (i * 100))); }
                        if (configurationRightRow == 10) { cmb_Temp.Items.Add("RX QT/DT-MEM"); cmb_Temp.Items.Add("TX QT/DT-MEM"); cmb_Temp.Items.Add("RX&TX QT/DT-MEM"); }
                        if (configurationRightRow == 11) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("TX"); cmb_Temp.Items.Add("RX"); cmb_Temp.Items.Add("TX&RX"); }
                        if (configurationRightRow == 12) { cmb_Temp.Items.Add("MSG"); cmb_Temp.Items.Add("BATT-V"); }
                        // Colour order must stay in step with GetBacklightColor.
                        if (configurationRightRow == 14) { cmb_Temp.Items.Add("White"); cmb_Temp.Items.Add("Red"); cmb_Temp.Items.Add("Green"); cmb_Temp.Items.Add("Blue"); cmb_Temp.Items.Add("Violet"); cmb_Temp.Items.Add("Black"); }
                    }
                    else
                    {
                        if ((configurationRightRow == 2) || (configurationRightRow == 3) || (configurationRightRow == 7) || (configurationRightRow == 9)) { cmb_Temp.Items.Add("关"); cmb_Temp.Items.Add("开"); }
                        if (configurationRightRow == 0) { cmb_Temp.Items.Add("对讲机模式"); cmb_Temp.Items.Add("中转模式"); }
                        if (configurationRightRow == 1) { cmb_Temp.Items.Add("跨段单向中转"); cmb_Temp.Items.Add("跨段双向中转"); }
                        if ((configurationRightRow == 4) || (configurationRightRow == 5)) { for (int i = 5; i <= 50; i++) cmb_Temp.Items.Add(string.Format("{0}毫秒", (i * 10))); }
                        if (configurationRightRow == 8) { cmb_Temp.Items.Add("关"); for (int i = 1; i <= 50; i++) cmb_Temp.Items.Add(string.Format("{0}毫秒", (i * 100))); }
                        if (configurationRightRow == 10) { cmb_Temp.Items.Add("接收保存"); cmb_Temp.Items.Add("发送保存"); cmb_Temp.Items.Add("接收&发送保存"); }
                        if (configurationRightRow == 11) { cmb_Temp.Items.Add("关"); cmb_Temp.Items.Add("发射"); cmb_Temp.Items.Add("接收"); cmb_Temp.Items.Add("发射&接收"); }
                        if (configurationRightRow == 12) { cmb_Temp.Items.Add("开机画面"); cmb_Temp.Items.Add("电池电压"); }
                        if (configurationRightRow == 14) { cmb_Temp.Items.Add("白色"); cmb_Temp.Items.Add("红色"); cmb_Temp.Items.Add("绿色"); cmb_Temp.Items.Add("蓝色"); cmb_Temp.Items.Add("紫色"); cmb_Temp.Items.Add("黑色"); }
                    }
                    break;
                // Same four modes and order as GetMode; both VFO columns use this list.
                case 3:
                    if (ShareData.English)
                    {
                        cmb_Temp.Items.Add("VFO");
                        cmb_Temp.Items.Add("CH");
                        cmb_Temp.Items.Add("CH+Freq");
                        cmb_Temp.Items.Add("CH+Name");
                    }
                    else
                    {
                        cmb_Temp.Items.Add("频率模式");
                        cmb_Temp.Items.Add("信道号");
                        cmb_Temp.Items.Add("信道号+频率");
                        cmb_Temp.Items.Add("信道号+信道名称");
                    }
                    break;
                case 4:
                    // Both VFO channel cells share this 999-item list in GetChannel's format.
                    for (int i = 1; i <= 999; i++) cmb_Temp.Items.Add(string.Format("CH-{0:D3}", i));
                    break;
                case 5:
                    // Rows 2 and 3 hold tone pairs, like channel columns 2 and 3, so they reuse
                    // the tone list.
                    if ((VFOSettingRow == 2) || (VFOSettingRow == 3)) LoadQTDQT(cmb_Temp);
                    if (VFOSettingRow == 6) { cmb_Temp.Items.Add("QT"); cmb_Temp.Items.Add("QT+DTMF"); cmb_Temp.Items.Add("QT*DTMF"); }
                    // The same strings and order as GetSteppedFrequency, so item position equals
                    // the stored step byte.
                    if (VFOSettingRow == 8) { cmb_Temp.Items.Add("2.5K"); cmb_Temp.Items.Add("5K"); cmb_Temp.Items.Add("6.25K"); cmb_Temp.Items.Add("10K"); cmb_Temp.Items.Add("12.5K"); cmb_Temp.Items.Add("25K"); cmb_Temp.Items.Add("50K"); cmb_Temp.Items.Add("100K"); }
                    // Row 9 offers single digits 0..9; LoadData writes nothing into this row.
                    if (VFOSettingRow == 9) { for (int i = 0; i <= 9; i++) cmb_Temp.Items.Add(i.ToString()); }
                    if (ShareData.English)
                    {
                        if (VFOSettingRow == 4) { cmb_Temp.Items.Add("Low"); cmb_Temp.Items.Add("Middle"); cmb_Temp.Items.Add("High"); }
                        if (VFOSettingRow == 5) { cmb_Temp.Items.Add("Narrow"); cmb_Temp.Items.Add("Wide"); }
                        if (VFOSettingRow == 7) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("Plus Shift"); cmb_Temp.Items.Add("Minus Shift"); }
                    }
                    else
                    {
                        if (VFOSettingRow == 4) { cmb_Temp.Items.Add("低"); cmb_Temp.Items.Add("中"); cmb_Temp.Items.Add("高"); }
                        if (VFOSettingRow == 5) { cmb_Temp.Items.Add("窄带"); cmb_Temp.Items.Add("宽带"); }
                        if (VFOSettingRow == 7) { cmb_Temp.Items.Add("关"); cmb_Temp.Items.Add("加频"); cmb_Temp.Items.Add("减频"); }
                    }
                    break;
            }
        }
        /// <summary>
        /// Adds off, the 50 standard CTCSS tones and the 104 standard DCS codes, normal then
        /// inverted, written as GetQTDQT writes them.
        /// </summary>
        private void LoadQTDQT(ComboBox cmb_Temp)
        {
            int[] pQT = { 670, 693, 719, 744, 770, 797, 825, 854, 885, 915, 948, 974, 1000, 1035, 1072, 1109, 1148, 1188, 1230, 1273, 1318, 1365, 1413, 1462, 1514, 1567, 1598, 1622, 1655, 1679, 1713, 1738, 1773, 1799, 1835, 1862, 1899, 1928, 1966, 1995, 2035, 2065, 2107, 2181, 2257, 2291, 2336, 2418, 2503, 2541 };
            int[] pDQT = { 23, 25, 26, 31, 32, 36, 43, 47, 51, 53, 54, 65, 71, 72, 73, 74, 114, 115, 116, 122, 125, 131, 132, 134, 143, 145, 152, 155, 156, 162, 165, 172, 174, 205, 212, 223, 225, 226, 243, 244, 245, 246, 251, 252, 255, 261, 263, 265, 266, 271, 274, 306, 311, 315, 325, 331, 332, 343, 346, 351, 356, 364, 365, 371, 411, 412, 413, 423, 431, 432, 445, 446, 452, 454, 455, 462, 464, 465, 466, 503, 506, 516, 523, 526, 532, 546, 565, 606, 612, 624, 627, 631, 632, 654, 662, 664, 703, 712, 723, 731, 732, 734, 743, 754 };
            if (ShareData.English)
            {
                cmb_Temp.Items.Add("None");
            }
            else
            {
                cmb_Temp.Items.Add("关");
            }
            foreach (int nValue in pQT)
            {
                cmb_Temp.Items.Add(string.Format("{0:F1}", nValue / 10.0));
            }
            foreach (int nValue in pDQT)
            {
                cmb_Temp.Items.Add(string.Format("DN{0:D3}", nValue));
            }
            foreach (int nValue in pDQT)
            {
                cmb_Temp.Items.Add(string.Format("DI{0:D3}", nValue));
            }
        }
        /// <summary>
        /// Two hexadecimal digits a byte: the bits under first, then those under second, each
        /// shifted down by dividing by the mask's lowest bit.
        /// </summary>
        private string Byte2String(byte[] data, byte first, byte second)
        {
            StringBuilder strValue = new StringBuilder();
            foreach (byte nValue in data)
            {
                // The first mask's lowest bit is first & -first: 1 for 0x0F, and 0x10 for 0xF0, so
                // a high nibble is divided by 16 into a single hex digit. Example: byte 0x21 with
                // masks 0x0F, 0xF0 → "1" then "2".
                strValue.Append(string.Format("{0:X}", (nValue & first) / (first & -first)));
                strValue.Append(string.Format("{0:X}", (nValue & second) / (second & -second)));
            }
            return strValue.ToString();
        }
        /// <summary>
        /// One DTMF symbol a byte, by its low four bits, up to the first byte equal to end.
        /// </summary>
        private string Byte2String(byte[] data, byte end)
        {
            const string strDTMF = "0123456789ABCD*#";
            StringBuilder strValue = new StringBuilder();
            foreach (byte nValue in data)
            {
                if (nValue == end)
                {
                    // The first byte equal to end stops decoding, so a filled six-byte slot and a
                    // shorter code ended by 0xFF both decode correctly.
                    break;
                }
                // The high nibble is ignored. Example: 0x0E → '*', 0x0F → '#', 0x0A → 'A'.
                strValue.Append(strDTMF[nValue & 0x0F]);
            }
            return strValue.ToString();
        }
        /// <summary>
        /// Writes the decoded memory image into the grids; the layout is in README.md.
        /// </summary>
        private void LoadData()
        {
            int i = 0;
            int nBegin = 0;
            int nValue = 0;
            string strValue = null;
            for (i = 0; i < 999; i++)
            {
                // Each channel record is 32 bytes starting at 1024 + i * 32: offsets 8 and 10 hold
                // tone pairs, 12 power, 13 the packed bandwidth and mute bits, 14 an on/off byte,
                // and 16..31 a name ended by 0xFF. The last record ends at byte 32991, so DataList
                // must hold at least 32992 bytes or these reads throw.
                nBegin = 1024 + i * 32;
                this.dgvMain[2, i].Value = this.GetQTDQT(nBegin + 8);
                this.dgvMain[3, i].Value = this.GetQTDQT(nBegin + 10);
                this.dgvMain[4, i].Value = this.GetPower(ShareData.DataList[nBegin + 12]);
                this.dgvMain[5, i].Value = this.GetBandwidth(ShareData.DataList[nBegin + 13]);
                // The same byte 13 feeds bandwidth (bit 0) and mute mode (bits 1-2).
                this.dgvMain[6, i].Value = this.GetMuteMode(ShareData.DataList[nBegin + 13]);
                this.dgvMain[7, i].Value = this.GetStatus(ShareData.DataList[nBegin + 14]);
                this.dgvMain[8, i].Value = this.GetName(nBegin + 16, 16, 0xFF);
            }

            // Bytes 0..21 are one setting each, shown in the same row number of the left grid.
            // Rows the switch does not list (5, 12, 15, 17 and 18) get null, an empty cell, even
            // though LoadComboBox has lists for them.
            for (i = 0; i < 22; i++)
            {
                nValue = ShareData.DataList[i];
                switch (i)
                {
                    case 0:
                    case 1:
                    case 6:
                    case 8:
                    case 9:
                    case 10:
                    case 13:
                    case 19:
                    case 20:
                    case 21:
                        strValue = this.GetStatus(nValue);
                        break;
                    case 2:
                        strValue = this.GetLanguage(nValue);
                        break;
                    case 3:
                        strValue = this.GetSecond(nValue, false, false, 40, 15);
                        break;
                    case 4:
                    case 16:
                        strValue = this.GetSecond(nValue, true, false, 10, 1);
                        break;
                    case 7:
                        strValue = this.GetAutoLock(nValue);
                        break;
                    case 11:
                        strValue = this.GetSecond(nValue, false, true, 6, 5);
                        break;
                    case 14:
                        strValue = this.GetMS(nValue, false, false, 30, 100);
                        break;
                    default:
                        strValue = null;
                        break;
                }
                // Written after the switch so every row, including the empty ones, is overwritten
                // on each load.
                this.dgvConfigurationLeft[0, i].Value = strValue;
            }
            // Row 22 is the only two-byte entry on the left: a big-endian channel number in bytes
            // 22-23.
            this.dgvConfigurationLeft[0, 22].Value = this.GetChannel(ShareData.DataList[22], ShareData.DataList[23]);

            // Bytes 32..47 map to rows 0..15 of the right grid. Rows 13 and 15 ignore the loop
            // byte and read the name at 48..63 and the serial digits at 946..951 instead.
            for (i = 0; i < 16; i++)
            {
                nValue = ShareData.DataList[32 + i];
                switch (i)
                {
                    case 2:
                    case 3:
                    case 7:
                    case 9:
                        strValue = this.GetStatus(nValue);
                        break;
                    case 4:
                    case 5:
                        strValue = this.GetMS(nValue, false, false, 50, 10);
                        break;
                    case 8:
                        strValue = this.GetMS(nValue, true, false, 50, 100);
                        break;
                    case 13:
                        strValue = this.GetName(48, 16, 0xFF);
                        break;
                    case 14:
                        strValue = this.GetBacklightColor(nValue);
                        break;
                    case 15:
                        strValue = this.GetSn();
                        break;
                    default:
                        strValue = null;
                        break;
                }
                this.dgvConfigurationRight[0, i].Value = strValue;
            }

            for (i = 0; i < 2; i++)
            {
                // The two VFO records sit at 64 and 96 and use the same offsets as a channel
                // record. The mode bytes are 24 and 25, and the channel numbers are byte pairs
                // 26-27 and 28-29. Column i of each VFO grid is VFO i. Setting rows 0, 1 and 9 are
                // not written here.
                nBegin = 64 + i * 32;
                this.dgvVFOMode[i, 0].Value = this.GetMode(ShareData.DataList[24 + i]);
                this.dgvVFOCh[i, 0].Value = this.GetChannel(ShareData.DataList[26 + i * 2], ShareData.DataList[27 + i * 2]);
                this.dgvVFOSetting[i, 2].Value = this.GetQTDQT(nBegin + 8);
                this.dgvVFOSetting[i, 3].Value = this.GetQTDQT(nBegin + 10);
                this.dgvVFOSetting[i, 4].Value = this.GetPower(ShareData.DataList[nBegin + 12]);
                this.dgvVFOSetting[i, 5].Value = this.GetBandwidth(ShareData.DataList[nBegin + 13]);
                this.dgvVFOSetting[i, 6].Value = this.GetMuteMode(ShareData.DataList[nBegin + 13]);
                // Only the VFO grid shows the shift bits 5-6 of byte 13; the channel grid has no
                // such column.
                this.dgvVFOSetting[i, 7].Value = this.GetDirections(ShareData.DataList[nBegin + 13]);
                this.dgvVFOSetting[i, 8].Value = this.GetSteppedFrequency(ShareData.DataList[nBegin + 15]);
            }

            for (i = 0; i < 20; i++)
            {
                // Column 0 is the DTMF digits and column 1 the raw six-byte name for call rows
                // 0..19.
                this.dgvCall[0, i].Value = this.GetCode(i, 0);
                this.dgvCall[1, i].Value = this.GetCallName(i, 1);
            }
        }
        /// <summary>
        /// Loads the list of the clicked cell and, when it is not empty, shows it over the cell with
        /// the cell's text selected. Headers and cells with an empty list show none.
        /// </summary>
        private void ShowComboBox(DataGridView dgv, ComboBox cmb_Temp, int index, DataGridViewCellEventArgs e)
        {
            // Hiding first means a list left open over an earlier cell never stays visible over
            // the wrong cell, even when this click ends early.
            cmb_Temp.Visible = false;
            // A row or column index of -1 means the click was on a header, which has no value to
            // edit.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            this.LoadComboBox(cmb_Temp, index);
            if (cmb_Temp.Items.Count == 0)
            {
                return;
            }
            // With cutOverflow false the rectangle covers the whole cell even when the cell is
            // partly scrolled out of view.
            System.Drawing.Rectangle rect = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            cmb_Temp.SetBounds(rect.Left, rect.Top, rect.Width, rect.Height);
            // IndexOf compares the cell's text with each item. A match selects it and raises
            // SelectedIndexChanged, which writes the same text back through SetCellValue. Text the
            // list does not contain leaves nothing selected.
            cmb_Temp.SelectedIndex = cmb_Temp.Items.IndexOf(Convert.ToString(dgv[e.ColumnIndex, e.RowIndex].Value));
            cmb_Temp.Visible = true;
            // Focus is needed so that the LostFocus handler fires and hides the list once the user
            // moves elsewhere.
            cmb_Temp.Focus();
        }
        /// <summary>
        /// Writes the chosen item into the grid's current cell; a cleared list writes nothing.
        /// </summary>
        private void SetCellValue(DataGridView dgv, ComboBox cmb_Temp)
        {
            // The write goes to CurrentCell, not to a stored position, so it lands on whichever
            // cell the grid treats as current when the selection changes.
            if (cmb_Temp.SelectedIndex >= 0 && dgv.CurrentCell != null)
            {
                dgv.CurrentCell.Value = cmb_Temp.SelectedItem.ToString();
            }
        }
        private void dgvMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The column must be stored before ShowComboBox, because LoadComboBox reads mainColumn
            // to choose the list.
            this.mainColumn = e.ColumnIndex;
            this.ShowComboBox(this.dgvMain, this.cmb_Main, 0, e);
        }
        private void dgvConfigurationLeft_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // LoadComboBox reads configurationLeftRow, so the row is recorded first.
            this.configurationLeftRow = e.RowIndex;
            this.ShowComboBox(this.dgvConfigurationLeft, this.cmb_ConfigurationLeft, 1, e);
        }
        private void dgvConfigurationRight_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // LoadComboBox reads configurationRightRow, so the row is recorded first.
            this.configurationRightRow = e.RowIndex;
            this.ShowComboBox(this.dgvConfigurationRight, this.cmb_ConfigurationRight, 2, e);
        }
        private void dgvVFOMode_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The VFO mode list is the same for every cell, so no position is recorded.
            this.ShowComboBox(this.dgvVFOMode, this.cmb_VFOMode, 3, e);
        }
        private void dgvVFOCh_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The channel list is the same for both VFO cells, so no position is recorded.
            this.ShowComboBox(this.dgvVFOCh, this.cmb_VFOCh, 4, e);
        }
        private void dgvVFOSetting_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // LoadComboBox reads VFOSettingRow, so the row is recorded first.
            this.VFOSettingRow = e.RowIndex;
            this.ShowComboBox(this.dgvVFOSetting, this.cmb_VFOSetting, 5, e);
        }
        private void cmb_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including keyboard moves through the open list, so
            // the cell follows each change at once.
            this.SetCellValue(this.dgvMain, this.cmb_Main);
        }
        private void cmb_ConfigurationLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetCellValue(this.dgvConfigurationLeft, this.cmb_ConfigurationLeft);
        }
        private void cmb_ConfigurationRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetCellValue(this.dgvConfigurationRight, this.cmb_ConfigurationRight);
        }
        private void cmb_VFOMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetCellValue(this.dgvVFOMode, this.cmb_VFOMode);
        }
        private void cmb_VFOCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetCellValue(this.dgvVFOCh, this.cmb_VFOCh);
        }
        private void cmb_VFOSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetCellValue(this.dgvVFOSetting, this.cmb_VFOSetting);
        }
        private void cmb_Main_LostFocus(object sender, EventArgs e)
        {
            // Hiding is enough: the picked value has already been written to the cell by the
            // selection handler.
            this.cmb_Main.Visible = false;
        }
        private void cmb_ConfigurationLeft_LostFocus(object sender, EventArgs e)
        {
            this.cmb_ConfigurationLeft.Visible = false;
        }
        private void cmb_ConfigurationRight_LostFocus(object sender, EventArgs e)
        {
            this.cmb_ConfigurationRight.Visible = false;
        }
        private void cmb_VFOMode_LostFocus(object sender, EventArgs e)
        {
            this.cmb_VFOMode.Visible = false;
        }
        private void cmb_VFOCh_LostFocus(object sender, EventArgs e)
        {
            this.cmb_VFOCh.Visible = false;
        }
        private void cmb_VFOSetting_LostFocus(object sender, EventArgs e)
        {
            this.cmb_VFOSetting.Visible = false;
        }
    }
}
