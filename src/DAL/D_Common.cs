/*
 * Reads and writes the tool's XML files as DataTables. Settings use flat Row elements with one
 * attribute per column; the word bank nests Language elements under WordCode elements; the mapping
 * nests Mapping elements under Form elements. Each writer rebuilds its file from scratch: it
 * deletes the old file, creates the folder if needed and saves a new document under a Root
 * element. Each reader assigns a new table, empty when the file is absent, and
 * GetSettingsOptionValue fills the shared Mtd.dtSettings cache on first use.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml;
using MultiLanguage.Common;
using System.IO;

namespace MultiLanguage.DAL
{
    public class D_Common
    {
        #region AllForms

        #region  系统参数

        /// <summary>
        /// Looks up one option in the cached settings, loading Settings.xml first if the cache is
        /// still null.
        /// </summary>
        public System.String GetSettingsOptionValue(string pOption)
        {
            DataTable dt = new DataTable();
            if (Mtd.dtSettings == null)
            {
                _ReadXmlToDt(AppDomain.CurrentDomain.BaseDirectory + "\\MultiLanguageToolXML\\Settings.xml", ref Mtd.dtSettings);
            }
            if (Mtd.dtSettings == null || Mtd.dtSettings.Rows.Count < 1)
            {
                return "";
            }

            // The name is trimmed and its quotes doubled for the Select filter, so " It's "
            // becomes Option='It''s'; with duplicate options, only the first match counts.
            DataRow[] drs = Mtd.dtSettings.Select(string.Format("Option='{0}'", pOption.Trim().Replace("'", "''")));
            if (drs.Length < 1)
            {
                return "";
            }
            else
            {
                // The value is trimmed on the way out as well.
                return drs[0]["Value"].ToString().Trim();
            }
        }
        #endregion

        #region  SqlServer操作保存到XML,读取XML到Sql

        /// <summary>
        /// 将DataTable保存到Xml
        /// </summary>
        /// <param name="pFilePath">文件路径</param>
        /// <param name="pDt">需要写入Xml文件的DataTable</param>
        public void _SaveDtToXml(string pFilePath, DataTable pDt)
        {
            try
            {
                // An empty or null table returns before the delete, so the existing file is left
                // as it was.
                if (pDt == null || pDt.Rows.Count < 1)
                {
                    return;
                }
                if (File.Exists(pFilePath))
                {
                    // The old file is removed and the whole file is written again from pDt.
                    File.Delete(pFilePath);
                }
                string dirPath = Path.GetDirectoryName(pFilePath);
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                if (Directory.Exists(dirPath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    XmlNode node = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");
                    xmlDoc.AppendChild(node);
                    XmlNode root = xmlDoc.CreateElement("Root");
                    xmlDoc.AppendChild(root);

                    XmlNode xn;
                    // Each row becomes one Row element with an attribute per column, e.g.
                    // Option=Lang and Value=en give Row Option="Lang" Value="en"; a DBNull cell is
                    // written as an empty string.
                    foreach (DataRow dr in pDt.Rows)
                    {
                        xn = xmlDoc.CreateNode(XmlNodeType.Element, "Row", null);
                        foreach (DataColumn dc in pDt.Columns)
                        {
                            ((XmlElement)xn).SetAttribute(dc.ColumnName, dr[dc.ColumnName].ToString());
                        }
                        root.AppendChild(xn);
                    }
                    xmlDoc.Save(pFilePath);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 将Xml读取到DataTable
        /// </summary>
        /// <param name="pFilePath">文件路径</param>
        /// <param name="pDt">读取到的DataTable</param>
        public void _ReadXmlToDt(string pFilePath, ref DataTable pDt)
        {
            try
            {
                // A fresh table is assigned even when the file is missing, so the caller gets an
                // empty table instead of the one it passed in.
                pDt = new DataTable();
                if (File.Exists(pFilePath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With XmlResolver set to null, Load does not fetch external DTDs or entities.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(pFilePath);
                    if (xmlDoc != null)
                    {
                        //-----第一个Row(用于获取Columns列)-----
                        int t = 0;
                        // GetElementsByTagName finds Row elements at any depth under the root, in
                        // document order.
                        XmlNodeList nodes = xmlDoc.DocumentElement.GetElementsByTagName("Row");
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement xe = node as XmlElement;
                            //获取Row
                            if (xe != null)
                            {
                                // Columns come only from the first Row's attributes; a later row
                                // may use only those names, and any column it lacks stays DBNull.
                                if (t == 0)
                                {
                                    foreach (XmlAttribute xa in xe.Attributes)
                                    {
                                        pDt.Columns.Add(xa.Name);
                                    }
                                    t = 1;
                                }

                                DataRow nRow = pDt.NewRow();
                                foreach (XmlAttribute xa in xe.Attributes)
                                {
                                    nRow[xa.Name] = xe.GetAttribute(xa.Name);
                                }
                                pDt.Rows.Add(nRow);
                            }
                        }

                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 将Xml读取到DataTable(MultiWordBank.xml专用读取)
        /// </summary>
        /// <param name="pFilePath">文件路径</param>
        /// <param name="pDt">读取到的DataTable</param>
        public void _ReadXmlToDtMultiWordBank(string pFilePath, ref DataTable pDt)
        {
            try
            {
                // Long layout: one table row per Language element, so a word with three languages
                // gives three rows that share its WordCode.
                pDt = new DataTable();
                pDt.Columns.Add("WordCode");
                pDt.Columns.Add("LanguageCode");
                pDt.Columns.Add("LanguageText");

                if (File.Exists(pFilePath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(pFilePath);
                    if (xmlDoc != null)
                    {
                        XmlNodeList nodes = xmlDoc.DocumentElement.GetElementsByTagName("WordCode");
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement xe = node as XmlElement;
                            //获取Row
                            if (xe != null)
                            {
                                // Code is read once per WordCode element and repeated on each of
                                // its language rows; a missing attribute gives "".
                                string wordCode = xe.GetAttribute("Code");
                                foreach (XmlNode xn in xe.ChildNodes)
                                {
                                    XmlElement xee = xn as XmlElement;
                                    if (xee != null)
                                    {
                                        pDt.Rows.Add(wordCode, xee.GetAttribute("LanguageCode"), xee.GetAttribute("LanguageText"));
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public void _ReadXmlToDtMultiWordBank2(string pFilePath, ref DataTable pDt)
        {
            try
            {
                // Wide layout: one row per WordCode element, with WordCode and WordName followed
                // by one column per language code, in the order the codes are first seen.
                pDt = new DataTable();
                pDt.Columns.Add("WordCode");
                pDt.Columns.Add("WordName");

                if (File.Exists(pFilePath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(pFilePath);
                    if (xmlDoc != null)
                    {
                        XmlNodeList nodes = xmlDoc.DocumentElement.GetElementsByTagName("WordCode");
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement xe = node as XmlElement;
                            //获取Row
                            if (xe != null)
                            {
                                DataRow dr = pDt.NewRow();
                                string zhCode = "";
                                foreach (XmlNode xn in xe.ChildNodes)
                                {
                                    XmlElement xee = xn as XmlElement;
                                    if (xee != null)
                                    {
                                        // A language code already seen only fills its column on
                                        // this row.
                                        if (pDt.Columns.Contains(xee.GetAttribute("LanguageCode")))
                                        {
                                            dr[xee.GetAttribute("LanguageCode")] = xee.GetAttribute("LanguageText");
                                        }
                                        else
                                        {
                                            //新增列
                                            pDt.Columns.Add(xee.GetAttribute("LanguageCode"));
                                            //保留数据
                                            DataRow drs = pDt.NewRow();
                                            foreach (DataColumn drc in dr.Table.Columns)
                                            {
                                                drs[drc.ColumnName] = dr[drc.ColumnName].ToString();
                                            }
                                            drs[xee.GetAttribute("LanguageCode")] = xee.GetAttribute("LanguageText");
                                            dr = drs;
                                        }
                                        // The zh-CN text is kept as the fallback name for the
                                        // word.
                                        if (xee.GetAttribute("LanguageCode") == "zh-CN")
                                        {
                                            zhCode = xee.GetAttribute("LanguageText");
                                        }
                                    }
                                }
                                // Set after the language loop because the loop may have swapped dr
                                // for a rebuilt row.
                                dr["WordCode"] = xe.GetAttribute("Code");
                                // Example: Code=W1 with no Name and languages zh-CN=A and en=B
                                // gives WordCode W1, WordName A, zh-CN A and en B; with neither
                                // Name nor zh-CN, the name is "".
                                if (xe.HasAttribute("Name") && xe.GetAttribute("Name").Trim() != "")
                                {
                                    dr["WordName"] = xe.GetAttribute("Name");
                                }
                                else
                                {
                                    dr["WordName"] = zhCode;
                                }

                                pDt.Rows.Add(dr);
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 将Xml读取到DataTable(MultiMapping.xml专用读取)
        /// </summary>
        /// <param name="pFilePath">文件路径</param>
        /// <param name="pDt">读取到的DataTable</param>
        public void _ReadXmlToDtMultiMapping(string pFilePath, ref DataTable pDt)
        {
            try
            {
                // One row per child element of a Form, whatever its tag, carrying the parent
                // Form's Name.
                pDt = new DataTable();
                pDt.Columns.Add("FormName");
                pDt.Columns.Add("ControlName");
                pDt.Columns.Add("WordCode");

                if (File.Exists(pFilePath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(pFilePath);
                    if (xmlDoc != null)
                    {
                        XmlNodeList nodes = xmlDoc.DocumentElement.GetElementsByTagName("Form");
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement xe = node as XmlElement;
                            //获取Row
                            if (xe != null)
                            {
                                string formName = xe.GetAttribute("Name");
                                foreach (XmlNode xn in xe.ChildNodes)
                                {
                                    XmlElement xee = xn as XmlElement;
                                    if (xee != null)
                                    {
                                        pDt.Rows.Add(formName, xee.GetAttribute("ControlName"), xee.GetAttribute("WordCode"));
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public void _WriteDtToXmlMultiWordBank(string pFilePath, DataTable pDt)
        {
            try
            {
                // An empty or null table returns before the delete, so the old file stays.
                if (pDt == null || pDt.Rows.Count < 1)
                {
                    return;
                }
                if (File.Exists(pFilePath))
                {
                    File.Delete(pFilePath);
                }
                string dirPath = Path.GetDirectoryName(pFilePath);
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                if (Directory.Exists(dirPath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    XmlNode node = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");
                    xmlDoc.AppendChild(node);
                    XmlNode root = xmlDoc.CreateElement("Root");
                    xmlDoc.AppendChild(root);

                    // Rows are sorted by WordCode and then LanguageCode and grouped by WordCode,
                    // so each code gives one WordCode element with its languages in code order,
                    // whatever the table's row order.
                    var groups = (from DataRow d in pDt.AsEnumerable() orderby d.Field<string>("WordCode"), d.Field<string>("LanguageCode") 
                                  group d by d.Field<string>("WordCode") into g select g).ToList();
                    foreach (var item in groups)
                    {
                        XmlNode WordCodeNode = xmlDoc.CreateNode(XmlNodeType.Element, "WordCode", null);
                        ((XmlElement)WordCodeNode).SetAttribute("Code", item.First().Field<string>("WordCode"));
                        item.ToList().ForEach(dr =>
                        {
                            XmlNode LanNode = xmlDoc.CreateNode(XmlNodeType.Element, "Language", null);
                            ((XmlElement)LanNode).SetAttribute("LanguageCode", dr.Field<string>("LanguageCode"));
                            ((XmlElement)LanNode).SetAttribute("LanguageText", dr.Field<string>("LanguageText"));
                            WordCodeNode.AppendChild(LanNode);
                        });
                        root.AppendChild(WordCodeNode);
                    }
                    xmlDoc.Save(pFilePath);
                }
            }
            catch
            {
                throw;
            }
        }

        public void _WriteDtToXmlMultiWordBank2(string pFilePath, DataTable pDt)
        {
            try
            {
                // An empty or null table returns before the delete, so the old file stays.
                if (pDt == null || pDt.Rows.Count < 1)
                {
                    return;
                }
                if (File.Exists(pFilePath))
                {
                    File.Delete(pFilePath);
                }
                string dirPath = Path.GetDirectoryName(pFilePath);
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                if (Directory.Exists(dirPath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    XmlNode node = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");
                    xmlDoc.AppendChild(node);
                    XmlNode root = xmlDoc.CreateElement("Root");
                    xmlDoc.AppendChild(root);
                    
                    XmlNode WordCodeNode;
                    XmlNode LanNode;
                    // Reverses _ReadXmlToDtMultiWordBank2: each row becomes one WordCode element
                    // with Code and Name, in the table's row order.
                    foreach (DataRow dr in pDt.Rows)
                    {
                        WordCodeNode = xmlDoc.CreateNode(XmlNodeType.Element, "WordCode", null);
                        ((XmlElement)WordCodeNode).SetAttribute("Code", dr["WordCode"].ToString());
                        ((XmlElement)WordCodeNode).SetAttribute("Name", dr["WordName"].ToString());
                        // Every column other than WordCode and WordName becomes a Language child,
                        // so a DBNull cell is written as an empty LanguageText rather than left
                        // out, and reading the file back gives "" for it.
                        foreach (DataColumn drc in pDt.Columns)
                        {
                            if (drc.ColumnName != "WordCode" && drc.ColumnName != "WordName")
                            {
                                LanNode = xmlDoc.CreateNode(XmlNodeType.Element, "Language", null);
                                ((XmlElement)LanNode).SetAttribute("LanguageCode", drc.ColumnName);
                                ((XmlElement)LanNode).SetAttribute("LanguageText", dr[drc.ColumnName].ToString());
                                WordCodeNode.AppendChild(LanNode);
                            }
                        }
                        root.AppendChild(WordCodeNode);
                    }
                    xmlDoc.Save(pFilePath);
                }
            }
            catch
            {
                throw;
            }
        }

        public void _WriteDtToXmlMultiMapping(string pFilePath, DataTable pDt)
        {
            try
            {
                // An empty table still writes an empty Root, so deleting the last form is saved.
                if (pDt == null)
                {
                    return;
                }
                // As with the other writers, the old file is deleted and rebuilt in full.
                if (File.Exists(pFilePath))
                {
                    File.Delete(pFilePath);
                }
                string dirPath = Path.GetDirectoryName(pFilePath);
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                if (Directory.Exists(dirPath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    XmlNode node = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");
                    xmlDoc.AppendChild(node);
                    XmlNode root = xmlDoc.CreateElement("Root");
                    xmlDoc.AppendChild(root);

                    // Sorted by FormName and then ControlName and grouped by form, so each form
                    // appears once with its mappings in control-name order; an empty table gives
                    // no groups and only the Root element.
                    var groups = (from DataRow d in pDt.AsEnumerable() orderby d.Field<string>("FormName"), d.Field<string>("ControlName")
                                  group d by d.Field<string>("FormName") into g select g).ToList();
                    foreach (var item in groups)
                    {
                        XmlNode FormNode = xmlDoc.CreateNode(XmlNodeType.Element, "Form", null);
                        ((XmlElement)FormNode).SetAttribute("Name", item.First().Field<string>("FormName"));
                        item.ToList().ForEach(dr =>
                        {
                            XmlNode MapNode = xmlDoc.CreateNode(XmlNodeType.Element, "Mapping", null);
                            ((XmlElement)MapNode).SetAttribute("ControlName", dr.Field<string>("ControlName"));
                            ((XmlElement)MapNode).SetAttribute("WordCode", dr.Field<string>("WordCode"));
                            FormNode.AppendChild(MapNode);
                        });
                        root.AppendChild(FormNode);
                    }
                    xmlDoc.Save(pFilePath);
                }
            }
            catch
            {
                throw;
            }
        }

        
        #endregion

        #endregion
    }
}
