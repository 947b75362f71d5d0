using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace sylator.com
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components;

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Runs even when disposing the components throws, so the base form is always
                // released.
                base.Dispose(disposing);
            }
        }

        public Form1()
        {
            Load += Form1_Load;
            InitializeComponent();
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            Button1 = new Button();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Image = sylator.com.My.Resources.Resources.logo1;
            Button1.Location = new Point(12, 12);
            Button1.Name = "Button1";
            Button1.Size = new Size(413, 43);
            Button1.TabIndex = 0;
            Button1.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlLightLight;
            ClientSize = new Size(437, 70);
            Controls.Add(Button1);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form1";
            Text = "Form1";
            ResumeLayout(false);
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            // The setter moves the Click handler from the old button to the new one, so a replaced
            // button never keeps firing Button1_Click.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= eventHandler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += eventHandler;
                }
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            double id = 0;

            // GET disk drive ID
            var serial = "NULL";
            ManagementObjectSearcher moSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
            // Only the first physical media entry is read. With no entries, serial stays "NULL",
            // which encodes like any other text.
            foreach (ManagementObject wmi_HD in moSearcher.Get())
            {
                serial = Strings.Trim(wmi_HD["SerialNumber"].ToString());
                break;
            }

            var WDCID = serial;

            // serial number come in inversion format so make it an even length
            if (WDCID.Length % 2 != 0)
                WDCID = WDCID.Substring(0, WDCID.Length - 1);

            // swap each pair of chars, from back to start
            char[] tmp = WDCID.ToCharArray();
            // The length is even here, so i+1 always stays in range. For example, "1A2B" becomes
            // "A1B2".
            for (int i = tmp.Length - 2; i >= 0; i -= 2)
            {
                var temp = tmp[i + 1];
                tmp[i + 1] = tmp[i];
                tmp[i] = temp;
            }

            // now Back to string !
            WDCID = new string(tmp);

            // remove WD-
            if (WDCID.StartsWith("WD-W"))
                WDCID = WDCID.Remove(0, 3);

            int SLen = WDCID.Count();
            // just use 1-SLen characters to make our ID
            for (int i = 1; i <= SLen; i++)
            {
                // Strings.GetChar is 1-based, so i runs from 1 to SLen. A '-' is skipped entirely.
                // Any other character outside 0-9 and a-z still shifts id by ten but adds nothing.
                if (!(Conversions.ToString(Strings.GetChar(WDCID, i)) == "-"))
                {
                    // Letters add 10 to 35 to a base-ten shift, so they carry into the next place.
                    // For example, "A1" gives (0*10+10)*10+1 = 101.
                    id *= 10;

                    // Ascii to Number
                    if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "0")
                        id += 0;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "1")
                        id += 1;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "2")
                        id += 2;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "3")
                        id += 3;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "4")
                        id += 4;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "5")
                        id += 5;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "6")
                        id += 6;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "7")
                        id += 7;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "8")
                        id += 8;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "9")
                        id += 9;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "a" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "A")
                        id += 10;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "b" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "B")
                        id += 11;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "c" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "C")
                        id += 12;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "d" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "D")
                        id += 13;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "e" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "E")
                        id += 14;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "f" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "F")
                        id += 15;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "g" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "G")
                        id += 16;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "h" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "H")
                        id += 17;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "i" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "I")
                        id += 18;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "j" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "J")
                        id += 19;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "k" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "K")
                        id += 20;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "l" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "L")
                        id += 21;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "m" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "M")
                        id += 22;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "n" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "N")
                        id += 23;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "o" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "O")
                        id += 24;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "p" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "P")
                        id += 25;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "q" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "Q")
                        id += 26;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "r" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "R")
                        id += 27;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "s" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "S")
                        id += 28;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "t" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "T")
                        id += 29;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "u" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "U")
                        id += 30;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "v" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "V")
                        id += 31;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "w" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "W")
                        id += 32;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "x" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "X")
                        id += 33;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "y" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "Y")
                        id += 34;
                    else if (Conversions.ToString(Strings.GetChar(WDCID, i)) == "z" | Conversions.ToString(Strings.GetChar(WDCID, i)) == "Z")
                        id += 35;
                }
            }
            // Keeps only the last eight decimal digits of the code. A double is used because a
            // long serial grows past the int range after a few characters.
            id %= 1.0E8;

            // GET current time
            string TimeNow = DateAndTime.Now.Date.ToString("yyyyMMdd");
            // Offsets index into the fixed yyyyMMdd text: day at 6, month at 4, year at 0.
            int DD = Conversions.ToInteger(TimeNow.Substring(6, 2));
            int MM = Conversions.ToInteger(TimeNow.Substring(4, 2));
            int YY = Conversions.ToInteger(TimeNow.Substring(0, 4));
            // For DD=10, MM=2 and YY=2000: 2012^2 = 4,048,144, 12^3 = 1,728 and 10^3 = 1,000, so
            // _5th = 4,050,872. This stays well inside int.
            int mul = (DD + MM + YY) * (DD + MM + YY);
            int _3rd = (DD + MM) * (DD + MM) * (DD + MM);
            int _4th = DD * DD * DD;
            int _5th = mul + _3rd + _4th;
            // Later steps need resultint to print at least eight characters. A minus sign counts
            // as one of them. When id is smaller than _5th, the result is negative.
            int resultint = (int)System.Math.Round(Conversions.ToDouble(Strings.Trim(Conversions.ToString(id))) - _5th);


            // Three times the yyyyMMdd number has eight digits from year 2000 through year 3333.
            // That keeps the four 2-character slices of result2 in range.
            int result2 = (int)System.Math.Round(Conversions.ToDouble(TimeNow) * 3d);


            string b1 = resultint.ToString().Substring(0, 2);
            string m1 = result2.ToString().Substring(0, 2);
            string b2 = resultint.ToString().Substring(2, 2);
            string m2 = result2.ToString().Substring(2, 2);
            string b3 = resultint.ToString().Substring(4, 2);
            string m3 = result2.ToString().Substring(4, 2);
            string b4 = resultint.ToString().Substring(6, 2);
            string m4 = result2.ToString().Substring(6, 2);
            // Interleaves 2-character chunks of each number into 16 characters. For example,
            // resultint 12345678 with result2 87654321 gives "1287346556437821".
            var code = b1 + m1 + b2 + m2 + b3 + m3 + b4 + m4;

            // confirm MSN
            string url = "http://activation.example/very.php?PRO=" + code;
            // On .NET Framework, Process.Start shell-executes a URL, so it opens in the default
            // browser.
            Process.Start(url);

            // Closing in Load ends the form before it is ever shown, and the program finishes
            // after the browser is launched.
            Close();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
        }
    }
}
