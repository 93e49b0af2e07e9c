using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using System.Text.RegularExpressions;
namespace CLTS {
    /// <summary>
    /// Keeps one TCP link to the laser distance server, reads newline-ended frames and turns each
    /// valid frame into the crane travel position held in Common.intDX.
    /// </summary>
    public class DxPort
    {
        const string TASK = "Dx";                            //Log File Name
        string strLogMsg = "";                                //Log Message
        const int CONSTRCVSIZE = 100;
        int intRcvSize = 128;

        private Socket socket;
	    private LogManage log = new LogManage();
        /// <remarks>Dx Port Conn. Thread</remarks>
        private System.Threading.Thread m_Th = null;
        /// <remarks>True : 스레드 수행간 False : 스레드 중지</remarks>
        private bool m_isRunning = false;
        private bool m_Connecting = false;
        private bool m_isStopped = false;

        /// <remarks>TcpClient ref</remarks>
        public TcpClient m_Tcpc;
        private NetworkStream m_Stream = null;

        /// <remarks>Dx Port Socket IP addr.</remarks>
        private string m_ServerIP = null;
        /// <remarks>Dx Port Socket No</remarks>
        private int m_ServerPort = 0;
        private string strRcvBuf = null;
        /// <summary>
        /// 생성자
        /// </summary>
        /// 
        public DxPort(){}

        /// <summary>
        /// The finalizer calls Stop, so the socket and stream are closed and the thread aborted
        /// even if no caller stops this port.
        /// </summary>
        ~DxPort()
        {
            Stop();
        }

