/*
 * Builds Modbus RTU request frames and a separate 4-byte-header USB frame format, sends them over
 * one SerialPort, and reports each exchange as a status string in which "" means success. Every
 * exchange method reopens the port through open, using the settings that open last stored in
 * Connection. It writes the frame (the Modbus path appends a CRC first), waits at least 150 ms,
 * reads whatever bytes have arrived, turns device error codes into messages, and closes the port
 * in a finally block. The Saperate_* methods then strip the framing from the collected replies to
 * leave the payload bytes.
 */
namespace Communicate
{
    using System;
    using System.IO.Ports;
    using System.Threading;

    public class Communication : IDisposable
    {
        /// <summary>
        /// The single port shared by every method; open reconfigures this same instance rather than
        /// creating a new one, and each exchange closes it when it finishes.
        /// </summary>
        private SerialPort com = new SerialPort();
        private bool disposed;

        /// <summary>
        /// The finalizer passes false, so it only sets the flag and never touches the port from the
        /// finalizer thread.
        /// </summary>
        ~Communication()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The port is disposed only on an explicit Dispose; the flag is set either way, so a later
        /// Dispose(true) call does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed && disposing)
            {
                this.com.Dispose();
            }
            this.disposed = true;
        }

        /// <summary>
        /// Returns "" once the port is open, otherwise an error message; it never throws for the
        /// cases it catches. The exchange methods call it before every frame, so a port that is
        /// already open is closed and reconfigured each time.
        /// </summary>
        public string open(string portName, string BaudRate, string DataBits, string Parity, string StopBits)
        {
            try
            {
                // The settings are stored before any check, so the exchange methods reuse them
                // even when this call fails.
                Connection.Pname = portName;
                Connection.Brate = BaudRate;
                Connection.Dbit = DataBits;
                Connection.Pbit = Parity;
                Connection.Sbit = StopBits;
                if (this.COMPORT_List().Length < 1)
                {
                    return "There is NO Communication Port on System";
                }
                if (this.com.IsOpen)
                {
                    this.com.Close();
                }
                this.com.Dispose();
                this.com.BaudRate = int.Parse(BaudRate);
                this.com.DataBits = int.Parse(DataBits);
                // Enum.Parse accepts member names such as "One" or "None", or numeric strings; an
                // unknown name throws ArgumentException, which is caught below.
                this.com.StopBits = (StopBits)Enum.Parse(typeof(StopBits), StopBits);
                this.com.Parity = (Parity)Enum.Parse(typeof(Parity), Parity);
                // An empty port name falls back to COM1.
                this.com.PortName = (portName != "") ? portName : "COM1";
                this.com.Open();
                return "";
            }
            catch (UnauthorizedAccessException e)
            {
                return e.Message + Environment.NewLine + " Most likely it is already in use, has been removed, or is unavailable.";
            }
            catch (System.IO.IOException io)
            {
                return io.Message + Environment.NewLine + " Most likely it is already in use, has been removed, or is unavailable.";
            }
            catch (ArgumentException a)
            {
                // ArgumentException also covers bad enum names and out-of-range baud or data-bit
                // values, so those errors get the same "in use" suffix.
                return a.Message + Environment.NewLine + " Most likely it is already in use, has been removed, or is unavailable.";
            }
            catch (Exception er)
            {
                // A non-numeric baud rate or data-bit string throws FormatException from int.Parse
                // and arrives here, where only its bare message is returned.
                return er.Message;
            }
        }

        public string[] COMPORT_List()
        {
            string[] portNames = SerialPort.GetPortNames();
            string[] copy = null;
            // Resizing a null array creates a new one of the given length, so a system with no
            // ports yields an empty array, not null.
            Array.Resize<string>(ref copy, portNames.Length);
            for (int i = 0; i < portNames.Length; i++)
            {
                copy[i] = portNames[i];
            }
            return copy;
        }

