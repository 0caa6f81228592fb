using System;
using System.ComponentModel;
using System.Text;

namespace GarvoTo
{
    public partial class PARAM
    {
        /// <summary>
        /// One object of the device memory (the system, a device, a quantity, a map...). The object
        /// keeps its record as the device holds it: UInt16 length at 0 (the whole record, these
        /// three bytes included), the type code at 2 (PRISTROJE for devices, TYPEOBJEKT for
        /// quantities, the map codes for maps), then the fields of the class at the offsets its
        /// properties name. Reading a record and writing it back gives the same bytes.
        /// </summary>
        public class OBJEKTDATA
        {
            /// <summary>Offset of the first field after the record header.</summary>
            public const int DelkaHlavicky = 3;

            protected byte[] Data;

            /// <summary>A new record of the given length and type, fields zero.</summary>
            public OBJEKTDATA(int delka, byte typ)
            {
                Data = new byte[Math.Max(delka, DelkaHlavicky)];
                SetUInt16(0, (ushort)Data.Length);
                Data[2] = typ;
            }

            /// <summary>The record that starts at offset; its length is the UInt16 found there.</summary>
            public OBJEKTDATA(byte[] buff, int offset)
            {
                int delka = BitConverter.ToUInt16(buff, offset);
                Data = new byte[Math.Max(delka, DelkaHlavicky)];
                Buffer.BlockCopy(buff, offset, Data, 0, Math.Min(delka, buff.Length - offset));
            }

            [Browsable(false)]
            public TreeStructure OwnerTreeStructure { get; set; }

            [Browsable(false)]
            public TreeNodeStructure OwnerTreeNodeStructure { get; set; }

            /// <summary>The object one level up (the device of a quantity, the system of a device).</summary>
            [Browsable(false)]
            public object Parent { get; set; }

            [Browsable(false)]
            public SYSTEMDATAKONST KonstParametry { get; set; }

            [Browsable(false)]
            public int Delka { get { return GetUInt16(0); } }

            [Browsable(false)]
            public byte Typ { get { return Data[2]; } set { Data[2] = value; } }

            /// <summary>The record as it goes back into the parameter image.</summary>
            public virtual byte[] GetBytes()
            {
                Synchronizuj();
                byte[] ret = new byte[Data.Length];
                Buffer.BlockCopy(Data, 0, ret, 0, Data.Length);
                return ret;
            }

            /// <summary>Grows the record so that a field at offset with length bytes fits in it.</summary>
            protected void Zajisti(int offset, int length)
            {
                if (offset + length <= Data.Length) return;
                byte[] n = new byte[offset + length];
                Buffer.BlockCopy(Data, 0, n, 0, Data.Length);
                Data = n;
                SetUInt16(0, (ushort)Data.Length);
            }

            /// <summary>Byte-array fields handed out by Pole; callers fill them in place.</summary>
            private System.Collections.Generic.SortedDictionary<int, byte[]> pole;

            /// <summary>
            /// A byte-array field at offset as one array that stays the same object: callers write
            /// into it in place (memset, getArray, SetValue), and GetBytes puts it back into the record.
            /// </summary>
            protected byte[] Pole(int o, int length)
            {
                if (pole == null) pole = new System.Collections.Generic.SortedDictionary<int, byte[]>();
                byte[] a;
                if (pole.TryGetValue(o, out a) && a.Length == length) return a;
                Zajisti(o, length);
                a = new byte[length];
                Buffer.BlockCopy(Data, o, a, 0, length);
                pole[o] = a;
                return a;
            }

            /// <summary>Copies v into the field of Pole (the array object stays the same); the rest is zero.</summary>
            protected void NastavPole(int o, int length, byte[] v)
            {
                byte[] a = Pole(o, length);
                if (ReferenceEquals(a, v)) return;
                Array.Clear(a, 0, length);
                if (v != null) Buffer.BlockCopy(v, 0, a, 0, Math.Min(length, v.Length));
            }

            /// <summary>Writes the fields handed out by Pole back into the record.</summary>
            protected void Synchronizuj()
            {
                if (pole == null) return;
                foreach (var p in pole)
                {
                    Zajisti(p.Key, p.Value.Length);
                    Buffer.BlockCopy(p.Value, 0, Data, p.Key, p.Value.Length);
                }
            }

            protected byte GetByte(int o) { return o < Data.Length ? Data[o] : (byte)0; }
            protected void SetByte(int o, byte v) { Zajisti(o, 1); Data[o] = v; }
            protected ushort GetUInt16(int o) { return o + 2 <= Data.Length ? BitConverter.ToUInt16(Data, o) : (ushort)0; }
            protected void SetUInt16(int o, ushort v) { Zajisti(o, 2); Buffer.BlockCopy(BitConverter.GetBytes(v), 0, Data, o, 2); }
            protected short GetInt16(int o) { return (short)GetUInt16(o); }
            protected void SetInt16(int o, short v) { SetUInt16(o, (ushort)v); }
            protected uint GetUInt32(int o) { return o + 4 <= Data.Length ? BitConverter.ToUInt32(Data, o) : 0; }
            protected void SetUInt32(int o, uint v) { Zajisti(o, 4); Buffer.BlockCopy(BitConverter.GetBytes(v), 0, Data, o, 4); }
            protected int GetInt32(int o) { return (int)GetUInt32(o); }
            protected void SetInt32(int o, int v) { SetUInt32(o, (uint)v); }
            protected ulong GetUInt64(int o) { return o + 8 <= Data.Length ? BitConverter.ToUInt64(Data, o) : 0; }
            protected void SetUInt64(int o, ulong v) { Zajisti(o, 8); Buffer.BlockCopy(BitConverter.GetBytes(v), 0, Data, o, 8); }
            protected float GetFloat(int o) { return o + 4 <= Data.Length ? BitConverter.ToSingle(Data, o) : 0f; }
            protected void SetFloat(int o, float v) { Zajisti(o, 4); Buffer.BlockCopy(BitConverter.GetBytes(v), 0, Data, o, 4); }
            protected double GetDouble(int o) { return o + 8 <= Data.Length ? BitConverter.ToDouble(Data, o) : 0d; }
            protected void SetDouble(int o, double v) { Zajisti(o, 8); Buffer.BlockCopy(BitConverter.GetBytes(v), 0, Data, o, 8); }

            /// <summary>The raw bytes of a text field (the device's own code page; see ArrayStringJazykFromTo).</summary>
            protected byte[] GetArray(int o, int length)
            {
                Zajisti(o, length);
                byte[] ret = new byte[length];
                Buffer.BlockCopy(Data, o, ret, 0, length);
                return ret;
            }

            protected void SetArray(int o, int length, byte[] v)
            {
                Zajisti(o, length);
                Array.Clear(Data, o, length);
                if (v != null) Buffer.BlockCopy(v, 0, Data, o, Math.Min(length, v.Length));
            }

            /// <summary>A text field as ASCII up to the first zero byte.</summary>
            protected string GetText(int o, int length)
            {
                byte[] a = GetArray(o, length);
                int n = Array.IndexOf(a, (byte)0);
                return Encoding.ASCII.GetString(a, 0, n < 0 ? length : n);
            }

            protected void SetText(int o, int length, string v)
            {
                SetArray(o, length, Encoding.ASCII.GetBytes(v ?? string.Empty));
            }
        }
    }
}
