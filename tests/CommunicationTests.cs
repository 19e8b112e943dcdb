/*
 * Tests for how Communication frames requests and unpacks replies, for both Modbus and the USB
 * cable. Modbus reads are expected in frames of up to 126 registers and writes in frames of up to
 * 110, each frame starting at the address where the previous one stopped. USB writes are expected
 * in frames of up to 56 payload bytes behind a 4-byte header that carries the frame index and a
 * last-frame flag. Replies are checked for header and CRC stripping and for the order in which
 * they are joined. Wire builds the expected bytes, and its counting payloads make any dropped or
 * shifted byte show.
 */
using System;
using System.Linq;
using Communicate;
using Xunit;

namespace tests
{
    /// <summary>Byte helpers shared by the test classes.</summary>
    internal static class Wire
    {
        /// <summary>"01 03 0A" or "01030A" to bytes.</summary>
        public static byte[] Hex(string s)
        {
            // s.Length / 2 truncates, so an odd trailing digit is ignored, and Convert.ToByte with
            // base 16 throws FormatException on a pair that is not hex.
            s = s.Replace(" ", "");
            return Enumerable.Range(0, s.Length / 2).Select(k => Convert.ToByte(s.Substring(2 * k, 2), 16)).ToArray();
        }

        /// <summary>Bytes 0, 1, 2, ... (mod 256), so a dropped or moved byte shows.</summary>
        public static byte[] Counting(int n) => Enumerable.Range(0, n).Select(k => (byte)k).ToArray();

        /// <summary>A USB reply as the device frames it: [00 code index flag] + up to perFrame data bytes.</summary>
        public static byte[] UsbReply(byte code, byte[] data, int perFrame)
        {
            // Ceiling division with a floor of one, so empty data still gives one header-only
            // frame flagged 0x40; 350 bytes at 56 per frame give 7 frames, the last carrying 14
            // bytes.
            var frames = Enumerable.Range(0, Math.Max(1, (data.Length + perFrame - 1) / perFrame)).ToArray();
            return frames.SelectMany(k => new byte[] { 0, code, (byte)k, (byte)(k == frames.Length - 1 ? 0x40 : 0) }
                                          .Concat(data.Skip(k * perFrame).Take(perFrame))).ToArray();
        }

        /// <summary>
        /// Big-endian 16-bit read: bytes 07 D0 give 2000.
        /// </summary>
        public static int Word(byte[] f, int at) => (f[at] << 8) | f[at + 1];
    }

    public class CommunicationTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets a fresh
        /// Communication.
        /// </summary>
        private readonly Communication com = new Communication();

        [Theory]
        [InlineData(2000, 350, new[] { 126, 126, 98 })]
        [InlineData(3000, 252, new[] { 126, 126 })]
        [InlineData(1000, 22, new[] { 22 })]
        public void ModbusRead_IsSplitInto126RegisterFramesAtConsecutiveAddresses(int add, int reg, int[] counts)
        {
            // With 350 registers at 2000 the frames ask for 126, 126 and 98, which sum back to
            // 350.
            var frames = new byte[0][];
            com.build_Holding_reg(add, reg, ref frames);

            Assert.Equal(counts, frames.Select(f => Wire.Word(f, 4)).ToArray());
            // a advances by each frame's count, so the expected start addresses are 2000, 2126 and
            // 2252.
            for (int k = 0, a = add; k < frames.Length; a += counts[k], k++)
            {
                Assert.Equal(new byte[] { (byte)Connection.DeviceID, 0x03 }, frames[k].Take(2));
                Assert.Equal(a, Wire.Word(frames[k], 2));
                Assert.Equal(6, frames[k].Length); // the CRC is added when the frame is sent
            }
        }

        [Fact]
        public void ModbusRead_SettingsFramesWithTheirCrcAreTheKnownWireFrames()
        {
            var frames = new byte[0][];
            com.build_Holding_reg(2000, 350, ref frames);
            // The CRC is appended low byte first; in the wire frames 07 D0, 08 4E and 08 CC are
            // 2000, 2126 and 2252, and 7E and 62 are 126 and 98.
            var crcs = new[] { "C5 67", "A7 9D", "06 7C" };
            var wire = new[] { "01 03 07 D0 00 7E C5 67", "01 03 08 4E 00 7E A7 9D", "01 03 08 CC 00 62 06 7C" };

            for (int k = 0; k < 3; k++)
            {
                var full = frames[k].Concat(Wire.Hex(crcs[k])).ToArray();
                Assert.Equal(Wire.Hex(wire[k]), full);
                // These are request frames, and passing CheckResponse shows the listed CRC bytes
                // match what it computes.
                Assert.True(com.CheckResponse(full));
            }
        }

