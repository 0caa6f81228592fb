using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using System.Text;
using System.ComponentModel;

namespace GarvoTo

{
    public partial class Communication : System.IDisposable
    {
        /// <summary>Spočítá kontrolní blok paketu dané velikosti</summary>
        /// <param name="buffer">Buffer  ze kterého se počítá</param>
        /// <param name="offset">Offset buffru od kterého se bude počítat</param>
        /// <param name="lenght">Velikost bufferu </param>
        /// <param name="key">Použitý klíč</param>
        /// <param name="bufferout">Bude uložen výsledek</param>
        private void MyAESCryptoRAW(byte[] buffer, int offset, ushort lenght, byte[] key, byte[] bufferout)
        {
            // iv receives the last block after the subkey XOR, ivc is the running chain value and
            // ends as the result, iv2 and iv3 receive the two subkeys from GenerateCmacSubkeys,
            // keyc holds the padded last block and key1 the input to each AES step.
            byte[] iv = new byte[16];
            byte[] ivc = new byte[16];
            byte[] keyc = new byte[16];
            byte[] iv2 = new byte[16];
            byte[] iv3 = new byte[16];
            byte[] key1 = new byte[16];
            GenerateCmacSubkeys(key, ref iv2, ref iv3);

            // Number of 16-byte blocks, rounded up: lenght 20 gives (20 + 15) / 16 = 2, lenght 32
            // gives 2, lenght 0 gives 0.
            ushort count = (ushort)((lenght + 16 - 1) / 16);

            // cbytes is 1 only when the last block is complete, that is lenght is a non-zero
            // multiple of 16; lenght 20 gives 0 and lenght 32 gives 1.
            ushort cbytes;
            // An empty message is handled as one incomplete block, so it takes the padding branch
            // with a remainder of 0.
            if (count == 0)
            {
                count = 1;
                cbytes = 0;
            }
            else
                if (!(lenght % 16 == 0))
                cbytes = 0;
            else
                cbytes = 1;

            // Copies everything from the start of the last block to the end of buffer, so add can
            // be longer than 16 bytes; with lenght 20 and offset 0 the copy starts at byte 16.
            byte[] add = new byte[buffer.Length - 16 * (count - 1) - offset];
            Buffer.BlockCopy(buffer, 16 * (count - 1) + offset, add, 0, add.Length);

            // A complete last block is XORed with the first subkey iv2; an incomplete one is first
            // padded by PadCmacBlock with the remainder (4 for lenght 20) and then XORed with the
            // second subkey iv3.
            if (cbytes > 0)
            {
                XorBlocks(add, iv2, ref iv);
            }
            else
            {
                PadCmacBlock(add, ref keyc, (ushort)(lenght % 16));
                XorBlocks(keyc, iv3, ref iv);
            }

            // The chain starts from a zero block.
            for (ushort i = 0; i < 16; i++)
            {
                ivc[i] = 0;
            }

            // Chains every block except the last: each block is XORed into the running value and
            // the result encrypted with key; for lenght 20 this runs once, for lenght 16 or 0 it
            // does not run.
            for (ushort i = 0; i < (ushort)(count - 1); i++)
            {
                add = new byte[buffer.Length - 16 * i - offset];
                Buffer.BlockCopy(buffer, 16 * i + offset, add, 0, add.Length);
                XorBlocks(ivc, add, ref key1);
                AesEncryptBlock(key, key1, ref ivc);
            }
            // The prepared last block goes through the same XOR and encrypt step, and that final
            // encrypted value is the result.
            XorBlocks(ivc, iv, ref key1);
            AesEncryptBlock(key, key1, ref ivc);

            // bufferout must hold at least 16 bytes; exactly 16 are written.
            for (ushort i = 0; i < 16; i++)
            {
                bufferout[i] = ivc[i];
            }

        }
        /// <summary>Zkontroluje verifikační součet</summary>
        /// <param name="buffer">Buffer kde bude proveden výpočet</param>
        /// <param name="offset">Offset bufferu od kterého veprovést výpočet</param>
        /// <param name="lenght">Délka datového bloku</param>
        /// <returns>Pravda je kontrolní součet v pořádku</returns>
        private bool CheckBlockCRC16(byte[] buffer, int offset, int lenght)
        {
            // The stored check value is the two bytes right after the data, read in machine byte
            // order, so buffer needs offset + lenght + 2 bytes.
            ushort crc = BitConverter.ToUInt16(buffer, lenght + offset);
            // The expected value is the bitwise complement of the CRC and is written low byte
            // first over the stored bytes, so after the call the buffer holds the computed value
            // whether or not it matched.
            ushort tCRC = (ushort)~GetBlockCRC16(buffer, offset, lenght);
            buffer[offset + lenght] = (byte)(tCRC & 0x0FF);
            buffer[offset + lenght + 1] = (byte)(tCRC >> 8);
            // Reading the same position again yields the computed value, which is compared with
            // the one saved before the overwrite.
            return (crc == BitConverter.ToUInt16(buffer, lenght + offset));
        }
        /// <summary>Vypočítá verifikační součet datového bloku</summary>
        /// <param name="buffer">Buffer kde bude proveden výpočet</param>
        /// <param name="offset">Offset bufferu od kterého veprovést výpočet</param>
        /// <param name="lenght">Délka datového bloku</param>
        /// <returns> Výsledný verifikační součet</returns>
        private ushort GetBlockCRC16(byte[] buffer, int offset, int lenght)
        {
            // Table-driven CRC that starts at 0 and shifts right: each data byte is XORed with the
            // low byte of crc to pick a table entry, which is XORed with crc shifted down by eight
            // bits. A length of 0 returns 0.
            ushort crc = 0x0000;
            while (lenght-- > 0)
            {
                long tmp = crc >> 8;
                crc = (ushort)(tmp ^ PARAM.KONST.crc16_ctr_table[(crc ^ buffer[offset++]) & 0xFF]);
            }
            return crc;
        }

