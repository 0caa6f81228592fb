using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using hasp_net_api;

namespace GarvoTo
{
    /// <summary>
    /// Software variant given by the HASP licence key. The lowest variant (no key) is ZAKLADNI;
    /// the other values only order the gates that compare with them.
    /// </summary>
    public enum TYPVARIANTASW
    {
        ZAKLADNI = 0,
        OEM_SMETANA = 3,
        OEM_NETECH = 4
    }

    public partial class PARAM
    {
        #region HASP licence key

        /// <summary>What the licence key says: the software variant and the key's serial number.</summary>
        public partial class HASPINFO
        {
            /// <summary>The lowest variant: no key.</summary>
            public HASPINFO()
            {
                VariantaSW = TYPVARIANTASW.ZAKLADNI;
                VariantaSWProPuzitiHesla = TYPVARIANTASW.ZAKLADNI;
                PoradoveCisloKlice = 0;
                KlicNalezen = false;
            }

            /// <summary>Variant of the software: gates the service and OEM functions.</summary>
            public TYPVARIANTASW VariantaSW { get; set; }

            /// <summary>Variant used to encode the device password (row of XORProKlice/SloheProKlice).</summary>
            public TYPVARIANTASW VariantaSWProPuzitiHesla { get; set; }

            /// <summary>Serial number of the key, sent with a key-encoded password.</summary>
            public int PoradoveCisloKlice { get; set; }

            /// <summary>True when a key answered.</summary>
            public bool KlicNalezen { get; set; }
        }

        private static HASPINFO haspInfo;

        /// <summary>
        /// The decoded licence key, kept for all sessions (see Communication.ProvedOperaceKomunikace).
        /// Read before anyone set it, it decodes the key itself.
        /// </summary>
        public static HASPINFO HaspInfo
        {
            get { return haspInfo ?? (haspInfo = DekodujHWKlic()); }
            set { haspInfo = value; }
        }

        /// <summary>Length of the key memory read by DekodujHWKlic.</summary>
        private const int DelkaPametiHWKlice = 8;

        /// <summary>
        /// Asks the HASP key for the software variant. Without a key (or without the key library)
        /// the answer is the lowest variant, so every gate stays in force.
        /// Key memory (read-only file): [0] VariantaSW, [1] VariantaSWProPuzitiHesla,
        /// [2..3] PoradoveCisloKlice, [4..5] CRC of bytes 0..3 (GetCRC), [6..7] reserved.
        /// </summary>
        public static HASPINFO DekodujHWKlic()
        {
            HASPINFO info = new HASPINFO();
            try
            {
                using (Hasp hasp = new Hasp(HaspFeature.Default))
                {
                    // The vendor code of the product is not part of the sources.
                    if (hasp.Login(string.Empty) != HaspStatus.StatusOk)
                        return info;
                    byte[] pamet = new byte[DelkaPametiHWKlice];
                    HaspStatus status = hasp.GetFile(HaspFileId.ReadOnly).Read(pamet, 0, pamet.Length);
                    hasp.Logout();
                    if (status != HaspStatus.StatusOk)
                        return info;
                    ushort crc = 0;
                    byte[] kontrola = new byte[6];
                    Buffer.BlockCopy(pamet, 0, kontrola, 0, 6);
                    if (!GetCRC(4, kontrola, -1, ref crc, false))
                        return info;
                    if (!Enum.IsDefined(typeof(TYPVARIANTASW), (int)pamet[0]) || !Enum.IsDefined(typeof(TYPVARIANTASW), (int)pamet[1]))
                        return info;
                    info.VariantaSW = (TYPVARIANTASW)pamet[0];
                    info.VariantaSWProPuzitiHesla = (TYPVARIANTASW)pamet[1];
                    // The password tables have one row per variant; a variant without a row
                    // encodes with row 0.
                    if ((int)info.VariantaSWProPuzitiHesla >= XORProKlice.Length || (int)info.VariantaSWProPuzitiHesla >= SloheProKlice.Length)
                        info.VariantaSWProPuzitiHesla = TYPVARIANTASW.ZAKLADNI;
                    info.PoradoveCisloKlice = BitConverter.ToUInt16(pamet, 2);
                    info.KlicNalezen = true;
                }
            }
            catch (Exception)
            {
                // No key library or driver: the lowest variant.
                return new HASPINFO();
            }
            return info;
        }

