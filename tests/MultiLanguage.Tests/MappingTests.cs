/*
 * Tests B_Common's mapping handling. GetMapping reads Mapping.xml into
 * FormName/ControlName/WordCode rows, and SaveMapping writes them back under one Form element per
 * form. ReadExcel plus ImportMapping merge spreadsheet rows into the existing mapping.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using MultiLanguage.BLL;
using Xunit;

namespace MultiLanguage.Tests
{
    public class MappingTests
    {
        const string Mapping =
            "<Form Name='frm_Main'><Mapping ControlName='tsmiImport' WordCode='W0005'/><Mapping ControlName='frm_Main' WordCode='W0001'/></Form>" +
            "<Form Name='frm_Other'><Mapping ControlName='btnSave' WordCode='W0002'/></Form>";

        /// <summary>
        /// Flattens rows to sorted "form/control/code" strings, so comparisons ignore row order; an
        /// empty code leaves a trailing slash.
        /// </summary>
        static string[] Rows(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(r => r["FormName"] + "/" + r["ControlName"] + "/" + r["WordCode"]).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void MappingRoundTripsWithOneFormElementPerForm()
        {
            using (TestFiles files = new TestFiles(null, Mapping))
            {
                B_Common bc = new B_Common();
                DataTable dt = bc.GetMapping();
                // The expected strings are in sorted order, not in file order.
                Assert.Equal(new[] { "frm_Main/frm_Main/W0001", "frm_Main/tsmiImport/W0005", "frm_Other/btnSave/W0002" }, Rows(dt));

                dt.Rows.Add("frm_Other", "btnAdd", "W0003");
                bc.SaveMapping(dt);
                XmlDocument doc = new XmlDocument();
                doc.Load(files.FullPath("Mapping.xml"));
                // After a second frm_Other row is added, the file still has exactly one Form
                // element per form name.
                Assert.Equal(new[] { "frm_Main", "frm_Other" }, doc.SelectNodes("/Root/Form").Cast<XmlElement>().Select(e => e.GetAttribute("Name")));
                Assert.Equal(Rows(dt), Rows(bc.GetMapping()));

                // Saving an empty table leaves a file with no mappings.
                dt.Clear();
                bc.SaveMapping(dt);
                Assert.Empty(bc.GetMapping().Rows);
            }
        }

        [Fact]
        public void ExcelRowsImportIntoTheMapping()
        {
            using (new TestFiles(null, Mapping))
            {
                B_Common bc = new B_Common();
                // Mapping.xlsx is read from the test binaries' directory.
                DataTable excel = bc.ReadExcel(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mapping.xlsx"));
                Assert.Equal(new[] { "FormName", "ControlName", "WordCode" }, excel.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new[] { "frm_Main/tsmiImport/W0008", "frm_Other/btnOK/W0009", "frm_Other/lblEmpty/" }, Rows(excel));

                // Drops the lblEmpty row, which has no word code, before the import.
                excel.Rows.RemoveAt(2);
                bc.ImportMapping(excel);
                // frm_Main/tsmiImport moves from W0005 to W0008, btnOK is added, and
                // frm_Main/frm_Main and btnSave are kept. Rows are therefore matched on form plus
                // control.
                Assert.Equal(new[] { "frm_Main/frm_Main/W0001", "frm_Main/tsmiImport/W0008", "frm_Other/btnOK/W0009", "frm_Other/btnSave/W0002" }, Rows(bc.GetMapping()));
            }
        }
    }
}
