// Stand-in for the NIGPIO board library, which is not to be had here. It simulates the board's
// GPIO lines in memory and touches no hardware. Only the members that GPIO Tester calls are here.
// Each connect, disconnect and line level write is appended, timestamped, to
// NIGPIO<yyyyMMdd>.log in LogFolder, so that what the board would do can be read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace NIGPIO
{
    public enum GPIOType { SUSI, FINTEK, JHTECH, OpenGPIO5_6, OpenGPIO5_6_36 }

    public enum OpenGPIO { IN, OUT, IN_OUT, IN_HOLD, OUT_HOLD, IN_OUT_HOLD, RESET }

    public enum PinNumber
    {
        Pin_01 = 1, Pin_02 = 2, Pin_03 = 3, Pin_04 = 4, Pin_05 = 5, Pin_06 = 6, Pin_07 = 7,
        Pin_16 = 16, Pin_17 = 17, Pin_18 = 18, Pin_19 = 19,
        Pin_32 = 32, Pin_33 = 33, Pin_34 = 34, Pin_35 = 35
    }

    public enum PinDirection { IN, OUT }

    public class GPIO_OutputParameters
    {
        public bool IsHigh;
        public int Delay; // ms a high level is held before it goes low again; 0 holds it
    }

    public class GPIO_InputParameters
    {
    }

    public struct GPIO_PinParameters
    {
        public PinNumber PinNumber;
        public PinDirection PinDirection;
        public GPIO_InputParameters inputParameters;
        public GPIO_OutputParameters outputParameters;
    }

    public class ControllerGPIO
    {
        GPIOType gpioType;
        int pinType; // 0 --> input, 1 --> output
        List<PinNumber> lines; // null while not connected; the first is the IN line, the second the OUT line

        public string LogFolder { get; set; }

        public ControllerGPIO(GPIOType gpioType, int pinType)
        {
            this.gpioType = gpioType;
            this.pinType = pinType;
        }

        public static string GPIONameType(GPIOType gpioType)
        {
            return gpioType.ToString();
        }

        public static string LibraryVersion()
        {
            return typeof(ControllerGPIO).Assembly.GetName().Version.ToString();
        }

        public int Connected(List<GPIO_PinParameters> pins, ref string msg)
        {
            if (pinType != 0 && pinType != 1)
            {
                msg = "Pin type " + pinType + " is no init type (0 input, 1 output)";
                return -1;
            }
            lines = pins.Select(pin => pin.PinNumber).ToList();
            Log("Connected " + gpioType + " | pin type " + pinType + " | lines, all low: " + string.Join(", ", lines));
            return 0;
        }

        public int Disconnected(ref string msg)
        {
            if (lines == null)
            {
                msg = "Not connected";
                return -1;
            }
            lines = null;
            Log("Disconnected " + gpioType);
            return 0;
        }

        public bool SetOutputPinValue(ref GPIO_PinParameters pin)
        {
            if (lines == null || !lines.Contains(pin.PinNumber) || pin.PinDirection != PinDirection.OUT) return false;
            if (pin.outputParameters.IsHigh) Pulse(pin.PinNumber, pin.outputParameters.Delay);
            else SetLevel(pin.PinNumber, false);
            return true;
        }

        public int TriggerOpen(OpenGPIO open, ref string msg, int delay)
        {
            if (lines == null)
            {
                msg = "Not connected";
                return -1;
            }
            if (pinType == 0)
            {
                msg = "The lines are set up as inputs";
                return -1;
            }
            switch (open)
            {
                case OpenGPIO.IN: Pulse(lines[0], delay); break;
                case OpenGPIO.OUT: Pulse(lines[1], delay); break;
                case OpenGPIO.IN_OUT_HOLD: SetLevel(lines[0], true); SetLevel(lines[1], true); break;
                case OpenGPIO.RESET: SetLevel(lines[0], false); SetLevel(lines[1], false); break;
                default:
                    msg = open + " is no trigger";
                    return -1;
            }
            return 0;
        }

        void Pulse(PinNumber line, int delay)
        {
            SetLevel(line, true);
            if (delay <= 0) return;
            Thread.Sleep(delay);
            SetLevel(line, false);
        }

        void SetLevel(PinNumber line, bool isHigh)
        {
            Log(line + (isHigh ? " high" : " low"));
        }

        void Log(string text)
        {
            if (string.IsNullOrEmpty(LogFolder)) return;
            Directory.CreateDirectory(LogFolder);
            File.AppendAllText(Path.Combine(LogFolder, "NIGPIO" + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                DateTime.Now.ToString("HH:mm:ss.fff") + "\t" + text + Environment.NewLine);
        }
    }
}
