using System.Data;
using MultiLanguage.Common;

namespace MultiLanguage.DAL
{
    /// <summary>
    /// Texts of a form's controls in the current language, from the mapping and word bank files.
    /// </summary>
    public class D_WordBank_XML
    {
        private D_Common dc = new D_Common();

        /// <summary>
        /// 通过form名称获取该form的多语言对应关系
        /// </summary>
        /// <param name="FormName">form名称</param>
        /// <returns>ControlName, ControlText</returns>
        public DataTable GetMultiLanguageWords(string FormName)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ControlName");
                dt.Columns.Add("ControlText");

                // Both files are read on each call, so texts saved in the word bank editor show
                // at the next switch.
                dc._ReadXmlToDtMultiMapping(Mtd.filePathMapping, ref Mtd.dtMultiLanguageMapping);
                dc._ReadXmlToDtMultiWordBank(Mtd.filePathWordBank, ref Mtd.dtMultiLanguageWordBank);

                foreach (DataRow m in Mtd.dtMultiLanguageMapping.Select(string.Format("FormName='{0}'", FormName.Replace("'", "''"))))
                {
                    // An empty text counts as missing, so the designer text stays.
                    DataRow[] words = Mtd.dtMultiLanguageWordBank.Select(string.Format("WordCode='{0}' and LanguageCode='{1}' and LanguageText<>''",
                        m["WordCode"].ToString().Replace("'", "''"), Mtd.Language.Replace("'", "''")));
                    if (words.Length > 0)
                    {
                        dt.Rows.Add(m["ControlName"].ToString(), words[0]["LanguageText"].ToString());
                    }
                }
                return dt;
            }
            catch
            {
                throw;
            }
        }
    }
}
