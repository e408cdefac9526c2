using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1
{
    public class Form1Tests : IDisposable
    {
        private Form1 form;

        //
        // Writes cfg.txt, then creates and shows Form1 as Program.Main does
        //
        private void Start(string port, string dim)
        {
            File.WriteAllText("cfg.txt", "// Define COM port\n" + port + "\n// Define Dimming value\n" + dim + "\n");
            Application.EnableVisualStyles();
            form = new Form1();
            form.Show();
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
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
            var timer = (Timer)typeof(Form1).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.True(timer.Enabled);
            typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            form?.Dispose();
            File.Delete("calendar.txt");
        }

        [Fact]
        public void StartReadsCfgAndDisablesTheGroupsWhenThePortCannotOpen()
        {
            Start("COM254", "DIM1");

            Assert.True(Find<RadioButton>("rbDim1").Checked);
            Assert.Equal("Disconnected", Find<Label>("LabelConnectionStatus").Text);
            Assert.False(Find<GroupBox>("groupBoxStatus").Enabled);
            Assert.False(Find<GroupBox>("groupBoxDimming").Enabled);
        }

        [Fact]
        public void TickBoldsTheStatusOfTheCurrentEntriesByPriority()
        {
            var byPriority = new[] { ("olOutOfOffice", "rbStatusOoO"), ("olWorkingElsewhere", "rbStatusElsewhere"), ("olBusy", "rbStatusBusy"), ("olTentative", "rbStatusTentative"), ("olFree", "rbStatusFree") };
            Start("COM254", "DIM2");

            for (int i = 0; i < byPriority.Length; i++)
            {
                // this status and all of lower priority cover now; an Out-of-Office entry before and one after don't
                Calendar(byPriority.Skip(i).Select(s => (-30, 30, s.Item1)).Concat(new[] { (-90, -30, "olOutOfOffice"), (30, 90, "olOutOfOffice") }).ToArray());
                Tick();
                foreach (var s in byPriority)
                {
                    Assert.Equal(s == byPriority[i], Find<RadioButton>(s.Item2).Font.Bold);
                }
            }
        }

        [Fact]
        public void InfoOpensFormInfoAsADialog()
        {
            bool modal = false;
            EventHandler close = (sender, e) =>
            {
                foreach (FormInfo info in Application.OpenForms.OfType<FormInfo>().ToList())
                {
                    modal = info.Modal;
                    info.Close();
                }
            };
            Start("COM254", "DIM2");

            Application.Idle += close;
            Find<Button>("btnInfo").PerformClick();
            Application.Idle -= close;

            Assert.True(modal);
        }
    }
}
