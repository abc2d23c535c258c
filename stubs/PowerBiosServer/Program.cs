// Stand-in for the laptop's PowerBiosServer Windows service, which is not here. It keeps the two
// event logs the service owns, takes custom commands on 127.0.0.1:POWERBIOSSERVER_PORT (sent by
// the ServiceController stand-in), prints each as "command <n> <value>" and answers as the service
// does. Each line typed on standard input is written to OutLog: that is how a hotkey is pressed.
namespace PowerBiosServer
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.ServiceProcess;
    using System.Threading;

    static class Program
    {
        const string InLog = "PowerBiosServerLog";
        const string InSource = "PowerBiosServerSource";
        const string OutLog = "OutLog";
        const string OutSource = "PowerBIOSServer_Out";

        static readonly object Gate = new object();

        static void Main()
        {
            if (!EventLog.SourceExists(InSource))
                EventLog.CreateEventSource(InSource, InLog);
            if (!EventLog.SourceExists(OutSource))
                EventLog.CreateEventSource(OutSource, OutLog);
            EventLog.WriteEntry(InSource, "PowerBiosServer Start");

            EventLog outLog = new EventLog(OutLog);
            outLog.EntryWritten += OutLog_EntryWritten;
            outLog.EnableRaisingEvents = true;

            TcpListener listener = new TcpListener(IPAddress.Loopback, ServiceController.Port);
            listener.Start();
            new Thread(() => Listen(listener)) { IsBackground = true }.Start();
            Say("listening on port " + ServiceController.Port);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length > 0)
                    EventLog.WriteEntry(OutSource, line.Trim());
            }
            Thread.Sleep(Timeout.Infinite);
        }

        static void Say(string line)
        {
            lock (Gate)
            {
                Console.WriteLine(line);
                Console.Out.Flush();
            }
        }

        static void OutLog_EntryWritten(object sender, EntryWrittenEventArgs e)
        {
            if (e.Entry.Message == "LightShow Start")
            {
                ThreadPool.QueueUserWorkItem(delegate
                {
                    Thread.Sleep(1000);
                    EventLog.WriteEntry(OutSource, "Hotkey Star");
                });
            }
        }

        static void Listen(TcpListener listener)
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        StreamReader reader = new StreamReader(client.GetStream());
                        string line = reader.ReadLine();
                        if (line == null)
                            continue;
                        Execute(Convert.ToInt32(line));
                        StreamWriter writer = new StreamWriter(client.GetStream());
                        writer.WriteLine("done");
                        writer.Flush();
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }

        // The value of a command is the newest entry of PowerBiosServerLog, written just before it.
        static void Execute(int command)
        {
            string value;
            using (EventLog inLog = new EventLog(InLog))
            {
                EventLogEntryCollection entries = inLog.Entries;
                value = entries.Count == 0 ? "" : entries[entries.Count - 1].Message;
            }
            Say("command " + command + " " + value);
            if (command == 177)
            {
                if (value == "8" || value == "9")
                    EventLog.WriteEntry(OutSource, "Arg001^182");
                else if (value.Length == 1 && value[0] >= '0' && value[0] <= '7')
                    EventLog.WriteEntry(OutSource, "Arg001^181");
            }
        }
    }
}
