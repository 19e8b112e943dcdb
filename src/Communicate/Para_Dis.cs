/*
 * Describes device parameters and moves each one's value between raw frame bytes, three in-memory
 * forms and WinForms controls. Each decoder reads its bytes from a shared buffer at a ref index
 * and advances that index, so successive calls on a list of parameters read consecutive fields of
 * one buffer. The RS485 methods use high-byte-first order and the USB methods low-byte-first.
 * Decoding integer types sets Presentlong and then, through Long_divide, PresentFloat as
 * Presentlong divided by div. Encoding reverses this with Long_Multi_by_divide and appends bytes
 * to a growing array. The Fill, Get and KeyPress_txtleave methods copy values to and from text and
 * combo boxes and filter typed input, while Converter_val supplies float reinterpretation,
 * elapsed-time strings and K/M scaling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace Communicate
{
    /// <summary>
    /// The configuration fields are public and the constructor takes no arguments, so they are set
    /// by assignment or object initializers, which run after the constructor body; the Present
    /// fields then carry the value between buffers and controls.
    /// </summary>
    public class Para_Dis
    {
        public int Usb_add = 0;
        /// <summary>
        /// Byte width of the value in USB frames; only 2 and 4 are decoded or encoded, and any
        /// other width leaves both the value and the read index unchanged.
        /// </summary>
        public int USBnobyts = 0;
        public int Rs485_add = 0;
        public int RS485nobyts = 0;
        /// <summary>
        /// Matched case-insensitively against codes such as LONG/L, FLOAT/F, DATE/D, TIME/T, BIT/B
        /// and INTIGER/INT/I; a code with no branch for the current width decodes nothing but still
        /// advances the index.
        /// </summary>
        public string type = "";
        public string DName = "";
        public string lblUnit = "";
        /// <summary>
        /// Min and Max are raw, unscaled limits; the Leave handlers divide them by div before
        /// comparing them with what the user typed.
        /// </summary>
        public int Min = 0;
        public int Max = -1;
        /// <summary>
        /// Divisor between the raw integer and the shown value; a value of 0 or below is reset to 1
        /// when a scaling method runs, and its digit count minus one gives the shown decimal
        /// places, so 100 gives two.
        /// </summary>
        public int div = 1;
        /// <summary>
        /// Option texts for combo boxes; for combo parameters Presentlong holds the index of the
        /// chosen text in this array.
        /// </summary>
        public string[] collvalue = null;

        /// <summary>
        /// Current value as a double, a string and an integer; Long_Multi_by_divide treats a
        /// Presentlong of -1 as a cue to take the integer part of PresentFloat.
        /// </summary>
        public double PresentFloat = -1;
        public string PresentString = "";
        public Int64 Presentlong = -1;
        public double Defaultval = -1;

        /// <summary>
        /// Must be 0 to 31 before a BIT decode, counted from the least significant bit of the
        /// 4-byte word.
        /// </summary>
        public int Bit_Pos = -1;
        /// <summary>
        /// Decimal places shown by Fill_Float_with_Unit, used only when div is 1.
        /// </summary>
        public int Decimal_Place = 0;
        public Para_Dis()
        {
            if (collvalue != null)
                Max = collvalue.Length - 1;
        }
        /// <summary>
        /// Decodes one value from recive starting at i, most significant byte first, and moves i
        /// past it. Example: RS485nobyts 4, type LONG and bytes 00 00 04 D2 give Presentlong 1234
        /// and, with div 100, PresentFloat 12.34.
        /// </summary>
        public void RS485_Big_Hex_to_value(ref int i, byte[] recive)
        {
            Converter_val C = new Converter_val();
            if (RS485nobyts == 4)
            {
                if (type.ToUpper() == "LONG" || type.ToUpper() == "L")
                {
                    // The OR is computed in int, so a first byte of 0x80 or more yields a negative
                    // value that is widened to Int64 with its sign.
                    Presentlong = recive[i + 3] | recive[i + 2] << 8 | recive[i + 1] << 16 | recive[i + 0] << 24;

                    // Keeps PresentFloat in step with the new Presentlong.
                    Long_divide();
                }

                if (type.ToUpper() == "FLOAT" || type.ToUpper() == "F")
                {
                    // hextoflt reinterprets the 32-bit pattern as an IEEE single, so 3F 80 00 00
                    // gives 1.0; div is not applied to FLOAT values.
                    PresentFloat = C.hextoflt(recive[i + 3] | recive[i + 2] << 8 | recive[i + 1] << 16 | recive[i + 0] << 24);
                }

                if (type.ToUpper() == "DATE" || type.ToUpper() == "D")
                {
                    // Only the first three bytes are read, in reverse order, so byte values 5, 3, 18
                    // give "18-03-05"; the fourth byte is ignored.
                    PresentString = recive[i + 2].ToString().PadLeft(2, '0') + "-" + recive[i + 1].ToString().PadLeft(2, '0') + "-" + recive[i + 0].ToString().PadLeft(2, '0');
                }

                if (type.ToUpper() == "TIME" || type.ToUpper() == "T")
                {
                    // Same byte order as DATE: bytes 5, 30, 12 give "12:30:05".
                    PresentString = recive[i + 2].ToString().PadLeft(2, '0') + ":" + recive[i + 1].ToString().PadLeft(2, '0') + ":" + recive[i + 0].ToString().PadLeft(2, '0');
                }
                if (type.ToUpper() == "BIT" || type.ToUpper() == "B")
                {
                    long a = recive[i + 0];
                    long b = recive[i + 1];
                    long c = recive[i + 2];
                    long d = recive[i + 3];

                    // Bit_Pos counts from the least significant bit of the 32-bit word. In
                    // big-endian order that word's low byte is the last one, so positions 0-7 read
                    // byte 3. Bit_Index is the position in the 8-character binary string, so
                    // Bit_Pos stays as it is for the next decode of the same object.
                    int Bit_Index = Bit_Pos;
                    if (Bit_Pos < 8)
                    {
                        Bit_Index = 7 - Bit_Pos;
                        Presentlong = d;
                    }
                    else if (Bit_Pos < 16)
                    {
                        Bit_Index = 15 - Bit_Pos;
                        Presentlong = c;
                    }
                    else if (Bit_Pos < 24)
                    {
                        Bit_Index = 23 - Bit_Pos;
                        Presentlong = b;
                    }
                    else if (Bit_Pos < 32)
                    {
                        Bit_Index = 31 - Bit_Pos;
                        Presentlong = a;
                    }

                    // A byte value gives at most eight binary digits and PadLeft makes exactly
                    // eight, with index 0 the most significant bit. Example: Bit_Pos 10 selects c
                    // with Bit_Index 5; if c is 0x04 the string is 00000100 and the result is 1.
                    string bits = System.Convert.ToString(Convert.ToInt32(Presentlong), 2).PadLeft(8, '0');
                    char[] binary = bits.ToCharArray();
                    Presentlong = binary[Bit_Index] == '0' ? 0 : 1;

                    // Subtracting 4 cancels the advance below, so a BIT parameter consumes no
                    // bytes and the next parameter reads the same four.
                    i = i - 4;
                }
                // Every 4-byte type advances i, even one with no matching branch, which keeps
                // later parameters aligned.
                i = i + 4;
            }
            // Only integer codes are decoded at width 2; the bytes are combined unsigned, so FF FF
            // gives 65535, not -1.
            if (RS485nobyts == 2)
            {
                if (type.ToUpper() == "INTIGER" || type.ToUpper() == "INT" || type.ToUpper() == "I" || type.ToUpper() == "LONG" || type.ToUpper() == "L")
                {
                    Presentlong = recive[i + 1] | recive[i + 0] << 8;
                    Long_divide();
                } 
                i = i + 2;
            }
        }

        /// <summary>
        /// Appends this parameter's value to val in high-byte-first order, reallocating the array
        /// each time; at width 4 only LONG, DATE and TIME append bytes, so FLOAT and BIT add
        /// nothing.
        /// </summary>
        public void RS485_Long_Array_add(ref byte[] val)
        {
            if (RS485nobyts == 4)
            {
                if (type.ToUpper() == "LONG" || type.ToUpper() == "L")
                {
                    // With div above 1 the bytes come from PresentFloat scaled back up; with div 1
                    // they come from Presentlong as it stands, unless it is -1.
                    Long_Multi_by_divide();

                    Array.Resize(ref val, val.Length + 4);
                    // 1234 (0x000004D2) is appended as 00 00 04 D2, the order the RS485 decoder
                    // reads.
                    val[val.Length - 4] = (byte)((Presentlong >> 24) & 0xff);
                    val[val.Length - 3] = (byte)((Presentlong >> 16) & 0xff);
                    val[val.Length - 2] = (byte)((Presentlong >> 8) & 0xff);
                    val[val.Length - 1] = (byte)((Presentlong) & 0xff);
                }

                // PresentString must hold three '-'-separated numbers that fit in a byte; they are
                // written last part first plus a zero byte, so the string the DATE decoder built
                // from bytes 5, 3, 18 goes back as 5, 3, 18, 0.
                if (type.ToUpper() == "DATE" || type.ToUpper() == "D")
                {
                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = (byte)Convert.ToInt32(PresentString.Split('-')[2]);
                    
                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = (byte)Convert.ToInt32(PresentString.Split('-')[1]);

                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = (byte)Convert.ToInt32(PresentString.Split('-')[0]);

                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = 0;


                }
                // Same layout with ':' as the separator: "12:30:05" is appended as 5, 30, 12, 0.
                if (type.ToUpper() == "TIME" || type.ToUpper() == "T")
                {
                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = (byte)Convert.ToInt32(PresentString.Split(':')[2]);

                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = (byte)Convert.ToInt32(PresentString.Split(':')[1]);

                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = (byte)Convert.ToInt32(PresentString.Split(':')[0]);

                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = 0;
                }
               
            }
            // Only the low 16 bits are written, high byte first.
            if (RS485nobyts == 2)
            {
                if (type.ToUpper() == "INTIGER" || type.ToUpper() == "INT" || type.ToUpper() == "I" || type.ToUpper() == "LONG" || type.ToUpper() == "L")
                {
                    Long_Multi_by_divide();

                    Array.Resize(ref val, val.Length + 2);
                    val[val.Length - 2] = (byte)((Presentlong >> 8) & 0xff);
                    val[val.Length - 1] = (byte)((Presentlong) & 0xff);
                }
            }
        }

        /// <summary>
        /// Decodes exactly as RS485_Big_Hex_to_value, with the same index rules and the same DATE
        /// and TIME byte order, but multi-byte numbers are read least significant byte first: D2 04
        /// 00 00 gives 1234.
        /// </summary>
        public void USB_Big_Hex_to_value(ref int i, byte[] recive)
        {
            Converter_val C = new Converter_val();
            if (USBnobyts == 4)
            {
                if (type.ToUpper() == "LONG" || type.ToUpper() == "L")
                {
                    // Here the last byte carries the sign: 0x80 or more there gives a negative
                    // value.
                    Presentlong = recive[i + 0] | recive[i + 1] << 8 | recive[i + 2] << 16 | recive[i + 3] << 24;

                    Long_divide();
                }

                if (type.ToUpper() == "FLOAT" || type.ToUpper() == "F")
                {
                    PresentFloat = C.hextoflt(recive[i + 0] | recive[i + 1] << 8 | recive[i + 2] << 16 | recive[i + 3] << 24);
                }

                if (type.ToUpper() == "DATE" || type.ToUpper() == "D")
                {
                    PresentString = recive[i + 2].ToString().PadLeft(2, '0') + "-" + recive[i + 1].ToString().PadLeft(2, '0') + "-" + recive[i + 0].ToString().PadLeft(2, '0');
                }

                if (type.ToUpper() == "TIME" || type.ToUpper() == "T")
                {
                    PresentString = recive[i + 2].ToString().PadLeft(2, '0') + ":" + recive[i + 1].ToString().PadLeft(2, '0') + ":" + recive[i + 0].ToString().PadLeft(2, '0');
                }
                if (type.ToUpper() == "BIT" || type.ToUpper() == "B")
                {
                    // The byte roles are mirrored, so Bit_Pos 0-7 still selects the least
                    // significant byte, which in this order is the first one.
                    long a = recive[i + 3];
                    long b = recive[i + 2];
                    long c = recive[i + 1];
                    long d = recive[i + 0];

                    int Bit_Index = Bit_Pos;
                    if (Bit_Pos < 8)
                    {
                        Bit_Index = 7 - Bit_Pos;
                        Presentlong = d;
                    }
                    else if (Bit_Pos < 16)
                    {
                        Bit_Index = 15 - Bit_Pos;
                        Presentlong = c;
                    }
                    else if (Bit_Pos < 24)
                    {
                        Bit_Index = 23 - Bit_Pos;
                        Presentlong = b;
                    }
                    else if (Bit_Pos < 32)
                    {
                        Bit_Index = 31 - Bit_Pos;
                        Presentlong = a;
                    }

                    string bits = System.Convert.ToString(Convert.ToInt32(Presentlong), 2).PadLeft(8, '0');
                    char[] binary = bits.ToCharArray();
                    Presentlong = binary[Bit_Index] == '0' ? 0 : 1;

                    // As on RS485, a BIT parameter does not consume bytes.
                    i = i - 4;
                }
                i = i + 4;
            }
            if (USBnobyts == 2)
            {
                if (type.ToUpper() == "INTIGER" || type.ToUpper() == "INT" || type.ToUpper() == "I" || type.ToUpper() == "LONG" || type.ToUpper() == "L")
                {
                    // Unsigned, low byte first: 34 12 gives 4660 (0x1234).
                    Presentlong = recive[i + 0] | recive[i + 1] << 8;
                    Long_divide();
                }
                i = i + 2;
            }
        }

        /// <summary>
        /// Builds USB write data. Like the USB decoder, numbers are written low byte first.
        /// </summary>
        public void USB_Long_Array_add(ref byte[] val)
        {
            if (USBnobyts == 4)
            {
                if (type.ToUpper() == "LONG" || type.ToUpper() == "L")
                {
                    // Same PresentFloat-to-Presentlong step as the RS485 encoder.
                    Long_Multi_by_divide();

                    Array.Resize(ref val, val.Length + 4);
                    // 1234 becomes D2 04 00 00, the order the USB decoder reads.
                    val[val.Length - 4] = (byte)((Presentlong) & 0xff);
                    val[val.Length - 3] = (byte)((Presentlong >> 8) & 0xff);
                    val[val.Length - 2] = (byte)((Presentlong >> 16) & 0xff);
                    val[val.Length - 1] = (byte)((Presentlong >> 24) & 0xff);
                }

                if (type.ToUpper() == "DATE" || type.ToUpper() == "D")
                {
                    // DATE and TIME bytes go out in the same order as on RS485.
                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = (byte)Convert.ToInt32(PresentString.Split('-')[2]);

                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = (byte)Convert.ToInt32(PresentString.Split('-')[1]);

                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = (byte)Convert.ToInt32(PresentString.Split('-')[0]);

                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = 0;
                }
                if (type.ToUpper() == "TIME" || type.ToUpper() == "T")
                {
                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = (byte)Convert.ToInt32(PresentString.Split(':')[2]);

                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = (byte)Convert.ToInt32(PresentString.Split(':')[1]);

                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = (byte)Convert.ToInt32(PresentString.Split(':')[0]);

                    Array.Resize(ref val, val.Length + 1);
                    val[val.Length - 1] = 0;
                }

            }
            if (USBnobyts == 2)
            {
                if (type.ToUpper() == "INTIGER" || type.ToUpper() == "INT" || type.ToUpper() == "I" || type.ToUpper() == "LONG" || type.ToUpper() == "L")
                {
                    Long_Multi_by_divide();
                    Array.Resize(ref val, val.Length + 2);
                    val[val.Length - 2] = (byte)((Presentlong) & 0xff);
                    val[val.Length - 1] = (byte)((Presentlong >> 8) & 0xff);
                }
            }
        }

        /// <summary>
        /// Sets PresentFloat from Presentlong. A div of 0 or less is first set to 1 for good, which
        /// keeps the division finite. Example: 1234 with div 10 gives 123.4.
        /// </summary>
        public void Long_divide()
        {
            if (div <= 0)
                div = 1;

            PresentFloat = (double)Presentlong / (double)div;
        }

        /// <summary>
        /// Reverses Long_divide: 12.34 with div 100 gives 1234. The product is rounded, so 0.29
        /// with div 100 gives 29 even though the floating-point product is just below it.
        /// </summary>
        public void Long_Multi_by_divide()
        {
            if (div <= 0)
                div = 1;

            // With div 1 PresentFloat is ignored, so Presentlong keeps whatever a decode or
            // Get_Long put there.
            if (div > 1)
                Presentlong = (Int64)Math.Round(PresentFloat * div);

            // A Presentlong of -1 is replaced by PresentFloat truncated toward zero, so 7.9 gives
            // 7.
            if (Presentlong == -1)
                Presentlong = (int)PresentFloat;
        }
        public void Fill_String(ref TextBox Ctrl)
        {
            Ctrl.Text = PresentString;
        }

        /// <summary>
        /// Shows one decimal for each digit of div after the first: div 1000 gives format 0.000, so
        /// 1.5 shows as 1.500. With div 1 the default ToString is used.
        /// </summary>
        public void Fill_Float(ref TextBox Ctrl)
        {
            if (div <= 0)
                div = 1;

            if (div > 1)
            {
                string divText = div.ToString();
                string format = "0.";
                for (int i = 0; i < divText.Length - 1; i++)
                {
                    format = format + "0";
                }
                Ctrl.Text = PresentFloat.ToString(format);
            }
            else
            {
                Ctrl.Text = PresentFloat.ToString();
            }
        }

        /// <summary>
        /// Like Fill_Float, but appends a space and lblUnit and copies the final text into
        /// PresentString. With div 1, Decimal_Place sets the decimals instead: 2 gives 0.00, and 0
        /// gives a whole number rounded by the format.
        /// </summary>
        public void Fill_Float_with_Unit(ref TextBox Ctrl)
        {
            if (div <= 0)
                div = 1;

            if (div > 1)
            {
                string divText = div.ToString();
                string format = "0.";
                for (int i = 0; i < divText.Length - 1; i++)
                {
                    format = format + "0";
                }
                Ctrl.Text = PresentFloat.ToString(format) + " " + lblUnit;
            }
            else
            {
                string format="0";
                
                if(Decimal_Place > 0)
                {
                    format = "0.";

                    for (int i = 0; i < Decimal_Place; i++)
                    {
                        format = format + "0";
                    }

                    Ctrl.Text = PresentFloat.ToString(format) + " " + lblUnit;
                }

                Ctrl.Text = PresentFloat.ToString(format) + " " + lblUnit;
            }
            // PresentString then includes the unit, for example "12.34 V".
            PresentString = Ctrl.Text;
        }

        public void Fill_Long(ref TextBox Ctrl)
        {
            Ctrl.Text = Presentlong.ToString();
        }

        /// <summary>
        /// Selects the item whose index equals Presentlong; 65535 instead clears the selection and
        /// disables the box, the marker Get_Long(ComboBox) gives for no selection. Presentlong must
        /// be a valid item index, or setting SelectedIndex throws.
        /// </summary>
        public void Fill_Long(ref ComboBox Ctrl)
        {
            Ctrl.Enabled = true;
            // Enabling first undoes an earlier 65535 state; selecting index 0 needs at least one
            // item.
            Ctrl.SelectedIndex = 0;

            if (Presentlong.ToString().Replace(".", String.Empty) == "65535")
            {
                Ctrl.SelectedIndex = -1;
                Ctrl.Enabled = false;
            }
            else
                Ctrl.SelectedIndex = (int)Presentlong;
        }

        public void Get_String(TextBox Ctrl)
        {
            PresentString = Ctrl.Text;
        }

        public void Get_Float(TextBox Ctrl)
        {
            PresentFloat = Convert.ToDouble(Ctrl.Text);
        }

        /// <summary>
        /// Convert.ToInt32 accepts only whole numbers within int range, so text such as "12.5"
        /// throws.
        /// </summary>
        public void Get_Long(TextBox Ctrl)
        {
            Presentlong = Convert.ToInt32(Ctrl.Text);
        }

        /// <summary>
        /// No selection becomes 65535, which Fill_Long(ComboBox) turns back into a cleared,
        /// disabled box.
        /// </summary>
        public void Get_Long(ComboBox Ctrl)
        {
            if (Ctrl.SelectedIndex == -1)
                Presentlong = 65535;
            else
                Presentlong = Ctrl.SelectedIndex;
        }

        /// <summary>
        /// Sets the caption and unit labels, then attaches a KeyPress filter and a Leave range
        /// check to the text box. The handlers read div, Min and Max each time an event fires, so
        /// later changes to those fields take effect; each call adds another pair of handlers to
        /// the box.
        /// </summary>
        public void KeyPress_txtleave(Label lbl, TextBox ctl, Label lblunit = null)
        {
            try
            {
                if (lbl != null)
                    lbl.Text = DName;

                if (lblunit != null)
                    lblunit.Text = lblUnit;

                if (ctl == null)
                    return;

                if (ctl != null)
                {
                    TextBox txt = ctl;

                    txt.KeyPress += new KeyPressEventHandler(delegate(object sender, KeyPressEventArgs e)
                    {
                        // Only digits, control keys such as Backspace, and '.' get past this
                        // filter; anything else, including '-', is dropped, so a negative number
                        // cannot be typed.
                        e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == '.');
                        if (e.Handled)
                            return;

                        // A second '.' is refused, and so is any '.' when div is 1 or less,
                        // because such values have no decimals.
                        if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf('.') > -1)
                        {
                            e.Handled = true;
                        }
                        else if (e.KeyChar == '.' && this.div <= 1)
                        {
                            e.Handled = true;
                        }
                        else if (txt.SelectionLength > 0)
                        {
                            txt.Text.Remove(txt.SelectionStart, txt.SelectionLength);
                        }
                        else
                        {
                            try
                            {
                                // Builds the text the box would hold after this key so decimals
                                // can be counted before the key is accepted. Example: div 100
                                // allows two decimals, so a third digit typed after "1.23" is
                                // refused.
                                string NEW = txt.Text.Insert(txt.SelectionStart, e.KeyChar.ToString());

                                string[] parts = NEW.Split('.');
                                if (parts.Length == 2 && e.KeyChar != 8)
                                {
                                    if (parts[1] != "")
                                    {
                                        int decimals = parts[1].Length;
                                        int DEC_PLACE = this.div.ToString().Length - 1;
                                        if (decimals > DEC_PLACE)
                                        {
                                            e.Handled = true;
                                            return;
                                        }
                                    }
                                }
                            }
                            catch { }

                        }
                    });

                    // An empty box passes; otherwise the text must parse and lie between the
                    // scaled Min and Max, inclusive. Example: Min 0, Max 5000 and div 100 accept 0
                    // to 50.00, so 50.01 is replaced by 0.00.
                    txt.Leave += new EventHandler(delegate(object sender, EventArgs e)
                    {
                        try
                        {
                            string val = txt.Text;
                            if (val == "")
                                return;

                            double Min = this.Min;
                            double Max = this.Max;
                            string format = "0";
                            // The limits are in raw units, so with div above 1 they are divided
                            // down to shown units, and the message uses div's decimals.
                            if (div > 1)
                            {
                                Min = (double)this.Min / (double)this.div;
                                Max = (double)this.Max / (double)this.div;

                                string divText = div.ToString(); string decimalsFormat = "0.";
                                for (int i = 0; i < divText.Length - 1; i++)
                                {
                                    decimalsFormat = decimalsFormat + "0";
                                }

                                format = decimalsFormat;
                            }



                            double entered;
                            if (double.TryParse(val, out entered) && entered >= Min && entered <= Max)
                                return;

                            // An out-of-range or unreadable value, such as a lone ".", is replaced
                            // by the scaled minimum and focus goes back to the box.
                            MessageBox.Show("Please enter correct value in range " + Min.ToString(format) + " to " + Max.ToString(format) + " .");

                            txt.Text = Min.ToString(format);

                            txt.Focus();
                        }
                        catch { }
                    });
                }
            }
            catch { }
        }

        /// <summary>
        /// Attaches the same two handlers as the overload above but sets no caption label.
        /// </summary>
        public void KeyPress_txtleave(TextBox ctl, Label lblunit = null)
        {
            try
            {
                if (lblunit != null)
                    lblunit.Text = lblUnit;

                if (ctl == null)
                    return;

                if (ctl != null)
                {
                    TextBox txt = ctl;

                    txt.KeyPress += new KeyPressEventHandler(delegate(object sender, KeyPressEventArgs e)
                    {
                        e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == '.');
                        if (e.Handled)
                            return;

                        if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf('.') > -1)
                        {
                            e.Handled = true;
                        }
                        else if (e.KeyChar == '.' && this.div <= 1)
                        {
                            e.Handled = true;
                        }
                        else if (txt.SelectionLength > 0)
                        {
                            txt.Text.Remove(txt.SelectionStart, txt.SelectionLength);
                        }
                        else
                        {
                            try
                            {
                                string NEW = txt.Text.Insert(txt.SelectionStart, e.KeyChar.ToString());

                                string[] parts = NEW.Split('.');
                                if (parts.Length == 2 && e.KeyChar != 8)
                                {
                                    if (parts[1] != "")
                                    {
                                        int decimals = parts[1].Length;
                                        int DEC_PLACE = this.div.ToString().Length - 1;
                                        if (decimals > DEC_PLACE)
                                        {
                                            e.Handled = true;
                                            return;
                                        }
                                    }
                                }
                            }
                            catch { }

                        }
                    });

                    // Same range check and reset as in the overload above.
                    txt.Leave += new EventHandler(delegate(object sender, EventArgs e)
                    {
                        try
                        {
                            string val = txt.Text;
                            if (val == "")
                                return;

                            double Min = this.Min;
                            double Max = this.Max;
                            string format = "0";
                            if (div > 1)
                            {
                                Min = (double)this.Min / (double)this.div;
                                Max = (double)this.Max / (double)this.div;

                                string divText = div.ToString(); string decimalsFormat = "0.";
                                for (int i = 0; i < divText.Length - 1; i++)
                                {
                                    decimalsFormat = decimalsFormat + "0";
                                }

                                format = decimalsFormat;
                            }


                            double entered;
                            if (double.TryParse(val, out entered) && entered >= Min && entered <= Max)
                                return;

                            MessageBox.Show("Please enter correct value in range " + Min.ToString(format) + " to " + Max.ToString(format) + " .");

                            txt.Text = Min.ToString(format);

                            txt.Focus();
                        }
                        catch { }
                    });
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets the labels and refills the combo from collvalue, leaving nothing selected; with
        /// collvalue null the foreach throws after Items.Clear has emptied the box, and the catch
        /// ends the call.
        /// </summary>
        public void ComboVal_Para_fill(Label lbl, ComboBox ctl, Label lblunit = null)
        {
            try
            {
                if (lbl != null)
                    lbl.Text = DName;

                if (lblunit != null)
                    lblunit.Text = lblUnit;

                if (ctl == null)
                    return;

                if (ctl != null)
                {
                    ctl.Items.Clear();
                    foreach (string s in collvalue)
                        ctl.Items.Add(s);

                    ctl.SelectedIndex = -1;
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as the overload above, without a caption label.
        /// </summary>
        public void ComboVal_Para_fill(ComboBox cmb, Label lblunit = null)
        {
            try
            {
                if (lblunit != null)
                    lblunit.Text = lblUnit;

                if (cmb == null)
                    return;

                if (cmb != null)
                {
                    cmb.Items.Clear();
                    foreach (string s in collvalue)
                        cmb.Items.Add(s);

                    cmb.SelectedIndex = -1;
                }
            }
            catch { }
        }

        /// <summary>
        /// Disables the box and gives it a placeholder: val 65535 stores 65535 and shows it divided
        /// by div when div is above 1, so div 10 shows 6553.5; any other val resets the value to
        /// Min.
        /// </summary>
        public void Fill_disable(TextBox ctl, int val = 0)
        {
            try
            {
                if (ctl == null)
                    return;

                TextBox txt = ctl;
                txt.Enabled = false;

                if (val == 65535)
                {
                    PresentFloat = 65535.0 / (double)div;
                    Presentlong = 65535;
                    if (div > 1)
                        txt.Text = PresentFloat.ToString();
                    else
                        txt.Text = Presentlong.ToString();
                }
                else
                { 
                    PresentFloat = (double)this.Min / (double)div;
                    Presentlong = this.Min;
                    if (div > 1)
                        txt.Text = PresentFloat.ToString();
                    else
                        txt.Text = Presentlong.ToString(); 
                }
            }
            catch { }
        }

        /// <summary>
        /// Enables the box. If it is empty or holds the 65535 marker with or without a decimal
        /// point, such as 6553.5 or 655.35, the value is reset to Min and shown with div's
        /// decimals; any other text and the Present fields are left as they are.
        /// </summary>
        public void Fill_enable(TextBox ctl)
        {
            try
            {
                if (ctl == null)
                    return;

                TextBox txt = ctl;
                txt.Enabled = true;

                if (txt.Text.Replace(".", String.Empty) == "65535" || txt.Text == "")
                {
                    PresentFloat = (double)this.Min / (double)div;
                    Presentlong = this.Min;
                    if (div > 1)
                    {
                        string format = "0";
                        char[] divDigits = this.div.ToString().ToArray();
                        format = format + ".";

                        for (int i = 0; i < divDigits.Length - 1; i++)
                        {
                            format = format + "0";
                        }
                        // Example: Min 250 and div 100 show 2.50.
                        txt.Text = PresentFloat.ToString(format);
                    }
                    else
                        txt.Text = Presentlong.ToString();
                }
            }
            catch { }
        }
        /// <summary>
        /// Stores the 65535 marker in both numeric fields and clears and disables the box, the same
        /// state Fill_Long(ComboBox) gives for 65535.
        /// </summary>
        public void Fill_disable(ComboBox ctl)
        {
            try
            {
                if (ctl == null)
                    return;

                PresentFloat = 65535.0 / (double)div;
                Presentlong = 65535;                

                ctl.SelectedIndex = -1;
                ctl.Enabled = false;
            }
            catch { }
        }

        /// <summary>
        /// Selects item Min and enables the box; PresentFloat gets Min unscaled, unlike the TextBox
        /// overload, and Min must be a valid item index.
        /// </summary>
        public void Fill_enable(ComboBox ctl)
        {
            try
            {
                if (ctl == null)
                    return;

                PresentFloat = this.Min;
                Presentlong = this.Min;
                ctl.SelectedIndex = this.Min;                
                
                ctl.Enabled = true;
            }
            catch { }
        }

        /// <summary>
        /// Resets the value to Min, forcing Min to 0 first when an option list exists, so a combo
        /// parameter starts at its first item. Example: Min 150 and div 100 give Presentlong 150
        /// and PresentFloat 1.5.
        /// </summary>
        public void checkonly()
        {
            if (collvalue != null)
                Min = 0;

            Presentlong = Min;
            PresentFloat = (double)Min / (double)div;
        }
    }

    /// <summary>
    /// Has no fields, so any instance serves; the decoders create one per call.
    /// </summary>
    public class Converter_val
    {
        /// <summary>
        /// BitConverter writes the Int64 in the machine's byte order and ToSingle reads its first
        /// four bytes, which on a little-endian machine are the low 32 bits, so those bits become
        /// an IEEE single.
        /// </summary>
        public float hextoflt(Int64 var)
        {
            if (var == 0)
                return 0;

            byte[] bytes = BitConverter.GetBytes(var);
            return BitConverter.ToSingle(bytes, 0);
        }
        /// <summary>
        /// Adds val seconds to the fixed start moment parsed below and formats the result as
        /// dd-MM-yyyy HH:mm:ss, so 86400 moves the date forward one day. Text that is not a
        /// non-negative whole number, or a sum beyond DateTime's range, gives an empty string.
        /// </summary>
        public string Second_convert_DateTime_String(string val)
        {
            string DT = "";

            try
            {
                UInt64 Seconds = Convert.ToUInt64(val);
                DT = DateTime.ParseExact("01-01-2000 00:00:00", "dd-MM-yyyy hh:mm:ss"
                                              , null).AddSeconds(Seconds).ToString("dd-MM-yyyy HH:mm:ss");
            }
            catch
            { DT = ""; }

            return DT;
        }

        /// <summary>
        /// Example: "3723000" gives "01:02:03"; text Convert.ToUInt64 rejects gives an empty
        /// string.
        /// </summary>
        public string miliSecond_convert_Second_String(string val)
        {
            string DT = "";

            try
            {
                UInt64 Milliseconds = Convert.ToUInt64(val);

                // The value is added as milliseconds. Only the time of day is shown, so anything
                // of 24 hours or more wraps around.
                DT = DateTime.ParseExact("00:00:00", "hh:mm:ss", null).AddMilliseconds(Milliseconds)
                                                             .ToString("HH:mm:ss");
            }
            catch
            { DT = ""; }

            return DT;
        }

        /// <summary>
        /// Joins the four bytes as big-endian hex digits and parses them as an Int32, so 00 00 04
        /// D2 gives 1234, and a first byte of 0x80 or more gives a negative result.
        /// </summary>
        public Int64 Hex_To_decimal(byte v1, byte v2, byte v3, byte v4)
        {
            string Hex_String = v1.ToString("X2") + v2.ToString("X2") + v3.ToString("X2") + v4.ToString("X2");
            return Int32.Parse(Hex_String, System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Scales Presentlong by 1000 or 1000000 with integer division, which drops the remainder,
        /// and replaces lblUnit with the bare prefix. Example: -2500000 becomes -2 with "M"; a
        /// magnitude below 1000 leaves both fields unchanged. The sign is removed first so the
        /// thresholds test the magnitude.
        /// </summary>
        public void Long_k_M_G_Convert(ref Para_Dis EV)
        {
            int negated = 0;
            if (EV.Presentlong < 0)
            {
                EV.Presentlong = EV.Presentlong * (-1);
                negated = 1;
            }

            if (EV.Presentlong >= 1000000)
            {
                EV.Presentlong = EV.Presentlong / 1000000;
                EV.lblUnit = "M";
            }
            else if (EV.Presentlong >= 1000 && EV.Presentlong < 1000000)
            {
                EV.Presentlong = EV.Presentlong / 1000;
                EV.lblUnit = "K";
            }


            if (negated == 1)
            {
                EV.Presentlong = EV.Presentlong * (-1);
            }

        }
        /// <summary>
        /// Works like the Long version on PresentFloat, keeping the fraction, but puts the prefix
        /// in front of the existing unit, with a lone space when no prefix applies: 1500 with unit
        /// "V" becomes 1.5 and "K V".
        /// </summary>
        public void Float_k_M_G_Convert(ref Para_Dis EV)
        {
            int negated = 0;
            if (EV.PresentFloat < 0)
            {
                EV.PresentFloat = EV.PresentFloat * (-1);
                negated = 1;
            }

            if (EV.PresentFloat >= 1000000)
            {
                EV.PresentFloat = EV.PresentFloat / 1000000;
                EV.lblUnit = "M " + EV.lblUnit;
            }
            else if (EV.PresentFloat >= 1000 && EV.PresentFloat < 1000000)
            {
                EV.PresentFloat = EV.PresentFloat / 1000;
                EV.lblUnit = "K " + EV.lblUnit;
            }
            else
                EV.lblUnit = " " + EV.lblUnit;


            if (negated == 1)
            {
                EV.PresentFloat = EV.PresentFloat * (-1);
            }
        }

        /// <summary>
        /// Calling this twice stacks prefixes in lblUnit, for example " K V" or "K M V".
        /// </summary>
        public void Float_To_Float_Truncate(ref Para_Dis EV)
        {
            Float_k_M_G_Convert(ref EV);

            // Rounds to four decimals through text, so 1.23456 becomes 1.2346; both the format and
            // the parse use the current culture, so the separator matches.
            EV.PresentFloat = Convert.ToDouble(EV.PresentFloat.ToString("0.0000"));
        }

        /// <summary>
        /// Copies Presentlong into PresentFloat through text, so 42 becomes 42.0; div is not
        /// applied.
        /// </summary>
        public void Long_To_Float_Truncate(ref Para_Dis EV)
        {
            EV.PresentFloat = Convert.ToDouble(EV.Presentlong.ToString("0.00"));
        }
    }

}
