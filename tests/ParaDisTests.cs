/*
 * Checks how Para_Dis converts field values between bytes and numbers on each link. Decode and
 * Encode choose the USB or RS-485 method of the same field, so each case runs in both byte orders:
 * little-endian on USB and big-endian on RS-485. Decoding moves a cursor forward by the field's
 * width, and encoding appends to a growing buffer; this is how records made of several fields are
 * read and written in order. A Long field shows its raw value divided by div and sends the shown
 * value multiplied by div. Other tests cover floats, times and dates, bit flags, and the names of
 * fault and event codes.
 */
using System;
using System.Linq;
using Communicate;
using Device_parameter;
using Xunit;

namespace tests
{
    public class ParaDisTests
    {
        /// <summary>
        /// The cursor is passed by ref, so fields decoded one after another read consecutive parts
        /// of the same buffer.
        /// </summary>
        private static void Decode(Para_Dis p, bool usb, ref int i, byte[] data)
        {
            if (usb) p.USB_Big_Hex_to_value(ref i, data);
            else p.RS485_Big_Hex_to_value(ref i, data);
        }

        private static byte[] Encode(bool usb, params Para_Dis[] fields)
        {
            // Starts empty; each field's add method enlarges the array through ref, so the result
            // is the fields' bytes joined in the order given.
            var buf = new byte[0];
            foreach (var p in fields)
            {
                if (usb) p.USB_Long_Array_add(ref buf);
                else p.RS485_Long_Array_add(ref buf);
            }
            return buf;
        }

        /// <summary>
        /// The same width is given to both links, so a single InlineData row works for either one.
        /// </summary>
        private static Para_Dis Long(int bytes, int div) => new Para_Dis { type = "Long", USBnobyts = bytes, RS485nobyts = bytes, div = div };

        [Theory]
        [InlineData(true, 4, 10, "39 30 00 00", 12345, 1234.5)] // USB: int32 little-endian
        [InlineData(false, 4, 10, "00 00 30 39", 12345, 1234.5)] // RS-485: int32 big-endian
        [InlineData(true, 4, 1, "FE FF FF FF", -2, -2.0)] // 4-byte values are signed
        [InlineData(false, 4, 1, "FF FF FF FE", -2, -2.0)]
        [InlineData(true, 2, 10, "C4 09", 2500, 250.0)] // USB settings: uint16 little-endian
        [InlineData(true, 2, 1, "00 80", 32768, 32768.0)] // 2-byte values are unsigned
        public void Long_DecodesInTheLinkByteOrderThenDividesByDiv(bool usb, int bytes, int div, string wire, long raw, double shown)
        {
            // EE bytes surround the value, which shows that decoding starts at index 1 and stops
            // before the trailing byte.
            var data = Wire.Hex("EE " + wire + " EE");
            var p = Long(bytes, div);
            int i = 1;

            Decode(p, usb, ref i, data);

            // The cursor moves by exactly the field width: from 1 to 5 for a 4-byte value.
            Assert.Equal(1 + bytes, i);
            Assert.Equal(raw, p.Presentlong);
            // For example, raw 12345 with div 10 is shown as 1234.5; the comparison is to nine
            // decimal places.
            Assert.Equal(shown, p.PresentFloat, 9);
        }

