using System;
using System.Collections.Generic;
using System.Reflection;

// Names and marks of the objects of the tree, the links between quantities (which quantity
// another one takes its data from), and the defaults of the record classes.
namespace GarvoTo
{
    public partial class PARAM
    {
        #region Texty

        /// <summary>A text of the resources; the key when the resources have none.</summary>
        static string TextZdroje(string klic)
        {
            string s = null;
            try { s = resourceManager.GetString(klic); } catch (Exception) { }
            return string.IsNullOrEmpty(s) ? klic : s;
        }

        /// <summary>The type of the mark: the variants of one kind of quantity share the mark of the first.</summary>
        static byte ZakladniTyp(byte typ)
        {
            if (JeDruhCitace(typ)) return (byte)TYPEOBJEKT.CITAC;
            switch (typ)
            {
                case (byte)TYPEOBJEKT.CITACENC: return (byte)TYPEOBJEKT.CITAC;
                case (byte)TYPEOBJEKT.NAHR2: return (byte)TYPEOBJEKT.NAHR;
                case (byte)TYPEOBJEKT.ANALOG2:
                case (byte)TYPEOBJEKT.ANALOG3:
                case (byte)TYPEOBJEKT.ANALOG4: return (byte)TYPEOBJEKT.ANALOG;
                case (byte)TYPEOBJEKT.ANALOGSTAT:
                case (byte)TYPEOBJEKT.ANALOGSTAT2: return (byte)TYPEOBJEKT.ANALOGTIMESTAT;
            }
            return typ;
        }

        /// <summary>
        /// The mark of a type of quantity (resource "Znacka_&lt;type&gt;"). zakladni: the variants of a
        /// kind give the mark of the kind (a counter of an encoder is marked as a counter); znacka:
        /// the mark, else the name of the type (resource "Nazev_&lt;type&gt;").
        /// </summary>
        public static string PrevedNaZakladniTypZnacky(byte typ, bool zakladni, bool znacka)
        {
            byte t = zakladni ? ZakladniTyp(typ) : typ;
            return TextZdroje((znacka ? "Znacka_" : "Nazev_") + t);
        }

        /// <summary>The name of a quantity: its own (Nazev) or the name of its type.</summary>
        public static string DejNazev(object data)
        {
            OBJEKTDATA o = data as OBJEKTDATA;
            if (o == null) return string.Empty;
            VELICINADATA v = o as VELICINADATA;
            if (v != null)
            {
                string s = ArrayStringJazykFromTo.getString(v.Nazev);
                if (!string.IsNullOrEmpty(s)) return s;
            }
            return TextZdroje("Nazev_" + o.Typ);
        }

        /// <summary>
        /// The name of the station or of a device: the station identification (or the name of the
        /// device type) for the system, the name of the device type for a device; cislo &gt; 0 adds
        /// the address of the device.
        /// </summary>
        public static string DejNazevZarizeni(object data, int cislo)
        {
            OBJEKTDATA o = data as OBJEKTDATA;
            if (o == null) return string.Empty;
            string nazev = TextZdroje("NazevPristroje_" + o.Typ);
            if (o is SYSTEMDATA)
            {
                string stanice = DejStringDoNuly(ArrayStringJazykFromTo.getString(((SYSTEMDATA)o).NazevStanice));
                if (!string.IsNullOrEmpty(stanice)) return nazev + " - " + stanice;
                return nazev;
            }
            if (cislo > 0 && o is ZARIZENIDATA) return nazev + " (" + ((ZARIZENIDATA)o).Adresa + ")";
            return nazev;
        }

