using System.ComponentModel;
using System.IO.Ports;
using System.Threading;

namespace cncbox
{
    /// <summary>
    /// Streams G-code lines to the machine on engravingWorker, one line at a time, waiting for
    /// the machine's reply to each before the next.
    /// </summary>
    public class EngravingJob
    {
        private readonly SerialPort port = new SerialPort { BaudRate = 115200, ReadTimeout = 30000 };

        // True while the job is paused.
        public bool Paused;

        // The laser power line ("S<value>") sent again when a paused job resumes.
        public string PowerCommand = "";

        /// <summary>Sets the serial port the next run uses.</summary>
        public void SetPortName(string portName)
        {
            port.PortName = portName;
        }

        /// <summary>
        /// Worker handler: e.Argument holds the lines; each is sent without its "#index" and
        /// reported with the count sent so far and the whole line as user state.
        /// </summary>
        public void Run(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            string[] lines = (string[])e.Argument;
            port.Open();
            try
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    if (Paused)
                    {
                        Send("S0");
                        while (Paused && !worker.CancellationPending)
                        {
                            Thread.Sleep(20);
                        }
                        if (!worker.CancellationPending)
                        {
                            Send(PowerCommand);
                        }
                    }
                    if (worker.CancellationPending)
                    {
                        Send("S0");
                        Send("M5");
                        e.Cancel = true;
                        return;
                    }
                    Send(lines[i].Split('#')[0]);
                    worker.ReportProgress(i + 1, lines[i]);
                }
            }
            finally
            {
                port.Close();
            }
        }

        /// <summary>
        /// Sends one line and waits for an "ok" or "error" for each of its '\r'-separated
        /// commands.
        /// </summary>
        private void Send(string line)
        {
            port.Write(line + "\n");
            foreach (string command in line.Split('\r'))
            {
                if (command.Trim().Length == 0)
                {
                    continue;
                }
                string reply;
                do
                {
                    reply = port.ReadLine();
                }
                while (!reply.StartsWith("ok") && !reply.StartsWith("error"));
            }
        }
    }
}
