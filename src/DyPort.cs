using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using System.Text.RegularExpressions;


namespace CLTS
{
    // LOGIC
    // 0. START  Thread Creation
    // 1. Thread ==> SocketConn() ==> Poretal Server  연결
    // 2. Connect(), Recv() Thread 발생
    // 3. Recv ==> 수신값 숫자 추출 후 Common.intDY 에 저장
    // 4. LogSend() ==> Log 화면 SEND

    // 
    // Cast Port Class
    // 
    public class DyPort
    {
        // Global variable
        private const string TASK = "Dy";       // DisplayBox
        private const int CONSTRCVSIZE = 100;    // 최초 수신버퍼크기

        // Class
        private Socket socket;
        public TcpClient m_Tcpc;

        string strLogMsg = "";                  // Log Message

        LogManage   log  = new LogManage();     // Log Manage Class

        Thread      m_Th       = null;          // Logic Thread
        bool        m_isRunning = false;
        bool        m_Connecting = false;        // Thread뛸때 사용
        bool        m_isStopped = false;         // Stop 호출 여부

        NetworkStream   m_Stream    = null;
        string          m_ServerIP  = null;      // Server IP Address
        int             m_ServerPort= 0;         // Server Port No

        string      strRcvBuf = null;            // Buffer Save Area
        int         intRcvSize = 128;            // Receive Size

        //
        //   생성자.
        //
        public DyPort()
        {
        }

        //
        //  Destructor
        //
        ~DyPort()
        {
            // The finalizer runs Stop, which closes sockets and aborts the connect thread.
            Stop();
        }

        public DyPort(Socket socket)
        {
            this.socket = socket;
        }

        //
        // DyPort Start Routine
        //
        public bool Start(string IPAddr, int PortNo)
        {
            try
            {
                // Start refuses a second call while running; m_isRunning is cleared only by
                // SocketClose.
                if (true == m_isRunning) return false;

                m_ServerIP = IPAddr;
                m_ServerPort = PortNo;
                m_isStopped = false;

                m_Th = new Thread(new ThreadStart(this.SocketConn));
                m_Th.IsBackground = true;
                m_Th.Start();
                // Set after the thread starts, so a call from the new thread could briefly see it
                // false.
                m_isRunning = true;

                return true;
            }
            catch (Exception ex)
            {
                strLogMsg = "Dy 통신 스레드 시작 Exception Message[" + ex.Message.ToString() + "] StackTrace[" + ex.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);

                return false;
            }
        }

        //
        //   DyPort Stop Routine
        // 
        public bool Stop()
        {
            m_isStopped = true;
            if (null != socket) socket.Close();

            if (null != m_Stream)
            {
                m_Stream.Close();
                m_Stream = null;
            }

            if (null != m_Tcpc)
            {
                m_Tcpc.Close();
                m_Tcpc = null;
            }

            if (null != m_Th)
            {
                m_Th.Abort();
                m_Th = null;
            }

            // Returns whether the port was running, and clears m_isRunning so Start can run again.
            if (false == m_isRunning) return false;
            m_isRunning = false;
            return true;

        }

        // 4.28.0 : 소켓 종료 함수
        public bool SocketClose()
        {
            try
            {
                // A socket that a failure already marked as not connected is closed as well.
                if (null != socket) socket.Close();

                if (null != m_Tcpc)
                {
                    m_Tcpc.Close();
                    m_Tcpc = null;
                }

                if (null != m_Stream)
                {
                    m_Stream.Close();
                    m_Stream = null;
                }
                strLogMsg = "Dy 소켓 종료!!";
                log.LogWrite(TASK, strLogMsg);

                // The status flag, both state flags and alarm 2010 are reset here, so this method
                // marks a disconnection for the whole program.
                Common.bDyStat = false;
                m_Connecting = false;
                m_isRunning = false;
                log.AlarmMsg("2010");
            }
            catch (Exception ex)
            {
                strLogMsg = "Dy 통신 Socket 종료 Exception Message[" + ex.Message.ToString() + "] StackTrace[" + ex.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }
            return true;
        }