        /// <summary>
        /// The mark of a quantity: the mark of its type, then by mod (ZNACKU 0) the number (Cislo + 1,
        /// ZNACKU_PORADI 1), the suffix of its device type (ZNACKU_PORADI_KONCOVKA 2, resource
        /// "Koncovka_&lt;device type&gt;") and the input ("/" + Vstup + 1, ZNACKU_PORADI_KONCOVKA_VSTUP 3).
        /// Other modes give the mark with the number and the name. bezCisla leaves the number out
        /// (the caller adds its own). root is the system node of the tree the object is in (may be null).
        /// </summary>
        public static string DejCelouZnackuPromennych(object data, MODDEJCELOUZNACKUPROMENNYCH mod, TreeNodeStructure root, bool bezCisla)
        {
            OBJEKTDATA o = data as OBJEKTDATA;
            if (o == null) return string.Empty;
            int m = (int)mod;
            string ret = PrevedNaZakladniTypZnacky(o.Typ, true, true);
            OBJEKTCISLODATA c = o as OBJEKTCISLODATA;
            if (m >= 1 && c != null && !bezCisla) ret += (c.Cislo + 1).ToString();
            if (m >= 2 && m <= 3)
            {
                OBJEKTDATA rodic = o.Parent as OBJEKTDATA;
                if (rodic == null && o.OwnerTreeNodeStructure != null && o.OwnerTreeNodeStructure.Parent != null)
                    rodic = o.OwnerTreeNodeStructure.Parent.Tag as OBJEKTDATA;
                if (rodic is ZARIZENIDATA)
                {
                    string k = null;
                    try { k = resourceManager.GetString("Koncovka_" + rodic.Typ); } catch (Exception) { }
                    if (!string.IsNullOrEmpty(k)) ret += k;
                }
            }
            if (m == 3 && o is VELICINADATA) ret += "/" + (((VELICINADATA)o).Vstup + 1);
            if (m > 3) ret += " " + DejNazev(o);
            return ret;
        }

        #endregion

        #region Tridy a typy dat

        /// <summary>True when the class or one of its bases has the name (full "GarvoTo.PARAM+X" or short).</summary>
        public static bool JeTridaZdedena(Type trida, string jmeno)
        {
            for (Type t = trida; t != null; t = t.BaseType)
                if (t.FullName == jmeno || t.Name == jmeno) return true;
            return false;
        }

        /// <summary>The data type of the value of a quantity (bits 6-7 of TypDat of a map element): 0 integer or binary, 1 float, 2 double.</summary>
        static int DatovyTyp(object data)
        {
            if (data is ANALOGDATA || data is VELICINADIGITFLOATDATA || data is VELICINADIGITYFLOATDATA) return 1;
            if (data is CITACDIGITYDATA || data is VELICINADIGITDOUBLEDATA || data is ENERGIEDATA) return 2;
            return 0;
        }

        /// <summary>Sets the data type of the value of the quantity into the element of the quick-button map (bits 6-7 of TypDat).</summary>
        public static void ZjistiTYPDAT(QUICKBUTTONMAPADATA.QUICKBUTTONPRVEKMAPY hodnota, object data)
        {
            if (hodnota == null) return;
            hodnota.TypDat = (byte)((hodnota.TypDat & 0x3F) | (DatovyTyp(data) << 6));
        }

        /// <summary>
        /// Sets the data type, digit and offset of the quantity into the Modbus map element and
        /// tells whether the quantity allows the access of the row (RW 1 read, 2 write, 3 both):
        /// every quantity can be read; written can be the states of counters, the spare values of
        /// the conversion and the set points.
        /// </summary>
        public static bool ZjistiRWaTYPDAT(ref PRVEKMAPY hodnota, object data, MODBUS_MAPA radek)
        {
            if (!(data is VELICINADATA)) return false;
            hodnota.TypDat = (byte)((hodnota.TypDat & 0x3F) | (DatovyTyp(data) << 6));
            if (data is ANALOGDATA) { hodnota.Digit = ((ANALOGDATA)data).Digit; hodnota.Ofset = ((ANALOGDATA)data).Offset; }
            else if (data is VELICINADIGITFLOATDATA) hodnota.Digit = ((VELICINADIGITFLOATDATA)data).Digit;
            else if (data is VELICINADIGITYFLOATDATA) hodnota.Digit = ((VELICINADIGITYFLOATDATA)data).Digit;
            else if (data is CITACDIGITYDATA) hodnota.DigitDouble = ((CITACDIGITYDATA)data).Digit;
            else if (data is VELICINADIGITDOUBLEDATA) hodnota.DigitDouble = ((VELICINADIGITDOUBLEDATA)data).Digit;
            else if (data is ENERGIEDATA) hodnota.DigitDouble = ((ENERGIEDATA)data).Digit;
            int rw = radek != null && radek.RW.HasValue ? radek.RW.Value : 1;
            if ((rw & 2) == 0) return true;
            return data is CITACDIGITYDATA || data is KOEFPREPDATA || data is SETPOINTDATA;
        }

        #endregion

        #region Vychozi data

