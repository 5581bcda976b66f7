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
        /// <summary>
        /// Fills cmb_Temp with the choices for the setting row currently selected in one of six
        /// tables; index picks the table and the matching row field (mainColumn,
        /// configurationLeftRow, configurationRightRow or VFOSettingRow) picks the list.
        /// </summary>
        private void LoadComboBox(ComboBox cmb_Temp, int index)
        {
            if (cmb_Temp == null) return;
            // Only tables 0 to 5 have lists; any other index leaves the combo box as it was,
            // without clearing it.
            if (index < 0 || index > 5) return;
            // Cleared before filling, so a row with no matching branch below ends up with an empty
            // list rather than the previous row's choices.
            cmb_Temp.Items.Clear();

            switch (index)
            {
                case 0:
                    // LoadQTDQT adds its items after the clear, so the tone rows get its list
                    // alone.
                    if ((mainColumn == 2) || (mainColumn == 3)) LoadQTDQT(cmb_Temp);
                    if (mainColumn == 6) { cmb_Temp.Items.Add("QT"); cmb_Temp.Items.Add("QT+DTMF"); cmb_Temp.Items.Add("QT*DTMF"); }
                    // Rows whose choices are numbers or codes are filled before this language
                    // check and are the same in both languages; only worded choices differ. Both
                    // language branches add items in the same order, so a selected index means the
                    // same setting either way.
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
                    // Channel numbers are zero-padded to three digits, so the list runs CH-001 to
                    // CH-999 and item index 0 stands for channel 1.
                    if (configurationLeftRow == 22) { for (int i = 1; i <= 999; i++) cmb_Temp.Items.Add(string.Format("CH-{0:D3}", i)); }
                    if (ShareData.English)
                    {
                        // Every row listed here is a two-way switch with OFF at index 0 and ON at
                        // index 1.
                        if ((configurationLeftRow == 0) || (configurationLeftRow == 1) || (configurationLeftRow == 6) || (configurationLeftRow == 8) || (configurationLeftRow == 9) || (configurationLeftRow == 10) || (configurationLeftRow == 13) || (configurationLeftRow == 19) || (configurationLeftRow == 20) || (configurationLeftRow == 21)) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("ON"); }
                        if (configurationLeftRow == 2) { cmb_Temp.Items.Add("CHINESE"); cmb_Temp.Items.Add("ENGLISH"); }
                        // 40 steps of 15 seconds, so index 0 is 15S and index 39 is 600S.
                        if (configurationLeftRow == 3) { for (int i = 1; i <= 40; i++) cmb_Temp.Items.Add(string.Format("{0}S", (i * 15))); }
                        // Rows 4 and 16 share one list: OFF at index 0, then 1S to 10S, so index n
                        // means n seconds.
                        if ((configurationLeftRow == 4) || (configurationLeftRow == 16)) { cmb_Temp.Items.Add("OFF"); for (int i = 1; i <= 10; i++) cmb_Temp.Items.Add(string.Format("{0}S", i)); }
                        if (configurationLeftRow == 5) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("BOT"); cmb_Temp.Items.Add("EOT"); cmb_Temp.Items.Add("BOTH"); }
                        if (configurationLeftRow == 7) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("20S"); cmb_Temp.Items.Add("30S"); cmb_Temp.Items.Add("40S"); }
                        // This list starts with ON rather than OFF, followed by 5S to 30S in
                        // 5-second steps, so index 1 is 5S and index 6 is 30S.
                        if (configurationLeftRow == 11) { cmb_Temp.Items.Add("ON"); for (int i = 1; i <= 6; i++) cmb_Temp.Items.Add(string.Format("{0}S", (i * 5))); }
                        if (configurationLeftRow == 12) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("DT-ST"); cmb_Temp.Items.Add("ANI-ST"); cmb_Temp.Items.Add("DT+ANI"); }
                        // 30 steps of 100 ms, from 100ms at index 0 to 3000ms at index 29, with no
                        // OFF entry.
                        if (configurationLeftRow == 14) { for (int i = 1; i <= 30; i++) cmb_Temp.Items.Add(string.Format("{0}ms", (i * 100))); }
                        // Same BOT/EOT/BOTH choices as row 5 but without OFF, so every index here
                        // is one lower than in row 5.
                        if (configurationLeftRow == 15) { cmb_Temp.Items.Add("BOT"); cmb_Temp.Items.Add("EOT"); cmb_Temp.Items.Add("BOTH"); }
                        if (configurationLeftRow == 17) { cmb_Temp.Items.Add("TO"); cmb_Temp.Items.Add("CO"); cmb_Temp.Items.Add("SE"); }
                        // OFF at index 0, then levels 1 to 10, so index n is level n.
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
                        // Same layout as the English list for row 11: 开 first, then the times in
                        // seconds.
                        if (configurationLeftRow == 11) { cmb_Temp.Items.Add("开"); for (int i = 1; i <= 6; i++) cmb_Temp.Items.Add(string.Format("{0}秒", (i * 5))); }
                        if (configurationLeftRow == 12) { cmb_Temp.Items.Add("关"); cmb_Temp.Items.Add("按键侧音"); cmb_Temp.Items.Add("身份码侧音"); cmb_Temp.Items.Add("按键侧音+身份码侧音"); }
                        if (configurationLeftRow == 14) { for (int i = 1; i <= 30; i++) cmb_Temp.Items.Add(string.Format("{0}毫秒", (i * 100))); }
                        if (configurationLeftRow == 15) { cmb_Temp.Items.Add("起始"); cmb_Temp.Items.Add("结束"); cmb_Temp.Items.Add("起始+结束"); }
                        if (configurationLeftRow == 17) { cmb_Temp.Items.Add("时间"); cmb_Temp.Items.Add("载波"); cmb_Temp.Items.Add("搜索"); }
                        if (configurationLeftRow == 18) { cmb_Temp.Items.Add("关"); for (int i = 1; i <= 10; i++) cmb_Temp.Items.Add(string.Format("{0}级", i)); }
                    }
                    break;
                case 2:
                    // These four tone values are numbers, so they are shown the same in both
                    // languages; their order is fixed by this line, not by size.
                    if (configurationRightRow == 6) { cmb_Temp.Items.Add("1750"); cmb_Temp.Items.Add("2100"); cmb_Temp.Items.Add("1000"); cmb_Temp.Items.Add("1450"); }
                    if (ShareData.English)
                    {
                        if ((configurationRightRow == 2) || (configurationRightRow == 3) || (configurationRightRow == 7) || (configurationRightRow == 9)) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("ON"); }
                        if (configurationRightRow == 0) { cmb_Temp.Items.Add("Radio"); cmb_Temp.Items.Add("RPT Mode"); }
                        if (configurationRightRow == 1) { cmb_Temp.Items.Add("X-DIRPT"); cmb_Temp.Items.Add("X-TWRPT"); }
                        // i starts at 5, so the list runs from 50ms at index 0 to 500ms at index
                        // 45 in 10 ms steps.
                        if ((configurationRightRow == 4) || (configurationRightRow == 5)) { for (int i = 5; i <= 50; i++) cmb_Temp.Items.Add(string.Format("{0}ms", (i * 10))); }
                        // OFF at index 0, then 100ms to 5000ms, so index n is n × 100 ms.
                        if (configurationRightRow == 8) { cmb_Temp.Items.Add("OFF"); for (int i = 1; i <= 50; i++) cmb_Temp.Items.Add(string.Format("{0}ms", (i * 100))); }
                        if (configurationRightRow == 10) { cmb_Temp.Items.Add("RX QT/DT-MEM"); cmb_Temp.Items.Add("TX QT/DT-MEM"); cmb_Temp.Items.Add("RX&TX QT/DT-MEM"); }
                        if (configurationRightRow == 11) { cmb_Temp.Items.Add("OFF"); cmb_Temp.Items.Add("TX"); cmb_Temp.Items.Add("RX"); cmb_Temp.Items.Add("TX&RX"); }
                        if (configurationRightRow == 12) { cmb_Temp.Items.Add("MSG"); cmb_Temp.Items.Add("BATT-V"); }
                        // The six colours are in the same order in both languages, so the same
                        // index picks the same colour.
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
                // This table has no row check; every combo box loaded with index 3 gets the same
                // four display choices.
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
                    // Same CH-001 to CH-999 list as row 22 of table 1, used here for every combo
                    // box in this table.
                    for (int i = 1; i <= 999; i++) cmb_Temp.Items.Add(string.Format("CH-{0:D3}", i));
                    break;
                case 5:
                    // Table 5 follows the layout of table 0 but is keyed by VFOSettingRow, and it
                    // adds step size (row 8) and the 0 to 9 row (row 9).
                    if ((VFOSettingRow == 2) || (VFOSettingRow == 3)) LoadQTDQT(cmb_Temp);
                    if (VFOSettingRow == 6) { cmb_Temp.Items.Add("QT"); cmb_Temp.Items.Add("QT+DTMF"); cmb_Temp.Items.Add("QT*DTMF"); }
                    // The step sizes are in ascending order, so a larger index always means a
                    // larger step.
                    if (VFOSettingRow == 8) { cmb_Temp.Items.Add("2.5K"); cmb_Temp.Items.Add("5K"); cmb_Temp.Items.Add("6.25K"); cmb_Temp.Items.Add("10K"); cmb_Temp.Items.Add("12.5K"); cmb_Temp.Items.Add("25K"); cmb_Temp.Items.Add("50K"); cmb_Temp.Items.Add("100K"); }
                    // Index and value are the same here: index 0 is "0" and index 9 is "9".
                    if (VFOSettingRow == 9) { for (int i = 0; i <= 9; i++) cmb_Temp.Items.Add(i.ToString()); }
                    if (ShareData.English)
                    {
                        if (VFOSettingRow == 4) { cmb_Temp.Items.Add("Low"); cmb_Temp.Items.Add("Middle"); cmb_Temp.Items.Add("High"); }
                        if (VFOSettingRow == 5) { cmb_Temp.Items.Add("Narrow"); cmb_Temp.Items.Add("Wide"); }
                        // Unlike the OFF/ON row in table 0, row 7 here has three choices: OFF,
                        // plus shift and minus shift, in that order.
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
    }
}
