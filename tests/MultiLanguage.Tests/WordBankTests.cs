/*
 * Tests B_Common's word-code table, which has one row per WordCode, a WordName and one column per
 * language found, along with its save and reload. Also tests frm_AddWordCode's next-code
 * suggestion and its filter for empty texts.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MultiLanguage.BLL;
using MultiLanguage.Forms;
using Xunit;

namespace MultiLanguage.Tests
{
    public class WordBankTests
    {
        /// <summary>
        /// W0001 has an empty Name and no zh-TW entry, while W0002 has a Name and all three
        /// languages.
        /// </summary>
        const string WordBank =
            "<WordCode Code='W0001' Name=''><Language LanguageCode='zh-CN' LanguageText='保存'/><Language LanguageCode='en-US' LanguageText='Save'/></WordCode>" +
            "<WordCode Code='W0002' Name='Del'><Language LanguageCode='zh-CN' LanguageText='删除'/><Language LanguageCode='en-US' LanguageText='Delete'/><Language LanguageCode='zh-TW' LanguageText='刪除'/></WordCode>";

        [Fact]
        public void WordCodesRoundTripThroughTheFileInSettings()
        {
            using (new TestFiles(WordBank, null))
            {
                B_Common bc = new B_Common();
                DataTable dt = bc.GetWordCode();
                Assert.Equal(new[] { "WordCode", "WordName", "zh-CN", "en-US", "zh-TW" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                // W0001's empty Name comes back as its zh-CN text, and zh-TW, found only on W0002,
                // is the last column.
                Assert.Equal("保存", dt.Rows[0]["WordName"]);
                Assert.Equal("Del", dt.Rows[1]["WordName"]);
                Assert.Equal("刪除", dt.Rows[1]["zh-TW"]);

                dt.Rows[0]["en-US"] = "Store";
                bc.SaveWordCode(dt);
                DataTable again = bc.GetWordCode();
                Assert.Equal(2, again.Rows.Count);
                Assert.Equal("Store", again.Rows[0]["en-US"]);
                // The edited en-US text survives the save, while the untouched cells read back
                // unchanged.
                Assert.Equal("保存", again.Rows[0]["WordName"]);
                Assert.Equal("刪除", again.Rows[1]["zh-TW"]);
            }
        }

        [Fact]
        public void OnlyEmptyFilterListsTextsNeverFilled()
        {
            using (new TestFiles(WordBank, null))
            using (frm_AddWordCode frm = new frm_AddWordCode())
            {
                frm.Show();
                TextBox txtWordCode = TestFiles.Field<TextBox>(frm, "txtWordCode");
                // The suggested code is the one after the highest existing code, W0002.
                Assert.Equal("W0003", txtWordCode.Text);
                // Adds W0003 with no texts in any language.
                TestFiles.Click(frm, "btnAdd_Click");

                TestFiles.Field<ComboBox>(frm, "cbLanguageCode").SelectedValue = "zh-TW";
                TestFiles.Field<CheckBox>(frm, "chkBxQueryOnlyShowEmpty").Checked = true;
                TestFiles.Click(frm, "btnQuery_Click");

                DataView dv = TestFiles.Field<DataView>(frm, "dvWordCode");
                // With zh-TW and the empty-only filter, W0001 (no zh-TW entry) and the new W0003
                // are listed, while W0002 with its filled zh-TW text is not.
                Assert.Equal(new[] { "W0001", "W0003" }, dv.Cast<DataRowView>().Select(r => r["WordCode"].ToString()));
            }
        }
    }
}
