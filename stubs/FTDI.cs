// STAND-IN for the USB adapter driver wrapper (FTD2XX_NET.FTDI) and the ignition-advance
// module behind it. Neither the driver nor the device can be had here. It holds only the members
// SerialCom calls. A module is attached while the environment variable PTO_MODULE names a readable
// module file: plain text, one key=value a line (serial, S00..S11, P01..P22, T00..T81, F00..F09);
// what the file leaves out is 0. Values written by the tool override the file for the rest of the run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK = 0,
            FT_DEVICE_NOT_FOUND
        }

        public class FT_DEVICE_INFO_NODE
        {
            public uint ID;
            public string SerialNumber;
        }

        public class FT_DATA_BITS
        {
            public const byte FT_BITS_8 = 8;
        }

        public class FT_STOP_BITS
        {
            public const byte FT_STOP_BITS_1 = 0;
        }

        public class FT_PARITY
        {
            public const byte FT_PARITY_NONE = 0;
        }

        public class FT_FLOW_CONTROL
        {
            public const ushort FT_FLOW_NONE = 0;
        }

        public class FT_EVENT_NOTIFICATION
        {
            public const uint FT_EVENT_RXCHAR = 1;
        }

        const uint MODULE_DEVICE_ID = 0x04038AA8;

        readonly object queueLock = new object();
        readonly StringBuilder rxQueue = new StringBuilder();
        readonly Dictionary<string, int> written = new Dictionary<string, int>();
        string openPath;
        EventWaitHandle rxEvent;
        bool isOpen;

        static string ModulePath()
        {
            string path = Environment.GetEnvironmentVariable("PTO_MODULE");
            return (!string.IsNullOrEmpty(path) && File.Exists(path)) ? path : null;
        }

        // Reads the module file; null when it cannot be read (module detached).
        static Dictionary<string, string> ReadModule(string path)
        {
            try
            {
                Dictionary<string, string> values = new Dictionary<string, string>();
                foreach (string line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                        values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
                return values;
            }
            catch (Exception)
            {
                return null;
            }
        }

        // The module file named by PTO_MODULE; null when the module is detached.
        static Dictionary<string, string> AttachedModule()
        {
            string path = ModulePath();
            return (path != null) ? ReadModule(path) : null;
        }

        FT_STATUS OpenStatus
        {
            get { return isOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_FOUND; }
        }

        public bool IsOpen
        {
            get { return isOpen; }
        }

        public FT_STATUS GetNumberOfDevices(ref uint devCount)
        {
            devCount = (ModulePath() != null) ? 1u : 0u;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            Dictionary<string, string> values = AttachedModule();
            if (values == null || devicelist.Length < 1)
                return FT_STATUS.FT_DEVICE_NOT_FOUND;
            string serial;
            values.TryGetValue("serial", out serial);
            devicelist[0] = new FT_DEVICE_INFO_NODE { ID = MODULE_DEVICE_ID, SerialNumber = serial ?? "" };
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenByIndex(uint index)
        {
            string path = ModulePath();
            if (index != 0 || path == null)
                return FT_STATUS.FT_DEVICE_NOT_FOUND;
            if (path != openPath)
                written.Clear();
            openPath = path;
            lock (queueLock)
                rxQueue.Length = 0;
            isOpen = true;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Close()
        {
            isOpen = false;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// The rate is ignored here, as are the arguments of SetDataCharacteristics,
        /// SetFlowControl, SetDTR, SetRTS and SetTimeouts; the FTDI driver applies them to the
        /// adapter, while this stub only reports whether it is open.
        /// </summary>
        public FT_STATUS SetBaudRate(uint baudRate)
        {
            return OpenStatus;
        }

        public FT_STATUS SetDataCharacteristics(byte dataBits, byte stopBits, byte parity)
        {
            return OpenStatus;
        }

        public FT_STATUS SetFlowControl(ushort flowControl, byte xon, byte xoff)
        {
            return OpenStatus;
        }

        public FT_STATUS SetDTR(bool enable)
        {
            return OpenStatus;
        }

        public FT_STATUS SetRTS(bool enable)
        {
            return OpenStatus;
        }

        public FT_STATUS SetTimeouts(uint readTimeout, uint writeTimeout)
        {
            return OpenStatus;
        }

        /// <summary>
        /// The event mask is ignored: this stub signals the handle only when Write queues a reply,
        /// whereas the driver signals it for the events the mask selects.
        /// </summary>
        public FT_STATUS SetEventNotification(uint eventMask, EventWaitHandle eventHandle)
        {
            rxEvent = eventHandle;
            return OpenStatus;
        }

        public FT_STATUS GetRxBytesAvailable(ref uint rxQueueBytes)
        {
            lock (queueLock)
                rxQueueBytes = (uint)rxQueue.Length;
            return OpenStatus;
        }

        /// <summary>
        /// Returns at once with whatever is queued, up to numBytesToRead, without waiting out the
        /// read timeout as the driver would.
        /// </summary>
        public FT_STATUS Read(out string dataBuffer, uint numBytesToRead, ref uint numBytesRead)
        {
            lock (queueLock)
            {
                int n = (int)Math.Min(numBytesToRead, (uint)rxQueue.Length);
                dataBuffer = rxQueue.ToString(0, n);
                rxQueue.Remove(0, n);
                numBytesRead = (uint)n;
            }
            return OpenStatus;
        }

        public FT_STATUS Write(string dataBuffer, int numBytesToWrite, ref uint numBytesWritten)
        {
            if (!isOpen)
                return FT_STATUS.FT_DEVICE_NOT_FOUND;
            numBytesWritten = (uint)numBytesToWrite;
            string reply = Answer(dataBuffer.Substring(0, numBytesToWrite));
            if (reply != null)
            {
                lock (queueLock)
                    rxQueue.Append(reply);
                if (rxEvent != null)
                    rxEvent.Set();
            }
            return FT_STATUS.FT_OK;
        }

        // The module: one request frame "*<" type, two-digit address, three-digit value, "#".
        // Without PTO_MODULE or a readable module file the module is gone: no reply.
        string Answer(string frame)
        {
            int address, value;
            if (frame.Length != 9 || !frame.StartsWith("*<") || frame[8] != '#'
                || !int.TryParse(frame.Substring(3, 2), out address) || !int.TryParse(frame.Substring(5, 3), out value))
                return null;
            Dictionary<string, string> values = AttachedModule();
            if (values == null)
                return null;
            char type = frame[2];
            string key = type + frame.Substring(3, 2);
            switch (type)
            {
                case 'Q':
                    return "*>Q00000#";
                case 'P':
                case 'T':
                    if (value != 999)
                        written[key] = value;
                    break;
                case 'S':
                case 'F':
                    break;
                default:
                    return null;
            }
            int stored;
            if (!written.TryGetValue(key, out stored))
            {
                string text;
                if (!values.TryGetValue(key, out text) || !int.TryParse(text, out stored))
                    stored = 0;
            }
            return "*>" + key + stored.ToString("000") + "#";
        }
    }
}
