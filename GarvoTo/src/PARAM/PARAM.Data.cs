using System;
using System.ComponentModel;

// The record classes of the device memory and their field layouts. Each class names the offsets
// of its fields (OffsetX, record offsets) and the length of its new record (KonecX); its first
// field follows the last field of its base class. Every record starts with its UInt16 length and
// its type byte (OBJEKTDATA). Byte-array fields are handed out as arrays the callers fill in place.
namespace GarvoTo
{
    public partial class PARAM
    {
        /// <summary>An object with an ordinal number (Cislo) among the objects of its type in one device.</summary>
        public partial class OBJEKTCISLODATA : OBJEKTDATA
        {
            protected const int OffsetCislo = 3;
            protected const int OffsetNazev = 4;
            protected const int OffsetOznaceni = 24;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecOBJEKTCISLODATA = 32;

            /// <summary>The record that starts at offset of buff.</summary>
            public OBJEKTCISLODATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public OBJEKTCISLODATA(byte typ) : this(KonecOBJEKTCISLODATA, typ) { }

            protected OBJEKTCISLODATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Ordinal number among the objects of the same type.</summary>
            public byte Cislo { get { return GetByte(OffsetCislo); } set { SetByte(OffsetCislo, value); } }
            /// <summary>Name of the object (device code page).</summary>
            public byte[] Nazev { get { return Pole(OffsetNazev, 20); } set { NastavPole(OffsetNazev, 20, value); } }
            /// <summary>Mark of the object (device code page).</summary>
            public byte[] Oznaceni { get { return Pole(OffsetOznaceni, 8); } set { NastavPole(OffsetOznaceni, 8, value); } }
        }

        /// <summary>A measured or computed quantity (level 2 of the tree).</summary>
        public partial class VELICINADATA : OBJEKTCISLODATA
        {
            protected const int OffsetBitControl = 32;
            protected const int OffsetVstup = 33;
            protected const int OffsetIDVDatabazi = 34;
            protected const int OffsetAdrOkam = 38;
            protected const int OffsetPeriodaMereni = 40;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecVELICINADATA = 41;

            /// <summary>The record that starts at offset of buff.</summary>
            public VELICINADATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public VELICINADATA(byte typ) : this(KonecVELICINADATA, typ) { }

            protected VELICINADATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Control bits of the quantity (0x10, 0x20 = input from the VF/encoder line, ...).</summary>
            public byte BitControl { get { return GetByte(OffsetBitControl); } set { SetByte(OffsetBitControl, value); } }
            /// <summary>Number of the input of the device the quantity is measured on.</summary>
            public byte Vstup { get { return GetByte(OffsetVstup); } set { SetByte(OffsetVstup, value); } }
            /// <summary>Identifier of the quantity in the database of archives.</summary>
            public uint IDVDatabazi { get { return GetUInt32(OffsetIDVDatabazi); } set { SetUInt32(OffsetIDVDatabazi, value); } }
            /// <summary>Address of the actual value of the quantity in the device memory.</summary>
            public ushort AdrOkam { get { return GetUInt16(OffsetAdrOkam); } set { SetUInt16(OffsetAdrOkam, value); } }
            /// <summary>Measuring period of the quantity (seconds; 241.. minutes, see PeriodMeasureChange).</summary>
            public byte PeriodaMereni { get { return GetByte(OffsetPeriodaMereni); } set { SetByte(OffsetPeriodaMereni, value); } }
        }

        /// <summary>A quantity shown with a number of decimals.</summary>
        public partial class VELICINADESETINYDATA : VELICINADATA
        {
            protected const int OffsetDesetiny = 41;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecVELICINADESETINYDATA = 42;

            /// <summary>The record that starts at offset of buff.</summary>
            public VELICINADESETINYDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public VELICINADESETINYDATA(byte typ) : this(KonecVELICINADESETINYDATA, typ) { }

            protected VELICINADESETINYDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Decimals shown.</summary>
            public byte Desetiny { get { return GetByte(OffsetDesetiny); } set { SetByte(OffsetDesetiny, value); } }
        }

        /// <summary>A quantity with units and decimals.</summary>
        public partial class VELICINAJEDNDESETINYDATA : VELICINADESETINYDATA
        {
            protected const int OffsetJednotky = 42;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecVELICINAJEDNDESETINYDATA = 50;

            /// <summary>The record that starts at offset of buff.</summary>
            public VELICINAJEDNDESETINYDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public VELICINAJEDNDESETINYDATA(byte typ) : this(KonecVELICINAJEDNDESETINYDATA, typ) { }

            protected VELICINAJEDNDESETINYDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Unit text (device code page).</summary>
            public byte[] Jednotky { get { return Pole(OffsetJednotky, 8); } set { NastavPole(OffsetJednotky, 8, value); } }
        }

        /// <summary>A quantity with a float digit (weight of one raw step) and base digit.</summary>
        public partial class VELICINADIGITYFLOATDATA : VELICINAJEDNDESETINYDATA
        {
            protected const int OffsetDigit = 50;
            protected const int OffsetDigitZakladni = 54;
            protected const int OffsetDigitZobrazeni = 58;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecVELICINADIGITYFLOATDATA = 62;

            /// <summary>The record that starts at offset of buff.</summary>
            public VELICINADIGITYFLOATDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public VELICINADIGITYFLOATDATA(byte typ) : this(KonecVELICINADIGITYFLOATDATA, typ) { }

            protected VELICINADIGITYFLOATDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Digit of the value.</summary>
            public float Digit { get { return GetFloat(OffsetDigit); } set { SetFloat(OffsetDigit, value); } }
            /// <summary>Base digit (of the primary pulses).</summary>
            public float DigitZakladni { get { return GetFloat(OffsetDigitZakladni); } set { SetFloat(OffsetDigitZakladni, value); } }
            /// <summary>Digit of the display.</summary>
            public float DigitZobrazeni { get { return GetFloat(OffsetDigitZobrazeni); } set { SetFloat(OffsetDigitZobrazeni, value); } }
        }

        /// <summary>A quantity with a float digit.</summary>
        public partial class VELICINADIGITFLOATDATA : VELICINAJEDNDESETINYDATA
        {
            protected const int OffsetDigit = 50;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecVELICINADIGITFLOATDATA = 54;

            /// <summary>The record that starts at offset of buff.</summary>
            public VELICINADIGITFLOATDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public VELICINADIGITFLOATDATA(byte typ) : this(KonecVELICINADIGITFLOATDATA, typ) { }

            protected VELICINADIGITFLOATDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Digit of the value.</summary>
            public float Digit { get { return GetFloat(OffsetDigit); } set { SetFloat(OffsetDigit, value); } }
        }

        /// <summary>A quantity with a double digit.</summary>
        public partial class VELICINADIGITDOUBLEDATA : VELICINAJEDNDESETINYDATA
        {
            protected const int OffsetDigit = 50;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecVELICINADIGITDOUBLEDATA = 58;

            /// <summary>The record that starts at offset of buff.</summary>
            public VELICINADIGITDOUBLEDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public VELICINADIGITDOUBLEDATA(byte typ) : this(KonecVELICINADIGITDOUBLEDATA, typ) { }

            protected VELICINADIGITDOUBLEDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Digit of the value.</summary>
            public double Digit { get { return GetDouble(OffsetDigit); } set { SetDouble(OffsetDigit, value); } }
        }

