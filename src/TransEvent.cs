/*
 * Defines the payload and delegate used to pass messages between the socket classes and the
 * screen. TransEventArgs carries text and an optional byte array, which stays null when DzPort's
 * one-argument HmiSend is used. IChatPeer lists the start, stop, connect, close and send members
 * whose signatures DzPort matches.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Net.Sockets;    // socket 통신 
using System.Net;			 // socket 통신
using System.Data.SqlClient;

namespace CLTS
{
    public class TransEventArgs : EventArgs
    {
        string strTransMsg;
        byte[] bytTransMsg;

        public TransEventArgs()
        {
        }

        public string TransMsg
        {
            get
            {
                return this.strTransMsg;
            }
            set
            {
                this.strTransMsg = value;
            }
        }

        public byte[] TransByte
        {
            get
            {
                return this.bytTransMsg;
            }
            set
            {
                this.bytTransMsg = value;
            }
        }
    }

	public interface IChatPeer   // connection 설정, close, send를 수행한다.
	{
        bool Start(string IPAddr, int PortNo);
        bool Stop();  
        void SocketConn();
        bool SocketConn(int intFlag);
        bool SocketClose();
        bool SocketSend(string message);
	}

    /// <summary>
    /// DzPort subscribes HmiRecv with this signature to EventTrans.transHmiDz.
    /// </summary>
    public delegate void TransEventHandler(TransEventArgs args);    // Delegate, Event들 정의
}