        /// <summary>The defaults of the object (a new object of its type and class, see DejDataDefault(object, TreeNodeStructure, ref bool)).</summary>
        public static object DejDataDefault(object data)
        {
            bool nalezeno = false;
            return DejDataDefault(data, null, ref nalezeno);
        }

        /// <summary>
        /// The defaults of the object: a new object of the same type, and for a quantity with a unit
        /// the digit, offset and unit text of its unit type (KONST.DigitJednotek, OffsetJednotek,
        /// SJednotky) and the measuring range of data. nalezeno is true when such defaults exist.
        /// uzel is the node the object is to be in (its tree gives the language); may be null.
        /// </summary>
        public static object DejDataDefault(object data, TreeNodeStructure uzel, ref bool nalezeno)
        {
            nalezeno = false;
            OBJEKTDATA o = data as OBJEKTDATA;
            if (o == null) return null;
            OBJEKTDATA ret = (OBJEKTDATA)CreateClassData(o.Typ);
            ret.Parent = o.Parent;
            ret.KonstParametry = o.KonstParametry;
            ret.OwnerTreeStructure = o.OwnerTreeStructure;
            ANALOGDATA a = o as ANALOGDATA;
            ANALOGDATA d = ret as ANALOGDATA;
            if (a != null && d != null)
            {
                int t = a.TypJednotky;
                d.TypJednotky = a.TypJednotky;
                d.MinMericiRozsah = a.MinMericiRozsah;
                d.MaxMericiRozsah = a.MaxMericiRozsah;
                d.Desetiny = a.Desetiny;
                if (t < KONST.DigitJednotek.Length && t < KONST.OffsetJednotek.Length)
                {
                    d.Digit = (float)KONST.DigitJednotek[t];
                    d.Offset = (float)KONST.OffsetJednotek[t];
                    nalezeno = true;
                }
                if (t < KONST.SJednotky.Length)
                {
                    byte[] j = d.Jednotky;
                    ArrayStringJazykFromTo.getArray(j, TextZdroje(KONST.SJednotky[t]));
                }
            }
            return ret;
        }

        /// <summary>
        /// Works out the digit of a counter or a flow from its base digit: a counter counts in steps
        /// of the base digit (one input pulse) shown with its decimals, so the digit is the base
        /// digit rounded to the decimals shown (at least one step of the last decimal).
        /// </summary>
        public static void VypoctiCitacDigit(object data)
        {
            CITACDIGITYDATA c = data as CITACDIGITYDATA;
            if (c != null)
            {
                double krok = Math.Pow(10d, -c.Desetiny);
                double digit = c.DigitZakladni;
                if (digit <= 0) digit = 1;
                c.Digit = digit < krok ? krok : Math.Round(digit / krok) * krok;
                return;
            }
            PRUTOKPREPDATA p = data as PRUTOKPREPDATA;
            if (p != null && p.DigitZakladni > 0)
                p.Digit = (float)p.DigitZakladni;
        }

        #endregion

        #region Vazby mezi velicinami

        /// <summary>The other quantities of the device of uzel.</summary>
        static IEnumerable<TreeNodeStructure> Sourozenci(TreeNodeStructure uzel)
        {
            if (uzel == null || uzel.Parent == null) yield break;
            foreach (TreeNodeStructure n in uzel.Parent.Nodes)
                if (n != uzel && n.Tag != null) yield return n;
        }

        /// <summary>Copies what a pair of counters or flows on one pulse line share (base digit, line bits, encoder).</summary>
        static void PrepisDoParu(object z, object na)
        {
            VELICINADATA vz = z as VELICINADATA, vn = na as VELICINADATA;
            if (vz == null || vn == null) return;
            vn.BitControl = (byte)((vn.BitControl & ~0x20) | (vz.BitControl & 0x20));
            double digit = z is CITACDIGITYDATA ? ((CITACDIGITYDATA)z).DigitZakladni : z is PRUTOKPREPDATA ? ((PRUTOKPREPDATA)z).DigitZakladni : 0;
            byte enc = z is CITACDATA ? ((CITACDATA)z).TypEncoderu : z is PRUTOKPREPDATA ? ((PRUTOKPREPDATA)z).TypEncoderu : (byte)0;
            if (na is CITACDIGITYDATA) ((CITACDIGITYDATA)na).DigitZakladni = digit;
            if (na is PRUTOKPREPDATA) { ((PRUTOKPREPDATA)na).DigitZakladni = digit; ((PRUTOKPREPDATA)na).TypEncoderu = enc; }
            if (na is CITACDATA) ((CITACDATA)na).TypEncoderu = enc;
        }