        /// <summary>A binary quantity.</summary>
        public partial class VELICINABINDATA : VELICINADATA
        {
            protected const int OffsetLog0 = 41;
            protected const int OffsetLog1 = 49;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecVELICINABINDATA = 57;

            /// <summary>The record that starts at offset of buff.</summary>
            public VELICINABINDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public VELICINABINDATA(byte typ) : this(KonecVELICINABINDATA, typ) { }

            protected VELICINABINDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Text of state 0.</summary>
            public byte[] Log0 { get { return Pole(OffsetLog0, 8); } set { NastavPole(OffsetLog0, 8, value); } }
            /// <summary>Text of state 1.</summary>
            public byte[] Log1 { get { return Pole(OffsetLog1, 8); } set { NastavPole(OffsetLog1, 8, value); } }
        }

        /// <summary>A counter with digits.</summary>
        public partial class CITACDIGITYDATA : VELICINAJEDNDESETINYDATA
        {
            protected const int OffsetDigit = 50;
            protected const int OffsetDigitZakladni = 58;
            protected const int OffsetPretoceni = 66;
            protected const int OffsetDigitZobrazeni = 70;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecCITACDIGITYDATA = 78;

            /// <summary>The record that starts at offset of buff.</summary>
            public CITACDIGITYDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public CITACDIGITYDATA(byte typ) : this(KonecCITACDIGITYDATA, typ) { }

            protected CITACDIGITYDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Digit of the counter (volume of one step).</summary>
            public double Digit { get { return GetDouble(OffsetDigit); } set { SetDouble(OffsetDigit, value); } }
            /// <summary>Base digit (volume of one input pulse).</summary>
            public double DigitZakladni { get { return GetDouble(OffsetDigitZakladni); } set { SetDouble(OffsetDigitZakladni, value); } }
            /// <summary>Rollover of the counter (number of steps).</summary>
            public uint Pretoceni { get { return GetUInt32(OffsetPretoceni); } set { SetUInt32(OffsetPretoceni, value); } }
            /// <summary>Digit of the display.</summary>
            public double DigitZobrazeni { get { return GetDouble(OffsetDigitZobrazeni); } set { SetDouble(OffsetDigitZobrazeni, value); } }
        }

        /// <summary>A counter with its own measuring period (PeriodaMereni of VELICINADATA).</summary>
        public partial class CITACPERIODAMERENIDATA : CITACDIGITYDATA
        {
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecCITACPERIODAMERENIDATA = 78;

            /// <summary>The record that starts at offset of buff.</summary>
            public CITACPERIODAMERENIDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public CITACPERIODAMERENIDATA(byte typ) : this(KonecCITACPERIODAMERENIDATA, typ) { }

            protected CITACPERIODAMERENIDATA(int delka, byte typ) : base(delka, typ) { }

        }

        /// <summary>A pulse or encoder counter (primary volume).</summary>
        public partial class CITACDATA : CITACPERIODAMERENIDATA
        {
            protected const int OffsetTypEncoderu = 78;
            protected const int OffsetMaxPrutok = 79;
            protected const int OffsetVyrobniCisloLong = 83;
            protected const int OffsetVyrobniCisloPlynomeruText = 87;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecCITACDATA = 103;

            /// <summary>The record that starts at offset of buff.</summary>
            public CITACDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public CITACDATA(byte typ) : this(KonecCITACDATA, typ) { }

            protected CITACDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Encoder type: 0 pulses, 1 encoder, 2 ...</summary>
            public byte TypEncoderu { get { return GetByte(OffsetTypEncoderu); } set { SetByte(OffsetTypEncoderu, value); } }
            /// <summary>Maximal flow of the gas meter.</summary>
            public float MaxPrutok { get { return GetFloat(OffsetMaxPrutok); } set { SetFloat(OffsetMaxPrutok, value); } }
            /// <summary>Serial number of the gas meter as a number.</summary>
            public uint VyrobniCisloLong { get { return GetUInt32(OffsetVyrobniCisloLong); } set { SetUInt32(OffsetVyrobniCisloLong, value); } }
            /// <summary>Serial number of the gas meter as a text (device code page).</summary>
            public byte[] VyrobniCisloPlynomeruText { get { return Pole(OffsetVyrobniCisloPlynomeruText, 16); } set { NastavPole(OffsetVyrobniCisloPlynomeruText, 16, value); } }
        }

        /// <summary>A converted volume counter.</summary>
        public partial class CITACPREPDATA : CITACDIGITYDATA
        {
            protected const int OffsetAdresaDatCitace = 78;
            protected const int OffsetAdresaDatKoeficientu = 80;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecCITACPREPDATA = 82;

            /// <summary>The record that starts at offset of buff.</summary>
            public CITACPREPDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public CITACPREPDATA(byte typ) : this(KonecCITACPREPDATA, typ) { }

            protected CITACPREPDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Type (low byte) and Cislo (high byte) of the primary counter.</summary>
            public ushort AdresaDatCitace { get { return GetUInt16(OffsetAdresaDatCitace); } set { SetUInt16(OffsetAdresaDatCitace, value); } }
            /// <summary>Type and Cislo of the conversion coefficient.</summary>
            public ushort AdresaDatKoeficientu { get { return GetUInt16(OffsetAdresaDatKoeficientu); } set { SetUInt16(OffsetAdresaDatKoeficientu, value); } }
        }

        /// <summary>A replacement (error) volume counter.</summary>
        public partial class CITACNAHRDATA : CITACDIGITYDATA
        {
            protected const int OffsetAdresaDatCitace = 78;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecCITACNAHRDATA = 80;

            /// <summary>The record that starts at offset of buff.</summary>
            public CITACNAHRDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public CITACNAHRDATA(byte typ) : this(KonecCITACNAHRDATA, typ) { }

            protected CITACNAHRDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Type and Cislo of the counter it replaces.</summary>
            public ushort AdresaDatCitace { get { return GetUInt16(OffsetAdresaDatCitace); } set { SetUInt16(OffsetAdresaDatCitace, value); } }
        }

        /// <summary>A counter with rollover handling.</summary>
        public partial class CITACPRETOCENIDATA : CITACDIGITYDATA
        {
            protected const int OffsetAdresaDatCitace = 78;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecCITACPRETOCENIDATA = 80;

            /// <summary>The record that starts at offset of buff.</summary>
            public CITACPRETOCENIDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public CITACPRETOCENIDATA(byte typ) : this(KonecCITACPRETOCENIDATA, typ) { }

            protected CITACPRETOCENIDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Type and Cislo of the source counter.</summary>
            public ushort AdresaDatCitace { get { return GetUInt16(OffsetAdresaDatCitace); } set { SetUInt16(OffsetAdresaDatCitace, value); } }
        }

        /// <summary>A statistic of a counter.</summary>
        public partial class CITACSTATDATA : CITACDIGITYDATA
        {
            protected const int OffsetTypStatistiky = 78;
            protected const int OffsetAdresaDatCitace = 79;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecCITACSTATDATA = 81;

            /// <summary>The record that starts at offset of buff.</summary>
            public CITACSTATDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public CITACSTATDATA(byte typ) : this(KonecCITACSTATDATA, typ) { }

            protected CITACSTATDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Kind of the statistic.</summary>
            public byte TypStatistiky { get { return GetByte(OffsetTypStatistiky); } set { SetByte(OffsetTypStatistiky, value); } }
            /// <summary>Type and Cislo of the source counter.</summary>
            public ushort AdresaDatCitace { get { return GetUInt16(OffsetAdresaDatCitace); } set { SetUInt16(OffsetAdresaDatCitace, value); } }
        }