        //
        //    서버 Connection
        //
        public void SocketConn()
        {


            // 이미 커낵션호출중..빠져나감
            if (m_Connecting == true)
                return;

            // 스레드에 의한 호출임.
            m_Connecting = true;

            // Retries every second until connected; the loop ends otherwise only on Stop or a
            // thread abort.
            while (false == m_isStopped)
            {
                try
                {

                    {
                        strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 시도";
                        log.LogWrite(TASK, strLogMsg);
                        // 접속 상황을 HMI로 Send함.
                        HmiSend(strLogMsg);

                        // socket creation
                        socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                        // 2. Server로 접속
                        socket.Connect(m_ServerIP, m_ServerPort); // Portal Server 에 접속함. Blocking Function

                        strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 성공";
                        log.LogWrite(TASK, strLogMsg);
                        log.AlarmMsg("2016");
                        Common.bDyStat = true;

                        // 3. 수신 Thread 실행
                        Thread _thread = new Thread(new ThreadStart(this.DyRecv));
                        _thread.IsBackground = true;
                        _thread.Start();
                    }


                    // Leaving the loop is the only path that clears m_Connecting back to false.
                    break;
                }

                catch (Exception e)
                {
                    strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 실패 Message[" + e.Message + "]";
                    log.LogErrorWrite(TASK, strLogMsg);
                    Common.bDyStat = false;
                    if (null != socket) socket.Close();
                    Thread.Sleep(1000);
                    continue;
                }

            }
            m_Connecting = false;

        }


        /// <summary>
        /// This overload always returns false and connects nothing.
        /// </summary>
        public bool SocketConn(int intFlag)
        {
            return false;
        }

        /**
         * DyRecv로직
         * <핵심로직>
         * 1. 받은 실수신값을 로그로 보내고 숫자만 추출해 Common.intDY 에 저장
         * 비고
         * <METHOD 명>
         * DyRecv()
         * LogSend()
         */
        /// <summary>
        /// RecvnHmiSend
        /// </summary>
        public void DyRecv()
        {
            try
            {

                while (socket.Connected == true)
                {
                    byte[] bytRcvCheck = new byte[intRcvSize];
                    int intRcvNotCheck = 0;
                    int intRcv = 0;                                       // 수신될 Byte Length

                    byte[] bytTmp = new byte[intRcvSize];
                    bool bOverflow = false;                               // 수신버퍼 초과 여부

                    while (true)
                    {
                        // One byte is read per call so the newline is found exactly and no bytes
                        // of the next line are consumed into this one.
                        intRcv = socket.Receive(bytTmp, 1, SocketFlags.None);
                        if (0 == intRcv)
                        {
                            // 상대측 연결 종료
                            throw new SocketException((int)SocketError.ConnectionReset);
                        }
                        // Once more than intRcvSize bytes arrive without a newline, writing
                        // restarts at index 0 and the whole line is flagged; the flag makes the
                        // loop below skip it, so a partly overwritten line is never parsed.
                        if (intRcvNotCheck >= bytRcvCheck.Length)
                        {
                            // 버퍼 초과 : 개행까지 버림
                            bOverflow = true;
                            intRcvNotCheck = 0;
                        }
                        Buffer.BlockCopy(bytTmp, 0, bytRcvCheck, intRcvNotCheck, intRcv);
                        // The newline byte itself is stored before the break, so in the second
                        // accepted shape index 13 holds it.
                        if ('\n' == Convert.ToChar(bytRcvCheck[intRcvNotCheck]))
                        {
                            break;
                        }

                        intRcvNotCheck += intRcv;
                    }

                    if (bOverflow) continue;
                    
                    string strRcvMsg = string.Empty;
                    // A frame is accepted only in one of two fixed shapes: '.' at index 8 with 'm'
                    // at index 13, or '.' at index 11 with the newline at index 13; any other line
                    // is dropped silently. Both shapes take the first 14 bytes, so a line shorter
                    // than 14 bytes leaves zeros from the fresh buffer in those positions.
                    if ('.' == Convert.ToChar(bytRcvCheck[8]) && 'm' == Convert.ToChar(bytRcvCheck[13]))
                    {
                        strRcvMsg = Encoding.Default.GetString(bytRcvCheck, 0, 14);
                    }
                    else if ('.' == Convert.ToChar(bytRcvCheck[11]) && '\n' == Convert.ToChar(bytRcvCheck[13]))
                    {
                        strRcvMsg = Encoding.Default.GetString(bytRcvCheck, 0, 14);
                    }
                    else continue;

                    // 4.31.5 : 로그에 기록
                    LogSend(strRcvMsg);
                    // 4.34.0 : 숫자만추출
                    strRcvMsg = Regex.Replace(strRcvMsg, @"\D", "");
                    // The raw value is mirrored or corrected in a local and written once, so no
                    // reader sees the intermediate raw value.
                    lock (this)
                    {
                        int intRcvDY = Convert.ToInt32(strRcvMsg);

                        // 25.01.07
                        if (Common.strLaserYDir.Equals("-"))
                        {
                            // MAX 에서 수신값을 뺀다.
                            intRcvDY = Common.intMaxDY - intRcvDY;
                            // 보정치 반영
                            Common.intDY = intRcvDY + Common.intLaserYRevision;
                        }
                        else
                            Common.intDY = intRcvDY + Common.intLaserYRevision;

                    }

                    // 4.28.0 : 수신 Count 초기화
                    Common.intDyRcvCnt = 0;

                }
            }
            catch (SocketException e)
            {
                strLogMsg = "Dy수신 SocketException Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                HmiSend(strLogMsg);
                SocketClose();
                // CONSTRCVSIZE is used here as a 100 ms pause before reconnecting, not as a buffer
                // size.
                Thread.Sleep(CONSTRCVSIZE);
                // Reconnect runs on this receive thread; SocketConn starts a new receive thread on
                // success, and this one then returns.
                SocketConn();
            }
            catch (IOException e)
            {
                strLogMsg = "Dy수신 IOException Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                HmiSend(strLogMsg);
                SocketClose();
                Thread.Sleep(CONSTRCVSIZE);
                SocketConn();
            }
            catch (Exception e)
            {
                strLogMsg = "Dy수신 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                HmiSend(strLogMsg);
                SocketClose();
                Thread.Sleep(CONSTRCVSIZE);
                SocketConn();
            }

        }

