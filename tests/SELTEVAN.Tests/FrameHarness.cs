using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using Microsoft.Win32;
using SELTEVAN.Device;
using SELTEVAN.Frame;
using Xunit;

// The DTM keeps strings, language and install path in statics: one DTM at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SELTEVAN.Tests
{
    /// <summary>
    /// Brings the DTM up as the frame does, through the frame's own window (its container) and
    /// HART channel, against a transmitter: the install path in the registry, MainDTM,
    /// Environment, InitNew, SetLanguage, Config, SetCommunication. Then connects, disconnects
    /// and opens the DTM's windows by function id. The thread that creates it is the windows'
    /// thread: wait on it with WaitFor, which keeps their messages moving.
    /// </summary>
    public sealed class FrameHarness : IDisposable
    {
        // Function ids of DTMFunctions.xml
        public const string Parameter = "60";
        /// <summary>
        /// These ids must match the function ids the frame passes to OpenFunction; a mismatch opens
        /// no window.
        /// </summary>
        public const string RecordPlayback = "70";
        public const string HartAddress = "80";
        public const string Firmware = "90";
        public const string ViewGraph = "100";

        /// <summary>
        /// The frame, with its message boxes answered without a user: each is logged and
        /// answered with Answer.
        /// </summary>
        class TestFrame : FrameForm
        {
            public readonly List<string> Messages = new List<string>();
            public DialogResult Answer = DialogResult.OK;

            public TestFrame(string[] args) : base(args)
            {
            }

            /// <summary>
            /// Replaces the modal box, so a test never blocks on a message. The lock is there
            /// because the DTM can report from its own threads.
            /// </summary>
            protected override DialogResult ShowMessage(string text, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                lock (Messages)
                    Messages.Add(title + ": " + text);
                return Answer;
            }
        }

        /// <summary>
        /// Held as TestFrame so Messages and Answer are reachable; the Frame property hands it out
        /// as a plain FrameForm.
        /// </summary>
        readonly TestFrame frame;

        /// <summary>
        /// Exceptions thrown in the windows' event handlers (without a handler, Mono closes every
        /// window on the first).
        /// </summary>
        public readonly List<Exception> Errors = new List<Exception>();

        /// <summary>
        /// MONO_REGISTRY_PATH is set before the first Registry call, so the install path is written
        /// to the registry beside the output. Otherwise it would go to the shared one.
        /// </summary>
        static FrameHarness()
        {
            // The install folder is the test output (Install/** is copied there); a registry of its own beside it under Mono.
            string installPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            System.Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(installPath, "registry"));
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\NewLevelDTM\TDR_228_HART_V2\1.0", "Path", installPath);
            // DeviceLogPath is already set here: static field initializers run before the static
            // constructor body, even though the field is declared below it.
            DTMPrintMessage.SetDeviceLogFilePath = DeviceLogPath;
        }

        static readonly string DeviceLogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.log");

        /// <summary>The DTM's device log so far: CreateScreenInstance logs there the exceptions of a screen that fails to open.</summary>
        public static string DeviceLog()
        {
            // FileShare.ReadWrite lets the log be read while the DTM still holds it open for
            // writing.
            using (FileStream stream = new FileStream(DeviceLogPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        /// <summary>The frame started with its command line (e.g. --project and a file).</summary>
        public FrameHarness(params string[] args)
        {
            // Subscribed before the frame is built, so exceptions raised while it loads are
            // collected too.
            Application.ThreadException += OnThreadException;
            frame = new TestFrame(args);
            frame.Show();
            // Lets the frame finish loading before a test opens windows on it.
            Application.DoEvents();
        }

        /// <summary>The frame: its State (Online/Offline) and LogLines show what the DTM reported.</summary>
        public FrameForm Frame
        {
            get { return frame; }
        }

        public MainDTM Dtm
        {
            get { return (MainDTM)frame.Dtm; }
        }

        public Transmitter Transmitter
        {
            get { return frame.Transmitter; }
        }

        /// <summary>The messages the DTM put before the user (title: text).</summary>
        public List<string> Messages
        {
            get { return frame.Messages; }
        }

        /// <summary>The button the user presses on the DTM's messages (OK by default).</summary>
        public DialogResult Answer
        {
            get { return frame.Answer; }
            set { frame.Answer = value; }
        }

        public void Connect()
        {
            frame.Connect();
            Application.DoEvents();
        }

        public void Disconnect()
        {
            frame.Disconnect();
            Application.DoEvents();
        }

        /// <summary>Opens the window of a function (e.g. Parameter, ViewGraph) and returns it.</summary>
        public Control Open(string functionId)
        {
            Control window = frame.OpenFunction(functionId);
            Application.DoEvents();
            return window;
        }

        /// <summary>
        /// Handles the windows' messages until the condition holds or the time is up; returns the condition.
        /// </summary>
        public bool WaitFor(Func<bool> condition, int timeoutMs = 60000)
        {
            // The condition is checked before the clock, so a condition already true returns true
            // without pumping. After the deadline, one more check is made before giving up.
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.UtcNow > end)
                    return false;
                // Pumping here lets the windows' handlers and BeginInvoke calls run on this
                // thread, which is the thread that owns them.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>A field of a window or screen, declared in its class or a base class.</summary>
        public static T Field<T>(object owner, string name)
        {
            // GetField with NonPublic does not return a base class's private fields, so each base
            // type is asked in turn.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            // A misspelt or renamed field fails loudly here instead of reading as null.
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>The first control of type T inside a window (the first that matches, where a match is given).</summary>
        public static T Find<T>(Control parent, Predicate<T> match = null) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                // Depth first: a child is tested before its own children, and a subtree with no
                // match yields null.
                T found = child is T && (match == null || match((T)child)) ? (T)child : Find(child, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Types a value into the edit box of a widget and leaves it for another control, as a user tabbing out does.</summary>
        public static void Type(FrameHarness frame, Control widget, Control other, string text)
        {
            TextBox box = widget as TextBox ?? Find<TextBox>(widget);
            // The box gets focus and the messages run for 100 ms before the text changes. Then
            // focus moves away, so the widget's Leave or validation handling sees an edit, as it
            // would from a user.
            box.Focus();
            // The condition never holds, so this only pumps messages for the given time.
            frame.WaitFor(() => false, 100);
            box.Text = text;
            other.Focus();
            frame.WaitFor(() => false, 200);
        }

        /// <summary>
        /// Stops the recording the graph window started without keeping it (its file is deleted), so that
        /// closing asks for no file name.
        /// </summary>
        public static void StopRecording(FrameHarness frame)
        {
            if (frame.Dtm.RecorderObj != null && frame.Dtm.RecorderObj.IsEnabled)
            {
                string recording = frame.Dtm.GlobalData.DTMRecordFileName;
                // Disabling without setting SaveRecFileEvent deletes the file. Waiting for the
                // deletion keeps the next test from meeting a recording that is still being
                // closed.
                frame.Dtm.RecorderObj.IsEnabled = false;
                frame.WaitFor(() => !File.Exists(recording));
            }
        }

        /// <summary>Whether the frame logged the line (e.g. "Download finished").</summary>
        public static bool Logged(FrameHarness frame, string line)
        {
            // Log lines end with two spaces and then the text, so EndsWith matches the whole
            // message, not just a tail of a longer one.
            foreach (object logged in frame.Frame.LogLines)
                if (logged.ToString().EndsWith("  " + line))
                    return true;
            return false;
        }

        /// <summary>The level threshold of the DTM's dataset.</summary>
        public static RangeConfigParam Threshold(FrameHarness frame)
        {
            return ((ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject("ConfigData")).levelThreshold_var;
        }

        /// <summary>Closes the DTM's windows, disconnects and releases the DTM, as the frame does on closing.</summary>
        public void Dispose()
        {
            // Windows and connection end first, and the threads the DTM started end before it is released:
            // PrepareToRelease aborts those still running (one aborted in its wait for the device ended the
            // test host), and one left running would run into the next test's windows.
            foreach (Form window in frame.OwnedForms)
                window.Close();
            // Disconnect pumps messages itself, so the DTM's threads see the disconnect before the
            // wait below starts.
            Disconnect();
            WaitFor(delegate
            {
                // ToArray takes a snapshot, so the DTM can add or drop threads while this loops.
                foreach (Thread thread in Dtm.GlobalData.ThreadPool.ToArray())
                    if (thread != null && thread.IsAlive)
                        return false;
                return true;
            });
            frame.Close();
            frame.Dispose();
            Application.DoEvents();
            // Application.ThreadException is static. A handler left behind would log the next
            // test's errors into this harness.
            Application.ThreadException -= OnThreadException;
        }

        void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            lock (Errors)
                Errors.Add(e.Exception);
        }
    }
}
