/*
 * Tests the language switch. The main window's language menu relabels the window and its menu
 * items; GetMultiLanguageWords returns only controls with a non-empty text in the current
 * language; and frm_template applies texts to labels and to context-menu items. Each test puts
 * Mtd.Language back, because it is shared static state that the next test reads.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MultiLanguage.Common;
using MultiLanguage.DAL;
using MultiLanguage.Forms;
using Xunit;

namespace MultiLanguage.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void LanguageMenuRelabelsTheMainWindow()
        {
            using (frm_Main frm = new frm_Main())
            {
                ToolStripMenuItem language = (ToolStripMenuItem)frm.MainMenuStrip.Items["tsmiLanguage"];
                try
                {
                    // PerformClick runs the item's Click handlers, the same path a user's menu
                    // choice takes.
                    language.DropDownItems["tsmiEnUS"].PerformClick();
                    Assert.Equal("Multi-Language Tool", frm.Text);
                    Assert.Equal("Import", frm.MainMenuStrip.Items["tsmiImport"].Text);
                    // The chosen item is checked here, and the later switch to zh-CN must clear
                    // that check.
                    Assert.True(((ToolStripMenuItem)language.DropDownItems["tsmiEnUS"]).Checked);

                    language.DropDownItems["tsmiZhTW"].PerformClick();
                    Assert.Equal("導入", frm.MainMenuStrip.Items["tsmiImport"].Text);

                    language.DropDownItems["tsmiZhCN"].PerformClick();
                    Assert.Equal("多语言管理工具", frm.Text);
                    Assert.Equal("导入", frm.MainMenuStrip.Items["tsmiImport"].Text);
                    Assert.False(((ToolStripMenuItem)language.DropDownItems["tsmiEnUS"]).Checked);
                }
                finally
                {
                    // This runs in finally, so a failed assertion does not leave en-US in place
                    // for other tests.
                    Mtd.Language = "zh-CN";
                }
            }
        }

        [Fact]
        public void OnlyControlsWithATextInTheLanguageGetOne()
        {
            // W0001 has an empty en-US text and W0002 a filled one. The form name holds an
            // apostrophe, which exercises the quote doubling in the Select filters.
            using (new TestFiles(
                "<WordCode Code='W0001'><Language LanguageCode='zh-CN' LanguageText='保存'/><Language LanguageCode='en-US' LanguageText=''/></WordCode>" +
                "<WordCode Code='W0002'><Language LanguageCode='zh-CN' LanguageText='删除'/><Language LanguageCode='en-US' LanguageText='Delete'/></WordCode>",
                "<Form Name=\"frm_O'Brien\"><Mapping ControlName='btnSave' WordCode='W0001'/><Mapping ControlName='btnDelete' WordCode='W0002'/></Form>"))
            {
                D_WordBank_XML dwx = new D_WordBank_XML();
                Mtd.Language = "en-US";
                DataTable dt = dwx.GetMultiLanguageWords("frm_O'Brien");
                // Only btnDelete comes back, because W0001's empty en-US text counts as missing.
                Assert.Single(dt.Rows);
                Assert.Equal("btnDelete", dt.Rows[0]["ControlName"]);
                Assert.Equal("Delete", dt.Rows[0]["ControlText"]);

                Mtd.Language = "zh-TW";
                // No word has a zh-TW entry, so no rows come back. In zh-CN both words have text,
                // giving two rows, and an unknown form name matches no mapping at all.
                Assert.Empty(dwx.GetMultiLanguageWords("frm_O'Brien").Rows);
                Mtd.Language = "zh-CN";
                Assert.Equal(2, dwx.GetMultiLanguageWords("frm_O'Brien").Rows.Count);
                Assert.Empty(dwx.GetMultiLanguageWords("frm_None").Rows);
            }
        }

        /// <summary>
        /// A minimal frm_template form holding one label and a context menu whose translatable item
        /// follows a separator.
        /// </summary>
        class frm_Probe : frm_template
        {
            ContextMenuStrip cmsProbe = new ContextMenuStrip();

            public frm_Probe()
            {
                // The form name is what the mapping's FormName must match.
                Name = "frm_Probe";
                Controls.Add(new Label { Name = "lblProbe" });
                // The separator is added first, so the item to translate is not the menu's first
                // entry.
                cmsProbe.Items.Add(new ToolStripSeparator());
                cmsProbe.Items.Add(new ToolStripMenuItem { Name = "tsmiProbe" });
            }
        }

        [Fact]
        public void LabelsGetLineBreaksAndMenusBesideSeparatorsAreTranslated()
        {
            // W0001's text holds a literal backslash-r backslash-n pair, because the C# string
            // escapes the backslash; the assertion below expects the label to receive a real line
            // break instead.
            using (new TestFiles(
                "<WordCode Code='W0001'><Language LanguageCode='zh-CN' LanguageText='语言\\r\\n编号'/></WordCode>" +
                "<WordCode Code='W0002'><Language LanguageCode='zh-CN' LanguageText='复制'/></WordCode>",
                "<Form Name='frm_Probe'><Mapping ControlName='lblProbe' WordCode='W0001'/><Mapping ControlName='tsmiProbe' WordCode='W0002'/></Form>"))
            using (frm_Probe frm = new frm_Probe())
            {
                Mtd.Language = "zh-CN";
                DataTable dt = new D_WordBank_XML().GetMultiLanguageWords("frm_Probe");
                // Called directly: SetLanguage would show a failure in a message box.
                typeof(frm_template).GetMethod("ChgLang", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, dt });
                // ChgLang takes the form as its root control while ChgLang2 takes only the table;
                // the assertions check the label and the context-menu item after both calls.
                typeof(frm_template).GetMethod("ChgLang2", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { dt });
                Assert.Equal("语言\r\n编号", frm.Controls["lblProbe"].Text);
                // cmsProbe is a private field and is not in Controls, so it is read by reflection.
                Assert.Equal("复制", TestFiles.Field<ContextMenuStrip>(frm, "cmsProbe").Items["tsmiProbe"].Text);
            }
        }
    }
}
