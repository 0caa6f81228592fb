using System;
using System.ComponentModel;
using System.IO;

namespace GarvoTo
{
    public partial class PARAM
    {
        /// <summary>
        /// The constant block of the station (the identification reply, tag 102 of a .dt stream): a
        /// record as OBJEKTDATA describes it, the device type (PRISTROJE) at offset 2.
        ///   3 VariantaPristroje, 4 VyrobniCisloPristroje (UInt32), 8 VerzeSW (32 bytes of text, the
        ///   version number "x.yy" at 19), 40 CRCSW, 42 BuildSW (UInt64), 50 VerzeMetrolog (32),
        ///   82 CRCMetrolog, 84 BuildMetrolog (UInt64), 92 oem, 93 PristupNaData,
        ///   94 PocetBituVlastnostiPristroje, 95 VlastnostiPristroje (16 bytes, bit n = byte n/8,
        ///   mask 1 &lt;&lt; n%8), 111 CRCPARAMETRU, 113 AdresaArchivu (UInt32), 117 OkamzityStatus (4).
        /// </summary>
        public partial class SYSTEMDATAKONST : OBJEKTDATA
        {
            protected const int OffsetVariantaPristroje = 3;
            protected const int OffsetVyrobniCisloPristroje = 4;
            protected const int OffsetVerzeSW = 8;
            public const int DelkaVerze = 32;
            protected const int OffsetCRCSW = 40;
            protected const int OffsetBuildSW = 42;
            protected const int OffsetVerzeMetrolog = 50;
            protected const int OffsetCRCMetrolog = 82;
            protected const int OffsetBuildMetrolog = 84;
            protected const int Offsetoem = 92;
            protected const int OffsetPristupNaData = 93;
            protected const int OffsetPocetBituVlastnostiPristroje = 94;
            protected const int OffsetVlastnostiPristroje = 95;
            public const int DelkaVlastnosti = 16;
            protected const int OffsetCRCPARAMETRU = 111;
            protected const int OffsetAdresaArchivu = 113;
            protected const int OffsetOkamzityStatus = 117;
            /// <summary>Length of a new constant block.</summary>
            public const int KonecSYSTEMDATAKONST = 121;

            /// <summary>The constant block at the start of buff (its UInt16 length first).</summary>
            public SYSTEMDATAKONST(byte[] buff) : base(buff, 0) { }

            /// <summary>The constant block at offset of buff.</summary>
            public SYSTEMDATAKONST(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>The constant block stored in a .dt stream (an empty block when there is none).</summary>
            public SYSTEMDATAKONST(Stream stream) : base(KonstZeStreamu(stream), 0) { }

            /// <summary>A new constant block of the device type.</summary>
            public SYSTEMDATAKONST(byte typ) : base(KonecSYSTEMDATAKONST, typ) { }

            static byte[] KonstZeStreamu(Stream stream)
            {
                long pozice = stream != null && stream.CanSeek ? stream.Position : 0;
                byte[] ret = stream == null ? null : CreateArrayKonstParametersFromStreamDT(stream);
                if (stream != null && stream.CanSeek) stream.Position = pozice;
                if (ret == null || ret.Length < DelkaHlavicky)
                {
                    ret = new byte[KonecSYSTEMDATAKONST];
                    Buffer.BlockCopy(BitConverter.GetBytes((ushort)ret.Length), 0, ret, 0, 2);
                }
                return ret;
            }

            /// <summary>The block as the device sent it.</summary>
            [Browsable(false)]
            public byte[] ArrayKonstParametry { get { return GetBytes(); } }

            public byte VariantaPristroje { get { return GetByte(OffsetVariantaPristroje); } set { SetByte(OffsetVariantaPristroje, value); } }
            public uint VyrobniCisloPristroje { get { return GetUInt32(OffsetVyrobniCisloPristroje); } set { SetUInt32(OffsetVyrobniCisloPristroje, value); } }
            /// <summary>Text of the firmware version (the number at 19, 4 characters).</summary>
            public byte[] VerzeSW { get { return Pole(OffsetVerzeSW, DelkaVerze); } set { NastavPole(OffsetVerzeSW, DelkaVerze, value); } }
            public ushort CRCSW { get { return GetUInt16(OffsetCRCSW); } set { SetUInt16(OffsetCRCSW, value); } }
            public ulong BuildSW { get { return GetUInt64(OffsetBuildSW); } set { SetUInt64(OffsetBuildSW, value); } }
            /// <summary>Text of the metrological firmware version (as VerzeSW).</summary>
            public byte[] VerzeMetrolog { get { return Pole(OffsetVerzeMetrolog, DelkaVerze); } set { NastavPole(OffsetVerzeMetrolog, DelkaVerze, value); } }
            public ushort CRCMetrolog { get { return GetUInt16(OffsetCRCMetrolog); } set { SetUInt16(OffsetCRCMetrolog, value); } }
            public ulong BuildMetrolog { get { return GetUInt64(OffsetBuildMetrolog); } set { SetUInt64(OffsetBuildMetrolog, value); } }
            /// <summary>OEM variant of the device.</summary>
            public byte oem { get { return GetByte(Offsetoem); } set { SetByte(Offsetoem, value); } }
            /// <summary>Access flags (PRISTUPDATA, PR_DOWNLOAD_SW ...).</summary>
            public byte PristupNaData { get { return GetByte(OffsetPristupNaData); } set { SetByte(OffsetPristupNaData, value); } }
            /// <summary>Number of valid bits of VlastnostiPristroje.</summary>
            public byte PocetBituVlastnostiPristroje { get { return GetByte(OffsetPocetBituVlastnostiPristroje); } set { SetByte(OffsetPocetBituVlastnostiPristroje, value); } }
            /// <summary>Feature bits of the device: bit n is byte n / 8, mask 1 &lt;&lt; (n % 8).</summary>
            public byte[] VlastnostiPristroje { get { return Pole(OffsetVlastnostiPristroje, DelkaVlastnosti); } set { NastavPole(OffsetVlastnostiPristroje, DelkaVlastnosti, value); } }
            /// <summary>CRC of the parameter image the device holds.</summary>
            public ushort CRCPARAMETRU { get { return GetUInt16(OffsetCRCPARAMETRU); } set { SetUInt16(OffsetCRCPARAMETRU, value); } }
            /// <summary>Address of the archives in the device memory.</summary>
            public uint AdresaArchivu { get { return GetUInt32(OffsetAdresaArchivu); } set { SetUInt32(OffsetAdresaArchivu, value); } }
            /// <summary>Instantaneous status (UInt32, KONST.t_* masks).</summary>
            public byte[] OkamzityStatus { get { return Pole(OffsetOkamzityStatus, 4); } set { NastavPole(OffsetOkamzityStatus, 4, value); } }
        }
    }
}