        /// <summary>
        /// Covers the device-specific codes 6 to 9; any other value gets the generic message. Code
        /// 9 falls through to the final return, with the same result.
        /// </summary>
        private string Extra_RS485_Exception(byte val)
        {
            string str = "Error! Please Check Query/Value";
            if (val == 6)
            {
                str = "Controller is not in Manual Mode.Please change controller in Manual mode";
                return str;
            }
            if (val == 7)
            {
                str = "Auto/Manual Mode is already Set in External terminal. Please change in D input (Auto/Manual) None";
                return str;
            }
            if (val == 8)
            {
                str = "Please turn off Generator for udate setting";
                return str;
            }
            if (val == 9)
            {
                str = "Illegal D input Selection";
            }
            return str;
        }

        /// <summary>
        /// Codes 1 to 5 are the standard Modbus exception codes; other values are passed on to
        /// Extra_RS485_Exception.
        /// </summary>
        private string RS485_Exception(byte val)
        {
            string str = "Error! Please Check Query/Value";
            if (val == 1)
            {
                str = "Illegal Function";
                return str;
            }
            if (val == 2)
            {
                str = "Illegal Data Address";
                return str;
            }
            if (val == 3)
            {
                str = "Illegal Data Value";
                return str;
            }
            if (val == 4)
            {
                str = "Slave Device Failure";
                return str;
            }
            if (val == 5)
            {
                str = "Ack Error from Device";
                return str;
            }
            str = this.Extra_RS485_Exception(val);
            return str;
        }

        /// <summary>
        /// Splits a read of reg holding registers starting at add into request frames of at most
        /// 126 (0x7e) registers each. Frames are appended to frames, which must not be null, and the
        /// CRC is added later when the frames are sent.
        /// </summary>
        public void build_Holding_reg(int add, int reg, ref byte[][] frames)
        {
            // 126 registers is the largest count sent in one read frame.
            int maxRegs = 0x7e;
            int frameCount = reg / maxRegs;
            if ((reg % maxRegs) != 0)
            {
                frameCount++;
            }
            int total = reg;
            if (total >= maxRegs)
            {
                reg = maxRegs;
            }
            int covered = reg;
            for (int i = 0; i < frameCount; i++)
            {
                // Frame layout: slave ID from Connection.DeviceID (it must convert to a byte),
                // function 3, start address high and low, register count high and low.
                byte[] frame = new byte[] { Convert.ToByte(Connection.DeviceID), 3, (byte)(add >> 8), (byte)(add & 0xff), (byte)(reg >> 8), (byte)(reg & 0xff) };
                Array.Resize<byte[]>(ref frames, frames.Length + 1);
                frames[frames.Length - 1] = frame;
                // With reg = 300 the frames ask for 126 at add, 126 at add+126 and 48 at add+252.
                // A reg of 0 gives frameCount 0, so nothing is appended.
                if (total > covered)
                {
                    add += reg;
                    if ((total - covered) >= maxRegs)
                    {
                        covered += reg;
                        reg = maxRegs;
                    }
                    else
                    {
                        reg = total - covered;
                    }
                }
            }
        }

        /// <summary>
        /// Always appends exactly one read frame with the count as given, with no splitting at 126.
        /// The count is still truncated to two bytes.
        /// </summary>
        public void build_Holding_reg_FixReg(int add, int reg, ref byte[][] frames)
        {
            byte[] frame = new byte[] { Convert.ToByte(Connection.DeviceID), 3, (byte)(add >> 8), (byte)(add & 0xff), (byte)(reg >> 8), (byte)(reg & 0xff) };
            Array.Resize<byte[]>(ref frames, frames.Length + 1);
            frames[frames.Length - 1] = frame;
        }

