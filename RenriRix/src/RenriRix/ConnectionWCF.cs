using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Management;
using System.Data;

namespace RenriRix
{
    static class ConnectionWCF
    {

        /// <summary>
        /// Finds the lan address of the pc
        /// </summary>
        /// <returns>Returns a list of ipv4 addresses where the first is the lan ip</returns>
        public static List<string> GetLanAddress()
        {
            List<string> ips = new List<string>();
             
            try
            {
                IPHostEntry host;
                host = Dns.GetHostEntry(Dns.GetHostName());
                foreach (IPAddress ip in host.AddressList)
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ips.Add(ip.ToString());
                        
                    }
                }
            }
            catch (Exception e)
            { }
            return ips;
            
        }
        public static IPAddress GetIP(String hostname)
        {
            try
            {
                IPHostEntry localipHEntry = Dns.GetHostEntry(hostname);
                /***Get local IP addresses***/
                IPAddress[] LocalIP = Dns.GetHostAddresses(hostname);
                IPAddress[] localIPs = localipHEntry.AddressList;

                //Select ipv4 address
                foreach (IPAddress ip in localIPs)
                {
                    if (ip.AddressFamily.ToString() == "InterNetwork")
                    {
                        return ip;
                    }
                }



            }
            catch (Exception e)
            { return null; }


            return null;
        }
        /// <summary>
        /// Finds all mac addresses and their cooresponding nic description
        /// </summary>
        /// <returns>Returns dictionary where key = MACaddress and value = NicDesc</returns>
        public static Dictionary<string, string> GetMacAddress()
        {
            Dictionary<string, string> MACaddresses = new Dictionary<string, string>();
            try
            {
               
                ManagementObjectSearcher searcher =
                  new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
                
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    if (queryObj["MACAddress"] == null) continue;
                    MACaddresses.Add( queryObj["MACAddress"].ToString(), queryObj["Description"].ToString());
                    
                }


             }
            catch (Exception e)
            {}

            return MACaddresses;
            
            
        }

        /// <summary>
        /// Puts an ip address on a specific network interface
        /// </summary>
        /// <param name="IP">The ip to add</param>
        /// <param name="subnetmask">The subnetmask to add</param>
        /// <param name="interfaceDesc">Description of the NIC to add the address to (can be retrieved from GetMacAdresses)</param>
        /// <returns>Success depending on if the interfaceDesc and IP are valid</returns>
        public static bool AddIP(string IP, string subnetmask, string interfaceDesc)
        {
            try
            {
                ManagementClass objMC = new ManagementClass("Win32_NetworkAdapterConfiguration");
                foreach (ManagementObject objMO in objMC.GetInstances())
                {
                    if (interfaceDesc != (objMO["Description"] as string)) continue;
                    ManagementBaseObject objParams = objMO.GetMethodParameters("EnableStatic");
                    objParams["IPAddress"] = new string[] { IP };
                    objParams["SubnetMask"] = new string[] { subnetmask };
                    ManagementBaseObject objSetIP = objMO.InvokeMethod("EnableStatic", objParams, null);
                    if ((uint)(objSetIP.Properties["ReturnValue"].Value) == 0)
                        return true;
                }

            }
            catch (Exception e)
            {}
            return false;
        }

        

        public delegate void MessageReceivedMsg(TcpClient tcpClient, byte[] receivedData);
        public enum Protocol { none, websocket, raw }
        public delegate void MessageReceivedData(byte[] receivedData);
        /// <summary>
        /// Connects to a tcp listener, sends data to it and hands the answer to the receiver.
        /// The data contents gets its structure depending on the protocol chosen.
        /// 
        /// Example of how to use sendData in page:
        /// byte[] frame;
        /// ConnectionWCF.sendData("203.0.113.10", 5002, frame, receiver, ConnectionWCF.Protocol.raw);
        /// 
        /// 
        /// Example of the receiver:
        /// Do soemthing(byte[] receivedData)
        /// {
        ///    if (receivedData == null) return;
        /// }
        /// 
        /// </summary>
        /// <param name="ip"> The address of the listener which will receive data.</param>
        /// <param name="port"> The port of the listener.</param>
        /// <param name="data"> The data to send.</param>
        /// <param name="DataMessage"> The method receiving the answer, or null when nothing could be exchanged.</param>
        /// <param name="protocol"> The protocol which will structure the data.</param>
        public static void sendData (string ip, int port, byte[] data, MessageReceivedData DataMessage, Protocol protocol = Protocol.none)
        {
            try
            {
                TcpClient client = new TcpClient();
                client.SendTimeout = 2000;
                client.ReceiveTimeout = 3000;
                client.BeginConnect(ip,port, new AsyncCallback((IAsyncResult re) =>
                {
                    TcpClient tcpCli = re.AsyncState as TcpClient;
                    try
                    {

                        if (tcpCli.Client == null)
                        {
                            DataMessage(null);
                            return;
                        }

                        if (tcpCli.Connected)
                        {
                            sendMessage(tcpCli, data, protocol);
                            byte[] receivedData = receiveData(tcpCli, protocol);
                            DataMessage(receivedData);
                            tcpCli.EndConnect(re);
                        }
                        else DataMessage(null);
                    }
                    catch (Exception er)
                    { DataMessage(null); }
                    finally
                    { tcpCli.Close(); }
                    
                }), client);

                
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Starts a tcp listener. A message listener thread will also be started. When data from 
        /// clients is received it is first structured and then sent back as a byte[] array to the 
        /// receiver.
        /// 
        /// Example of how to use the listener in page:
        /// TcpListener tcpListener = ConnectionWCF.setupListener(5002, receiver, ConnectionWCF.Protocol.raw);
        /// tcpListener.Stop();
        /// 
        /// Example of how to read and answer in the receiver:
        /// Do Something(TcpClient client, byte[] receivedData)
        /// {
        ///    ConnectionWCF.sendMessage(client, receivedData, ConnectionWCF.Protocol.raw);
        /// }
        /// </summary>
        /// <param name="port">The port number of the TCP port to set up to listen</param>
        /// <param name="DataMessage">The method that should be triggered when
        /// a client sends a message. The method must have the format
        /// (TcpClient client, byte[] receivedData).</param>
        /// <param name="protocol"> The protocol which will structure the data send from clients.</param>
        /// <returns>A reference to the TCP listener so that isn can be stopped when needed.</returns>
        public static TcpListener setupListener (int port, MessageReceivedMsg DataMessage, Protocol protocol = Protocol.none)
        {
            try
            {
                TcpListener listener = new TcpListener(IPAddress.Any, port);
                listener.Start();
                listener.BeginAcceptTcpClient(new AsyncCallback((IAsyncResult r) => waitForMessage(r, DataMessage, protocol)), listener);

                return listener;
                }
                catch (Exception e) { }
            
            return null;
        }

        /// <summary>
        /// The thread that listens for messages. This one is started using BeginAcceptTcpClient.
        /// 
        /// </summary>
        /// <param name="r">The status of the message listening thread.</param>
        /// <param name="receiverMethod">The method used for receiving and sending responses.</param>
        /// <param name="protocol"> The protocol which will structure the data send from clients.</param>
        private static void waitForMessage (IAsyncResult r, MessageReceivedMsg receiverMethod, Protocol protocol)
        {
            try
            {
                TcpListener listener = (TcpListener)r.AsyncState;

                //begin another listening thread. If this isnt done no new clients will be connectable for
                //data exchange
                listener.BeginAcceptTcpClient(new AsyncCallback((IAsyncResult res) => waitForMessage(res, receiverMethod, protocol)), listener);

                //Get client connection reference
                TcpClient client = listener.EndAcceptTcpClient(r);
                client.SendTimeout = 2000;
                client.ReceiveTimeout = 30000;

                //Reference the arrived data as a byte[]
                byte[] receivedData = receiveData(client, protocol);

                receiverMethod(client, receivedData);
            
            }
            catch (Exception e)
            { }
        }

        /// <summary>
        /// Sets up the data structure when sending data.
        /// 
        /// Example of how to send data when using ConnectionWCF:
        /// TcpClient client;
        /// byte[] frame;
        /// ConnectionWCF.sendMessage(client, frame, ConnectionWCF.Protocol.raw);
        /// </summary>
        /// <param name="client">The client to which the data should be sent</param>
        /// <param name="data">The data that should be sent</param>
        /// <param name="protocol">The protocol which will structure the data</param>
        public static void sendMessage(TcpClient client, byte[] data, Protocol protocol = Protocol.none)
        {
            NetworkStream ns = client.GetStream();

            switch (protocol)
            {
                case Protocol.websocket:

                    SHA1CryptoServiceProvider service = new SHA1CryptoServiceProvider();
                    byte[] acceptData = service.ComputeHash(data);
                    Array.Resize(ref data, data.Length + acceptData.Length);
                    Array.Copy(acceptData, 0, data,
                      data.Length - acceptData.Length, acceptData.Length);
                    byte[] guidData = Encoding.UTF8.GetBytes(WEBSOCKET_GUID);
                    Array.Resize(ref data, data.Length + guidData.Length);
                    Array.Copy(guidData, 0, data,
                      data.Length - guidData.Length, guidData.Length);
                    break;
                case Protocol.raw:
                    Array.Resize(ref data, data.Length + 1);
                    data[data.Length - 1] = 0xFC;
                    break;
            }

            ns.Write(data, 0, data.Length);
            ns.Flush();
        }


        static readonly string WEBSOCKET_GUID = "258EAFA5-E914-47DA-95CA-C5AB0DC85B11";
        static readonly int TIMEDELAY_MS = 2000;
        static readonly int HASHSPACE_SIZE = 20;
        /// <summary>
        /// Saves send data, decodes it from the protocol and returning it as a byte[] array.
        /// 
        /// Example how to use:
        /// TcpClient client;
        /// byte[] receivedData = ConnectionWCF.receiveData(client, ConnectionWCF.Protocol.raw);
        /// </summary>
        /// <param name="client">The client from which the data should be received</param>
        /// <param name="protocol">The protocol which will structure the data</param>
        /// <returns>Data gathered from data sent back from the listener. Return null if the
        /// websocket frame could not be validated.</returns>
        private static byte[] receiveData(TcpClient client, Protocol protocol = Protocol.none)
        {
            byte[] receivedData = new byte[0];

            try
            {
                NetworkStream ns = client.GetStream();
                byte[] partBuffer = new byte[client.ReceiveBufferSize];

                DateTime timer = DateTime.Now;

                do
                {
                    int Bytes = ns.Read(partBuffer, 0, partBuffer.Length);
                    if (Bytes <= 0) continue;
                    //When data is received reset the timer
                    timer = DateTime.Now;
                    Array.Resize(ref receivedData, receivedData.Length + Bytes);
                    Array.Copy(partBuffer, 0, receivedData,
                                receivedData.Length - Bytes, Bytes);


                    //If websocket frame break when the guid has arrived
                    if (protocol == Protocol.websocket)
                    {
                        if (receivedData.Length > WEBSOCKET_GUID.Length)
                        {
                            string compare = Encoding.UTF8.GetString(receivedData,
                                                               receivedData.Length - WEBSOCKET_GUID.Length,
                                                               WEBSOCKET_GUID.Length);
                            if (compare == WEBSOCKET_GUID) break;
                        }
                    }
                    //If raw frame then break loop when the end byte has arrived
                    else if (protocol == Protocol.raw && receivedData[receivedData.Length - 1] == 0xFC)
                        break;

                }
                //Wait until timeout has been reach until stop listening for data
                while ((DateTime.Now - timer).TotalMilliseconds <= TIMEDELAY_MS);
            }

            catch (Exception e) { }



            if (receivedData != null)
            {
                switch (protocol)
                {
                    case Protocol.websocket:

                        if (WEBSOCKET_GUID.Length + HASHSPACE_SIZE >= receivedData.Length)
                        {
                            receivedData = null;
                            break;
                        }

                        //Remove websocket frame and hashspace from the frame
                        Array.Resize(ref receivedData, receivedData.Length - WEBSOCKET_GUID.Length);
                        //Create a frame copy to enable hashspace calculations
                        byte[] check = new byte[HASHSPACE_SIZE];
                        //Save the hashspace from the frame
                        Array.Copy(receivedData, receivedData.Length - HASHSPACE_SIZE, check, 0, HASHSPACE_SIZE);
                        //Remove hashspace from the frame
                        Array.Resize(ref receivedData, receivedData.Length - HASHSPACE_SIZE);

                        //Do calculations of hashspace
                        SHA1CryptoServiceProvider service = new SHA1CryptoServiceProvider();
                        byte[] hashSpaceCalc = service.ComputeHash(receivedData);

                        //Compare the received hashspace and the calculated hashspace to validate the data

                        for (int i = 0; i < check.Length; i++)
                        {
                            if (check[i] != hashSpaceCalc[i])
                            {
                                receivedData = null;
                            }

                        }
                        break;
                    case Protocol.raw:
                        Array.Resize(ref receivedData, receivedData.Length - 1);
                        
                        break;
                }
            }
        
            return receivedData;

        }
    }
}
