/*
 * Business-layer front for the tool's XML files (settings, word bank and form-control mapping),
 * plus reading an Excel sheet. Each getter first makes sure Mtd.dtSettings is loaded from
 * Settings.xml. It then looks up the file path stored under the FilePathWordBank or
 * FilePathMapping option and reads that file through D_Common. The getters record the resolved
 * path in Mtd.filePathWordBank or Mtd.filePathMapping, and the matching save methods write to that
 * recorded path, so a get should come before its save. ImportMapping merges rows into the saved
 * mapping by reading, updating and rewriting the whole file.
 */
using MultiLanguage.DAL;
using System;
using System.Data;
using MultiLanguage.Common;

namespace MultiLanguage.BLL
{
    public class B_Common
    {
        /// <summary>
        /// Data-access object for the XML files; it keeps no fields of its own, only the Mtd static
        /// fields it reads and fills.
        /// </summary>
        private D_Common dc = new D_Common();

        #region ----------AllForms-----------

        #region  系统参数

        public System.String GetSettingsOptionValue(string pOption)
        {
            // Gives the trimmed Value stored for pOption, or "" when the settings are empty or the
            // option is absent.
            return dc.GetSettingsOptionValue(pOption);
        }

        /// <summary>
        /// A copy of the settings, so that edits count only once SaveSettings has run.
        /// </summary>
        public DataTable GetSettings()
        {
            try
            {
                // Loads the cache only on first use; later calls reuse Mtd.dtSettings without
                // rereading the file.
                if (Mtd.dtSettings == null)
                {
                    dc._ReadXmlToDt(AppDomain.CurrentDomain.BaseDirectory + "\\MultiLanguageToolXML\\Settings.xml", ref Mtd.dtSettings);
                }
                return Mtd.dtSettings.Copy();
            }
            catch
            {
                throw;
            }
        }

        public void SaveSettings(DataTable pDt)
        {
            try
            {
                // The write comes first, so if it throws the old cache stays in place; afterwards
                // the table passed in becomes the cache itself, not a copy, so the caller should
                // stop editing it.
                dc._SaveDtToXml(AppDomain.CurrentDomain.BaseDirectory + "\\MultiLanguageToolXML\\Settings.xml", pDt);
                Mtd.dtSettings = pDt;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region  词语代码

        /// <summary>
        /// Returns the word bank as a wide table (see D_Common._ReadXmlToDtMultiWordBank2), or a
        /// table with no columns when the settings or the FilePathWordBank option are missing.
        /// </summary>
        public System.Data.DataTable GetWordCode()
        {
            try
            {
                DataTable dt = new DataTable();
                if (Mtd.dtSettings == null)
                {
                    dc._ReadXmlToDt(AppDomain.CurrentDomain.BaseDirectory + "\\MultiLanguageToolXML\\Settings.xml", ref Mtd.dtSettings);
                }
                // _ReadXmlToDt always assigns a new table, so this mainly catches a missing or
                // row-less Settings.xml.
                if (Mtd.dtSettings == null || Mtd.dtSettings.Rows.Count < 1)
                {
                    return dt;
                }

                DataRow[] drs = Mtd.dtSettings.Select("Option='FilePathWordBank'");
                if (drs.Length < 1)
                {
                    return dt;
                }
                // The setting holds a path relative to the program folder, e.g. Value "
                // Xml\Words.xml " is trimmed and becomes BaseDirectory + "\Xml\Words.xml".
                string filePath = AppDomain.CurrentDomain.BaseDirectory + "\\" + drs[0]["Value"].ToString().Trim();
                // Remembered so that SaveWordCode writes back to the same file; if this line is
                // never reached, the default path set in Mtd is used.
                Mtd.filePathWordBank = filePath;
                dc._ReadXmlToDtMultiWordBank2(filePath, ref dt);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        public void SaveWordCode(DataTable pDt)
        {
            try
            {
                // Writes to the path last resolved by GetWordCode; an empty table returns without
                // touching the file.
                dc._WriteDtToXmlMultiWordBank2(Mtd.filePathWordBank, pDt);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region  映射

        public DataTable GetMapping()
        {
            try
            {
                DataTable dt = new DataTable();
                if (Mtd.dtSettings == null)
                {
                    dc._ReadXmlToDt(AppDomain.CurrentDomain.BaseDirectory + "\\MultiLanguageToolXML\\Settings.xml", ref Mtd.dtSettings);
                }
                if (Mtd.dtSettings == null || Mtd.dtSettings.Rows.Count < 1)
                {
                    return dt;
                }

                DataRow[] drs = Mtd.dtSettings.Select("Option='FilePathMapping'");
                if (drs.Length < 1)
                {
                    return dt;
                }
                string filePath = AppDomain.CurrentDomain.BaseDirectory + "\\" + drs[0]["Value"].ToString().Trim();
                // Remembered so that SaveMapping writes back to the file just read.
                Mtd.filePathMapping = filePath;
                dc._ReadXmlToDtMultiMapping(filePath, ref dt);
                return dt;
            }
            catch
            {
                throw;
            }
        }


        public void SaveMapping(DataTable pDt)
        {
            try
            {
                // Writes to the path last resolved by GetMapping; unlike the word bank, an empty
                // table still rewrites the file with an empty Root.
                dc._WriteDtToXmlMultiMapping(Mtd.filePathMapping, pDt);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Rows with a FormName and ControlName already mapped take the new WordCode; the others
        /// are added.
        /// </summary>
        public void ImportMapping(DataTable pDt)
        {
            try
            {
                // Reads the current file and also resets Mtd.filePathMapping, so the SaveMapping
                // call below writes back to that same file.
                DataTable dt = GetMapping();
                foreach (DataRow r in pDt.Rows)
                {
                    // Quotes are doubled for the Select filter, e.g. a control named Bob's is
                    // matched as 'Bob''s'.
                    DataRow[] rows = dt.Select(string.Format("FormName='{0}' and ControlName='{1}'",
                        r["FormName"].ToString().Replace("'", "''"), r["ControlName"].ToString().Replace("'", "''")));
                    // Every existing row with the same form and control pair is updated, not only
                    // the first.
                    foreach (DataRow row in rows)
                    {
                        row["WordCode"] = r["WordCode"].ToString();
                    }
                    if (rows.Length < 1)
                    {
                        // Values go by position, so dt's columns must be FormName, ControlName and
                        // WordCode in that order, as GetMapping builds them; an added row is
                        // matched by later input rows, so when pDt repeats a pair the last
                        // WordCode wins.
                        dt.Rows.Add(r["FormName"].ToString(), r["ControlName"].ToString(), r["WordCode"].ToString());
                    }
                }
                SaveMapping(dt);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region ----------各窗体Excel工具-----------

        /// <summary>
        /// Reads the first worksheet of an .xls or .xlsx file, using its first row as the column
        /// names.
        /// </summary>
        D_Excel de = new D_Excel();

        #region  Excel

        /// <summary>
        /// 读取Excel文件数据到DataTable
        /// </summary>
        /// <returns></returns>
        public DataTable ReadExcel(string path)
        {
            try
            {
                // Every cell comes back as a string; a sheet with no rows gives a table with no
                // columns.
                return de.GetExcelData(path);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #endregion

        #endregion

    }
}