        #endregion

        #region Password encoding tables

        // The tables below are the program's own encoding constants of the device password
        // (the device stand-in uses the same). Row 0 serves the lowest variant.

        /// <summary>XOR bytes of the time-encoded password, one row of 8 per password variant.</summary>
        public static readonly byte[][] XORProKlice = new byte[][]
        {
            new byte[] { 0x5A, 0x13, 0xC4, 0x7E, 0x29, 0xB1, 0x66, 0x0D },
        };

        /// <summary>Password bytes of a key-encoded password, one row of 6 per password variant.</summary>
        public static readonly byte[][] SloheProKlice = new byte[][]
        {
            new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 },
        };

        /// <summary>XOR bytes of the user password sent to a module.</summary>
        public static readonly byte[] SLOHEUZIVATELSKE = new byte[] { 0x3C, 0xA5, 0x17, 0x6B, 0xD2, 0x48, 0x91, 0x0E, 0x74, 0xBF };

        /// <summary>Salt of the Modbus password answer (GenerHeslo).</summary>
        public const uint SLOHEMODBUS = 0x6D2B79F5u;

        /// <summary>
        /// Encodes the user password: cil[i] = zdroj[i] XOR SLOHEUZIVATELSKE[i] for i below delka.
        /// Applying it twice gives the password back.
        /// </summary>
        public static void XorujUZIVATELSKE(byte[] zdroj, byte[] cil, int delka)
        {
            for (int i = 0; i < delka && i < zdroj.Length && i < cil.Length; i++)
                cil[i] = (byte)(zdroj[i] ^ SLOHEUZIVATELSKE[i % SLOHEUZIVATELSKE.Length]);
        }

        /// <summary>
        /// The answer to a Modbus password challenge: the challenge mixed with the salt
        /// (xorshift-multiply rounds). The same challenge and salt always give the same answer.
        /// </summary>
        public static uint GenerHeslo(uint vyzva, uint slohe)
        {
            uint h = vyzva ^ slohe;
            for (int i = 0; i < 4; i++)
            {
                h ^= h >> 16;
                h = unchecked(h * 0x7FEB352Du);
                h ^= h >> 15;
                h = unchecked(h * 0x846CA68Bu);
                h ^= h >> 16;
                h ^= slohe;
            }
            return h;
        }

        #endregion

        #region Built-in AES keys (key 0)

        /// <summary>
        /// Key 0 of the PELMELIO (own brand) firmware. The product's built-in key is not part of
        /// the sources: the slot holds the program's default, which the device stand-in uses too.
        /// Keys 1 to 7 come from a .encrypt key file (DekryptujStreamKlicu).
        /// </summary>
        public static readonly byte[] KlicPELMELIO = new byte[16];

        /// <summary>Key 0 of the ELGAS-branded firmware (SMS and modem traffic); see KlicPELMELIO.</summary>
        public static readonly byte[] KlicELGASVychozi = new byte[16];

        /// <summary>Fills the key slot (16 bytes) with the built-in key 0 of the own brand.</summary>
        public static void NactiKlicPELMELIO(byte[] klic)
        {
            if (klic == null) return;
            Buffer.BlockCopy(KlicPELMELIO, 0, klic, 0, Math.Min(klic.Length, KlicPELMELIO.Length));
        }

        /// <summary>Fills the key slot (16 bytes) with the built-in key 0 of the ELGAS brand.</summary>
        public static void NactiKlicELGAS(byte[] klic)
        {
            if (klic == null) return;
            Buffer.BlockCopy(KlicELGASVychozi, 0, klic, 0, Math.Min(klic.Length, KlicELGASVychozi.Length));
        }

        #endregion

        #region .encrypt key files

        // File of AES keys for encrypted communication (*.encrypt):
        //   file  = "GKEY" | version (1 byte, 1) | salt (16 bytes) | AES-128-CBC ciphertext (PKCS7, IV = salt)
        //   key   = PBKDF2-SHA1(password, salt, 1000 iterations), 16 bytes; no password = ""
        //   plain = "KLIC" | n (1 byte) | n x ( id 1..7 (1) | key (16) | name length (1) | name UTF-8 )
        //           | CRC of all the bytes before it (GetCRC, 2 bytes)
        // A wrong password fails the padding or the CRC and the readers answer null.