        public DxPort(Socket socket)
        {
            this.socket = socket;
 
        }
        /// <summary>
        /// Dx Port 쓰레드를 시작 한다.
        /// </summary>
        /// <param name="IPAddr">Dx Port Server IP addr</param>
        /// <param name="PortNo">Dx Port Server Port No</param>
        /// <returns>True : 성공  False : 스레드 진행중..</returns>
        public bool Start(string IPAddr, int PortNo)
        {
            try
            {
                // A second Start while a connect thread exists is refused and returns false
                // without touching the stored address.
                if (m_isRunning)
                    return false;

                m_ServerIP = IPAddr;
                m_ServerPort = PortNo;
                m_isStopped = false;

                m_Th = new System.Threading.Thread(new System.Threading.ThreadStart(SocketConn));
                m_Th.IsBackground = true;
                m_Th.Start();

                // The flag is set only after the thread has started, so a failed thread start
                // leaves Start callable again.
                m_isRunning = true;

                return true;
            }
            catch (Exception e)
            {
                strLogMsg = "Dx 통신 스레드 시작 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                return false;
            }
        }
        /// <summary>
        /// Dx Port 쓰레드를 종료 한다.
        /// </summary>
        /// <returns>True/False</returns>
        public bool Stop()
        {
            m_isStopped = true;
            //통신 Socket을 Close한다
            if(socket != null)
            socket.Close();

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
            //쓰레드를 종료한다
            if(m_Th !=null)
            m_Th.Abort();
            m_Th = null;

            //Thread 수행 여부
            if (m_isRunning == false) return false;
            m_isRunning = false;
            return true;
        }
        /// <summary>
        /// Dx 서버와 연결된 Socket을 Close 한다
        /// </summary>
        /// <returns>True/False</returns>
        public bool SocketClose()
        {
            try
            {
                //소켓 클로즈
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

                strLogMsg = "Dx 소켓 종료!!";
                log.LogWrite(TASK, strLogMsg);
                //Client Connection Stats
                Common.bDxStat = false;

                m_Connecting = false;
                m_isRunning = false;
                log.AlarmMsg("2010");

            }
            catch (Exception e)
            {
                strLogMsg = "Dx 통신 Socket 종료 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }
            
            return true;
        }
        /// <summary>
        /// Dx Port에 Server Socket Connect를 수행한다
        /// </summary>
        public void SocketConn()
        {
            // Only one connect loop may run at a time; a second caller returns at once and keeps
            // no socket.
            if (m_Connecting) return;

            m_Connecting = true;

            // Retries once per second until the connect succeeds or Stop is called, then hands
            // the socket to a new receive thread and ends.
            while (!m_isStopped)
            {
                try
                {
                    strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 시도";
                    log.LogWrite(TASK, strLogMsg);
                    HmiSend(strLogMsg);

                    socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    socket.Connect(m_ServerIP, m_ServerPort);
                    strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 성공";

                    log.LogWrite(TASK, strLogMsg);
                    log.AlarmMsg("2016");

                    Common.bDxStat = true;
                    // The receive thread is a background thread, so it does not keep the process
                    // alive on exit.
                    new Thread(DxRecv) { IsBackground = true }.Start();

                    break;
                }
                catch (Exception e)
                {
                    strLogMsg = "IP[" + m_ServerIP + "] PORT[" + m_ServerPort + "] 서버 접속 실패 Message[" + e.Message + "]";
                    log.LogErrorWrite(TASK, strLogMsg);
                    Common.bDxStat = false;
                    if (socket != null) socket.Close();
                    System.Threading.Thread.Sleep(1000);
                }
            }

            // SocketClose also clears this flag, which lets the receive error path below call
            // SocketConn again.
            m_Connecting = false;
        }

        public bool SocketConn(int intFlag)
        {
            return false;
            
        }
        /// <summary>
        /// Dx Socket Port Data를 수신한다.
        /// PC는 Data를 전송하고 HMI는 받아서 보여준다
        /// </summary>
        public void DxRecv()
        {
            try
            {
                //수신한 Buffer의 문자열
                while (socket.Connected)
                {
                    // "." 과 "m" 사이에는 Data가 들어가있다
                    byte[] bytRcvMsg = new byte[intRcvSize];
                    int intReadSize = 0;
                    int intTotalReadSize = 0;
                    byte[] bytBuffer = new byte[intRcvSize];
                    // Reads one byte per call until '\n'; the newline is copied in but the total
                    // is not advanced, so it sits at the index just past the frame body.
                    while (true)
                    {
                        //수신된 Data의 Size를 Return 한다
                        //Receive는 Blocking Mode로 호출 된다
                        intReadSize = socket.Receive(bytBuffer, 1, SocketFlags.None);
                        // Receive returns 0 only when the peer has closed the link; raising it as
                        // a SocketException sends it down the same close-and-reconnect path as a
                        // network error.
                        if (intReadSize == 0)
                            throw new SocketException((int)SocketError.ConnectionReset);
                        System.Buffer.BlockCopy(bytBuffer, 0, bytRcvMsg, intTotalReadSize, intReadSize);
                        if ('\n' == Convert.ToChar(bytRcvMsg[intTotalReadSize]))
                        {
                            break;
                        }
                        intTotalReadSize = intTotalReadSize + intReadSize;
                    }

                    string strRcvMsg = string.Empty;                    
                    // TCI X51Z 의 경우 
                    // 정상 8번째 자리( index [8] ) 에 ' . ' , 13번째 자리(index [13]) 에 ' m ' 확인 
                    if ('.' == Convert.ToChar(bytRcvMsg[8]) && 'm' == Convert.ToChar(bytRcvMsg[13]))
                    {
                        strRcvMsg = System.Text.Encoding.Default.GetString(bytRcvMsg, 0, 14);
                    }
                    // TCI K76Z 의 경우 
                    // 정상 11번째 자리( index [11] ) 에 ' . ' , 13번째 자리(index [13]) 에 ' \n ' 개행 코드 확인 
                    else if ('.' == Convert.ToChar(bytRcvMsg[11]) && '\n' == Convert.ToChar(bytRcvMsg[13]))
                    {
                        strRcvMsg = System.Text.Encoding.Default.GetString(bytRcvMsg, 0, 14);
                    }
                    // 그 외 형식은 무시한다
                    else
                    {
                        // Frames in any other layout are dropped without a log entry and leave
                        // Common.intDX unchanged.
                        continue;
                    }
                    LogSend(strRcvMsg);
                    // Removing every non-digit also removes the decimal point, so "0012.345m"
                    // becomes "0012345" and gives 12345.
                    strRcvMsg = Regex.Replace(strRcvMsg, @"\D", "");
                    // Common.intDX is read by other threads; the reading is corrected first and
                    // written once, so readers never see the uncorrected number.
                    lock (this)
                    {
                        int intRcvDX = Convert.ToInt32(strRcvMsg);
                        if (Common.strLaserXDir.Equals("-"))
                        {
                            // When the laser faces the other way the reading is mirrored against
                            // the full travel length and then offset. With intMaxDX 50000, a
                            // reading of 12000 and a correction of 30, the result is 38030.
                            intRcvDX = Common.intMaxDX - intRcvDX;
                            Common.intDX = intRcvDX + Common.intLaserXRevision;    
                        }
                        else
                            Common.intDX = intRcvDX + Common.intLaserXRevision;
                    }
                    // Resetting this counter marks that a valid frame has just arrived.
                    Common.intDxRcvCnt = 0;
                }
            }
            catch (SocketException e)
            {
                strLogMsg = "Dx수신 SocketException Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                // On a socket or stream error the link is closed, then after 100 ms (CONSTRCVSIZE)
                // the reconnect loop runs on this same receive thread.
                SocketClose();
                System.Threading.Thread.Sleep(CONSTRCVSIZE);
                SocketConn();
            }
            catch (IOException e)
            {
                strLogMsg = "Dx수신 IOException Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                SocketClose();

                System.Threading.Thread.Sleep(CONSTRCVSIZE);

                SocketConn();
            }
            catch (Exception e)
            {
                // Any other exception, such as an overlong line or a reading that does not
                // convert, is logged and the link is closed and reconnected the same way.
                strLogMsg = "Dx수신 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
                SocketClose();
                System.Threading.Thread.Sleep(CONSTRCVSIZE);
                SocketConn();
            }
        }
        /// <summary>
        /// Dx Port로 받은 Data를 편집한다.
        /// 개행코드를 분석하여 Data에서 삭제한다.
        /// HMI와 PC에서 Data를 송수신하기 위해서
        /// </summary>
        /// <param name="intReadSize">Dx Port System에서 읽어온 Data의 Size</param>
        /// <param name="strRcvMsg">Dx Port Client에서 HMI로 보낼 Data</param>
        public void RcvMsgEdit(int intReadSize, string strRcvMsg)
        {
            int intMsgSise = 0;
            int intMsgIndex = 0;
            try
            {
                //도막깎임 방지를 위해서 추가, 다음 Task의 위치를 Backup한다
                //다음 Message의 맨 앞으로 Index설정
                if (intReadSize < intRcvSize)
                {
                    strRcvBuf = "";
                    intRcvSize = CONSTRCVSIZE;
                    return;
                }
                //Data Dump 수행
                //문자에서 숫자만 Parsing 한다                                
                if (strRcvMsg.IndexOf("m") == -1)
                    strRcvMsg = strRcvMsg.Substring(strRcvMsg.IndexOf("."), 12);
                else
                    strRcvMsg = strRcvMsg.Substring(strRcvMsg.IndexOf("m"), 12);

                strRcvMsg = Regex.Replace(strRcvMsg, @"\D", "");
                lock (this)
                {
                    Common.intDX = Convert.ToInt32(strRcvMsg);
                }
                Common.intDxRcvCnt = 0;

                //Dx Port System에서 수신한 Data을 앞 Data와 붙인다                
                strRcvBuf += strRcvMsg;
                //Data Buffer로 Byte[]로 만든다
                byte[] bytRcvByte = new byte[intReadSize];
                bytRcvByte = System.Text.Encoding.Default.GetBytes(strRcvBuf);
                intMsgSise = bytRcvByte.Length;
                //해당 Data의 Size보다 적을 경우 더이상 수행하지 않는다
                if (bytRcvByte.Length >= intMsgSise)
                {
                    string iMsg = "";
                    byte[] bytSendMsg = new byte[intMsgSise];
                    iMsg = System.Text.Encoding.Default.GetString(bytRcvByte, intMsgIndex, intMsgSise);
                    bytSendMsg = System.Text.Encoding.Default.GetBytes(iMsg);
                    HmiSend(iMsg, bytSendMsg);
                }
                else
                {
                    this.intRcvSize = intMsgSise - bytRcvByte.Length;
                }
                System.Threading.Thread.Sleep(300);
            }
            catch (Exception e)
            {
                strRcvBuf = "";
                strLogMsg = "Dx수신편집 Exception Message[" + e.Message.ToString() + "] StackTrace[" + e.StackTrace.ToString() + "]";
                log.LogErrorWrite(TASK, strLogMsg);
            }
        }
        /// <summary>
        /// Dx Port Data를 HMI로 전송한다
        /// </summary>
        /// <param name="strMsg">전송 Data</param>
        /// <param name="bytMsg">전송 Data</param>
        public void HmiSend(string strMsg,byte[] bytMsg)
        {
            EventTrans.OnTransDxHmi(new TransEventArgs() { TransMsg = strMsg, TransByte = bytMsg});
        }
        /// <summary>
        /// Dx Port Data를 HMI로 전송한다
        /// </summary>
        /// <param name="strMsg">전송 Data</param>
        public void HmiSend(string strMsg)
        {
            EventTrans.OnTransDxHmi(new TransEventArgs() { TransMsg = strMsg });
        }
        /// <summary>
        /// Dx Port Data를 LOG load에 전송한다
        /// </summary>
        /// <param name="strMsg">전송 Data</param>
        public void LogSend(string strMsg)
        {
            EventTrans.OnTransDxLog(new TransEventArgs() { TransMsg = strMsg });
        }

    }
}
