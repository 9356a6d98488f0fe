/*
 * Builds .xls and .csv contact files in fresh temp folders and drives the import wizard's
 * controller through its steps as the form's buttons would. It checks success and failure counts,
 * the failed-row report, group membership and that a second import adds no duplicate. The second
 * test then exports the contacts to .xls, .xlsx and .csv and reads each file back. Both tests
 * share the collection's local database, so each assertion picks out its rows by name or phone
 * rather than relying on an empty table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using WinValriVel.Core.Contact;
using WinValriVel.Core.ImportAndExport;
using WinValriVel.Core.ImportAndExport.RelationMap;
using WinValriVel.ImportAndExportForm;
using Xunit;

namespace WinValriVel.Tests
{
    [Collection("LocalDatabase")]
    public class ImportExportTests
    {
        private static string Folder()
        {
            // A new GUID per call gives each test its own folder, so the fixed file names written
            // below never clash with files from other tests or runs.
            string folder = Path.Combine(Path.GetTempPath(), "winvalrivel-import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static string WriteXls(string folder, string[][] rows)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("客户");
            for (int r = 0; r < rows.Length; r++)
            {
                // Row 0 holds the header, and every cell is written as a string, so phone numbers
                // such as 13817030001 are text cells rather than numbers.
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            string path = Path.Combine(folder, "客户.xls");
            using (FileStream stream = new FileStream(path, FileMode.Create))
                workbook.Write(stream);
            return path;
        }

        /// <summary>
        /// The wizard's steps as its Next button drives them, then its Run button's import.
        /// </summary>
        private static ControllerForImport RunWizard(string file, string group, EnumConflictProcessPolicy policy)
        {
            // The form is created and shown before ControllerForImport.Instance is read, and the
            // controller's state is then set directly instead of through the form's controls.
            using (FormImport form = new FormImport())
            {
                form.Show();
                ControllerForImport controller = ControllerForImport.Instance;
                controller.FileName = file;
                controller.IsIncludeHeader = true;
                // The first Next moves from step 0 to 1 with the file and header flag already set,
                // and WorksheetList is read only after it to pick the first sheet.
                controller.NextStep(null, EventArgs.Empty);
                Assert.Equal(1, controller.CurrentStep);
                controller.SheetName = controller.WorksheetList[0];
                if (group != null)
                {
                    // The group is found by its display name in LabelTable and checked by its ID;
                    // with a null group no label is checked.
                    foreach (DataRow label in controller.LabelTable.Rows)
                        if ((string)label["Name"] == group)
                            controller.LabelListForChecked.Add((string)label["ID"]);
                }
                // Two Nexts take the wizard from step 1 to step 3 and one more to step 4, where
                // the conflict policy is set just before the import runs.
                controller.NextStep(null, EventArgs.Empty);
                controller.NextStep(null, EventArgs.Empty);
                Assert.Equal(3, controller.CurrentStep);
                controller.NextStep(null, EventArgs.Empty);
                Assert.Equal(4, controller.CurrentStep);
                controller.ConflictProcessPolicy = policy;
                controller.ImportDataFromDataSource();
                form.Close();
                return controller;
            }
        }

        [Fact]
        public void XlsImportIntoAGroupReportsFailedRowsAndDoesNotDuplicate()
        {
            Assert.True(LinkManAccessManager.AddLinkManGroup("导入组"));
            LinkManGroup group = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers().Single(g => g.GroupName == "导入组");
            string file = WriteXls(Folder(), new[]
            {
                new[] { "姓名", "手机号码", "公司名称", "电子邮件" },
                new[] { "韩梅梅", "13817030001", "星光商贸", "hmm@example.com" },
                new[] { "李雷", "13817030002", "星光商贸", "" },
                new[] { "", "13817030003", "无名公司", "" },
                new[] { "赵六", "1381703000X", "", "" },
                new[] { "林涛", "13817030004", "", "" }
            });

            // Of the five data rows, the first, second and fifth import and the fourth, whose
            // phone ends in X, fails. The third, with an empty name, is counted as neither, which
            // gives 3 and 1.
            ControllerForImport controller = RunWizard(file, "导入组", EnumConflictProcessPolicy.PrimaryTarget);
            Assert.Equal(3, controller.NumberSuccess);
            Assert.Equal(1, controller.NumberFail);
            DataRow failed = controller.ImportConflictDataTable.Rows.Cast<DataRow>().Single();
            Assert.Equal("1381703000X", failed["手机号码"]);
            // The failure reason sits in the conflict table's last column, after the copied source
            // columns such as 手机号码.
            Assert.Contains("手机号码是否存在特殊字符", Convert.ToString(failed[controller.ImportConflictDataTable.Columns.Count - 1]));
            // The empty-name row leaves no contact behind for its phone.
            Assert.Null(LinkManAccessManager.GetLinkManInfoByPhone("13817030003"));
            List<LinkMan> members = LinkManAccessManager.GetLinkmanByLabelID(group.GroupId);
            Assert.Equal(new[] { "李雷", "林涛", "韩梅梅" }, members.Select(l => l.Name).OrderBy(n => n).ToArray());
            Assert.Equal("13817030001", LinkManAccessManager.GetLinkManInfoByPhone("13817030001").Phone0);

            // The same file is imported again with no group; the single match by name shows the
            // PrimaryTarget run did not add a second copy of an existing contact.
            RunWizard(file, null, EnumConflictProcessPolicy.PrimaryTarget);
            Assert.Single(LinkManAccessManager.GetAllLinkman(), l => l.Name == "韩梅梅");
        }

        [Fact]
        public void CsvImportAndExportToXlsXlsxAndCsvReadBack()
        {
            string folder = Folder();
            string csv = Path.Combine(folder, "名单.csv");
            // Line feed line endings; a quoted value with a comma and doubled quotes.
            File.WriteAllText(csv, "姓名,手机号码,备注\n杨光,13817040001,\"老客户, \"\"VIP\"\"\"\n", Encoding.GetEncoding("GB2312"));
            DataTable preview;
            // With the header flag set, the preview holds only the one data row, not the header
            // line.
            Assert.True(HelperForExcel.LoadDataFromExcel(csv, "名单", true, 0, 50, out preview));
            Assert.Equal(1, preview.Rows.Count);
            Assert.Equal(1, RunWizard(csv, null, EnumConflictProcessPolicy.PrimaryTarget).NumberSuccess);
            // The quoted field keeps its comma, and its doubled quotes become single ones.
            Assert.Equal("老客户, \"VIP\"", LinkManAccessManager.GetLinkManInfoByPhone("13817040001").Note);

            // The order of this list sets the export's column order: the contact name is column 0
            // and FIELD_PHONE0 is column 8, which are the two cells the .xlsx branch reads.
            List<string> fields = new List<string>
            {
                DEFAULTFORIMPORTANDEXPORT.FIELD_CONTACTNAME, DEFAULTFORIMPORTANDEXPORT.FIELD_GENDER, DEFAULTFORIMPORTANDEXPORT.FIELD_BIRTHDAY,
                DEFAULTFORIMPORTANDEXPORT.FIELD_RESERVE, DEFAULTFORIMPORTANDEXPORT.FIELD_MEMBERID, DEFAULTFORIMPORTANDEXPORT.FIELD_COMPANYNAME,
                DEFAULTFORIMPORTANDEXPORT.FIELD_DEPARTMENT, DEFAULTFORIMPORTANDEXPORT.FIELD_PRINCIPALSHIP, DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE0,
                DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE1, DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE2, DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE3,
                DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE4, DEFAULTFORIMPORTANDEXPORT.FIELD_FAX, DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS0,
                DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS1, DEFAULTFORIMPORTANDEXPORT.FIELD_EMAIL0, DEFAULTFORIMPORTANDEXPORT.FIELD_MSN,
                DEFAULTFORIMPORTANDEXPORT.FIELD_IM, DEFAULTFORIMPORTANDEXPORT.FIELD_DESCRIPTION, DEFAULTFORIMPORTANDEXPORT.FIELD_GROUPING
            };
            Dictionary<string, string> groups = new Dictionary<string, string> { { "未分组", "未分组" } };
            foreach (string extension in new[] { ".xls", ".xlsx", ".csv" })
            {
                DataSet data;
                // The last argument is true for .xls and .xlsx and false for .csv, and each export
                // goes to its own file in the same folder.
                Assert.True(SqlServerCEManager.Instance.GetContactDetailForExport(fields, groups, out data, extension != ".csv"), "data " + extension);
                string file = Path.Combine(folder, "联系人名单" + extension);
                Assert.True(HelperForExcel.ExportDataByExtension(file, data, extension), "export " + extension);
                DataTable back;
                if (extension == ".csv")
                {
                    // The import's full load reads the exported file, not the CSV imported before.
                    Assert.True(HelperForExcel.LoadDataFromExcel(file, "联系人名单", true, out back), "csv");
                    // The exported header carries the export field names, so the gender column is
                    // present even though the imported CSV had none.
                    Assert.True(back.Columns.Contains(DEFAULTFORIMPORTANDEXPORT.FIELD_GENDER), "csv columns");
                    Assert.Equal("老客户, \"VIP\"", back.Rows.Cast<DataRow>().Single(r => (string)r["姓名"] == "杨光")["备注"]);
                }
                else if (extension == ".xlsx")
                {
                    // .xlsx is written for Excel users but is not an import format here; read it with NPOI.
                    back = new DataTable();
                    back.Columns.Add("姓名");
                    back.Columns.Add("手机号码");
                    using (FileStream stream = File.OpenRead(file))
                    {
                        ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                        // Row 0 is the header, so data starts at row 1; LastRowNum is the last
                        // row's index, hence the <= comparison.
                        for (int r = 1; r <= sheet.LastRowNum; r++)
                            back.Rows.Add(Convert.ToString(sheet.GetRow(r).GetCell(0)), Convert.ToString(sheet.GetRow(r).GetCell(8)));
                    }
                }
                else
                {
                    List<string> sheets;
                    Assert.True(HelperForExcel.GetSheets(file, out sheets), "sheets " + extension);
                    MapManager.Instance.DicItemContactConfirm.Clear();
                    Assert.True(HelperForExcel.LoadDataFromExcel(file, sheets[0], true, out back), "load " + extension);
                }
                // Phone cells are trimmed before comparison, and the failure message lists the row
                // count and column names to show what was read.
                Assert.True(back.Rows.Cast<DataRow>().Any(r => (string)r["姓名"] == "杨光" && Convert.ToString(r["手机号码"]).Trim() == "13817040001"), "read back " + extension + " " + back.Rows.Count + " " + string.Join("|", back.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            }

            // A record longer than the header cannot be read: the load fails instead of giving no table.
            string longer = Path.Combine(folder, "多列.csv");
            // The header has one column, and the record has two.
            File.WriteAllText(longer, "姓名\r\n杨光,13817040001\r\n", Encoding.GetEncoding("GB2312"));
            DataTable table;
            Assert.False(HelperForExcel.LoadDataFromExcel(longer, "多列", true, 0, 50, out table));
        }
    }
}
