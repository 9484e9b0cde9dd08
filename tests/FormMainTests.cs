/*
 * Tests drive the FormMain window through its named controls. Each test builds and shows a fresh
 * window with Start, sets the INITIAL choices with Choose, presses buttons with Click, and then
 * checks the status label, which groups are enabled, the on-screen log and the log files under
 * Loging. Fire and AssertTriggers pair each trigger button with its OpenGPIO name and read the
 * last two log lines, so a trigger test has to INIT first. Dispose releases the window after every
 * test.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

// FormMain keeps static state and writes to one log folder, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GPIOTester.Tests
{
    /// <summary>
    /// Drives the real window as a user does: choices in the INITIAL group, clicks on the buttons,
    /// then reads the status, the on-screen log and the day's log file.
    /// </summary>
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// The path is relative to the working directory, and the date is taken once, when the type
        /// is first used.
        /// </summary>
        static readonly string logFile = "Loging/App" + DateTime.Now.ToString("yyyyMMdd") + ".log";
        FormMain form;

        void Start()
        {
            form = new FormMain();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // The search includes nested controls, and Single throws if the name is missing or
            // duplicated, so a renamed control fails the test here.
            return (T)form.Controls.Find(name, true).Single();
        }

        void Choose(string gpioType, string pinType)
        {
            // The item is chosen by its string; GPIOTypeChoiceEnablesItsSettings relies on the
            // window reacting to this change.
            Find<ComboBox>("cbxGPIOType").SelectedItem = gpioType;
            Find<TextBox>("tbxPinType").Text = pinType;
        }

        void Click(string button)
        {
            // PerformClick does nothing while the button or a parent is disabled or hidden, so a
            // trigger only fires once INIT has enabled gbxTrigger.
            Find<Button>(button).PerformClick();
        }

        /// <summary>Clicks a trigger and returns the log's last two lines: what was fired and how it ended.</summary>
        string[] Fire(string button)
        {
            Click(button);
            // Empty lines, such as the one after a trailing newline, are dropped so the last two
            // lines hold text.
            var lines = Find<RichTextBox>("rtbxLogs").Lines.Where(line => line.Length > 0).ToArray();
            return lines.Skip(lines.Length - 2).ToArray();
        }

        static readonly string[] triggers = { "btnTriggerIN", "btnTriggerOUT", "btnTriggerInOut", "btnTriggerInHold", "btnTriggerOutHold", "btnTriggerInOutHold", "btnTriggerReset" };
        static readonly string[] triggerNames = { "IN", "OUT", "IN_OUT", "IN_HOLD", "OUT_HOLD", "IN_OUT_HOLD", "RESET" };

        void AssertTriggers(string gpioType, params string[] outcomes)
        {
            // triggers, triggerNames and outcomes are read in step by index, so outcomes must have
            // seven entries.
            for (int direction = 0; direction < triggers.Length; direction++)
            {
                var log = Fire(triggers[direction]);
                // The first line names the request, for example "Trigger: RESET" for
                // btnTriggerReset; the second line gives its result.
                Assert.EndsWith("Trigger Open | GPIO: " + gpioType + " | Trigger: " + triggerNames[direction], log[0]);
                Assert.EndsWith("=> " + outcomes[direction], log[1]);
            }
        }

        [Fact]
        public void StartLogsAppAndLibraryVersionAndSweepsWeekOldLogs()
        {
            Directory.CreateDirectory("Loging");
            // Eight days back is older than a week and should be swept; two days back is recent
            // and should stay.
            string weekOld = "Loging/App" + DateTime.Now.AddDays(-8).ToString("yyyyMMdd") + ".log";
            string recent = "Loging/App" + DateTime.Now.AddDays(-2).ToString("yyyyMMdd") + ".log";
            File.WriteAllText(weekOld, "");
            File.WriteAllText(recent, "");

            Start();

            Assert.False(File.Exists(weekOld));
            Assert.True(File.Exists(recent));

            // Both version lines must appear on screen and in today's App log file.
            foreach (var text in new[] { Find<RichTextBox>("rtbxLogs").Text, File.ReadAllText(logFile) })
            {
                Assert.Contains("Running App ver. ", text);
                Assert.Contains("Library ver. ", text);
            }
        }

        [Fact]
        public void GPIOTypeChoiceEnablesItsSettings()
        {
            Start();
            var pinType = Find<TextBox>("tbxPinType");
            var pinIn = Find<ComboBox>("cbxPinIn");
            var pinOut = Find<ComboBox>("cbxPinOut");

            // SUSI enables only the pin type, FINTEK only the two pin selectors, and JHTECH none
            // of them.
            Choose("SUSI", "1");
            Assert.Equal(new[] { true, false, false }, new[] { pinType.Enabled, pinIn.Enabled, pinOut.Enabled });
            Choose("FINTEK", "1");
            Assert.Equal(new[] { false, true, true }, new[] { pinType.Enabled, pinIn.Enabled, pinOut.Enabled });
            Choose("JHTECH", "1");
            Assert.Equal(new[] { false, false, false }, new[] { pinType.Enabled, pinIn.Enabled, pinOut.Enabled });
        }

        [Fact]
        public void InitAndUninitOnSusi()
        {
            Start();
            Choose("SUSI", "1");

            // The same button toggles between INIT and UNINIT, and its caption shows the next
            // action.
            Click("btnInit");
            Assert.Equal("INIT Success", Find<Label>("lblStatus").Text);
            Assert.False(Find<GroupBox>("gbxInit").Enabled);
            Assert.True(Find<GroupBox>("gbxTrigger").Enabled);
            Assert.Equal("UNINIT", Find<Button>("btnInit").Text);

            Click("btnInit");
            Assert.Equal("UNINIT Success", Find<Label>("lblStatus").Text);
            Assert.True(Find<GroupBox>("gbxInit").Enabled);
            Assert.False(Find<GroupBox>("gbxTrigger").Enabled);
            Assert.Equal("INIT", Find<Button>("btnInit").Text);
        }

        [Fact]
        public void SecondInitHandsTheBoardOnlyTheChosenPins()
        {
            Start();
            // A first INIT and UNINIT come before the pins are chosen, so the check shows what the
            // second INIT hands to the board.
            Choose("FINTEK", "1");
            Click("btnInit");
            Click("btnInit");
            Find<ComboBox>("cbxPinIn").SelectedItem = "01";
            Find<ComboBox>("cbxPinOut").SelectedItem = "02";

            Click("btnInit");
            Click("btnTriggerIN");

            // What the program handed the board, as the stand-in's line log shows it.
            var board = File.ReadAllLines("Loging/NIGPIO" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            // Contains is case-sensitive, so "Disconnected" lines do not match and the last
            // connect is found.
            var connected = board.Last(line => line.Contains("Connected"));
            Assert.EndsWith("lines, all low: Pin_01, Pin_02", connected);
            // TriggerOpen pulses lines[0] for IN, so Pin_01 going high straight after the connect
            // shows the IN pin was passed first.
            Assert.EndsWith("Pin_01 high", board[Array.LastIndexOf(board, connected) + 1]);
        }

        [Fact]
        public void InitRefusedForUnknownOrEmptyPinType()
        {
            Start();
            // Neither "5" nor an empty text is expected to initialise, and the triggers must stay
            // disabled.
            foreach (var pinType in new[] { "5", "" })
            {
                Choose("SUSI", pinType);

                Click("btnInit");

                Assert.Equal("INIT Failed", Find<Label>("lblStatus").Text);
                Assert.False(Find<GroupBox>("gbxTrigger").Enabled);
            }
        }

        [Fact]
        public void SusiTriggersAllSucceed()
        {
            Start();
            Choose("SUSI", "1");
            Click("btnInit");

            AssertTriggers("SUSI", "Success", "Success", "Success", "Success", "Success", "Success", "Success");
        }

        [Fact]
        public void FintekTriggersSucceedOnlyWhereTheBoardHasThem()
        {
            Start();
            Choose("FINTEK", "1");
            Click("btnInit");

            // IN_OUT, IN_HOLD and OUT_HOLD have no case in ControllerGPIO.TriggerOpen and fall to
            // its failing default branch.
            AssertTriggers("FINTEK", "Success", "Success", "Failed", "Failed", "Failed", "Success", "Success");
        }

        [Fact]
        public void CloseLogsClosingApp()
        {
            Start();
            // The day's file builds up across tests and runs, so the count is compared before and
            // after the close.
            Func<int> closings = () => Regex.Matches(File.ReadAllText(logFile), "Closing App").Count;
            int before = closings();

            form.Close();

            Assert.Equal(before + 1, closings());
        }
    }
}
