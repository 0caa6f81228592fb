/*
 * Sends and receives bytes to a device over a serial line (channel types 0 and 1) or TCP (2 for
 * IP, 3 for GPRS), chosen by Parameters.TypKomunikacnihoKanalu. PrepareCommunication builds and
 * configures the port or socket objects and, when encryption is on, an AES provider keyed from one
 * of the byarrKey slots. WriteDataPort calls OpenCommunicationPort before every send, so a closed
 * channel is reopened on demand. Incoming bytes land in receiveChunk through either the serial
 * DataReceived handler or the socket receive callback, which record the count in
 * receivedChunkLength and signal waitHandles[0]. Status and errors go out through
 * BackgroundUserRequest, either as backgroundWorker1 progress reports or as direct OnUserRequest
 * calls. Received and sent text can also be logged to a file per device ID.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace GarvoTo{
public partial class Communication : IDisposable
{


    public const byte CTR_STX = 0x0a;
    public const byte CTR_ETX = 0x0d;
    public const byte CTR_STR_ELGAS = 0xf0;
    public const byte CTR_CHAN = 0;
    public const byte CTR_ALEO = 0;

    public const byte IMAGE_CMD_WRITEBLOCK = 0x01;
    public const byte IMAGE_CMD_VERIFY = 0x02;
    public const byte IMAGE_CMD_ACTIVATE = 0x03;
    public const byte IMAGE_CMD_READSTATUS = 0x04;

    public const byte IMAGE_NOT_INITIALIZED = 0x00;
    public const byte IMAGE_INIT = 0x01;
    public const byte IMAGE_VERIFY_INIT = 0x02;
    public const byte IMAGE_VERIFY_SUCCESS = 0x03;
    public const byte IMAGE_VERIFY_FAILED = 0x04;
    public const byte IMAGE_ACTIVATE_INIT = 0x05;
    public const byte IMAGE_ACTIVATE_SUCCESS = 0x06;
    public const byte IMAGE_ACTIVATE_FAILED = 0x07;
    public const byte IMAGE_SUCCESS = 0x08;
    public const byte IMAGE_FAILURE = 0x09;    

    public const byte PORT_DATCOMMASTER = 170;
    /// <summary>
    /// Size of msgBuffer, workBuffer and blockBuffer, and of the four buffers allocated in
    /// InicializeComm; LogOutData uses the same 16384 as a literal.
    /// </summary>
    public const UInt16 MAXDANIELDATALEN = 16384; 
    
    // Maximální dĺka programu
    public const int MAXDELKAPROGRAMU = 1088 * 1024;

    static UInt32[] bitData;        // bitové masky
    static UInt32[] loMaskBit;      // bitové masky maska pro 0 
    static UInt32[] hiMaskBit;      // bitové masky maska pro 1
    static byte[] sBlockBuffer;

    /// <summary>
    /// Set to false by InicializeComm and to true by Dispose(bool), which does nothing else.
    /// </summary>
    public bool Disposing = false;

    private bool fPortOpen = false;
    private bool fXMCommError = false;    // xm comm. error
    private bool bIsStart = false;

    // Command and sub command code
    public COMMAND Command;
    public SUB_COMMAND SubCommand;

    string NameOfProgram;
    int PocetSWBland;
    public PARAMETERS Parameters;
    public PARAMSERVERMASTER ParamServerMaster;
    public string FileNameDownloadSW;
    DateTime dtOpenPort;
    uint ID;
    byte chDestAddress;
    byte chRegistr;
    /// <summary>
    /// Byte count of the last chunk read into receiveChunk by comPort_DataReceived or
    /// ReceiveCallBack; each new chunk is written from offset 0 over the previous one.
    /// </summary>
    UInt16 receivedChunkLength;
    UInt16 iReadIndex = 0;

    // Port, socket
    public SerialPort SeriovyPort = null;
    public Socket SocketTCP = null;        
    public TcpClient tcpClient = null;
    public NetworkStream netStreamTcpClient = null;

    private object m_syncObject = new object();

    // Thread  ServerUdalostiThread, wait handles
    public Thread ServerUdalostiThread = null;
    /// <summary>
    /// Two auto-reset events: index 0 is set when a chunk arrives, when a socket receive fails and
    /// when ClosePort closes the serial port; index 1 is reset before a socket shutdown and set by
    /// EndDisconnectSocket.
    /// </summary>
    private WaitHandle[] waitHandles;
    PARAM param_param = new PARAM();

    object sender = null;
    /// <summary>
    /// Set to -1 when the port cannot be opened or a TCP write fails, and to 0 when a socket
    /// receive throws.
    /// </summary>
    int retriesLeft;
    byte[] byBuffer;
    /// <summary>
    /// Eight 16-byte key slots; SetKeys and SetKey fill only slots 1 to 7, and PrepareCommunication
    /// uses the slot numbered by Parameters.IDKryptovacihoKlice as the AES key.
    /// </summary>
    private byte[][] byarrKey = new byte[8][];

    internal PARAM.SYSTEMDATAKONST DataKonst = null;
    PARAM.SYSTEMDATA systemData = null;
    PARAM.PARAMDIO8 paramDio8 = new PARAM.PARAMDIO8();
    PARAM.DATETIME deviceDateTime = new PARAM.DATETIME();
    IAsyncResult asyncResult = null;

    int iIndex = 0;

    byte[] requestBuffer;
    byte[] receiveChunk;
    byte[] mem20Buffer;

    byte[] msgBuffer = new byte[MAXDANIELDATALEN];
    byte[] workBuffer = new byte[MAXDANIELDATALEN];
    byte[] blockBuffer = new byte[MAXDANIELDATALEN];
    byte[] devicePassword = new byte[6];

    int lastRequestLength;
    UInt16 peerAddress = 0;
    byte iv = 0;
    byte iw;
    byte[] recordHeaderBuffer = new byte[1024];
    UInt16 iy = 0;
    uint streamRecordLength = 0;
    UInt16 replyLength;

    int sendFrameLength;             // celkový počet dat    
    UInt16 replyCode;           // kód přijaté odpovědi                   

    bool imageStatusOk;
    byte pendingEscapeByte;

    /// <summary>
    /// Log writers; LogRecData writes to each one that has a base stream, and GetDebugFileStream
    /// creates swCommZalranex.
    /// </summary>
    StreamWriter swZalranex = null;
    StreamWriter swCommZalranex = null;
    /// <summary>
    /// LogRecData appends here only while swCommZalranex exists without a base stream;
    /// GetDebugFileStream writes the text out and sets this to null, after which nothing more
    /// accumulates.
    /// </summary>
    string strOut = String.Empty;
    UInt16[] archiveRecordLengths = new UInt16[14];

    public MemoryStream StreamDat;

    // pro odesílání - přijímání 485 nastavení
    double firmwareVersion;

    // typ chyby komunikace
    public TYPEERRORCOMMUNICATION TypChybyKomunikace;

    // Proměnné KontolerProtokolu
    // vytvoří objekt AesCryptoServiceProvider
    AesCryptoServiceProvider aesProvider;

    // handler pro sériový port
    SerialDataReceivedEventHandler handler;

    // poslední načtený soubor
    public String PathFileData = String.Empty;

    // BackgroundWorkerMiniTest
    public BackgroundWorker backgroundWorker1;

    /// <summary>
    /// Receives status and question messages; BackgroundUserRequest and the worker's
    /// ProgressChanged handler pass it a MyProgressChangedEventArgs and take its bool as the
    /// answer.
    /// </summary>
    public event PARAM.UserRequest OnUserRequest;

    IntPtr rasConnectionHandle;

    public string NameStation = String.Empty;
    public PARAM.REGISTRACEGPRSDATA registrGprsData = null;
    public INFORMACEDOWNLOADU InformaceDownloadu = new INFORMACEDOWNLOADU();

    /// <summary>
    /// Windows Remote Access Service dial entry point; the final ref argument receives the
    /// connection handle, of the kind held in rasConnectionHandle.
    /// </summary>
    [DllImport("rasapi32.dll", EntryPoint = "RasDial", CharSet = CharSet.Auto)]
    public static extern int RasDial(IntPtr dummy, string lpszPhonebook, ref RASDIALPARAMS lpRasDialParams, int dwNotifierType, IntPtr lpvNotifier, ref IntPtr lphRasConn);

    [DllImport("rasapi32.dll", EntryPoint = "RasHangUp", CharSet = CharSet.Auto)]
    public static extern uint RasHangUp(IntPtr hrasconn);

    public void SetUserRequest(PARAM.UserRequest handler)
    {
        // Removing before adding means that registering the same delegate twice still leaves a
        // single subscription.
        this.OnUserRequest -= handler;
        this.OnUserRequest += handler;
    }

    // from background Worker
    internal bool BackgroundUserRequest(BackgroundWorker helper, int percentage, PARAM.MyProgressChangedEventArgs ReportProgressArgs)
    {
        bool Result;
        // The message is routed through the worker when no handler is subscribed, or when it is
        // not a yes/no question, its YesNo is false and a worker is given. Example: an OPEN
        // message with YesNo false and backgroundWorker1 goes to ReportProgress and returns false.
        // An ERROR_YES_NO message with a subscribed handler calls the handler on the current
        // thread and returns its answer.
        if (OnUserRequest == null || (ReportProgressArgs.typeMessage != TYPEMESSAGE.ERROR_YES_NO && ReportProgressArgs.typeMessage != TYPEMESSAGE.INFORMATION_YES_NO
            && (!(bool)ReportProgressArgs.YesNo && helper != null)))
        {
            // ReportProgress is allowed because InicializeComm sets WorkerReportsProgress; the
            // answer is just the YesNo value the caller supplied.
            helper.ReportProgress(percentage, ReportProgressArgs);
            Result = (bool)ReportProgressArgs.YesNo;
        }
        else
        {
            Result = OnUserRequest(this, ReportProgressArgs);
        }
        return Result;
    }




    /// <summary>
    /// Every constructor runs InicializeComm first, so buffers, key slots, wait handles and the
    /// worker exist before a handler or sender is stored.
    /// </summary>
    public Communication()
    {
        InicializeComm();
    }

    public Communication(PARAM.UserRequest handler) 
    {
        InicializeComm();
        SetUserRequest(handler);
    }

    /// <summary>
    /// The sender object is kept in a field that is separate from the sender parameters of the
    /// event handlers.
    /// </summary>
    public Communication(object sender, PARAM.UserRequest handler)
    {
        InicializeComm();
        SetUserRequest(handler);
        this.sender = sender;
    }

    /// <summary>
    /// Standard dispose pattern: the shared work is in Dispose(bool), and finalization is
    /// suppressed.
    /// </summary>
    public void Dispose() 
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        Disposing = true;
    }

    /// <summary>
    /// Allocates the working buffers and the key slots and creates the serial port with its
    /// DataReceived delegate. The delegate is only attached when OpenCommunicationPort opens the
    /// port in asynchronous mode. It then creates the two wait handles and wires backgroundWorker1,
    /// whose DoWork runs the communication sequence on a thread-pool thread.
    /// </summary>
    void InicializeComm() 
    {
        // inicializace - pouze v konstruktoru
        Disposing = false;
        PathFileData = String.Empty;

        Parameters = new PARAMETERS();
        ParamServerMaster = new PARAMSERVERMASTER(); ;

        requestBuffer = new byte[MAXDANIELDATALEN];
        receiveChunk = new byte[MAXDANIELDATALEN];
        mem20Buffer = new byte[MAXDANIELDATALEN];
        byBuffer = new byte[MAXDANIELDATALEN];

        // Each slot starts as 16 zero bytes, the length SetKeys and SetKey require.
        for (int i = 0; i < byarrKey.Length; i++)
            byarrKey[i] = new byte[16];

        // The field is null when called from a constructor, so a port object is created each time.
        if (SeriovyPort == null)
        {
            SeriovyPort = new SerialPort();
            handler = new SerialDataReceivedEventHandler(comPort_DataReceived);
        }

        waitHandles = new WaitHandle[] {
                               new AutoResetEvent(false),    // interni aplikace flag
                               new AutoResetEvent(false)
                            };

        backgroundWorker1 = new System.ComponentModel.BackgroundWorker();

        this.backgroundWorker1.WorkerReportsProgress = true;
        this.backgroundWorker1.WorkerSupportsCancellation = true;

        // ProvedOperaceThreadStart runs on the worker thread, which is why OpenCommunicationPort
        // and the receive waits happen off the caller's thread.
        this.backgroundWorker1.DoWork += (Object sender, DoWorkEventArgs e) =>
        {
            Thread thread = System.Threading.Thread.CurrentThread;
            ProvedOperaceThreadStart();

            bool cancellationPending = this.backgroundWorker1.CancellationPending;

            return;
        };
        this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);

        // Přejímá nastavení - třída - backgroundWorker1 z kontroléru: 
        this.backgroundWorker1.ProgressChanged += delegate (Object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged runs on the context that started the worker. It copies the reported
            // fields into a new argument object for OnUserRequest and discards the handler's
            // answer, so only routes that call OnUserRequest directly return a real answer.
            if (OnUserRequest != null)
            {
                    OnUserRequest(this,
                         new PARAM.MyProgressChangedEventArgs(((PARAM.MyProgressChangedEventArgs)e.UserState).typeMessage, ((PARAM.MyProgressChangedEventArgs)e.UserState).typeCommError, ((PARAM.MyProgressChangedEventArgs)e.UserState).streamDat,
                            ((PARAM.MyProgressChangedEventArgs)e.UserState).dataObject, (bool)((PARAM.MyProgressChangedEventArgs)e.UserState).YesNo){ }); 
            }
        };


    }
 

    #region p[ublic Methods
    public void SetKeys(byte[][] keys)
    {
        // Exactly seven keys are accepted, and only the first is checked to be 16 bytes long; any
        // other count leaves all slots unchanged. keys[i] goes to slot i + 1, so keys[3] fills
        // slot 4 and slot 0 is never written.
        if (keys.Length == 7 && keys[0].Length == 16)
        {
            for (int i = 0; i < keys.Length; i++)
                for (int j = 0; j < keys[0].Length; j++)
                    byarrKey[i + 1][j] = keys[i][j];
        }

    }

    public void SetKey(int id, byte[] key)
    {
        // Ids outside 1 to 7 or keys that are not 16 bytes are ignored without error.
        if (id >= 1 && id <= 7 && key.Length == 16)
        {
            for (int i = 0; i < key.Length; i++)
                byarrKey[id][i] = key[i];
        }
    }



    /// <summary>
    /// Configures the channel before it is opened and clears fPortOpen; connecting is left to
    /// OpenCommunicationPort.
    /// </summary>
    void PrepareCommunication()
    {
        fPortOpen = false;

        switch (Parameters.TypKomunikacnihoKanalu)
        {
            case 0:
            case 1:
                if (SeriovyPort == null)
                {
                    SeriovyPort = new SerialPort();
                    if (this.Parameters.Asynchronous)
                        SeriovyPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
                }

                // SerialPort rejects changes to PortName and some other settings while open, so
                // the port is closed before reconfiguring.
                SeriovyPort.Close();

                // read in values for the serial port object 
                SeriovyPort.DtrEnable = true;     // enable prepare to send
                SeriovyPort.RtsEnable = true;    // signal ready to receive data
                // The port is set to 8 data bits, no parity, one stop bit and no handshake; the
                // Enum.Parse calls yield Parity.None, StopBits.One and Handshake.None.
                SeriovyPort.DataBits = 8;
                SeriovyPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                SeriovyPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "One");
                SeriovyPort.Handshake = (Handshake)Enum.Parse(typeof(Handshake), "None");
                SeriovyPort.BaudRate = this.Parameters.Rychlost;
                SeriovyPort.PortName = this.Parameters.SeriovyPort;
                // A serial write blocks for at most 3000 ms before SerialPort throws a
                // TimeoutException.
                SeriovyPort.WriteTimeout = 3000;

                break;

            case 2: // IP
            case 3: // GPRS
                // Asynchronous mode uses a raw Socket read through ReceiveCallBack; synchronous
                // mode uses a TcpClient and also exposes its Socket as SocketTCP. Each is created
                // only when null, and ClosePort nulls them, so a fresh object replaces a closed
                // one that could not reconnect.
                if (Parameters.Asynchronous)
                {
                    if (SocketTCP == null)
                    {
                        // IP4 adresa, Stream sockets, protocol TCP
                        SocketTCP = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        SocketTCP.ReceiveBufferSize = 8192;
                        SocketTCP.UseOnlyOverlappedIO = true;
                        SocketTCP.SendTimeout = 3000;
                        SocketTCP.NoDelay = true;
                    }
                }
                else
                {
                    if (tcpClient == null)
                    {
                        tcpClient = new TcpClient(AddressFamily.InterNetwork);
                        SocketTCP = tcpClient.Client;
                        tcpClient.ReceiveBufferSize = 8192;
                        tcpClient.SendTimeout = 3000;
                        tcpClient.NoDelay = true;
                    }
                }

                break;
        }

        // ECB with no padding encrypts each 16-byte block independently, so any data passed
        // through it must be a multiple of 16 bytes long. A key index outside 0 to 7 throws here.
        if (Parameters.Kryptovat == true)
        {
            aesProvider = new AesCryptoServiceProvider();
            //Set Cipher Mode  ECB
            aesProvider.Mode = System.Security.Cryptography.CipherMode.ECB;
            //Padding Mode PaddingMode.None
            aesProvider.Padding = System.Security.Cryptography.PaddingMode.None;
            //Hex Key
            aesProvider.Key = byarrKey[Parameters.IDKryptovacihoKlice];
        }
    }


    /// <summary>
    /// Metoda je volána pouze v komunikačním threadu
    /// </summary>
    bool OpenCommunicationPort()
    {
        // Returns whether the channel can be used, opening it only when it is not already open or
        // connected, so calling it before every write costs little. Failures are reported as
        // ERROR_YES_NO messages and success as an OPEN message, both at 10 percent progress. Any
        // channel type other than 0 to 3 returns false.
        bool Result = false;

        switch (Parameters.TypKomunikacnihoKanalu)
        {
            case 0:
            case 1:
                if(!SeriovyPort.IsOpen)
                {
                    try
                    {
                        // The receive handler is attached just before opening and removed in
                        // ClosePort. In synchronous mode, reads instead wait up to
                        // Parameters.TimeOut milliseconds.
                        if (this.Parameters.Asynchronous)
                            SeriovyPort.DataReceived += handler;
                        else
                            SeriovyPort.ReadTimeout = Parameters.TimeOut;
                        SeriovyPort.Open();
                    }
                    catch (Exception)
                    {
                        BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, 
                            TYPEERRORCOMMUNICATION.ERROR_OPEN_PORT, (MemoryStream)null, (object)PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.ERROR_OPEN_PORT), false));
                    }

                    if (SeriovyPort.IsOpen)
                        BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.OPEN, TYPEERRORCOMMUNICATION.NONE, 
                            (MemoryStream)null, null));

                }              

                Result = SeriovyPort.IsOpen;

                break;

            case 2: // IP
            case 3: // GPRS
                if (this.Parameters.Asynchronous)
                {
                    if (!SocketTCP.Connected)
                    {
                        //........... Open Port
                        try
                        {
                               // The address is parsed as a literal IP, not resolved by name; a
                               // malformed string throws here and is reported like a failed
                               // connect.
                               SocketTCP.Connect(IPAddress.Parse(Parameters.IPAdresa), Parameters.SWPortData);
                        }
                        catch (Exception e)
                        {
                            BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO,
                                TYPEERRORCOMMUNICATION.EXCEPTION, (MemoryStream)null, (object)e)); 
                        }

                        if (SocketTCP.Connected)
                        {
                            BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.OPEN, TYPEERRORCOMMUNICATION.NONE, 
                                (MemoryStream)null,(object) null));

                            // Waits 200 ms after connecting before the first data is sent.
                            Thread.Sleep(200);
                        }
                    }
                    Result = SocketTCP.Connected;
                }
                else // synchronní
                {
                    if (!tcpClient.Connected)
                    {
                        //........... Open Port
                        try
                        {
                            tcpClient.Connect(IPAddress.Parse(Parameters.IPAdresa), Parameters.SWPortData);
                        }
                        catch (Exception e)
                        {
                            BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, 
                                TYPEERRORCOMMUNICATION.EXCEPTION, (MemoryStream)null, (object)e)); 
                        }

                        if (tcpClient.Connected)
                        {
                            netStreamTcpClient = tcpClient.GetStream();

                            BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.OPEN, TYPEERRORCOMMUNICATION.NONE, // copy data to BackgroundWorker user probram
                                (MemoryStream)null,(object)null));

                            Thread.Sleep(200);
                        }
                    }

                    // A synchronous channel counts as open only with a connected client and a
                    // stream that both reads and writes.
                    Result = (tcpClient.Connected && netStreamTcpClient != null && netStreamTcpClient.CanWrite && netStreamTcpClient.CanRead);
                }

                break;
        }

        return Result;
    }

    /// <summary>
    /// Closes whichever channel is configured; only SocketException is caught and reported, and
    /// other exceptions reach the caller.
    /// </summary>
    void ClosePort()
    {
        try
        {
            switch (Parameters.TypKomunikacnihoKanalu)
            {
                case 0:
                case 1:
                    if (this.SeriovyPort != null)
                    {
                        // The handler is detached first, and waitHandles[0] is then set so that a
                        // thread waiting for serial data wakes rather than waiting for bytes that
                        // cannot come.
                        this.SeriovyPort.DataReceived -= handler;
                        ((AutoResetEvent)waitHandles[0]).Set();
                        if (this.SeriovyPort != null)
                            SeriovyPort.Close();
                    }
                    break;
                case 2: // IP
                case 3: // GPRS
                    if (this.Parameters.Asynchronous)
                    {
                        // Takes the same lock as comPort_DataReceived.
                        lock (this)
                        {
                            if (this.SocketTCP != null)
                            {
                                if (SocketTCP.Connected)
                                {
                                    ((AutoResetEvent)waitHandles[1]).Reset();
                                    // Shutdown stops both directions, and the 200 ms pause comes
                                    // before Disconnect(false) and Close.
                                    SocketTCP.Shutdown(SocketShutdown.Both);
                                    Thread.Sleep(200);
                                    SocketTCP.Disconnect(false);
                                    SocketTCP.Close();
                                }
                                // Setting null makes the next PrepareCommunication build a new
                                // socket, since a closed Socket cannot be reused.
                                SocketTCP = null; // signal for closing port
                            }
                        }
                    }
                    else
                    {
                        if (tcpClient != null)
                        {
                            if (tcpClient.Connected)
                            {
                                Thread.Sleep(200);
                                tcpClient.Close();
                            }
                            if (netStreamTcpClient != null)
                                netStreamTcpClient.Close();
                            netStreamTcpClient = null;
                            tcpClient = null;
                        }
                    }
                    break;
            }
        }
        catch (System.Net.Sockets.SocketException e)
        {
            BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_EXCEPTION,
                                                        (MemoryStream)null, (object)e));
        }
    }

    
    /// <summary>
    /// SerialPort raises this event on a pool thread; the lock keeps it from running during the
    /// ClosePort socket section that holds the same lock. It reads all pending bytes into
    /// receiveChunk from offset 0 and signals only when at least one byte was read.
    /// </summary>
    void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        lock (this)
        {
            if (sender == null || !((SerialPort)sender).IsOpen || ((SerialPort)sender).BytesToRead <= 0)
                return;

            receivedChunkLength = (ushort)((SerialPort)sender).Read(receiveChunk, 0, ((SerialPort)sender).BytesToRead);
            if (receivedChunkLength > 0)
                ((AutoResetEvent)waitHandles[0]).Set();
        }
    }

    /// <summary>
    /// Completion callback for an asynchronous socket receive. EndReceive gives the byte count, and
    /// a count of 0 (peer closed) signals nothing. A SocketException zeroes the length and
    /// retriesLeft and still sets waitHandles[0], so the waiting thread wakes to find no data.
    /// </summary>
    void ReceiveCallBack(IAsyncResult asyncResult)
    {            
        try
        {
            if (SocketTCP == null || !SocketTCP.Connected)
                return;

            receivedChunkLength = (ushort)SocketTCP.EndReceive(asyncResult);
            if (receivedChunkLength > 0)
                ((AutoResetEvent)waitHandles[0]).Set();
        }
        catch (System.Net.Sockets.SocketException e)
        {
            receivedChunkLength = 0;
            retriesLeft = 0;
            ((AutoResetEvent)waitHandles[0]).Set();
            BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_EXCEPTION,
                                                                   (MemoryStream)null, (object)e));
        }
    }

    /// <summary>
    /// Completion callback for BeginDisconnect, which passes the socket as its state; setting
    /// waitHandles[1] matches the Reset done in ClosePort.
    /// </summary>
    void EndDisconnectSocket(IAsyncResult asynchrResult)
    {
        // AsyncResult arrives from BeginDisconnect();
        Socket objSocket = (Socket)asynchrResult.AsyncState;

        objSocket.EndDisconnect(asynchrResult);
        ((AutoResetEvent)waitHandles[1]).Set();  // when "operation completed" set mre to true = close port
    }

    /// <summary>
    /// Creates the per-ID log writer once, only when CreateFileCommunicationSN is set; if the file
    /// cannot be opened, the error is swallowed and no log is written.
    /// </summary>
    void GetDebugFileStream(uint ID)
    {
        FileStream fsZalranex = null;    

        if (this.Parameters.CreateFileCommunicationSN && swCommZalranex == null)        // aby se to nedělalo prolog a epilog message
        {
            try
            {
                fsZalranex = new FileStream(Functions.GetApplicationPath("LogMessageZalranex") +
                    @"\SN_Zalranex_" + ID.ToString() + ".txt", FileMode.OpenOrCreate, FileAccess.ReadWrite);
            }
            catch
            {
            }

            if (fsZalranex != null)
            // file exist
            {
                // set max. bytes size the file: 6 MB
                if (fsZalranex.Length > 6000000)
                {
                    MemoryStream tempms = new MemoryStream();
                    fsZalranex.Position = fsZalranex.Length - 5000000;
                    fsZalranex.CopyTo(tempms);
                    tempms.Position = 0;

                    fsZalranex.SetLength(0);
                    tempms.CopyTo(fsZalranex);
                }
                // The FileStream is closed and the file reopened through a StreamWriter in append
                // mode by name, so new lines follow the kept tail.
                fsZalranex.Close();

                swCommZalranex = new StreamWriter(fsZalranex.Name, true);
                if (swCommZalranex != null && swCommZalranex.BaseStream != null)   // Prolog for redirected message
                    swCommZalranex.Write(string.Format("*********************************** " +
                        DateTime.Now.ToString() + "; \r\n"));

                if (swCommZalranex != null && swCommZalranex.BaseStream != null
                    && strOut != null)
                    swCommZalranex.Write(strOut);     // dump accumulated string in buffer prior scene open a data file to write
                strOut = null;
            }
        }
    }

    /// <summary>
    /// Writes to both log writers when they have a base stream, and otherwise to the pending buffer
    /// as described at strOut.
    /// </summary>
    void LogRecData(String strRecData) 
    {

        if (swZalranex != null && swZalranex.BaseStream != null)
            swZalranex.Write(strRecData);

        if (swCommZalranex != null && swCommZalranex.BaseStream != null)
            swCommZalranex.Write(strRecData);
        else if (swCommZalranex != null && strOut != null)
            strOut += strRecData;
    }

    /// <summary>
    /// Takes the first idx characters of cs, keeps the low 8 bits of each as a byte and appends CR
    /// and LF. The result goes through WriteDataPort and is logged even if the write fails. The
    /// 16384-byte buffer limits idx to 16382.
    /// </summary>
    void LogOutData(string cs, int idx)
    {
        byte [] ByteArray = new byte[16384];
        int i = 0;
        for (; i < idx; ++i)
            ByteArray[i] = (byte)cs.ToCharArray(i, 1)[0];

        ByteArray[idx] = 0x0d;
        ByteArray[idx + 1] = 0x0a;
        WriteDataPort(ByteArray, idx + 2);
        LogRecData(Encoding.Default.GetString(ByteArray, 0, idx + 2));
    }


    // Funkce pro odesílání dat
    bool WriteDataPort(byte[] buffer, int nBytesToWrite)
    {
        // Opens the channel if needed and sends the first nBytesToWrite bytes; on failure to open,
        // it sets retriesLeft to -1 and returns false. Serial write errors, including the 3000 ms
        // timeout, are not caught here. TCP errors set retriesLeft to -1, are reported and return
        // false.
        bool Result = true;

        // must be here every time after disconnecting!
        if (!OpenCommunicationPort())
        {
            retriesLeft = -1;
            return false;
        }

        switch (Parameters.TypKomunikacnihoKanalu)
        {
            case 0:
            case 1:
                SeriovyPort.Write(buffer, 0, nBytesToWrite);
                break;

            case 2: // IP
            case 3: // GPRS
                if (this.Parameters.Asynchronous)
                {
                    try
                    {
                        SocketTCP.Send(buffer, nBytesToWrite, SocketFlags.None);
                    }
                    catch (System.Net.Sockets.SocketException e)
                    {
                        Result = false;
                        retriesLeft = -1;
                        BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_EXCEPTION,
                                                                (MemoryStream)null, (object)e));
                    }
                }
                else //synchronní
                {
                    try
                    {
                         // NetworkStream wraps socket failures in IOException, which is why this
                         // branch catches IOException and not SocketException.
                         netStreamTcpClient.Write(buffer, 0, nBytesToWrite); 
                    }
                    catch (IOException e)
                    {
                        Result = false;
                        retriesLeft = -1;
                        BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, TYPEERRORCOMMUNICATION.ERROR_EXCEPTION,
                                                                (MemoryStream)null, (object)e));
                    }
                }
                break;
        }
        return Result;
    }

    #endregion
}
}