        /// <summary>
        /// Splits a write of reg registers into function 0x10 frames of at most 110 registers each.
        /// data supplies 2 bytes per register in order, so it needs at least reg*2 bytes. For
        /// example, reg = 250 gives 110, 110 and 30 registers.
        /// </summary>
        public void build_Write_reg(int add, int reg, byte[] data, ref byte[][] send)
        {
            int frameCount = reg / 110;
            if ((reg % 110) != 0)
            {
                frameCount++;
            }
            int total = reg;
            if (total >= 110)
            {
                reg = 110;
            }
            int dataIndex = 0;
            int covered = reg;
            for (int i = 0; i < frameCount; i++)
            {
                // Header: slave ID, function 0x10, start address, register count, then the byte
                // count reg*2. The largest count, 110, gives 220, which fits in one byte.
                byte[] frame = new byte[] { Convert.ToByte(Connection.DeviceID), 0x10, (byte)(add >> 8), (byte)(add & 0xff), (byte)(reg >> 8), (byte)(reg & 0xff), (byte)(reg * 2) };
                // dataIndex is not reset between frames, so each frame takes the next reg*2 bytes
                // of data; a short data array throws IndexOutOfRangeException.
                for (int j = 0; j < (reg * 2); j++)
                {
                    Array.Resize<byte>(ref frame, frame.Length + 1);
                    frame[frame.Length - 1] = data[dataIndex++];
                }
                Array.Resize<byte[]>(ref send, send.Length + 1);
                send[send.Length - 1] = frame;
                if (total > covered)
                {
                    add += reg;
                    if ((total - covered) >= 110)
                    {
                        covered += reg;
                        reg = 110;
                    }
                    else
                    {
                        reg = total - covered;
                    }
                }
            }
        }

        /// <summary>
        /// Concatenates the data fields of read replies, in order, onto val, which must not be
        /// null.
        /// </summary>
        public void Saperate_Modbusdata(ref byte[] val, byte[][] recive)
        {
            for (int i = 0; i < recive.Length; i++)
            {
                byte[] buffer = recive[i];
                // Skips the 3-byte header (slave ID, function, byte count) and the 2 CRC bytes at
                // the end of each reply.
                for (int j = 3; j < (buffer.Length - 2); j++)
                {
                    Array.Resize<byte>(ref val, val.Length + 1);
                    val[val.Length - 1] = buffer[j];
                }
            }
        }

