namespace GarvoTo
{
    /// <summary>
    /// Type codes of the objects of the device memory (the byte at offset 2 of every record).
    /// Devices share the code space with PARAM.PRISTROJE; the codes below are the ones PARAM's
    /// record classes are chosen by (PARAM.CreateClassData). Maps: 48 time windows, 67 tariff
    /// windows, 89 call map, 90 Modbus map, 91 Modbus device, 95 quick buttons, 125 SMS control,
    /// 126 SMS texts.
    /// </summary>
    public enum TYPEOBJEKT : byte
    {
        ELCOR94 = 8,
        DATCOM = 18,
        ANALOG = 30,
        BINAR = 31,
        CITAC = 32,
        PREP = 33,
        PRUTOK = 34,
        PRUTOKPREP = 35,
        KOEFPREP = 36,
        TLAK = 37,
        LGAS = 38,
        BAROMTLAK = 39,
        ENERGIE = 41,
        PRETOCENI = 43,
        STAT = 44,
        NAHR = 45,
        DIAGNOSTIKA = 46,
        DISPLAY = 47,
        OKNO = 48,
        ANALOGTIMESTAT = 49,
        ANALOG2 = 50,
        VELICINAFLOAT = 51,
        IMPVYSTUP = 52,
        CITACENC = 53,
        NAHR2 = 54,
        VELICINADOUBLE = 55,
        ANALOG3 = 56,
        VELICINADESETINY = 57,
        ANALOG4 = 58,
        TARIF = 59,
        ROVNICE = 60,
        PARAMDIO8 = 61,
        VELICINABIN = 62,
        OKNOTARIF = 67,
        SETPOINT = 70,
        RYCHLYARCHIV = 71,
        MODEM = 141,
        ANALOGSTAT = 72,
        ANALOGSTAT2 = 73,
        VOLANIMAPA = 89,
        MODBUSMAPA = 90,
        PRISTROJMODBUS = 91,
        QUICKBUTTONMAPA = 95,
        SMSCTRMAPA = 125,
        SMSTXTMAPA = 126,
    }

    /// <summary>
    /// Kinds of variables of the parameter image as the firmware upgrade checks them (the type
    /// byte of a record reached through the back-reference table): the converted volumes and the flow.
    /// </summary>
    public enum TYPEVAR : byte
    {
        PREP = TYPEOBJEKT.PREP,
        PREP2 = TYPEOBJEKT.TARIF,
        PREP3 = TYPEOBJEKT.PRETOCENI,
        PREP4 = TYPEOBJEKT.NAHR,
        PREP5 = TYPEOBJEKT.NAHR2,
        PREP6 = TYPEOBJEKT.STAT,
        PREP7 = TYPEOBJEKT.ENERGIE,
        PRUTOK = TYPEOBJEKT.PRUTOK,
    }
}