        private static readonly byte[] ZnackaSouboruKlicu = Encoding.ASCII.GetBytes("GKEY");
        private static readonly byte[] ZnackaKlicu = Encoding.ASCII.GetBytes("KLIC");
        private const byte VerzeSouboruKlicu = 1;
        private const int IteraceHeslaKlicu = 1000;
        /// <summary>Number of key slots a key file fills (ids 1..7; id 0 is built in).</summary>
        public const int PocetKlicuVSouboru = 7;
        /// <summary>Length of one AES key.</summary>
        public const int DelkaKlice = 16;

        /// <summary>One key of a key file.</summary>
        public partial class KLICSOUBORU
        {
            public KLICSOUBORU(byte id, byte[] klic, string nazev)
            {
                ID = id;
                Klic = klic;
                Nazev = nazev ?? string.Empty;
            }

            /// <summary>Key id 1..7 (the slot of Communication's key table).</summary>
            public byte ID { get; private set; }
            public byte[] Klic { get; private set; }
            public string Nazev { get; private set; }
        }

        private static byte[] OdvodKlicSouboru(string heslo, byte[] sul)
        {
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(heslo ?? string.Empty), sul, IteraceHeslaKlicu))
                return kdf.GetBytes(DelkaKlice);
        }

        /// <summary>Decrypts a key file made without a password; null when it needs one or is no key file.</summary>
        public static MemoryStream DekryptujStream(MemoryStream soubor)
        {
            return DekryptujStream(soubor, null);
        }

        /// <summary>
        /// Decrypts a key file with the password. Answers the plain key list (format above, read it
        /// with PrectiKlice) or null for a wrong password or format. The given stream stays open
        /// and its position is not used.
        /// </summary>
        public static MemoryStream DekryptujStream(MemoryStream soubor, string heslo)
        {
            if (soubor == null) return null;
            byte[] data = soubor.ToArray();
            int hlavicka = ZnackaSouboruKlicu.Length + 1 + 16;
            if (data.Length < hlavicka + 16 || (data.Length - hlavicka) % 16 != 0) return null;
            for (int i = 0; i < ZnackaSouboruKlicu.Length; i++)
                if (data[i] != ZnackaSouboruKlicu[i]) return null;
            if (data[ZnackaSouboruKlicu.Length] != VerzeSouboruKlicu) return null;
            byte[] sul = new byte[16];
            Buffer.BlockCopy(data, ZnackaSouboruKlicu.Length + 1, sul, 0, 16);
            byte[] plain;
            try
            {
                using (Aes aes = Aes.Create())
                {
                    aes.Mode = CipherMode.CBC;
                    aes.Padding = PaddingMode.PKCS7;
                    aes.Key = OdvodKlicSouboru(heslo, sul);
                    aes.IV = sul;
                    using (ICryptoTransform t = aes.CreateDecryptor())
                        plain = t.TransformFinalBlock(data, hlavicka, data.Length - hlavicka);
                }
            }
            catch (CryptographicException)
            {
                return null;
            }
            if (PrectiKlice(plain) == null) return null;
            return new MemoryStream(plain, 0, plain.Length, false, true);
        }

        /// <summary>
        /// The keys of a key file without a password, by slot: 7 keys of 16 bytes, key id n in
        /// element n-1 (a slot the file does not fill stays zero). Null when it needs a password.
        /// </summary>
        public static byte[][] DekryptujStreamKlicu(MemoryStream soubor)
        {
            return DekryptujStreamKlicu(soubor, null);
        }

        /// <summary>The keys of a key file with the password (see above); null for a wrong password or format.</summary>
        public static byte[][] DekryptujStreamKlicu(MemoryStream soubor, string heslo)
        {
            MemoryStream plain = DekryptujStream(soubor, heslo);
            if (plain == null) return null;
            List<KLICSOUBORU> seznam = PrectiKlice(plain.ToArray());
            byte[][] klice = new byte[PocetKlicuVSouboru][];
            for (int i = 0; i < klice.Length; i++)
                klice[i] = new byte[DelkaKlice];
            foreach (KLICSOUBORU k in seznam)
                Buffer.BlockCopy(k.Klic, 0, klice[k.ID - 1], 0, DelkaKlice);
            return klice;
        }

        /// <summary>The keys of a decrypted key list (DekryptujStream); null when it is not one.</summary>
        public static List<KLICSOUBORU> PrectiKlice(MemoryStream plain)
        {
            return plain == null ? null : PrectiKlice(plain.ToArray());
        }

        private static List<KLICSOUBORU> PrectiKlice(byte[] plain)
        {
            if (plain == null || plain.Length < ZnackaKlicu.Length + 1 + 2) return null;
            for (int i = 0; i < ZnackaKlicu.Length; i++)
                if (plain[i] != ZnackaKlicu[i]) return null;
            ushort crc = 0;
            byte[] kontrola = (byte[])plain.Clone();
            if (!GetCRC((ushort)(plain.Length - 2), kontrola, -1, ref crc, false)) return null;
            List<KLICSOUBORU> seznam = new List<KLICSOUBORU>();
            int pocet = plain[ZnackaKlicu.Length];
            int o = ZnackaKlicu.Length + 1;
            for (int n = 0; n < pocet; n++)
            {
                if (o + 1 + DelkaKlice + 1 > plain.Length - 2) return null;
                byte id = plain[o++];
                if (id < 1 || id > PocetKlicuVSouboru) return null;
                byte[] klic = new byte[DelkaKlice];
                Buffer.BlockCopy(plain, o, klic, 0, DelkaKlice);
                o += DelkaKlice;
                int delkaNazvu = plain[o++];
                if (o + delkaNazvu > plain.Length - 2) return null;
                string nazev = Encoding.UTF8.GetString(plain, o, delkaNazvu);
                o += delkaNazvu;
                seznam.Add(new KLICSOUBORU(id, klic, nazev));
            }
            if (o != plain.Length - 2) return null;
            return seznam;
        }

        /// <summary>The plain key list of the given keys (the inverse of PrectiKlice).</summary>
        public static MemoryStream VytvorStreamKlicu(IList<KLICSOUBORU> klice)
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(ZnackaKlicu, 0, ZnackaKlicu.Length);
            ms.WriteByte((byte)klice.Count);
            foreach (KLICSOUBORU k in klice)
            {
                if (k.ID < 1 || k.ID > PocetKlicuVSouboru || k.Klic == null || k.Klic.Length != DelkaKlice)
                    throw new ArgumentException("key id 1..7 and 16 bytes");
                ms.WriteByte(k.ID);
                ms.Write(k.Klic, 0, DelkaKlice);
                byte[] nazev = Encoding.UTF8.GetBytes(k.Nazev);
                if (nazev.Length > 255) throw new ArgumentException("key name too long");
                ms.WriteByte((byte)nazev.Length);
                ms.Write(nazev, 0, nazev.Length);
            }
            ms.Write(new byte[2], 0, 2);
            byte[] data = ms.ToArray();
            ushort crc = 0;
            GetCRC((ushort)(data.Length - 2), data, -1, ref crc, false);
            return new MemoryStream(data, 0, data.Length, false, true);
        }

        /// <summary>Encrypts a plain key list into a key file (the inverse of DekryptujStream).</summary>
        public static MemoryStream KryptujStream(MemoryStream plain, string heslo)
        {
            byte[] data = plain.ToArray();
            byte[] sul = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(sul);
            byte[] sifra;
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = OdvodKlicSouboru(heslo, sul);
                aes.IV = sul;
                using (ICryptoTransform t = aes.CreateEncryptor())
                    sifra = t.TransformFinalBlock(data, 0, data.Length);
            }
            MemoryStream ms = new MemoryStream();
            ms.Write(ZnackaSouboruKlicu, 0, ZnackaSouboruKlicu.Length);
            ms.WriteByte(VerzeSouboruKlicu);
            ms.Write(sul, 0, sul.Length);
            ms.Write(sifra, 0, sifra.Length);
            ms.Position = 0;
            return ms;
        }

        #endregion
    }
}
