/*
 * Turns controller data held in Device_parameter objects into EPPlus workbooks and a binary
 * settings file, and reads that file back. GenerateDashBoard keeps one package across calls. On
 * each call it appends a time-stamped row of readings and the names of flags whose value is 1,
 * then saves the whole package again. SaveDataInExcelFile and Combineallreport instead build a new
 * single-sheet workbook on every call, from the settings, the clock, the current values and the
 * event and fault lists. SaveDataInBinFile and Setting_readBin_File share one fixed order of
 * settings, stored as strings with no names, so that order is the file format. Every cell goes
 * through DashDataFill or DataFill, which take a row from the caller, keep the column in fields,
 * merge nocol columns and move on, starting again at column 1 whenever the row changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using OfficeOpenXml;

namespace CreateFile
{
    /// <summary>
    /// Builds the Excel recording sheet, the settings, event and fault reports, and the binary
    /// settings file. The public save and load methods other than GenerateDashBoard raise
    /// _UpdateProgressEventHandler without a null check, so a handler must be attached before any
    /// of them is called.
    /// </summary>
    class CreateFileClass
    {
        /// <summary>
        /// Raised with a percentage. The load and save methods report 10 first and 100 last,
        /// whether or not they succeed, with steps such as 20, 40, 50 and 70 in between.
        /// SaveDataInExcelFile calls SaveDataInBinFile after its own 70, so a listener sees the
        /// value fall back to 10, climb again, and reach 100 twice at the end.
        /// </summary>
        public event Device_parameter.UpdateProgressEventHandler _UpdateProgressEventHandler;
        /// <summary>
        /// Text of the title cell at the top of the settings and combined reports, merged across
        /// ten columns and two rows. If left empty, the title cell is still written, blank and
        /// shaded, and still takes rows 1 and 2.
        /// </summary>
        public string CompanyName = "";
        #region verable

        /// <summary>
        /// Row cursor for the recording sheet. It lives for as long as the instance, so each call
        /// appends one row below the previous one. It goes back to 1 only when a new workbook is
        /// started.
        /// </summary>
        int DashRowInc = 1;
        /// <summary>
        /// Row that DashCol currently belongs to. DashDataFill compares the row it is given with
        /// this value; on any difference it stores the new row and puts DashCol back to 1. Starting
        /// at 0, below every row used, makes the very first call reset the column.
        /// </summary>
        int DashRow = 0;
        /// <summary>
        /// Next free column on DashRow. Each DashDataFill call moves it past the cells it
        /// merged.
        /// </summary>
        int DashCol = 0;

        /// <summary>
        /// Kept between calls so rows can be appended. It is created when the target file is
        /// missing or no package is held yet; otherwise the package already held in memory is
        /// written again. The file on disk is not read.
        /// </summary>
        ExcelPackage _DashboardExcelPackage;

        /// <summary>
        /// Row and column cursors shared by DataFill across every report method. Callers reset
        /// SheetRow to 0 so the first write starts again at column 1.
        /// </summary>
        int SheetRow = 0, SheetCol = 0;

        #endregion verable

        #region dashBoard
        /// <summary>
        /// this function appends one dashboard recording row to the excel file
        /// </summary>
        /// <param name="Filename"></param>
        /// <param name="_Dashboard"></param>
        public void GenerateDashBoard(string Filename, Device_parameter.Display_para _Dashboard)
        {
            // Every exception below is discarded, whether from EPPlus, from file access or from a
            // null member of _Dashboard. The caller gets no result and no progress event. Cells
            // written before the failure stay in the package held in memory, and DashRowInc has
            // already moved on.
            try
            {
                // Only the empty string stops here. A null name passes this check and File.Exists
                // reports false, so the held package is replaced by a new one. The FileInfo
                // constructor then throws on null, and the catch below hides that.
                if (Filename == "")
                    return;
                // A missing file, or a first recording over an existing one, starts a new workbook
                // with a single "Recording" sheet. newbook decides below whether to write the
                // header row.
                bool newbook = !File.Exists(Filename) || _DashboardExcelPackage == null;
                if (newbook)
                {
                    // Replacing the field drops every row held from earlier calls, so the next
                    // save writes only the header and this row over the file. File.Exists is
                    // checked on each call, so this also happens when the file is deleted or moved
                    // between recordings.
                    _DashboardExcelPackage = new ExcelPackage();
                    // The sheet is looked up again by this name just below, so the two texts must
                    // stay the same.
                    _DashboardExcelPackage.Workbook.Worksheets.Add("Recording");

                }
                ExcelWorksheet worksheet = _DashboardExcelPackage.Workbook.Worksheets["Recording"];
                worksheet.View.ShowGridLines = false;
                // Protection is switched on with no password and set again on every call. It only
                // affects how the sheet behaves once opened in Excel; it does not stop the cell
                // writes made here through EPPlus.
                worksheet.Protection.IsProtected = true;
                // The header row is written only for a new workbook, so the column layout is fixed
                // by the first call. Header widths are 4 for time, 3 for each of the nine readings,
                // and 8 each for faults and warnings: 4 + 27 + 16 = 47 columns.
                if (newbook)
                {
                    // The header goes on row 1. None of the header calls below passes a sizerow,
                    // so they read DashRowInc through ref but leave it at 1.
                    DashRowInc = 1;
                    // Header cell positions: Rec Time in A to D, the nine reading names three
                    // columns each from E to AE, Faults status in AF to AM and Waring status in AN
                    // to AU.
                    DashDataFill(ref worksheet, ref DashRowInc, 4, "Rec Time", "H", 0);
                    // The header text comes from each reading's DName at the moment the workbook
                    // is created. A later change to these names does not reach the header of the
                    // same workbook, because the header is written only when newbook is true.
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.Pressure.DName, "H", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.Temperature.DName, "H", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.Fuellevel.DName, "H", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.oiltemp.DName, "H", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.RPM.DName, "H", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.DueServiceHour.DName, "H", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.VolBattery.DName, "H", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.chgaltvolt.DName, "H", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.GenRunHour.DName, "H", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 8, "Faults status", "H", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 8, "Waring status", "H", 0);
                    // FreezePanes(2, 1) freezes everything above row 2 and nothing to the left of
                    // column 1, so the header row stays in view while the recordings scroll.
                    worksheet.View.FreezePanes(2, 1);

                }
                // Moves to the row for this recording. In a new workbook that is row 2, and each
                // later call adds one: the third recording since the workbook was started lands on
                // row 4.
                DashRowInc++;
                // Local time with a two-digit year and a 24-hour clock, written as text. In a
                // custom format the slash is replaced by the current culture's date separator. The
                // result fails the number test in DashDataFill, so it is centred across A to D.
                DashDataFill(ref worksheet, ref DashRowInc, 4, DateTime.Now.ToString("dd/MM/yy HH:mm:ss"), "N", 0);

                // Both strings are assigned only in the readings branch; the status branch writes
                // neither.
                string faultNames, warningNames;
                #region dashboard data string
                // A non-empty status string takes the place of the readings in one 18-column cell,
                // narrower than their 27 columns. The rest of the row, faults and warnings too,
                // stays empty.
                if (_Dashboard.Rec_DashStatus.PresentString != "")
                {
                    // Covers columns E to V. This branch skips the fault and warning cells, so
                    // columns W to AU of the row get no value, no border and no merge.
                    DashDataFill(ref worksheet, ref DashRowInc, 18, _Dashboard.Rec_DashStatus.PresentString, "N", 0);

                }
                else
                {
                    // Same columns as the headers: Pressure in E to G, Temperature in H to J, and
                    // so on up to GenRunHour in AC to AE. A PresentString that parses as a number
                    // is right aligned; any other text, units included, is centred.
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.Pressure.PresentString, "N", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.Temperature.PresentString, "N", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.Fuellevel.PresentString, "N", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.oiltemp.PresentString, "N", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.RPM.PresentString, "N", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.DueServiceHour.PresentString, "N", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.VolBattery.PresentString, "N", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.chgaltvolt.PresentString, "N", 0);
                    DashDataFill(ref worksheet, ref DashRowInc, 3, _Dashboard.GenRunHour.PresentString, "N", 0);

                    // A flag is listed only when its Presentlong equals exactly 1; 0 and every
                    // other value leave it out. Names are joined in the order checked, each
                    // followed by " - ", so two set flags named A and B give "A - B - ", with the
                    // separator also at the end.
                    faultNames = "";
                    if (_Dashboard.Fault_Fueltrip.Presentlong == 1) faultNames += _Dashboard.Fault_Fueltrip.DName + " - ";
                    if (_Dashboard.Fault_LLOPtrip.Presentlong == 1) faultNames += _Dashboard.Fault_LLOPtrip.DName + " - ";
                    if (_Dashboard.Fault_HWTtrip.Presentlong == 1) faultNames += _Dashboard.Fault_HWTtrip.DName + " - ";
                    if (_Dashboard.Fault_Emergency.Presentlong == 1) faultNames += _Dashboard.Fault_Emergency.DName + " - ";
                    if (_Dashboard.Fault_GenOverFreq.Presentlong == 1) faultNames += _Dashboard.Fault_GenOverFreq.DName + " - ";
                    if (_Dashboard.Fault_GenUnderFreq.Presentlong == 1) faultNames += _Dashboard.Fault_GenUnderFreq.DName + " - ";
                    if (_Dashboard.Fault_RWL.Presentlong == 1) faultNames += _Dashboard.Fault_RWL.DName + " - ";
                    if (_Dashboard.Fault_Charger.Presentlong == 1) faultNames += _Dashboard.Fault_Charger.DName + " - ";

                    if (_Dashboard.Fault_FailToStart.Presentlong == 1) faultNames += _Dashboard.Fault_FailToStart.DName + " - ";
                    if (_Dashboard.Fault_FailtToStop.Presentlong == 1) faultNames += _Dashboard.Fault_FailtToStop.DName + " - ";

                    if (_Dashboard.FAULT_FUEL_OPEN.Presentlong == 1) faultNames += _Dashboard.FAULT_FUEL_OPEN.DName + " - ";
                    if (_Dashboard.FAULT_LLOP_OPEN.Presentlong == 1) faultNames += _Dashboard.FAULT_LLOP_OPEN.DName + " - ";
                    if (_Dashboard.FAULT_HWT_OPEN.Presentlong == 1) faultNames += _Dashboard.FAULT_HWT_OPEN.DName + " - ";
                    if (_Dashboard.FAULT_OIL_OPEN.Presentlong == 1) faultNames += _Dashboard.FAULT_OIL_OPEN.DName + " - ";

                    if (_Dashboard.FAULT_OIL_LEVEL.Presentlong == 1) faultNames += _Dashboard.FAULT_OIL_LEVEL.DName + " - ";
                    if (_Dashboard.FAULT_OIL_TEMP.Presentlong == 1) faultNames += _Dashboard.FAULT_OIL_TEMP.DName + " - ";
                    if (_Dashboard.FAULT_CAN_COMM.Presentlong == 1) faultNames += _Dashboard.FAULT_CAN_COMM.DName + " - ";

                    // Entries in this group whose names carry Warn are added to the fault text,
                    // not to the warning text built further down.
                    if (_Dashboard.FAULT_Warn_LLOP_Trip.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_LLOP_Trip.DName + " - ";
                    if (_Dashboard.FAULT_Warn_HWT_Trip.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_HWT_Trip.DName + " - ";
                    if (_Dashboard.FAULT_Warn_OIL_LEVEL.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_OIL_LEVEL.DName + " - ";
                    if (_Dashboard.FAULT_Warn_OIL_TEMP.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_OIL_TEMP.DName + " - ";
                    if (_Dashboard.FAULT_Warn_Gen_OF.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_Gen_OF.DName + " - ";
                    if (_Dashboard.FAULT_Warn_Gen_UF.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_Gen_UF.DName + " - ";
                    if (_Dashboard.FAULT_Warn_RWL.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_RWL.DName + " - ";
                    if (_Dashboard.FAULT_Warn_Charger.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_Charger.DName + " - ";

                    // With no flag set, the cell gets the empty string. It is still bordered and
                    // merged over AF to AM, and centred, because an empty string does not parse as
                    // a number.
                    DashDataFill(ref worksheet, ref DashRowInc, 8, faultNames, "N", 0);
                    warningNames = "";
                    // Eight warning flags are checked the same way, and together they fill the
                    // last cell, from AN to AU.
                    if (_Dashboard.Warn_FuelOpenwarn.Presentlong == 1) warningNames += _Dashboard.Warn_FuelOpenwarn.DName + " - ";
                    if (_Dashboard.Warn_llopopenwarn.Presentlong == 1) warningNames += _Dashboard.Warn_llopopenwarn.DName + " - ";
                    if (_Dashboard.Warn_HwtOpenwarn.Presentlong == 1) warningNames += _Dashboard.Warn_HwtOpenwarn.DName + " - ";
                    if (_Dashboard.Warn_OILOpenwarn.Presentlong == 1) warningNames += _Dashboard.Warn_OILOpenwarn.DName + " - ";

                    if (_Dashboard.Warn_Fuelwarn.Presentlong == 1) warningNames += _Dashboard.Warn_Fuelwarn.DName + " - ";
                    if (_Dashboard.Warn_ServicerunWarning.Presentlong == 1) warningNames += _Dashboard.Warn_ServicerunWarning.DName + " - ";
                    if (_Dashboard.Warn_BatteryVoltwarn.Presentlong == 1) warningNames += _Dashboard.Warn_BatteryVoltwarn.DName + " - ";
                    if (_Dashboard.Warn_SENSOR_COMMON_WARN.Presentlong == 1) warningNames += _Dashboard.Warn_SENSOR_COMMON_WARN.DName + " - ";

                    DashDataFill(ref worksheet, ref DashRowInc, 8, warningNames, "N", 0);
                }
                #endregion dashboard data
                // SaveAs serialises the entire package on every call, so the file holds every row
                // recorded since the package was created, and each call takes longer as rows build
                // up. If the file is locked by another program, the save throws and the catch
                // discards the error.
                FileInfo info = new FileInfo(Filename);

                _DashboardExcelPackage.SaveAs(info);

            }
            catch
            {
            }
        }
        /// <summary>
        /// this function use for fill excelfile
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="row"></param>
        /// <param name="nocol"></param>
        /// <param name="val"></param>
        /// <param name="heading"></param>
        /// <param name="sizerow"></param>
        void DashDataFill(ref ExcelWorksheet worksheet, ref int row, int nocol, string val, string heading = "N", int sizerow = 0)
        {
            #region vidalisation

            // A change of row restarts the column at 1. Callers therefore never pass a column:
            // they move row and call again, and each call on the same row continues where the
            // previous one ended.
            if (DashRow != row)
            {
                DashRow = row;
                DashCol = 1;
            }

            // The comparison ignores case, so "h" also selects the heading style; any other text,
            // including "N", takes the plain branch.
            if (heading.ToUpper() == "H")
            {
                // Heading cells get bold italic text on a solid light blue fill, centred both
                // ways, with a thin border around the first cell.
                worksheet.Cells[row, DashCol].Style.Font.Bold = true;
                worksheet.Cells[row, DashCol].Style.Font.Italic = true;
                worksheet.Cells[row, DashCol].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;

                // The colour is given as an HTML hex string and converted to a System.Drawing
                // colour, so the heading shade is the same in every sheet this class writes.
                worksheet.Cells[row, DashCol].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#dbeef4"));

                worksheet.Cells[row, DashCol].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                worksheet.Cells[row, DashCol].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                worksheet.Cells[row, DashCol].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                worksheet.Cells[row, DashCol].Value = val;
            }
            else
            {
                // The number test only chooses the alignment; the cell always receives the string,
                // so numbers are stored as text. TryParse uses the current culture. Where the
                // decimal mark is a point, "12.5" is right aligned and "12.5 bar" is centred.
                double fvalue;
                bool isnumber = double.TryParse(val, out fvalue);
                if (isnumber)
                {
                    worksheet.Cells[row, DashCol].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    worksheet.Cells[row, DashCol].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;


                }
                else
                {
                    worksheet.Cells[row, DashCol].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    worksheet.Cells[row, DashCol].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;

                }
                // This thin border surrounds only the first cell; the merge step below draws one
                // around the whole merged range.
                worksheet.Cells[row, DashCol].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                worksheet.Cells[row, DashCol].Value = val;
            }
            // Merges nocol columns starting at the current column and turns on wrapping, so long
            // text breaks inside the merged width. A one-column merge covers just that cell. With
            // nocol 0 nothing is merged and the column does not advance, so the next call on the
            // same row writes into the same cell.
            if (nocol >= 1)
            {

                worksheet.Cells[row, DashCol, row, DashCol + nocol - 1].Merge = true;
                worksheet.Cells[row, DashCol, row, DashCol + nocol - 1].Style.WrapText = true;
                worksheet.Cells[row, DashCol, row, DashCol + nocol - 1].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);
            }
            // A positive sizerow extends the merge downward and moves the caller's row, passed by
            // ref, to the last merged row. For example, sizerow 5 at row 20 merges rows 20 to 24
            // and hands back 24. DashRow still holds 20, so the caller's next row, 25, restarts
            // the column at 1.
            if (sizerow > 0)
            {
                worksheet.Cells[row, DashCol, row + sizerow - 1, DashCol + nocol - 1].Merge = true;
                worksheet.Cells[row, DashCol, row + sizerow - 1, DashCol + nocol - 1].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);
                row += sizerow - 1;
            }
            // Moves past the merged columns: after a four-column cell starting at column 1, the
            // next value starts at column 5.
            DashCol += nocol;
            #endregion vidalisation


        }
        #endregion dashBoard


        /// <summary>
        /// this function will update writting value
        /// </summary>
        /// <param name="br"></param>
        /// <param name="setting"></param>
        void Objfill(ref BinaryReader br, Communicate.Para_Dis setting)
        {

            // Each entry is one length-prefixed string written by BinaryWriter.Write(string). The
            // target object's collvalue decides whether it is read as a double or an int, so every
            // object must have collvalue null or set exactly as it was when the file was written.
            // Otherwise a text such as "12.5" reaches Convert.ToInt32 and throws a
            // FormatException. Both conversions use the current culture, as ToString did when
            // writing, so values come back reliably when reading and writing share one culture.
            if (setting.collvalue == null)
                setting.PresentFloat = Convert.ToDouble(br.ReadString());
            else
                setting.Presentlong = Convert.ToInt32(br.ReadString());

        }
        /// <summary>
        /// this function will read setting from binfile
        /// </summary>
        /// <param name="_binEditSetting"></param>
        /// <param name="fname"></param>
        /// <returns></returns>
        public string Setting_readBin_File(ref Device_parameter.EditClass_para _binEditSetting, string fname)
        {
            _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(10));
            // An empty string is the success result; any exception's Message replaces it.
            string outerr = "";
            try
            {
                // FileMode.Open with read access. A missing file throws FileNotFoundException,
                // whose message is returned, and a file made read-only by SaveDataInBinFile still
                // opens.
                using (FileStream fs = new FileStream(fname, FileMode.Open, FileAccess.Read))
                {
                    // The reader has no using of its own; disposing the stream at the end of the
                    // block releases the file.
                    BinaryReader br = new BinaryReader(fs);


                    // Reads 175 entries in exactly the order SaveDataInBinFile writes them. The
                    // file stores no names and no count, so only position ties a value to a
                    // setting. Adding, removing or moving an entry in one list without the same
                    // change in the other shifts every later value onto the wrong setting. If a
                    // read fails partway, entries before it keep their new values and the rest
                    // keep their old ones.
                    Objfill(ref br, _binEditSetting.Edit_CAN_CONN);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_SOL_TYPE);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_SENSOR_TYPE);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_4_20_RANGE);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_R1);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_V1);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_R2);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_V2);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_R3);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_V3);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_R4);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_V4);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_R5);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_V5);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_R6);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_V6);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_R7);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_V7);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_R8);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_V8);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_R9);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_V9);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_R10);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_V10);


                    // The FUEL, HWT and OIL groups each hold a sensor type followed by ten R and V
                    // pairs, 21 entries per group; the LLOP group before them also carries its
                    // range entry.
                    Objfill(ref br, _binEditSetting.Edit_FUEL_SENSOR_TYPE);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_R1);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_V1);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_R2);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_V2);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_R3);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_V3);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_R4);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_V4);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_R5);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_V5);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_R6);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_V6);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_R7);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_V7);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_R8);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_V8);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_R9);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_V9);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_R10);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_V10);


                    Objfill(ref br, _binEditSetting.Edit_HWT_SENSOR_TYPE);
                    Objfill(ref br, _binEditSetting.Edit_HWT_R1);
                    Objfill(ref br, _binEditSetting.Edit_HWT_V1);
                    Objfill(ref br, _binEditSetting.Edit_HWT_R2);
                    Objfill(ref br, _binEditSetting.Edit_HWT_V2);
                    Objfill(ref br, _binEditSetting.Edit_HWT_R3);
                    Objfill(ref br, _binEditSetting.Edit_HWT_V3);
                    Objfill(ref br, _binEditSetting.Edit_HWT_R4);
                    Objfill(ref br, _binEditSetting.Edit_HWT_V4);
                    Objfill(ref br, _binEditSetting.Edit_HWT_R5);
                    Objfill(ref br, _binEditSetting.Edit_HWT_V5);
                    Objfill(ref br, _binEditSetting.Edit_HWT_R6);
                    Objfill(ref br, _binEditSetting.Edit_HWT_V6);
                    Objfill(ref br, _binEditSetting.Edit_HWT_R7);
                    Objfill(ref br, _binEditSetting.Edit_HWT_V7);
                    Objfill(ref br, _binEditSetting.Edit_HWT_R8);
                    Objfill(ref br, _binEditSetting.Edit_HWT_V8);
                    Objfill(ref br, _binEditSetting.Edit_HWT_R9);
                    Objfill(ref br, _binEditSetting.Edit_HWT_V9);
                    Objfill(ref br, _binEditSetting.Edit_HWT_R10);
                    Objfill(ref br, _binEditSetting.Edit_HWT_V10);


                    Objfill(ref br, _binEditSetting.Edit_OIL_SENSOR_TYPE);
                    Objfill(ref br, _binEditSetting.Edit_OIL_R1);
                    Objfill(ref br, _binEditSetting.Edit_OIL_V1);
                    Objfill(ref br, _binEditSetting.Edit_OIL_R2);
                    Objfill(ref br, _binEditSetting.Edit_OIL_V2);
                    Objfill(ref br, _binEditSetting.Edit_OIL_R3);
                    Objfill(ref br, _binEditSetting.Edit_OIL_V3);
                    Objfill(ref br, _binEditSetting.Edit_OIL_R4);
                    Objfill(ref br, _binEditSetting.Edit_OIL_V4);
                    Objfill(ref br, _binEditSetting.Edit_OIL_R5);
                    Objfill(ref br, _binEditSetting.Edit_OIL_V5);
                    Objfill(ref br, _binEditSetting.Edit_OIL_R6);
                    Objfill(ref br, _binEditSetting.Edit_OIL_V6);
                    Objfill(ref br, _binEditSetting.Edit_OIL_R7);
                    Objfill(ref br, _binEditSetting.Edit_OIL_V7);
                    Objfill(ref br, _binEditSetting.Edit_OIL_R8);
                    Objfill(ref br, _binEditSetting.Edit_OIL_V8);
                    Objfill(ref br, _binEditSetting.Edit_OIL_R9);
                    Objfill(ref br, _binEditSetting.Edit_OIL_V9);
                    Objfill(ref br, _binEditSetting.Edit_OIL_R10);
                    Objfill(ref br, _binEditSetting.Edit_OIL_V10);

                    Objfill(ref br, _binEditSetting.Edit_SENS_OPEN_FUNC);
                    Objfill(ref br, _binEditSetting.Edit_CONFIG_RELAY1);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_1_TYPE);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_1_POL);

                    Objfill(ref br, _binEditSetting.Edit_D_IN_2_TYPE);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_2_POL);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_3_TYPE);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_3_POL);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_4_TYPE);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_4_POL);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_5_TYPE);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_5_POL);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_6_TYPE);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_6_POL);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_7_TYPE);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_7_POL);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_8_TYPE);
                    Objfill(ref br, _binEditSetting.Edit_D_IN_8_POL);
                    Objfill(ref br, _binEditSetting.Edit_PULSE_PER_REV);

                    // The 56 entries from GEN_OVER_RPM to BATT_OVER_VOL form the Engine Block of
                    // the settings sheet; the file itself marks no block boundaries.
                    Objfill(ref br, _binEditSetting.Edit_GEN_OVER_RPM);
                    Objfill(ref br, _binEditSetting.Edit_GEN_OVER_RPM_Action);
                    Objfill(ref br, _binEditSetting.Edit_GEN_UNDER_RPM);
                    Objfill(ref br, _binEditSetting.Edit_GEN_UNDER_RPM_Action);
                    Objfill(ref br, _binEditSetting.Edit_GEN_RPM_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_GEN_RPM_Source);

                    Objfill(ref br, _binEditSetting.Edit_GEN_PICKUP_RPM);
                    Objfill(ref br, _binEditSetting.Edit_GEN_C_DIS_LLOP_SW);
                    Objfill(ref br, _binEditSetting.Edit_GEN_C_DIS_LLOP_SENS);
                    Objfill(ref br, _binEditSetting.Edit_GEN_C_DIS_ALT_VOL);

                    Objfill(ref br, _binEditSetting.Edit_SERVICE_HOUR_TIME);
                    Objfill(ref br, _binEditSetting.Edit_CHOKE_PRE_TIME);
                    Objfill(ref br, _binEditSetting.Edit_CHOKE_POST_TIME);
                    Objfill(ref br, _binEditSetting.Edit_PUMP_PRE_START_TIME);

                    Objfill(ref br, _binEditSetting.Edit_FUEL_LEVEL_WARN);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_WARN_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_LEVEL_TRIP);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_TRIP_DELAY);

                    Objfill(ref br, _binEditSetting.Edit_LLOP_LOW_TRIP);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_TRIP_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_LLOP_Action);
                    Objfill(ref br, _binEditSetting.Edit_HWT_HIGH_TEMP);
                    Objfill(ref br, _binEditSetting.Edit_HWT_TIME_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_HWT_Action);


                    Objfill(ref br, _binEditSetting.Edit_OIL_HIGH_TEMP);
                    Objfill(ref br, _binEditSetting.Edit_OIL_TIME_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_OIL_TIME_Action);
                    Objfill(ref br, _binEditSetting.Edit_DIN_1_TIME_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_DIN_1_Action);

                    Objfill(ref br, _binEditSetting.Edit_DIN_2_TIME_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_DIN_2_Action);
                    Objfill(ref br, _binEditSetting.Edit_DIN_3_TIME_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_DIN_3_Action);
                    Objfill(ref br, _binEditSetting.Edit_DIN_4_TIME_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_DIN_4_Action);
                    Objfill(ref br, _binEditSetting.Edit_DIN_5_TIME_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_DIN_5_Action);
                    Objfill(ref br, _binEditSetting.Edit_DIN_6_TIME_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_DIN_6_Action);
                    Objfill(ref br, _binEditSetting.Edit_DIN_7_TIME_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_DIN_7_Action);
                    Objfill(ref br, _binEditSetting.Edit_DIN_8_TIME_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_DIN_8_Action);


                    Objfill(ref br, _binEditSetting.Edit_CHARGING_VOL);
                    Objfill(ref br, _binEditSetting.Edit_CHARGING_DELAY);
                    Objfill(ref br, _binEditSetting.Edit_CHARGING_Action);
                    Objfill(ref br, _binEditSetting.Edit_HOOTER_TIME);


                    Objfill(ref br, _binEditSetting.Edit_CRANK_ON_TIME);
                    Objfill(ref br, _binEditSetting.Edit_CRANK_OFF_TIME);
                    Objfill(ref br, _binEditSetting.Edit_NO_OF_CRANK);
                    Objfill(ref br, _binEditSetting.Edit_FUEL_SOL_TIME);
                    Objfill(ref br, _binEditSetting.Edit_AUTO_SCROLL);
                    Objfill(ref br, _binEditSetting.Edit_BL_DIM);
                    Objfill(ref br, _binEditSetting.Edit_CONTRAST);
                    Objfill(ref br, _binEditSetting.Edit_BATT_UNDER_VOL);
                    Objfill(ref br, _binEditSetting.Edit_BATT_OVER_VOL);

                    // Nine ANN entries, listed under the annunciation heading of the settings
                    // sheet.
                    Objfill(ref br, _binEditSetting.Edit_ANN_HWT);
                    Objfill(ref br, _binEditSetting.Edit_ANN_LLOP);
                    Objfill(ref br, _binEditSetting.Edit_ANN_OIL);
                    Objfill(ref br, _binEditSetting.Edit_ANN_FUEL);
                    Objfill(ref br, _binEditSetting.Edit_ANN_RPM);
                    Objfill(ref br, _binEditSetting.Edit_ANN_RWL);
                    Objfill(ref br, _binEditSetting.Edit_ANN_OIL_LEVEL);
                    Objfill(ref br, _binEditSetting.Edit_ANN_UNIT_OK);
                    Objfill(ref br, _binEditSetting.Edit_ANN_ENGINE_RUNNING);


                    // The file has no end marker after the last entry. Extra bytes are ignored, and a
                    // file that ends too early throws an end-of-stream error.
                    Objfill(ref br, _binEditSetting.Edit_DEVICE_ID);
                    Objfill(ref br, _binEditSetting.Edit_BAUD_RATE);
                    Objfill(ref br, _binEditSetting.Edit_PARITY);
                    Objfill(ref br, _binEditSetting.Edit_STOP_BIT);

                }
            }
            catch (Exception ex)
            {
                // Only the message text is kept, so the caller can tell a missing file from a file
                // that ends too early only by reading the text.
                outerr = ex.Message;

            }
            finally
            {
                // Raised in finally, so 100 is sent on success and on failure alike. If the
                // handler throws here, that exception reaches the caller instead of the return
                // value.
                _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(100));
            }
            return outerr;
        }
        #region settings and reports

        /// <summary>
        /// Writes one value as a string: the text form of PresentFloat for numeric settings, or of
        /// Presentlong for list settings.
        /// </summary>
        void Objfill(ref BinaryWriter objBinaryWriter, Communicate.Para_Dis setting)
        {
            // BinaryWriter prefixes each string with its encoded byte length, which lets
            // ReadString in the reading Objfill take back exactly one entry per call.
            if (setting.collvalue == null)
                objBinaryWriter.Write(setting.PresentFloat.ToString());
            else
                objBinaryWriter.Write(setting.Presentlong.ToString());
        }
        /// <summary>
        /// Writes the settings next to the Excel report, using the same name with its extension
        /// changed to ".bin", whatever its case.
        /// </summary>
        public string SaveDataInBinFile(Device_parameter.EditClass_para _binEditSetting, string Filename)
        {
            // "set.xlsx" becomes "set.bin", and a name with no extension, such as "set", simply
            // gets ".bin" added.
            Filename = Path.ChangeExtension(Filename, ".bin");
            _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(10));
            string outerr = "";
            try
            {
                _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(20));
                // Create replaces any existing file. The read-only attribute from an earlier save
                // is cleared first, or the open would throw.
                if (File.Exists(Filename))
                    File.SetAttributes(Filename, FileAttributes.Normal);
                // FileMode.Create truncates an existing file to zero length, so no bytes of a
                // longer earlier save remain after the new end.
                using (FileStream objFileStream = new FileStream(Filename, FileMode.Create))
                {
                    _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(40));
                    // The writer's default encoding is UTF-8, matching the default of the
                    // BinaryReader that reads the file back.
                    BinaryWriter objBinaryWriter = new BinaryWriter(objFileStream);
                    // The write order is the file format and must stay, entry for entry, the same
                    // as the read list in Setting_readBin_File.
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_CAN_CONN);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_SOL_TYPE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_SENSOR_TYPE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_4_20_RANGE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_R1);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_V1);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_R2);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_V2);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_R3);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_V3);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_R4);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_V4);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_R5);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_V5);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_R6);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_V6);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_R7);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_V7);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_R8);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_V8);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_R9);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_V9);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_R10);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_V10);


                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_SENSOR_TYPE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_R1);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_V1);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_R2);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_V2);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_R3);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_V3);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_R4);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_V4);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_R5);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_V5);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_R6);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_V6);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_R7);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_V7);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_R8);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_V8);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_R9);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_V9);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_R10);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_V10);


                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_SENSOR_TYPE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_R1);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_V1);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_R2);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_V2);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_R3);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_V3);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_R4);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_V4);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_R5);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_V5);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_R6);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_V6);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_R7);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_V7);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_R8);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_V8);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_R9);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_V9);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_R10);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_V10);


                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_SENSOR_TYPE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_R1);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_V1);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_R2);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_V2);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_R3);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_V3);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_R4);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_V4);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_R5);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_V5);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_R6);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_V6);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_R7);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_V7);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_R8);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_V8);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_R9);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_V9);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_R10);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_V10);

                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_SENS_OPEN_FUNC);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_CONFIG_RELAY1);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_1_TYPE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_1_POL);

                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_2_TYPE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_2_POL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_3_TYPE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_3_POL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_4_TYPE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_4_POL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_5_TYPE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_5_POL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_6_TYPE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_6_POL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_7_TYPE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_7_POL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_8_TYPE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_D_IN_8_POL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_PULSE_PER_REV);

                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_GEN_OVER_RPM);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_GEN_OVER_RPM_Action);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_GEN_UNDER_RPM);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_GEN_UNDER_RPM_Action);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_GEN_RPM_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_GEN_RPM_Source);

                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_GEN_PICKUP_RPM);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_GEN_C_DIS_LLOP_SW);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_GEN_C_DIS_LLOP_SENS);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_GEN_C_DIS_ALT_VOL);

                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_SERVICE_HOUR_TIME);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_CHOKE_PRE_TIME);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_CHOKE_POST_TIME);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_PUMP_PRE_START_TIME);

                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_LEVEL_WARN);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_WARN_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_LEVEL_TRIP);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_TRIP_DELAY);

                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_LOW_TRIP);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_TRIP_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_LLOP_Action);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_HIGH_TEMP);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_TIME_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HWT_Action);


                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_HIGH_TEMP);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_TIME_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_OIL_TIME_Action);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_1_TIME_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_1_Action);

                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_2_TIME_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_2_Action);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_3_TIME_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_3_Action);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_4_TIME_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_4_Action);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_5_TIME_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_5_Action);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_6_TIME_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_6_Action);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_7_TIME_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_7_Action);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_8_TIME_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DIN_8_Action);


                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_CHARGING_VOL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_CHARGING_DELAY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_CHARGING_Action);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_HOOTER_TIME);


                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_CRANK_ON_TIME);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_CRANK_OFF_TIME);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_NO_OF_CRANK);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_FUEL_SOL_TIME);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_AUTO_SCROLL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_BL_DIM);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_CONTRAST);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_BATT_UNDER_VOL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_BATT_OVER_VOL);

                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_ANN_HWT);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_ANN_LLOP);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_ANN_OIL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_ANN_FUEL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_ANN_RPM);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_ANN_RWL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_ANN_OIL_LEVEL);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_ANN_UNIT_OK);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_ANN_ENGINE_RUNNING);


                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_DEVICE_ID);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_BAUD_RATE);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_PARITY);
                    Objfill(ref objBinaryWriter, _binEditSetting.Edit_STOP_BIT);

                    // Closing the writer also closes objFileStream; the using block's dispose
                    // afterwards finds the stream already closed.
                    objBinaryWriter.Close();

                }
                // The finished file is marked read-only; the next call clears the attribute before
                // recreating the file. Setting_readBin_File opens for reading only, so the
                // attribute does not block it.
                File.SetAttributes(Filename, FileAttributes.ReadOnly);
                _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(70));
            }
            catch (Exception ex)
            {
                // If writing fails after Create has run, a partly written file is left behind
                // without the read-only attribute.
                outerr = ex.Message;

            }
            finally
            {
                _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(100));
            }
            return outerr;
        }
        /// <summary>
        /// this function will save device setting into an excel file and a bin file
        /// </summary>
        /// <param name="_EditSetting"></param>
        /// <param name="Filename"></param>
        /// <param name="dl"></param>
        /// <returns></returns>
        public string SaveDataInExcelFile(Device_parameter.EditClass_para _EditSetting, string Filename, Device_parameter.Device_detail dl)
        {
            _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(10));
            string outerr = "";

            try
            {
                // Row layout of the resulting sheet: the title in rows 1 and 2, row 3 empty, the
                // product line on row 4, row 5 empty, and the settings list from row 6.
                SheetRow = 0;
                // A new package is made on every call, so nothing from earlier reports or from the
                // recording workbook is carried over.
                ExcelPackage _CombineExcelPackage = new ExcelPackage();
                _CombineExcelPackage.Workbook.Worksheets.Add("Setting");
                ExcelWorksheet worksheet = _CombineExcelPackage.Workbook.Worksheets["Setting"];
                worksheet.Protection.IsProtected = true;
                worksheet.View.ShowGridLines = false;
                int row = 1;


                _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(50));

                // Ten columns, A to J, the same width as the list below. Sizerow 2 merges down to
                // row 2 and hands back row 2, which the next step moves on by two.
                DataFill(ref worksheet, ref row, 10, CompanyName, "H", 2);

                row += 2;
                // Product name and version are upper-cased. A null in either throws, and the
                // report ends with that message.
                DataFill(ref worksheet, ref row, 10, "File Generated by Soft:- " + dl.Product_Name.ToUpper() + " " + dl.Version.ToUpper(), "H");
                row++;
                DeviceSetingList(ref worksheet, ref row, _EditSetting);
                _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(70));
                // The old workbook is removed before saving. If the delete or the save fails, for
                // example because the file is open in another program, the method ends with that
                // message and no .bin file is written.
                if (File.Exists(Filename))
                    File.Delete(Filename);
                FileInfo fi = new FileInfo(Filename);
                _CombineExcelPackage.SaveAs(fi);
                // The .bin file is written only after the workbook has been saved. Its result,
                // empty on success, becomes this method's result.
                outerr = SaveDataInBinFile(_EditSetting, Filename);

            }

            catch (Exception ex)
            {
                // Catching everything lets the final progress call below run, even though it sits
                // outside a finally block.
                outerr = ex.Message;

            }


            // Sent after the catch, so a listener receives 100 even when the workbook could not be
            // saved.
            _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(100));
            return outerr;
        }
        /// <summary>
        /// set device setting to excel worksheet
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="row"></param>
        /// <param name="_EditSetting"></param>
        void DeviceSetingList(ref ExcelWorksheet worksheet, ref int row, Device_parameter.EditClass_para _EditSetting)
        {
            row++;
            DataFill(ref worksheet, ref row, 10, "Controller Setting".ToUpper(), "H");
            row++;
            DataFill(ref worksheet, ref row, 1, "Sno", "H");
            DataFill(ref worksheet, ref row, 5, "Name", "H");
            DataFill(ref worksheet, ref row, 3, "Value", "H");
            DataFill(ref worksheet, ref row, 1, "Unit", "H");
            // count runs on across all four blocks, so serial numbers go from 1 to 175 without
            // restarting at a block heading.
            int count = 0;

            row++;
            DataFill(ref worksheet, ref row, 10, "System Block".ToUpper(), "H");
            // System Block holds the first 106 entries, up to PULSE_PER_REV, in the same order as
            // the .bin file.
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_CAN_CONN);

            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_SOL_TYPE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_SENSOR_TYPE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_4_20_RANGE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_R1);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_V1);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_R2);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_V2);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_R3);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_V3);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_R4);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_V4);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_R5);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_V5);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_R6);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_V6);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_R7);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_V7);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_R8);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_V8);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_R9);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_V9);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_R10);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_V10);


            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_SENSOR_TYPE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_R1);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_V1);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_R2);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_V2);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_R3);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_V3);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_R4);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_V4);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_R5);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_V5);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_R6);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_V6);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_R7);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_V7);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_R8);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_V8);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_R9);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_V9);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_R10);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_V10);


            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_SENSOR_TYPE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_R1);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_V1);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_R2);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_V2);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_R3);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_V3);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_R4);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_V4);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_R5);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_V5);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_R6);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_V6);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_R7);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_V7);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_R8);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_V8);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_R9);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_V9);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_R10);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_V10);


            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_SENSOR_TYPE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_R1);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_V1);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_R2);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_V2);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_R3);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_V3);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_R4);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_V4);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_R5);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_V5);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_R6);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_V6);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_R7);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_V7);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_R8);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_V8);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_R9);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_V9);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_R10);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_V10);

            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_SENS_OPEN_FUNC);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_CONFIG_RELAY1);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_1_TYPE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_1_POL);

            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_2_TYPE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_2_POL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_3_TYPE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_3_POL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_4_TYPE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_4_POL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_5_TYPE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_5_POL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_6_TYPE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_6_POL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_7_TYPE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_7_POL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_8_TYPE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_D_IN_8_POL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_PULSE_PER_REV);

            // The previous EditFill left row on its own row, so this row++ places the Engine Block
            // heading directly below the last system setting; 56 entries follow.
            row++;
            DataFill(ref worksheet, ref row, 10, "Engine Block".ToUpper(), "H");
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_GEN_OVER_RPM);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_GEN_OVER_RPM_Action);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_GEN_UNDER_RPM);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_GEN_UNDER_RPM_Action);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_GEN_RPM_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_GEN_RPM_Source);

            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_GEN_PICKUP_RPM);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_GEN_C_DIS_LLOP_SW);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_GEN_C_DIS_LLOP_SENS);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_GEN_C_DIS_ALT_VOL);

            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_SERVICE_HOUR_TIME);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_CHOKE_PRE_TIME);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_CHOKE_POST_TIME);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_PUMP_PRE_START_TIME);

            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_LEVEL_WARN);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_WARN_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_LEVEL_TRIP);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_TRIP_DELAY);

            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_LOW_TRIP);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_TRIP_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_LLOP_Action);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_HIGH_TEMP);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_TIME_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HWT_Action);


            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_HIGH_TEMP);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_TIME_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_OIL_TIME_Action);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_1_TIME_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_1_Action);

            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_2_TIME_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_2_Action);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_3_TIME_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_3_Action);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_4_TIME_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_4_Action);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_5_TIME_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_5_Action);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_6_TIME_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_6_Action);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_7_TIME_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_7_Action);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_8_TIME_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DIN_8_Action);


            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_CHARGING_VOL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_CHARGING_DELAY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_CHARGING_Action);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_HOOTER_TIME);


            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_CRANK_ON_TIME);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_CRANK_OFF_TIME);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_NO_OF_CRANK);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_FUEL_SOL_TIME);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_AUTO_SCROLL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_BL_DIM);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_CONTRAST);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_BATT_UNDER_VOL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_BATT_OVER_VOL);

            row++;
            // Annunciation Block: the nine ANN entries.
            DataFill(ref worksheet, ref row, 10, "Annuciation Block".ToUpper(), "H");
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_ANN_HWT);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_ANN_LLOP);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_ANN_OIL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_ANN_FUEL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_ANN_RPM);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_ANN_RWL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_ANN_OIL_LEVEL);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_ANN_UNIT_OK);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_ANN_ENGINE_RUNNING);


            row++;
            // Communication Block: the last four entries.
            DataFill(ref worksheet, ref row, 10, "Communication Block".ToUpper(), "H");
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_DEVICE_ID);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_BAUD_RATE);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_PARITY);
            EditFill(ref worksheet, ref row, ref count, _EditSetting.Edit_STOP_BIT);


        }
        /// <summary>
        /// fill excel file with device setting
        /// device labelinfo
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="row"></param>
        /// <param name="counting"></param>
        /// <param name="setting"></param>
        public void EditFill(ref ExcelWorksheet worksheet, ref int row, ref int counting, Communicate.Para_Dis setting)
        {
            // Each call takes the next row for itself and leaves the caller's row on the row just
            // written, so a caller's own row++ puts the following heading right below it.
            row++;
            // The serial number is incremented before use, so the first setting shows 1. It uses
            // the heading style, shaded and centred.
            DataFill(ref worksheet, ref row, 1, "" + ++counting, "H");
            // The name spans B to F and wraps inside that width when it is long.
            DataFill(ref worksheet, ref row, 5, setting.DName, "N");

            if (setting.collvalue == null)
            {

                // A numeric setting counts as disabled when its value times div is exactly 65535.
                // With div 10 and PresentFloat 6553.5 the product is 65535, so the cell reads
                // Disable; 6553.4 does not match and is shown as a number. The test is exact
                // equality of doubles, so the scaled value must land on 65535 with no rounding
                // error.
                if (setting.PresentFloat * setting.div == 65535)
                    DataFill(ref worksheet, ref row, 3, "Disable", "N");
                else
                {
                    // The number of decimal places is the number of digits in div minus one: div
                    // 10 gives format "0.0" and div 100 gives "0.00", so 2.5 with div 100 is shown
                    // as 2.50. The text is rounded to those places.
                    if (setting.div > 1)
                    {
                        string divText = setting.div.ToString();
                        string format = "0.";
                        for (int i = 0; i < divText.Length - 1; i++)
                            format += "0";
                        DataFill(ref worksheet, ref row, 3, setting.PresentFloat.ToString(format), "N");
                    }
                    else
                        DataFill(ref worksheet, ref row, 3, setting.PresentFloat.ToString(), "N");


                }
            }
            // List settings: Presentlong selects the text in collvalue by position, so 0 shows the
            // first choice. The values -1 and 65535 show Disable instead of looking up a choice.
            if (setting.collvalue != null)
            {
                if (setting.Presentlong == -1)
                    DataFill(ref worksheet, ref row, 3, "Disable", "N");
                else if (setting.Presentlong == 65535)
                    DataFill(ref worksheet, ref row, 3, "Disable", "N");
                else
                    DataFill(ref worksheet, ref row, 3, setting.collvalue[Convert.ToInt32(setting.Presentlong)], "N");
            }



            // The unit text goes in column J, so the four cells of a setting row fill exactly the
            // ten columns of the header row.
            DataFill(ref worksheet, ref row, 1, setting.lblUnit, "N");




        }
        /// <summary>
        /// save all report in excelfile
        /// </summary>
        /// <param name="_Dashboard"></param>
        /// <param name="_EditSetting"></param>
        /// <param name="_Event"></param>
        /// <param name="_Fault"></param>
        /// <param name="_rtc"></param>
        /// <param name="_dd"></param>
        /// <param name="Filename"></param>
        /// <returns></returns>
        public string Combineallreport(Device_parameter.Display_para _Dashboard, Device_parameter.EditClass_para _EditSetting, List<Device_parameter.Event> _Event, List<Device_parameter.fault> _Fault, Device_parameter.RTC _rtc, Device_parameter.Device_detail _dd, string Filename)
        {
            _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(10));
            string outerr = "";
            try
            {
                // Sheet rows: the title in rows 1 and 2, the product line on row 4 and the RTC
                // line on row 6. Each later section starts two rows below where the previous one
                // ended and takes one more row itself, so two empty rows separate the sections.
                SheetRow = 0;
                ExcelPackage _CombineExcelPackage = new ExcelPackage();
                _CombineExcelPackage.Workbook.Worksheets.Add("Combine");
                ExcelWorksheet worksheet = _CombineExcelPackage.Workbook.Worksheets["Combine"];
                // Same single-sheet setup as the settings report: protected without a password and
                // with gridlines hidden, under the name "Combine".
                worksheet.Protection.IsProtected = true;
                worksheet.View.ShowGridLines = false;
                int row = 1;

                DataFill(ref worksheet, ref row, 10, CompanyName, "H", 2);

                row += 2;
                DataFill(ref worksheet, ref row, 10, "File Generated by Soft:- " + _dd.Product_Name.ToUpper() + " " + _dd.Version.ToUpper(), "H");
                row++;
                // Progress for the sections: 10 before the RTC line, then 15, 25, 40, 70 and 90.
                // These steps do not depend on how many events or faults there are.
                _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(10));
                RTCDevice(ref worksheet, ref row, _rtc);
                row += 2;
                _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(15));
                // Unlike GenerateDashBoard, which puts Rec_DashStatus in place of the readings
                // when that string is set, this section always writes the nine readings and the
                // flag texts.
                Dash_Data_One_Time(ref worksheet, ref row, _Dashboard);
                row += 2;
                _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(25));
                DeviceSetingList(ref worksheet, ref row, _EditSetting);
                row += 2;
                _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(40));
                EventList(ref worksheet, ref row, _Event);
                row += 2;
                _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(70));
                FaultList(ref worksheet, ref row, _Fault);
                _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(90));
                // An exception in any section is thrown before this delete, so the old file stays
                // in place and only the message is returned.
                if (File.Exists(Filename))
                    File.Delete(Filename);
                FileInfo fi = new FileInfo(Filename);
                _CombineExcelPackage.SaveAs(fi);
            }

            catch (Exception ex)
            {
                outerr = ex.Message;

            }



            // Raised after the catch, so 100 also reaches the listener after a failure.
            _UpdateProgressEventHandler(this, new Device_parameter.UpdateProgressEventArgs(100));
            return outerr;
        }

        /// <summary>
        /// set realtime value in excelfile
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="row"></param>
        /// <param name="_Dashboard"></param>
        private void Dash_Data_One_Time(ref ExcelWorksheet worksheet, ref int row, Device_parameter.Display_para _Dashboard)
        {
            // counting numbers the rows from 1 to 11: the nine readings, then the Fault and
            // Warning Status labels.
            int counting = 0;
            #region Dashboard
            row++;
            // Columns in this section: Sno in A, Parameter in B to G and Value in H to J, a
            // different split from the settings list.
            DataFill(ref worksheet, ref row, 10, "Currently Instance Value".ToUpper(), "H");
            row++;
            DataFill(ref worksheet, ref row, 1, "Sno.", "H");
            DataFill(ref worksheet, ref row, 6, "Parameter", "H");
            DataFill(ref worksheet, ref row, 3, "Value", "H");
            row++;
            // Each reading takes one row: its serial number, its DName and its PresentString, the
            // last right aligned when it parses as a number.
            DataFill(ref worksheet, ref row, 1, "" + ++counting, "H");
            DataFill(ref worksheet, ref row, 6, _Dashboard.Pressure.DName, "N");
            DataFill(ref worksheet, ref row, 3, _Dashboard.Pressure.PresentString, "N");

            row++;
            DataFill(ref worksheet, ref row, 1, "" + ++counting, "H");
            DataFill(ref worksheet, ref row, 6, _Dashboard.Temperature.DName, "N");
            DataFill(ref worksheet, ref row, 3, _Dashboard.Temperature.PresentString, "N");
            row++;
            DataFill(ref worksheet, ref row, 1, "" + ++counting, "H");
            DataFill(ref worksheet, ref row, 6, _Dashboard.Fuellevel.DName, "N");
            DataFill(ref worksheet, ref row, 3, _Dashboard.Fuellevel.PresentString, "N");
            row++;
            DataFill(ref worksheet, ref row, 1, "" + ++counting, "H");
            DataFill(ref worksheet, ref row, 6, _Dashboard.oiltemp.DName, "N");
            DataFill(ref worksheet, ref row, 3, _Dashboard.oiltemp.PresentString, "N");
            row++;
            DataFill(ref worksheet, ref row, 1, "" + ++counting, "H");
            DataFill(ref worksheet, ref row, 6, _Dashboard.RPM.DName, "N");
            DataFill(ref worksheet, ref row, 3, _Dashboard.RPM.PresentString, "N");
            row++;
            DataFill(ref worksheet, ref row, 1, "" + ++counting, "H");
            DataFill(ref worksheet, ref row, 6, _Dashboard.DueServiceHour.DName, "N");
            DataFill(ref worksheet, ref row, 3, _Dashboard.DueServiceHour.PresentString, "N");
            row++;
            DataFill(ref worksheet, ref row, 1, "" + ++counting, "H");
            DataFill(ref worksheet, ref row, 6, _Dashboard.VolBattery.DName, "N");
            DataFill(ref worksheet, ref row, 3, _Dashboard.VolBattery.PresentString, "N");
            row++;
            DataFill(ref worksheet, ref row, 1, "" + ++counting, "H");
            DataFill(ref worksheet, ref row, 6, _Dashboard.chgaltvolt.DName, "N");
            DataFill(ref worksheet, ref row, 3, _Dashboard.chgaltvolt.PresentString, "N");
            row++;
            DataFill(ref worksheet, ref row, 1, "" + ++counting, "H");
            DataFill(ref worksheet, ref row, 6, _Dashboard.GenRunHour.DName, "N");
            DataFill(ref worksheet, ref row, 3, _Dashboard.GenRunHour.PresentString, "N");
            // The same flag scan as in GenerateDashBoard: only Presentlong equal to 1 counts, each
            // name is followed by " - ", and the Warn-named FAULT entries join the fault text.
            string faultNames = "";
            if (_Dashboard.Fault_Fueltrip.Presentlong == 1) faultNames += _Dashboard.Fault_Fueltrip.DName + " - ";
            if (_Dashboard.Fault_LLOPtrip.Presentlong == 1) faultNames += _Dashboard.Fault_LLOPtrip.DName + " - ";
            if (_Dashboard.Fault_HWTtrip.Presentlong == 1) faultNames += _Dashboard.Fault_HWTtrip.DName + " - ";
            if (_Dashboard.Fault_Emergency.Presentlong == 1) faultNames += _Dashboard.Fault_Emergency.DName + " - ";
            if (_Dashboard.Fault_GenOverFreq.Presentlong == 1) faultNames += _Dashboard.Fault_GenOverFreq.DName + " - ";
            if (_Dashboard.Fault_GenUnderFreq.Presentlong == 1) faultNames += _Dashboard.Fault_GenUnderFreq.DName + " - ";
            if (_Dashboard.Fault_RWL.Presentlong == 1) faultNames += _Dashboard.Fault_RWL.DName + " - ";
            if (_Dashboard.Fault_Charger.Presentlong == 1) faultNames += _Dashboard.Fault_Charger.DName + " - ";

            if (_Dashboard.Fault_FailToStart.Presentlong == 1) faultNames += _Dashboard.Fault_FailToStart.DName + " - ";
            if (_Dashboard.Fault_FailtToStop.Presentlong == 1) faultNames += _Dashboard.Fault_FailtToStop.DName + " - ";

            if (_Dashboard.FAULT_FUEL_OPEN.Presentlong == 1) faultNames += _Dashboard.FAULT_FUEL_OPEN.DName + " - ";
            if (_Dashboard.FAULT_LLOP_OPEN.Presentlong == 1) faultNames += _Dashboard.FAULT_LLOP_OPEN.DName + " - ";
            if (_Dashboard.FAULT_HWT_OPEN.Presentlong == 1) faultNames += _Dashboard.FAULT_HWT_OPEN.DName + " - ";
            if (_Dashboard.FAULT_OIL_OPEN.Presentlong == 1) faultNames += _Dashboard.FAULT_OIL_OPEN.DName + " - ";

            if (_Dashboard.FAULT_OIL_LEVEL.Presentlong == 1) faultNames += _Dashboard.FAULT_OIL_LEVEL.DName + " - ";
            if (_Dashboard.FAULT_OIL_TEMP.Presentlong == 1) faultNames += _Dashboard.FAULT_OIL_TEMP.DName + " - ";
            if (_Dashboard.FAULT_CAN_COMM.Presentlong == 1) faultNames += _Dashboard.FAULT_CAN_COMM.DName + " - ";

            if (_Dashboard.FAULT_Warn_LLOP_Trip.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_LLOP_Trip.DName + " - ";
            if (_Dashboard.FAULT_Warn_HWT_Trip.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_HWT_Trip.DName + " - ";
            if (_Dashboard.FAULT_Warn_OIL_LEVEL.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_OIL_LEVEL.DName + " - ";
            if (_Dashboard.FAULT_Warn_OIL_TEMP.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_OIL_TEMP.DName + " - ";
            if (_Dashboard.FAULT_Warn_Gen_OF.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_Gen_OF.DName + " - ";
            if (_Dashboard.FAULT_Warn_Gen_UF.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_Gen_UF.DName + " - ";
            if (_Dashboard.FAULT_Warn_RWL.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_RWL.DName + " - ";
            if (_Dashboard.FAULT_Warn_Charger.Presentlong == 1) faultNames += _Dashboard.FAULT_Warn_Charger.DName + " - ";

            // The warning text is built from the same eight flags as the last cell of a recording
            // row.
            string warningNames = "";
            if (_Dashboard.Warn_FuelOpenwarn.Presentlong == 1) warningNames += _Dashboard.Warn_FuelOpenwarn.DName + " - ";
            if (_Dashboard.Warn_llopopenwarn.Presentlong == 1) warningNames += _Dashboard.Warn_llopopenwarn.DName + " - ";
            if (_Dashboard.Warn_HwtOpenwarn.Presentlong == 1) warningNames += _Dashboard.Warn_HwtOpenwarn.DName + " - ";
            if (_Dashboard.Warn_OILOpenwarn.Presentlong == 1) warningNames += _Dashboard.Warn_OILOpenwarn.DName + " - ";

            if (_Dashboard.Warn_Fuelwarn.Presentlong == 1) warningNames += _Dashboard.Warn_Fuelwarn.DName + " - ";
            if (_Dashboard.Warn_ServicerunWarning.Presentlong == 1) warningNames += _Dashboard.Warn_ServicerunWarning.DName + " - ";
            if (_Dashboard.Warn_BatteryVoltwarn.Presentlong == 1) warningNames += _Dashboard.Warn_BatteryVoltwarn.DName + " - ";
            if (_Dashboard.Warn_SENSOR_COMMON_WARN.Presentlong == 1) warningNames += _Dashboard.Warn_SENSOR_COMMON_WARN.DName + " - ";


            // A non-empty fault text gets a block five rows high and ten columns wide. With no
            // flags it becomes "No Faults" on a single row; mergeRows 0 means no downward merge.
            int mergeRows = 5;
            if (faultNames == "")
            {
                faultNames = "No Faults";
                mergeRows = 0;
            }
            // Example with flags set: label row r holds 10 in A and "Fault" across B to J, the
            // text fills rows r+1 to r+5, and row is left at r+5, so the warning label starts on
            // r+6.
            row++;
            DataFill(ref worksheet, ref row, 1, "" + ++counting, "H");
            DataFill(ref worksheet, ref row, 9, "Fault", "H");
            row++;
            // When mergeRows is 5, DataFill moves row down 4, so the next block starts below the merged
            // area.
            DataFill(ref worksheet, ref row, 10, faultNames, "N", mergeRows);


            // Reset to 5 because the fault step may have set it to 0; the warning block is sized
            // on its own.
            mergeRows = 5;
            if (warningNames == "")
            {
                warningNames = "No Warning";
                mergeRows = 0;
            }
            row++;
            DataFill(ref worksheet, ref row, 1, "" + ++counting, "H");
            DataFill(ref worksheet, ref row, 9, "Warning Status", "H");
            row++;
            // With warnings present, row is left on the last of the five merged rows, and
            // Combineallreport adds two rows before the settings list begins.
            DataFill(ref worksheet, ref row, 10, warningNames, "N", mergeRows);

            #endregion Dashboard
        }
        /// <summary>
        /// fill excelwork with eventlog
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="row"></param>
        /// <param name="_event"></param>
        private void EventList(ref ExcelWorksheet worksheet, ref int row, List<Device_parameter.Event> _event)
        {
            // One row per event, in list order: serial number in A, date and time joined by a
            // space in B to E, and the type text in F to J. An empty list leaves only the heading.
            // A null list throws at the foreach, and the whole report returns that message.
            row++;
            DataFill(ref worksheet, ref row, 10, "Event History".ToUpper(), "H");
            int counting = 0;
            foreach (Device_parameter.Event ef in _event)
            {
                row++;
                // Unlike in the settings list, this serial number uses the plain style, so it is
                // right aligned as a number and not shaded.
                DataFill(ref worksheet, ref row, 1, "" + ++counting, "N");
                DataFill(ref worksheet, ref row, 4, ef.Date.PresentString + " " + ef.Time.PresentString, "N");
                DataFill(ref worksheet, ref row, 5, ef.type.PresentString, "N");
            }
        }
        /// <summary>
        /// fill excelwork with faultlog
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="row"></param>
        /// <param name="_fault"></param>
        private void FaultList(ref ExcelWorksheet worksheet, ref int row, List<Device_parameter.fault> _fault)
        {
            row++;
            // Same layout as EventList, with its own numbering starting again at 1.
            DataFill(ref worksheet, ref row, 10, "Fault History".ToUpper(), "H");
            int counting = 0;
            foreach (Device_parameter.fault ef in _fault)
            {
                row++;
                DataFill(ref worksheet, ref row, 1, "" + ++counting, "N");
                DataFill(ref worksheet, ref row, 4, ef.Date.PresentString + " " + ef.Time.PresentString, "N");
                DataFill(ref worksheet, ref row, 5, ef.type.PresentString, "N");
            }
        }

        /// <summary>
        /// fill excelwork with rtc
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="row"></param>
        /// <param name="rtc"></param>
        private void RTCDevice(ref ExcelWorksheet worksheet, ref int row, Device_parameter.RTC rtc)
        {
            // A single row: the label in A to D, the controller date in E to G and the time in H
            // to J, all in the heading style and upper-cased.
            row++;
            DataFill(ref worksheet, ref row, 4, "Controller R.T.C. ".ToUpper(), "H");
            DataFill(ref worksheet, ref row, 3, rtc.DATE.PresentString.ToUpper(), "H");
            DataFill(ref worksheet, ref row, 3, rtc.Time.PresentString.ToUpper(), "H");
        }
        #endregion



        #region fill with row and col
        /// <summary>
        /// Cell writer for the report sheets. It works like DashDataFill but uses SheetRow and
        /// SheetCol and adds a LEFT style. Column positions come only from the order of calls on a
        /// row: a new row number resets the column to 1, and each call then adds nocol.
        /// </summary>
        void DataFill(ref ExcelWorksheet worksheet, ref int row, int nocol, string val, string heading = "N", int sizerow = 0)
        {
            #region vidalisation

            // Example: on a settings row, calls of 1, 5, 3 and 1 columns start at A, B, G and J,
            // and leave SheetCol at 11.
            if (SheetRow != row)
            {
                SheetRow = row;
                SheetCol = 1;
            }

            // Three styles are chosen by heading, compared in upper case: "H" for shaded bold
            // italic headings, "LEFT" for left-aligned plain text, and anything else for the
            // number test below.
            if (heading.ToUpper() == "H")
            {
                worksheet.Cells[row, SheetCol].Style.Font.Bold = true;
                worksheet.Cells[row, SheetCol].Style.Font.Italic = true;
                worksheet.Cells[row, SheetCol].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;

                worksheet.Cells[row, SheetCol].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#dbeef4"));

                worksheet.Cells[row, SheetCol].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                worksheet.Cells[row, SheetCol].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                worksheet.Cells[row, SheetCol].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                worksheet.Cells[row, SheetCol].Value = val;
            }
            else if (heading.ToUpper() == "LEFT")
            {

                // LEFT cells get a border and left alignment but no fill and no number test, so
                // numeric text also stays on the left.
                worksheet.Cells[row, SheetCol].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                worksheet.Cells[row, SheetCol].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                worksheet.Cells[row, SheetCol].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);
                worksheet.Cells[row, SheetCol].Value = val;
            }
            else
            {
                double fvalue;
                // The number test only sets alignment; the value is stored as the string it came
                // in as.
                bool isnumber = double.TryParse(val, out fvalue);
                if (isnumber)
                {
                    worksheet.Cells[row, SheetCol].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    worksheet.Cells[row, SheetCol].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;


                }
                else
                {
                    worksheet.Cells[row, SheetCol].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    worksheet.Cells[row, SheetCol].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;

                }
                worksheet.Cells[row, SheetCol].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);

                worksheet.Cells[row, SheetCol].Value = val;
            }
            // Merging and wrapping work as in DashDataFill; wrapping keeps long names and flag
            // lists inside the ten-column width.
            if (nocol >= 1)
            {

                worksheet.Cells[row, SheetCol, row, SheetCol + nocol - 1].Merge = true;
                worksheet.Cells[row, SheetCol, row, SheetCol + nocol - 1].Style.WrapText = true;
                worksheet.Cells[row, SheetCol, row, SheetCol + nocol - 1].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);
            }
            // Used for the title (sizerow 2) and the flag texts (sizerow 5). The caller's row
            // moves to the last merged row while SheetRow keeps the first, so the caller's next
            // row, below it, restarts the column at 1.
            if (sizerow > 0)
            {
                worksheet.Cells[row, SheetCol, row + sizerow - 1, SheetCol + nocol - 1].Merge = true;
                worksheet.Cells[row, SheetCol, row + sizerow - 1, SheetCol + nocol - 1].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin);
                row += sizerow - 1;
            }
            // Moves past the merged columns, ready for the next call on the same row.
            SheetCol += nocol;
            #endregion vidalisation


        }
        #endregion fill with row and col
    }
}
