/*
 * A Windows Forms tester that connects to one of three GPIO controller kinds and fires trigger
 * signals on two pins, writing each step to the on-screen log box and a log file. The combo boxes
 * set gpioType, pinTriggerIn and pinTriggerOut, and defaultComponent enables only the inputs that
 * fit the chosen kind. INIT runs initialGPIO, which builds a ControllerGPIO and connects it with
 * two output pin descriptors; only a zero result unlocks the trigger group. Each trigger button
 * passes a direction code from 0 to 6 to TriggerGate, which sets the pins directly for SUSI or
 * calls TriggerOpen for the other kinds. UNINIT disconnects the same controller and unlocks the
 * input group again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NIGPIO;

namespace GPIOTester
{
    public partial class FormMain : Form
    {
        #region Fields
        /// <summary>
        /// Created anew at each INIT in initialGPIO; every trigger and the UNINIT path use
        /// whichever instance the last INIT made.
        /// </summary>
        ControllerGPIO controllerGPIO; // GPIO Lib
        /// <summary>
        /// Set only by cbxGPIOType_SelectedIndexChanged from the combo index; it picks the
        /// controller kind at INIT and the branch taken in TriggerGate and defaultComponent.
        /// </summary>
        GPIOType gpioType;

        /// <summary>
        /// Order matters: indexes 0, 1 and 2 map to SUSI, FINTEK and JHTECH in
        /// cbxGPIOType_SelectedIndexChanged.
        /// </summary>
        string[] gpioTypeItem = { "SUSI", "FINTEK", "JHTECH" };
        /// <summary>
        /// Each entry is parsed with Convert.ToInt32 when picked, so the leading zero drops: "07"
        /// becomes 7 and "23" becomes 23.
        /// </summary>
        string[] pinItem = { "00", "01", "02", "03", "04", "05", "06", "07", "10", "11", "12", "13", "20", "21", "22", "23" };

        /// <summary>
        /// Day-month-year with milliseconds, prefixed to every line in the log box.
        /// </summary>
        string dateTimeFormat;

        string logFileName;
        string logFolder;
        /// <summary>
        /// Read from settings and used as the pulse length for SUSI IN, OUT and IN - OUT and for
        /// every TriggerOpen call; the SUSI hold and reset cases use 0 instead.
        /// </summary>
        int triggerDelay;

        string appVersion;
        string libVersion;

        /// <summary>
        /// Holds the last Connected or Disconnected result; 0 means success, and -1 is the value
        /// before any attempt, after a failed parse or after an exception in initialGPIO.
        /// </summary>
        int initGPIO = -1;

        /// <summary>
        /// True between a successful INIT and a successful UNINIT; it decides what btnInit does
        /// next and whether the trigger group is enabled.
        /// </summary>
        bool isInit = false;
        const string success = "Success";
        const string failed = "Failed";

        #region Setting
        static GPIO_PinParameters gpioTriggerIn; // GPIO_Susi pin index 0
        static GPIO_PinParameters gpioTriggerOut; // GPIO_Susi pin index 1

        /// <summary>
        /// Emptied at every INIT, so Connected gets just the two pins chosen then.
        /// </summary>
        static List<GPIO_PinParameters> gpioPinList = new List<GPIO_PinParameters>();

        int pinTriggerIn; // GPIO_Fintek and GPIO_JHTech
        int pinTriggerOut; // GPIO_Fintek and GPIO_JHTech

        /// <summary>
        /// In this form it is only written into the INIT and UNINIT log lines.
        /// </summary>
        string port = "ISAHI"; // GPIO_Fintek and GPIO_JHTech
        /// <summary>
        /// Parsed from tbxPinType at INIT and passed to the ControllerGPIO constructor.
        /// </summary>
        int pinType; // GPIO_Fintek and GPIO_JHTech, GPIO initialize type : 0 --> input, 1 --> out
        #endregion Setting

        #endregion Fields

        #region Constructure
        public FormMain()
        {
            InitializeComponent();

            // The log folder, file name and time format must be set before any createLog call, the
            // first of which comes in FormMain_Load.
            logFolder = Properties.Settings.Default.LogFolder;
            triggerDelay = Properties.Settings.Default.TriggerDelay;
            logFileName = "App";
            dateTimeFormat = "dd-MM-yyyy HH:mm:ss.fff";

            // Runs before any type is chosen; setting cbxGPIOType.SelectedIndex below raises
            // SelectedIndexChanged, which sets gpioType to SUSI and runs it again.
            defaultComponent();

            cbxGPIOType.Items.AddRange(gpioTypeItem);
            cbxPinIn.Items.AddRange(pinItem);
            cbxPinOut.Items.AddRange(pinItem);
            
            cbxGPIOType.SelectedIndex = 0;
            // These selections raise the pin handlers, so pinTriggerIn starts at 23 and
            // pinTriggerOut at 22, the last two entries.
            cbxPinIn.SelectedIndex = pinItem.Length - 1;
            cbxPinOut.SelectedIndex = pinItem.Length - 2;
        }
        #endregion Constructure

        #region Event
        private void FormMain_Load(object sender, EventArgs e)
        {
            appVersion = Application.ProductVersion;
            this.Text += " ver. " + appVersion;
            libVersion = ControllerGPIO.LibraryVersion();
            string msg = string.Empty;
            // A -1 from ClearLog carries its text in msg, which is then logged.
            if (Helper.ClearLog(logFolder, logFileName, ref msg) == -1) createLog(msg);
            createLog("Running App ver. " + appVersion);
            createLog("Library ver. " + libVersion);
        }

        private void btnInit_Click(object sender, EventArgs e)
        {
            // INIT and UNINIT share this button; isInit picks the action.
            if (!isInit)
            {
                initialGPIO();
                // On failure isInit stays false, so the button keeps its INIT label and the
                // trigger group stays disabled; only the status label changes.
                if (initGPIO == 0)
                {
                    btnInit.Text = "UNINIT";
                    isInit = true;

                    gbxInit.Enabled = false;
                }
                lblStatus.Text = "INIT " + ((initGPIO == 0) ? success : failed);
            }
            else
            {
                // port and pinType here are the values from the last INIT, not the current text
                // box.
                createLog(string.Format("UninitialGPIO  | GPIO: {0} | PortName: {1} | Pin: {2}", ControllerGPIO.GPIONameType(gpioType), port, pinType));
                string msg = string.Empty;
                // initGPIO now holds the disconnect result; a nonzero value leaves isInit true, so
                // the trigger group stays enabled and the next click tries UNINIT again.
                initGPIO = controllerGPIO.Disconnected(ref msg);
                if (initGPIO == 0)
                {
                    isInit = false;
                    btnInit.Text = "INIT";
                    // Resets the input enables for the current type and disables the trigger
                    // group; the last line of this method agrees, since isInit is now false.
                    defaultComponent();

                    gbxInit.Enabled = true;
                }
                lblStatus.Text = "UNINIT " + ((initGPIO == 0) ? success : failed);
            }
            // Runs on both paths, so the trigger group follows isInit after every click.
            gbxTrigger.Enabled = isInit;
        }

        private void btnTriggerIN_Click(object sender, EventArgs e)
        {
            // Direction codes 0 to 6 follow the buttons IN, OUT, IN - OUT, IN HOLD, OUT HOLD, IN -
            // OUT HOLD and RESET; TriggerGate switches on these numbers.
            TriggerGate(0);
        }

        private void btnTriggerOUT_Click(object sender, EventArgs e)
        {
            TriggerGate(1);
        }

        private void btnTriggerInOut_Click(object sender, EventArgs e)
        {
            TriggerGate(2);
        }

        private void btnTriggerInHold_Click(object sender, EventArgs e)
        {
            TriggerGate(3);
        }

        private void btnTriggerOutHold_Click(object sender, EventArgs e)
        {
            TriggerGate(4);
        }

        private void btnTriggerInOutHold_Click(object sender, EventArgs e)
        {
            TriggerGate(5);
        }

        private void btnTriggerReset_Click(object sender, EventArgs e)
        {
            TriggerGate(6);
        }

        #endregion Event

        #region Methode
        private void initialGPIO()
        {
            initGPIO = -1;
            string msg = string.Empty;

            // Empty or non-numeric text leaves initGPIO at -1, so the caller shows INIT Failed.
            // tbxPinType.MaxLength limits the input to two characters.
            if (!int.TryParse(tbxPinType.Text, out pinType)) return;

            #region Print log
            createLog(string.Format("InitialGPIO  | GPIO: {0} | PortName: {1} | Pin: {2}", ControllerGPIO.GPIONameType(gpioType), port, pinType));
            #endregion Print log

            #region Create object
            // A new controller replaces any earlier one at each INIT, built from the current
            // gpioType and the parsed pinType.
            controllerGPIO = new ControllerGPIO(gpioType, pinType);
            #endregion Create object

            #region Set log folder
            // Set right after construction, before Connected is called.
            controllerGPIO.LogFolder = logFolder;
            #endregion Set log folder

            #region Creat GPIO_PinParameters for GPIO_Susi
            // Descriptors are built whatever gpioType is; TriggerGate reads gpioTriggerIn and
            // gpioTriggerOut only in its SUSI branch.
            var listPinIndex = new List<int>(); // Create pin index list

            listPinIndex.Add(pinTriggerIn);
            listPinIndex.Add(pinTriggerOut);

            gpioPinList.Clear();
            foreach (var pinIndex in listPinIndex)
            {
                // Each pin starts as an output with new output parameters; TriggerGate sets IsHigh
                // and Delay on them later.
                GPIO_PinParameters gpioPin = new GPIO_PinParameters()
                {
                    PinNumber = Helper.Pin(pinIndex),
                    PinDirection = PinDirection.OUT,
                    inputParameters = null,
                    outputParameters = new GPIO_OutputParameters()
                };

                // If IN and OUT are the same pin, both are set to it, and the list gets two
                // entries for that pin.
                if (pinIndex == pinTriggerIn)
                {
                    gpioTriggerIn = gpioPin;
                }
                if (pinIndex == pinTriggerOut)
                {
                    gpioTriggerOut = gpioPin;
                }

                gpioPinList.Add(gpioPin);
            }
            #endregion Creat GPIO_PinParameters for GPIO_Susi

            #region Conecting to GPIO
            try
            {
                // If Connected throws, this assignment never happens and initGPIO keeps the -1 set
                // at the top, so btnInit_Click shows INIT Failed.
                initGPIO = controllerGPIO.Connected(gpioPinList, ref msg);
                // The summary replaces the text from Connected; a return of 0 gives "Status:
                // Success [0]", and any other value shows Failed with that number.
                msg = string.Format("Status: {0} [{1}]", (initGPIO == 0) ? success : failed, initGPIO);
            }
            catch (Exception ex)
            {
                msg = "Status: Exception | Exception Erorr: " + ex.Message;
            }
            finally
            {
                #region Print log
                // The finally block logs the summary or the exception text, whichever path ran.
                createLog(msg);
                #endregion Print log
            }
            #endregion Conecting to GPIO
        }

        private void TriggerGate(int direction)
        {
            // The SUSI branch never changes msg, so it logs Success or Failed; for other types
            // TriggerOpen gets msg by ref, and that text is logged whenever trigger is nonzero.
            int trigger = -1;
            string msg = failed;

            // Logged before any pin is touched, so the result appears as a second line after this
            // one.
            createLog("Trigger Open | GPIO: " + ControllerGPIO.GPIONameType(gpioType) + " | Trigger: " + Helper.TriggerOpen(direction));

            if (gpioType == GPIOType.SUSI)
            {
                bool isOk = false;
                // gpioIn and gpioOut serve the two-pin cases 2, 5 and 6; gpio_temp serves the
                // single-pin cases.
                GPIO_PinParameters gpioIn = gpioTriggerIn;
                GPIO_PinParameters gpioOut = gpioTriggerOut;

                // Picks IN only for direction 0, so the hold cases choose again below, because
                // this would pick OUT for direction 3.
                GPIO_PinParameters gpio_temp = ((direction == 0) ? gpioTriggerIn : gpioTriggerOut);
                switch (direction)
                {
                    case 0: // Trigger IN
                    case 1: // Trigger OUT
                        // A pulse: IsHigh with the configured triggerDelay, both passed to the set
                        // call in the pin's output parameters.
                        gpio_temp.outputParameters.IsHigh = true;
                        gpio_temp.outputParameters.Delay = triggerDelay;

                        isOk = controllerGPIO.SetOutputPinValue(ref gpio_temp);
                        break;
                    case 2: // IN - OUT
                        gpioIn.outputParameters.IsHigh = true;
                        gpioOut.outputParameters.IsHigh = true;
                        gpioIn.outputParameters.Delay = triggerDelay;
                        gpioOut.outputParameters.Delay = triggerDelay;

                        isOk = controllerGPIO.SetOutputPinValue(ref gpioIn);
                        // Pauses 10 ms between the two pin writes. isOk is true only if both
                        // writes succeed.
                        System.Threading.Thread.Sleep(10);
                        isOk &= controllerGPIO.SetOutputPinValue(ref gpioOut);
                        break;
                    case 3: // Trigger IN HOLD
                    case 4: // Trigger OUT HOLD
                        gpio_temp = ((direction == 3) ? gpioTriggerIn : gpioTriggerOut);
                        gpio_temp.outputParameters.IsHigh = true;
                        // Delay 0 is what marks a hold; in this method only RESET sets the pin low
                        // again.
                        gpio_temp.outputParameters.Delay = 0;

                        isOk = controllerGPIO.SetOutputPinValue(ref gpio_temp);
                        break;
                    // Drives both pins low with no delay, IN first, with the same 10 ms gap and
                    // combined result as the other two-pin cases.
                    case 6: // Trigger RESET
                        gpioIn.outputParameters.IsHigh = false;
                        gpioOut.outputParameters.IsHigh = false;
                        gpioIn.outputParameters.Delay = 0;
                        gpioOut.outputParameters.Delay = 0;

                        isOk = controllerGPIO.SetOutputPinValue(ref gpioIn);
                        System.Threading.Thread.Sleep(10);
                        isOk &= controllerGPIO.SetOutputPinValue(ref gpioOut);
                        break;
                    case 5: // Trigger IN - OUT HOLD
                        gpioIn.outputParameters.IsHigh = true;
                        gpioOut.outputParameters.IsHigh = true;
                        gpioIn.outputParameters.Delay = 0;
                        gpioOut.outputParameters.Delay = 0;

                        isOk = controllerGPIO.SetOutputPinValue(ref gpioIn);
                        System.Threading.Thread.Sleep(10);
                        isOk &= controllerGPIO.SetOutputPinValue(ref gpioOut);
                        break;
                }
                // Maps the bool to the 0 or -1 result that the other branch gets from TriggerOpen.
                trigger = isOk ? 0 : -1;
            }
            else // GPIO_FINTEK or GPIO_JHTECH
            {
                // Each case maps a direction code to an OpenGPIO value and passes triggerDelay,
                // hold and reset included.
                switch (direction)
                {
                    case 0: // Trigger IN
                        trigger = controllerGPIO.TriggerOpen(OpenGPIO.IN, ref msg, triggerDelay);
                        break;
                    case 1: // Trigger OUT
                        trigger = controllerGPIO.TriggerOpen(OpenGPIO.OUT, ref msg, triggerDelay);
                        break;
                    case 5: // Trigger IN - OUT HOLD
                        trigger = controllerGPIO.TriggerOpen(OpenGPIO.IN_OUT_HOLD, ref msg, triggerDelay);
                        break;
                    case 6: // Trigger RESET
                        trigger = controllerGPIO.TriggerOpen(OpenGPIO.RESET, ref msg, triggerDelay);
                        break;
                }
            }

            // A zero result replaces any text from TriggerOpen with Success.
            if (trigger == 0)
            {
                msg = success;
            }
            createLog(msg);
        }

        private void cbxGPIOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes follow gpioTypeItem; any other index, -1 included, leaves gpioType unchanged
            // but still resets the inputs.
            switch (cbxGPIOType.SelectedIndex)
            {
                case 0:
                    gpioType = GPIOType.SUSI;
                    break;
                case 1:
                    gpioType = GPIOType.FINTEK;
                    break;
                case 2:
                    gpioType = GPIOType.JHTECH;
                    break;
            }
            // This can only run while not initialized, because INIT disables the whole input
            // group.
            defaultComponent();
        }

        private void cbxPinIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pin combos are editable only while FINTEK is selected; the chosen value stays
            // when the type is switched.
            pinTriggerIn = Convert.ToInt32(cbxPinIn.SelectedItem.ToString());
        }

        private void cbxPinOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            pinTriggerOut = Convert.ToInt32(cbxPinOut.SelectedItem.ToString());
        }

        private void defaultComponent()
        {
            // Triggers are always disabled here; btnInit_Click enables them again after a
            // successful INIT.
            gbxTrigger.Enabled = false;
            switch (gpioType) // default
            {
                case GPIOType.SUSI:
                    {
                        // SUSI takes the pin type from the text box, FINTEK takes the two pins
                        // from the combos and JHTECH takes neither, so INIT uses whatever the
                        // disabled controls still hold.
                        tbxPinType.Enabled = true;
                        cbxPinIn.Enabled = false;
                        cbxPinOut.Enabled = false;
                    }
                    break;
                case GPIOType.FINTEK:
                    {
                        tbxPinType.Enabled = false;
                        cbxPinIn.Enabled = true;
                        cbxPinOut.Enabled = true;
                    }
                    break;

                case GPIOType.JHTECH:
                    {
                        tbxPinType.Enabled = false;
                        cbxPinIn.Enabled = false;
                        cbxPinOut.Enabled = false;
                    }
                    break;
            }
        }

        private void createLog(string message)
        {
            #region Print log on UI
            // One timestamp is taken so the message and any file error share it.
            string currentDateTime = DateTime.Now.ToString(dateTimeFormat);
            string refMessage = "";
            try
            {
                // Invoke runs the append on the control's thread; if it throws, the method returns
                // before the file write, so the message is written nowhere.
                rtbxLogs.Invoke(new Action(() =>
                {
                    rtbxLogs.AppendText(currentDateTime + " => " + message + "\r\n");
                }));
            }
            catch (Exception)
            {
                return;
            }
            #endregion Print log on UI

            #region Print log on file
            // A nonzero return puts WriteLog's error text from refMessage into the box, appended
            // directly rather than through createLog, so no further file write is tried.
            if(Helper.WriteLog(logFolder, logFileName, message, ref refMessage) != 0)
            {
                try
                {
                    rtbxLogs.Invoke(new Action(() =>
                    {
                        rtbxLogs.AppendText(currentDateTime + " => " + refMessage + "\r\n");
                    }));
                }
                catch (Exception)
                {
                }
            }
            #endregion Print log on file
        }

        #endregion Methode

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The trailing line break leaves a blank line after this entry in the box.
            createLog("Closing App  \r\n");
        }
    }
}
