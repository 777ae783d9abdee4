/*
 * Runs a fourteen-step verification wizard in one window, where intStep picks which instruction
 * text, prompt and units are shown. Next and Back change intStep and then call LoadComponents for
 * control visibility and LoadText for the page contents, always in that order. From step 2 to step
 * 13, Next is allowed only after SaveData has parsed the typed value and stored it in that step's
 * string field. On the last page the Next button reads "Finalize", and pressing it appends all
 * readings as one comma-separated line to a file under the common application data folder, then
 * exits.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace BBR_Verification {
    public partial class frmMain : Form {
        /// <summary>
        /// Current wizard page, from 1 to 14. Back is disabled on page 1, so the value stays at 1
        /// or above. The Next button becomes Finalize on page 14, so the value never passes 14.
        /// </summary>
        int intStep = 1;

        /// <summary>
        /// Each reading is kept as text formatted "0.00" in the current culture, or "" until its
        /// page is saved. Going Back shows the stored value again, and OutputData reads these
        /// fields.
        /// </summary>
        string strTarget = "";
        string strTemp = "";
        string strTempOffset = "";
        string strNullForce = "";
        string strDisplacement2g = "";
        string strDisplacement4g = "";
        string strGageTop = "";
        string strGageRed = "";
        string strGageWhite = "";
        string strGageBlue = "";
        string strLowForce2g = "";
        string strLowForce4g = "";
        string strHighForce = "";



        /// <summary>
        /// Parses with the current culture's decimal and group separators, so "1.5" and "1,5" are
        /// judged differently depending on the regional settings.
        /// </summary>
        public static bool IsNumeric(string stringToTest) {
            double result;
            return Double.TryParse(stringToTest, out result);
        }

        public frmMain() {
            InitializeComponent();
            LoadComponents();
            LoadText();
        }
        /// <summary>
        /// Only pages 1, 2, 13 and 14 change visibility, because those are where the layout
        /// changes. Pages 3 to 12 keep what page 2 set. Case 13 shows the data row again after Back
        /// from page 14, and case 2 enables Back again after Back from page 1 and then Next.
        /// </summary>
        private void LoadComponents() {
            switch (intStep) {
                case 1:
                    cmdBack.Enabled = false;
                    lblData.Visible = false;
                    txtData.Visible = false;
                    lblUnits.Visible = false;
                    break;
                case 2:
                    cmdBack.Enabled = true;
                    lblData.Visible = true;
                    txtData.Visible = true;
                    lblUnits.Visible = true;
                    break;
                case 13:
                    lblData.Visible = true;
                    txtData.Visible = true;
                    lblUnits.Visible = true;
                    break;
                case 14:
                    cmdNext.Focus();
                    lblData.Visible = false;
                    txtData.Visible = false;
                    lblUnits.Visible = false;
                    break;
            }            
        }
        /// <summary>
        /// Fills txtData from the page's stored field, so a page left with Back or Next shows its
        /// last saved value. Focus goes to the input box on data pages and to Next on the other
        /// pages.
        /// </summary>
        private void LoadText() {
            switch (intStep) {
                case 1:
                    txtInstructions.Text = Properties.Resources.STEP1_INST;
                    cmdNext.Select();
                    break;
                case 2:
                    txtInstructions.Text = Properties.Resources.STEP2_INST;
                    lblData.Text = "Target Temperature : ";
                    txtData.Text = strTarget;
                    lblUnits.Text = Properties.Resources.CELCIUS;
                    txtData.Select();
                    break;
                case 3:
                    txtInstructions.Text = Properties.Resources.STEP3_INST;
                    lblData.Text = "Measured Temperature : ";
                    txtData.Text = strTemp;
                    lblUnits.Text = Properties.Resources.CELCIUS;
                    txtData.Select();
                    break;
                case 4:
                    txtInstructions.Text = Properties.Resources.STEP4_INST;
                    lblData.Text = "Null Force Reading : ";
                    txtData.Text = strNullForce;
                    lblUnits.Text = Properties.Resources.MN;
                    txtData.Select();
                    break;
                case 5:
                    txtInstructions.Text = Properties.Resources.STEP5_INST;
                    lblData.Text = "Deflection : ";
                    txtData.Text = strDisplacement2g;
                    lblUnits.Text = Properties.Resources.MM;
                    txtData.Select();
                    break;
                case 6:
                    txtInstructions.Text = Properties.Resources.STEP6_INST;
                    lblData.Text = "Deflection : ";
                    txtData.Text = strDisplacement4g;
                    lblUnits.Text = Properties.Resources.MM;
                    txtData.Select();
                    break;
                case 7:
                    txtInstructions.Text = Properties.Resources.STEP7_INST;
                    lblData.Text = "Deflection : ";
                    txtData.Text = strGageTop;
                    lblUnits.Text = Properties.Resources.MM;
                    txtData.Select();
                    break;
                case 8:
                    txtInstructions.Text = Properties.Resources.STEP8_INST;
                    lblData.Text = "Deflection : ";
                    txtData.Text = strGageRed;
                    lblUnits.Text = Properties.Resources.MM;
                    txtData.Select();
                    break;
                case 9:
                    txtInstructions.Text = Properties.Resources.STEP9_INST;
                    lblData.Text = "Deflection : ";
                    txtData.Text = strGageWhite;
                    lblUnits.Text = Properties.Resources.MM;
                    txtData.Select();
                    break;
                case 10:
                    txtInstructions.Text = Properties.Resources.STEP10_INST;
                    lblData.Text = "Deflection : ";
                    txtData.Text = strGageBlue;
                    lblUnits.Text = Properties.Resources.MM;
                    txtData.Select();
                    break;
                case 11:
                    txtInstructions.Text = Properties.Resources.STEP11_INST;
                    lblData.Text = "Low Limit Force Reading : ";
                    txtData.Text = strLowForce2g;
                    lblUnits.Text = Properties.Resources.MN;
                    txtData.Select();
                    break;
                case 12:
                    txtInstructions.Text = Properties.Resources.STEP12_INST;
                    lblData.Text = "Low Limit Force Reading : ";
                    txtData.Text = strLowForce4g;
                    lblUnits.Text = Properties.Resources.MN;
                    txtData.Select();
                    break;
                case 13:
                    txtInstructions.Text = Properties.Resources.STEP13_INST;
                    lblData.Text = "High Range Force Reading : ";
                    txtData.Text = strHighForce;
                    lblUnits.Text = Properties.Resources.MN;
                    // Sets the button text back from "Finalize" when Back leaves page 14. Without
                    // this, cmdNext_Click would still treat the button as the finalize action.
                    cmdNext.Text = "Next";
                    txtData.Select();
                    break;
                case 14:
                    txtInstructions.Text = Properties.Resources.STEP14_INST;
                    // cmdNext_Click checks this exact text to decide whether to write the file.
                    // The text must stay the same in both places.
                    cmdNext.Text = "Finalize";
                    cmdNext.Select();
                    break; 
            }

        }

        /// <summary>
        /// No range check is needed here, because page 1 disables this button. Any value typed on
        /// the current page is dropped, since SaveData is not called.
        /// </summary>
        private void cmdBack_Click(object sender, EventArgs e) {
            intStep--;
            LoadComponents();
            LoadText();
        }

        private void cmdNext_Click(object sender, EventArgs e) {

            if (cmdNext.Text == "Finalize") {
                // If the file cannot be written, the wizard stays on this page with every reading,
                // so Finalize can be pressed again.
                try {
                    OutputData();
                    Application.Exit();  
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException) {
                    MessageBox.Show("The verification file could not be written: " + ex.Message);
                }
            }
            else {
                // Page 1 has no input, so it moves on without SaveData. The || operator skips
                // SaveData on page 1, which has no case in its switch.
                if (intStep == 1 || (SaveData())) {
                    intStep++;
                    LoadComponents();
                    LoadText();
                }
                else {
                    MessageBox.Show("Please enter valid data input.");
                }
            }
        }
        private void OutputData() {
            DateTime currentTime = DateTime.Now;
            // Builds fourteen columns: the timestamp, then the thirteen readings in a fixed order.
            // In a custom format string, "/" and ":" are replaced by the current culture's date
            // and time separators.
            string strData = currentTime.ToString("yyyy/MM/dd HH:mm:ss") + "," +
                ToFileText(strTarget) + "," + ToFileText(strTemp) + "," + ToFileText(strTempOffset) + "," +
                ToFileText(strNullForce) + "," + ToFileText(strDisplacement2g) + "," + ToFileText(strDisplacement4g) + "," + 
                ToFileText(strGageTop) + "," + ToFileText(strGageRed) + "," + ToFileText(strGageWhite) + "," + ToFileText(strGageBlue) + ","+ 
                ToFileText(strLowForce2g) + "," + ToFileText(strLowForce4g) + "," + ToFileText(strHighForce);

            string filepath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            filepath += "\\DaldaTec\\BBR Verification\\verificationFile.csv";

            // The true argument appends to the file and creates it if it is missing. The folder is
            // not created here.
            using (StreamWriter outputFile = new StreamWriter(filepath, true)) {
                outputFile.WriteLine(strData); 
            }
        }
        /// <summary>
        /// Rewrites a stored reading with a period as the decimal separator, so that a decimal comma
        /// from the regional settings cannot split a column of the output line.
        /// </summary>
        private static string ToFileText(string strValue) {
            // Parses with the current culture, which is the culture the value was formatted in by
            // SaveData. For example, "3,50" under a decimal-comma culture becomes 3.5 and is
            // written as "3.50". Text that does not parse, such as "", is returned unchanged.
            double dblValue;
            if (double.TryParse(strValue, out dblValue)) {
                return dblValue.ToString("0.00", CultureInfo.InvariantCulture);
            }
            return strValue;
        }
        /// <summary>
        /// Returns false without changing any field when the input does not parse. Otherwise it
        /// stores the value rounded by the "0.00" format, for example 21.456 becomes "21.46", in
        /// the field for intStep and returns true.
        /// </summary>
        private bool SaveData() {
            string strInput = txtData.Text;

            if (IsNumeric(strInput) && (strInput != "")) {
                double dblValue;
                // This second parse cannot fail, because IsNumeric just accepted the same string
                // with the same culture.
                double.TryParse(strInput, out dblValue);

                switch (intStep) {
                    case 2:
                        strTarget = dblValue.ToString("0.00");
                        break;
                    case 3:
                        strTemp = dblValue.ToString("0.00");
                        // The offset uses the stored, already rounded target from page 2, which
                        // was always saved first. For example, a target of "25.00" and a measured
                        // 24.874 give a stored temperature of "24.87" and an offset of "-0.13".
                        double dblTarget;
                        double.TryParse(strTarget, out dblTarget);
                        dblValue = dblValue - dblTarget;
                        strTempOffset = dblValue.ToString("0.00");
                        break;
                    case 4:
                        strNullForce = dblValue.ToString("0.00");
                        break;
                    case 5:
                        strDisplacement2g = dblValue.ToString("0.00");
                        break;
                    case 6:
                        strDisplacement4g = dblValue.ToString("0.00");
                        break;
                    case 7:
                        strGageTop = dblValue.ToString("0.00");
                        break;
                    case 8:
                        strGageRed = dblValue.ToString("0.00");
                        break;
                    case 9:
                        strGageWhite = dblValue.ToString("0.00");
                        break;
                    case 10:
                        strGageBlue = dblValue.ToString("0.00");
                        break;
                    case 11:
                        strLowForce2g = dblValue.ToString("0.00");
                        break;
                    case 12:
                        strLowForce4g = dblValue.ToString("0.00");
                        break;
                    case 13:
                        strHighForce = dblValue.ToString("0.00");
                        break;
                }
                return true;
            }
            return false;
        }
    }
}
