// Stand-in for the device: a gas volume corrector reached over TCP/IP. The real device is a host
// these machines lack; this program listens on 127.0.0.1 and answers the protocol-0 frames that
// GarvoTo.Communication sends (STX, 254, command, length, target and source address/port, data,
// three check bytes, escapes 1B 0E / 1B 0F / 1B 1B, CR; reply command = request + 0x0200 with the
// addresses swapped). Every answer is computed from the request and from the memory image kept
// in Zarizeni (station info, parameter image with its CRC, clock, quantities, archives 0-13,
// firmware blocks), and what is written stays written. With the program's Modbus protocol over
// TCP (protocol 14) the same commands come wrapped in Modbus function 83, with the CTR protocol
// (12, new frame layout) in CTR frames, and are answered the same way. A connection beginning
// with 'A' is a GSM modem's serial line: its AT commands are answered by Modem. Secured frames
// (encrypted communication) are decrypted with the device's keys and answered encrypted (Odpovez).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GarvoTo;

namespace DeviceStandIn
{
    /// <summary>The device stand-in: Start(port) listens on 127.0.0.1, Stop() ends it.</summary>
    public class StandIn
    {
        TcpListener listener;
        Thread vlakno;
        volatile bool bezi;
        readonly List<TcpClient> klienti = new List<TcpClient>();

        /// <summary>The device's memory image (read and changed by the frames).</summary>
        public Zarizeni Zarizeni { get; private set; }

        /// <summary>The port listened on (the one given, or the one the system chose for 0).</summary>
        public int Port { get; private set; }

        /// <summary>The GSM modem answering AT commands (its SMS memory).</summary>
        public Modem Modem { get; } = new Modem();

        /// <summary>Command codes received, in order (for the tests and the console log).</summary>
        public List<ushort> Prikazy { get; } = new List<ushort>();

        /// <summary>Where each received and answered frame is reported (the console in the program).</summary>
        public Action<string> Log;

        /// <summary>
        /// Fault injection for tests of the error paths: Mlcet drops every request unanswered,
        /// SpatnaKontrola answers with a wrong check byte.
        /// </summary>
        public bool Mlcet, SpatnaKontrola;

        public StandIn() : this(new Zarizeni()) { }

        public StandIn(Zarizeni zarizeni) { Zarizeni = zarizeni; }

        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            bezi = true;
            vlakno = new Thread(Prijimej) { IsBackground = true, Name = "DeviceStandIn" };
            vlakno.Start();
        }

        public void Stop()
        {
            bezi = false;
            try { listener.Stop(); } catch (SocketException) { }
            lock (klienti)
                foreach (var k in klienti) try { k.Close(); } catch (Exception) { }
        }

        /// <summary>
        /// The device calls the program (server mode, GPRS): connects to 127.0.0.1:port, sends its
        /// registration (0x8487: address, protocol, serial number, station name) and then answers
        /// the requests that come on that connection.
        /// </summary>
        public void Zavolej(int port)
        {
            var klient = new TcpClient();
            klient.Connect(IPAddress.Loopback, port);
            lock (klienti) klienti.Add(klient);
            byte[] registrace;
            byte[] adresy = new byte[11];
            lock (Zarizeni)
            {
                registrace = Zarizeni.Registrace();
                Buffer.BlockCopy(BitConverter.GetBytes(Zarizeni.Adresa), 0, adresy, 5, 2);   // from the device, to address 0 port 0
            }
            byte[] ven = Ramec(0x8487, registrace, adresy);
            klient.GetStream().Write(ven, 0, ven.Length);
            Zapis("-> 0x8487 registration " + registrace.Length + " B");
            new Thread(() => Obsluz(klient)) { IsBackground = true }.Start();
        }

