using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using HouseHeatingTerminal.Properties;
using System.Timers;
using System.Threading;
using HouseHeatingTerminal.Classes;

namespace HouseHeatingTerminal.Classes
{
    static partial class serialComm
    {
        /// <summary>
        /// Counts timer expiries. At zero the next expiry resends; at one or more it gives up. Every
        /// new wait (AckRQ) sets it back to zero; the resend's own wait is counted right after it.
        /// </summary>
        private static byte timeoutCount = 0;

        public static SerialPort _serialPort = new SerialPort();                                                            //Instanciram serijski port
        private static System.Timers.Timer timeoutTimer = new System.Timers.Timer();                                       //Instanciram vremenski interval
        /// <summary>
        /// Copy of the last full frame, resent byte for byte by Retransmit; null until the first
        /// SendData.
        /// </summary>
        private static byte[] lastMessage;

        //Zapis u serijski komunikacijski registar
        private struct SerialStatusRegister
        {
            /// <summary>
            /// All flags are static and shared by the calling thread, the receive handler and the
            /// timer thread.
            /// </summary>
            static public bool CONN;                                                                                 //Bit u registru koji oznacava ostvarenu konekciju s modulom
            static public bool ACK;                                                                                 //Bit u registru koji oznacava uspjesan upis podatka u serijski port
            static public bool ACKRQ;                                                                               //Bit u registru koji oznacava da se cekaju potvrde od modula
            static public byte ACKAddress;                                                                          //Adresa s koje se ocekuje potvrda
            static public byte connectedAddress;                                                                    //Adresa s koje se primaju poruke
            static public SCIRegAddress ACKRegAddress;                                                                  //Adresa registra s koje se ocekuje potvrda
            static public bool active;                                                                              //Bit u registru koji oznacava da se vrsi primanje serijske poruke
            static public bool TimeOut;
            static public bool waitingForAnswer;                                                                    //Bit u registru koji oznacava da se primaju podaci
        }

