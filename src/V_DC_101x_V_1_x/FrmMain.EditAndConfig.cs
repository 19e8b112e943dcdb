/*
 * These handlers move edit settings and device identity fields between the form's controls and a
 * connected device, going through _UsbClass when SelOption is 0 and through _Rs485Class otherwise.
 * Device transfers run on new threads. ForStillworking(1) and ForStillworking(0) bracket each
 * transfer, and Status shows its result. Each chain passes an error string from step to step, and
 * a step runs only while that string is still empty, so the first failure is the message shown.
 * Device_Detail moves itself onto the UI thread when it is called from a worker. With mode 2 it
 * stores the identity in _device_details, which the save dialogs use to build default file names.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using V_DC_101x_V_1_x.Usb___Modbus_of_Device;
using Device_parameter;

namespace V_DC_101x_V_1_x
{
    public partial class FrmMain : Form
    {
        private void edit_btnImport_Click(object sender, EventArgs e)
        {
            // The device read runs off the UI thread, so the form stays responsive while the
            // device replies.
            Thread th = new Thread(delegate()
            {
                string err = "";
                ForStillworking(1);
                EditClass_para temp_edit = new EditClass_para();
                if (err == "")
                {
                    // SelOption 0 picks _UsbClass. Any other value picks _Rs485Class, and the same
                    // rule holds in every handler below.
                    if (SelOption == 0)
                        err = _UsbClass.Setting_Import(ref temp_edit);
                    else
                        err = _Rs485Class.Setting_Import(ref temp_edit);
                }
                // DeviceSetting is given mode 0 here, after the read, and mode 1 in the upload
                // handler, where its result is what Setting_Upload sends.
                if (err == "") err = DeviceSetting(ref temp_edit, 0);
                // On success the empty string is replaced with a message, so Status gets text in
                // either case.
                if (err == "") err = "Successfully Read Edit Setting from Device.";
                Status(err);
                ForStillworking(0);
            });
            th.Start();
        }

        /// <summary>
        /// This runs in the opposite order to the import: the settings are gathered through
        /// DeviceSetting first, and an error there means Setting_Upload is never called.
        /// </summary>
        private void Edit_btnupload_Click(object sender, EventArgs e)
        {
            Thread thr = new Thread(delegate()
            {
                ForStillworking(1);
                EditClass_para edit = new EditClass_para();
                string err = DeviceSetting(ref edit, 1);
                if (err == "")
                {
                    if (SelOption == 0)
                        err = _UsbClass.Setting_Upload(edit);
                    else
                        err = _Rs485Class.Setting_Upload(edit);
                }
                if (err == "") err = "Edit Setting Updated in Device.";
                Status(err);
                ForStillworking(0);
            });
            thr.Start();
        }

        /// <summary>
        /// This runs on the UI thread and hands a newly constructed EditClass_para to DeviceSetting
        /// in mode 0, the mode used after an import. The controls get whatever a new object holds,
        /// and the returned error is ignored.
        /// </summary>
        private void Edit_btnClear_Click(object sender, EventArgs e)
        {
            Status("");
            EditClass_para temp_edit = new EditClass_para();
            DeviceSetting(ref temp_edit, 0);
        }

        /// <summary>
        /// Copies the identity fields between the form and _edit: selopt 0 fills the text boxes,
        /// selopt 1 reads them back into _edit, selopt 2 keeps _edit as the connected device's
        /// details and shows its name and version, and any other value does nothing. Returns an
        /// error message, or an empty string on success.
        /// </summary>
        string Device_Detail(ref Device_detail _edit, int selopt)
        {
            try
            {
                // A worker thread sees InvokeRequired as true. Invoke then runs this same method
                // on the UI thread and hands its string result back to the worker.
                if (this.InvokeRequired)
                {
                    return (string)this.Invoke(new _Device_Detail(Device_Detail), new object[]
                    {
                      _edit,
                      selopt,
                    });

                }
                else
                {

                    // The inner try turns exceptions raised while touching controls or fields into
                    // a returned message. An example is TrimEnd on a null Product_Name in mode 2.
                    try
                    {

                        // Import
                        if (selopt == 0)
                        {
                            divconfg_txt_serialno.Text = _edit.Control_Serial_No;
                            divconfg_txt_productName.Text = _edit.Product_Name;
                            divconfg_txt_Version.Text = _edit.Version;
                            divconfg_txt_Location.Text = _edit.Location;
                        }

                        // Export
                        if (selopt == 1)
                        {
                            _edit.Control_Serial_No = divconfg_txt_serialno.Text;
                            _edit.Product_Name = divconfg_txt_productName.Text;
                            _edit.Version = divconfg_txt_Version.Text;
                            _edit.Location = divconfg_txt_Location.Text;
                        }

                        // Keep, without the NUL padding of a Modbus reply, for file names and headers
                        if (selopt == 2)
                        {
                            _edit.Product_Name = _edit.Product_Name.TrimEnd('\0');
                            _edit.Version = _edit.Version.TrimEnd('\0');
                            // The stored _device_details supplies Product_Name and Version to the
                            // save-dialog handlers below.
                            _device_details = _edit;
                            // For example, Product_Name "ABC" and Version "1.0" show as "Software
                            // : ABC 1.0".
                            txtsoftwarename.Text = "Software : " + _edit.Product_Name + " " + _edit.Version;
                        }
                    }
                    catch (Exception X)
                    {
                        return X.Message;
                    }
                    return "";
                }

            }
            catch (Exception X)
            {
                // An exception raised during marshalling, for example after the form is closed, is
                // returned as the error, so the caller stops.
                return X.Message;
            }
        }

        /// <summary>
        /// The identity is read in four Device_details_Import calls with indexes 1 to 4, all
        /// filling the same temp_dev. The chain stops at the first call that returns an error.
        /// </summary>
        private void divconfg_btn_import_Click(object sender, EventArgs e)
        {
            Thread thb = new Thread(delegate()
            {
                string err = "";
                ForStillworking(1);
                Device_detail temp_dev = new Device_detail();
                if (err == "")
                {
                    if (SelOption == 0)
                    {
                        if (err == "") err = _UsbClass.Device_details_Import(ref temp_dev, 1);
                        if (err == "") err = _UsbClass.Device_details_Import(ref temp_dev, 2);
                        if (err == "") err = _UsbClass.Device_details_Import(ref temp_dev, 3);
                        if (err == "") err = _UsbClass.Device_details_Import(ref temp_dev, 4);
                    }
                    else
                    {
                        if (err == "") err = _Rs485Class.Device_details_Import(ref temp_dev, 1);
                        if (err == "") err = _Rs485Class.Device_details_Import(ref temp_dev, 2);
                        if (err == "") err = _Rs485Class.Device_details_Import(ref temp_dev, 3);
                        if (err == "") err = _Rs485Class.Device_details_Import(ref temp_dev, 4);
                    }
                }
                // Mode 0 runs before mode 2, so the text boxes get the values before the trailing
                // NULs are trimmed. Only the stored copy and the title use the trimmed values.
                if (err == "") err = Device_Detail(ref temp_dev, 0);
                if (err == "") err = Device_Detail(ref temp_dev, 2);
                if (err == "") err = "Successfully Read from Device.";
                Status(err);
                ForStillworking(0);
            });
            thb.Start();
        }

        /// <summary>
        /// The text boxes are read into a new Device_detail through mode 1, marshalled to the UI
        /// thread, and then sent with Device_Details_update argument 3.
        /// </summary>
        private void divconfg_btn_Update_Click(object sender, EventArgs e)
        {
            Thread thb = new Thread(delegate()
            {
                string err = "";
                ForStillworking(1);
                Device_detail temp = new Device_detail();
                if (err == "") err = Device_Detail(ref temp, 1);
                if (err == "")
                    if (SelOption == 0)
                    {
                        err = _UsbClass.Device_Details_update(temp, 3);
                    }
                    else
                    {
                        err = _Rs485Class.Device_Details_update(temp, 3);
                    }
                if (err == "") err = "Successfully Updated in Device.";
                Status(err);
                ForStillworking(0);
            });
            thb.Start();

        }

        /// <summary>
        /// This matches the Update handler except that Device_Details_update gets 4 instead of 3.
        /// </summary>
        private void divconfg_btn_Updateserialno_Click(object sender, EventArgs e)
        {
            Thread thb = new Thread(delegate()
            {
                string err = "";
                ForStillworking(1);
                Device_detail temp = new Device_detail();
                if (err == "") err = Device_Detail(ref temp, 1);
                if (err == "")
                    if (SelOption == 0)
                    {
                        err = _UsbClass.Device_Details_update(temp, 4);
                    }
                    else
                    {
                        err = _Rs485Class.Device_Details_update(temp, 4);
                    }
                if (err == "") err = "Successfully Updated in Device.";
                Status(err);
                ForStillworking(0);
            });
            thb.Start();
        }

        /// <summary>
        /// The RTC fields and identity boxes are reset from newly constructed objects, and the
        /// password box is emptied. The returned error strings are ignored.
        /// </summary>
        private void rtc_Btn_clearall_Click(object sender, EventArgs e)
        {
            RTC rtc = new RTC();
            RTC_GET_Set(ref rtc, 0);
            Device_detail details = new Device_detail();
            Device_Detail(ref details, 0);
            pass_txtPasswordchange.Text = "";
        }

        private void selectUsbPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd_sheet = new SaveFileDialog();
            // The date format starts with an underscore, so the name gets a doubled one. For
            // example, "ABC", "1.0" and 5 March 2024 give "ABC_1.0_Combine__05_03_24".
            sfd_sheet.FileName = _device_details.Product_Name + "_" + _device_details.Version + "_Combine_" + System.DateTime.Now.ToString("_dd_MM_yy");
            sfd_sheet.Filter = "xlsx Files (*.xlsx*)|*.xlsx";
            DialogResult dr = sfd_sheet.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string filename = sfd_sheet.FileName;
                // The file name is read on the UI thread before the export thread starts. The
                // long-running export then leaves the form responsive.
                Thread expmorefn = new Thread(delegate()
                {
                    Export_Combine_Sheet(filename);
                });
                expmorefn.Start();
            }
        }

        private void Edit_btnSaveinPC_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd_sheet = new SaveFileDialog();
            // The time down to seconds is added straight after the version. For example, 14:30:07
            // on 5 March gives "ABC_1.0_05_03_14_30_07".
            sfd_sheet.FileName = _device_details.Product_Name + "_" + _device_details.Version + System.DateTime.Now.ToString("_dd_MM_HH_mm_ss");
            sfd_sheet.Filter = "xlsx Files (*.xlsx*)|*.xlsx";
            DialogResult dr = sfd_sheet.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string filename = sfd_sheet.FileName;
                // Export_Escon_Sheet runs on its own thread with the path captured above.
                Thread savepc = new Thread(delegate()
                {
                    Export_Escon_Sheet(filename);
                });
                savepc.Start();
            }
        }

        private void Edit_btnSelect_Bin_Click(object sender, EventArgs e)
        {
            // Nothing is read unless the dialog returns OK.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Bin Files (*.bin*)|*.bin";
            DialogResult result = ofd.ShowDialog();
            if (result == DialogResult.OK)
            {
                string fname = ofd.FileName;
                Thread thb = new Thread(delegate()
                {
                    // The settings file is read on its own thread from the path captured before the
                    // thread starts.
                    Signal_Bin_Update(fname);
                });
                thb.Start();
            }
        }

        /// <summary>
        /// An empty _saveInstrecording means recording to file is off. If the dialog is cancelled,
        /// the box is unticked again, so it shows that nothing is recorded.
        /// </summary>
        private void rsInstchk_saverecording_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked to false after a cancel fires this handler again. That second pass
            // takes the else branch and leaves _saveInstrecording empty.
            if (rsInstchk_saverecording.Checked)
            {
                SaveFileDialog sfd_sheet = new SaveFileDialog();
                // The default name is built like the other save dialogs' names, with "_rec_" and a
                // date such as "__05_03_24" added.
                sfd_sheet.FileName = _device_details.Product_Name + "_" + _device_details.Version + "_rec_" + System.DateTime.Now.ToString("_dd_MM_yy");
                sfd_sheet.Filter = "xlsx Files (*.xlsx*)|*.xlsx";
                DialogResult dr = sfd_sheet.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    _saveInstrecording = sfd_sheet.FileName;
                }
                else
                    rsInstchk_saverecording.Checked = false;
            }
            else
                _saveInstrecording = "";
        }

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true, that is when the call
            // comes from Dispose() rather than a finalizer. base.Dispose runs in both cases.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