        void Prijimej()
        {
            while (bezi)
            {
                TcpClient klient;
                try { klient = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                lock (klienti) klienti.Add(klient);
                new Thread(() => Obsluz(klient)) { IsBackground = true }.Start();
            }
        }

        void Obsluz(TcpClient klient)
        {
            var ramec = new List<byte>();
            bool escape = false, uvnitr = false;
            byte[] buf = new byte[8192];
            try
            {
                NetworkStream st = klient.GetStream();
                int n;
                var mbap = new List<byte>();
                var radek = new System.Text.StringBuilder();
                int rezim = -1;                          // 0: protocol 0 (STX .. CR), 1: Modbus TCP (function 83), 2: CTR, 3: AT
                while (bezi && (n = st.Read(buf, 0, buf.Length)) > 0)
                {
                    if (rezim < 0) rezim = buf[0] == 2 ? 0 : buf[0] == 0x0A ? 2 : buf[0] == 'A' ? 3 : 1;
                    if (rezim == 3)
                    {
                        for (int i = 0; i < n; i++)
                        {
                            if (buf[i] == 10) continue;                 // the LF after CR
                            if (buf[i] != 13) { radek.Append((char)buf[i]); continue; }
                            string odpoved;
                            lock (Modem) odpoved = Modem.Odpovez(radek.ToString());
                            Zapis("<- " + radek + " -> " + (odpoved == null ? "no answer" : odpoved.Trim()));
                            radek.Clear();
                            if (odpoved == null) continue;
                            byte[] ven = System.Text.Encoding.ASCII.GetBytes(odpoved);
                            st.Write(ven, 0, ven.Length);
                        }
                        continue;
                    }
                    if (rezim == 2)
                    {
                        for (int i = 0; i < n; i++) mbap.Add(buf[i]);
                        while (mbap.Count >= 9 && mbap.Count >= (mbap[7] | mbap[8] << 8) + 16)
                        {
                            byte[] f = mbap.GetRange(0, (mbap[7] | mbap[8] << 8) + 16).ToArray();
                            mbap.RemoveRange(0, f.Length);
                            ZpracujCtr(st, f);
                        }
                        continue;
                    }
                    if (rezim == 1)
                    {
                        for (int i = 0; i < n; i++) mbap.Add(buf[i]);
                        while (mbap.Count >= 6 && mbap.Count >= 6 + (mbap[4] << 8 | mbap[5]))
                        {
                            byte[] f = mbap.GetRange(0, 6 + (mbap[4] << 8 | mbap[5])).ToArray();
                            mbap.RemoveRange(0, f.Length);
                            ZpracujModbus(st, f);
                        }
                        continue;
                    }
                    for (int i = 0; i < n; i++)
                    {
                        byte b = buf[i];
                        if (b == 2 && !uvnitr) { uvnitr = true; ramec.Clear(); escape = false; continue; }
                        if (!uvnitr) continue;
                        if (b == 13) { uvnitr = false; Zpracuj(st, ramec.ToArray()); continue; }
                        if (escape)
                        {
                            ramec.Add(b == 0x0E ? (byte)0x0D : b == 0x0F ? (byte)0x8D : b);
                            escape = false;
                        }
                        else if (b == 0x1B) escape = true;
                        else ramec.Add(b);
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                lock (klienti) klienti.Remove(klient);
                klient.Close();
            }
        }

        /// <summary>Three check bytes of the protocol: XOR, sum, and a left-rotating XOR.</summary>
        public static void Kontrola(byte[] b, int od, int delka, out byte x, out byte s, out byte r)
        {
            x = 0; s = 0; r = 0;
            for (int i = od; i < od + delka; i++)
            {
                x ^= b[i];
                s += b[i];
                int rot = r << 1;
                if (rot >= 256) rot += 1;
                r = (byte)((byte)rot ^ b[i]);
            }
        }

        /// <summary>One unescaped frame without STX and CR: [254][cmd hi][cmd lo][len][target][source][data][check].</summary>
        void Zpracuj(NetworkStream st, byte[] f)
        {
            if (f.Length < 14 || f[0] != 254) return;
            int delka = f[3] | f[4] << 8;               // counts STX .. check bytes
            if (delka != f.Length + 1) { Zapis("frame length mismatch"); return; }
            byte x, s, r;
            Kontrola(f, 0, f.Length - 3, out x, out s, out r);
            if (x != f[f.Length - 3] || s != f[f.Length - 2] || r != f[f.Length - 1]) { Zapis("bad check, ignored"); return; }
            ushort prikaz = (ushort)(f[1] << 8 | f[2]);
            byte[] data = new byte[f.Length - 14];
            Buffer.BlockCopy(f, 11, data, 0, data.Length);
            lock (Prikazy) Prikazy.Add(prikaz);
            ushort kod = prikaz;
            byte[] odpoved = Odpovez(ref kod, data);
            Zapis(string.Format("<- 0x{0:X4} {1} B -> {2}", prikaz, data.Length, odpoved == null ? "no answer" : odpoved.Length + " B"));
            if (odpoved == null || Mlcet) return;
            byte[] ven = Ramec((ushort)(kod + 0x0200), odpoved, f);
            st.Write(ven, 0, ven.Length);
        }

        /// <summary>
        /// A Modbus TCP frame carrying a device command in function 83: [transaction][0 0][length
        /// BE][unit][83][UInt16 command length + 3][command BE][port][data]. The answer goes back
        /// the same way with the reply command and the same transaction, unit and port.
        /// </summary>
        void ZpracujModbus(NetworkStream st, byte[] f)
        {
            if (f.Length < 13 || f[7] != 83) { Zapis("Modbus frame without function 83, ignored"); return; }
            int delka = f[8] | f[9] << 8;
            if (delka + 10 != f.Length) { Zapis("Modbus frame length mismatch"); return; }
            ushort prikaz = (ushort)(f[10] << 8 | f[11]);
            byte[] data = new byte[delka - 3];
            Buffer.BlockCopy(f, 13, data, 0, data.Length);
            lock (Prikazy) Prikazy.Add(prikaz);
            ushort kod = prikaz;
            byte[] odpoved = Odpovez(ref kod, data);
            Zapis(string.Format("<- Modbus 0x{0:X4} {1} B -> {2}", prikaz, data.Length, odpoved == null ? "no answer" : odpoved.Length + " B"));
            if (odpoved == null || Mlcet) return;
            byte[] ven = new byte[13 + odpoved.Length];
            ven[0] = f[0]; ven[1] = f[1];
            int l = odpoved.Length + 3 + 4;
            ven[4] = (byte)(l >> 8); ven[5] = (byte)l;
            ven[6] = f[6]; ven[7] = 83;
            ven[8] = (byte)(odpoved.Length + 3); ven[9] = (byte)((odpoved.Length + 3) >> 8);
            ushort r = (ushort)(kod + 0x0200);
            ven[10] = (byte)(r >> 8); ven[11] = (byte)r; ven[12] = f[12];
            Buffer.BlockCopy(odpoved, 0, ven, 13, odpoved.Length);
            st.Write(ven, 0, ven.Length);
        }

        /// <summary>CRC of the CTR frames: table crc16_ctr_table from 0, stored inverted, low byte first.</summary>
        static ushort CrcCtr(byte[] b, int od, int delka)
        {
            ushort crc = 0;
            for (int i = od; i < od + delka; i++)
                crc = (ushort)((crc >> 8) ^ GarvoTo.PARAM.KONST.crc16_ctr_table[(crc ^ b[i]) & 0xFF]);
            return (ushort)~crc;
        }

        /// <summary>
        /// A CTR frame (the program's protocol 12, new layout): [0x0A][address BE][0][0x18][0xF0][0]
        /// [UInt16 length + 3][command BE][port][data][4 zero bytes][CRC][CR]. The answer has the
        /// same head with the reply command, two zero bytes after the data, the CRC and CR.
        /// </summary>
        void ZpracujCtr(NetworkStream st, byte[] f)
        {
            int delka = (f[7] | f[8] << 8) - 3;
            if (f[4] != 0x18 || f[5] != 0xF0 || f[f.Length - 1] != 13 ||
                BitConverter.ToUInt16(f, delka + 16) != CrcCtr(f, 1, delka + 15)) { Zapis("CTR frame refused"); return; }
            ushort prikaz = (ushort)(f[9] << 8 | f[10]);
            byte[] data = new byte[delka];
            Buffer.BlockCopy(f, 12, data, 0, delka);
            lock (Prikazy) Prikazy.Add(prikaz);
            ushort kod = prikaz;
            byte[] odpoved = Odpovez(ref kod, data);
            Zapis(string.Format("<- CTR 0x{0:X4} {1} B -> {2}", prikaz, data.Length, odpoved == null ? "no answer" : odpoved.Length + " B"));
            if (odpoved == null || Mlcet) return;
            byte[] ven = new byte[odpoved.Length + 17];
            Buffer.BlockCopy(f, 0, ven, 0, 7);
            ven[7] = (byte)(odpoved.Length + 3); ven[8] = (byte)((odpoved.Length + 3) >> 8);
            ushort r = (ushort)(kod + 0x0200);
            ven[9] = (byte)(r >> 8); ven[10] = (byte)r; ven[11] = f[11];
            Buffer.BlockCopy(odpoved, 0, ven, 12, odpoved.Length);
            BitConverter.GetBytes(CrcCtr(ven, 1, odpoved.Length + 13)).CopyTo(ven, odpoved.Length + 14);
            ven[odpoved.Length + 16] = 13;
            st.Write(ven, 0, ven.Length);
        }

        /// <summary>
        /// The device's AES keys by the id a secured frame names: 0 is the built-in key (PARAM's),
        /// 1-7 those of a .encrypt key file given with NactiKlice; null: the device holds no such key.
        /// </summary>
        public readonly byte[][] Klice = { PARAM.KlicPELMELIO, null, null, null, null, null, null, null };

        /// <summary>Takes the keys of a .encrypt key file (PARAM's key-file reader; heslo: its password or null).</summary>
        public void NactiKlice(string soubor, string heslo)
        {
            List<PARAM.KLICSOUBORU> klice = PARAM.PrectiKlice(PARAM.DekryptujStream(new MemoryStream(File.ReadAllBytes(soubor)), heslo));
            if (klice == null) throw new InvalidDataException(soubor + ": not a key file, or not its password");
            foreach (PARAM.KLICSOUBORU k in klice) Klice[k.ID] = k.Klic;
        }

        /// <summary>
        /// Answers a request from the device's memory. A secured request (command + 0x0100, as
        /// Communication sends with encryption on) carries [inner length][key id] and then, AES-ECB
        /// encrypted with that key, the inner data, padding to whole blocks and the CRC of all before
        /// it; the inner command is answered and the answer goes back the same way under the secured
        /// command. A key the device does not hold is answered with the status byte 0x20, one that
        /// does not decrypt the frame (the CRC fails) with 0x40, both in clear under the inner command.
        /// kod comes back as the command whose reply (+ 0x0200) carries the answer.
        /// </summary>
        byte[] Odpovez(ref ushort kod, byte[] data)
        {
            if (kod >> 8 != 0x85)
                lock (Zarizeni) return Zarizeni.Odpovez(kod, data);
            kod -= 0x0100;
            byte[] klic = data.Length >= 3 && data[2] < Klice.Length ? Klice[data[2]] : null;
            if (klic == null) return new byte[] { 0x20 };
            if ((data.Length - 3) % 16 != 0) return new byte[] { 0x40 };
            byte[] b = (byte[])data.Clone();
            Aes(klic, b, false);
            ushort crc = 0;
            int delka = BitConverter.ToUInt16(b, 0);
            if (!PARAM.GetCRC((ushort)(b.Length - 2), b, -1, ref crc, false) || delka > b.Length - 5) return new byte[] { 0x40 };
            byte[] vstup = new byte[delka];
            Buffer.BlockCopy(b, 3, vstup, 0, delka);
            byte[] odpoved;
            lock (Zarizeni) odpoved = Zarizeni.Odpovez(kod, vstup);
            if (odpoved == null) return null;
            int n = odpoved.Length + 3;
            while ((n - 1) % 16 != 0) n++;
            byte[] ven = new byte[n + 2];
            Buffer.BlockCopy(BitConverter.GetBytes((ushort)odpoved.Length), 0, ven, 0, 2);
            ven[2] = data[2];
            Buffer.BlockCopy(odpoved, 0, ven, 3, odpoved.Length);
            PARAM.GetCRC((ushort)n, ven, -1, ref crc, false);
            Aes(klic, ven, true);
            kod += 0x0100;
            return ven;
        }

        /// <summary>AES-ECB (no padding) over the bytes from offset 3 to the end, in place.</summary>
        static void Aes(byte[] klic, byte[] b, bool sifrovat)
        {
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Mode = System.Security.Cryptography.CipherMode.ECB;
                aes.Padding = System.Security.Cryptography.PaddingMode.None;
                aes.Key = klic;
                using (var t = sifrovat ? aes.CreateEncryptor() : aes.CreateDecryptor())
                    Buffer.BlockCopy(t.TransformFinalBlock(b, 3, b.Length - 3), 0, b, 3, b.Length - 3);
            }
        }

        /// <summary>The reply frame: the request's source becomes the target and its target the source.</summary>
        byte[] Ramec(ushort prikaz, byte[] data, byte[] pozadavek)
        {
            byte[] h = new byte[11 + data.Length + 3];
            h[0] = 254;
            h[1] = (byte)(prikaz >> 8);
            h[2] = (byte)prikaz;
            int l = data.Length + 15;
            h[3] = (byte)l; h[4] = (byte)(l >> 8);
            h[5] = pozadavek[8]; h[6] = pozadavek[9]; h[7] = pozadavek[10];
            h[8] = pozadavek[5]; h[9] = pozadavek[6]; h[10] = pozadavek[7];
            Buffer.BlockCopy(data, 0, h, 11, data.Length);
            byte x, s, r;
            Kontrola(h, 0, 11 + data.Length, out x, out s, out r);
            h[11 + data.Length] = x; h[12 + data.Length] = s; h[13 + data.Length] = (byte)(SpatnaKontrola ? r ^ 0x5A : r);
            var ven = new MemoryStream();
            ven.WriteByte(2);
            foreach (byte b in h)
            {
                if (b == 13) { ven.WriteByte(0x1B); ven.WriteByte(0x0E); }
                else if (b == 0x8D) { ven.WriteByte(0x1B); ven.WriteByte(0x0F); }
                else if (b == 0x1B) { ven.WriteByte(0x1B); ven.WriteByte(0x1B); }
                else ven.WriteByte(b);
            }
            ven.WriteByte(13);
            return ven.ToArray();
        }

        void Zapis(string text)
        {
            var l = Log;
            if (l != null) l(text);
        }
    }
}