        /// <summary>A tariff counter.</summary>
        public partial class CITACTARIFDATA : CITACDIGITYDATA
        {
            protected const int OffsetAdresaDatCitace = 78;
            protected const int OffsetTarif = 80;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecCITACTARIFDATA = 81;

            /// <summary>The record that starts at offset of buff.</summary>
            public CITACTARIFDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public CITACTARIFDATA(byte typ) : this(KonecCITACTARIFDATA, typ) { }

            protected CITACTARIFDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Type and Cislo of the source counter.</summary>
            public ushort AdresaDatCitace { get { return GetUInt16(OffsetAdresaDatCitace); } set { SetUInt16(OffsetAdresaDatCitace, value); } }
            /// <summary>Tariff number.</summary>
            public byte Tarif { get { return GetByte(OffsetTarif); } set { SetByte(OffsetTarif, value); } }
        }

        /// <summary>A converted flow.</summary>
        public partial class PRUTOKPREPDATA : VELICINADIGITFLOATDATA
        {
            protected const int OffsetAdresaDatCitace = 54;
            protected const int OffsetDigitZakladni = 56;
            protected const int OffsetTypEncoderu = 64;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecPRUTOKPREPDATA = 65;

            /// <summary>The record that starts at offset of buff.</summary>
            public PRUTOKPREPDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public PRUTOKPREPDATA(byte typ) : this(KonecPRUTOKPREPDATA, typ) { }

            protected PRUTOKPREPDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Type and Cislo of the counter the flow is computed from.</summary>
            public ushort AdresaDatCitace { get { return GetUInt16(OffsetAdresaDatCitace); } set { SetUInt16(OffsetAdresaDatCitace, value); } }
            /// <summary>Base digit.</summary>
            public double DigitZakladni { get { return GetDouble(OffsetDigitZakladni); } set { SetDouble(OffsetDigitZakladni, value); } }
            /// <summary>Encoder type of the source.</summary>
            public byte TypEncoderu { get { return GetByte(OffsetTypEncoderu); } set { SetByte(OffsetTypEncoderu, value); } }
        }

        /// <summary>A flow.</summary>
        public partial class PRUTOKDATA : PRUTOKPREPDATA
        {
            protected const int OffsetMaxPrutok = 65;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecPRUTOKDATA = 69;

            /// <summary>The record that starts at offset of buff.</summary>
            public PRUTOKDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public PRUTOKDATA(byte typ) : this(KonecPRUTOKDATA, typ) { }

            protected PRUTOKDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Maximal flow.</summary>
            public float MaxPrutok { get { return GetFloat(OffsetMaxPrutok); } set { SetFloat(OffsetMaxPrutok, value); } }
        }

        /// <summary>An analog quantity (pressure, temperature, ...).</summary>
        public partial class ANALOGDATA : VELICINADIGITFLOATDATA
        {
            protected const int OffsetOffset = 54;
            protected const int OffsetTypJednotky = 58;
            protected const int OffsetMinMericiRozsah = 59;
            protected const int OffsetMaxMericiRozsah = 63;
            protected const int OffsetTypKanalu = 67;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecANALOGDATA = 68;

            /// <summary>The record that starts at offset of buff.</summary>
            public ANALOGDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public ANALOGDATA(byte typ) : this(KonecANALOGDATA, typ) { }

            protected ANALOGDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Offset of the value.</summary>
            public float Offset { get { return GetFloat(OffsetOffset); } set { SetFloat(OffsetOffset, value); } }
            /// <summary>Unit type (index into KONST.DigitJednotek/OffsetJednotek).</summary>
            public byte TypJednotky { get { return GetByte(OffsetTypJednotky); } set { SetByte(OffsetTypJednotky, value); } }
            /// <summary>Lower limit of the measuring range.</summary>
            public float MinMericiRozsah { get { return GetFloat(OffsetMinMericiRozsah); } set { SetFloat(OffsetMinMericiRozsah, value); } }
            /// <summary>Upper limit of the measuring range.</summary>
            public float MaxMericiRozsah { get { return GetFloat(OffsetMaxMericiRozsah); } set { SetFloat(OffsetMaxMericiRozsah, value); } }
            /// <summary>Channel type.</summary>
            public byte TypKanalu { get { return GetByte(OffsetTypKanalu); } set { SetByte(OffsetTypKanalu, value); } }
        }

        /// <summary>A time statistic of an analog quantity.</summary>
        public partial class ANALOGTIMESTATDATA : VELICINAJEDNDESETINYDATA
        {
            protected const int OffsetAdresaDatVeliciny = 50;
            protected const int OffsetTypStatistiky = 52;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecANALOGTIMESTATDATA = 53;

            /// <summary>The record that starts at offset of buff.</summary>
            public ANALOGTIMESTATDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public ANALOGTIMESTATDATA(byte typ) : this(KonecANALOGTIMESTATDATA, typ) { }

            protected ANALOGTIMESTATDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Type and Cislo of the source quantity.</summary>
            public ushort AdresaDatVeliciny { get { return GetUInt16(OffsetAdresaDatVeliciny); } set { SetUInt16(OffsetAdresaDatVeliciny, value); } }
            /// <summary>Kind of the statistic.</summary>
            public byte TypStatistiky { get { return GetByte(OffsetTypStatistiky); } set { SetByte(OffsetTypStatistiky, value); } }
        }

        /// <summary>An energy counter.</summary>
        public partial class ENERGIEDATA : VELICINAJEDNDESETINYDATA
        {
            protected const int OffsetDigit = 50;
            protected const int OffsetAdresaDatCitace = 58;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecENERGIEDATA = 60;

            /// <summary>The record that starts at offset of buff.</summary>
            public ENERGIEDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public ENERGIEDATA(byte typ) : this(KonecENERGIEDATA, typ) { }

            protected ENERGIEDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Digit of the energy.</summary>
            public double Digit { get { return GetDouble(OffsetDigit); } set { SetDouble(OffsetDigit, value); } }
            /// <summary>Type and Cislo of the volume counter.</summary>
            public ushort AdresaDatCitace { get { return GetUInt16(OffsetAdresaDatCitace); } set { SetUInt16(OffsetAdresaDatCitace, value); } }
        }

        /// <summary>A conversion coefficient.</summary>
        public partial class KOEFPREPDATA : VELICINADESETINYDATA
        {
            protected const int OffsetAdresaDatTlaku = 42;
            protected const int OffsetAdresaDatTeploty = 44;
            protected const int OffsetNahradniTlak = 46;
            protected const int OffsetNahradniTeplota = 50;
            protected const int OffsetNahradniKompresibilita = 54;
            protected const int OffsetZpusobVypoctu = 58;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecKOEFPREPDATA = 59;

            /// <summary>The record that starts at offset of buff.</summary>
            public KOEFPREPDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public KOEFPREPDATA(byte typ) : this(KonecKOEFPREPDATA, typ) { }

