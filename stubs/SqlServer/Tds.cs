/*
 * Builds TDS reply bytes and reads TDS request fields. TdsWriter appends little-endian values to
 * one buffer, writes a token body into a fresh writer first so its two-byte length can go ahead of
 * it, and ToArray clears the "more" bit only on the last DONE written. TdsReader advances Position
 * with each read, and Value decodes the parameter types it knows.
 */
using System;
using System.IO;
using System.Text;

namespace SqlServer
{
    /// <summary>Writes the tokens of a TDS reply.</summary>
    public class TdsWriter
    {
        private readonly MemoryStream buffer = new MemoryStream();
        private readonly BinaryWriter writer;
        private long lastDone = -1;

        public TdsWriter()
        {
            writer = new BinaryWriter(buffer, Encoding.Unicode);
        }

        public void Byte(int value) { writer.Write((byte)value); }
        public void UShort(int value) { writer.Write((ushort)value); }
        public void Int(int value) { writer.Write(value); }
        public void Long(long value) { writer.Write(value); }
        public void Bytes(byte[] value) { writer.Write(value); }

        public void BVarChar(string value)
        {
            Byte(value.Length);
            Bytes(Encoding.Unicode.GetBytes(value));
        }

        /// <summary>A token with a two-byte length before its body.</summary>
        public void Token(int token, Action<TdsWriter> body)
        {
            TdsWriter inner = new TdsWriter();
            body(inner);
            byte[] bytes = inner.buffer.ToArray();
            Byte(token);
            UShort(bytes.Length);
            Bytes(bytes);
        }

        /// <summary>DONE: status 0x01 more, 0x02 error, 0x10 count, 0x20 attention.</summary>
        public void Done(int status, long count)
        {
            Byte(0xFD);
            lastDone = buffer.Position;
            UShort(status | 0x01);
            UShort(0);
            Long(count);
        }

        public void Error(string message)
        {
            Token(0xAA, t =>
            {
                t.Int(50000);
                t.Byte(1);
                t.Byte(16);
                t.UShort(message.Length);
                t.Bytes(Encoding.Unicode.GetBytes(message));
                t.BVarChar("");
                t.BVarChar("");
                t.Int(1);
            });
        }

        /// <summary>The reply, its last DONE marked final.</summary>
        public byte[] ToArray()
        {
            byte[] bytes = buffer.ToArray();
            if (lastDone >= 0)
            {
                bytes[lastDone] &= 0xFE;
            }
            return bytes;
        }
    }

    /// <summary>Reads the fields of a TDS request.</summary>
    public class TdsReader
    {
        private readonly byte[] data;

        public TdsReader(byte[] data, int position)
        {
            this.data = data;
            Position = position;
        }

        public int Position { get; private set; }

        public bool AtEnd { get { return Position >= data.Length; } }

        public byte Byte() { return data[Position++]; }
        public int UShort() { Position += 2; return BitConverter.ToUInt16(data, Position - 2); }
        public int Int() { Position += 4; return BitConverter.ToInt32(data, Position - 4); }
        public long Long() { Position += 8; return BitConverter.ToInt64(data, Position - 8); }

        public byte[] Bytes(int count)
        {
            byte[] bytes = new byte[count];
            Array.Copy(data, Position, bytes, 0, count);
            Position += count;
            return bytes;
        }

        public string BVarChar()
        {
            return Encoding.Unicode.GetString(Bytes(Byte() * 2));
        }

        /// <summary>A parameter value of the types that the client sends; null for NULL.</summary>
        public object Value()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6F: // DATETIMN
                    Byte();
                    int length = Byte();
                    if (length == 0)
                    {
                        return null;
                    }
                    byte[] bytes = Bytes(length);
                    if (type == 0x68)
                    {
                        return bytes[0] != 0;
                    }
                    if (type == 0x6F)
                    {
                        return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(bytes, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(bytes, 4) / 0.3));
                    }
                    return length == 8 ? BitConverter.ToInt64(bytes, 0) : length == 4 ? BitConverter.ToInt32(bytes, 0) : length == 2 ? BitConverter.ToInt16(bytes, 0) : (long)bytes[0];
                case 0xE7: // NVARCHAR, PLP when its maximum length is 0xFFFF
                    int max = UShort();
                    Bytes(5);
                    byte[] text = max == 0xFFFF ? Plp() : Counted(UShort(), 0xFFFF);
                    return text == null ? null : Encoding.Unicode.GetString(text);
                case 0x63: // NTEXT
                    Int();
                    Bytes(5);
                    byte[] ntext = Counted(Int(), -1);
                    return ntext == null ? null : Encoding.Unicode.GetString(ntext);
                default:
                    throw new NotSupportedException("TDS type 0x" + type.ToString("X2") + " is not supported");
            }
        }

        private byte[] Counted(int length, int nullLength)
        {
            return length == nullLength ? null : Bytes(length);
        }

        private byte[] Plp()
        {
            if (Long() == -1)
            {
                return null;
            }
            MemoryStream chunks = new MemoryStream();
            for (int length = Int(); length != 0; length = Int())
            {
                chunks.Write(Bytes(length), 0, length);
            }
            return chunks.ToArray();
        }
    }
}
