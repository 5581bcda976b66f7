/*
 * xUnit tests that drive FormSetup through reflection, since its grids, lists and decoders are
 * private. Each test first sets the static ShareData image and language, then either builds a
 * whole form with NewForm or makes an unbuilt instance with Text, and reads grid cells and list
 * items back. A mouse click is imitated by setting the current cell and raising CellClick, and a
 * choice from a list by setting SelectedIndex. Every test overwrites the static ShareData, so the
 * tests rely on running one at a time, which xUnit does for the tests of one class.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using UV8D;
using Xunit;

public class FormSetupTests
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// The language and the zeroed image must be in place before the constructor runs, because the
    /// grids are filled from them when the form is built. The tests read cells right after
    /// construction with no further call. The optional fill writes test bytes into the cleared
    /// image.
    /// </summary>
    static FormSetup NewForm(bool english, Action<byte[]> fill = null)
    {
        ShareData.English = english;
        Array.Clear(ShareData.DataList, 0, ShareData.DataList.Length);
        if (fill != null)
        {
            fill(ShareData.DataList);
        }
        return new FormSetup();
    }

    static T Get<T>(FormSetup form, string name)
    {
        // GetField returns null for a misspelled name, so a wrong field name ends in a
        // NullReferenceException here rather than a clear failure.
        return (T)typeof(FormSetup).GetField(name, Private).GetValue(form);
    }

    // Calls a decoder in one language on a form that is not built, as the decoders need no controls.
    static string Text(bool english, string name, params object[] args)
    {
        ShareData.English = english;
        // GetUninitializedObject skips the constructor, so no controls exist and no grid is
        // filled. Only methods that read just their arguments and ShareData can be called this
        // way.
        object form = FormatterServices.GetUninitializedObject(typeof(FormSetup));
        return (string)typeof(FormSetup).GetMethod(name, Private).Invoke(form, args);
    }

    // A mouse click makes the cell current, then the grid raises CellClick.
    static void Click(DataGridView dgv, int col, int row)
    {
        dgv.CurrentCell = dgv[col, row];
        // OnCellClick is protected, so it is reached by reflection. Setting CurrentCell first
        // matches the order of a real click.
        typeof(DataGridView).GetMethod("OnCellClick", Private).Invoke(dgv, new object[] { new DataGridViewCellEventArgs(col, row) });
    }

    static string[] Items(ComboBox cmb)
    {
        return cmb.Items.Cast<object>().Select(o => o.ToString()).ToArray();
    }

    [Fact]
    public void FormOpensWithItsGridsAndLists()
    {
        using (FormSetup form = NewForm(true))
        {
            // The grids get a fixed row count whatever the image holds: 999 channels, 23 rows per
            // configuration column, 10 VFO settings and 20 call entries.
            Assert.Equal(999, Get<DataGridView>(form, "dgvMain").RowCount);
            Assert.Equal(23, Get<DataGridView>(form, "dgvConfigurationLeft").RowCount);
            Assert.Equal(23, Get<DataGridView>(form, "dgvConfigurationRight").RowCount);
            Assert.Equal(1, Get<DataGridView>(form, "dgvVFOMode").RowCount);
            Assert.Equal(1, Get<DataGridView>(form, "dgvVFOCh").RowCount);
            Assert.Equal(10, Get<DataGridView>(form, "dgvVFOSetting").RowCount);
            Assert.Equal(20, Get<DataGridView>(form, "dgvCall").RowCount);
            Assert.Equal(new[] { "UNDEF", "Radio", "Scan", "Select Call", "Vice-Fre TX" }, Items(Get<ComboBox>(form, "cmbPF1DEFI")));
            Assert.Equal(new[] { "Alarm", "SOS" }, Items(Get<ComboBox>(form, "cmbPF2DEFI")));
            Assert.Equal(Enumerable.Range(1, 20).Select(i => i.ToString()), Items(Get<ComboBox>(form, "cmbCurrentGroup")));
        }
    }

    [Fact]
    public void ClickingACellOffersItsListAndChoosingFillsIt()
    {
        using (FormSetup form = NewForm(true))
        {
            // Show is needed because a control's Visible reads false while its form is hidden, and
            // the asserts below check Visible.
            form.Show();
            DataGridView dgvMain = Get<DataGridView>(form, "dgvMain");
            ComboBox cmbMain = Get<ComboBox>(form, "cmb_Main");
            Click(dgvMain, 2, 0);
            Assert.True(cmbMain.Visible);
            // In an all-zero image a tone reads "None", and the list opens on the cell's current
            // text.
            Assert.Equal("None", cmbMain.SelectedItem);
            Assert.Equal("None", dgvMain[2, 0].Value);
            // Setting SelectedIndex imitates a user's choice, and the form writes that item's text
            // back into the clicked cell.
            cmbMain.SelectedIndex = 2;
            Assert.Equal("69.3", dgvMain[2, 0].Value);
            // Mono's grid cannot raise CellClick for a header by hand, so the handler is called.
            typeof(FormSetup).GetMethod("dgvMain_CellClick", Private).Invoke(form, new object[] { dgvMain, new DataGridViewCellEventArgs(2, -1) });
            // A click on a header (row -1) hides the list again.
            Assert.False(cmbMain.Visible);
            Click(dgvMain, 8, 0);
            // Column 8 (Name) offers no list, so the list stays hidden.
            Assert.False(cmbMain.Visible);

            // The tab page is selected so that its grid and list sit on a shown page and can
            // become visible.
            Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
            DataGridView dgvLeft = Get<DataGridView>(form, "dgvConfigurationLeft");
            ComboBox cmbLeft = Get<ComboBox>(form, "cmb_ConfigurationLeft");
            Click(dgvLeft, 0, 2);
            Assert.Equal(new[] { "CHINESE", "ENGLISH" }, Items(cmbLeft));
            Assert.Equal("CHINESE", cmbLeft.SelectedItem);
            cmbLeft.SelectedIndex = 1;
            Assert.Equal("ENGLISH", dgvLeft[0, 2].Value);

            Get<TabControl>(form, "tabControl1").SelectedIndex = 2;
            DataGridView dgvVFOSetting = Get<DataGridView>(form, "dgvVFOSetting");
            ComboBox cmbVFOSetting = Get<ComboBox>(form, "cmb_VFOSetting");
            Click(dgvVFOSetting, 1, 8);
            Assert.True(cmbVFOSetting.Visible);
            cmbVFOSetting.SelectedIndex = 5;
            Assert.Equal("25K", dgvVFOSetting[1, 8].Value);
            Click(dgvVFOSetting, 1, 0);
            // Row 0 of the VFO settings offers no list, unlike row 8.
            Assert.False(cmbVFOSetting.Visible);
        }
    }

    [Fact]
    public void ListsAreInChineseWhenTheFormIsChinese()
    {
        using (FormSetup form = NewForm(false))
        {
            ComboBox cmbMain = Get<ComboBox>(form, "cmb_Main");
            Click(Get<DataGridView>(form, "dgvMain"), 4, 0);
            Assert.Equal(new[] { "低", "中", "高" }, Items(cmbMain));
            Assert.Equal("低", cmbMain.SelectedItem);
        }
    }

    [Fact]
    public void GridsShowTheMemoryImage()
    {
        Action<byte[]> fill = data =>
        {
            // Channel 1: tones 67.0 and DN523, high power, wide, QT+DTMF, ON and a name.
            new byte[] { 0x02, 0x9E, 0x41, 0x53, 0x02, 0x03, 0x01, 0x00 }.CopyTo(data, 1024 + 8);
            new byte[] { (byte)'R', (byte)'P', (byte)'T', 0xFF }.CopyTo(data, 1024 + 16);
            data[2] = 1;
            data[7] = 9;
            data[22] = 0;
            data[23] = 12;
            data[32 + 14] = 3;
            data[24] = 1;
            data[28] = 0x03;
            data[29] = 0xE7;
            data[64 + 13] = 0x20;
            new byte[] { 0x01, 0x02, 0x0A, 0x0E, 0xFF, 0xFF }.CopyTo(data, 128);
            new byte[] { (byte)'B', (byte)'O', (byte)'B', 0x20, 0x20, 0x20 }.CopyTo(data, 256);
            new byte[] { 0x21, 0x43, 0x65, 0x87, 0x09, 0x21 }.CopyTo(data, 946);
        };
        using (FormSetup form = NewForm(true, fill))
        {
            DataGridView dgvMain = Get<DataGridView>(form, "dgvMain");
            Assert.Equal(new object[] { null, null, "67.0", "DN523", "High", "Wide", "QT+DTMF", "ON", "RPT" },
                Enumerable.Range(0, 9).Select(i => dgvMain[i, 0].Value));
            // The last channel row, 998, was left zero and decodes to "None", like the first row
            // of an empty image.
            Assert.Equal("None", dgvMain[2, 998].Value);
            DataGridView dgvLeft = Get<DataGridView>(form, "dgvConfigurationLeft");
            Assert.Equal("ENGLISH", dgvLeft[0, 2].Value);
            Assert.Equal("OFF", dgvLeft[0, 7].Value);
            Assert.Equal("CH-012", dgvLeft[0, 22].Value);
            // Row 5 stays null, so a row can be left without a decoded value.
            Assert.Null(dgvLeft[0, 5].Value);
            DataGridView dgvRight = Get<DataGridView>(form, "dgvConfigurationRight");
            Assert.Equal("Blue", dgvRight[0, 14].Value);
            // Each byte gives two digits, low nibble first: 0x21 reads "12" and 0x43 reads "34",
            // so the six bytes read "123456789012".
            Assert.Equal("123456789012", dgvRight[0, 15].Value);
            Assert.Equal("CH", Get<DataGridView>(form, "dgvVFOMode")[0, 0].Value);
            Assert.Equal("CH-999", Get<DataGridView>(form, "dgvVFOCh")[1, 0].Value);
            Assert.Equal("Plus Shift", Get<DataGridView>(form, "dgvVFOSetting")[0, 7].Value);
            Assert.Equal("CH-001", Get<DataGridView>(form, "dgvVFOCh")[0, 0].Value);
            Assert.Equal("12A*", Get<DataGridView>(form, "dgvCall")[0, 0].Value);
            Assert.Equal("BOB   ", Get<DataGridView>(form, "dgvCall")[1, 0].Value);
        }
        // The same bytes decoded in Chinese give "高" where the English form shows "High".
        using (FormSetup form = NewForm(false, fill))
        {
            Assert.Equal("高", Get<DataGridView>(form, "dgvMain")[4, 0].Value);
        }
    }

    [Fact]
    public void GetSnAndGetCodeReadBothFormsOfByte2String()
    {
        Array.Clear(ShareData.DataList, 0, ShareData.DataList.Length);
        new byte[] { 0x21, 0x43, 0x65, 0x87, 0x09, 0x21 }.CopyTo(ShareData.DataList, 946);
        new byte[] { 0x01, 0x02, 0x0A, 0x0E, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x0F, 0xFF }.CopyTo(ShareData.DataList, 128);
        Assert.Equal("123456789012", Text(true, "GetSn"));
        // The code at 128 stops at the first 0xFF, so 01 02 0A 0E reads "12A*". Entry 1, all 0xFF,
        // reads empty, and entry 2 reads "#" from 0x0F.
        Assert.Equal("12A*", Text(true, "GetCode", 0, 0));
        Assert.Equal("", Text(true, "GetCode", 1, 0));
        Assert.Equal("#", Text(true, "GetCode", 2, 0));
    }

    [Fact]
    public void ToneListHoldsTheTextsThatGetQTDQTGives()
    {
        using (FormSetup form = NewForm(true))
        {
            ComboBox cmbMain = Get<ComboBox>(form, "cmb_Main");
            Click(Get<DataGridView>(form, "dgvMain"), 3, 0);
            string[] items = Items(cmbMain);
            // The indices checked below give 259 items: "None", then 50 tones from index 1 to 50,
            // then 104 DN codes from 51 to 154, then 104 DI codes from 155 to 258.
            Assert.Equal(259, items.Length);
            Assert.Equal(new[] { "None", "67.0" }, items.Take(2));
            Assert.Equal(new[] { "254.1", "DN023" }, items.Skip(50).Take(2));
            Assert.Equal(new[] { "DN754", "DI023" }, items.Skip(154).Take(2));
            Assert.Equal("DI754", items[258]);
            Assert.Equal("100.0", items[13]);
            byte[][] tones = { new byte[] { 0x00, 0x00 }, new byte[] { 0x02, 0x9E }, new byte[] { 0x09, 0xED }, new byte[] { 0x40, 0x13 }, new byte[] { 0x61, 0xEC } };
            foreach (byte[] tone in tones)
            {
                // Each byte pair is written at offset 0 of the image and decoded with argument 0.
                // Its text must be one of the list's items, or a cell could show a value that its
                // list cannot select.
                tone.CopyTo(ShareData.DataList, 0);
                Assert.Contains(Text(true, "GetQTDQT", 0), items);
            }
        }
    }

    [Fact]
    public void DecodersGiveTheSameChoiceInBothLanguages()
    {
        // A decoder must give the same choice in both languages, so only the wording differs
        // between the two results.
        Assert.Equal(new[] { "ENGLISH", "英文" }, new[] { Text(true, "GetLanguage", 1), Text(false, "GetLanguage", 1) });
        Assert.Equal(new[] { "CHINESE", "中文" }, new[] { Text(true, "GetLanguage", 0), Text(false, "GetLanguage", 0) });
        Assert.Equal(new[] { "OFF", "关" }, new[] { Text(true, "GetMS", 60, true, false, 50, 100), Text(false, "GetMS", 60, true, false, 50, 100) });
        Assert.Equal(new[] { "10ms", "10毫秒" }, new[] { Text(true, "GetMS", 60, false, true, 50, 10), Text(false, "GetMS", 60, false, true, 50, 10) });
        Assert.Equal(new[] { "ON", "开" }, new[] { Text(true, "GetSecond", 0, false, true, 6, 5), Text(false, "GetSecond", 0, false, true, 6, 5) });
        Assert.Equal(new[] { "10S", "10秒" }, new[] { Text(true, "GetSecond", 2, false, true, 6, 5), Text(false, "GetSecond", 2, false, true, 6, 5) });
    }
}