        /// <summary>
        /// Sends each frame in turn and returns one status per frame; new_Outval must not be null,
        /// and only replies longer than 3 bytes are appended to it. Sending stops at the first
        /// non-empty status, so later entries stay null.
        /// </summary>
        public string[] com_Write_read_Data(byte[][] new_Inval, ref byte[][] new_Outval, int cominterval)
        {
            // An empty input still runs one pass; reading new_Inval[0] then throws, and the catch
            // turns that into the error in strArray[0].
            int num = new_Inval.Length;
            if (num == 0)
            {
                num = 1;
            }
            string[] strArray = new string[num];
            try
            {
                for (int i = 0; i < num; i++)
                {
                    byte[] frame = new_Inval[i];
                    byte[] reply = new byte[0];
                    // Array.Resize gives a new, longer array, so the caller's frame is left as it
                    // was and the two extra bytes hold the CRC.
                    Array.Resize<byte>(ref frame, frame.Length + 2);
                    byte[] crc = new byte[2];
                    this.GetCRC(frame, ref crc);
                    frame[frame.Length - 2] = crc[0];
                    frame[frame.Length - 1] = crc[1];
                    // The port is reopened for each frame from the settings stored by the last
                    // open call.
                    strArray[i] = this.open(Connection.Pname, Connection.Brate, Connection.Dbit, Connection.Pbit, Connection.Sbit);
                    if (strArray[i] != "")
                    {
                        return strArray;
                    }
                    this.com.DiscardInBuffer();
                    this.com.DiscardOutBuffer();
                    // Write and read timeouts are 3000 ms.
                    this.com.WriteTimeout = 0xbb8;
                    this.com.ReadTimeout = 0xbb8;
                    this.com.Write(frame, 0, frame.Length);
                    // Example: a cominterval of 50 becomes 150, and if nothing has arrived by then
                    // the second wait below lasts 3150 ms.
                    cominterval = (cominterval < 150) ? 150 : cominterval;
                    Thread.Sleep(cominterval);
                    int bytesToRead = this.com.BytesToRead;
                    if (bytesToRead <= 0)
                    {
                        Thread.Sleep(cominterval + 0xbb8);
                        bytesToRead = this.com.BytesToRead;
                    }
                    // A reply of 3 bytes or fewer counts as no response and is not added to
                    // new_Outval.
                    if (bytesToRead <= 3)
                    {
                        strArray[i] = "No Response .";
                    }
                    else
                    {
                        Array.Resize<byte>(ref reply, bytesToRead);
                        this.com.Read(reply, 0, reply.Length);
                        // 0x83 and 0x90 are the exception replies to functions 3 and 0x10
                        // (function code plus 0x80), with the exception code in byte 2. These
                        // replies are not CRC-checked.
                        if ((reply[1] == 0x90) || (reply[1] == 0x83))
                        {
                            strArray[i] = this.RS485_Exception(reply[2]);
                        }
                        else
                        {
                            if (this.CheckResponse(reply))
                            {
                                strArray[i] = "";
                            }
                            else
                            {
                                strArray[i] = "CRC Not Matched";
                            }
                        }
                        // The reply is kept even when it carries an exception or a bad CRC, so the
                        // caller can inspect it.
                        Array.Resize<byte[]>(ref new_Outval, new_Outval.Length + 1);
                        new_Outval[new_Outval.Length - 1] = reply;
                    }
                    this.com.DiscardInBuffer();
                    this.com.DiscardOutBuffer();
                    // Pauses 500 ms between frames whenever more than one slot is processed.
                    if (num > 1)
                    {
                        Thread.Sleep(500);
                    }
                    if (strArray[i] != "")
                    {
                        break;
                    }
                }
            }
            catch (Exception er)
            {
                // Only the first status is overwritten, and all collected replies are dropped.
                strArray[0] = er.Message;
                new_Outval = null;
            }
            finally
            {
                this.com.Close();
            }
            return strArray;
        }

        /// <summary>
        /// Single-frame form: the same steps without looping, and Outval is resized to the reply
        /// length. Because Inval is passed by value, resizing it here does not change the caller's
        /// array.
        /// </summary>
        public string com_Write_read_Data(byte[] Inval, ref byte[] Outval, int cominterval)
        {
            string str = "";
            try
            {
                Array.Resize<byte>(ref Inval, Inval.Length + 2);
                byte[] CRC = new byte[2];
                this.GetCRC(Inval, ref CRC);
                Inval[Inval.Length - 2] = CRC[0];
                Inval[Inval.Length - 1] = CRC[1];
                str = this.open(Connection.Pname, Connection.Brate, Connection.Dbit, Connection.Pbit, Connection.Sbit);
                if (str != "")
                {
                    return str;
                }
                this.com.DiscardInBuffer();
                this.com.DiscardOutBuffer();
                this.com.WriteTimeout = 0xbb8;
                this.com.ReadTimeout = 0xbb8;
                this.com.Write(Inval, 0, Inval.Length);
                cominterval = (cominterval < 150) ? 150 : cominterval;
                Thread.Sleep(cominterval);
                int bytesToRead = this.com.BytesToRead;
                // Unlike the multi-frame form, this second wait is only cominterval, not
                // cominterval plus 3000 ms.
                if (bytesToRead <= 0)
                {
                    Thread.Sleep(cominterval);
                    bytesToRead = this.com.BytesToRead;
                }
                if (bytesToRead <= 3)
                {
                    str = "No Response .";
                }
                else
                {
                    Array.Resize<byte>(ref Outval, bytesToRead);
                    this.com.Read(Outval, 0, Outval.Length);
                    if ((Outval[1] == 0x90) || (Outval[1] == 0x83))
                    {
                        str = this.RS485_Exception(Outval[2]);
                    }
                    else
                    {
                        if (this.CheckResponse(Outval))
                        {
                            str = "";
                        }
                        else
                        {
                            str = "CRC Not Matched";
                        }
                    }
                }
                this.com.DiscardInBuffer();
                this.com.DiscardOutBuffer();
            }
            catch (Exception er)
            {
                str = er.Message;
                Outval = null;
            }
            finally
            {
                this.com.Close();
            }
            return str;
        }

