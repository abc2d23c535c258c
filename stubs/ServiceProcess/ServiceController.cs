// Stand-in for System.ServiceProcess.ServiceController: Mono throws NotImplementedException for it
// on Linux. It reaches the PowerBiosServer stand-in (stubs/PowerBiosServer) on 127.0.0.1, port
// POWERBIOSSERVER_PORT, in place of the Windows service control manager.
namespace System.ServiceProcess
{
    using System;
    using System.IO;
    using System.Net.Sockets;
    using System.Threading;

    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    public class ServiceController
    {
        public const int DefaultPort = 7420;

        public string ServiceName { get; set; }

        public static int Port
        {
            get
            {
                string port = Environment.GetEnvironmentVariable("POWERBIOSSERVER_PORT");
                return string.IsNullOrEmpty(port) ? DefaultPort : Convert.ToInt32(port);
            }
        }

        // Running waits until the service accepts a connection, Stopped until it no longer does.
        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            while (Accepts() != (desiredStatus == ServiceControllerStatus.Running))
            {
                Thread.Sleep(250);
            }
        }

        // Sends the command and returns once the service has handled it.
        public void ExecuteCommand(int command)
        {
            try
            {
                using (TcpClient client = new TcpClient("127.0.0.1", Port))
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()))
                {
                    writer.WriteLine(command);
                    writer.Flush();
                    reader.ReadLine();
                }
            }
            catch (SocketException e)
            {
                throw new InvalidOperationException("Cannot control " + ServiceName + " service on computer '.'.", e);
            }
        }

        private static bool Accepts()
        {
            try
            {
                using (new TcpClient("127.0.0.1", Port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
