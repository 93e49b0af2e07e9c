using System;
using System.Text;
using System.Net.Sockets;    // socket 통신
using System.Net;			 // socket 통신
using System.Threading;      // socket 통신

using System.IO;             // 파일 처리

namespace CLTS
{
    /// <summary>
    /// Client for the Dz laser sensor. Only `socket` carries traffic here. Each successful connect
    /// starts its own receive thread, and a failed send or read reconnects on the thread that
    /// failed.
    /// </summary>
    public class DzPort
    {
        private const string TASK = "Dz";
        /// <summary>
        /// Also used as the 100 ms pause before reconnecting after a send or receive failure.
        /// </summary>
        private const int CONSTRCVSIZE = 100;

        private Socket socket;
        public TcpClient m_Tcpc;
        private IPEndPoint iep;
        private string strLogMsg = "";

        private LogManage log = new LogManage();

        private Thread m_Th = null;
        private bool m_isRunning = false;
        private bool m_Connecting = false;
        private bool m_isStopped = false;

        private NetworkStream m_Stream = null;
        private String m_ServerIP = null;             // Init 시킨다.
        private int m_ServerPort = 0;

        private string strRcvBuf = null;
        /// <summary>
        /// Size of each frame buffer in DzRecv. If more bytes than this arrive before the next STX,
        /// the copy throws and the general catch reconnects.
        /// </summary>
        private int intRcvSize = 128;

         // 생성자와 소멸자
        public DzPort()
        {
            // Only this constructor subscribes HmiRecv, so an instance built from a Socket does
            // not forward screen messages.
            EventTrans.transHmiDz += new TransEventHandler(HmiRecv);
        }

        ~DzPort()
        {
            Stop();       // 메모리 해제
        } // destructor

        public DzPort(Socket socket)
        {
            this.socket = socket;      // DzPort class의 socket에 socket 대입함
        }

        public bool Start(string IPAddr, int PortNo)
        {
            try
            {
                // A second call while running returns false and starts no second connect thread.
                if (m_isRunning) return false;

                m_ServerIP = IPAddr;
                m_ServerPort = PortNo;
                m_isStopped = false;

                m_Th = new Thread(new ThreadStart(SocketConn));
                m_Th.IsBackground = true;
                // Returns as soon as the thread starts. The connection is made later by
                // SocketConn, which keeps retrying.
                m_Th.Start();                                // 접속 thread가 동작한다.
                m_isRunning = true;
                return true;
            }
            catch (Exception ex)
            {
                strLogMsg = "Dz 통신 스레드 시작 Exception Message[" + ex.Message.ToString() + "] StackTrace[" + ex.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                return false;
            }
        } // 쓰레드 스타트

        public bool Stop()
        {
            m_isStopped = true;
            if (socket != null)
                socket.Close();   // 소켓이 널이면 다음 명령으로 진행되지 않고 바로 아래의 명령으로 간다.
            if (m_Stream != null)
            {
                m_Stream.Close();
                m_Stream = null;
            }

            if (m_Tcpc != null)
            {
                m_Tcpc.Close();
                m_Tcpc = null;
            }

            if (m_Th != null)
            {
                // Only the connect thread is tracked; a receive thread ends on the closed socket
                // and, with m_isStopped set, does not reconnect.
                m_Th.Abort();
                m_Th = null;
            }

            // Reports whether Start ran since the last SocketClose, and clears m_isRunning so
            // Start can run again.
            if (!m_isRunning)
                return false;
            m_isRunning = false;
            return true;
        } // 쓰레드 stop

        public bool SocketClose()
        {
            // Any exception here skips the flag reset and alarm below; true is returned either
            // way.
            try
            {
                if (socket != null)
                    socket.Close();

                if (m_Tcpc != null)
                {
                    m_Tcpc.Close();
                    m_Tcpc = null;
                }

                if (m_Stream != null)
                {
                    m_Stream.Close();
                    m_Stream = null;
                }

                strLogMsg = "Dz 소켓 종료!!";
                log.LogWrite(TASK, strLogMsg);

                // 관련 상태 Flag 초기화
                Common.bDzStat = false;
                m_Connecting = false;
                // Clearing m_Connecting lets the SocketConn call that follows a failure start a
                // new connect loop.
                m_isRunning = false;

                // 장비 비상정지 시키고
                log.AlarmMsg("2010");
            }
            catch (Exception ex)
            {
                strLogMsg = "Dz 통신 Socket 종료 Exception Message[" + ex.Message.ToString() + "] StackTrace[" + ex.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                return true;
            }
            return true;
        }

