using System;
using System.Data;
using System.IO;
using ExcelDataReader;

namespace MultiLanguage.DAL
{
    /// <summary>
    /// Reads the first worksheet of an .xls or .xlsx file, its first row giving the column names.
    /// </summary>
    public class D_Excel
    {
        public DataTable GetExcelData(string path)
        {
            try
            {
                DataTable dt = new DataTable();
                using (FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(fs))
                {
                    if (!reader.Read())
                    {
                        return dt;
                    }
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        dt.Columns.Add(Convert.ToString(reader.GetValue(i)));
                    }
                    while (reader.Read())
                    {
                        DataRow dr = dt.NewRow();
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            // An empty cell gives null, which Convert.ToString turns into "".
                            dr[i] = Convert.ToString(reader.GetValue(i));
                        }
                        dt.Rows.Add(dr);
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