        /// <summary>
        /// Covers the USB codes 8 and 0x20; any other value gets the generic message.
        /// </summary>
        private string Extra_USB_Exception(byte val)
        {
            string str = "Error! Please Check Query/Value";
            if (val == 8)
            {
                str = "Please turn off Generator for udate setting";
                return str;
            }
            if (val == 0x20)
            {
                str = "Illegal D input Selection";
            }
            return str;
        }

        /// <summary>
        /// Maps the code from byte 2 of a USB reply flagged with 0x80, and hands unknown codes on
        /// to Extra_USB_Exception.
        /// </summary>
        private string USB_Exception(byte val)
        {
            string str = "Error! Please Check Query/Value";
            if (val == 1)
            {
                str = "Illegal Code";
                return str;
            }
            if (val == 2)
            {
                str = "Data Not Available";
                return str;
            }
            if (val == 4)
            {
                str = "Illegal Data Limit not match";
                return str;
            }
            if (val == 0x10)
            {
                str = "Illegal Data Value";
                return str;
            }
            str = this.Extra_USB_Exception(val);
            return str;
        }

        /// <summary>
        /// A USB read request is just the 4-byte header: 0, function code, 0, 0.
        /// </summary>
        public void build_Read_USB(byte Funcode, ref byte[] val)
        {
            val = new byte[] { 0, Funcode, 0, 0 };
        }

        /// <summary>
        /// Splits inp into frames of a 4-byte header {0, funcode, sequence number, flag} followed
        /// by up to 56 (0x38) data bytes, appending them to val, which must not be null. For
        /// example, 120 bytes give frames 0 and 1 with 56 bytes each and frame 2 with 8 bytes and
        /// flag 0x40. An empty inp adds nothing.
        /// </summary>
        public void build_Write_USB(ref byte[][] val, byte funcode, byte[] inp)
        {
            int index = 0;
            int framesLeft = inp.Length / 0x38;
            if ((inp.Length % 0x38) != 0)
            {
                framesLeft++;
            }
            byte[] destinationArray = new byte[0];
            for (int i = 0; i < inp.Length; i++)
            {
                if (destinationArray.Length == 0)
                {
                    // The sequence number is cast to a byte, so it wraps after frame 255.
                    destinationArray = new byte[] { 0, funcode, (byte)index, 0 };
                    // framesLeft counts the frames still to start, so the flag is set on the frame
                    // that will be the last one.
                    if (framesLeft <= 1)
                    {
                        destinationArray[3] = 0x40;
                    }
                    framesLeft--;
                    index++;
                }
                Array.Resize<byte>(ref destinationArray, destinationArray.Length + 1);
                destinationArray[destinationArray.Length - 1] = inp[i];
                // 60 = 4 header bytes + 56 data bytes, so a full frame is closed here; a partial
                // frame is closed at the last input byte.
                if (destinationArray.Length == 60)
                {
                    Array.Resize<byte[]>(ref val, val.Length + 1);
                    val[val.Length - 1] = destinationArray;
                    destinationArray = new byte[0];
                }
                else if (i == (inp.Length - 1))
                {
                    Array.Resize<byte[]>(ref val, val.Length + 1);
                    val[val.Length - 1] = destinationArray;
                    destinationArray = new byte[0];
                }
            }
        }

