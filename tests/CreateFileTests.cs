/*
 * Tests for CreateFileClass: saving settings to a .bin file and a settings workbook, reading the
 * .bin back, and appending dashboard readings to a recording workbook. Every test writes under one
 * temporary stem with a fresh GUID, and Dispose removes the .bin and .xlsx it leaves behind.
 * Settings gathers all Para_Dis fields of EditClass_para by reflection, and Filled gives each one
 * a distinct value, so each setting can be compared between what was saved and what was read or
 * written. Progress events are collected so the last reported percentage can be checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Communicate;
using CreateFile;
using Device_parameter;
using OfficeOpenXml;
using Xunit;

namespace tests
{
    public class CreateFileTests : IDisposable
    {
        /// <summary>
        /// The "N" GUID format gives 32 hex digits without hyphens, so runs never share files; each
        /// test adds the extension it needs.
        /// </summary>
        private readonly string stem = Path.Combine(Path.GetTempPath(), "settings-test-" + Guid.NewGuid().ToString("N"));
        private readonly List<int> progress = new List<int>();
        private readonly CreateFileClass files = new CreateFileClass();

        public CreateFileTests()
        {
            // Since xUnit makes a new instance per test, progress holds only the events of the
            // current test.
            files._UpdateProgressEventHandler += (s, e) => progress.Add(e.Percentage);
        }

        public void Dispose()
        {
            foreach (var f in new[] { stem + ".bin", stem + ".xlsx" }.Where(File.Exists))
            {
                // File.Delete throws on a read-only file, so the attribute has to be cleared
                // first.
                File.SetAttributes(f, FileAttributes.Normal); // the .bin is saved read-only
                File.Delete(f);
            }
        }

        /// <summary>The 175 settings in declaration order, which is also the file and sheet order.</summary>
        private static Para_Dis[] Settings(EditClass_para s) =>
            typeof(EditClass_para).GetFields(BindingFlags.Public | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(Para_Dis)).Select(f => (Para_Dis)f.GetValue(s)).ToArray();

        /// <summary>
        /// Gives every setting a distinct value the way the form does: a list index (Get_Long) or a
        /// shown value raw/div (Get_Float). Two lists are left unselected (65535).
        /// </summary>
        private static EditClass_para Filled()
        {
            var s = new EditClass_para();
            var all = Settings(s);
            for (int k = 0; k < all.Length; k++)
            {
                // Lists get index k modulo the list length, which is always a valid entry; other
                // settings get (Min + (7*k) % 97) / div, so for k = 10 the raw value is Min + 70.
                if (all[k].collvalue != null)
                    all[k].Presentlong = k % all[k].collvalue.Length;
                else
                    all[k].PresentFloat = (all[k].Min + 7 * k % 97) / (double)all[k].div;
            }
            // Index 3 is checked later to show as "9600".
            s.Edit_BAUD_RATE.Presentlong = 3;
            // 65535 marks an unselected list, which the workbook must show as "Disable".
            s.Edit_PARITY.Presentlong = 65535;
            s.Edit_SENS_OPEN_FUNC.Presentlong = 65535;
            // 5.5 is checked later as the one-decimal text of a divided value.
            s.Edit_LLOP_V1.PresentFloat = 5.5;
            return s;
        }

        [Fact]
        public void BinFile_ReadBackGivesEverySettingItsSavedValue()
        {
            var saved = Filled();
            Assert.Equal("", files.SaveDataInBinFile(saved, stem + ".xlsx")); // written beside the workbook as .bin
            Assert.True(File.Exists(stem + ".bin"));

            var read = new EditClass_para();
            Assert.Equal("", files.Setting_readBin_File(ref read, stem + ".bin"));

            var expected = Settings(saved);
            var actual = Settings(read);
            Assert.Equal(175, actual.Length);
            for (int k = 0; k < actual.Length; k++)
            {
                // Lists are compared by index and others by exact double, so the .bin round trip
                // must give back, for example, exactly 5.5.
                if (expected[k].collvalue != null)
                    Assert.Equal(expected[k].Presentlong, actual[k].Presentlong);
                else
                    Assert.Equal(expected[k].PresentFloat, actual[k].PresentFloat);
            }
            // The save and the read must finish with a progress event of 100.
            Assert.Equal(100, progress.Last());
        }

        [Fact]
        public void Recording_OverAnExistingFile_StartsTheWorkbookThenAppendsEachReading()
        {
            // The existing file is plain text, not a workbook, and two calls must still leave a
            // header row and then one row per reading.
            File.WriteAllText(stem + ".xlsx", "an earlier file");
            var reading = new Display_para();
            reading.Pressure.PresentString = "3.50 Kg/cm^(2)";

            files.GenerateDashBoard(stem + ".xlsx", reading);
            files.GenerateDashBoard(stem + ".xlsx", reading);

            using (var book = new ExcelPackage(new FileInfo(stem + ".xlsx")))
            {
                var sheet = book.Workbook.Worksheets["Recording"];
                Assert.Equal("Rec Time", sheet.Cells[1, 1].Text);
                // The pressure text goes to column 5 of rows 2 and 3, one row for each call.
                Assert.Equal(new[] { "3.50 Kg/cm^(2)", "3.50 Kg/cm^(2)" }, new[] { sheet.Cells[2, 5].Text, sheet.Cells[3, 5].Text });
            }
        }

        [Fact]
        public void SettingsWorkbook_ListsEverySettingWithItsValueAndUnit()
        {
            var s = Filled();
            var detail = new Device_detail { Product_Name = "prod", Version = "v1" };
            Assert.Equal("", files.SaveDataInExcelFile(s, stem + ".xlsx", detail));
            // Saving the workbook also writes the .bin beside it.
            Assert.True(File.Exists(stem + ".bin"));

            using (var book = new ExcelPackage(new FileInfo(stem + ".xlsx")))
            {
                var sheet = book.Workbook.Worksheets["Setting"];
                Assert.NotNull(sheet);
                // A setting row: Sno in A, name in B:F, value in G:I, unit in J.
                var rows = Enumerable.Range(1, sheet.Dimension.End.Row)
                    .Where(r => int.TryParse(sheet.Cells[r, 1].Text, out _))
                    .ToDictionary(r => sheet.Cells[r, 1].Text, r => new[] { sheet.Cells[r, 2].Text, sheet.Cells[r, 7].Text, sheet.Cells[r, 10].Text });

                var all = Settings(s);
                Assert.Equal(all.Length, rows.Count);
                for (int k = 0; k < all.Length; k++)
                {
                    var p = all[k];
                    // Expected text is the list entry, or "Disable" for 65535; numbers use "0.0"
                    // when div is above 1, so 7.3 shows as "7.3", and the default format
                    // otherwise.
                    string value = p.collvalue != null
                        ? (p.Presentlong == 65535 ? "Disable" : p.collvalue[p.Presentlong])
                        : p.PresentFloat.ToString(p.div > 1 ? "0.0" : "");
                    Assert.Equal(new[] { p.DName, value, p.lblUnit }, rows[(k + 1).ToString()]);
                }
                // A setting's row is found by its position in declaration order plus one.
                string Value(Para_Dis p) => rows[(Array.IndexOf(all, p) + 1).ToString()][1];
                Assert.Equal("9600", Value(s.Edit_BAUD_RATE));
                Assert.Equal("Disable", Value(s.Edit_PARITY));
                // Formatted with the current culture, like the expected values above, so the
                // decimal separator matches.
                Assert.Equal(5.5.ToString("0.0"), Value(s.Edit_LLOP_V1));
            }
        }
    }
}
