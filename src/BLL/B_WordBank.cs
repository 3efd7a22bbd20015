/*
 * Passes a form name to D_WordBank_XML.GetMultiLanguageWords and returns its table as is; the
 * catch only rethrows, so errors reach the caller unchanged.
 */
using System.Data;
using MultiLanguage.Common;
using MultiLanguage.DAL;

namespace MultiLanguage.BLL
{
    public class B_WordBank
    {
        private D_WordBank_XML dwx = new D_WordBank_XML();

        #region D_WordBank_XML

        /// <summary>
        /// 通过form名称获取该form的多语言对应关系
        /// </summary>
        /// <param name="FormName">form名称</param>
        /// <returns></returns>
        public DataTable GetMultiLanguageWords(string FormName)
        {
            try
            {
                return dwx.GetMultiLanguageWords(FormName);
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
