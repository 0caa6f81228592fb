using System;
using System.ComponentModel;

// Other records: the date and time as the device sends it, the headers of archives in .dt
// streams, the GPRS registration, the fast archive and time synchronisation objects, and the
// values written into the device as actual values.
namespace GarvoTo
{
    public partial class PARAM
    {
        /// <summary>
        /// Date and time as the device holds it: six bytes Second, Minute, Hour, Day, Month, Year
        /// (year from 2000), in this order on the line (as PackDateTimeToArray writes them). The
        /// callers fill and read the fields in the coding the command needs (BCD in the packets).
        /// </summary>
        public partial struct DATETIME
        {
            public byte Year;
            public byte Month;
            public byte Day;
            public byte Hour;
            public byte Minute;
            public byte Second;

            /// <summary>Reads the six bytes from Buff at offset and moves offset past them.</summary>
            public void SetBytes(byte[] Buff, ref int offset)
            {
                Second = MapaCtiByte(Buff, ref offset);
                Minute = MapaCtiByte(Buff, ref offset);
                Hour = MapaCtiByte(Buff, ref offset);
                Day = MapaCtiByte(Buff, ref offset);
                Month = MapaCtiByte(Buff, ref offset);
                Year = MapaCtiByte(Buff, ref offset);
            }

            /// <summary>Writes the six bytes into Buff at offset and moves offset past them.</summary>
            public void GetBytes(byte[] Buff, ref int offset)
            {
                MapaZapis(Buff, ref offset, Second);
                MapaZapis(Buff, ref offset, Minute);
                MapaZapis(Buff, ref offset, Hour);
                MapaZapis(Buff, ref offset, Day);
                MapaZapis(Buff, ref offset, Month);
                MapaZapis(Buff, ref offset, Year);
            }
        }

        /// <summary>
        /// Header of an archive block of a .dt stream (10 bytes): DelkaArchivuDT (UInt32, the whole
        /// block with this header), GroupDT (the tag of the .dt record), CisloArchivuDT and
        /// PocetZaznamuDT (UInt32). The first five bytes are the common .dt record header.
        /// </summary>
        public partial class HLAVICKAARCHIVUDT
        {
            public uint DelkaArchivuDT { get; set; }
            public byte GroupDT { get; set; }
            public byte CisloArchivuDT { get; set; }
            public uint PocetZaznamuDT { get; set; }

            /// <summary>Bytes of the header.</summary>
            public static int Length() { return 10; }

            public void FromBuff(byte[] buff, int offset)
            {
                DelkaArchivuDT = BitConverter.ToUInt32(buff, offset);
                GroupDT = buff[offset + 4];
                CisloArchivuDT = buff[offset + 5];
                PocetZaznamuDT = BitConverter.ToUInt32(buff, offset + 6);
            }