        public static void RingTerminal()                                                                               //Zvoni terminalu
        {
            // The terminal's reply (RING or a matching ACK) is what sets CONN; sending alone does
            // not.
            SendData(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), SCITask.RING, SCIRegAddress.NA, 0, null);
            AckRQ(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), SCIRegAddress.NA);
        }

        public static void DisconnectTerminal()                                                                         //Zatvara konekciju s terminalom
        {
            SendData(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), SCITask.LOCK, SCIRegAddress.NA, 0, null);
            // CONN is cleared right after LOCK is written, without waiting for the terminal's
            // reply.
            SerialStatusRegister.CONN = false;
            AckRQ(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), SCIRegAddress.NA);
        }

        public static ConnectionStatus OpenConn() //Metoda za otvaranje komunikacije s terminalom
        {
            if (!_serialPort.IsOpen)                                                                                    //Otvaram serijski port ako vec nije
            {
                try
                {
                    _serialPort.PortName = Settings.Default.SerialPort;                                                       //Ispisujem odabrani COM port
                    _serialPort.BaudRate = Convert.ToInt32(Settings.Default.BaudRate);                                        //Ispisujem podatak s postavkama komunikacije
                    // 8 data bits, no parity, one stop bit and no handshake; DTR and RTS are
                    // raised.
                    _serialPort.Parity = Parity.None;
                    _serialPort.StopBits = StopBits.One;
                    _serialPort.DataBits = 8;
                    _serialPort.Handshake = Handshake.None;
                    _serialPort.DtrEnable = true;
                    _serialPort.RtsEnable = true;

                    _serialPort.Open();                                                                                 //Otvaram serijski port
                    // Attached once per successful open; both close paths detach it again.
                    _serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);            //Interrupt rutina

                    // Interval in milliseconds from settings; AckRQ sets it again before every
                    // wait.
                    timeoutTimer.Interval = Convert.ToInt32(Settings.Default.timeoutInterval);                                //Interval koji provjerava jel isteklo cekanje s terminala
                    timeoutTimer.Elapsed += new System.Timers.ElapsedEventHandler(timeoutTimer_Elapsed);                //Isteklo cekanje pokrece se retransmit

                    if (_serialPort.IsOpen)
                    {
                        // The 500 ms pause gives the receive handler time to get the reply to RING
                        // and set CONN. A slower reply yields Error even if the link comes up
                        // later.
                        RingTerminal();                                                                                 //Po otvaranju serijskog porta nakon 500ms se salje zvoni terminalu
                        Thread.Sleep(500);

                        if (IsTerminalConnected())
                            return ConnectionStatus.Connected;
                        else
                            return ConnectionStatus.Error;
                    }
                    else
                        return ConnectionStatus.ConErr;
                }
                catch (UnauthorizedAccessException)
                {
                    throw new UnauthorizedAccessException();
                }
                catch (System.IO.IOException)
                {
                    throw new System.IO.IOException();
                }
                catch (InvalidOperationException)
                {
                    throw new InvalidOperationException();
                }
            }
            // A port that is already open also yields Error.
            return ConnectionStatus.Error;
        }

        private static void timeoutTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Expiries with no acknowledgement pending do nothing but still advance the counter.
            if (SerialStatusRegister.ACKRQ)
            {
                // The first expiry resends the last frame and re-arms the wait. A later one
                // reports a timeout, stops the timer and drops the wait.
                if (timeoutCount == 0)
                {
                    MainForm.NoAnswerTimeout();
                    Retransmit();
                }
                else if (timeoutCount >= 1)
                {
                    // TimeOut also ends the wait loop in CloseConn.
                    SerialStatusRegister.TimeOut = true;
                    timeoutTimer.Stop();
                    timeoutCount = 0;
                    MainForm.TimeoutOccured();
                    MainForm.refreshConnState();
                    SerialStatusRegister.ACKRQ = false;
                }
            }
            timeoutCount++;
        }

        public static bool IsSerialConnected()
        {
            return _serialPort.IsOpen;
        }
        public static bool IsTerminalConnected()                                                                        //Metoda koja provjerava stanje u registru od serijsko komunikacije
        {
            return SerialStatusRegister.CONN;
        }

        public static bool IsCommActive()
        {
            return SerialStatusRegister.active;
        }

        public static bool IsCommWaitingForAnswer()
        {
            return SerialStatusRegister.waitingForAnswer;
        }

        public static ConnectionStatus CloseConn()                                                                      //Metoda za prekid komunikacije s terminalom
        {
            if (SerialStatusRegister.CONN == true)
            {
                DisconnectTerminal();
            }

            // Busy-waits on flags set by the receive handler and the timer thread. The calling
            // thread is blocked until CONN drops or a timeout is flagged.
            do { }
            while (SerialStatusRegister.CONN == true && SerialStatusRegister.TimeOut == false);

            try
            {
                timeoutTimer.Stop();
                // Removing a freshly built delegate works because delegates compare equal by
                // target and method.
                timeoutTimer.Elapsed -= new System.Timers.ElapsedEventHandler(timeoutTimer_Elapsed);
                _serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                _serialPort.Close();

                if (!_serialPort.IsOpen)
                    return ConnectionStatus.Disconnected;
                else
                    return ConnectionStatus.Error;

            }
            catch (UnauthorizedAccessException)
            {
                return ConnectionStatus.Error;
            }
        }

        public static bool disconnectSerialPort()
        {
            try
            {
                // The port is closed only when no terminal connection is flagged; otherwise false
                // is returned and the port stays open.
                if (!IsTerminalConnected())
                {
                    timeoutTimer.Stop();
                    timeoutTimer.Elapsed -= new System.Timers.ElapsedEventHandler(timeoutTimer_Elapsed);
                    _serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    _serialPort.Close();

                    if (!_serialPort.IsOpen)
                        return true;
                    else
                        return false;
                }
            }
            catch (UnauthorizedAccessException)
            {
                throw new UnauthorizedAccessException();
            }

            return false;
        }

        public static void SendData(byte address, SCITask task, SCIRegAddress register, byte bytesToSend, byte[] dataToSend) //Slanje podataka serijskim putem
        {
            // Frame layout: [dst, src, task, register, count, header XOR], then count data bytes
            // and their own XOR. With no data the frame is 6 bytes.
            var serTXMessage = new byte[6 + bytesToSend];                                                                    //Definiram poruku za slanje dugu 6 byte-ova
            serTXMessage[0] = address;                                                                                       //Spremam dst adresu modula
            // Addresses are hex strings in settings; a value above FF makes Convert.ToByte throw
            // OverflowException.
            serTXMessage[1] = Convert.ToByte(Convert.ToInt32(Settings.Default.localAddress, 16));                                   //Spremam src adresu
            serTXMessage[2] = (byte)task;                                                                                   //Spremam oznaku zadatka
            serTXMessage[3] = (byte)register;                                                                               //Spremam adresu unutar modula
            serTXMessage[4] = bytesToSend;                                                                                   //Spremam broj podataka za slanje
            // The header checksum covers indexes 0 to 4 only.
            byte[] tempArrayCRC = (new List<byte>(serTXMessage).GetRange(0, 5)).ToArray();                                 //CRC dosadasnjih bytesova (od indexa 0 do 4)
            serTXMessage[5] = createCRC(tempArrayCRC);                                                                      //Spremam CRC na mjesto u polju

            // dataToSend needs at least bytesToSend items. It may be null only when bytesToSend is
            // 0.
            if (bytesToSend > 0)
            {
                int i = 0;
                for (; i < bytesToSend; i++)
                {
                    serTXMessage[6 + i] = dataToSend[i];                                                                     //Spremam podatke za slanje u poruku
                }
                // Example: 2 data bytes give an 8-byte array, resized to 9 so the data XOR lands
                // at index 8.
                System.Array.Resize(ref serTXMessage, 7 + bytesToSend);                                                     //Mijenjam velicinu polja kako bi ubacio CRC
                serTXMessage[6 + i] = createCRC(dataToSend);                                                                 //Spremam CRC na mjesto u polju
            }
            // Kept so that a NACK, an RTX or a timeout resends the identical bytes.
            lastMessage = serTXMessage;
            SendToSerial(serTXMessage);                                                                                     //Saljem podatke
        }

        public static void GetData(SCIRegAddress register)                                                                           //Saljem podatke za ocitanje s uredaja
        {
            SendData(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), SCITask.GET, register, 0, null);
            AckRQ(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), register);
        }

        public static void ResetTerminal()
        {
            ResetTerm(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)));
        }

        private static void ResetTerm(byte dstAddress)                                                                  //Resetiranje terminala
        {
            SendData(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), SCITask.RST, SCIRegAddress.NA, 0, null);
            AckRQ(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), SCIRegAddress.NA);
        }

        private static void SendToSerial(byte[] dataToSend)                                                             //Metoda koja ispisuje podatak u serijski port
        {
            // A write is dropped when the port is closed, but callers still arm the
            // acknowledgement wait.
            if (_serialPort.IsOpen)
            {
                _serialPort.Write(dataToSend, 0, dataToSend.Length);
            }
        }

        //Interrupt rutina serijskog porta //////////////////////////////////////////////////////////////////////////////////////
        private static void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on a SerialPort worker thread, not on the UI thread.
            byte[] serRXTemp = new byte[1], serRXMessage;
            SerialStatusRegister.active = true;
            bool gotSETANS = false;
            // Waits 100 ms so the rest of a frame has arrived before reading.
            Thread.Sleep(100);

            while (_serialPort.IsOpen && _serialPort.BytesToRead != 0)                                                          //Provjeravam da li je port otvoren
            {
                // Bytes other than the local address are consumed one at a time, which skips input
                // until a frame start.
                _serialPort.Read(serRXTemp, 0, 1);                                                                              //Provjeravam dali je adresa
                if (serRXTemp[0] == Convert.ToByte(Convert.ToInt32(Settings.Default.localAddress, 16)))
                {
                    serRXMessage = new byte[6];
                    serRXMessage[0] = serRXTemp[0];
                    // The header is 6 bytes: the address already read plus 5 more. Read may return
                    // fewer bytes than asked while the rest is still arriving.
                    for (int got = 1; got < 6 && _serialPort.IsOpen; )
                        got += _serialPort.Read(serRXMessage, got, 6 - got);                                                  //Saljem serRX u MUX

                    // A frame with a bad header XOR is dropped without a reply.
                    if (checkCRC(serRXMessage))                                                                                 //Provjeravam da li je crc dobar
                    {
                        //Konvertiranje argumenata u mux
                        byte srcAddress = serRXMessage[1];
                        SCITask task = (SCITask)serRXMessage[2];
                        SCIRegAddress registerAddress = (SCIRegAddress)serRXMessage[3];
                        byte dataBytes = serRXMessage[4];

                        switch (task)
                        {
                            case SCITask.RING:                                                                                  //RING - PC dobiva poruku od terminala da je spojen
                                RingAck(srcAddress);
                                break;
                            case SCITask.ACK:                                                                                   //ACK - PC dobiva poruku da je terminal dobio potvrdu o zvonjenju/RING
                                AckCheck(srcAddress, registerAddress);
                                break;
                            case SCITask.NACK:                                                                                  //NACK - PC dobiva poruku da od terminala da je doslo do pogreske i da je potrebno poslati poruku ponovno
                                Retransmit();
                                break;
                            case SCITask.RTX:                                                                                   //RTX - PC dobiva zahtjev da se ponovno pos
                                Retransmit();
                                break;
                            case SCITask.GET:                                                                                   //GET - PC dobiva poruku/zahtjev od terminala za nesto
                                SendERR(srcAddress, registerAddress);
                                break;
                            case SCITask.SET:                                                                                   //SET - PC dobiva poruku da se nesto u posljednjem mjerenju promijenilo pa je potrebno poslati zahtjev za čitanje tog podatka
                                // Only tasks flagged here have their payload read below.
                                gotSETANS = true;
                                break;
                            case SCITask.ANS:                                                                                   //ANS - PC dobiva poruku koja sadrzi podatak s modula
                                gotSETANS = true;
                                break;
                            case SCITask.RST:                                                                                   //RST - na poruku o restartu terminala potrebno je aktivirati se tako da upravljacki ili periferni moduli mogu sami sebe restartati
                                ResetSyst(srcAddress);
                                break;
                            case SCITask.LOCK:                                                                                  //LOCK - PC dobiva poruku kojom je terminal od njega zatražio prestanak komunikacije
                                Disconnect(srcAddress);
                                break;
                            case SCITask.DISCONN:                                                                               //DISCONN - PC dobiva poruku kojom mu terminal javlja da je odbio prihvatiti bilo kakvu poruku od strane drugih uređaja
                                SerialStatusRegister.CONN = false;
                                break;
                            case SCITask.SERGET:
                                gotSETANS = true;
                                break;
                            case SCITask.SERANS:
                                gotSETANS = true;
                                break;
                            case SCITask.SERSET:
                                gotSETANS = true;
                                break;
                            case SCITask.NA:                                                                                    //NA - PC dobiva poruku NA - Not available što bi trebalo dovesti do maksimalno 3 ponovna pokušaja slanja iste poruke kako bi se utvrdilo da li je nedostupnost slučajna
                                break;
                            case SCITask.ERR:
                                break;
                            default:
                                SendERR(srcAddress, registerAddress);
                                break;
                        }

                        //DATA
                        // The payload of other tasks stays in the buffer, and the outer loop then
                        // scans it for the local address.
                        if (dataBytes != 0)                                                                                     //Ako je drugi byte razlicit od 0 znaci da u poruci imamo podatak
                        {
                            if (gotSETANS)                                                                                      //Ako je task SETANS
                            {
                                // count data bytes plus the trailing data XOR.
                                serRXMessage = new byte[dataBytes + 1];                                                         //Ciscenje bufferra
                                for (int got = 0; got < dataBytes + 1 && _serialPort.IsOpen; )
                                    got += _serialPort.Read(serRXMessage, got, dataBytes + 1 - got);                            //Ucitavanje byte-va podataka
                                // A payload with a bad XOR is dropped without a reply.
                                if (checkCRC(serRXMessage))                                                                     //Provjera CRC-a podataka
                                {
                                    switch (task)
                                    {
                                        case SCITask.SET:                                                                       //Na primjer
                                            Set(srcAddress, registerAddress, dataBytes, serRXMessage);                          //SET prostorija 01.3 temperatura=>none
                                            break;
                                        case SCITask.ANS:                                                                       //Na primjer
                                            Ans(srcAddress, registerAddress, serRXMessage);                                     //ANS prostorija 01.3 temperatura=22.46
                                            break;
                                        case SCITask.SERGET:                                                                    //Na primjer
                                            SerGet(srcAddress, registerAddress, dataBytes, serRXMessage);                       //SERGET status=>none
                                            break;
                                        case SCITask.SERANS:                                                                    //Na primjer
                                            SerAns(srcAddress, registerAddress, dataBytes, serRXMessage);                       //SERANS senzori temperatura=255.12, vlaga=95
                                            break;
                                        case SCITask.SERSET:
                                            SendERR(srcAddress, registerAddress);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            SerialStatusRegister.active = false;
        }

        public static void SerSet(byte dataBytes, byte[] dataBuffer)
        {
            // dataBuffer must hold at least dataBytes bytes.
            SendData(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), SCITask.SERSET, SCIRegAddress.SERIALIZED, dataBytes, dataBuffer);
            AckRQ(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), SCIRegAddress.SERIALIZED);
        }

        private static void SerGet(byte srcAddress, SCIRegAddress registerAddress, byte dataBytes, byte[] dataBuffer)
        {
            // The PC holds no registers for the terminal to read, so a SERGET is answered as a GET.
            SendERR(srcAddress, registerAddress);
        }

        private static void SerAns(byte srcAddress, SCIRegAddress registerAddress, byte dataBytes, byte[] dataBuffer)
        {
            if (ConnCheck(srcAddress))
            {
                AckCheck(srcAddress, registerAddress);

                // The payload is a list of records, each a register id followed by its value. Ids
                // 4–23 take two value bytes and ids 24–30 take one. Example: {5, 22, 46, 24, 1}
                // holds register 5 = {22, 46} and register 24 = {1}.
                for (int i = 0; i < dataBytes; )
                {
                    if (dataBuffer[i] >= (byte)SCIRegAddress.LM75_1 && dataBuffer[i] <= (byte)SCIRegAddress.OFF_AVG_TEMP)
                    {
                        Program.GetWindow<MainForm>().measurementComplete(dataBuffer.Skip(i + 1).Take(2).ToArray(), (SCIRegAddress)dataBuffer[i]);
                        i += 3;
                    }
                    else if (dataBuffer[i] >= (byte)SCIRegAddress.SYST_TYPE && dataBuffer[i] <= (byte)SCIRegAddress.AUTOSW)
                    {
                        Program.GetWindow<MainForm>().statusGetComplete(dataBuffer.Skip(i + 1).Take(1).ToArray(), (SCIRegAddress)dataBuffer[i]);
                        i += 2;
                    }
                    else if (dataBuffer[i] >= (byte)SCIRegAddress.DAY_START_TIME && dataBuffer[i] <= (byte)SCIRegAddress.PUMP_DELAY_TIME)
                    {
                        Program.GetWindow<MainForm>().measurementComplete(dataBuffer.Skip(i + 1).Take(1).ToArray(), (SCIRegAddress)dataBuffer[i]);
                        i += 2;
                    }
                    else
                    {
                        // An unknown id stops parsing. Earlier records have already been
                        // delivered, and the ACK below is still sent.
                        SendERR(srcAddress, SCIRegAddress.SERIALIZED);
                        break;
                    }
                }
                Ack(srcAddress, SCIRegAddress.SERIALIZED);
            }
            else SendForbidden(srcAddress, SCIRegAddress.SERIALIZED);
        }

        public static void GetSerData(SCIRegAddress[] registerAddresses)
        {
            // The count travels in one byte, so at most 255 registers fit.
            byte[] dataBuffer = (from n in registerAddresses select (byte)n).ToArray();
            SendData(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), SCITask.SERGET, SCIRegAddress.SERIALIZED, (byte)dataBuffer.Length, dataBuffer);
            AckRQ(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), SCIRegAddress.SERIALIZED);
        }

        private static void RingAck(byte srcAddress)                                                                    //Nakon primitka poruke RING generira se ACK poruke kao odgovor
        {
            // A RING from the terminal ends any pending wait and makes its sender the connected
            // address.
            SerialStatusRegister.ACKRQ = false;
            SendData(srcAddress, SCITask.ACK, SCIRegAddress.NA, 0, null);                                               //ACK šaljem s adrese s koje mi je dolazio RING
            if (SerialStatusRegister.connectedAddress != srcAddress)
                SerialStatusRegister.connectedAddress = srcAddress;                                                     //Adresa s koje otpocinje konekcija
            SerialStatusRegister.CONN = true;
            SerialStatusRegister.ACK = true;
            SerialStatusRegister.waitingForAnswer = false;
        }

        private static void Ack(byte srcAddress, SCIRegAddress reg)                                                         //ACK primljen - cistim sve ACKRQ bitove
        {
            // Replies with ACK, clears the pending wait and stops the timer.
            SendData(srcAddress, SCITask.ACK, reg, 0, null);
            SerialStatusRegister.ACK = true;
            SerialStatusRegister.ACKRQ = false;
            SerialStatusRegister.waitingForAnswer = false;
            timeoutTimer.Stop();
        }

        private static void SendERR(byte dstAddress, SCIRegAddress device)
        {
            // Unlike SendForbidden, this arms an acknowledgement wait with a timeout.
            SendData(dstAddress, SCITask.ERR, device, 0, null);
            AckRQ(dstAddress, device);
        }

        private static void AckRQ(byte address, SCIRegAddress reg)
        {
            SerialStatusRegister.ACKAddress = address;
            SerialStatusRegister.ACKRegAddress = reg;
            SerialStatusRegister.ACKRQ = true;
            SerialStatusRegister.waitingForAnswer = true;
            timeoutCount = 0;
            // Every wait restarts the timer with a fresh interval.
            timeoutTimer.Interval = Convert.ToInt32(Settings.Default.timeoutInterval);
            timeoutTimer.Start();
        }

        private static void SendForbidden(byte dstAddress, SCIRegAddress device)
        {
            // Sends ERR without arming a wait, so no resend or timeout follows.
            SendData(dstAddress, SCITask.ERR, device, 0, null);                                                              //Ukoliko addresa s koje dolazi poruka nije ista kao adresa s koje prima poruke terminal šalje ERR
            SerialStatusRegister.waitingForAnswer = false;
        }

        private static void Retransmit()                                                                                //Koristi se lastMessage - posljednja poruka poslana s kojom se ponovo salje poruka jer u protivnom do sad poruka nije dosla
        {
            // Needs a prior SendData. The wait is re-armed from the resent frame's destination and
            // register.
            SendToSerial(lastMessage);
            AckRQ(lastMessage[0], (SCIRegAddress)lastMessage[3]);                                                        //Resetiti ce bitove, radi se update bitova za new AckRQ i timer.Start
        }

        private static void RTX(byte dstAddress, SCIRegAddress reg)                                                         //Retransmission request, šalje poruku za prestani slati - ponovo ću ti poslati
        {
            SendData(dstAddress, SCITask.RTX, reg, 0, null);
        }

        private static void Disconnect(byte srcAddress)                                                                 //Prekida komunikaciju - LOCK potvrđen
        {
            // A LOCK from another address gets FORBIDDEN and leaves the connection as it is.
            if (SerialStatusRegister.connectedAddress != srcAddress)
                SendData(srcAddress, SCITask.FORBIDDEN, SCIRegAddress.NA, 0, null);                                         //U slučaju da adresa nije ista kao adresa s koje zadnji puta primljena poruka generira se poruka FORBIDDEN
            else
            {
                if (SerialStatusRegister.connectedAddress == srcAddress)
                    SerialStatusRegister.connectedAddress = 0;
                SendData(srcAddress, SCITask.DISCONN, SCIRegAddress.NA, 0, null);
                SerialStatusRegister.CONN = false;
            }
            SerialStatusRegister.waitingForAnswer = false;
        }

        private static void ResetSyst(byte srcAddress)                                                                  //Resetira terminal, šalje se u slučaju potrebe
        {
            // Only the connected address may reset; RST from any other address gets no reply.
            if (ConnCheck(srcAddress))                                                                                      //Poziva ConnCheck - provjerava se adresa pošiljatelja da li se podudara s adresom koja se nalazi u registru konekcije
            {
                Disconnect(srcAddress);                                                                                     //U slučaju da su adrese iste prekinuti konekciju it clear svime
            }
        }

        private static bool ConnCheck(byte srcAddress)                                                                  //Provjerava dali se adresa s koje je primljena poruka podudara s posljednjom adresom
        {
            if (SerialStatusRegister.connectedAddress == srcAddress)
                return true;
            else
                return false;
        }

        private static bool AckCheck(byte srcAddress, SCIRegAddress reg)                                                        //Provjerava dali se adresa s koje je pristigla poruka podudara s adresom s koje se očekuje odgovor
        {
            // All three must match: the expected sender, the expected register and a pending wait.
            // A match also marks the connection as up.
            if (SerialStatusRegister.ACKAddress == srcAddress && reg == SerialStatusRegister.ACKRegAddress && SerialStatusRegister.ACKRQ == true)
            {
                SerialStatusRegister.ACKRQ = false; //Za ringAck
                SerialStatusRegister.CONN = true;
                SerialStatusRegister.connectedAddress = srcAddress;
                SerialStatusRegister.waitingForAnswer = false;
                timeoutTimer.Stop();
                return true;
            }
            else
            {
                return false;
            }
        }

        public static byte GetACKAddress()
        {
            return SerialStatusRegister.ACKAddress;
        }

        private static void Set(byte srcAddress, SCIRegAddress reg, byte bytes, byte[] data)                                    //Šalje se od uređaja kao odgovor na promijenjenu vrijednost jednog podatka - potrebno pročitati novi podatak
        {
            // Every incoming SET is answered with ERR and no wait is armed.
            SendForbidden(srcAddress, reg);
        }

        private static void Ans(byte srcAddress, SCIRegAddress reg, byte[] data)                                                //Šalje se od uređaja ii terminala kao odgovor na 'GET'
        {
            if (ConnCheck(srcAddress))
            {
                // The result is not used. Data from the connected address is accepted even when no
                // request for it is pending.
                AckCheck(srcAddress, reg);

                // Registers 4–10 are thermostat sensors, 11–23 rooms, 24–27 appliance states and
                // 28–30 other values. Any other register gets ERR.
                if (reg >= SCIRegAddress.LM75_1 && reg <= SCIRegAddress.HTU21D_HUM)
                {
                    //Senzori termostata - temperatura, vlaga
                    Ack(srcAddress, reg);
                    Program.GetWindow<MainForm>().measurementComplete(data, reg);
                }
                else if (reg >= SCIRegAddress.ROOM_TEMP && reg <= SCIRegAddress.OFF_AVG_TEMP)
                {
                    //Prostorije - temperatura, vlaga
                    Ack(srcAddress, reg);
                    Program.GetWindow<MainForm>().measurementComplete(data, reg);
                }
                else if (reg >= SCIRegAddress.SYST_TYPE && reg <= SCIRegAddress.AUTOSW)
                {
                    //Električni uređaji - Dobit će samo iststus pa neće biti Get.Update
                    Ack(srcAddress, reg);
                    Program.GetWindow<MainForm>().statusGetComplete(data, reg);
                }
                else if (reg >= SCIRegAddress.DAY_START_TIME && reg <= SCIRegAddress.PUMP_DELAY_TIME)
                {
                    //Ostali - kao što je getUnreadMess
                    Ack(srcAddress, reg);
                    Program.GetWindow<MainForm>().measurementComplete(data, reg);
                }
                else
                {
                    //Nema tog uređaja
                    SendERR(srcAddress, reg);
                }
            }
            else
                SendForbidden(srcAddress, reg);
        }

        public static float ConvertDataToValue(byte[] data)
        {
            // Two signed bytes hold the whole part and the hundredths, and both carry the sign.
            // Example: {22, 46} gives 22.46, and {254, 206} gives -2 + -0.50 = -2.5.
            return ((data[0] < 128 ? (float)data[0] : (float)(data[0] - 256)) + (data[1] < 128 ? (data[1] / 100.0f) : ((data[1] - 256) / 100.0f)));
        }

        public static byte[] ConvertValueToMessage(float value)
        {
            // Inverse of ConvertDataToValue; the fraction is rounded to whole hundredths. Example:
            // -2.5 gives {254, 206}. Between -1 and 0 the whole byte is 0 and the sign rides on
            // the fraction byte, so -0.5 gives {0, 206}.
            return new byte[2] {
                                    value > -1f ? (byte)(int)value : (byte)(256 - Math.Abs((int)value)),
                                    value >= 0f ? (byte)(int)Math.Round(Math.Abs(value - (int)value) * 100f) : (byte)(int)Math.Round(256f - Math.Abs(value - (int)value) * 100f)
                               };
        }

        public static bool ConvertDataToStatus(byte[] data)
        {
            // Any nonzero byte is true.
            return Convert.ToBoolean(data[0]);
        }

        public static byte[] ConvertStatusToMessage(bool value)
        {
            // true becomes 1 and false becomes 0.
            return new byte[1] { Convert.ToByte(value) };
        }

        //Provjera CRC-a
        private static byte createCRC(byte[] message)
        {
            // Plain XOR of all bytes. Example: {01, 02, 04} gives 07. An empty array throws.
            byte CRC = message[0];                                                                                          //CRC za prvi element polja podataka

            int data_len = message.Length;
            for (int num_byte = 1; num_byte < data_len; num_byte++)
            {
                CRC ^= message[num_byte];                                                                                    //XOR CRC-a i svih elemenata u polje
            }

            return CRC;
        }

        //Provjera CRC-a
        private static bool checkCRC(byte[] message)                                                                       //Šalje se CRC i polje s odgovarajčim elementa u polju
        {
            byte incCRC = 0;                                                                                                //Primljeni CRC
            int data_len = message.Length;                                                                                  //Duljina polja s elementima za koje računamo CRC
            // The last byte is the received XOR of all the bytes before it.
            incCRC = message[0];                                                                                            //CRC za prvi element polja podataka
            for (int num_byte = 1; num_byte < data_len - 1; num_byte++)
            {
                incCRC ^= message[num_byte];                                                                                 //XOR CRC-a i svih elemenata u polje
            }
            if (incCRC == message[data_len - 1])
                return true;
            else
                return false;
        }

        private static void SendUpdateTime()
        {
            byte[] timeToSend = new byte[7];
            // The year is sent as an offset from 2000; Convert.ToByte throws for years outside
            // 2000–2255.
            timeToSend[0] = Convert.ToByte(DateTime.Now.Year - 2000);
            timeToSend[1] = Convert.ToByte(DateTime.Now.Month);
            timeToSend[2] = Convert.ToByte(DateTime.Now.Day);
            // Monday is 1 and Sunday is 7, where .NET numbers Sunday as 0.
            timeToSend[3] = DateTime.Now.DayOfWeek != DayOfWeek.Sunday ? Convert.ToByte(DateTime.Now.DayOfWeek) : Convert.ToByte(7);
            timeToSend[4] = Convert.ToByte(DateTime.Now.Hour);
            timeToSend[5] = Convert.ToByte(DateTime.Now.Minute);
            timeToSend[6] = Convert.ToByte(DateTime.Now.Second);
            // Payload order: year, month, day, weekday, hour, minute, second.
            SendData(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), SCITask.SET, SCIRegAddress.CLOCK, 7, timeToSend);
            serialComm.SerialStatusRegister.ACKRQ = true;
            AckRQ(Convert.ToByte(Convert.ToInt32(Settings.Default.terminalAddress, 16)), SCIRegAddress.CLOCK);
        }

        public static void UpdateTime()
        {
            SendUpdateTime();
        }
    }
}