            protected KOEFPREPDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Type (low byte) and Cislo (high byte) of the pressure; 0xFFxx = none.</summary>
            public ushort AdresaDatTlaku { get { return GetUInt16(OffsetAdresaDatTlaku); } set { SetUInt16(OffsetAdresaDatTlaku, value); } }
            /// <summary>Type and Cislo of the temperature; 0xFFxx = none.</summary>
            public ushort AdresaDatTeploty { get { return GetUInt16(OffsetAdresaDatTeploty); } set { SetUInt16(OffsetAdresaDatTeploty, value); } }
            /// <summary>Spare pressure.</summary>
            public float NahradniTlak { get { return GetFloat(OffsetNahradniTlak); } set { SetFloat(OffsetNahradniTlak, value); } }
            /// <summary>Spare temperature.</summary>
            public float NahradniTeplota { get { return GetFloat(OffsetNahradniTeplota); } set { SetFloat(OffsetNahradniTeplota, value); } }
            /// <summary>Spare compressibility.</summary>
            public float NahradniKompresibilita { get { return GetFloat(OffsetNahradniKompresibilita); } set { SetFloat(OffsetNahradniKompresibilita, value); } }
            /// <summary>Way of computation.</summary>
            public byte ZpusobVypoctu { get { return GetByte(OffsetZpusobVypoctu); } set { SetByte(OffsetZpusobVypoctu, value); } }
        }

        /// <summary>A binary input.</summary>
        public partial class BINARDATA : VELICINABINDATA
        {
            protected const int OffsetAktivniUroven = 57;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecBINARDATA = 58;

            /// <summary>The record that starts at offset of buff.</summary>
            public BINARDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public BINARDATA(byte typ) : this(KonecBINARDATA, typ) { }

            protected BINARDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Active level.</summary>
            public byte AktivniUroven { get { return GetByte(OffsetAktivniUroven); } set { SetByte(OffsetAktivniUroven, value); } }
        }

        /// <summary>An equation (computed quantity).</summary>
        public partial class ROVNICEDATA : VELICINAJEDNDESETINYDATA
        {
            protected const int OffsetAdresaDatVeliciny = 50;
            protected const int OffsetMatVyraz = 52;
            protected const int OffsetPocetOperaci = 116;
            protected const int OffsetPocetOperaciPodminky = 117;
            protected const int OffsetPocetOperaciTelaPodminky = 118;
            protected const int OffsetOperace = 119;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecROVNICEDATA = 311;

            /// <summary>The record that starts at offset of buff.</summary>
            public ROVNICEDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public ROVNICEDATA(byte typ) : this(KonecROVNICEDATA, typ) { }

            protected ROVNICEDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Type and Cislo of the quantity the equation relates to.</summary>
            public ushort AdresaDatVeliciny { get { return GetUInt16(OffsetAdresaDatVeliciny); } set { SetUInt16(OffsetAdresaDatVeliciny, value); } }
            /// <summary>The equation text (device code page).</summary>
            public byte[] MatVyraz { get { return Pole(OffsetMatVyraz, 64); } set { NastavPole(OffsetMatVyraz, 64, value); } }
            /// <summary>Number of operations of the compiled equation.</summary>
            public byte PocetOperaci { get { return GetByte(OffsetPocetOperaci); } set { SetByte(OffsetPocetOperaci, value); } }
            /// <summary>Operations of the condition (the first ones).</summary>
            public byte PocetOperaciPodminky { get { return GetByte(OffsetPocetOperaciPodminky); } set { SetByte(OffsetPocetOperaciPodminky, value); } }
            /// <summary>Operations done when the condition holds (after those of the condition).</summary>
            public byte PocetOperaciTelaPodminky { get { return GetByte(OffsetPocetOperaciTelaPodminky); } set { SetByte(OffsetPocetOperaciTelaPodminky, value); } }
            /// <summary>The compiled operations (VYRAZ, 12 bytes each, at most 16).</summary>
            public byte[] Operace { get { return Pole(OffsetOperace, 192); } set { NastavPole(OffsetOperace, 192, value); } }
        }

        /// <summary>A pulse output.</summary>
        public partial class IMPVYSTUPDATA : VELICINADATA
        {
            protected const int OffsetBitControl0 = 41;
            protected const int OffsetCasRozepnuti = 42;
            protected const int OffsetDigit = 44;
            protected const int OffsetAdresaDatVeliciny = 52;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecIMPVYSTUPDATA = 54;

            /// <summary>The record that starts at offset of buff.</summary>
            public IMPVYSTUPDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public IMPVYSTUPDATA(byte typ) : this(KonecIMPVYSTUPDATA, typ) { }

            protected IMPVYSTUPDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Control bits of the output.</summary>
            public byte BitControl0 { get { return GetByte(OffsetBitControl0); } set { SetByte(OffsetBitControl0, value); } }
            /// <summary>Switch-off time.</summary>
            public ushort CasRozepnuti { get { return GetUInt16(OffsetCasRozepnuti); } set { SetUInt16(OffsetCasRozepnuti, value); } }
            /// <summary>Digit of the output.</summary>
            public double Digit { get { return GetDouble(OffsetDigit); } set { SetDouble(OffsetDigit, value); } }
            /// <summary>Type and Cislo of the source quantity.</summary>
            public ushort AdresaDatVeliciny { get { return GetUInt16(OffsetAdresaDatVeliciny); } set { SetUInt16(OffsetAdresaDatVeliciny, value); } }
        }

        /// <summary>A set point (limit) on a quantity.</summary>
        public partial class SETPOINTDATA : VELICINADATA
        {
            protected const int OffsetAdresaDatVeliciny = 41;
            protected const int OffsetHodnota = 43;
            protected const int OffsetKriterium = 47;
            protected const int OffsetHystereze = 48;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecSETPOINTDATA = 52;

            /// <summary>The record that starts at offset of buff.</summary>
            public SETPOINTDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public SETPOINTDATA(byte typ) : this(KonecSETPOINTDATA, typ) { }

            protected SETPOINTDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Type (low byte) and Cislo (high byte) of the watched quantity.</summary>
            public ushort AdresaDatVeliciny { get { return GetUInt16(OffsetAdresaDatVeliciny); } set { SetUInt16(OffsetAdresaDatVeliciny, value); } }
            /// <summary>Limit value.</summary>
            public float Hodnota { get { return GetFloat(OffsetHodnota); } set { SetFloat(OffsetHodnota, value); } }
            /// <summary>Criterion (0 none, ...).</summary>
            public byte Kriterium { get { return GetByte(OffsetKriterium); } set { SetByte(OffsetKriterium, value); } }
            /// <summary>Hysteresis.</summary>
            public float Hystereze { get { return GetFloat(OffsetHystereze); } set { SetFloat(OffsetHystereze, value); } }
        }

        /// <summary>A diagnostic quantity.</summary>
        public partial class DIAGNOSTIKADATA : VELICINADATA
        {
            protected const int OffsetMaskaStatusu0 = 41;
            protected const int OffsetMaskaStatusu1 = 45;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecDIAGNOSTIKADATA = 49;

            /// <summary>The record that starts at offset of buff.</summary>
            public DIAGNOSTIKADATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public DIAGNOSTIKADATA(byte typ) : this(KonecDIAGNOSTIKADATA, typ) { }

            protected DIAGNOSTIKADATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Status mask 0.</summary>
            public uint MaskaStatusu0 { get { return GetUInt32(OffsetMaskaStatusu0); } set { SetUInt32(OffsetMaskaStatusu0, value); } }
            /// <summary>Status mask 1.</summary>
            public uint MaskaStatusu1 { get { return GetUInt32(OffsetMaskaStatusu1); } set { SetUInt32(OffsetMaskaStatusu1, value); } }
        }

        /// <summary>A display.</summary>
        public partial class DISPLAYDATA : OBJEKTCISLODATA
        {
            protected const int OffsetAdresa = 32;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecDISPLAYDATA = 33;

