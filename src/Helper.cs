/*
 * Translates integer codes into NIGPIO GPIO types, direction names and pin values, and keeps
 * per-day text logs. WriteLog appends time-stamped lines to a file named from a folder, a base
 * name and today's date, creating the folder and file when missing. ClearLog deletes files with
 * that base name whose embedded date is at least seven days old. Both log methods share the
 * extension and date format fields, so the names ClearLog parses match the ones WriteLog builds,
 * and both report failure by returning -1 with the exception text in refMessage.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace GPIOTester
{
    internal class Helper
    {
        /// <summary>
        /// Codes 1 and 2 select the two named types; any other code falls back to the enum default,
        /// and gpioTypeName is still filled from whichever type was chosen.
        /// </summary>
        internal static NIGPIO.GPIOType GPIO(Int32 gpioType, ref String gpioTypeName)
        {
            NIGPIO.GPIOType gpio;
            switch (gpioType)
            {
                case 1:
                    gpio = NIGPIO.GPIOType.OpenGPIO5_6;
                    break;
                case 2:
                    gpio = NIGPIO.GPIOType.OpenGPIO5_6_36;
                    break;
                default:
                    gpio = default(NIGPIO.GPIOType);
                    break;
            }
            gpioTypeName = NIGPIO.ControllerGPIO.GPIONameType(gpio);
            return gpio;
        }
        /// <summary>
        /// Codes 0 to 6 give the matching enum member name as text; any other code returns an empty
        /// string.
        /// </summary>
        internal static String TriggerOpen(Int32 direction)
        {
            String triggerOpen = String.Empty;
            switch (direction)
            {
                case 0: triggerOpen = NIGPIO.OpenGPIO.IN.ToString(); break;
                case 1: triggerOpen = NIGPIO.OpenGPIO.OUT.ToString(); break;
                case 2: triggerOpen = NIGPIO.OpenGPIO.IN_OUT.ToString(); break;
                case 3: triggerOpen = NIGPIO.OpenGPIO.IN_HOLD.ToString(); break;
                case 4: triggerOpen = NIGPIO.OpenGPIO.OUT_HOLD.ToString(); break;
                case 5: triggerOpen = NIGPIO.OpenGPIO.IN_OUT_HOLD.ToString(); break;
                case 6: triggerOpen = NIGPIO.OpenGPIO.RESET.ToString(); break;
            }
            return triggerOpen;
        }
        /// <summary>
        /// The input codes are not contiguous: 1 to 7 map to pins 01 to 07, 10 to 13 to pins 16 to
        /// 19, and 20 to 23 to pins 32 to 35; anything else yields the default pin value.
        /// </summary>
        internal static NIGPIO.PinNumber Pin(Int32 pinNumber)
        {
            switch (pinNumber)
            {
                case 1: return NIGPIO.PinNumber.Pin_01;
                case 2: return NIGPIO.PinNumber.Pin_02;
                case 3: return NIGPIO.PinNumber.Pin_03;
                case 4: return NIGPIO.PinNumber.Pin_04;
                case 5: return NIGPIO.PinNumber.Pin_05;
                case 6: return NIGPIO.PinNumber.Pin_06;
                case 7: return NIGPIO.PinNumber.Pin_07;
                case 10: return NIGPIO.PinNumber.Pin_16;
                case 11: return NIGPIO.PinNumber.Pin_17;
                case 12: return NIGPIO.PinNumber.Pin_18;
                case 13: return NIGPIO.PinNumber.Pin_19;
                case 20: return NIGPIO.PinNumber.Pin_32;
                case 21: return NIGPIO.PinNumber.Pin_33;
                case 22: return NIGPIO.PinNumber.Pin_34;
                case 23: return NIGPIO.PinNumber.Pin_35;
                default: return default(NIGPIO.PinNumber);
            }

        }

        internal static Int32 WriteLog(String logFolder, String logFileName, String message, ref String refMessage)
        {
            // The folder is joined to the name with no separator, so it must end in one; with
            // folder "Loging/" and name "gpio", the file is Loging/gpio followed by the
            // eight-digit date and .log, which gives one file per day.
            var logFullName = logFolder + logFileName + DateTime.Now.ToString(dateFormat) + logFileFormat;
            var oTime = DateTime.Now.ToString(timeFormat);
            try
            {
                if (Directory.Exists(logFolder))
                {
                    if (!File.Exists(logFullName))
                    {
                        // The writer from CreateText is closed at once so its handle is released
                        // before AppendAllText reopens the file.
                        File.CreateText(logFullName).Close();
                        File.AppendAllText(logFullName, oTime + "\t => " + message + "\r\n");
                    }
                    else File.AppendAllText(logFullName, oTime + "\t => " + message + "\r\n");
                }
                else
                {
                    Directory.CreateDirectory(logFolder);
                    File.CreateText(logFullName).Close();
                    File.AppendAllText(logFullName, oTime + "\t => " + message + "\r\n");
                }

                return 0;
            }
            catch (Exception ex)
            {
                refMessage = ex.Message;
                return -1;
            }

        }
        internal static Int32 ClearLog(String folderPath, String fileName, ref String refMessage)
        {
            var fileCount = 0;

            try
            {
                var files = Directory.GetFiles(folderPath, "*" + logFileFormat);
                if (files.Length > 0)
                    foreach (var file in files)
                        if (file.Contains(fileName))
                            try
                            {
                                // GetFiles returns paths prefixed with folderPath, so removing
                                // that prefix leaves the bare file name; for base name "gpio",
                                // Substring(4, 8) reads the eight date digits that follow it.
                                var date = DateTime.ParseExact(file.Replace(folderPath, "").Substring(fileName.Length, dateFormat.Length), dateFormat, CultureInfo.InvariantCulture);
                                // Parsed dates fall at midnight, so a file dated exactly seven
                                // days back is also at or before this cutoff and gets deleted.
                                if (date <= DateTime.Now.AddDays(-7))
                                {
                                    File.Delete(file);
                                    fileCount++;
                                }
                            }
                            catch (Exception ex)
                            {
                                // One matching file that cannot be parsed or deleted ends the
                                // whole pass with -1, leaving later files in place and discarding
                                // the count so far.
                                refMessage = ex.Message;
                                return -1;
                            }
            }
            catch (Exception)
            {
            }

            // Returns how many files were deleted; a failure listing the folder, such as one that
            // does not exist yet, is swallowed and returns 0.
            return fileCount;
        }

        /// <summary>
        /// The length of dateFormat also sets how many characters ClearLog reads as the date.
        /// </summary>
        private static String logFileFormat = ".log", dateFormat = "yyyyMMdd", timeFormat = "HH:mm:ss.fff";
    }
}
