/*
 * Tests settings. IsAdmin decides which main-menu items are visible, and GetSettingsOptionValue
 * reads options from Mtd.dtSettings, loading Settings.xml when that is null. SaveSettings updates
 * the cached table and writes the file.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MultiLanguage.BLL;
using MultiLanguage.Common;
using Xunit;

namespace MultiLanguage.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// The real settings file in the test binaries' directory; the test that changes it
        /// restores its bytes afterwards.
        /// </summary>
        readonly string settingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MultiLanguageToolXML", "Settings.xml");

        [Theory]
        [InlineData("Y", true)]
        [InlineData("N", false)]
        public void StartShowsAdminMenusOnlyToAdmins(string isAdmin, bool admin)
        {
            using (TestFiles files = new TestFiles(null, null))
            using (frm_Main frm = new frm_Main())
            {
                // The option is added after construction but before Show, and the assertions show
                // it still takes effect when the form is shown.
                files.Setting("IsAdmin", isAdmin);
                frm.Show();
                ToolStripItemCollection items = frm.MainMenuStrip.Items;
                Assert.Equal(admin, items["tsmiEditMapping"].Visible);
                Assert.Equal(admin, items["tsmiEditWordBank"].Visible);
                Assert.Equal(admin, items["tsmiImport"].Visible);
                // tsmiEditWordCode shows exactly when the admin menus are hidden, and tsmiSettings
                // is hidden in both cases.
                Assert.Equal(!admin, items["tsmiEditWordCode"].Visible);
                Assert.False(items["tsmiSettings"].Visible);
            }
        }

        [Fact]
        public void OptionValueFromSettingsFile()
        {
            // Clearing the cache forces a read of Settings.xml, which here holds IsAdmin=Y.
            Mtd.dtSettings = null;
            B_Common bc = new B_Common();
            Assert.Equal("Y", bc.GetSettingsOptionValue("IsAdmin"));
            // An unknown option gives "", and so does a name containing an apostrophe, without
            // throwing.
            Assert.Equal("", bc.GetSettingsOptionValue("NoSuchOption"));
            Assert.Equal("", bc.GetSettingsOptionValue("Is'Admin"));
        }

        [Fact]
        public void SavedSettingCountsAtOnceAndOnDisk()
        {
            byte[] original = File.ReadAllBytes(settingsPath);
            try
            {
                Mtd.dtSettings = null;
                B_Common bc = new B_Common();
                DataTable dt = bc.GetSettings();
                dt.Select("Option='AlwaysShowEnUS'")[0]["Value"] = "Y";
                // Editing the table that GetSettings returns changes no lookup until SaveSettings
                // runs. After saving, the value counts at once and, with the cache cleared, also
                // from the file.
                Assert.Equal("N", bc.GetSettingsOptionValue("AlwaysShowEnUS"));
                bc.SaveSettings(dt);
                Assert.Equal("Y", bc.GetSettingsOptionValue("AlwaysShowEnUS"));
                Mtd.dtSettings = null;
                Assert.Equal("Y", bc.GetSettingsOptionValue("AlwaysShowEnUS"));
                Assert.Equal("Y", bc.GetSettingsOptionValue("IsAdmin"));
            }
            finally
            {
                // Restores the file's bytes and clears the cache, so later tests reload the
                // original settings.
                File.WriteAllBytes(settingsPath, original);
                Mtd.dtSettings = null;
            }
        }
    }
}