        public void SocketConn()
        {
            // Keeps a second connect loop from starting while one is already retrying.
            lock (this)
            {
                if (m_Connecting) return;
                m_Connecting = true;
            }

            // Retries once a second with no attempt limit, so the calling thread stays here until
            // the sensor accepts or Stop is called.
            while (!m_isStopped)
            {
                try
                {
                    strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 시도";
                    log.LogWrite(TASK, strLogMsg);
                    HmiSend(strLogMsg);

                    // A fresh Socket for every attempt, so a socket whose Connect failed is never
                    // reused.
                    socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                    // 소켓연결 대상 서버의 IP와 PORT를 통신 대상지로 설정해 둔다.
                    socket.Connect(m_ServerIP, m_ServerPort);

                    strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 성공";
                    log.LogWrite(TASK, strLogMsg);
                    log.AlarmMsg("2016");

                    Common.bDzStat = true;

                    // 계속 Listening하기 위해, 따로 스레드를 생성해서 수행한다.
                    new Thread(new ThreadStart(DzRecv)) { IsBackground = true }.Start();
                }
                catch (Exception ex)
                {
                    strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 실패 Message[" + ex.Message + "]";
                    log.LogErrorWrite(TASK, strLogMsg);
                    Common.bDzStat = false;
                    if (socket != null) socket.Close();

                    Thread.Sleep(1000);
                    continue;
                }
                break;
            }
            m_Connecting = false;
        }

        public bool SocketConn(int intFlag)
        {
            return false;
        }

        public bool SocketSend(string sndMsg)
        {
            int len = sndMsg.Length;
            Byte[] sndByte = new Byte[len];
            // sndByte is replaced below. Encoding.Default is the ANSI code page, so the byte count
            // can differ from the string length.
            sndByte.Initialize();

            // While disconnected, or before Start has made a socket, the message is dropped and
            // false returned; nothing here tries to reconnect.
            if (socket != null && socket.Connected)
            {
                sndByte = Encoding.Default.GetBytes(sndMsg);
                try
                {
                    socket.Send(sndByte);
                    return true;
                }
                catch (Exception ex)
                {
                    strLogMsg = "DZ송신 Exception Message[" + ex.Message.ToString() + "] StackTrace[" + ex.StackTrace.ToString() + "]";
                    log.LogErrorWrite(TASK, strLogMsg);
                    HmiSend(strLogMsg);

                    // Reconnect runs on its own thread, so HmiRecv's caller does not wait for the
                    // sensor.
                    SocketClose();
                    Thread.Sleep(CONSTRCVSIZE);
                    new Thread(new ThreadStart(SocketConn)) { IsBackground = true }.Start();
                }
            }

            return false;
        }

        public void DzRecv()
        {
            Byte[] socData = new byte[intRcvSize];
            int intReadSize, intStartPos;
            Byte[] rcvByte = new Byte[intRcvSize];
            string strRet;

            try
            {
                // When Connected turns false the loop ends without closing or reconnecting.
                while (socket.Connected)
                {
                    socData = new byte[intRcvSize];     // 버퍼크기가 확장되면... Size 조절.
                    intReadSize = 0;
                    intStartPos = 0;
                    rcvByte = new Byte[intRcvSize];
                    // Reads one byte at a time until an STX (2) arrives. The buffer then holds
                    // everything after the previous STX, with the new STX last. The very first STX
                    // yields an empty body, which fails the ETX test.
                    do
                    {
                        intReadSize = socket.Receive(rcvByte, 1, SocketFlags.None);   // DZ는 1byte씩 받아 와야 끝
                        // 0 bytes means the sensor closed the link: reconnect as on a network error.
                        if (intReadSize == 0) throw new SocketException((int)SocketError.ConnectionReset);
                        Buffer.BlockCopy(rcvByte, 0, socData, intStartPos, intReadSize);
                        if (2 == Convert.ToChar(socData[intStartPos])) break;
                        intStartPos += intReadSize;
                    }
                    while (true); // STX 2 끝

                    strRet = string.Empty;                                          // data 초기화

                    strRet = Encoding.Default.GetString(socData, 0, 23);
                    // A valid body is 22 bytes with ETX (3) at index 22, and the 8 characters at
                    // 14..21 are the hex reading. Any other layout is skipped.
                    if (3 == Convert.ToChar(socData[22])) strRet = Encoding.Default.GetString(socData, 14, 8);
                    else continue;                                  // 정상 ETX인지 확인

                    // The log gets the raw hex text, before conversion and calibration.
                    LogSend(strRet);

                    // The reading is calibrated before intDZ is written, so no reader sees the
                    // uncalibrated value.
                    lock (this)
                    {
                        // Example: "000004D3" is 1235. With dblDZcal 1.5 and intLaserZRevision 10
                        // the result is 1852 + 10 = 1862, since 1852.5 rounds to even. Hex of
                        // 80000000 or above comes out negative.
                        int intRcvDZ = Convert.ToInt32(strRet, 16);
                        Common.intDZ = Convert.ToInt32(Convert.ToDouble(intRcvDZ) * Common.dblDZcal) + Common.intLaserZRevision;   // 값 보정
                    }
                    // Reset only after a frame passes the ETX check.
                    Common.intDzRcvCnt = 0;
                    
                }
            }
            catch (SocketException ssEx)
            {
                strLogMsg = "Dz수신 SocketException Message[" + ssEx.Message.ToString() + "] StackTrace[" + ssEx.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);

                // Close, pause 100 ms, then reconnect. The new connection starts its own receive
                // thread, and this one ends when SocketConn returns.
                SocketClose();
                Thread.Sleep(CONSTRCVSIZE);
                SocketConn();
            }
            catch (IOException ioEx)
            {
                strLogMsg = "Dz수신 IOException Message[" + ioEx.Message.ToString() + "] StackTrace[" + ioEx.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);

