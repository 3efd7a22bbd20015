/*
 * Tests are run one at a time because every test shares Mtd's static paths, language and settings
 * cache. TestFiles builds a throwaway folder and points Mtd at it. Field and Click reach private
 * members of forms so that tests can drive them without a user.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using MultiLanguage.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MultiLanguage.Tests
{
    /// <summary>
    /// A word bank and a mapping file in a folder of their own, named by settings held in
    /// Mtd.dtSettings; Dispose puts back the static state of Mtd and removes the folder.
    /// </summary>
    public class TestFiles : IDisposable
    {
        /// <summary>
        /// A GUID in the name gives each instance its own folder, so one test cannot read another's
        /// leftovers.
        /// </summary>
        readonly string dir = "TestData" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// These are captured before the constructor overwrites them, so Dispose can put them back.
        /// </summary>
        readonly string wordBank = Mtd.filePathWordBank, mapping = Mtd.filePathMapping, language = Mtd.Language;

        public TestFiles(string wordBankXml, string mappingXml)
        {
            Directory.CreateDirectory(FullPath(""));
            // Passing null skips the file; otherwise the given fragment is wrapped in a Root
            // element.
            if (wordBankXml != null) File.WriteAllText(FullPath("WordBank.xml"), "<Root>" + wordBankXml + "</Root>");
            if (mappingXml != null) File.WriteAllText(FullPath("Mapping.xml"), "<Root>" + mappingXml + "</Root>");
            // Replaces the cached settings wholesale, so only the two path options and whatever
            // Setting adds are visible.
            Mtd.dtSettings = new DataTable();
            Mtd.dtSettings.Columns.Add("Option");
            Mtd.dtSettings.Columns.Add("Value");
            // The settings hold the path relative to the base directory, joined with a backslash.
            Setting("FilePathWordBank", dir + "\\WordBank.xml");
            Setting("FilePathMapping", dir + "\\Mapping.xml");
            Mtd.filePathWordBank = FullPath("WordBank.xml");
            Mtd.filePathMapping = FullPath("Mapping.xml");
        }

        public void Setting(string option, string value)
        {
            Mtd.dtSettings.Rows.Add(option, value);
        }

        public string FullPath(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dir, name);
        }

        public void Dispose()
        {
            Mtd.dtSettings = null;
            Mtd.filePathWordBank = wordBank;
            Mtd.filePathMapping = mapping;
            Mtd.Language = language;
            // The recursive delete also removes any files the tests wrote into the folder.
            Directory.Delete(FullPath(""), true);
        }

        public static T Field<T>(object obj, string name)
        {
            // Looks on the object's runtime type, so a private field declared on a base class is
            // not found.
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        public static void Click(object form, string handler)
        {
            // Calls a private event handler with a null sender and empty args, as a click would do
            // without the UI.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }
}