            public void ToBuff(byte[] buff, int offset)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(DelkaArchivuDT), 0, buff, offset, 4);
                buff[offset + 4] = GroupDT;
                buff[offset + 5] = CisloArchivuDT;
                Buffer.BlockCopy(BitConverter.GetBytes(PocetZaznamuDT), 0, buff, offset + 6, 4);
            }
        }

        /// <summary>
        /// Header of a record of the value archives: UInt32 record number and the six bytes of
        /// its time (DATETIME); the values follow it.
        /// </summary>
        public partial class HLAVICKAARCHHODNOT
        {
            /// <summary>Bytes of the header.</summary>
            public static int Length() { return 10; }
        }

        /// <summary>
        /// The registration a device sends when it calls in over GPRS (74 bytes): Verze,
        /// Adresa1 (UInt16) and Adresa2 (its address and port on the line), Protokol,
        /// VyrobniCisloPristroje (UInt32), NazevStanice (17), VerzeFWModem (17), LocalIP (UInt32,
        /// first part in the low byte), ID_SIM (8, BCD), ID_Modem (8, BCD), SilaSignalu (0-31),
        /// BatCapacityModem (UInt16, 65535 = full), BatVoltageModem (UInt16, 15.616 mV),
        /// LastErr (UInt16) and LastErrTime (UInt32 seconds from 1.1.2000).
        /// </summary>
        public partial class REGISTRACEGPRSDATA
        {
            public byte Verze { get; set; }
            public ushort Adresa1 { get; set; }
            public byte Adresa2 { get; set; }
            public byte Protokol { get; set; }
            public uint VyrobniCisloPristroje { get; set; }
            public byte[] NazevStanice { get; set; }
            public byte[] VerzeFWModem { get; set; }
            public uint LocalIP { get; set; }
            public byte[] ID_SIM { get; set; }
            public byte[] ID_Modem { get; set; }
            public byte SilaSignalu { get; set; }
            public ushort BatCapacityModem { get; set; }
            public ushort BatVoltageModem { get; set; }
            public ushort LastErr { get; set; }
            public uint LastErrTime { get; set; }

            /// <summary>Bytes of the registration.</summary>
            public static int Length() { return 74; }

            /// <summary>An empty registration.</summary>
            public REGISTRACEGPRSDATA()
            {
                NazevStanice = new byte[17];
                VerzeFWModem = new byte[17];
                ID_SIM = new byte[8];
                ID_Modem = new byte[8];
            }

            /// <summary>The registration that starts at offset of buff (missing bytes read as zero).</summary>
            public REGISTRACEGPRSDATA(byte[] buff, int offset)
            {
                int o = offset;
                Verze = MapaCtiByte(buff, ref o);
                Adresa1 = MapaCtiUInt16(buff, ref o);
                Adresa2 = MapaCtiByte(buff, ref o);
                Protokol = MapaCtiByte(buff, ref o);
                VyrobniCisloPristroje = MapaCtiUInt32(buff, ref o);
                NazevStanice = MapaCtiPole(buff, ref o, 17);
                VerzeFWModem = MapaCtiPole(buff, ref o, 17);
                LocalIP = MapaCtiUInt32(buff, ref o);
                ID_SIM = MapaCtiPole(buff, ref o, 8);
                ID_Modem = MapaCtiPole(buff, ref o, 8);
                SilaSignalu = MapaCtiByte(buff, ref o);
                BatCapacityModem = MapaCtiUInt16(buff, ref o);
                BatVoltageModem = MapaCtiUInt16(buff, ref o);
                LastErr = MapaCtiUInt16(buff, ref o);
                LastErrTime = MapaCtiUInt32(buff, ref o);
            }
        }

        /// <summary>
        /// Fast archive (type 71): the archive of a quantity sampled fast while its conditions
        /// hold. After the quantity fields one byte of the condition kinds in use: bit 0 minimum,
        /// bit 1 maximum, bit 2 gradient, bit 3 binary state.
        /// </summary>
        public partial class RYCHLYARCHIVDATA : VELICINADATA
        {
            const byte TYP = (byte)TYPEOBJEKT.RYCHLYARCHIV;
            const int OffsetTypPodminky = KonecVELICINADATA;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecRYCHLYARCHIVDATA = OffsetTypPodminky + 1;

            public RYCHLYARCHIVDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new fast archive without conditions.</summary>
            public RYCHLYARCHIVDATA() : base(KonecRYCHLYARCHIVDATA, TYP) { }

            bool Podminka(int bit) { return (GetByte(OffsetTypPodminky) & (1 << bit)) != 0; }

            void NastavPodminku(int bit, bool v)
            {
                byte b = GetByte(OffsetTypPodminky);
                SetByte(OffsetTypPodminky, (byte)(v ? b | (1 << bit) : b & ~(1 << bit)));
            }

            public bool typPodminkyMinimum { get { return Podminka(0); } set { NastavPodminku(0, value); } }
            public bool typPodminkyMaximum { get { return Podminka(1); } set { NastavPodminku(1, value); } }
            public bool typPodminkyGradient { get { return Podminka(2); } set { NastavPodminku(2, value); } }
            public bool typPodminkyBinar { get { return Podminka(3); } set { NastavPodminku(3, value); } }
        }

        /// <summary>
        /// Time synchronisation: after the quantity fields one byte Mod, the way the device sets
        /// its clock (its property grid unlocks the fields of mode 1 or 2).
        /// </summary>
        public partial class SYNCHRCASUDATA : VELICINADATA
        {
            const int OffsetMod = KonecVELICINADATA;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecSYNCHRCASUDATA = OffsetMod + 1;

            public SYNCHRCASUDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new object of the given type code.</summary>
            public SYNCHRCASUDATA(byte typ) : base(KonecSYNCHRCASUDATA, typ) { }

            public byte Mod { get { return GetByte(OffsetMod); } set { SetByte(OffsetMod, value); } }
        }

        /// <summary>A value to write into the device as the actual value of the quantity Typ/Cislo.</summary>
        public partial class ActualValueSetup
        {
            /// <summary>How the value is written: ask the user, set as the new value, or add to the current one.</summary>
            public enum TYPEVALUE
            {
                User,
                Absolute,
                Add
            }

            /// <summary>The value for the quantity of the type and number; how it is written is asked (TYPEVALUE.User).</summary>
            public ActualValueSetup(byte typ, byte cislo, double value)
            {
                Typ = typ;
                Cislo = cislo;
                Value = value;
                TypeValue = TYPEVALUE.User;
            }

            public byte Typ { get; set; }
            public byte Cislo { get; set; }
            public double Value { get; set; }
            public TYPEVALUE TypeValue { get; set; }
        }

        /// <summary>What a property-grid editor hands to the form that edits the value (Views.UserReqForm).</summary>
        public partial class MyFormProgressChangedEventArgs : EventArgs
        {
            public ITypeDescriptorContext context;
            public IServiceProvider provider;
            public object value;

            public MyFormProgressChangedEventArgs(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                this.context = context;
                this.provider = provider;
                this.value = value;
            }
        }
    }
}