        #region Static nonnamespace
        /// <summary>
        /// Writes six bytes from Ofset in the order second, minute, hour, day, month, year, each
        /// through PARAM.BcdToHex; only the last two digits of the year are kept, so 2024 is stored
        /// from 24. Bit 0x80 of selectedItem goes into the top bit of the hour byte, where
        /// LoadDateTimeFromArray reads it back.
        /// </summary>
        static void PackDateTimeToArray(byte[] DateTime, uint Ofset, DateTime datetime, byte selectedItem)
        {
            DateTime[Ofset + 0] = PARAM.BcdToHex((byte)datetime.Second);
            DateTime[Ofset + 1] = PARAM.BcdToHex((byte)datetime.Minute);
            if ((selectedItem & 0x80) == 0x80)
            {
                DateTime[Ofset + 2] = (byte)(PARAM.BcdToHex((byte)datetime.Hour) | 0x80);
            }
            else
                DateTime[Ofset + 2] = PARAM.BcdToHex((byte)datetime.Hour);
            DateTime[Ofset + 3] = PARAM.BcdToHex((byte)datetime.Day);
            DateTime[Ofset + 4] = PARAM.BcdToHex((byte)datetime.Month);
            DateTime[Ofset + 5] = PARAM.BcdToHex((byte)(datetime.Year % 100));
        }
        /// <summary>
        /// Reverses PackDateTimeToArray: the hour byte is masked with 0x3F before conversion so its
        /// two top bits stay out of the hour, and those two bits (mask 0xC0) are returned. Year is
        /// reduced modulo 100 after conversion.
        /// </summary>
        static byte LoadDateTimeFromArray(ref PARAM.DATETIME DateTime, byte[] Arr, uint Ofset)
        {
            DateTime.Second = PARAM.HexToBcd(Arr[Ofset + 0]);
            DateTime.Minute = PARAM.HexToBcd(Arr[Ofset + 1]);
            DateTime.Hour = PARAM.HexToBcd((byte)(Arr[Ofset + 2] & 0x3F));
            DateTime.Day = PARAM.HexToBcd(Arr[Ofset + 3]);
            DateTime.Month = PARAM.HexToBcd(Arr[Ofset + 4]);
            DateTime.Year = PARAM.HexToBcd(Arr[Ofset + 5]);
            DateTime.Year %= 100;
            byte selectedItem = (byte)(Arr[Ofset + 2] & 0xC0);
            return selectedItem;
        }
        /// <summary>Převede buffer na zadané délce na string </summary>
        /// <param name="Buff">Buffer pro převod </param>
        /// <param name="Ofset">Offset</param>
        /// <param name="MaxLength">Maximální velikost </param>
        /// <returns></returns>
        public static string BuffToString(byte[] Buff, uint Ofset, int MaxLength)
        {
            byte[] ByteStr = new byte[MaxLength];
            // j ends at the index of the first zero byte or at MaxLength, and only that many
            // leading characters are returned: bytes 'A', 'B', 0 with MaxLength 8 give j = 2 and
            // "AB". Buff must hold Ofset + MaxLength bytes unless a zero byte comes earlier.
            int j;
            for (j = 0; j < MaxLength; j++)
                if (Buff[Ofset + j] != 0)
                    ByteStr[j] = Buff[Ofset + j];
                else
                    break;
            // The whole MaxLength array is decoded with Encoding.Default; bytes after the first
            // zero stay zero in ByteStr and are cut off by Substring.
            string str = Encoding.Default.GetString(ByteStr);
            string strv = str.Substring(0, j);
            return strv;
        }
        /// <summary>Zkopíruje část bufferu </summary>
        /// <param name="Buff">Bufer z kterého chceme kopírovat</param>
        /// <param name="offset">Offset na kterém se kopírování bude provádět</param>
        /// <param name="Lenght">Délka kopírovaného bufferu</param>
        /// <returns>Zkopírovaná  část buffru</returns>
        static byte[] CopieCellBufferToArray(byte[] Buff, uint offset, int Lenght)
        {
            // Returns a new array, so later changes to Buff do not reach it; Lenght 0 gives an
            // empty array, and Buff must hold offset + Lenght bytes.
            byte[] Copie = new byte[Lenght];
            for (int i = 0; i < Lenght; i++)
            {
                Copie[i] = Buff[offset + i];
            }
            return Copie;
        }
        #endregion
        /// <summary>Porovná aktuální verzi HW a FW </summary>
        /// <param name="FW">Verze na stavějícím PC</param>
        /// <param name="Progr">Verze v zařízení</param>
        /// <param name="metrX">True je zahrnuto i  SW </param>
        /// <returns>Vrací True pokud je HW/SW zařízení kompatibilní s programem</returns>
        bool AktualizaceSouctu(double FW, double Progr, double vyssiVerzeSWProgram, double vyssiVerzeSW, bool metrX)
        {
            // A mismatch is when exactly one side has reached its threshold: Progr against
            // vyssiVerzeSW and FW against vyssiVerzeSWProgram. Both below or both at or above
            // returns true; metrX only selects which pair of error codes goes into
            // TypChybyKomunikace.
            if (metrX)
            {
                // For example Progr 1.5 with vyssiVerzeSW 2, and FW 3 with vyssiVerzeSWProgram 2,
                // matches this branch and returns false.
                if (Progr < vyssiVerzeSW && FW >= vyssiVerzeSWProgram)
                {
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.LOAD_FW_HW_IS_NEWER;// firmware je verzí novější
                    return false;
                }
                else if (Progr >= vyssiVerzeSW && FW < vyssiVerzeSWProgram)
                {
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.LOAD_FW_HW_IS_OLDER;// firmware je verzí zastalá
                    return false;
                }
            }
            else
            {
                if (Progr < vyssiVerzeSW && FW >= vyssiVerzeSWProgram)
                {
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.LOAD_FW_SW_IS_OLDER;// SW je zastalá
                    return false;
                }
                else if (Progr >= vyssiVerzeSW && FW < vyssiVerzeSWProgram)
                {
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.LOAD_FW_SW_IS_NEWER;// SW je novější
                    return false;
                }
            }
            return true;
        }
        /// <summary>Nastavý příznak pro přerušení komunikace, je volána z vnějšku komunikační třídy</summary>
        public void PrerusitKomunikaci()
        {
            // The flag is set before the two wait handles are signalled, so a thread woken by them
            // already sees _Stop.
            _Stop = true;
            ((AutoResetEvent)waitHandles[0]).Set();
            ((AutoResetEvent)waitHandles[1]).Set();
            CloseSocketTCP();
            Thread.Sleep(200);
            // CancelAsync is only called when the worker allows cancellation, since it throws
            // otherwise.
            if (backgroundWorker1 != null && backgroundWorker1.WorkerSupportsCancellation)
                backgroundWorker1.CancelAsync();
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                return;
            }
            else if (!(e.Error == null))
            {
            }
        }
        /// <summary>Spustí operaci v backgroundWorker nebo ve vlastním vlákně</summary>
        /// <param name="serverUdalosti"></param>
        /// <param name="command"></param>
        public void ProvedOperaci(bool serverUdalosti, COMMAND command)
        {
            // Runs the operation with SUB_COMMAND.NONE.
            ProvedOperaci(serverUdalosti, command, SUB_COMMAND.NONE);
        }
        /// <summary>Subcommand komunikacni centraly jede v obalce (Parameters.DataObject).</summary>
        public void ProvedOperaci(bool serverUdalosti, COMMAND command, SUB_COMMAND_CTR subCommandCtr)
        {
            // subCommandCtr is not used here; the call goes to the two-argument overload, so
            // SubCommand becomes NONE.
            ProvedOperaci(serverUdalosti, command);
        }
        public void ProvedOperaci(bool serverUdalosti, COMMAND command, SUB_COMMAND subCommand)
        {
            // A request made while the worker is busy is dropped without notice and leaves the
            // fields of the running session untouched.
            if (backgroundWorker1 != null && backgroundWorker1.IsBusy)
                return;
            // These fields are the input that ProvedOperaceKomunikace reads, so they are stored
            // before the thread or worker is started.
            eventServerMode = serverUdalosti;
            Command = command;
            SubCommand = subCommand;
            // With no worker the session runs on a new thread through ProvedOperaceThreadStart;
            // with a worker, RunWorkerAsync starts its DoWork handler.
            if (backgroundWorker1 == null)
            {
                Thread thr = new Thread(ProvedOperaceThreadStart);
                thr.Start();
            }
            else
            {
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync();
            }
        }
        /// <summary>Vykonání synchronní</summary>
        /// <param name="serverUdalosti"></param>
        /// <param name="command"></param>
        /// <returns></returns>
        public bool ProvedOperaciSynchr(bool serverUdalosti, COMMAND command)
        {
            bool ret = ProvedOperaciSynchr(serverUdalosti, command, SUB_COMMAND.NONE);
            return ret;
        }
        /// <summary>Vykonání synchronní</summary>
        /// <param name="serverUdalosti"></param>
        /// <param name="command"></param>
        /// <param name="subCommand"></param>
        public bool ProvedOperaciSynchr(bool serverUdalosti, COMMAND command, SUB_COMMAND subCommand)
        {
            // Sets the same fields as ProvedOperaci and runs the session on the calling thread,
            // which blocks until it ends, including the fixed pauses in its finally block of 300 +
            // 100 + 1000 = 1400 ms. No busy check is made here.
            eventServerMode = serverUdalosti;
            Command = command;
            SubCommand = subCommand;
            bool result = ProvedOperaceKomunikace();
            return result;
        }
        /// <summary>Startovací funkce </summary>
        void ProvedOperaceThreadStart()
        {
            // The loop body runs once and its result is not used; the outcome reaches listeners
            // only through the messages sent by ProvedOperaceKomunikace.
            while (true)
            {
                bool b = ProvedOperaceKomunikace();
                break;
            }
        }
        ///<summary>Komunikace s HOST zařízením <br>
        /// Popis: Startovací funkce</summary>
        ///<returns>bool: true - komunikace proběhla korektně, false - zde došlo k chybě, bližší podrobnosti v proměnné TypChybyKomunikace</returns>
        bool ProvedOperaceKomunikace()
        {
            // ok carries failure from step to step; canConnect becomes 1 only on the server
            // branches of the modem and GPRS channels and is then passed to StartReceiveSetTCP.
            bool ok = true;
            int canConnect = -1;
            byte[] bytePass = PARAM.GetAnsiStringFromUnicode(Parameters.PasswordDevice);
            // At most 6 bytes of the password are copied. The first 6 bytes of devicePassword are cleared
            // first, so those past the password length are zero.
            Array.Clear(devicePassword, 0, 6);
            System.Buffer.BlockCopy(bytePass, 0, devicePassword, 0, Parameters.PasswordDevice.Length > 6 ? 6 : Parameters.PasswordDevice.Length);
            try
            {
                // The hardware key info is decoded only while PARAM.HaspInfo is still null.
                if (PARAM.HaspInfo == null)
                    PARAM.HaspInfo = PARAM.DekodujHWKlic();
                // A failed parameter check skips the whole session body, and the finally block
                // then reports the error list taken from Parameters.DataObject.
                if (PARAM.InitFromCommunication(this) == false)
                {
                    ok = false;
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS;
                }
                // When Kryptovat is set and IDKryptovacihoKlice is 0, PARAM.NactiKlicPELMELIO is
                // given byarrKey[0]; this runs even if the parameter check above failed.
                if (Parameters.Kryptovat && Parameters.IDKryptovacihoKlice == 0)
                    PARAM.NactiKlicPELMELIO(byarrKey[0]);
                if (ok)
                {
                    BackgroundUserRequest(backgroundWorker1, 10, new
                            PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.START, TYPEERRORCOMMUNICATION.NONE, null, null));

                    #region Vytvoření souboru na ukládání logu komunikace, pokud je to za parametr přepnuto

                    // Opens or creates a log file named after Parameters.PoradiThreadu; if opening
                    // fails the exception is swallowed and no new writer is created.
                    if (Parameters.CreateFileCommunicationIdThread)
                    {
                        FileStream fs = null;
                        try//vytvoríme sbory pre logovanie komunikacie
                        {
                            fs = new System.IO.FileStream(Functions.GetApplicationPath("log\\COMT_") + Parameters.PoradiThreadu.ToString() + ".txt", FileMode.OpenOrCreate, FileAccess.ReadWrite);
                        }
                        catch { }
                        if (fs != null)
                        {
                            // Once the file passes 6,000,000 bytes only its last 5,000,000 are
                            // kept: they are copied to memory, the file is truncated and the copy
                            // written back, so a 7,000,000-byte log restarts from its old byte
                            // 2,000,000.
                            if (fs.Length > 6000000)
                            {
                                MemoryStream ms = new MemoryStream();
                                fs.Position = (fs.Length) - 5000000;
                                fs.CopyTo(ms);
                                ms.Position = 0;
                                fs.SetLength(0);
                                ms.CopyTo(fs);
                            }
                            // The FileStream is closed and the file reopened by name through an
                            // appending StreamWriter, which the outer finally block closes.
                            fs.Close();
                            swZalranex = new StreamWriter(fs.Name, true);
                        }
                    }
                    #endregion
                    LogRecData(string.Format("\n#######*Start nove relace:" + DateTime.Now.ToString() + "*#######"));

                    // Must come before the switch, because the GPRS case branches on
                    // Parameters.Asynchronous.
                    if (Command == COMMAND.MODEM_SMS)
                        Parameters.Asynchronous = false;// při SMS musíme vždy spouštět v Synchr módu
                    // Opens the channel: 0 serial port, 1 TCP/IP, 2 dial-up modem, 3 GPRS. Any
                    // other value matches no case and leaves ok true, so the exchange below still
                    // runs.
                    switch (Parameters.TypKomunikacnihoKanalu)
                    {
                        #region Comuniction Com
                        case 0:
                            {
                                ClosePort();  // zavřeme připojení pokud je po předchozím testu
                                ok = ConneceCom();
                                break;
                            }
                        #endregion
                        #region Comuniction TCP IP
                        case 1:
                            {
                                // Server mode starts through serverStartTcpIp; otherwise
                                // SetInitPhoneCommunication is used.
                                if (eventServerMode)
                                {
                                    ok = serverStartTcpIp();
                                }
                                else
                                {
                                    ok = SetInitPhoneCommunication();
                                }

                                break;
                            }

                        #endregion
                        #region Comuniction HayesModem
                        case 2:
                            {
                                // A return value of 0 means the dial succeeded. rasConnectionHandle is passed to
                                // PripojeniHangup in the finally block.
                                ok = (PripojeniDial(out rasConnectionHandle) == 0);
                                if (ok)
                                {
                                    // In server mode no serial port is opened: OPEN is reported
                                    // and, if SocketTCP is connected, its peer address and port
                                    // are stored in Parameters.
                                    if (eventServerMode)
                                    {
                                        BackgroundUserRequest(backgroundWorker1, 10, new
                                                  PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.OPEN, TYPEERRORCOMMUNICATION.NONE, null, null));
                                        canConnect = 1;
                                        if (SocketTCP != null)
                                        {
                                            if (SocketTCP.Connected)
                                            {
                                                Parameters.IPAdresa = ((IPEndPoint)SocketTCP.RemoteEndPoint).Address.ToString();
                                                Parameters.SWPortData = ((IPEndPoint)SocketTCP.RemoteEndPoint).Port;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ClosePort();  // zavřeme připojení pokud je po předchozím testu
                                        ok = ConneceCom();
                                    }
                                }
                                break;
                            }
                        #endregion
                        #region Comuniction GPRS


                        case 3:
                            {
                                // With Asynchronous set the server branch reads the peer from
                                // SocketTCP, without it from tcpClient; in both cases the
                                // non-server branch opens the serial port.
                                if (Parameters.Asynchronous)
                                {
                                    if (eventServerMode)
                                    {
                                        BackgroundUserRequest(backgroundWorker1, 10, new
                                                  PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.OPEN, TYPEERRORCOMMUNICATION.NONE, null, null));
                                        canConnect = 1;
                                        if (SocketTCP != null)
                                        {
                                            if (SocketTCP.Connected)
                                            {
                                                Parameters.IPAdresa = ((IPEndPoint)SocketTCP.RemoteEndPoint).Address.ToString();
                                                Parameters.SWPortData = ((IPEndPoint)SocketTCP.RemoteEndPoint).Port;
                                            }
                                        }
                                    }
                                    else// pokud se jedná o modem GPRS v normálním módu
                                    {
                                        ClosePort();  // zavřeme připojení pokud je po předchozím testu
                                        ok = ConneceCom();
                                    }

                                }
                                else//pokud je to něco jiného
                                {
                                    if (!eventServerMode)// pokud se jedná o modem GPRS v normálním módu
                                    {
                                        ClosePort();  // zavřeme připojení pokud je po předchozím testu
                                        ok = ConneceCom();
                                    }
                                    else//pokud se jedná serverového modemu GPRS
                                    {
                                        BackgroundUserRequest(backgroundWorker1, 10, new
                                                      PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.OPEN, TYPEERRORCOMMUNICATION.NONE, null, null));
                                        canConnect = 1;
                                        if (tcpClient != null)
                                        {
                                            if (tcpClient.Connected)
                                            {
                                                Parameters.IPAdresa = ((IPEndPoint)tcpClient.Client.RemoteEndPoint).Address.ToString();
                                                Parameters.SWPortData = ((IPEndPoint)tcpClient.Client.RemoteEndPoint).Port;
                                            }
                                        }
                                    }

                                }
                                break;
                            }
                            #endregion
                    }
                    if (ok)
                    {
                        try
                        {
                            #region Handling Data Příjímaní a odesílaní dat

                            if (eventServerMode)
                            {
                                // Skipped when PrerusitKomunikaci already ran; ok then stays true
                                // until the _Stop check below sets it false.
                                if (!_Stop)// uživatel kompletně nepřerušil komunikaci
                                {
                                    // Protocols 12 and 16 read the registration record straight
                                    // from StreamDat; the others first try StartReceiveSetTCP and
                                    // read the record only if that returns false.
                                    if ((Parameters.Protokol == 12) || (Parameters.Protokol == 16))
                                        ok = ReadRegistrationRecord(StreamDat);
                                    else
                                    {
                                        if (StartReceiveSetTCP(canConnect))
                                            ok = true;
                                        else
                                            ok = ReadRegistrationRecord(StreamDat);
                                    }


                                    if (ok && (!_Stop))
                                    {

                                        // The registration data is parsed from replyBuffer and
                                        // announced as ALARM_RECEIVED through OnUserRequest
                                        // directly, not through BackgroundUserRequest, before a
                                        // 500 ms pause.
                                        registrGprsData = PARAM.CreateRegistraceGprsDataFromArray(replyBuffer);
                                        OnUserRequest(this, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ALARM_RECEIVED,
                                             TypChybyKomunikace, StreamDat, replyBuffer));
                                        Thread.Sleep(500);
                                        // Addresses and protocol from the record replace the
                                        // configured ones, so the protocol test below uses the
                                        // device's value; a record with protocol 0 leads to
                                        // SyncronizeTime after the command succeeds.
                                        Parameters.AdresaCile = registrGprsData.Adresa1;
                                        Parameters.PortCile = registrGprsData.Adresa2;
                                        Parameters.Protokol = registrGprsData.Protokol;
                                        // The debug stream is opened for the device serial number
                                        // before the command is sent.
                                        GetDebugFileStream((uint)registrGprsData.VyrobniCisloPristroje);
                                        ok = SendCurrentCommand();
                                        if (ok && (Parameters.Protokol == 0))
                                            ok = SyncronizeTime();
                                    }

                                    // A stop requested during the exchange marks the session
                                    // failed even if every step returned true.
                                    if (_Stop)
                                    {
                                        ok = false;
                                    }
                                }
                            }
                            else// toto je pro všechny typy komunikace běžný módu
                            {
                                // In client mode the current command is sent at once over the
                                // channel opened above.
                                ok = SendCurrentCommand();
                            }
                            #endregion
                        }
                        catch (System.Exception e)
                        {
                            // Exceptions from the exchange are reported as ERROR_YES_NO with the
                            // exception object, and the inner finally still runs.
                            ok = false;
                            BackgroundUserRequest(backgroundWorker1, 10, new
                                    PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_EXCEPTION, null, e));
                        }
                        finally
                        {
                            // With SocketNoClose the socket stays open after the session, and the
                            // last message becomes END_NO_CLOSE instead of END.
                            if (!Parameters.SocketNoClose)
                            {
                                CloseSocketTCP();
                            }

                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // Exceptions from setup or channel opening end here with the same ERROR_YES_NO
                // report.
                ok = false;
                BackgroundUserRequest(backgroundWorker1, 10, new
                        PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_EXCEPTION, null, e));

            }
            finally
            {
                //količek delay, neobsazeny port se zavire dlouho a pokus o otevření je marný, selže to
                Thread.Sleep(300);
                // Both log writers are closed whether the session succeeded or not.
                if ((swZalranex != null) && (swZalranex.BaseStream != null))
                {
                    // zavri soubor
                    swZalranex.Close();
                }
                if ((swCommZalranex != null) && (swCommZalranex.BaseStream != null))
                {
                    // zavri soubor
                    swCommZalranex.Close();
                }
                // At most one outcome message is sent: BREAK when stopped, which takes priority
                // over success, OK on success, or the parameter error list; other failures get no
                // outcome message at this point.
                if (_Stop)
                {
                    this.BackgroundUserRequest(backgroundWorker1, 10, new
                        PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.BREAK, TypChybyKomunikace, null, null));
                }
                else if (ok)
                {
                    BackgroundUserRequest(backgroundWorker1, 10, new
                       PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.OK, TypChybyKomunikace, null, null));
                }
                else
                {
                    if (TypChybyKomunikace == TYPEERRORCOMMUNICATION.ERROR_CHECK_PARAMETERS)
                    {
                        this.BackgroundUserRequest(backgroundWorker1, 10, new
                            PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TypChybyKomunikace, null,
                             ((PARAM.TreeStructure)(Parameters.DataObject)).VlastnostiParametru.ListStringChyb));
                    }

                }
                // The modem line is hung up here only for channel 2 with KDYODPOJIT.Directly.
                if ((Parameters.TypKomunikacnihoKanalu == 2) &&//telefon. modem
                       (Parameters.KdyOdpojit == KDYODPOJIT.Directly))// po dokončení se odpojit přímo bez čekaní na odpovědi od zařízení
                {
                    PripojeniHangup(rasConnectionHandle);
                }
                Thread.Sleep(100);
                // A final END or END_NO_CLOSE follows every session, after the 100 ms pause.
                if (Parameters.SocketNoClose)
                {
                    BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.END_NO_CLOSE, TypChybyKomunikace, null, null));
                }
                else
                {
                    BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.END, TypChybyKomunikace, null, null));
                }

                Thread.Sleep(1000);// aby se napsalo OK
            }
            return ok;
        }


        /// <summary>Rewrite parameters if necessary</summary>
        ///<returns>bool: </returns>
        private bool RewriteParameters()
        {
            // Only the firmware re-download commands and REWRITE_PARAMETERS_DWNL_PARAMETERS are
            // handled; for any other command the method returns true and changes neither Command
            // nor SubCommand.
            bool someOperation = Command == COMMAND.REDOWNLOAD_FW
                || Command == COMMAND.REDOWNLOAD_FW_CONTINUE
                || Command == COMMAND.REWRITE_PARAMETERS_DWNL_PARAMETERS;
            bool result;
            // The loop body runs at most once and serves only as a block to break out of.
            while (true)
            {
                if (!someOperation) break;
                // Maps the sub-command to the one that follows it: TORBETRO_DOWNLOAD and
                // NORMEVEX_DOWNLOAD become PARAMETERS_BACK, SPAIN_DOWNLOAD becomes
                // SPAIN_PARAMETER_NEW, PARAMETERS_BACK stays, and anything else becomes NONE.
                switch (this.SubCommand)
                {
                    case Communication.SUB_COMMAND.PARAMETERS_BACK:
                        break; // stejná odezva 

                    case Communication.SUB_COMMAND.TORBETRO_DOWNLOAD:
                        this.SubCommand = Communication.SUB_COMMAND.PARAMETERS_BACK;
                        break;

                    case Communication.SUB_COMMAND.NORMEVEX_DOWNLOAD:
                        this.SubCommand = Communication.SUB_COMMAND.PARAMETERS_BACK;// nemělo chodit
                        break;

                    case Communication.SUB_COMMAND.SPAIN_DOWNLOAD:
                        this.SubCommand = Communication.SUB_COMMAND.SPAIN_PARAMETER_NEW;// nemělo chodit
                        break;
                    default:
                        this.SubCommand = Communication.SUB_COMMAND.NONE;
                        break;
                }
                break;
            }
            if (!someOperation)
                result = true;
            else
            {
                // Command becomes REWRITE_PARAMETERS_SPECIAL_OPERATION in both branches and stays
                // so for the caller, but it is sent only when a sub-command remains; REDOWNLOAD_FW
                // with TORBETRO_DOWNLOAD sends it with PARAMETERS_BACK and returns the send
                // result.
                if (this.SubCommand != Communication.SUB_COMMAND.NONE)
                {
                    Command = Communication.COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION;
                    result = SendCurrentCommand();
                }
                else
                {
                    Command = Communication.COMMAND.REWRITE_PARAMETERS_SPECIAL_OPERATION;
                    result = true;
                }
            }
            return result;
        }

        /// <summary>  neni pouzito programem (Nahrazeno funkci Functions.StringToEnglishNumberString() +ruzne pouziti)</summary>
        /// <param name="Input">Input: string</param>
        /// <returns>string</returns>
        public string StringToEnglishNumberString(string Input)
        {
            // Parses with the current culture, formats again with the decimal separator switched
            // to '.', then restores the old separator; under a comma culture "1,5" comes back as
            // "1.5". Unparsable input throws FormatException before the separator is changed.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator != ".")
            {
                string Culture = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                double p = double.Parse(Input);
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
                string q = p.ToString();
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = Culture;
                return (q);
            }
            // When the separator is already '.', the input is returned without parsing.
            return (Input);
        }
        bool MeritkoVersionFW(uint FW)
        {
            bool ret = true;
            // Station info is read first; if that fails, nothing is sent and false is returned.
            // replyLength is reset after the read.
            ret = CmdStationInfo(null);
            replyLength = 0;
            if (ret)
            {
                // The device firmware version is taken from DataKonst after CmdStationInfo has
                // returned.
                double FWVirsionFW = PARAM.GetVersionFW(DataKonst);
                // FW equal to 2 on a device below version 2 returns true with nothing sent.
                if ((FW == 2) && (FWVirsionFW < 2))
                {
                    return ret;
                }
                else if (((FW & 0x00021802) != 0) && ((uint)PARAM.HaspInfo.VariantaSW < 2) && ((DataKonst.PristupNaData & 0x04) == 0)
                    && (DataKonst.Typ == 21 || DataKonst.Typ == 106 || DataKonst.Typ == 115 || DataKonst.Typ == 119 || DataKonst.Typ == 122))
                {
                    // Refused when FW has any bit of mask 0x00021802 set,
                    // PARAM.HaspInfo.VariantaSW is below 2, bit 0x04 of DataKonst.PristupNaData is
                    // clear and the device type is 21, 106, 115, 119 or 122.
                    ret = false;
                    TypChybyKomunikace = TYPEERRORCOMMUNICATION.HAVE_NOT_ACCSESS_AUTHORITY;
                }
                else
                {
                    // Bit 0x2 is cleared before sending when the device version is below 2 or the
                    // type is not 21, 106 or 115; FW 0x3 on a version 1.5 device that passed the
                    // check above sends 0x1.
                    if (((FW & 0x00000002) != 0)// naložení FW
                        && ((FWVirsionFW < 2) || (DataKonst.Typ != 21 && DataKonst.Typ != 106 && DataKonst.Typ != 115)))
                    {
                        // The four bytes are written into requestBuffer in machine byte order.
                        // SendCellCommand sends exactly these four bytes.
                        System.Buffer.BlockCopy(BitConverter.GetBytes((uint)(FW & 0xFFFFFFFD)), 0, requestBuffer, 0, 4);
                    }
                    else
                    {
                        System.Buffer.BlockCopy(BitConverter.GetBytes(FW), 0, requestBuffer, 0, 4);
                    }
                    ret = SendCellCommand();
                }
            }
            return ret;
        }

        /// <summary>
        /// Odesílá příkaz pro nastavení do zařízení
        /// </summary>
        /// <returns>Výsledek odeslání příkazu</returns>
        private bool SendCellCommand()
        {
            // Sends command 0x8463 with the four bytes of requestBuffer, then waits one second; if
            // the send succeeded but TypChybyKomunikace reads RECEIVED_YET_NO_EXECUTED, the result
            // of SendCellCommand_old is returned instead.
            bool ret = SendCommand(0x8463, requestBuffer, 4, null);
            System.Threading.Thread.Sleep(1000);
            if (ret && (TypChybyKomunikace == TYPEERRORCOMMUNICATION.RECEIVED_YET_NO_EXECUTED))
            {
                ret = SendCellCommand_old();
            }
            
            return (ret);

        }
        /// <summary>
        /// posílá starý setkomand
        /// </summary>
        /// <returns></returns>
        private bool SendCellCommand_old()
        {
            // Sends command 0x8462 with no data bytes, so the content of requestBuffer is not
            // sent. It calls itself again, one second later each round, for as long as a
            // successful send leaves TypChybyKomunikace at RECEIVED_YET_NO_EXECUTED.
            bool ret = SendCommand(0x8462, requestBuffer, 0, null);
            System.Threading.Thread.Sleep(1000);
            if (ret && (TypChybyKomunikace == TYPEERRORCOMMUNICATION.RECEIVED_YET_NO_EXECUTED))
            {
                ret = SendCellCommand_old();
            }
           
            return (ret);

        }

        private bool ZpracujStreamDat(MemoryStream stream)
        {
            return true;
        }
    }
}
