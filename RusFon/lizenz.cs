/*
 * Decides whether the program may run. A stored identifier is compared with a code derived from
 * the stored user name. Failing that, a trial period counted from a first-use timestamp in the
 * user settings chooses between a demo dialog and an expired-demo dialog. A registration dialog
 * checks an entered name and code against a second derivation. On a match it stores what later
 * licence checks compare.
 */
using System;
using System.Windows.Forms;
using LorbeNor;

namespace RusFon {
    public class Misc {
        /// <summary>
        /// Returns true when licensed. Otherwise only an OK from the demo or expired-demo dialog
        /// lets the caller continue.
        /// </summary>
        public static bool LicenseOrDemoIsOk () {
            if (IstLizensiert()) return true;
            if (GetDaysLeft ()>0) {
                 DemoDlg dlg = new DemoDlg();
                if (dlg.ShowDialog() == DialogResult.OK) return true;
                return false;
            } else {
                DemoOverDlg dlg = new DemoOverDlg();
                if (dlg.ShowDialog() == DialogResult.OK) return true;
                return false;
            }  
        }

        /// <summary>
        /// The offset setting holds a first-use time in DateTime binary form. Zero means nothing is
        /// stored yet, so the current time is saved and all 31 days remain.
        /// </summary>
        static int GetDaysLeft () {
            long offset = Properties.Settings.Default.offset;
            DateTime dt;
            if (offset == 0) {
                dt = DateTime.Now;
                Properties.Settings.Default.offset = dt.ToBinary();
                Properties.Settings.Default.Save();
            } else {
                dt = DateTime.FromBinary(offset);
                if (dt > DateTime.Now) {    //неправильно выставлено системное время
                    dt = DateTime.Now;
                    Properties.Settings.Default.offset = dt.ToBinary ();
                    Properties.Settings.Default.Save();
                }
            }
            // First use 10 days and some hours ago gives 31 - 10 = 21. From day 31 on the result
            // is zero or negative, which counts as expired.
            int dayleft = 31 - (DateTime.Now - dt).Days;
            return dayleft;
        }

        public static bool IstLizensiert() {
            string ident = Properties.Settings.Default.indent;
            if (ident == GetSerialNumber(Properties.Settings.Default.monitor, 0x1087)) return true;
            return false;
        }

        /// <summary>
        /// Turns a string into an uppercase hex code. A weighted character sum and a shift register
        /// fed with con form one 32-bit value. That value is scaled to about nine decimal digits,
        /// and its digits are permuted.
        /// </summary>
        static string GetSerialNumber(string userName, int con) {
            int i = 0, sum1 = 0, sum2 = 0, sum3 = 0, c, tc = 0, count = userName.Length;
            for (i = 0; i < count; ++i) {
                c = Convert.ToInt16(userName[i]);
                sum2 = (int)(c << 8);
                sum1 += (int)(c * i);
                for (int j = 0; j < 8; j++) {
                    sum3 = sum2;
                    sum3 ^= tc;
                    // When bit 15 is set the register doubles and is XORed with con; otherwise it
                    // only doubles.
                    if ((Win32.LoWord(sum3) & 0x8000) != 0) {
                        tc += tc;
                        tc ^= con;
                        sum2 *= 2;
                    }
                    else {
                        tc *= 2;
                        sum2 *= 2;
                    }
                }
            }
            tc += 0x63;
            int mix = Win32.MakeLong(Win32.LoWord(tc), sum1);
            while (Math.Log10 (mix) > 9) mix /= 10;
            while (Math.Log10(mix) < 8) mix *= 10;
            // Each MoveD moves one digit to a new place, so the sum rearranges the nine lowest
            // digits.
            int newMix = MoveD (mix, 0, 3) + MoveD (mix, 1, 1) + MoveD (mix, 2, 0) 
                + MoveD (mix, 3, 6) + MoveD (mix, 4, 7) + MoveD (mix, 5, 4) 
                + MoveD (mix, 6, 8) + MoveD (mix, 7, 2) + MoveD (mix, 8, 5);
            while (Math.Log10(newMix) < 8) newMix *= 10;
            return String.Format("{0:X}", newMix);
        }
         
        /// <summary>
        /// Picks the digit at position nsource, counted from the units, and places it at position
        /// ndest. For example, n 123 with nsource 1 and ndest 0 gives 2.
        /// </summary>
        static int MoveD (int n, int nsource, int ndest) {
            int n1 = Convert.ToInt32(n / Math.Pow(10, nsource));
            n1 %= 10;
            return n1 = (int)(n1 * Math.Pow(10, ndest));

        }

        /// <summary>
        /// The entered code must match the registration constant. The saved identifier uses the
        /// other constant, which IstLizensiert expects.
        /// </summary>
        public static bool LicenseInputWasOk() {
            LicenseInputDlg dlg = new LicenseInputDlg ();
            if (dlg.ShowDialog() == DialogResult.OK) {
                string user = dlg.userNameTextBox.Text.Trim();
                string lcode = dlg.licenseTextBox.Text.Trim();
                if (GetSerialNumber(user, 0x1093) == lcode) {
                    Properties.Settings.Default.monitor = user;
                    Properties.Settings.Default.indent = GetSerialNumber(user, 0x1087);
                    Properties.Settings.Default.Save();
                    return true;
                }
                MessageBox.Show(Properties.Resources.wrongLicenseCode, "RusFon", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return false;
        }
    }
}