        [Theory]
        [InlineData(2000, 350, new[] { 110, 110, 110, 20 })]
        [InlineData(2000, 220, new[] { 110, 110 })]
        [InlineData(6240, 10, new[] { 10 })]
        public void ModbusWrite_IsSplitInto110RegisterFramesCarryingThePayloadInOrder(int add, int reg, int[] counts)
        {
            // 350 registers need 700 payload bytes; the counting values wrap at 256.
            var payload = Wire.Counting(reg * 2);
            var frames = new byte[0][];
            com.build_Write_reg(add, reg, payload, ref frames);

            Assert.Equal(counts, frames.Select(f => Wire.Word(f, 4)).ToArray());
            for (int k = 0, a = add; k < frames.Length; a += counts[k], k++)
            {
                Assert.Equal(new byte[] { (byte)Connection.DeviceID, 0x10 }, frames[k].Take(2));
                Assert.Equal(a, Wire.Word(frames[k], 2));
                // The byte-count field is twice the register count, 220 for a full frame, which
                // still fits in one byte.
                Assert.Equal(counts[k] * 2, frames[k][6]);
                Assert.Equal(7 + counts[k] * 2, frames[k].Length); // 9 + 2*cnt on the wire with the CRC
            }
            // Joining every frame's data after its 7-byte header must rebuild the payload exactly,
            // so no byte is lost or reordered at a split.
            Assert.Equal(payload, frames.SelectMany(f => f.Skip(7)));
        }

        [Theory]
        [InlineData(350, new[] { 60, 60, 60, 60, 60, 60, 18 })]
        [InlineData(112, new[] { 60, 60 })]
        [InlineData(20, new[] { 24 })]
        [InlineData(2, new[] { 6 })]
        public void UsbWrite_IsCutInto56ByteFramesWithIndexAndLastFrameFlag(int size, int[] lengths)
        {
            // For 350 bytes that is six frames of 4 + 56 = 60 bytes and a last one of 4 + 14 = 18;
            // for 2 bytes it is one 6-byte frame.
            var payload = Wire.Counting(size);
            var frames = new byte[0][];
            com.build_Write_USB(ref frames, 0x40, payload);

            Assert.Equal(lengths, frames.Select(f => f.Length).ToArray());
            for (int k = 0; k < frames.Length; k++)
            {
                // Only the last frame carries 0x40, even when it is also the first.
                byte flag = (byte)(k == frames.Length - 1 ? 0x40 : 0x00);
                Assert.Equal(new byte[] { 0x00, 0x40, (byte)k, flag }, frames[k].Take(4));
            }
            Assert.Equal(payload, frames.SelectMany(f => f.Skip(4)));
        }

        [Theory]
        [InlineData("01 03 00 00 00 0A C5 CD", true)]
        [InlineData("01 10 07 D0 00 6E 41 68", true)]
        [InlineData("01 03 03 E8 00 16 44 74", true)]
        [InlineData("01 03 00 00 00 0A C5 CE", false)] // one bit off
        [InlineData("01 03 00 00 00 0A CD C5", false)] // CRC bytes swapped: low byte goes first
        [InlineData("01 03 00 00 00 0B C5 CD", false)] // body changed
        public void CheckResponse_AcceptsOnlyTheModbusCrcLowByteFirst(string frame, bool good)
        {
            Assert.Equal(good, com.CheckResponse(Wire.Hex(frame)));
        }

        [Fact]
        public void ModbusReplies_DropHeaderAndCrcAndJoinInFrameOrder()
        {
            // The dashboard example reply (3.5 bar ... warning word 0x10) and a second 1-register reply.
            var dash = Wire.Hex("01 03 2C 40 60 00 00 42 96 00 00 42 70 00 00 42 A0 00 00 44 BB 80 00 00 00 09 C4 41 49 99 9A"
                              + "41 5C CC CD 00 00 30 39 00 00 00 05 00 00 00 10 54 24");
            // The last two bytes of this frame are zeros rather than a computed CRC, yet its data
            // still appears in the result.
            var second = Wire.Hex("01 03 02 AB CD 00 00");
            Assert.True(com.CheckResponse(dash));

            var data = new byte[0];
            com.Saperate_Modbusdata(ref data, new[] { dash, second });

            // 44 data bytes from the first reply plus 2 from the second.
            Assert.Equal(46, data.Length);
            Assert.Equal(dash.Skip(3).Take(44).Concat(new byte[] { 0xAB, 0xCD }), data);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(44)]  // dashboard: one 48-byte frame
        [InlineData(350)] // settings: 6 x 60 + 18 bytes
        [InlineData(640)] // 64 log records: 12 frames
        public void UsbReply_StripsEvery60ByteFrameHeader(int size)
        {
            var data = Wire.Counting(size);
            var reply = Wire.UsbReply(0x12, data, 56);
            // 0 bytes give one bare 4-byte header, 44 give 48, 350 give 378, and 640 need 12
            // frames for 688 bytes.
            Assert.Equal(size + 4 * Math.Max(1, (size + 55) / 56), reply.Length);

            com.Saperate_USBdata(ref reply);

            Assert.Equal(data, reply);
        }

        [Theory]
        [InlineData(350, 56)]
        [InlineData(25, 10)]
        [InlineData(10, 10)]
        public void UsbReply_WithGivenFrameSize_StripsAHeaderAfterEachFrame(int size, int perFrame)
        {
            var data = Wire.Counting(size);
            // For example, 25 bytes at 10 per frame give three frames carrying 10, 10 and 5 bytes,
            // so the short last frame is covered.
            var reply = Wire.UsbReply(0x13, data, perFrame);

            com.Saperate_USBdata(ref reply, perFrame + 1);

            Assert.Equal(data, reply);
        }
    }
}