        /// <summary>
        /// Expects replies joined as consecutive 60-byte frames. It drops the 4-byte header of each
        /// frame and keeps the rest, so 120 input bytes yield 112 data bytes.
        /// </summary>
        public void Saperate_USBdata(ref byte[] val)
        {
            byte[] destinationArray = new byte[0];
            for (int i = 4; i < val.Length; i++)
            {
                // At each multiple of 60, i jumps by 3 and the loop adds 1, skipping that frame's
                // 4 header bytes.
                if ((i % 60) == 0)
                {
                    i += 3;
                }
                else
                {
                    Array.Resize<byte>(ref destinationArray, destinationArray.Length + 1);
                    destinationArray[destinationArray.Length - 1] = val[i];
                }
            }
            val = destinationArray;
        }

        /// <summary>
        /// Skips the first 4 bytes, then keeps noofbyte-1 bytes and skips the next 4, repeatedly.
        /// noofbyte 57 matches the 60-byte layout of the other overload; a value below 1 never
        /// matches byteInFrame, so only the first header is skipped.
        /// </summary>
        public void Saperate_USBdata(ref byte[] val, int noofbyte)
        {
            byte[] destinationArray = new byte[0];
            int byteInFrame = 1;
            int index = 4;
            while (index < val.Length)
            {
                if (byteInFrame == noofbyte)
                {
                    index += 3;
                    byteInFrame = 1;
                }
                else
                {
                    Array.Resize<byte>(ref destinationArray, destinationArray.Length + 1);
                    destinationArray[destinationArray.Length - 1] = val[index];
                    byteInFrame++;
                }
                index++;
            }
            val = destinationArray;
        }

        /// <summary>
        /// USB exchange without a CRC. new_Outval is resized to one slot per frame up front, so a
        /// null reference is accepted and frames without a reply leave a null slot. Sending stops
        /// at the first non-empty status, with no pause between frames.
        /// </summary>
        public string[] com_Write_read_Data_USB_Cable(byte[][] new_Inval, ref byte[][] new_Outval, int cominterval)
        {
            int length = new_Inval.Length;
            if (length == 0)
            {
                length = 1;
            }
            string[] strArray = new string[length];
            Array.Resize<byte[]>(ref new_Outval, length);
            try
            {
                for (int i = 0; i < length; i++)
                {
                    byte[] frame = new_Inval[i];
                    byte[] reply = new byte[1];
                    strArray[i] = this.open(Connection.Pname, Connection.Brate, Connection.Dbit, Connection.Pbit, Connection.Sbit);
                    if (strArray[i] != "")
                    {
                        return strArray;
                    }
                    this.com.DiscardInBuffer();
                    this.com.DiscardOutBuffer();
                    // USB timeouts are 5000 ms, and the second wait below adds 1000 ms to
                    // cominterval.
                    this.com.WriteTimeout = 0x1388;
                    this.com.ReadTimeout = 0x1388;
                    this.com.Write(frame, 0, frame.Length);
                    cominterval = (cominterval < 150) ? 150 : cominterval;
                    Thread.Sleep(cominterval);
                    int bytesToRead = this.com.BytesToRead;
                    if (bytesToRead <= 0)
                    {
                        Thread.Sleep(cominterval + 0x3e8);
                        bytesToRead = this.com.BytesToRead;
                    }
                    if (bytesToRead <= 3)
                    {
                        strArray[i] = "No Response .";
                    }
                    else
                    {
                        Array.Resize<byte>(ref reply, bytesToRead);
                        this.com.Read(reply, 0, reply.Length);
                        strArray[i] = "";
                        new_Outval[i] = reply;
                        // Byte 3 set to 0x80 marks a device error, whose code is in byte 2; the
                        // reply is still stored in new_Outval.
                        if (reply[3] == 0x80)
                        {
                            strArray[i] = this.USB_Exception(reply[2]);
                        }
                    }
                    if (strArray[i] != "")
                    {
                        break;
                    }
                }
            }
            catch (Exception er)
            {
                strArray[0] = er.Message;
                new_Outval = null;
            }
            finally
            {
                // Close can throw once the USB device has gone; that replaces the first status
                // with the removal message, and any failure of the Dispose that follows is
                // ignored.
                try
                {
                    this.com.Close();
                }
                catch
                {
                    strArray[0] = "Port Error! Please Remove USB";
                    try
                    {
                        this.com.Dispose();
                    }
                    catch
                    {
                    }
                }
            }
            return strArray;
        }

