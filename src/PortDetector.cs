/*
 * Has the signature of a BackgroundWorker DoWork handler. It opens each port name in the argument
 * array at 115200 baud and sends "$\n". The first port whose reply line contains "Grbl" is stored
 * in PortName; otherwise PortName keeps "None".
 */
using System;
using System.ComponentModel;
using System.IO.Ports;

class PortDetector
{
    // Fields
    public string PortName;

    // Methods
    public PortDetector()
    {
        this.PortName = "None";
    }

    public void DetectPort(object sender, DoWorkEventArgs e)
    {
        foreach (string str in (string[])e.Argument)
        {
            SerialPort port = new SerialPort(str) {
                ReadTimeout = 1500,
                BaudRate = 115200
            };
            try
            {
                port.Open();
            }
            catch (Exception )
            {
            }
            // A port that failed to open is skipped without being reported.
            if (!port.IsOpen)
            {
                continue;
            }
            port.Write("$\n");
            try
            {
                if (port.ReadLine().Contains("Grbl"))
                {
                    this.PortName = str;
                    break;
                }
            }
            catch (Exception )
            {
            }
            finally
            {
                port.Close();
            }
        }
    }
}
