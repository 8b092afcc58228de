// Stand-in for the vendor library CFSerialClass's SerialIO.SerialPort, the serial port of the
// Windows CE terminal that Norvelia's Yazdir prints through. This machine has no such port or
// printer: the settings are only kept, and Output sends the bytes nowhere.
namespace CFSerialClass.SerialIO
{
    public class SerialPort
    {
        public int CommPort { get; set; }

        public int BitRate { get; set; }

        public int DataBits { get; set; }

        public bool RTSEnable { get; set; }

        public bool DTREnable { get; set; }

        public float StopBits { get; set; }

        public bool EnableOnComm { get; set; }

        public bool PortOpen { get; set; }

        public void Output(byte[] data)
        {
        }
    }
}