        //
        //    수신값핸들링 RcvMsgEdit()
        //        Paramter : 실제 수신값
        public void RcvMsgEdit(int intReadSize, string strRcvMsg)
        {
            int intCopyCnt = 0;
            int intCopyStart = 0;
            try
            {
                // 정상수신이 안된경우.. 스위프 수신버퍼가 맞지 않는경우
                // ex) SimpBre02@
                if (intReadSize < intRcvSize)
                {
                    strRcvBuf = "";
                    intRcvSize = 512;
                    return;
                }

                // 4.28.0 : 정상 수신된 수신값을 7(sizeof(fstart)자르기.
                if (-1 == strRcvMsg.IndexOf("m"))
                    strRcvMsg = strRcvMsg.Substring(strRcvMsg.IndexOf("."), 12);
                else
                    strRcvMsg = strRcvMsg.Substring(strRcvMsg.IndexOf("m"), 12);

                // 숫자에이외 제거
                strRcvMsg = Regex.Replace(strRcvMsg, @"\D", "");

                // 4.28.0 : 글로벌 환경변수(스위프값에 입력)에 셋팅, Display에서는 변수를 읽어서 출력만 한다.

                lock (this)
                {
                    Common.intDY = Convert.ToInt32(strRcvMsg);
                }

                // 4.28.0 : 수신 Count 초기화
                Common.intDyRcvCnt = 0;

                strRcvBuf += strRcvMsg;

                byte[] bytRcv = new byte[intReadSize];
                bytRcv = Encoding.Default.GetBytes(strRcvBuf);          // 원본
                intCopyCnt = bytRcv.Length;

                // The whole buffered text is sent to the screen.
                if (bytRcv.Length >= intCopyCnt)
                {
                    string str = "";
                    byte[] bytCpy = new byte[intCopyCnt];

                    str = Encoding.Default.GetString(bytRcv, intCopyStart, intCopyCnt);
                    bytCpy = Encoding.Default.GetBytes(str);

                    // 4.28.0 : 수신값을 Hmi 로 Send
                    HmiSend(str, bytCpy);
                }
                else
                {
                    intRcvSize = intCopyCnt - bytRcv.Length;
                }

                // Blocks the caller 300 ms after every processed message.
                Thread.Sleep(300);
            }

            catch (Exception e)
            {
                // 에러가 발생했을 경우 버퍼 지우기
                strRcvBuf = "";
                strLogMsg = "Dy수신편집 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }
        }

        //
        //    Hmi  한테 Send
        //        string  strMsg          SendMessage
        //        byte[]  bytMsg          SendMessage Byte
        //
        public void HmiSend(string strMsg, byte[] bytMsg)
        {
            TransEventArgs args = new TransEventArgs();
            args.TransMsg = strMsg;
            args.TransByte = bytMsg;
            EventTrans.OnTransDyHmi(args);
        }

        //
        //    Hmi  한테 Send
        //        Paramter : SendMessage
        public void HmiSend(string strMsg)
        {
            TransEventArgs args = new TransEventArgs();
            args.TransMsg = strMsg;
            EventTrans.OnTransDyHmi(args);
        }

        //
        //    Log  화면에 표시
        //        Paramter : SendMessage
        public void LogSend(string strMsg)
        {
            TransEventArgs args = new TransEventArgs();
            args.TransMsg = strMsg;
            EventTrans.OnTransDyLog(args);
        }
    }
}
