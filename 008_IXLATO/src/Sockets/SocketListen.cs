/*
 * Runs a TCP listener on a background task that passes each received text message to a
 * caller-supplied handler and sends the handler's reply back to that client. The constructor
 * builds the task, Start runs it, and Cancel closes the listening socket to end it. A message may
 * begin with a "#DCS-DATA#LENGTH=n##" header giving its byte length. When the first connection
 * brings fewer bytes than that, the text is kept in a buffer shared across connections, and later
 * connections are appended until the length is reached.
 */
using System;
using System.Collections.Generic; 
using System.Linq;
using System.Net;
using System.Net.Sockets; 
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Threading;

namespace IXLATO.Sockets
{
    /// <summary>
    /// Socket监听器
    /// </summary>
    public class SocketListen
    {
        /// <summary>
        /// 操作
        /// </summary>
        public Func<string, string> HandleAction { get; set; }

        /// <summary>
        /// 监听端口
        /// </summary>
        public int Port;
        /// <summary>
        /// Built but not started by the constructor, so Start can run it only once per instance, as
        /// Task.Start throws on a second call.
        /// </summary>
        private Task task;
        /// <summary>
        /// Set by Listen and cleared by Cancel, which closes it to interrupt the blocking Accept.
        /// </summary>
        private Socket socket;
        /// <summary>
        /// 线程取消令牌
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>
        /// 构造
        /// </summary> 
        public SocketListen(int port, Func<string, string> handleAction = null)
        {
            this.Port = port;
            cts = new CancellationTokenSource();
            task = new Task(() =>
            {
                Listen(cts.Token);
            }
            , cts.Token);
            this.HandleAction = handleAction;
        }

        /// <summary>
        /// 监听
        /// </summary>
        /// <param name="token"></param>
        private void Listen(CancellationToken token)
        {
            // The token is checked only here, before binding; once the loop runs, only closing the
            // socket stops it.
            if (token.IsCancellationRequested)
            {
                return;
            }
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            IPEndPoint iep = new IPEndPoint(IPAddress.Any, this.Port);
            socket.Bind(iep);
            socket.Listen(this.Port);
            socket.ReceiveBufferSize = 1024 * 8;
            string bufferMsg = "";
            int dataLength = 0;
            // Matches the digits between "#DCS-DATA#LENGTH=" and "##"; for
            // "#DCS-DATA#LENGTH=10##hello" the value is "10".
            string pattern = "(?<=#DCS-DATA#LENGTH=)[\\d]*(?=##)";
            while (true)
            {
                // Connections are served one at a time, with a single Receive of at most 8192
                // bytes each, and closed after the reply.
                Socket newsocket = socket.Accept();
                try
                {
                    byte[] data = new byte[8192];
                    bool hasAll = true; 
                    int length = newsocket.Receive(data, data.Length, SocketFlags.None);
                    string msg = Encoding.UTF8.GetString(data, 0, length);
                    // A message with the header starts a new payload; one without it is treated as
                    // a continuation of the buffered one.
                    if (msg.StartsWith("#DCS-DATA#LENGTH="))
                    {
                        string value = System.Text.RegularExpressions.Regex.Match(msg, pattern).Groups[0].Value;
                        int parsedLength;
                        // A missing or negative length leaves the message unhandled, and the
                        // client is answered with "None".
                        if (!int.TryParse(value, out parsedLength) || parsedLength < 0)
                        {
                            hasAll = false;
                        }
                        else
                        {
                            dataLength = parsedLength;
                            msg = msg.Substring(msg.IndexOf("##") + 2);
                            // Compares bytes, not characters, because the length counts UTF-8
                            // bytes; with length 10 and body "hello" (5 bytes), the body is
                            // buffered and the client gets "None".
                            if (Encoding.UTF8.GetBytes(msg).Length < dataLength)
                            {
                                bufferMsg = msg;
                                hasAll = false;
                            }
                            else
                            {
                                // The payload is whole, so no later connection continues it.
                                bufferMsg = "";
                                dataLength = 0;
                            }
                        }
                    }
                    else
                    {
                        var bufferBytes = Encoding.UTF8.GetBytes(bufferMsg);
                        var allBytes = new byte[bufferBytes.Length + length];
                        bufferBytes.CopyTo(allBytes, 0);
                        Array.Copy(data, 0, allBytes, bufferBytes.Length, length);
                        bufferMsg = Encoding.UTF8.GetString(allBytes);
                        // If a later connection then sends "world", the buffer becomes 10 bytes,
                        // which is not below 10, so the handler receives "helloworld".
                        if (allBytes.Length < dataLength)
                        {
                            hasAll = false;
                        }
                        else
                        {
                            // The payload is whole: the handler gets it, and no later connection
                            // continues it.
                            msg = bufferMsg;
                            bufferMsg = "";
                            dataLength = 0;
                        }
                    }
                    string reponse = "";
                    if (HandleAction != null)
                    {
                        if (hasAll)
                        {
                            reponse = HandleAction(msg);
                        }
                    }
                    // An empty or null reply, a missing handler or an incomplete payload all send
                    // the literal "None", so every served client gets some answer.
                    if (!string.IsNullOrEmpty(reponse))
                    {
                        newsocket.Send(Encoding.UTF8.GetBytes(reponse));
                    }
                    else
                    {
                        newsocket.Send(Encoding.UTF8.GetBytes("None"));
                    }
                }
                catch (SocketException)
                {
                    // A client that resets its connection ends only its own exchange.
                }
                finally
                {
                    newsocket.Close();
                }
            }
        }

        /// <summary>
        /// 启动监听
        /// </summary>
        public void Start()
        {
            task.Start();
        }

        /// <summary>
        /// 取消监听
        /// </summary>
        public void Cancel()
        {
            // Closing the listening socket makes the blocked Accept throw; Accept sits outside the
            // try, so that exception leaves Listen and ends the task.
            if (socket != null)
            {
                socket.Close(); 
                socket = null;
            }
            if (cts != null)
            {
                // Cancelling the token only has an effect if the task has not yet begun Listen.
                cts.Cancel(); 
            }
        }
    }
}
