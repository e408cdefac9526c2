using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using Outlook = Microsoft.Office.Interop.Outlook;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        //
        // Initialization
        //
        public Form1()
        {
            InitializeComponent();

            // Open config file
            string[] lines = System.IO.File.Exists(@"cfg.txt") ? System.IO.File.ReadAllLines(@"cfg.txt") : new string[0];
            // Lines that start with neither "//", "COM" nor "DIM" are ignored. This includes a
            // saved "-Select", so the combo box keeps its designer text.
            foreach (string line in lines)
            {
                if (line.IndexOf(@"//", 0) == 0)
                {
                    // skip comments
                }
                else if (line.IndexOf(@"COM", 0) == 0)
                {
                    // The port name must be set before any send, so a COM line has to come before
                    // the DIM line. WriteCfgFile writes them in that order.
                    comboBoxPorts.Text = line; // first update the dialog field
                    ComTryToSend(@"A");          // then check if Outlook busy state and set LED accordingly
                }
                else if (line.IndexOf(@"DIM", 0) == 0)
                {
                    // A DIM line needs a character at index 3, or this indexing throws. The raw
                    // character is sent as it is, while any digit other than 0 to 3 checks rbDim4.
                    ComTryToSend(line[3].ToString()); // set LED dimming according to the config file
                    switch (line[3])
                    {
                        case '0':
                            // Setting Checked in code does not raise Click, so loading the file
                            // neither resends the value nor rewrites cfg.txt.
                            rbDim0.Checked = true;
                            break;
                        case '1':
                            rbDim1.Checked = true;
                            break;
                        case '2':
                            rbDim2.Checked = true;
                            break;
                        case '3':
                            rbDim3.Checked = true;
                            break;
                        case '4':
                        default:
                            rbDim4.Checked = true;
                            break;
                    }
                }
            }

            // activate the periodic timer
            timer1.Enabled = true;

        }

        // disable the GUI groupboxes when faulty COM port is specified (i.e. no LED connected)
        private void ComError()
        {
            groupBoxStatus.Enabled = false;
            groupBoxDimming.Enabled = false;
        }
        private void ComOkay()
        {
            groupBoxStatus.Enabled = true;
            groupBoxDimming.Enabled = true;
        }


        //
        // This function sends the character of a newly selected LED status to the serial port.
        // It also displays the current connection state in the GUI.
        //
        private void ComTryToSend(string strSenddata)
        {
            bool ok = true;

            // open serial port if it's not already open
            if (serialPort1.IsOpen == false)
            {
                try
                {
                    // The port is opened again on every call and closed at the end, so a new name
                    // in the combo box takes effect on the next send. Any failure to open shows
                    // the state as disconnected and disables both group boxes.
                    serialPort1.PortName = comboBoxPorts.Text;
                    serialPort1.Open();
                }
                catch (Exception)
                {
                    ok = false;
                }
            }

            // if serial port successfully opened, try to send the character
            if (ok == true)
            {
                serialPort1.Write(strSenddata);
                LabelConnectionStatus.Text = "Connected";
                // A later successful send re-enables the group boxes after an earlier failure.
                ComOkay();
                serialPort1.Close();
            }
            else
            {
                LabelConnectionStatus.Text = "Disconnected";
                ComError();
            }

            // close the serial port
            serialPort1.Close();
        }

        //
        // This function returns a list of calendar entries overlapping the specified period
        //
        private Outlook.Items GetAppointmentsInRange(Outlook.Folder folder, DateTime startTime, DateTime endTime)
        {
            // Matches items that start at or before now and end at or after one minute from now,
            // so only entries covering that whole minute count. The "g" format drops seconds: at
            // 10:00:30 the filter compares against 10:00 and 10:01, so a 09:30–10:30 entry matches
            // and one ending at 10:00 does not.
            string filter = "[Start] <= '" + startTime.ToString("g") + "' AND [End] >= '" + endTime.ToString("g") + "'";

            try
            {
                Outlook.Items calItems = folder.Items;

                calItems.IncludeRecurrences = true;

                // Outlook expands recurring entries only when IncludeRecurrences is set and the
                // items are sorted by Start, so this sort has to come before Restrict.
                calItems.Sort("[Start]", Type.Missing);

                Outlook.Items restrictItems = calItems.Restrict(filter);

                if (restrictItems.Count > 0)
                {
                    return restrictItems;
                }
                else
                {
                    // Null means both "no entries" and "the query failed"; ShowStatus treats
                    // either as free time.
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }


        //
        // Main function responsible for checking the busy status currently set in Outlook
        // and make LED match that color IF the corresponding radio button, "Automatic",
        // has been selected.
        //
        private void ShowStatus()
        {
            // status flags
            bool conf_busy, conf_tentative, conf_ooo, conf_elsewhere;
            conf_busy = conf_tentative = conf_ooo = conf_elsewhere = false;

            // declare application variables
            var app = new Outlook.Application();

            // get reference to default Outlook calendar folder
            Outlook.Folder calFolder = app.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar) as Outlook.Folder;

            // start and end time for restriction to current time
            DateTime startTime = DateTime.Now;
            // The one-minute window makes the check match entries in progress now, not ones that
            // merely touch this instant.
            DateTime endTime = startTime.AddMinutes(1);

            // get calendar entries overlapping the specified period
            Outlook.Items calItems = GetAppointmentsInRange(calFolder, startTime, endTime);

            // Now let's check the busy status of the calendar entries
            if (calItems != null)
            {
                foreach (Outlook.AppointmentItem item in calItems)
                {
                    switch (item.BusyStatus)
                    {
                        case Outlook.OlBusyStatus.olBusy:
                            conf_busy = true;
                            break;
                        case Outlook.OlBusyStatus.olOutOfOffice:
                            conf_ooo = true;
                            break;
                        case Outlook.OlBusyStatus.olTentative:
                            conf_tentative = true;
                            break;
                        case Outlook.OlBusyStatus.olWorkingElsewhere:
                            conf_elsewhere = true;
                            break;
                        default:
                            // This sends "U" once per such entry, as soon as it is seen. The
                            // status character chosen below is still sent afterwards in the same
                            // tick, so the LED ends on that one.
                            if (rbStatusAuto.Checked == true)
                            {
                                ComTryToSend("U");// any other entry: LED character "U"
                            }
                            break;
                    }
                }
            }

            // at least one calendar entry marked Out-Of-Office?
            if (conf_ooo == true)
            {
                rbStatusFree.Font = new Font(Font, FontStyle.Regular);
                rbStatusBusy.Font = new Font(Font, FontStyle.Regular);
                rbStatusOoO.Font = new Font(Font, FontStyle.Bold);
                rbStatusTentative.Font = new Font(Font, FontStyle.Regular);
                rbStatusElsewhere.Font = new Font(Font, FontStyle.Regular);

                if (rbStatusAuto.Checked == true) // remote setting automatic?
                {
                    ComTryToSend("O");
                }
            }
            else if (conf_elsewhere == true)
            {
                rbStatusFree.Font = new Font(Font, FontStyle.Regular);
                rbStatusBusy.Font = new Font(Font, FontStyle.Regular);
                rbStatusOoO.Font = new Font(Font, FontStyle.Regular);
                rbStatusTentative.Font = new Font(Font, FontStyle.Regular);
                rbStatusElsewhere.Font = new Font(Font, FontStyle.Bold);

                if (rbStatusAuto.Checked == true)
                {
                    ComTryToSend("E");
                }
            }
            else if (conf_busy == true)
            {
                rbStatusFree.Font = new Font(Font, FontStyle.Regular);
                rbStatusBusy.Font = new Font(Font, FontStyle.Bold);
                rbStatusOoO.Font = new Font(Font, FontStyle.Regular);
                rbStatusTentative.Font = new Font(Font, FontStyle.Regular);
                rbStatusElsewhere.Font = new Font(Font, FontStyle.Regular);

                if (rbStatusAuto.Checked == true)
                {
                    ComTryToSend("B");
                }
            }
            else if (conf_tentative == true)
            {
                rbStatusFree.Font = new Font(Font, FontStyle.Regular);
                rbStatusBusy.Font = new Font(Font, FontStyle.Regular);
                rbStatusOoO.Font = new Font(Font, FontStyle.Regular);
                rbStatusTentative.Font = new Font(Font, FontStyle.Bold);
                rbStatusElsewhere.Font = new Font(Font, FontStyle.Regular);

                if (rbStatusAuto.Checked == true)
                {
                    ComTryToSend("T");
                }
            }
            else
            {
                rbStatusFree.Font = new Font(Font, FontStyle.Bold);
                rbStatusBusy.Font = new Font(Font, FontStyle.Regular);
                rbStatusOoO.Font = new Font(Font, FontStyle.Regular);
                rbStatusTentative.Font = new Font(Font, FontStyle.Regular);
                rbStatusElsewhere.Font = new Font(Font, FontStyle.Regular);

                if (rbStatusAuto.Checked == true)
                {
                    ComTryToSend("F");
                }
            }
        }

        // Callback function for the dimming radiobuttons
        private void rbDim_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is wired to Click, so it runs only on user clicks. Only one button in
            // the group can be checked, so a single character is sent.
            if (rbDim0.Checked == true)
            {
                ComTryToSend("0");
            }
            if (rbDim1.Checked == true)
            {
                ComTryToSend("1");
            }
            if (rbDim2.Checked == true)
            {
                ComTryToSend("2");
            }
            if (rbDim3.Checked == true)
            {
                ComTryToSend("3");
            }
            if (rbDim4.Checked == true)
            {
                ComTryToSend("4");
            }

            // update the config file
            WriteCfgFile();
        }
        //
        // Callback function for the status radiobuttons
        //
        private void rbStatus_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStatusAuto.Checked == true)
            {
                ComTryToSend("A");
            }
            if (rbStatusFree.Checked == true)
            {
                ComTryToSend("F");
            }
            if (rbStatusTentative.Checked == true)
            {
                ComTryToSend("T");
            }
            if (rbStatusBusy.Checked == true)
            {
                ComTryToSend("B");
            }
            if (rbStatusOoO.Checked == true)
            {
                ComTryToSend("O");
            }
            if (rbStatusElsewhere.Checked == true)
            {
                ComTryToSend("E");
            }
        }
        private void btnInfo_Click(object sender, EventArgs e)
        {
            Form frmInfo = new FormInfo();
            frmInfo.ShowDialog(this);
        }

        //
        // Timer callback to run the ShowStatus() function
        //
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // check calendar
            ShowStatus();
        }

        //
        // Write the current configuration to the config file
        //
        private void WriteCfgFile()
        {
           // Passing false overwrites cfg.txt on each call, so it only ever holds the current port
           // and dimming lines.
           using (System.IO.StreamWriter outputFile = new System.IO.StreamWriter("cfg.txt", false))
            {
                outputFile.WriteLine(@"// Define COM port");
                outputFile.WriteLine(comboBoxPorts.Text);
                outputFile.WriteLine(@"// Define Dimming value");
                if(rbDim0.Checked == true)
                {
                    outputFile.WriteLine(@"DIM0");
                }
                else if(rbDim1.Checked == true)
                {
                    outputFile.WriteLine(@"DIM1");
                }
                else if (rbDim2.Checked == true)
                {
                    outputFile.WriteLine(@"DIM2");
                }
                else if (rbDim3.Checked == true)
                {
                    outputFile.WriteLine(@"DIM3");
                }
                else if (rbDim4.Checked == true)
                {
                    outputFile.WriteLine(@"DIM4");
                }
            }

        }
        //
        // Callback functions for the COM port dropdown menu
        //
        private void comboBoxPorts_changed(object sender, EventArgs e)
        {
            WriteCfgFile();

            // close the port n order to have it re-opened next time it's requested
            serialPort1.Close();

            // send cleanup character to port
            ComTryToSend(" ");
        }
        private void btnSend_Click(object sender, EventArgs e)
        {
            ComTryToSend("Hello");
        }
        private void comboBoxPort_clicked(object sender, EventArgs e)
        {
            // get a list of all serial ports
            var ports = System.IO.Ports.SerialPort.GetPortNames();

            // delete the old list
            comboBoxPorts.Items.Clear();
            // The list is rebuilt on every click, so ports plugged in since the last click appear.
            // With Sorted set, "-Select" sorts ahead of the "COM" names, and COM10 sorts before
            // COM2.
            comboBoxPorts.Items.Add("-Select");

            // put all serial ports found into the list
            foreach (var port in ports)
            {
                comboBoxPorts.Items.Add(port);
            }
            comboBoxPorts.Items.Add("COM255");

            comboBoxPorts.Sorted = true;
        }
    }
}