        [Theory]
        [InlineData(true, 2, 10, 250.0, "C4 09")] // USB: uint16 little-endian, shown x div
        [InlineData(false, 4, 10, 1234.5, "00 00 30 39")] // RS-485: int32 big-endian
        [InlineData(true, 2, 1, 1500.0, "DC 05")] // div 1 and no raw value yet: the shown value is sent
        [InlineData(false, 4, 1, 247.0, "00 00 00 F7")]
        [InlineData(true, 4, 10, 1234.5, "39 30 00 00")] // USB: int32 little-endian, as it is read
        [InlineData(true, 2, 100, 0.29, "1D 00")] // 0.29 x 100 falls just below 29 in floating point
        public void Long_EncodesShownValueTimesDivInTheLinkByteOrder(bool usb, int bytes, int div, double shown, string wire)
        {
            var p = Long(bytes, div);
            // Only the shown value is set. Encoding multiplies it by div, for example 1234.5 x 10
            // = 12345.
            p.PresentFloat = shown;

            Assert.Equal(Wire.Hex(wire), Encode(usb, p));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Long_WithDiv_EveryRawValueReadIsWrittenBackUnchanged(bool usb)
        {
            var p = new EditClass_para().Edit_BATT_UNDER_VOL; // div 10, 2 bytes on USB, 4 on RS-485
            // Every 16-bit raw value is decoded and then encoded again. With div 10 the shown
            // value raw/10.0 must turn back into exactly the same raw value across the whole
            // range.
            for (int raw = 0; raw <= 65535; raw++)
            {
                // On RS-485 the value fills four big-endian bytes, with two zero high bytes.
                var wire = usb ? new[] { (byte)raw, (byte)(raw >> 8) } : new byte[] { 0, 0, (byte)(raw >> 8), (byte)raw };
                int i = 0;
                Decode(p, usb, ref i, wire);
                Assert.Equal(raw / 10.0, p.PresentFloat);
                Assert.Equal(wire, Encode(usb, p));
            }
        }

        [Theory]
        [InlineData(true, "9A 99 49 41", 12.6f)] // USB: IEEE-754 single, little-endian
        [InlineData(false, "41 49 99 9A", 12.6f)] // RS-485: big-endian
        [InlineData(true, "00 00 48 C1", -12.5f)]
        [InlineData(false, "C1 48 00 00", -12.5f)]
        public void Float_DecodesIeeeSingleInTheLinkByteOrder(bool usb, string wire, float value)
        {
            // Pressure is read as a 4-byte float on both links, as the cursor check below shows.
            var p = new Display_para().Pressure;
            int i = 0;

            Decode(p, usb, ref i, Wire.Hex(wire));

            Assert.Equal(4, i);
            Assert.Equal((double)value, p.PresentFloat);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DateAndTime_DecodeAsReversedBytesAndEncodeBack(bool usb)
        {
            var wire = Wire.Hex("1E 2D 0E 00 05 03 18 00"); // ss mm hh 0 | b0 b1 b2 0, the RTC block
            var rtc = new RTC();
            int i = 0;

            // Time and then DATE are read from one buffer, four bytes each, which brings the
            // cursor to 8.
            Decode(rtc.Time, usb, ref i, wire);
            Decode(rtc.DATE, usb, ref i, wire);

            Assert.Equal(8, i);
            Assert.Equal("14:45:30", rtc.Time.PresentString);
            Assert.Equal("24-03-05", rtc.DATE.PresentString);
            // The same bytes are used for both links, so time and date do not follow the link's
            // byte order; encoding them in order gives the eight bytes back.
            Assert.Equal(wire, Encode(usb, rtc.Time, rtc.DATE));
        }

        [Theory]
        [InlineData(true, "05 20 84 01")] // USB: bit k of the little-endian word
        [InlineData(false, "01 84 20 05")] // RS-485: bit k of the big-endian word
        public void BitFlag_ReadsItsBitOfTheWordWithoutMovingTheCursor(bool usb, string wire)
        {
            // All 32 bits are compared with the word's own bit, so both set and clear bits are
            // covered.
            const uint word = 0x01842005;
            var data = Wire.Hex(wire);
            for (int bit = 0; bit < 32; bit++)
            {
                var flag = new Para_Dis { type = "Bit", USBnobyts = 4, RS485nobyts = 4, Bit_Pos = bit };
                for (int poll = 0; poll < 2; poll++) // the same flag decoded again, as on every poll
                {
                    int i = 0;

                    Decode(flag, usb, ref i, data);

                    // A bit flag reads the word in place and leaves the cursor at 0, so several
                    // flags can share one word.
                    Assert.Equal(0, i);
                    Assert.Equal((word >> bit) & 1, (uint)flag.Presentlong);
                }
            }
        }

        [Theory]
        [InlineData(true, "FF FF")]
        [InlineData(false, "00 00 FF FF")]
        public void EmptyListChoice_Is65535OnTheWireBothWays(bool usb, string wire)
        {
            var sent = new EditClass_para().Edit_PARITY;
            sent.Presentlong = 65535; // what an unselected combo gives (Get_Long)
            Assert.Equal(Wire.Hex(wire), Encode(usb, sent));

            var read = new EditClass_para().Edit_PARITY;
            int i = 0;
            // Reading FF FF or 00 00 FF FF gives 65535 back, so an empty choice survives the round
            // trip unchanged.
            Decode(read, usb, ref i, Wire.Hex(wire));
            Assert.Equal(65535, read.Presentlong);
        }

        [Theory]
        [InlineData(true, "1E 2D 0E 00 05 03 18 00 03 00", 10)] // USB record: type is 2 bytes
        [InlineData(false, "1E 2D 0E 00 05 03 18 00 00 00 00 03", 12)] // Modbus record: type is 4 bytes
        public void LogRecord_DecodesTimeDateAndCodeWithTheLinkRecordSize(bool usb, string wire, int size)
        {
            var data = Wire.Hex(wire);
            var f = new fault();
            var e = new Event();
            int i = 0, j = 0;

            // Fault and event records are decoded from the same bytes with separate cursors. The
            // type field takes 2 bytes on USB and 4 on RS-485, so a record is 10 or 12 bytes long.
            Decode(f.Time, usb, ref i, data); Decode(f.Date, usb, ref i, data); Decode(f.type, usb, ref i, data);
            Decode(e.Time, usb, ref j, data); Decode(e.Date, usb, ref j, data); Decode(e.type, usb, ref j, data);
            // These calls turn the decoded code into its name in type.PresentString; code 3 gives
            // HWT Trip for a fault and Parameter Updated for an event.
            f.faulttype();
            e.Eventtype();

            Assert.Equal(new[] { size, size }, new[] { i, j });
            Assert.Equal("14:45:30 24-03-05 HWT Trip", f.Time.PresentString + " " + f.Date.PresentString + " " + f.type.PresentString);
            Assert.Equal("Parameter Updated", e.type.PresentString);
        }

        [Fact]
        public void FaultAndEventCodes_HaveTheirNames_AndUnknownCodesReadNO()
        {
            // The index is the code. The last entry is one past the named codes and is expected to
            // read NO.
            var faults = new[] { "NO", "Fuel Trip", "LLOP Trip", "HWT Trip", "Emergency", "Over RPM", "Under RPM", "RWL", "Charger",
                "Fail To Start", "Fail To Stop", "Fuel Open", "LLOP Open", "HWT Open", "OIL Open", "Oil Low Level", "Oil Temp",
                "Can Fault", "Warning LLOP TRIP", "Warning HWT TRIP", "Warning OIL LEVEL Low", "Warning OIL TEMP",
                "Warning Over RPM", "Warning Under RPM", "Warning RWL", "Warning CHARGER", "NO" };
            var events = new[] { "NO", "RTC Modified", "Password Modified", "Parameter Updated", "Service Hour Reset", "NO" };

            var f = new fault();
            Assert.Equal(faults, Enumerable.Range(0, faults.Length).Select(c => { f.type.Presentlong = c; f.faulttype(); return f.type.PresentString; }));
            var e = new Event();
            Assert.Equal(events, Enumerable.Range(0, events.Length).Select(c => { e.type.Presentlong = c; e.Eventtype(); return e.type.PresentString; }));
            // The empty-choice value 65535 also falls outside the table, so it reads NO as well.
            f.type.Presentlong = 65535;
            f.faulttype();
            Assert.Equal("NO", f.type.PresentString);
        }
    }
}