            /// <summary>The record that starts at offset of buff.</summary>
            public DISPLAYDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public DISPLAYDATA(byte typ) : this(KonecDISPLAYDATA, typ) { }

            protected DISPLAYDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Address of the display.</summary>
            public byte Adresa { get { return GetByte(OffsetAdresa); } set { SetByte(OffsetAdresa, value); } }
        }

        /// <summary>Parameters of an 8-channel digital input/output module.</summary>
        public partial class PARAMDIO8 : VELICINADATA
        {
            protected const int OffsetSmer = 41;
            protected const int OffsetStav = 42;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecPARAMDIO8 = 43;

            /// <summary>The record that starts at offset of buff.</summary>
            public PARAMDIO8(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public PARAMDIO8(byte typ) : this(KonecPARAMDIO8, typ) { }

            protected PARAMDIO8(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Direction bits of the channels (1 = output).</summary>
            public byte Smer { get { return GetByte(OffsetSmer); } set { SetByte(OffsetSmer, value); } }
            /// <summary>State bits of the channels.</summary>
            public byte Stav { get { return GetByte(OffsetStav); } set { SetByte(OffsetStav, value); } }
        }

        /// <summary>A device (module) of the station (level 1 of the tree).</summary>
        public partial class ZARIZENIDATA : OBJEKTDATA
        {
            protected const int OffsetAdresa = 3;
            protected const int OffsetNejmensiPerioda = 4;
            protected const int OffsetBitControl = 5;
            protected const int OffsetVerzeFW = 6;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecZARIZENIDATA = 8;

            /// <summary>The record that starts at offset of buff.</summary>
            public ZARIZENIDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public ZARIZENIDATA(byte typ) : this(KonecZARIZENIDATA, typ) { }

            protected ZARIZENIDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Address (port) of the device on its line.</summary>
            public byte Adresa { get { return GetByte(OffsetAdresa); } set { SetByte(OffsetAdresa, value); } }
            /// <summary>Shortest measuring period (seconds; 241.. minutes).</summary>
            public byte NejmensiPerioda { get { return GetByte(OffsetNejmensiPerioda); } set { SetByte(OffsetNejmensiPerioda, value); } }
            /// <summary>Control bits (0x18 = coding of the communication).</summary>
            public byte BitControl { get { return GetByte(OffsetBitControl); } set { SetByte(OffsetBitControl, value); } }
            /// <summary>Firmware version of the module.</summary>
            public ushort VerzeFW { get { return GetUInt16(OffsetVerzeFW); } set { SetUInt16(OffsetVerzeFW, value); } }
        }

        /// <summary>A device with its communication fields (port Adresa, address, protocol, password); every device of the tree is one, so that a selected device can route the communication.</summary>
        public partial class ELCOR2DATA : ZARIZENIDATA
        {
            protected const int OffsetAdresa1 = 8;
            protected const int OffsetProtokol = 10;
            protected const int OffsetHeslo = 11;
            protected const int OffsetIdHesla = 21;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecELCOR2DATA = 23;

            /// <summary>The record that starts at offset of buff.</summary>
            public ELCOR2DATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public ELCOR2DATA(byte typ) : this(KonecELCOR2DATA, typ) { }

            protected ELCOR2DATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Communication address.</summary>
            public ushort Adresa1 { get { return GetUInt16(OffsetAdresa1); } set { SetUInt16(OffsetAdresa1, value); } }
            /// <summary>Protocol.</summary>
            public byte Protokol { get { return GetByte(OffsetProtokol); } set { SetByte(OffsetProtokol, value); } }
            /// <summary>Password.</summary>
            public byte[] Heslo { get { return Pole(OffsetHeslo, 10); } set { NastavPole(OffsetHeslo, 10, value); } }
            /// <summary>Password identifier.</summary>
            public ushort IdHesla { get { return GetUInt16(OffsetIdHesla); } set { SetUInt16(OffsetIdHesla, value); } }
        }

        /// <summary>A hardware module of the ELCOR2 kind.</summary>
        public partial class HWELCOR2DATA : ELCOR2DATA
        {
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecHWELCOR2DATA = 23;

            /// <summary>The record that starts at offset of buff.</summary>
            public HWELCOR2DATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public HWELCOR2DATA(byte typ) : this(KonecHWELCOR2DATA, typ) { }

            protected HWELCOR2DATA(int delka, byte typ) : base(delka, typ) { }

        }

        /// <summary>A DATCOM device.</summary>
        public partial class DATCOMDATA : ELCOR2DATA
        {
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecDATCOMDATA = 23;

            /// <summary>The record that starts at offset of buff.</summary>
            public DATCOMDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public DATCOMDATA(byte typ) : this(KonecDATCOMDATA, typ) { }

            protected DATCOMDATA(int delka, byte typ) : base(delka, typ) { }

        }

        /// <summary>An ELCOR94 device.</summary>
        public partial class ELCOR94DATA : ELCOR2DATA
        {
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecELCOR94DATA = 23;

            /// <summary>The record that starts at offset of buff.</summary>
            public ELCOR94DATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public ELCOR94DATA(byte typ) : this(KonecELCOR94DATA, typ) { }

            protected ELCOR94DATA(int delka, byte typ) : base(delka, typ) { }

        }

        /// <summary>A modem.</summary>
        public partial class MODEMDATA : OBJEKTCISLODATA
        {
            protected const int OffsetTypModemu = 32;
            protected const int OffsetBitControl0 = 33;
            protected const int OffsetPIN = 34;
            protected const int OffsetModemVytoceni = 42;
            protected const int OffsetCislaSMS = 74;
            protected const int OffsetHeslo = 138;
            protected const int OffsetUzivatelskeJmeno = 154;
            protected const int OffsetSpecialInicializace = 186;
            protected const int OffsetIPAdresaAlarm = 250;
            protected const int OffsetSWPortAlarm = 254;
            protected const int OffsetModAutentizace = 256;
            protected const int OffsetPeriodaPosilaniRegistrDiagn = 257;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecMODEMDATA = 259;

            /// <summary>The record that starts at offset of buff.</summary>
            public MODEMDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public MODEMDATA(byte typ) : this(KonecMODEMDATA, typ) { }

            protected MODEMDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Modem type.</summary>
            public byte TypModemu { get { return GetByte(OffsetTypModemu); } set { SetByte(OffsetTypModemu, value); } }
            /// <summary>Control bits (4 call to dispatching, 8 SMS, 16 ...).</summary>
            public byte BitControl0 { get { return GetByte(OffsetBitControl0); } set { SetByte(OffsetBitControl0, value); } }
            /// <summary>PIN of the SIM card.</summary>
            public byte[] PIN { get { return Pole(OffsetPIN, 8); } set { NastavPole(OffsetPIN, 8, value); } }
            /// <summary>Dial string.</summary>
            public byte[] ModemVytoceni { get { return Pole(OffsetModemVytoceni, 32); } set { NastavPole(OffsetModemVytoceni, 32, value); } }
            /// <summary>SMS numbers.</summary>
            public byte[] CislaSMS { get { return Pole(OffsetCislaSMS, 64); } set { NastavPole(OffsetCislaSMS, 64, value); } }
            /// <summary>Password.</summary>
            public byte[] Heslo { get { return Pole(OffsetHeslo, 16); } set { NastavPole(OffsetHeslo, 16, value); } }
            /// <summary>User name.</summary>
            public byte[] UzivatelskeJmeno { get { return Pole(OffsetUzivatelskeJmeno, 32); } set { NastavPole(OffsetUzivatelskeJmeno, 32, value); } }
            /// <summary>Special initialisation (APN).</summary>
            public byte[] SpecialInicializace { get { return Pole(OffsetSpecialInicializace, 64); } set { NastavPole(OffsetSpecialInicializace, 64, value); } }
            /// <summary>IP address of the dispatching.</summary>
            public byte[] IPAdresaAlarm { get { return Pole(OffsetIPAdresaAlarm, 4); } set { NastavPole(OffsetIPAdresaAlarm, 4, value); } }
            /// <summary>Port of the dispatching.</summary>
            public ushort SWPortAlarm { get { return GetUInt16(OffsetSWPortAlarm); } set { SetUInt16(OffsetSWPortAlarm, value); } }
            /// <summary>Authentication mode.</summary>
            public byte ModAutentizace { get { return GetByte(OffsetModAutentizace); } set { SetByte(OffsetModAutentizace, value); } }
            /// <summary>Period of sending registration/diagnostics.</summary>
            public ushort PeriodaPosilaniRegistrDiagn { get { return GetUInt16(OffsetPeriodaPosilaniRegistrDiagn); } set { SetUInt16(OffsetPeriodaPosilaniRegistrDiagn, value); } }
        }

        /// <summary>The station (root of the tree).</summary>
        public partial class SYSTEMDATA : OBJEKTDATA
        {
            protected const int OffsetNazevStanice = 3;
            protected const int OffsetJazykPristroje = 35;
            protected const int OffsetVerzeTelvesu = 36;
            protected const int OffsetAdresa1 = 40;
            protected const int OffsetAdresa2 = 42;
            protected const int OffsetProtokol = 43;
            protected const int OffsetProtokol_0 = 44;
            protected const int OffsetProtokol_1 = 45;
            protected const int OffsetProtokol_2 = 46;
            protected const int OffsetProtokol_IRHlavice = 47;
            protected const int OffsetRychlostRS232 = 48;
            protected const int OffsetRychlostIRHlavice = 49;
            protected const int OffsetBitControl0 = 50;
            protected const int OffsetTypModemu = 51;
            protected const int OffsetPIN = 52;
            protected const int OffsetModemVytoceni = 60;
            protected const int OffsetCislaSMS = 92;
            protected const int OffsetHeslo = 156;
            protected const int OffsetHeslo1 = 169;
            protected const int OffsetHeslo2 = 173;
            protected const int OffsetUzivatelskeJmeno = 189;
            protected const int OffsetUzivatelskeJmeno1 = 206;
            protected const int OffsetSpecialInicializace = 237;
            protected const int OffsetSpecialInicializace1 = 285;
            protected const int OffsetIPAdresaAlarm = 316;
            protected const int OffsetSWPortAlarm = 320;
            protected const int OffsetModAutentizace = 322;
            protected const int OffsetPeriodaPosilaniRegistrDiagn = 323;
            protected const int OffsetTimeoutOpakovaniAlarmu = 325;
            protected const int OffsetPocetOpakovaniAlarmu = 327;
            protected const int OffsetPeriodaArchivu = 328;
            protected const int OffsetNejmensiPerioda = 330;
            protected const int OffsetPlynarenskaHodina = 331;
            protected const int OffsetRegionDST = 332;
            protected const int OffsetRegionPouziti = 333;
            protected const int OffsetPrepocetPodleNormy = 334;
            protected const int OffsetPocetCelychMistObjemPrep = 335;
            protected const int OffsetPocetZakladnichVelicin = 336;
            protected const int OffsetVztaznyTlak = 337;
            protected const int OffsetVztaznaTeplota = 341;
            protected const int OffsetTypTlakDefaultJednotka = 345;
            protected const int OffsetTlakDefaultJednotka = 346;
            protected const int OffsetTypTeplotaDefaultJednotka = 354;
            protected const int OffsetTeplotaDefaultJednotka = 355;
            protected const int OffsetTypSpalneTeploDefaultJednotka = 363;
            protected const int OffsetSpalneTeploDefaultJednotka = 364;
            protected const int OffsetSpalneTeplo = 372;
            protected const int OffsetHutnota = 376;
            protected const int OffsetN2_H2 = 380;
            protected const int OffsetH2 = 384;
            protected const int OffsetCO2 = 388;
            protected const int OffsetC1H4 = 392;
            protected const int OffsetC2H6 = 396;
            protected const int OffsetC3H8 = 400;
            protected const int OffsetH2O = 404;
            protected const int OffsetH2S = 408;
            protected const int OffsetCO = 412;
            protected const int OffsetO2 = 416;
            protected const int OffsetiC4H10 = 420;
            protected const int OffsetnC4H10 = 424;
            protected const int OffsetiC5H12 = 428;
            protected const int OffsetnC5H12 = 432;
            protected const int OffsetC6H14 = 436;
            protected const int OffsetC7H16 = 440;
            protected const int OffsetC8H18 = 444;
            protected const int OffsetC9H20 = 448;
            protected const int OffsetC10H22 = 452;
            protected const int OffsetAr = 456;
            protected const int OffsetHe = 460;
            protected const int OffsetDelkaZaznamuArchivuDat = 464;
            protected const int OffsetDelkaZaznamuArchivuDen = 466;
            protected const int OffsetDelkaZaznamuArchivuMesic = 468;
            protected const int OffsetDelkaZaznamuArchivuExtrem = 470;
            protected const int OffsetDelkaZaznamuArchivuStatusu = 472;
            protected const int OffsetDelkaZaznamuArchivuFakturacni = 474;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecSYSTEMDATA = 476;

            /// <summary>The record that starts at offset of buff.</summary>
            public SYSTEMDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public SYSTEMDATA(byte typ) : this(KonecSYSTEMDATA, typ) { }

            protected SYSTEMDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Station identification (device code page).</summary>
            public byte[] NazevStanice { get { return Pole(OffsetNazevStanice, 32); } set { NastavPole(OffsetNazevStanice, 32, value); } }
            /// <summary>Language of the device.</summary>
            public byte JazykPristroje { get { return GetByte(OffsetJazykPristroje); } set { SetByte(OffsetJazykPristroje, value); } }
            /// <summary>Version of the program that wrote the parameters.</summary>
            public byte[] VerzeTelvesu { get { return Pole(OffsetVerzeTelvesu, 4); } set { NastavPole(OffsetVerzeTelvesu, 4, value); } }
            /// <summary>Communication address.</summary>
            public ushort Adresa1 { get { return GetUInt16(OffsetAdresa1); } set { SetUInt16(OffsetAdresa1, value); } }
            /// <summary>Second communication address.</summary>
            public byte Adresa2 { get { return GetByte(OffsetAdresa2); } set { SetByte(OffsetAdresa2, value); } }
            /// <summary>Protocol of the line.</summary>
            public byte Protokol { get { return GetByte(OffsetProtokol); } set { SetByte(OffsetProtokol, value); } }
            /// <summary>Protocol of channel 0.</summary>
            public byte Protokol_0 { get { return GetByte(OffsetProtokol_0); } set { SetByte(OffsetProtokol_0, value); } }
            /// <summary>Protocol of channel 1.</summary>
            public byte Protokol_1 { get { return GetByte(OffsetProtokol_1); } set { SetByte(OffsetProtokol_1, value); } }
            /// <summary>Protocol of channel 2.</summary>
            public byte Protokol_2 { get { return GetByte(OffsetProtokol_2); } set { SetByte(OffsetProtokol_2, value); } }
            /// <summary>Protocol of the IR head.</summary>
            public byte Protokol_IRHlavice { get { return GetByte(OffsetProtokol_IRHlavice); } set { SetByte(OffsetProtokol_IRHlavice, value); } }
            /// <summary>Speed of the RS232 line (index).</summary>
            public byte RychlostRS232 { get { return GetByte(OffsetRychlostRS232); } set { SetByte(OffsetRychlostRS232, value); } }
            /// <summary>Speed of the IR head (index).</summary>
            public byte RychlostIRHlavice { get { return GetByte(OffsetRychlostIRHlavice); } set { SetByte(OffsetRychlostIRHlavice, value); } }
            /// <summary>Control bits (4 call to dispatching, 8 SMS, 16 ...).</summary>
            public byte BitControl0 { get { return GetByte(OffsetBitControl0); } set { SetByte(OffsetBitControl0, value); } }
            /// <summary>Modem type.</summary>
            public byte TypModemu { get { return GetByte(OffsetTypModemu); } set { SetByte(OffsetTypModemu, value); } }
            /// <summary>PIN of the SIM card.</summary>
            public byte[] PIN { get { return Pole(OffsetPIN, 8); } set { NastavPole(OffsetPIN, 8, value); } }
            /// <summary>Dial string.</summary>
            public byte[] ModemVytoceni { get { return Pole(OffsetModemVytoceni, 32); } set { NastavPole(OffsetModemVytoceni, 32, value); } }
            /// <summary>SMS numbers.</summary>
            public byte[] CislaSMS { get { return Pole(OffsetCislaSMS, 64); } set { NastavPole(OffsetCislaSMS, 64, value); } }
            /// <summary>Password, first part.</summary>
            public byte[] Heslo { get { return Pole(OffsetHeslo, 13); } set { NastavPole(OffsetHeslo, 13, value); } }
            /// <summary>Password, second part.</summary>
            public byte[] Heslo1 { get { return Pole(OffsetHeslo1, 4); } set { NastavPole(OffsetHeslo1, 4, value); } }
            /// <summary>Password, third part.</summary>
            public byte[] Heslo2 { get { return Pole(OffsetHeslo2, 16); } set { NastavPole(OffsetHeslo2, 16, value); } }
            /// <summary>User name, first part.</summary>
            public byte[] UzivatelskeJmeno { get { return Pole(OffsetUzivatelskeJmeno, 17); } set { NastavPole(OffsetUzivatelskeJmeno, 17, value); } }
            /// <summary>User name, second part.</summary>
            public byte[] UzivatelskeJmeno1 { get { return Pole(OffsetUzivatelskeJmeno1, 31); } set { NastavPole(OffsetUzivatelskeJmeno1, 31, value); } }
            /// <summary>Special initialisation, first part.</summary>
            public byte[] SpecialInicializace { get { return Pole(OffsetSpecialInicializace, 48); } set { NastavPole(OffsetSpecialInicializace, 48, value); } }
            /// <summary>Special initialisation, second part.</summary>
            public byte[] SpecialInicializace1 { get { return Pole(OffsetSpecialInicializace1, 31); } set { NastavPole(OffsetSpecialInicializace1, 31, value); } }
            /// <summary>IP address of the dispatching.</summary>
            public byte[] IPAdresaAlarm { get { return Pole(OffsetIPAdresaAlarm, 4); } set { NastavPole(OffsetIPAdresaAlarm, 4, value); } }
            /// <summary>Port of the dispatching.</summary>
            public ushort SWPortAlarm { get { return GetUInt16(OffsetSWPortAlarm); } set { SetUInt16(OffsetSWPortAlarm, value); } }
            /// <summary>Authentication mode.</summary>
            public byte ModAutentizace { get { return GetByte(OffsetModAutentizace); } set { SetByte(OffsetModAutentizace, value); } }
            /// <summary>Period of sending registration/diagnostics.</summary>
            public ushort PeriodaPosilaniRegistrDiagn { get { return GetUInt16(OffsetPeriodaPosilaniRegistrDiagn); } set { SetUInt16(OffsetPeriodaPosilaniRegistrDiagn, value); } }
            /// <summary>Timeout of the alarm repetition.</summary>
            public ushort TimeoutOpakovaniAlarmu { get { return GetUInt16(OffsetTimeoutOpakovaniAlarmu); } set { SetUInt16(OffsetTimeoutOpakovaniAlarmu, value); } }
            /// <summary>Number of alarm repetitions.</summary>
            public byte PocetOpakovaniAlarmu { get { return GetByte(OffsetPocetOpakovaniAlarmu); } set { SetByte(OffsetPocetOpakovaniAlarmu, value); } }
            /// <summary>Archive period.</summary>
            public ushort PeriodaArchivu { get { return GetUInt16(OffsetPeriodaArchivu); } set { SetUInt16(OffsetPeriodaArchivu, value); } }
            /// <summary>Shortest measuring period (index).</summary>
            public byte NejmensiPerioda { get { return GetByte(OffsetNejmensiPerioda); } set { SetByte(OffsetNejmensiPerioda, value); } }
            /// <summary>Gas day hour.</summary>
            public byte PlynarenskaHodina { get { return GetByte(OffsetPlynarenskaHodina); } set { SetByte(OffsetPlynarenskaHodina, value); } }
            /// <summary>Daylight saving region (REGIONDST).</summary>
            public byte RegionDST { get { return GetByte(OffsetRegionDST); } set { SetByte(OffsetRegionDST, value); } }
            /// <summary>Region of use.</summary>
            public byte RegionPouziti { get { return GetByte(OffsetRegionPouziti); } set { SetByte(OffsetRegionPouziti, value); } }
            /// <summary>Conversion standard (PREPOCETPODLENORMY).</summary>
            public byte PrepocetPodleNormy { get { return GetByte(OffsetPrepocetPodleNormy); } set { SetByte(OffsetPrepocetPodleNormy, value); } }
            /// <summary>Integer places of the converted volume.</summary>
            public byte PocetCelychMistObjemPrep { get { return GetByte(OffsetPocetCelychMistObjemPrep); } set { SetByte(OffsetPocetCelychMistObjemPrep, value); } }
            /// <summary>Number of basic quantities.</summary>
            public byte PocetZakladnichVelicin { get { return GetByte(OffsetPocetZakladnichVelicin); } set { SetByte(OffsetPocetZakladnichVelicin, value); } }
            /// <summary>Base pressure.</summary>
            public float VztaznyTlak { get { return GetFloat(OffsetVztaznyTlak); } set { SetFloat(OffsetVztaznyTlak, value); } }
            /// <summary>Base temperature.</summary>
            public float VztaznaTeplota { get { return GetFloat(OffsetVztaznaTeplota); } set { SetFloat(OffsetVztaznaTeplota, value); } }
            /// <summary>Unit type of the pressure.</summary>
            public byte TypTlakDefaultJednotka { get { return GetByte(OffsetTypTlakDefaultJednotka); } set { SetByte(OffsetTypTlakDefaultJednotka, value); } }
            /// <summary>Unit text of the pressure.</summary>
            public byte[] TlakDefaultJednotka { get { return Pole(OffsetTlakDefaultJednotka, 8); } set { NastavPole(OffsetTlakDefaultJednotka, 8, value); } }
            /// <summary>Unit type of the temperature.</summary>
            public byte TypTeplotaDefaultJednotka { get { return GetByte(OffsetTypTeplotaDefaultJednotka); } set { SetByte(OffsetTypTeplotaDefaultJednotka, value); } }
            /// <summary>Unit text of the temperature.</summary>
            public byte[] TeplotaDefaultJednotka { get { return Pole(OffsetTeplotaDefaultJednotka, 8); } set { NastavPole(OffsetTeplotaDefaultJednotka, 8, value); } }
            /// <summary>Unit type of the calorific value.</summary>
            public byte TypSpalneTeploDefaultJednotka { get { return GetByte(OffsetTypSpalneTeploDefaultJednotka); } set { SetByte(OffsetTypSpalneTeploDefaultJednotka, value); } }
            /// <summary>Unit text of the calorific value.</summary>
            public byte[] SpalneTeploDefaultJednotka { get { return Pole(OffsetSpalneTeploDefaultJednotka, 8); } set { NastavPole(OffsetSpalneTeploDefaultJednotka, 8, value); } }
            /// <summary>Calorific value.</summary>
            public float SpalneTeplo { get { return GetFloat(OffsetSpalneTeplo); } set { SetFloat(OffsetSpalneTeplo, value); } }
            /// <summary>Relative density.</summary>
            public float Hutnota { get { return GetFloat(OffsetHutnota); } set { SetFloat(OffsetHutnota, value); } }
            /// <summary>N2 (or H2, by the standard).</summary>
            public float N2_H2 { get { return GetFloat(OffsetN2_H2); } set { SetFloat(OffsetN2_H2, value); } }
            /// <summary>H2.</summary>
            public float H2 { get { return GetFloat(OffsetH2); } set { SetFloat(OffsetH2, value); } }
            /// <summary>CO2.</summary>
            public float CO2 { get { return GetFloat(OffsetCO2); } set { SetFloat(OffsetCO2, value); } }
            /// <summary>Methane.</summary>
            public float C1H4 { get { return GetFloat(OffsetC1H4); } set { SetFloat(OffsetC1H4, value); } }
            /// <summary>Ethane.</summary>
            public float C2H6 { get { return GetFloat(OffsetC2H6); } set { SetFloat(OffsetC2H6, value); } }
            /// <summary>Propane.</summary>
            public float C3H8 { get { return GetFloat(OffsetC3H8); } set { SetFloat(OffsetC3H8, value); } }
            /// <summary>Water.</summary>
            public float H2O { get { return GetFloat(OffsetH2O); } set { SetFloat(OffsetH2O, value); } }
            /// <summary>Hydrogen sulphide.</summary>
            public float H2S { get { return GetFloat(OffsetH2S); } set { SetFloat(OffsetH2S, value); } }
            /// <summary>Carbon monoxide.</summary>
            public float CO { get { return GetFloat(OffsetCO); } set { SetFloat(OffsetCO, value); } }
            /// <summary>Oxygen.</summary>
            public float O2 { get { return GetFloat(OffsetO2); } set { SetFloat(OffsetO2, value); } }
            /// <summary>i-Butane.</summary>
            public float iC4H10 { get { return GetFloat(OffsetiC4H10); } set { SetFloat(OffsetiC4H10, value); } }
            /// <summary>n-Butane.</summary>
            public float nC4H10 { get { return GetFloat(OffsetnC4H10); } set { SetFloat(OffsetnC4H10, value); } }
            /// <summary>i-Pentane.</summary>
            public float iC5H12 { get { return GetFloat(OffsetiC5H12); } set { SetFloat(OffsetiC5H12, value); } }
            /// <summary>n-Pentane.</summary>
            public float nC5H12 { get { return GetFloat(OffsetnC5H12); } set { SetFloat(OffsetnC5H12, value); } }
            /// <summary>Hexane.</summary>
            public float C6H14 { get { return GetFloat(OffsetC6H14); } set { SetFloat(OffsetC6H14, value); } }
            /// <summary>Heptane.</summary>
            public float C7H16 { get { return GetFloat(OffsetC7H16); } set { SetFloat(OffsetC7H16, value); } }
            /// <summary>Octane.</summary>
            public float C8H18 { get { return GetFloat(OffsetC8H18); } set { SetFloat(OffsetC8H18, value); } }
            /// <summary>Nonane.</summary>
            public float C9H20 { get { return GetFloat(OffsetC9H20); } set { SetFloat(OffsetC9H20, value); } }
            /// <summary>Decane.</summary>
            public float C10H22 { get { return GetFloat(OffsetC10H22); } set { SetFloat(OffsetC10H22, value); } }
            /// <summary>Argon.</summary>
            public float Ar { get { return GetFloat(OffsetAr); } set { SetFloat(OffsetAr, value); } }
            /// <summary>Helium.</summary>
            public float He { get { return GetFloat(OffsetHe); } set { SetFloat(OffsetHe, value); } }
            /// <summary>Record length of the data archive.</summary>
            public ushort DelkaZaznamuArchivuDat { get { return GetUInt16(OffsetDelkaZaznamuArchivuDat); } set { SetUInt16(OffsetDelkaZaznamuArchivuDat, value); } }
            /// <summary>Record length of the daily archive.</summary>
            public ushort DelkaZaznamuArchivuDen { get { return GetUInt16(OffsetDelkaZaznamuArchivuDen); } set { SetUInt16(OffsetDelkaZaznamuArchivuDen, value); } }
            /// <summary>Record length of the monthly archive.</summary>
            public ushort DelkaZaznamuArchivuMesic { get { return GetUInt16(OffsetDelkaZaznamuArchivuMesic); } set { SetUInt16(OffsetDelkaZaznamuArchivuMesic, value); } }
            /// <summary>Record length of the extremes archive.</summary>
            public ushort DelkaZaznamuArchivuExtrem { get { return GetUInt16(OffsetDelkaZaznamuArchivuExtrem); } set { SetUInt16(OffsetDelkaZaznamuArchivuExtrem, value); } }
            /// <summary>Record length of the status archive.</summary>
            public ushort DelkaZaznamuArchivuStatusu { get { return GetUInt16(OffsetDelkaZaznamuArchivuStatusu); } set { SetUInt16(OffsetDelkaZaznamuArchivuStatusu, value); } }
            /// <summary>Record length of the billing archive.</summary>
            public ushort DelkaZaznamuArchivuFakturacni { get { return GetUInt16(OffsetDelkaZaznamuArchivuFakturacni); } set { SetUInt16(OffsetDelkaZaznamuArchivuFakturacni, value); } }
        }

        /// <summary>A pressure or temperature transmitter (device TYPEOBJEKT.TLAK / LGAS).</summary>
        public partial class TLAKELGASDATA : ELCOR2DATA
        {
            protected const int OffsetAkcePriZmene = 23;
            /// <summary>Length of a new record of this class.</summary>
            public const int KonecTLAKELGASDATA = 24;

            /// <summary>The record that starts at offset of buff.</summary>
            public TLAKELGASDATA(byte[] buff, int offset) : base(buff, offset) { }

            /// <summary>A new record of the given type, fields zero.</summary>
            public TLAKELGASDATA(byte typ) : this(KonecTLAKELGASDATA, typ) { }

            protected TLAKELGASDATA(int delka, byte typ) : base(delka, typ) { }

            /// <summary>Actions on a change (PRISTUPNAZMENANEUSTRASITELNOU bits).</summary>
            public byte AkcePriZmene { get { return GetByte(OffsetAkcePriZmene); } set { SetByte(OffsetAkcePriZmene, value); } }
        }
    }
}
