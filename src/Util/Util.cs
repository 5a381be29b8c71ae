using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Media;

namespace Telvazo.Adk.Util
{
    public static class Util
    {
        #region Common Methods

        [DllImport("kernel32.dll")]
        public static extern bool Beep(UInt32 dwFreq, UInt32 dwDuration);

        /// <summary>
        /// With no message box to write to, the error goes to a modal MessageBox and no beep plays.
        /// </summary>
        public static void errorDisplay(ref TextBox txtErrBox, string error)
        {
            if (txtErrBox != null)
            {
                txtErrBox.AppendText(Environment.NewLine + error);
                // Past 5000 characters the first 2000 are dropped; 5100 characters leave the last
                // 3100. The cut can fall mid-line.
                if (txtErrBox.TextLength > 5000)
                {
                    string tmpstr = txtErrBox.Text;
                    txtErrBox.Text = tmpstr.Substring(2000, tmpstr.Length - 2000);
                }
                SystemSounds.Beep.Play();
            }
            else
                MessageBox.Show(error);
        }

        /// <summary>
        /// Attach to KeyPress to swallow every typed character, so a box can only be filled from
        /// code.
        /// </summary>
        public static void ignoreEntry_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        //Validates hex keys, newline means carraige return is valid
        public static bool isInvalidHexKey(KeyEventArgs e, bool newline)
        {
            // Returns true, and beeps, for any key except 0-9, A-F, backspace and, when newline is
            // set, Return.
            bool shiftHeld;

            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                shiftHeld = true;
            else
                shiftHeld = false;

            // Shift makes the top-row digits invalid, but A-F and keypad digits pass with or
            // without Shift.
            if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && shiftHeld == false))//0 to 9
                return false;
            else if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)//shifted 0 to 9
                return true;
            else if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))//0 to 9 on numerical pad
                return false;
            else if (e.KeyCode == Keys.A)
                return false;
            else if (e.KeyCode == Keys.B)
                return false;
            else if (e.KeyCode == Keys.C)
                return false;
            else if (e.KeyCode == Keys.D)
                return false;
            else if (e.KeyCode == Keys.E)
                return false;
            else if (e.KeyCode == Keys.F)
                return false;
            else if (e.KeyCode == Keys.Back) // backspace
                return false;
            else if (newline)//if carriage return valid
            {
                if (e.KeyCode == Keys.Return)//else not valid
                    return false;
                else
                    SystemSounds.Beep.Play();
                return true;
            }
            else
                SystemSounds.Beep.Play();

            return true;
        }

        /// <summary>
        /// Returns true when the key is not a digit, backspace or (if allowed) return.
        /// </summary>
        public static bool isInvalidIntegerKey(KeyEventArgs e, bool newline)
        {
            // Reads Shift from the event itself, not from Control.ModifierKeys as isInvalidHexKey
            // does.
            if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && !e.Shift))//0 to 9, not shifted
                return false;
            else if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))//0 to 9 on numerical pad
                return false;
            else if (e.KeyCode == Keys.Back) // backspace
                return false;
            else if (newline)//if carriage return valid
            {
                if (e.KeyCode == Keys.Return)//else not valid
                    return false;
                else
                    SystemSounds.Beep.Play();
                return true;
            }
            else
                SystemSounds.Beep.Play();

            return true;
        }
        #endregion

        #region String Conversion Methods

        public static byte[] StrToByteArrayAscii(string str)
        {
            // Encodes as UTF-8: ASCII text gives one byte per character, and other characters take
            // several bytes.
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return encoding.GetBytes(str);
        }  

        public static string ByteArrayToStrAscii(byte[] dBytes)
        {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return encoding.GetString(dBytes);
        }

        public static string ByteArrayToStrAscii(byte[] dBytes, int index, int count)
        {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return encoding.GetString(dBytes, index, count);
        }

        /// <summary>
        /// {0x0A, 0xFF} with len 2 gives "0AFF". len must not exceed the array length.
        /// </summary>
        public static string ByteArrayToStr(byte[] dBytes, int len)
        {
            string str = "";
            for (int i = 0; i < len; i++)
            {
                str += dBytes[i].ToString("X2");
            }

            return str;
        }
/// <summary>
/// Convert 2-digit hex string to bytes.  Return length of data filled into buffer.
/// </summary>
        public static int atoi(string s, int len, byte[] data)
        {
            char[] nline = Environment.NewLine.ToCharArray();//the return carriage chars
            int i, index, count;//i is the index, index to the array, count counter
            int hi;//stores the high half of the byte being processed

            // Newline characters are not counted. When len equals s.Length, "ABC" is padded to
            // "ABC0" and yields {0xAB, 0xC0}.
            if ((string.Concat(s.Substring(0, len).Split(nline)).Length % 2) != 0)//if data is a partial byte (returns not counted)
            {
                s += "0";//convert partial byte to full 8 bit
                len++;//increment length of string
            }

            i = 0; index = 0; count = 0;//0 all counters

            //put i at 0, put index to array at 0, loop thru entire data stream and check for array values != to return chars
            for (; i < len; i++)
            {
                // IndexOfAny returns i only when the character at i is CR or LF, so those
                // characters are skipped.
                if (i != s.IndexOfAny(nline, i))//strip returns from data to be parsed and converted to bytes
                {
                    string tmpstr = s.Substring(i, 1);//one character at a time

                    if (count == 0)
                    {
                        // The first digit of each pair fills the high nibble and the second is
                        // ORed into the low nibble. A non-hex character throws FormatException.
                        data[index] = (byte)(((byte.Parse(tmpstr, System.Globalization.NumberStyles.HexNumber)) << 4));//convert to hex, then move to highd
                        count = 1;//flag high bit full
                    }
                    else
                    {
                        data[index++] |= byte.Parse(tmpstr, System.Globalization.NumberStyles.HexNumber);//or value with low bit
                        count = 0;
                    }
                }
            }
            // Counts whole bytes only. data must have room for half the hex digit count, rounded
            // up.
            return index;
        }
        #endregion

        #region Math Methods
        //checks if bit in byte position is '1' or '0', returns respectively
        public static bool bitVal(byte reg, int pos)//reg: byte, pos: bit position in byte
        {
            // Bit 0 is the least significant; reg 0x48 with pos 3 gives true.
            if ((reg & (int)Math.Pow(2, pos)) > 0)
                return true;
            else
                return false;
        }
        #endregion
    }
}
