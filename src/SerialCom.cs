/*
 * Finds a USB serial adapter with a fixed FTDI device ID, opens it at 9600 8N1, pulses DTR and
 * then polls the connected module over it with fixed nine-character ASCII requests. A WinForms
 * timer scans for the device once a second, and a second timer ticking every 75 ms sends one
 * request at a time and copies the latest received values into frmMain's gauges and text boxes. A
 * BackgroundWorker waits on the driver's receive event and feeds raw text to receivedData, which
 * assembles "*...#" frames and stores the values in static fields that the timer reads.
 * SetFrmMainRef must run before Open, because Open and every later tick write to that form. Other
 * callers can pause the cycle with RequestForAltComs, send with WriteCommand and then poll the
 * *Received methods for the answer.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using FTD2XX_NET;
namespace PTO_Servicetool
{
    static class SerialCom
    {

        
        /// <summary>
        /// Only ever set back to true here, by ClearAllSysFlds.
        /// </summary>
        public static Boolean firstReadPar = true;                      // Do a read of parameters on data enter

        /// <summary>
        /// WinForms timers raise Tick on the UI thread, so their handlers can touch form controls
        /// directly; comDetectTimer drives device detection, timeOutTimer is declared only, and
        /// messageTimer drives polling and display refresh.
        /// </summary>
        static System.Windows.Forms.Timer comDetectTimer = new System.Windows.Forms.Timer();
        static System.Windows.Forms.Timer timeOutTimer = new System.Windows.Forms.Timer();
        static System.Windows.Forms.Timer messageTimer = new System.Windows.Forms.Timer();		

        static frmMain myFrmMainRef;

        static string comPortName = "";	// Naam van de Geselecteerde com poort
        static string cmdString = "";

        /// <summary>
        /// Receive buffer that grows across reads until a complete "*...#" frame is found or it
        /// passes 100 characters.
        /// </summary>
        static string rcvData = "";

        /// <summary>
        /// Each complete flag and its value pair is set by receivedData, cleared by WriteCommand
        /// before every send, and read by the matching *Received method.
        /// </summary>
        static bool recTadComplete = false;
        static string recTad = "";

        static bool recParComplete = false;
        static string recPar = "";

        static bool recDtcComplete = false;

        static bool recConfComplete = false;
        static string recConf = "";

        static string recDtc = "";

        static bool recIdComplete = false;
        static string recId = "";

        // ECU Version, Revision and Variant data
        static string softVersionPTO = "";
        /// <summary>
        /// -1 means not yet known; otherwise the three reply digits as a number, for example 102
        /// for version "1.02".
        /// </summary>
        public static int ptoVersion = -1;
        public static string lastVersionPTO = "";

        static string softVarPTO = "";
        public static int ptoVariant = -1;
        public static string lastVarPTO = "";

        // Received via serial data
        static UInt32 Revolutions = 0;
        static UInt32 mapValue = 0;
 
        static Int32 boardTemp = 0;

        static UInt32 sysState = 0;
        static UInt32 dtcCode = 0;
        static UInt32 toothGapRatio = 0;
        static UInt32 curAdvance = 0;

        static UInt32 subCnt = 0;

        public static bool mtrTpsToggle = false;
        /// <summary>
        /// Indexed by the state code from a status reply when it is below 8; entry 7 is shown while
        /// fields are cleared.
        /// </summary>
        static string[] sysStates = { "N/A", "SHUTDOWN", "WAKE-UP", "OPTIMIZING", "OPT-OFF", "OPT-STDBY", "FATAL ERR", "UNKNOWN" };

	// Timout voor:
	// het detecteren van communicatie	
        const int SYS_COM_TIMEOUT = 20;
        const int SYS_COM_SPEED   = 75;
	static int comAlive = SYS_COM_TIMEOUT;
	static int comCnt = 0;
	/// <summary>
	/// Allows only one outstanding poll request; a "&gt;S" reply, the watchdog reaching 10, a
	/// failed write or RequestForAltComs(false) sets it again.
	/// </summary>
	static bool sysValReady = true;	// Enable send comm. command
	static bool connected = false;

        /// <summary>
        /// Each status request is '*', '&lt;', 'S', a two-digit address, a "999" filler and '#';
        /// the reply carries the same address followed by a three-digit value.
        /// </summary>
        const string SYS_GET_RPM = "*<S00999#";
        const string SYS_GET_MAP = "*<S01999#";
        const string SYS_GET_VERSION = "*<S02999#";
        const string SYS_GET_ADV = "*<S03999#";
        const string SYS_GET_STATE = "*<S04999#";
        const string SYS_GET_CUR_DTC = "*<S05999#";
        const string SYS_GET_BRD_TEMP = "*<S06999#";
        const string SYS_GET_ADC = "*<S07999#";
        const string SYS_GET_SP_IO = "*<S08999#";
        const string SYS_GET_TH_CNT = "*<S09999#";
        const string SYS_GET_TGR = "*<S10999#";
        const string SYS_GET_VAR = "*<S11999#";
        
        // status a FTDI communicatie stack
        static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;

        static string ftdiSerial = "";

        static FTDI myFtdiDevice = new FTDI();

        /// <summary>
        /// Auto-reset event signalled by the FTDI driver when characters arrive; each successful
        /// WaitOne consumes one signal.
        /// </summary>
        static EventWaitHandle DataReceived = new EventWaitHandle(false, EventResetMode.AutoReset);
        static BackgroundWorker DataHandler = new BackgroundWorker();

        /// <summary>
        /// True only after both a version reply and a variant reply (or the fixed variant set for
        /// version 102) have been parsed.
        /// </summary>
        public static bool IsValidVersion()
        {
            return (ptoVariant != -1) && (ptoVersion != -1);
        }

        //Methods
        public static void SetFrmMainRef(frmMain frm)
        {
            myFrmMainRef = frm;
        }

        public static string GetComPort()
        {
            return comPortName;
        }

        /// <summary>
        /// Resets cached identity values and blanks the form's displays; it runs from Open and from
        /// the timer on the UI thread because it writes to controls.
        /// </summary>
        public static void ClearAllSysFlds()
        {
            softVarPTO = "";
            ptoVariant = -1;
            ptoVersion = -1;
            softVersionPTO = "";
            firstReadPar = true;
            // Reset teksten en displays
            myFrmMainRef.txtVersion.Text = "-";
            myFrmMainRef.handItem1.Value = 0;
            myFrmMainRef.mtrToerental.Refresh();
            myFrmMainRef.handItem2.Value = 0;
            myFrmMainRef.mtrTPS.Refresh();
        
            myFrmMainRef.txtBoardTemp.Text = "-";
            myFrmMainRef.txtSysState.Text = sysStates[7];
            myFrmMainRef.txtDtcCode.Text = "";
            myFrmMainRef.txtSoftVar.Text = "-";
            myFrmMainRef.txtToothGapRatio.Text = "-";
            myFrmMainRef.txtCurAdvance.Text = "0";
        }

        /// <summary>
        /// Opens nothing itself: it wires the handlers and enables comDetectTimer, whose first tick
        /// about a second later finds and opens the device and starts the worker.
        /// </summary>
        public static void Open()
        {
            DataHandler.WorkerSupportsCancellation = true;
            DataHandler.DoWork += new DoWorkEventHandler(DataHandler_DoWork);
            messageTimer.Tick += new EventHandler(messageTimerHandler);
            messageTimer.Enabled = false;

            comDetectTimer.Interval = 1000;
            comDetectTimer.Tick += new EventHandler(comDetectTimer_Tick);
            comDetectTimer.Enabled = true;

            myFrmMainRef.toolStripStatusLabel2.Text = "";
            myFrmMainRef.toolStripStatusLabel1.Text = "OFF LINE";
            ClearAllSysFlds();
        }

        /// <summary>
        /// Applies baud rate, 8N1 framing and no flow control in order, stopping at the first step
        /// that does not return FT_OK and returning that status; 0x11 and 0x13 are the ASCII
        /// XON/XOFF characters, which are not used with FT_FLOW_NONE.
        /// </summary>
        static FTDI.FT_STATUS SetComParams()
        {
            FTDI.FT_STATUS retState;

            // set communication speed
            retState = myFtdiDevice.SetBaudRate(9600);
            if (retState == FTDI.FT_STATUS.FT_OK)
                // set communication params
                retState = myFtdiDevice.SetDataCharacteristics(FTDI.FT_DATA_BITS.FT_BITS_8, FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTDI.FT_PARITY.FT_PARITY_NONE);
            if (retState == FTDI.FT_STATUS.FT_OK)
                // set flow control to none
                retState = myFtdiDevice.SetFlowControl(FTDI.FT_FLOW_CONTROL.FT_FLOW_NONE, 0x11, 0x13);
            return retState;
        }

        /// <summary>
        /// While not connected, scans the FTDI device list, opens the matching device, resets the
        /// module through DTR and starts polling; once connected each tick does nothing but
        /// re-enable itself.
        /// </summary>
        static void comDetectTimer_Tick(object sender, EventArgs e)
        {
            if (!connected)
            {
                Boolean found = false;
                // Stopped during the scan so that Application.DoEvents below cannot run another
                // Tick in the middle of opening the device.
                comDetectTimer.Enabled = false ;
                uint numDev = 0;
            
                ftdiSerial = "";

                // Get the number of FTDI devices 
                ftStatus = myFtdiDevice.GetNumberOfDevices(ref numDev);
               
                if (ftStatus == FTDI.FT_STATUS.FT_OK && numDev > 0)
                {
                    FTDI.FT_DEVICE_INFO_NODE[] ft_node_dev = new FTDI.FT_DEVICE_INFO_NODE[numDev];
                    // Get device list
                    ftStatus = myFtdiDevice.GetDeviceList(ft_node_dev);
                    uint i;

                    uint ftdiSel = 0;
                
                    // Look for the correct FTDI device ID
                    if (ftStatus == FTDI.FT_STATUS.FT_OK)
                    {
                        for (i = 0; i < numDev; i++)
                        {
                            // The loop does not break, so if several devices match, the last one
                            // in the list is used.
                            if (ft_node_dev[i].ID == 0x04038AA8)
                            {
                                found = true;
                                ftdiSel = i;    //Device found
                                ftdiSerial = ft_node_dev[i].SerialNumber.ToString();
                            }
                        }
                        if (found)
                        {
                            if (myFtdiDevice.IsOpen)
                                // Close the open device
                                ftStatus = myFtdiDevice.Close();
                            // Any open handle is closed first so that a rescan after the link
                            // dropped reopens the device cleanly.
                            ftStatus = myFtdiDevice.OpenByIndex(ftdiSel);
                            if (ftStatus == FTDI.FT_STATUS.FT_OK)
                                // Set comm. params
                                ftStatus = SetComParams();

                            if (ftStatus == FTDI.FT_STATUS.FT_OK)
                            {
                                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                                    // Disable the DTR line to reset the Prosis3
                                    myFtdiDevice.SetDTR(true);

                                // Wait for reset
                                System.Threading.Thread.Sleep(100);

                                // Enable DTR 
                                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                                    myFtdiDevice.SetDTR(false);

                                // Drop RTS (used as power)
                                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                                    myFtdiDevice.SetRTS(false);

                                // Wait for reset
                                System.Threading.Thread.Sleep(100);
                                Application.DoEvents();
                                // Set notification function for received data
                                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                                    myFtdiDevice.SetEventNotification(FTDI.FT_EVENT_NOTIFICATION.FT_EVENT_RXCHAR, DataReceived);
                               
                                // If a matching device was found but opening failed, this label
                                // keeps its previous text and the next tick retries.
                                myFrmMainRef.toolStripStatusLabel2.Text = "(PDT " + ft_node_dev[ftdiSel].SerialNumber.ToString() + " found)";

                                connected = true;
                                messageTimer.Interval = SYS_COM_SPEED;
                                messageTimer.Enabled = true;    // Enable the messageTimer
                                // The worker may still be running from an earlier connection; it
                                // is only restarted after Close cancelled it.
                                if (!DataHandler.IsBusy)
                                    DataHandler.RunWorkerAsync();
                            }

                        }
                    }
                }
                if (!found)
                {
                    myFrmMainRef.toolStripStatusLabel2.Text = "(No PDT found)";
                }
            }
            // Reached on every path, so detection keeps running once a second until Close disables
            // it.
            comDetectTimer.Enabled = true;
        }

        /// <summary>
        /// Runs on the worker thread: waiting at most 100 ms per loop means a cancellation request
        /// is noticed within about that long even when no data arrives.
        /// </summary>
        static void DataHandler_DoWork(object sender, DoWorkEventArgs e)
        {
            string str;
            UInt32 dataCount = 0;
        
            while (true)
            {
                // wait up to 100 ms for data to come in
                if (DataReceived.WaitOne(100) == true)
                {
                    // Signals that arrive while not connected are consumed without reading, so
                    // stale bytes stay in the driver queue until the next read.
                    if (connected)
                    {
                        // read number of bytes in receive queue
                        if (myFtdiDevice.GetRxBytesAvailable(ref dataCount) != FTDI.FT_STATUS.FT_OK)
                            continue;
                        // if there are bytes in receive queue...
                        if (myFtdiDevice.Read(out str, dataCount, ref dataCount) != FTDI.FT_STATUS.FT_OK)
                            continue;
                        // ...read them
                        receivedData(str);
                    }
                }
                // Set by Close through CancelAsync; this is the only way the loop ends.
                if (DataHandler.CancellationPending)
                    break;
            }
        }


        // Sluit de communicatie poort
        public static void Close()
        {
            // messageTimer keeps running, so the watchdog still counts down and the form switches
            // to OFF LINE once comAlive reaches 0.
            comDetectTimer.Enabled = false;
            connected = false;
            if (myFtdiDevice.IsOpen)
                myFtdiDevice.Close();
            DataHandler.CancelAsync();
        }

        // Re-open the FTDI device again
        public static void ReOpen()
        {
            // Only restarts detection; the next tick reopens the device and restarts the worker
            // that Close cancelled.
            comDetectTimer.Enabled = true;
        }

        public static string FTDI_Serial
        {
            get { return ftdiSerial; }
        }

        #region Methods

        // Functies om te controleren of er een bericht is ontvangen
        public static bool AdvanceReceived(ref string ret)
        {
            // Non-blocking poll: the flag stays set until the next WriteCommand, so repeated calls
            // keep returning the same reply.
            if (recTadComplete)
            {
                ret = recTad;
		return (true);
            }
            ret = "";
            return (false);
        
        }

        public static bool ConfirmationReceived(ref string ret)
        {
            if (recConfComplete)
            {
                ret = recConf;
		return (true);
            }
            ret = "";
            return (false);
        }

        public static bool ParameterReceived(ref string ret)
        {
            if (recParComplete)
            {
                ret = recPar;
		return(true);
            }
            ret = "";
            return(false);
        }

        public static bool IdReceived(ref string ret)
        {
            if(recIdComplete)
            {
                ret = recId;
		return(true);
            }
            ret = "";
            return(false);
        }
            
        public static bool DtcReceived(ref string ret)
        {
            if (recDtcComplete)
            {
                ret = recDtc;
		return(true);
            }
            ret = "";
            return(false);
        }


        // De ontvangst baffer wordt bijgevuld met de ontvangen characters. Wanneer een # is ontvangen is een opdracht compleet.

        static void receivedData(string data)
        {
		int iStart = -1;
		int iEnd = -1;

            rcvData += data;
			
            // Caps the buffer: text without a complete frame is dropped once it passes 100
            // characters.
            if(rcvData.Length > 100)
                rcvData = "";
            
		iStart = rcvData.IndexOf('*');
		if(iStart != -1)
		{
			// Drops any noise before the first '*', so iStart becomes 0 and iEnd is counted from
			// the frame start.
			rcvData = rcvData.Substring(iStart);
			iStart=0;

			iEnd = rcvData.IndexOf('#');
		}
		if( (iStart >=0) && (iEnd > 0))
		{
                    cmdString = rcvData.Substring(iStart,(iEnd + 1));
                    // The whole buffer is cleared, so anything received after this '#' in the same
                    // read is discarded.
                    rcvData="";
		}
		
		// Frames shorter than nine characters, or no frame at all, fall through to the else branch
		// and are ignored.
		if(cmdString.Length>=9)
		{
			UInt32 address=0;

			//  er is een commando opdracht ontvangen....

			// commnunicatie nog in leven
			if(  (cmdString.Substring(1,2) == ">S"))
			{
				sysValReady = true;
				comAlive = SYS_COM_TIMEOUT;
				
				UInt32 dataValue;
				try
				{
					 // Non-numeric address or value digits fall back to address 0 and value 0,
					 // which stores zero revolutions.
					 address = UInt32.Parse(cmdString.Substring(3,2));
					 dataValue= UInt32.Parse(cmdString.Substring(5,3));
				}
				catch
				{
					address = 0;
					dataValue = 0;
				}
					
                                
					switch(address)
					{
						case 0 :
						    Revolutions = (dataValue * 10);
						break;
						case 1 :
						    mapValue = (dataValue * 10);
						break;
						case 2 :
						    // For "*>S02102#" this gives "1.02" and ptoVersion 102.
						    softVersionPTO = cmdString.Substring(5,1) + "." + cmdString.Substring(6,2);
						    try
						    {
						        ptoVersion = Int32.Parse(cmdString.Substring(5,3));
						    }
						    catch
						    {
						        ptoVersion = -1;
						    }
						break;
						case 3 :
						    curAdvance = dataValue;
						break;
						case 4 :
						    sysState = dataValue;
						break;
						case 5 :
						    dtcCode = dataValue;
						break;
						case 6 :
						    boardTemp = (Int32)dataValue;
						    // Reported values above 100 are treated as negative byte values, for
						    // example 250 becomes -6.
						    if(boardTemp>100)
							  boardTemp-=256;
						break;
						case 10 :
						    toothGapRatio = dataValue;
						break;
                            case 11 :
                                softVarPTO = cmdString.Substring(5, 1) + "." + cmdString.Substring(6, 2);
                                try
                                {
                                    ptoVariant = Int32.Parse(cmdString.Substring(5, 3));
                                }
                                catch
                                {
                                    ptoVariant = -1;
                                }
                            break;    
    						// Addresses 7, 8 and 9 are polled but their replies are not stored.
    						default:
						break;
					}
			}
		// Parameter lees opdracht ontvangen
			else if(  (cmdString.Substring(1,2) == ">P"))
			{
				// A parse failure maps to address 0, which still passes the range check below, so
				// its value is stored.
				try
				{
					address = UInt32.Parse(cmdString.Substring(3,2));
				}

				catch
				{
					address = 0;
				}
				
				if(address>=0 && address <= General.NR_PAR_FLDS)
				{
					address--;
					// Stores the three value digits as text; callers read them through
					// ParameterReceived.
					recPar = cmdString.Substring(5,3);
					recParComplete = true;
				}

			}
			else if(  (cmdString.Substring(1,2) == ">F"))
			{
				address = UInt32.Parse(cmdString.Substring(3,2));
				recDtc = cmdString.Substring(5,3);
				recDtcComplete = true;
			}
		// Confirmatie van een ontvangen commando
			else if(  (cmdString.Substring(1,2) == ">Q"))
			{
				recConfComplete = true;
			}
		// ID (software revisie / variant)
			else if((cmdString.Substring(1,2) == ">I"))
			{
				recIdComplete = true;
				// Takes everything between the three-character prefix and the final '#', for
				// example "*>I12345#" gives "12345".
				recId = cmdString.Substring(3,cmdString.Length-4);		
			}
		// Advance lees opdracht ontvangen
			else if( (cmdString.Substring(1,2) == ">A"))
			{
			}
		// Tandadvance lees opdracht ontvangen
			else if(  (cmdString.Substring(1,2) == ">T"))
			{
				address = UInt32.Parse(cmdString.Substring(3,2));

				if(address>=0 && address < General.NR_ADV_FLDS)
				{
					recTad =  cmdString.Substring(5,3);
					recTadComplete = true;
				}
			}
		// ERROR Bericht voor communicatie
			else if(  (cmdString.Substring(1,2) == ">E"))
			{
                                // MessageBox.Show blocks this worker thread until it is closed, so
                                // no further bytes are read meanwhile.
                                System.Windows.Forms.MessageBox.Show("Invalid command sent to module " + cmdString,"Communications",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}

			// Cleared after every handled frame so the next call only acts on a newly completed
			// frame.
			cmdString = "";
    		}
		else
		{
			cmdString = "";
		}		
	}

        /// <summary>
        /// Always returns true. Passing true stops the poll cycle and waits 100 ms so a reply
        /// already in flight can arrive before the caller sends its own command; passing false
        /// resets the watchdog and resumes polling with a new request allowed.
        /// </summary>
        public static bool RequestForAltComs(Boolean state)
        {
            
            if (state)
            {
                messageTimer.Enabled=false;	// Cyclische message loop Uitzetten
                Thread.Sleep(100);
                return (true);
            }
            else
            {
                comAlive = SYS_COM_TIMEOUT;
                messageTimer.Enabled = true;
                sysValReady = true;
                return(true);
            }

        }

        /// <summary>
        /// Clears every completion flag before writing, so the *Received methods report only
        /// replies received after this command; if the device is not open nothing is sent and the
        /// flags stay as they were.
        /// </summary>
        public static void WriteCommand(string cmd)
        {
            UInt32 dwBytes = 0;
            try
            {
                if (myFtdiDevice.IsOpen)
                {
                    // Applies one-second read and write timeouts to the device before each write.
                    myFtdiDevice.SetTimeouts(1000, 1000);

                    recTadComplete = false;
                    recParComplete = false;
                    recDtcComplete = false;
                    recConfComplete = false;
                    recIdComplete = false;

                    myFtdiDevice.Write(cmd, cmd.Length, ref dwBytes);
                }
            }
            catch
            {
                // Any exception closes the device and sets sysValReady so the poll cycle does not
                // stall waiting for a reply that cannot come.
                try
                {
                    myFtdiDevice.Close();
                }
                catch{ }
                    

                MessageBox.Show("Comport not available");
                sysValReady = true;
            }
        }

        public static UInt32 GetRpm()
        {
            return Revolutions;
        }

        public static UInt32 GetMap()
        {
            return mapValue;
        }




        // messageTimer tick event handler
        // Handled hier de commando's af op de poort
        static void messageTimerHandler(System.Object myObject, EventArgs myEventArgs)
        {
            if (comAlive == 0)
            {
                // Repeats on every tick while the link is down, keeping the fields blank and the
                // version shown as "-".
                ClearAllSysFlds();
                softVersionPTO = "-";
                myFrmMainRef.toolStripStatusLabel1.Text = "OFF LINE";
                sysValReady = true;
            }
            else
            {
                myFrmMainRef.toolStripStatusLabel1.Text = "ON LINE";
                comAlive--;
                if (comAlive == 0)
                {
                    // Dropping connected makes the next comDetectTimer tick rescan, close and
                    // reopen the device.
                    connected = false;
                }
                if (comAlive == 10)
                {
                    // After 10 ticks (about 750 ms) without a status reply, another request is
                    // allowed so polling continues.
                    sysValReady = true;
                }

                myFrmMainRef.txtVersion.Text = softVersionPTO;
     	      
               
                // Toerental Handitem1

                if (Revolutions <= myFrmMainRef.handItem1.Max)
                    myFrmMainRef.handItem1.Value = Revolutions;
                else
                    myFrmMainRef.handItem1.Value = myFrmMainRef.handItem1.Max;
                myFrmMainRef.mtrToerental.Refresh();

                
                // Handitem2 TPS / MAP
				
                if (mtrTpsToggle)
                {
                    if (mapValue <= myFrmMainRef.handItem2.Max)
                        myFrmMainRef.handItem2.Value = mapValue;
                    else
                        myFrmMainRef.handItem2.Value = myFrmMainRef.handItem2.Max;
                }
                else
                {
                    // mapValue holds the raw reply value times 10, so dividing by 10 passes the
                    // raw three-digit value to the conversion.
                    UInt32 tpsConvValue = General.ConvertVoltageToPressure(mapValue / 10);
                    if (tpsConvValue <= myFrmMainRef.handItem2.Max)
                        myFrmMainRef.handItem2.Value = tpsConvValue;
                    else
                        myFrmMainRef.handItem2.Value = myFrmMainRef.handItem2.Max;
                }
				myFrmMainRef.mtrTPS.Refresh();
		
                //
                //	Boardtemperatuur
	        
		        myFrmMainRef.txtBoardTemp.Text = boardTemp.ToString();
		
		  
                //
                //	Tand Advance
		        double t = curAdvance;
                // Tenths of a unit: a raw value of 125 displays as "12.5".
                t /= 10;
                myFrmMainRef.txtCurAdvance.Text = t.ToString("0.0");

                // 
                //  sysState,
                if (sysState < sysStates.Length)
                    myFrmMainRef.txtSysState.Text = sysStates[sysState];
                else
                    myFrmMainRef.txtSysState.Text = "";

                //
                //  dtcCode
                if (dtcCode < General.dtcErrStr.Length)
                    myFrmMainRef.txtDtcCode.Text = General.dtcErrStr[dtcCode];
                else
                    myFrmMainRef.txtDtcCode.Text = "";

                // Variant
                myFrmMainRef.txtSoftVar.Text = softVarPTO;

                // Update if needed
                if ((lastVersionPTO != softVersionPTO) || (lastVarPTO != softVarPTO))
                {
                    myFrmMainRef.UpdateMainForm(ptoVersion, ptoVariant);
                    lastVersionPTO = softVersionPTO;
                    lastVarPTO = softVarPTO;
                }
                t = toothGapRatio;
                // Hundredths: a raw value of 250 displays as "2.50".
                t /= 100;
                myFrmMainRef.txtToothGapRatio.Text = t.ToString("0.00");
			
            }

            if (connected)
            { 
                if ( sysValReady )
                {
                    sysValReady = false;
                    // subCnt runs 1 to 4, so in every four requests the first two come from the
                    // comCnt cycle and the last two are RPM and MAP.
                    subCnt++;

                    if ( subCnt == 3 )			// Het minimale rpm wordt om de 400 ms opgevraagd.
                    {
                        WriteCommand(SYS_GET_RPM);
                    }
                    else if ( subCnt == 4 )
                    {
                        WriteCommand(SYS_GET_MAP);
                        subCnt = 0;
                    }
                    else
                    {
                        switch (comCnt)
                        {
                            case 0:
                                WriteCommand(SYS_GET_RPM);
                                comCnt++;
                                break;
                            case 1:
                                WriteCommand(SYS_GET_MAP);
                                comCnt++;
                                break;
                            case 2:// Versie / revisie informatie
                                WriteCommand(SYS_GET_VERSION);
                                comCnt++;
                                break;
                            case 3:
                                WriteCommand(SYS_GET_ADV);
                                comCnt++;
                                break;
                            case 4:
                                WriteCommand(SYS_GET_STATE);
                                comCnt++;
                                break;
                            case 5:
                                WriteCommand(SYS_GET_CUR_DTC);
                                comCnt++;
                                break;
                            case 6:
                                WriteCommand(SYS_GET_BRD_TEMP);
                                comCnt++;
                                break;
                            case 7:
                                WriteCommand(SYS_GET_ADC);
                                comCnt++;
                                break;
                            case 8:
                                WriteCommand(SYS_GET_SP_IO);
                                comCnt++;
                                break;
                            case 9:
                                WriteCommand(SYS_GET_TH_CNT);
                                comCnt++;
                                break;
                            case 10:
                                WriteCommand(SYS_GET_TGR);
                                comCnt++;
                                break;
                            case 11:
                                // Version 102 is not asked for its variant; a fixed "1.00" and 100
                                // are used instead, which also makes IsValidVersion true.
                                if (ptoVersion != 102)
                                    WriteCommand(SYS_GET_VAR);
                                else
                                {
                                    softVarPTO = "1.00";
                                    ptoVariant = 100;
                                }
                                comCnt++;
                                break;
                            // After the twelve requests, the cycle restarts without sending
                            // anything; sysValReady is set so the next tick sends, but this tick
                            // has still used up one subCnt step.
                            default:
                                comCnt = 0;
                                sysValReady = true;
                                break;
                        }
                    }
                }
                
            }
        }
        #endregion
}   }