        /// <summary>
        /// Single-frame USB exchange. new_Outval may be null, since Array.Resize creates the array.
        /// It is reset to null if an exception is caught.
        /// </summary>
        public string com_Write_read_Data_USB_Cable(byte[] new_Inval, ref byte[] new_Outval, int cominterval)
        {
            string str = "";
            try
            {
                str = this.open(Connection.Pname, Connection.Brate, Connection.Dbit, Connection.Pbit, Connection.Sbit);
                if (str != "")
                {
                    return str;
                }
                this.com.DiscardInBuffer();
                this.com.DiscardOutBuffer();
                this.com.WriteTimeout = 0x1388;
                this.com.ReadTimeout = 0x1388;
                this.com.Write(new_Inval, 0, new_Inval.Length);
                cominterval = (cominterval < 150) ? 150 : cominterval;
                Thread.Sleep(cominterval);
                int bytesToRead = this.com.BytesToRead;
                // There is no second wait here: if 3 bytes or fewer have arrived after the first
                // sleep, the result is no response.
                if (bytesToRead <= 3)
                {
                    str = "No Response .";
                }
                else
                {
                    Array.Resize<byte>(ref new_Outval, bytesToRead);
                    this.com.Read(new_Outval, 0, new_Outval.Length);
                    if (new_Outval[3] == 0x80)
                    {
                        str = this.USB_Exception(new_Outval[2]);
                    }
                }
                this.com.DiscardInBuffer();
                this.com.DiscardOutBuffer();
            }
            catch (Exception er)
            {
                str = er.Message;
                new_Outval = null;
            }
            finally
            {
                try
                {
                    this.com.Close();
                }
                catch
                {
                    str = "Port Error! Please Remove USB";
                }
            }
            return str;
        }

        /// <summary>
        /// CRC-16 as used by Modbus RTU: start value 0xFFFF and reflected polynomial 0xA001,
        /// computed over every byte except the last two, which are the CRC slots. A frame shorter
        /// than 2 bytes leaves the value at 0xFFFF.
        /// </summary>
        private void GetCRC(byte[] send, ref byte[] CRC)
        {
            ushort crc = 0xffff;
            for (int i = 0; i < (send.Length - 2); i++)
            {
                crc = Convert.ToUInt16(crc ^ send[i]);
                for (int j = 0; j < 8; j++)
                {
                    char ch = (char)(crc & 1);
                    crc = (ushort)((crc >> 1) & 0xffff);
                    if (ch == '\x0001')
                    {
                        crc = (ushort)(crc ^ 0xa001);
                    }
                }
            }
            // The low byte goes first, matching the order in which Modbus sends the CRC on the
            // wire.
            CRC[1] = (byte)((crc >> 8) & 0xff);
            CRC[0] = (byte)(crc & 0xff);
        }

        /// <summary>
        /// Recomputes the CRC over all but the last two bytes of the reply and compares it with
        /// those two bytes, low byte first. The response needs at least 2 bytes.
        /// </summary>
        public bool CheckResponse(byte[] response)
        {
            byte[] CRC = new byte[2];
            this.GetCRC(response, ref CRC);
            if ((CRC[0] == response[response.Length - 2]) && (CRC[1] == response[response.Length - 1]))
            {
                return true;
            }
            // A computed CRC of 0x0000 is also accepted, whatever the reply's last two bytes are.
            if ((CRC[0] == 0) && (CRC[1] == 0))
            {
                return true;
            }
            return false;
        }

    }
}
