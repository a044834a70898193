/*
 * Sends a voice pack to a radio over a serial port as a series of CRC-checked frames. The caller
 * builds it with the pack bytes, calls LinkDevice to open the port and create the timers, and then
 * calls Doit, which runs HandShake and then Communication on the calling thread. Both loops poll
 * the port without blocking. They react to flagOverTime and flagReceivePackageOver, which the two
 * one-shot timers set from their own threads. Framed requests are built by LoadPackage in the
 * shared bufForData, which also keeps the last request for resending after a timeout. Progress
 * goes out through the object in ProgressUpdate.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
namespace BFVoicePackEditor
{
    public class ImportVoiceHelper
    {
        /// <summary>
        /// One-shot 1 s reply timeout for each request; its Elapsed sets flagOverTime, which the
        /// loops turn into a retry or a failure.
        /// </summary>
        private System.Timers.Timer overTimer;
        /// <summary>
        /// One-shot 30 ms silence timer that is restarted while bytes keep arriving, so its Elapsed
        /// marks the end of a reply frame.
        /// </summary>
        private System.Timers.Timer rxOverTimer;

        private const int ADDR_FONT = 0x10000;
        private const int ADDR_IMAGE = 0xC0000;
        private const int ADDR_IMAGE_UV21 = 0x100000;
        private const int ADDR_VOICE = 0xD0000;
        private static readonly uint MODELTYPE_JJCC8629;
        /// <summary>
        /// Raw ASCII text sent unframed at the start of HandShake, which then waits for a single
        /// 0x06 byte in answer.
        /// </summary>
        public string handshake = "PROGRAMCOLORPROU";
        private SerialPort port = null;

        private int indexModelType = 0;
        
        /// <summary>
        /// Payload of the framed CMD_HANDSHAKE request that opens Communication after the raw
        /// handshake has succeeded.
        /// </summary>
        private string STR_HANDSHAKE = "PROGRAM";
        /// <summary>
        /// State of the loops in HandShake and Communication; Doit sets it to Step_HandShake_Jump1,
        /// and a successful HandShake leaves it at Step_HandShake.
        /// </summary>
        private IMPORT_STEP comStep = IMPORT_STEP.Step_HandShake;
        /// <summary>
        /// Holds every framed request and the single bytes read while waiting for a header; a frame
        /// is 8 bytes longer than its payload, so 2048 bytes fit payloads of up to 2040.
        /// </summary>
        private byte[] bufForData = new byte[2048];
        /// <summary>
        /// Value of BytesToRead last seen while a reply is arriving; a change restarts rxOverTimer.
        /// </summary>
        private int byteOfPackage = 0; 

        /// <summary>
        /// Index of the 1024-byte block in the current write frame, sent in bytes 2 and 3, and the
        /// numerator of the progress percentage.
        /// </summary>
        private int packageID= 0;

        private Stream s_out = null;

        /// <summary>
        /// Device address sent in the erase and set-address frames; the handshake reply sets it to
        /// ADDR_VOICE.
        /// </summary>
        private int address = 0;

        /// <summary>
        /// Block count sent in the last two bytes of the erase frame, high byte first.
        /// </summary>
        private int blockOfErase = 0;

        /// <summary>
        /// totalPackages keeps the block count for the percentage, while cntPackages counts down
        /// once for each accepted write.
        /// </summary>
        private int totalPackages = 0; 
        private int cntPackages=0;
        private int packageLength = 0;

        /// <summary>
        /// Set by rxOverTimer when no byte has arrived for 30 ms, which ends a reply frame.
        /// </summary>
        private bool flagReceivePackageOver = false;

        private bool flagOverTime= false;
        /// <summary>
        /// Retries left for the current request; Doit and each accepted reply set it to 5, and each
        /// timeout uses one.
        /// </summary>
        private int countOverTime = 0;

        /// <summary>
        /// The constructor replaces this array with the caller's.
        /// </summary>
        private byte [] bufferVoicePack = new byte[1024*1024+192*1024];
        /// <summary>
        /// Number of pack bytes to send; the block count is this rounded up to whole 1024-byte
        /// blocks.
        /// </summary>
        private UInt32 byteOfData = 1024 * 1024 + 192 * 1024 ;

        private int progressValue = 0;
        private string progressText = "";
        private string progressTextHead = "";
        /// <summary>
        /// Receives percentages: 3 when the framed handshake is sent, a new value after each
        /// accepted write except the last, and 100 at the end.
        /// </summary>
        private ComInfoIssue progressUpdate = new ComInfoIssue();

        /// <summary>
        /// Keeps a reference to voicePack, not a copy, so the transfer sends what that array holds
        /// when the blocks are read; packSize sets how many of its bytes count.
        /// </summary>
        public ImportVoiceHelper( int indexModelType  , byte[] voicePack ,int packSize)
        {
            bufferVoicePack = voicePack;
            this.indexModelType = indexModelType;
            byteOfData = (UInt32)packSize;
        }

        /// <summary>
        /// Returns 1 when the port opens and -1 on any failure. Both timers are created here, so
        /// this must run before Doit.
        /// </summary>
        public int LinkDevice( string portName)
        {
            port = new SerialPort(portName);
            // 115200 baud, 8 data bits, one stop bit, no parity, with DTR and RTS raised.
            port.BaudRate = 115200;
            port.DataBits = 8;
            port.StopBits = StopBits.One;
            port.Parity = Parity.None;
            port.ReadBufferSize = 10240;
            port.WriteBufferSize = 10240;
            port.DtrEnable = true;
            port.RtsEnable = true;
            try
            {
                // If Open throws, for example for a busy or missing port, the catch returns -1 and
                // the timers are not created.
                port.Open();
                TimerInit();
                comStep = IMPORT_STEP.Step_HandShake;              
                return 1;                 
            }
            catch
            {
                return -1;
            }    
        }
        /// <summary>
        /// AutoReset is false on both timers, so each Start gives one Elapsed. rxOverTimer starts
        /// enabled and may set flagReceivePackageOver 30 ms later; OverTimer_Start and
        /// Step_Receive_1 clear it before a reply is collected.
        /// </summary>
        private void TimerInit()
        {
            overTimer = new System.Timers.Timer();
            overTimer.Elapsed += new ElapsedEventHandler(OverTimer_Elapsed);
            overTimer.Interval = 1000;         //执行间隔时间,单位为毫秒; 
            overTimer.AutoReset = false;      // 指定Timer只执行一次
            overTimer.Enabled = false;

            rxOverTimer = new System.Timers.Timer();
            rxOverTimer.Elapsed += new ElapsedEventHandler(RxOverTimer_Elapsed);
            rxOverTimer.Interval = 30; //执行间隔时间,单位为毫秒; 
            rxOverTimer.AutoReset = false;      // 指定Timer只执行一次
            rxOverTimer.Enabled = true; 
        }
        /// <summary>
        /// Runs on a timer thread; the polling loops read this flag and clear it.
        /// </summary>
        private void RxOverTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            flagReceivePackageOver = true; //串口接收超时，标记结束     
        }
        private void OverTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            flagOverTime = true; //串口接收超时，标记结束
        }

        public ComInfoIssue ProgressUpdate
        {
            get { return progressUpdate;  }
            set { progressUpdate = value; }
        }

        /// <summary>
        /// Each request gets five retries after its first timeout: the count is set again only when
        /// the handshake or a reply is accepted, as a retry may send its request through here.
        /// flagOverTime is not cleared here, only in the retry branches.
        /// </summary>
        private void OverTimer_Start()
        {
            overTimer.Start(); 
            flagReceivePackageOver = false;
        }
        /// <summary>
        /// Returns false if either phase fails. HandShake closes the port when it fails, and
        /// Communication closes it whether it fails or succeeds, so LinkDevice must run again
        /// before another Doit.
        /// </summary>
        public bool Doit()
        {
            // Step_HandShake_Jump1 starts the raw handshake. HandShake leaves comStep at
            // Step_HandShake, so Communication begins with the framed handshake.
            comStep = IMPORT_STEP.Step_HandShake_Jump1;
            countOverTime = 5;
            if( HandShake() == false) return false;
            if( Communication()== false ) return false;
            return true;
        }
        private readonly uint MODELTYPE = MODELTYPE_JJCC8629;
        private byte[] hSTable1 = { (byte)'P', (byte)'R', (byte)'O', (byte)'G',(byte)'R',(byte)'O',(byte)'M'}; 
        private byte[][] hStable2_ModelType = new byte[][] { new byte[]{ (byte)'H', (byte)'8', (byte)'0', (byte)'2',(byte)'U'} };
        private byte[] hSTable_Update = { (byte)'U', (byte)'P', (byte)'D', (byte)'A', (byte)'T', (byte)'E' };
        /// <summary>
        /// Sends the raw handshake text and polls for a single 0x06 byte, reading and dropping any
        /// other byte. Each second without 0x06 sends the text again, up to five times, and after
        /// that the port is closed and false is returned. On 0x06 it answers with one 'D' byte,
        /// stops the reply timer, restores five retries and pauses 100 ms before returning.
        /// </summary>
        public bool HandShake()
        {
            // buffer keeps the handshake bytes from the first send, so the retry branch can send
            // them again.
            byte[] buffer = new byte[1];
            while (true)
            {
                if (flagOverTime == false)
                {
                    switch (comStep)
                    {
                        case IMPORT_STEP.Step_HandShake_Jump1:
                            buffer = System.Text.Encoding.ASCII.GetBytes(this.handshake);
                            port.Write(buffer, 0, buffer.Length);
                            comStep = IMPORT_STEP.Step_HandShake_Jump2;                            
                            OverTimer_Start(); 
                            break;
                        case IMPORT_STEP.Step_HandShake_Jump2:
                            if (port.BytesToRead >= 1)
                            {
                                port.Read(bufForData, 0, 1);
                                if (bufForData[0] == 0x06) goto exit1;

                            }
                            break;
                    }

                }
                else
                {
                    if (countOverTime > 0)
                    {
                        countOverTime--;
                        flagOverTime = false;
                        if(comStep == IMPORT_STEP.Step_HandShake_Jump2)   port.Write(buffer, 0, buffer.Length); 
                        overTimer.Start(); 
                        flagReceivePackageOver = false;

                    }
                    else
                    {
                        goto exit2;
                    }
                }
            }
        exit1:

            bufForData[0] = (byte)'D';
            port.Write(bufForData, 0, 1);

            comStep = IMPORT_STEP.Step_HandShake;
            overTimer.Stop();
            countOverTime = 5;
            Thread.Sleep(100);     
            return true;


        exit2:
            port.Close();
            return false;
        }
        /// <summary>
        /// State machine: handshake, then erase, then set address, then 1024-byte writes, then the
        /// closing "Over" packet. A 'Y' reply moves to the next step, and any other valid reply
        /// ends the transfer as failed.
        /// </summary>
        public bool Communication()
        {
            
            // Offset in bufferVoicePack of the next 1024-byte block. It has already moved on when
            // a write times out, which is why a write is resent from bufForData and not rebuilt.
            int indexAddress = 0;
            while (true)
            {
                if (flagOverTime == false)
                {
                    switch (comStep)
                    {
                        case IMPORT_STEP.Step_HandShake: 
                            byte[] handShake = System.Text.Encoding.ASCII.GetBytes(this.STR_HANDSHAKE);  
                            // The payload is the 7 ASCII bytes of STR_HANDSHAKE, which gives a
                            // 15-byte frame.
                            packageLength = LoadPackage(COMMAND_TYPE.CMD_HANDSHAKE, 0, handShake.Length, handShake);
                            port.Write(bufForData, 0, packageLength);                       
                            OverTimer_Start();
                            comStep = IMPORT_STEP.Step_Receive_1;
                            progressText = "Handshake...";
                            progressValue = 3;
                            progressUpdate.IssueProgressValue(progressValue);
                            break;
                        case IMPORT_STEP.Step_SetFontAddress:
                        case IMPORT_STEP.Step_SetImageAddress:
                        case IMPORT_STEP.Step_SetVoiceAddress:
                            // The address goes out low byte first, unlike the frame header fields.
                            // Step_SetImageAddress is reached after the erase reply and
                            // Step_SetFontAddress after a set-address timeout; both send this same
                            // frame.
                            byte[] cmd_address = new byte[4];
                            cmd_address[3] = (byte)((address >> 24) & 0xff);
                            cmd_address[2] = (byte)((address >> 16) & 0xff);
                            cmd_address[1] = (byte)((address >> 8) & 0xff);
                            cmd_address[0] = (byte)(address & 0xff);

                            

                            packageLength = LoadPackage(COMMAND_TYPE.CMD_SETADDRESS, 0, cmd_address.Length, cmd_address);
                            port.Write(bufForData, 0, packageLength); 
                            OverTimer_Start();
                            comStep = IMPORT_STEP.Step_Receive_1;                          
                            break;
                        case IMPORT_STEP.Step_Erase:
                            // Fixed package ID for the erase frame, placed in bytes 2 and 3.
                            int packageIDErase = 0x4504;
                            // With ADDR_VOICE 0xD0000 and 0x13 blocks, the payload is 00 00 0D 00
                            // 00 13: the address low byte first, then the block count high byte
                            // first.
                            byte[] cmd_erase = new byte[6];
                            cmd_erase[3] = (byte)((address >> 24) & 0xff);
                            cmd_erase[2] = (byte)((address >> 16) & 0xff);
                            cmd_erase[1] = (byte)((address >> 8) & 0xff);
                            cmd_erase[0] = (byte)(address & 0xff);
                            cmd_erase[4] = (byte)((this.blockOfErase>>8)&0xff);
                            cmd_erase[5] = (byte)((this.blockOfErase) & 0xff);

                            packageLength = LoadPackage(COMMAND_TYPE.CMD_ERASE, packageIDErase, 6, cmd_erase);
                            port.Write(bufForData, 0, packageLength);  
                            OverTimer_Start();
                            comStep = IMPORT_STEP.Step_Receive_1;           
                            break;
                        // indexAddress is the next byte to send. Each block is copied before the
                        // bound is checked, so bufferVoicePack must extend at least 1024 bytes past
                        // the last block start.
                        case IMPORT_STEP.Step_Data:
                            byte[] cmd_data = new byte[ 1024];
                            Array.Copy(bufferVoicePack , indexAddress, cmd_data , 0, 1024);
                            // With byteOfData 3000, blocks start at 0, 1024 and 2048. The third
                            // accepted write brings cntPackages to zero and moves to Step_Over
                            // before indexAddress, then 3072, is compared here.
                            if (indexAddress <= byteOfData)
                            {
                                // Every write frame has a 1024-byte payload, so the last block can
                                // carry bytes past byteOfData; a data frame is 1032 bytes.
                                packageLength = LoadPackage(COMMAND_TYPE.CMD_WRITE, packageID, 1024, cmd_data); 
                                port.Write(bufForData, 0, packageLength);   
                                OverTimer_Start();
                                comStep = IMPORT_STEP.Step_Receive_1;
                                indexAddress += 1024;
                            }
                            else 
                            {
                                comStep = IMPORT_STEP.Step_Over;
                            }
                            break;
                        // Bytes before the frame header are read one at a time and dropped. Only
                        // index 0 of bufForData is overwritten, so the request's command in
                        // bufForData[1] survives for the retry branch.
                        case IMPORT_STEP.Step_Receive_1:
                            if (port.BytesToRead >= 1)
                            {
                                port.Read(bufForData, 0, 1);
                                if (bufForData[0] == (byte)COMMAND_TYPE.FRAME_HEADER)//Received the start code 
                                {
                                    comStep = IMPORT_STEP.Step_Receive_2;
                                    flagReceivePackageOver = false;
                                    // Bytes already waiting after the header are the baseline that
                                    // Step_Receive_2 compares against.
                                    byteOfPackage = port.BytesToRead; //Set current length in Buffer
                                    rxOverTimer.Start();   

                                }
                            }
                            break;
                        case IMPORT_STEP.Step_Receive_2:
                            if (flagReceivePackageOver)//receieve over
                            {
                                flagReceivePackageOver = false;
                                // The frame is read from index 1 of its own buffer, so reply[1]
                                // becomes the echoed command that the switch below uses, and
                                // bufForData keeps the request for the retry logic.
                                byte[] reply = new byte[bufForData.Length];
                                port.Read(reply, 1, port.BytesToRead);
                                // reply[0] is never filled, but AnalysisPackage reads only from
                                // index 1 on, the same layout that LoadPackage writes.
                                byte[] replyData = AnalysisPackage(reply);
                                if (replyData != null)
                                {
                                    overTimer.Stop();
                                    // An accepted frame stops the 1 s timer and gives the next
                                    // request five retries.
                                    countOverTime = 5;
                                    if (replyData[0] == (byte)'Y' && replyData.Length ==1)
                                    {

                                        // The echoed command chooses the next step: handshake
                                        // leads to erase, erase to set address, set address to
                                        // data, and each write leads to the next block or to
                                        // Step_Over.
                                        switch (reply[1])
                                        {
                                            case (byte)COMMAND_TYPE.CMD_HANDSHAKE:
                                                address = ADDR_VOICE;
                                                blockOfErase = 0x13;
                                                progressTextHead = "Uploading...";
                                                progressText = progressTextHead + progressValue.ToString()+"%";
                                                
                                                progressUpdate.IssueProgressValue(progressValue);
                                                packageID = 0;
                                                // Rounded up: 1245184 bytes give exactly 1216
                                                // blocks, and 3000 bytes give 2 plus 1 for the
                                                // remainder, so 3.
                                                cntPackages = (int)(byteOfData / 1024);
                                                if ((byteOfData % 1024) != 0) cntPackages++;
                                                totalPackages = cntPackages;
                                                comStep = IMPORT_STEP.Step_Erase;
                                                break;
                                            case (byte)COMMAND_TYPE.CMD_SETADDRESS:
                                                comStep = IMPORT_STEP.Step_Data;
                                                break;
                                            case (byte)COMMAND_TYPE.CMD_ERASE:

                                                comStep = IMPORT_STEP.Step_SetImageAddress;

                                                break;
                                            case (byte)COMMAND_TYPE.CMD_WRITE:
                                                cntPackages--;
                                                if (cntPackages == 0)
                                                {
                                                    comStep = IMPORT_STEP.Step_Over;
                                                }
                                                else
                                                {
                                                    packageID++;
                                                    // Integer percentage of blocks done: with 1216
                                                    // blocks, packageID 608 gives 50. The last write
                                                    // skips this step, and exit2 sends 100.
                                                    progressValue = packageID * 100 / totalPackages;
                                                    progressText = progressTextHead + progressValue.ToString()+"%";
                                                    progressUpdate.IssueProgressValue(progressValue);
                                                    comStep = IMPORT_STEP.Step_Data;
                                                }
                                                break;
                                        }

                                    }
                                    else goto exit3;
                                }
                                // A damaged reply is dropped: the reply timer goes on, and on its
                                // timeout the request is sent again.
                                else comStep = IMPORT_STEP.Step_Receive_1;
                            }
                            else//receive doesn't over
                            {
                                // While bytes keep arriving the 30 ms timer is restarted, so a
                                // frame ends only after 30 ms with no new byte.
                                if (byteOfPackage != port.BytesToRead)
                                {
                                    byteOfPackage = port.BytesToRead;
                                    rxOverTimer.Stop();
                                    rxOverTimer.Start();
                                }
                            }
                            break;
                        case IMPORT_STEP.Step_Over:  
                            goto exit2;                     
                    }
                }
                else
                {
                    if (countOverTime > 0)
                    {
                        countOverTime--;
                        flagOverTime = false;
                        // A timeout while waiting for a reply acts on the request named in
                        // bufForData[1]. Handshake, set-address and erase go back to their sending
                        // step, which rebuilds the frame and restarts the timer. A write frame is
                        // resent from bufForData as it is, because indexAddress already points
                        // past it. A timeout in any other step only uses up a retry, and with no
                        // retries left exit3 ends the transfer.
                        if (comStep == IMPORT_STEP.Step_Receive_1 || comStep == IMPORT_STEP.Step_Receive_2)
                        {
                            switch(bufForData[1])
                            {
                               
                                case (byte)COMMAND_TYPE.CMD_HANDSHAKE:
                                    comStep = IMPORT_STEP.Step_HandShake;
                                    break;
                                case (byte)COMMAND_TYPE.CMD_SETADDRESS:
                                    comStep = IMPORT_STEP.Step_SetFontAddress ; 
                                    break;
                                case (byte)COMMAND_TYPE.CMD_ERASE :
                                    comStep = IMPORT_STEP.Step_Erase  ;

                                    break;
                                case (byte)COMMAND_TYPE.CMD_WRITE:
                                    port.Write(bufForData, 0, packageLength);
                                    overTimer.Start();
                                    flagReceivePackageOver = false;
                                    comStep = IMPORT_STEP.Step_Receive_1;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        goto exit3;
                    }
                }
            }
        // Reached from Step_Over. No reply to the CMD_OVER frame is awaited; only 100 ms pass
        // before the port is closed.
        exit2:

            byte[] buffer = System.Text.Encoding.ASCII.GetBytes("Over");
            packageLength = LoadPackage(COMMAND_TYPE.CMD_OVER, 0, buffer.Length, buffer);  
            port.Write(bufForData, 0, packageLength);  
            progressValue = 100 ;
            progressUpdate.IssueProgressValue(progressValue);
            Thread.Sleep(100);
            port.Close();
            return true;

        // Failure path for a refused reply or for used-up retries.
        exit3:
            if (s_out != null) s_out.Close();
            port.Close();      
            return false;
            
        }

        /// <summary>
        /// Frame layout in bufForData: header byte, command, then package ID and payload length as
        /// two bytes each, high byte first, then the payload, then a two-byte CRC, high byte first,
        /// over everything after the header. It returns 8 plus the payload length, for example 1032
        /// for a data block.
        /// </summary>
        private int LoadPackage(COMMAND_TYPE cmd, int packageID, int len, byte[] dat)
        {
            bufForData[0] = (byte)COMMAND_TYPE.FRAME_HEADER;
            bufForData[1] = (byte)cmd;
            bufForData[2] = (byte)((packageID >> 8) & 0xFF);
            bufForData[3] = (byte)((packageID) & 0xFF);
            bufForData[4] = (byte)((len >> 8) & 0xFF);
            bufForData[5] = (byte)((len) & 0xFF);
            for (int i = 0; i < len; i++)
                bufForData[i + 6] = dat[i];
            // The CRC covers 5 + len bytes from index 1, that is, from the command through the
            // last payload byte.
            int crcTemp = CrcValidation(bufForData, 1, 5 + len);
            bufForData[6 + len] = (byte)((crcTemp >> 8) & 0xFF);
            bufForData[6 + len + 1] = (byte)((crcTemp) & 0xFF);
            return 6 + len + 2;
        }
        /// <summary>
        /// Returns the payload, or null when the length is zero, runs past the buffer or the CRC
        /// does not match.
        /// </summary>
        private byte[] AnalysisPackage(byte[] buffer)
        {
            // The length is read high byte first from indexes 4 and 5, as LoadPackage writes it.
            // With a 2048-byte reply buffer, the largest accepted length is 2040.
            int len = (buffer[4] << 8) + (buffer[5] & 0xFF);
            byte[] dat;
            if (len != 0 && 6 + len + 2 <= buffer.Length)
            {

                dat = new byte[len];
                for (int i = 0; i < len; i++)
                {
                    dat[i] = buffer[6 + i];
                }
                int crcTemp = (buffer[6 + len] << 8) + (buffer[6 + len + 1] & 0xFF);
                // Masked to 16 bits because CrcValidation keeps shifted-out bits above bit 15,
                // while the received CRC has only two bytes.
                int crcCompute = CrcValidation(buffer, 1, len + 5) & 0xFFFF;

                if (crcTemp != crcCompute)
                    dat = null;
            }
            else
            {
                dat = null;
            }
            return dat;
        }

        /// <summary>
        /// CRC-16 with polynomial 0x1021 and start value 0, taking each byte high bit first, which
        /// is the CRC-16/XMODEM form. Only bit 15 steers each shift, so bits collecting above bit
        /// 15 never change the low 16, which are the checksum. LoadPackage keeps those by taking
        /// two bytes, and AnalysisPackage by masking.
        /// </summary>
        private int CrcValidation(byte[] dat, int offset, int count)
        {
            int crc_reg = 0;
            int current;
            for (int i = 0; i < count; i++)
            {
                current = dat[i + offset];
                crc_reg = crc_reg ^ (current << 8);
                for (int j = 0; j < 8; j++)
                {
                    if ((crc_reg & 0x8000) == 0x8000)
                    {
                        crc_reg = (crc_reg << 1) ^ 0x1021;
                    }
                    else
                    {
                        crc_reg = crc_reg << 1;
                    }
                }
            }
            return crc_reg;

        }        
    }   
}
