using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1
{
    public class Form1Tests : IDisposable
    {
        private Form1 form;
        private Process led;
        private readonly StringBuilder received = new StringBuilder();

        //
        // Writes cfg.txt, then creates and shows Form1 as Program.Main does
        //
        private void Start(string port, string dim)
        {
            // Lines two and four carry the port and the dimming, and lines one and three are
            // comments; for example, Start("COM255", "DIM3") yields the layout that
            // DimmingIsSentAndWrittenToCfg checks.
            File.WriteAllText("cfg.txt", "// Define COM port\n" + port + "\n// Define Dimming value\n" + dim + "\n");
            Application.EnableVisualStyles();
            form = new Form1();
            form.Show();
        }

        //
        // Starts the LED stand-in on the port COM255 in the working directory and collects what it receives
        //
        private void StartLed()
        {
            var ready = new ManualResetEventSlim();
            // UseShellExecute must be false for standard output to be redirected; the script path
            // is relative to the working directory.
            led = Process.Start(new ProcessStartInfo("python3", "../../../../stubs/led/led.py COM255") { UseShellExecute = false, RedirectStandardOutput = true });
            led.OutputDataReceived += (sender, e) =>
            {
                // Quoted lines are received data, and the Append strips their first and last
                // characters, so "A1" in quotes adds A1; any other line, including the null at end
                // of output, signals readiness.
                if (e.Data != null && e.Data.StartsWith("\""))
                {
                    lock (received)
                    {
                        received.Append(e.Data, 1, e.Data.Length - 2);
                    }
                }
                else
                {
                    ready.Set();
                }
            };
            led.BeginOutputReadLine();
            Assert.True(ready.Wait(10000));
        }

        //
        // What the LED stand-in received since the last call
        //
        private string Received()
        {
            Thread.Sleep(500);
            lock (received)
            {
                string text = received.ToString();
                received.Clear();
                return text;
            }
        }

        private T Find<T>(string name) where T : Control
        {
            // Single fails unless exactly one control with that name exists, and the search covers
            // nested containers.
            return (T)form.Controls.Find(name, true).Single();
        }

        private void AssertConnected(bool connected)
        {
            Assert.Equal(connected ? "Connected" : "Disconnected", Find<Label>("LabelConnectionStatus").Text);
            Assert.Equal(connected, Find<GroupBox>("groupBoxStatus").Enabled);
            Assert.Equal(connected, Find<GroupBox>("groupBoxDimming").Enabled);
        }

        //
        // Writes calendar.txt for the Outlook stand-in: one line per (minutes from now to start, to end, busy status)
        //
        private static void Calendar(params (int start, int end, string status)[] entries)
        {
            File.WriteAllLines("calendar.txt", entries.Select(e =>
                DateTime.Now.AddMinutes(e.start).ToString("yyyy-MM-dd HH:mm") + ";" + DateTime.Now.AddMinutes(e.end).ToString("yyyy-MM-dd HH:mm") + ";" + e.status));
        }

        //
        // Raises the Tick of Form1's periodic timer
        //
        private void Tick()
        {
            // The Enabled check confirms the form started its timer, and invoking OnTick runs the
            // Tick handlers synchronously on this thread.
            var timer = (System.Windows.Forms.Timer)typeof(Form1).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.True(timer.Enabled);
            typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            form?.Dispose();
            led?.Kill();
            File.Delete("calendar.txt");
        }

        [Fact]
        public void StartReadsCfgChecksThePortAndSetsTheDimming()
        {
            // no cfg.txt: the window opens with no port chosen
            File.Delete("cfg.txt");
            form = new Form1();
            Assert.Equal("-Select", Find<ComboBox>("comboBoxPorts").Text);
            form.Dispose();

            // a port that can't be opened
            Start("COM254", "DIM1");
            Assert.True(Find<RadioButton>("rbDim1").Checked);
            AssertConnected(false);
            form.Dispose();

            // the LED stand-in's port: "A", then the dimming arrive
            StartLed();
            Start("COM255", "DIM1");
            // On connecting, the form sends "A" and then the digit of the DIM value from cfg.txt.
            Assert.Equal("A1", Received());
            Assert.True(Find<RadioButton>("rbDim1").Checked);
            AssertConnected(true);
        }

        [Fact]
        public void TickBoldsAndSendsTheStatusOfTheCurrentEntriesByPriority()
        {
            var byPriority = new[] { ("olOutOfOffice", "rbStatusOoO", "O"), ("olWorkingElsewhere", "rbStatusElsewhere", "E"), ("olBusy", "rbStatusBusy", "B"), ("olTentative", "rbStatusTentative", "T"), ("olFree", "rbStatusFree", "F") };
            StartLed();
            Start("COM255", "DIM2");
            Assert.Equal("A2", Received());

            for (int i = 0; i < byPriority.Length; i++)
            {
                // this status and all of lower priority cover now; an Out-of-Office entry before and one after don't
                Calendar(byPriority.Skip(i).Select(s => (-30, 30, s.Item1)).Concat(new[] { (-90, -30, "olOutOfOffice"), (30, 90, "olOutOfOffice") }).ToArray());
                Tick();
                foreach (var s in byPriority)
                {
                    // Only the radio button of the winning status may be bold.
                    Assert.Equal(s == byPriority[i], Find<RadioButton>(s.Item2).Font.Bold);
                }
                // the entry marked free sends "U", then the status of highest priority is sent
                Assert.Equal("U" + byPriority[i].Item3, Received());
            }
        }

        [Fact]
        public void ManualStatusIsSentAndKeptUntilAutomaticIsChosen()
        {
            StartLed();
            Start("COM255", "DIM2");
            // Discards the "A2" sent on connecting.
            Received();

            Find<RadioButton>("rbStatusBusy").PerformClick();
            Assert.Equal("B", Received());
            Calendar((-30, 30, "olOutOfOffice"), (-30, 30, "olFree"));
            Tick();
            // Even a current Out-of-Office entry sends nothing while a manual status is chosen.
            Assert.Equal("", Received());
            Find<RadioButton>("rbStatusAuto").PerformClick();
            Assert.Equal("A", Received());
        }

        [Fact]
        public void DimmingIsSentAndWrittenToCfg()
        {
            StartLed();
            Start("COM255", "DIM2");
            Received();

            Find<RadioButton>("rbDim3").PerformClick();

            Assert.Equal("3", Received());
            Assert.Equal(new[] { "// Define COM port", "COM255", "// Define Dimming value", "DIM3" }, File.ReadAllLines("cfg.txt"));
        }

        [Fact]
        public void ChoosingAPortWritesCfgSendsASpaceAndShowsTheConnection()
        {
            StartLed();
            Start("-Select", "DIM2");
            var ports = Find<ComboBox>("comboBoxPorts");

            // Raising OnClick fills the list with "-Select" and the available ports.
            ports.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ports, new object[] { EventArgs.Empty });
            Assert.Contains("-Select", ports.Items.Cast<string>());
            Assert.Contains("COM255", ports.Items.Cast<string>());

            ports.SelectedItem = "COM255";
            // Selecting a port sends a single space.
            Assert.Equal(" ", Received());
            Assert.Equal("COM255", File.ReadAllLines("cfg.txt")[1]);
            AssertConnected(true);

            ports.SelectedItem = "-Select";
            Assert.Equal("-Select", File.ReadAllLines("cfg.txt")[1]);
            AssertConnected(false);
        }

        [Fact]
        public void SendSendsHello()
        {
            StartLed();
            Start("COM255", "DIM2");
            Received();

            Find<Button>("btnSend").PerformClick();

            Assert.Equal("Hello", Received());

            // an emptied port name: Disconnected
            Find<ComboBox>("comboBoxPorts").Text = "";
            Find<Button>("btnSend").PerformClick();
            AssertConnected(false);
        }

        [Fact]
        public void InfoOpensFormInfoAsADialog()
        {
            bool modal = false;
            // ShowDialog keeps PerformClick from returning until the dialog closes; Idle fires
            // inside the modal loop, so this handler records Modal and closes the dialog.
            EventHandler close = (sender, e) =>
            {
                foreach (FormInfo info in Application.OpenForms.OfType<FormInfo>().ToList())
                {
                    modal = info.Modal;
                    info.Close();
                }
            };
            Start("-Select", "DIM2");

            Application.Idle += close;
            Find<Button>("btnInfo").PerformClick();
            // Unsubscribing keeps the handler from outliving this test.
            Application.Idle -= close;

            Assert.True(modal);
        }
    }
}