                SocketClose();
                Thread.Sleep(CONSTRCVSIZE);
                SocketConn();
            }
            catch (Exception ex)
            {
                // Other exceptions, such as a non-hex payload or an overlong frame, are logged and
                // the link is closed and reconnected the same way.
                strLogMsg = "Dz수신 Exception Message[" + ex.Message.ToString() + "] StackTrace[" + ex.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                SocketClose();
                Thread.Sleep(CONSTRCVSIZE);
                SocketConn();
            }
        }

        public void RcvMsgEdit(int intReadSize, string strRcvMsg)
        {
            int intBufLen = 0;
            int intStartPos = 0;

            try
            {
                // A read shorter than the expected size discards the accumulated text and resets
                // the expected size to 100.
                if (intReadSize < intRcvSize)
                {
                    strRcvBuf = "";
                    intRcvSize = CONSTRCVSIZE;
                    return;
                }

                // 숫자만 추출
                if(strRcvMsg.IndexOf("m")==-1)
                    strRcvMsg = strRcvMsg.Substring(strRcvMsg.IndexOf("."), 12);     
                else
                    strRcvMsg = strRcvMsg.Substring(strRcvMsg.IndexOf("m"), 12);     
                 
                // Keeps digits only, so "1.234" becomes "1234" and any sign or decimal point is
                // lost.
                strRcvMsg = System.Text.RegularExpressions.Regex.Replace(strRcvMsg, @"\D", "");

                lock (this)
                {
                    Common.intDZ = Convert.ToInt32(strRcvMsg);
                }

                // 수신 Count를 초기화한다.
                Common.intDzRcvCnt = 0;

                // Buffer에 현재 수신 메시지를 붙여준다.
                strRcvBuf = strRcvBuf + strRcvMsg;
                byte[] bytBuf = new byte[intReadSize];
                bytBuf = Encoding.Default.GetBytes(strRcvBuf);
                intBufLen = bytBuf.Length;

                if (bytBuf.Length >= intBufLen)
                {
                    string strTmpBuf = "";
                    byte[] bytTmpBuf = new byte[intBufLen];
                    strTmpBuf = Encoding.Default.GetString(bytBuf, intStartPos, intBufLen);
                    bytTmpBuf = Encoding.Default.GetBytes(strTmpBuf);

                    HmiSend(strTmpBuf, bytTmpBuf);
                }
                else
                {
                    intRcvSize = intBufLen - bytBuf.Length;
                }

                // Blocks the caller for 300 ms after each message.
                Thread.Sleep(300);        // 0.3초 후에 다시 확인
            }
            catch (Exception ex)
            {
                strRcvBuf = "";
                strLogMsg = "Dz수신편집 Exception Message[" + ex.Message.ToString() + "] StackTrace[" + ex.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }
        }

        public void HmiRecv(TransEventArgs args)
        {
            String strMsg = args.TransMsg;
            // Screen text goes to the sensor unchanged, and a failed send is ignored here.
            SocketSend(strMsg);
        }

        public void HmiSend(string strMsg, byte[] bytMsg)
        {
            TransEventArgs te = new TransEventArgs();
            te.TransMsg = strMsg;
            te.TransByte = bytMsg;
            EventTrans.OnTransDzHmi(te);
        }

        public void HmiSend(string strMsg)
        {
            TransEventArgs te = new TransEventArgs();
            te.TransMsg = strMsg;
            EventTrans.OnTransDzHmi(te);
        }

        public void LogSend(string strMsg)
        {
            TransEventArgs te = new TransEventArgs();
            te.TransMsg = strMsg;
            EventTrans.OnTransDzLog(te);
        }
    }
}