        /// <summary>
        /// Whether the counter (or flow) of uzel has its pair of the other kind on the same input of
        /// the device (the counter and the flow of one gas meter). prepsat copies the shared data
        /// from uzel to the pair.
        /// </summary>
        public static bool ExistujeParovyCitacKorCitacPrutok(TreeNodeStructure uzel, bool prepsat)
        {
            if (uzel == null || !(uzel.Tag is VELICINADATA)) return false;
            VELICINADATA v = (VELICINADATA)uzel.Tag;
            bool jeCitac = v is CITACDATA, jePrutok = v is PRUTOKDATA;
            if (!jeCitac && !jePrutok) return false;
            foreach (TreeNodeStructure n in Sourozenci(uzel))
            {
                VELICINADATA p = n.Tag as VELICINADATA;
                if (p == null || p.Vstup != v.Vstup) continue;
                if ((jeCitac && p is PRUTOKDATA) || (jePrutok && p is CITACDATA))
                {
                    if (prepsat) PrepisDoParu(v, p);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Whether the counter of uzel has its pair counter of the other direction (inputs 2k and
        /// 2k + 1 count the two directions of one gas meter). prepsat copies the shared data.
        /// </summary>
        public static bool ExistujeParovyCitacSmerCitac(TreeNodeStructure uzel, bool prepsat)
        {
            if (uzel == null || !(uzel.Tag is CITACDATA)) return false;
            CITACDATA v = (CITACDATA)uzel.Tag;
            foreach (TreeNodeStructure n in Sourozenci(uzel))
            {
                CITACDATA p = n.Tag as CITACDATA;
                if (p == null || p.Vstup != (v.Vstup ^ 1)) continue;
                if (prepsat) PrepisDoParu(v, p);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Whether the counter or flow of uzel has a flow on the input of the other direction
        /// (2k and 2k + 1). prepsat copies the shared data.
        /// </summary>
        public static bool ExistujeParovyCitacSmerPrutok(TreeNodeStructure uzel, bool prepsat)
        {
            if (uzel == null || !(uzel.Tag is VELICINADATA)) return false;
            VELICINADATA v = (VELICINADATA)uzel.Tag;
            if (!(v is CITACDATA) && !(v is PRUTOKDATA)) return false;
            foreach (TreeNodeStructure n in Sourozenci(uzel))
            {
                PRUTOKDATA p = n.Tag as PRUTOKDATA;
                if (p == null || p.Vstup != (v.Vstup ^ 1)) continue;
                if (prepsat) PrepisDoParu(v, p);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Whether input vstup (1-based) can take a quantity of type typ on a device of type
        /// typRodice: pulse quantities (counters, flows) need a pulse input of the device that no
        /// other counter (or flow) takes; other quantities any input.
        /// </summary>
        public static bool VstupVyhovuje(byte vstup, byte typ, byte typRodice, PARAMETERSPROPERTY vlastnosti)
        {
            if (vstup == 0) return false;
            byte t = ZakladniTyp(typ);
            bool citac = t == (byte)TYPEOBJEKT.CITAC;
            bool prutok = typ == (byte)TYPEOBJEKT.PRUTOK;
            if (!citac && !prutok) return true;
            if (vstup > DejVlastnostiZarizeni(typRodice).PocetImpVstup) return false;
            if (vlastnosti == null || vstup >= vlastnosti.ObsazeniVstupuCITAC.Length) return true;
            return citac ? vlastnosti.ObsazeniVstupuCITAC[vstup] == 0 : vlastnosti.ObsazeniVstupuPRUTOK[vstup] == 0;
        }

        /// <summary>The links of an object to the quantities it takes its data from (getter and setter of each).</summary>
        static IEnumerable<PropertyInfo> Vazby(object data)
        {
            if (data == null) yield break;
            foreach (string jmeno in new[] { "AdresaDatCitace", "AdresaDatKoeficientu", "AdresaDatVeliciny", "AdresaDatTlaku", "AdresaDatTeploty" })
            {
                PropertyInfo pi = data.GetType().GetProperty(jmeno, BindingFlags.Public | BindingFlags.Instance);
                if (pi != null && pi.PropertyType == typeof(ushort) && pi.CanWrite) yield return pi;
            }
        }

        /// <summary>All the objects of the tree.</summary>
        static IEnumerable<OBJEKTDATA> VsechnyObjekty(TreeStructure strom)
        {
            if (strom == null) yield break;
            for (int i = 0; i < strom.GetNodeCount(true); i++)
            {
                OBJEKTDATA o = strom.GetTreeNodeAbsoluteIndex(i).Tag as OBJEKTDATA;
                if (o != null) yield return o;
            }
        }

        /// <summary>
        /// Rewrites the quantities derived from the quantity of uzel (those that name it by Typ +
        /// Cislo * 256): units and decimals, and with digit also the base digit of derived counters.
        /// </summary>
        public static void PrepisDoOdvozeneVeliciny(TreeStructure strom, TreeNodeStructure uzel, bool digit)
        {
            OBJEKTCISLODATA zdroj = uzel == null ? null : uzel.Tag as OBJEKTCISLODATA;
            if (zdroj == null) return;
            int adresa = zdroj.Typ + zdroj.Cislo * 256;
            foreach (OBJEKTDATA o in VsechnyObjekty(strom))
            {
                if (o == zdroj) continue;
                bool odvozena = false;
                foreach (PropertyInfo pi in Vazby(o))
                    if ((ushort)pi.GetValue(o, null) == adresa) odvozena = true;
                if (!odvozena) continue;
                if (o is VELICINAJEDNDESETINYDATA && zdroj is VELICINAJEDNDESETINYDATA && !(o is KOEFPREPDATA))
                    ((VELICINAJEDNDESETINYDATA)o).Jednotky = ((VELICINAJEDNDESETINYDATA)zdroj).Jednotky;
                if (o is VELICINADESETINYDATA && zdroj is VELICINADESETINYDATA && !(o is KOEFPREPDATA))
                    ((VELICINADESETINYDATA)o).Desetiny = ((VELICINADESETINYDATA)zdroj).Desetiny;
                if (digit && o is CITACDIGITYDATA && zdroj is CITACDIGITYDATA)
                {
                    ((CITACDIGITYDATA)o).DigitZakladni = ((CITACDIGITYDATA)zdroj).DigitZakladni;
                    VypoctiCitacDigit(o);
                }
                if (digit && o is PRUTOKPREPDATA && zdroj is CITACDIGITYDATA)
                    ((PRUTOKPREPDATA)o).DigitZakladni = ((CITACDIGITYDATA)zdroj).DigitZakladni;
            }
        }

        /// <summary>
        /// The links of the other objects of the tree to the quantity data move from number stare
        /// to number nove (255: the quantity is gone, the link becomes 0xFF00 + type, "none").
        /// </summary>
        public static void ProhodZavislost(object data, byte stare, byte nove)
        {
            OBJEKTDATA zdroj = data as OBJEKTDATA;
            if (zdroj == null) return;
            int adresa = zdroj.Typ + stare * 256;
            ushort nova = (ushort)(zdroj.Typ + nove * 256);
            foreach (OBJEKTDATA o in VsechnyObjekty(zdroj.OwnerTreeStructure))
            {
                if (o == zdroj) continue;
                foreach (PropertyInfo pi in Vazby(o))
                    if ((ushort)pi.GetValue(o, null) == adresa) pi.SetValue(o, nova, null);
            }
        }

        /// <summary>Whether the object can be removed: not the system, and no other object takes data from it.</summary>
        public static bool DejZdaEnable(object data)
        {
            OBJEKTDATA o = data as OBJEKTDATA;
            if (o == null || o is SYSTEMDATA) return false;
            OBJEKTCISLODATA c = o as OBJEKTCISLODATA;
            if (c == null) return true;
            int adresa = c.Typ + c.Cislo * 256;
            foreach (OBJEKTDATA x in VsechnyObjekty(o.OwnerTreeStructure))
            {
                if (x == o) continue;
                foreach (PropertyInfo pi in Vazby(x))
                    if ((ushort)pi.GetValue(x, null) == adresa) return false;
            }
            return true;
        }

        /// <summary>Index of a measurement period in the list of periods (see PeriodMeasureChange); -1 when not in it.</summary>
        public static int DejItemIndexPeriodyMereniData(int perioda)
        {
            return Array.IndexOf(PeriodyMereniPodlePolozky, perioda);
        }

        #endregion
    }
}
