using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Drawing;

namespace WindowsApplication1
{   
    // Application main class
    public partial class RadioUtility : Form
    {
        // Definition of thread event objects.
        static AutoResetEvent ReceiverEvent = new AutoResetEvent(false);

        // In this method the message is processed
        // and prompted to the user interface
        private void msgDisplay()
        {    
            // Try - catch exception error.
            try
            {
                // Invoke method updateASCII in TextBox txtAscii
                txtAscii.Invoke(new MethodInvoker(delegate
                {

                    // Updates the value of TextBox with the
                    // message received by serial port of
                    // the MKW01 device.
                    txtAscii.Text = portSerial.msgRx;
                }));

                //Convert ASCII value to hexadecimal value
                string hex = "";
                // Each character becomes its code in hex followed by two spaces, so "AB" gives "41
                // 42  ".
                foreach (char c in portSerial.msgRx)
                {
                    
                    // X2 sets only a minimum width: codes below 0x10 get a leading zero ("0A"),
                    // and codes above 0xFF print more digits ('€' gives "20AC").
                    hex += String.Format("{0:X2}", (int)c);
                    // pduCRC strips all whitespace from this text, so the separator width does not
                    // change the frame it builds.
                    hex += "  ";
                }
                
                //Invoke method updatHexa in textBox txthexa
                txthexa.Invoke(new MethodInvoker(delegate
                {
                    // Set text to uppercase.
                    txthexa.Text = hex.ToUpper();
                }));

                // Invoke method updateNudLength in NumericUpDown nudpaylength
                nudpaylength.Invoke(new MethodInvoker(delegate
                {
                    // Updates the number in nudpaylength
                    // with the value received by the serial
                    // port and sustract the pdu function
                    // and node, in this way only are shows
                    // the payload message.
                    nudpaylength.Value = portSerial.payLength-3;
                }));

                // Invoke method updateLength in TextBox txtpayLength
                txtpayLength.Invoke(new MethodInvoker(delegate
                {
                    // Updates the value of payload length
                    // with the value with nudpaylength.
                    txtpayLength.Text = "0x" +  String.Format("{0:X2}", (uint)nudpaylength.Value);
                }));

                //Invoke method updateLbl in Label lbllength.
                lbllength.Invoke(new MethodInvoker(delegate
                {
                    // Updates the value of payload length
                    // with the value with nudpaylength.
                    lbllength.Text = "0x" + String.Format("{0:X2}", (uint)nudpaylength.Value);
                }));

                // Reset to false the value of configRx,
                // this variable is used to detect if a
                // message has arribed by serial port
                // or if the message is sent by enter
                // text by user.
                portSerial.configRx = false;
            }
            catch (Exception)
            {
                
            }
        }
      
        // CRC16 calculation
        // Bytes: Array of bytes data that will be calculated
        public UInt16 CRC16(byte[] bytes)
        {
            // Initialize value to CRC16
            uint crc = 0xFFFF;
            // Bitwise CRC fed least significant bit first; 0x8408 is 0x1021 with its 16 bits
            // reversed. An empty array returns 0, because ~0xFFFF keeps no low bits, and a null
            // array throws.
            for (int pos = 0; pos < bytes.Length; pos++)
            {
                // The byte goes into the low 8 bits only; crc never grows past 16 bits, since it
                // starts at 0xFFFF and only shifts right or XORs 16-bit values.
                crc ^= bytes[pos];
                for (int i = 0; i < 8; i++)
                {
                    // A set low bit is the one shifted out, so the polynomial is applied only
                    // then.
                    if ((crc & 0x0001) == 0x0001)
                        crc = (crc >> 1) ^ 0x8408;
                    else
                        crc >>= 1;
                }
            }
            // Return the CRC16 value with a complement operator.
            return (UInt16)(~crc);
        }

        // In this method the length of sync word us completed
        // with value in sync word size.
        private void completeMask()
        {
            // A FormatException from a non-hex pair, and any exception thrown by syncWordComplete,
            // both end up in the one hex warning below.
            try
            {
                // String fillByte is the byte added
                // to syncText for each extra byte.
                string fillByte = "01";
                // String separator is used to separate
                // the value of sync word.
                string separator = "-";
                // String syncText will have the
                // values to complete the 
                // length of sync word.
                string syncText = "01";
                // Size is counted in bytes, so once the dashes are removed the text must hold 2 *
                // size hex digits.
                int size = (int)nudSwordSize.Value;

                // String digits is used to eat the
                // string separator, in this way we
                // get the sync word. Under Mono the text
                // holds spaces for empty places: they go too.
                string digits = Regex.Replace(masktxtSWV.Text, @"[-\s]", string.Empty);
                // Get the size of digits string.
                int digitCount = digits.Length;

                // If the size of sync word is different to
                // value in nudSwordSize*2, the next instructions
                // are performed.
                if (digitCount != (2 * size))
                {
                    // To get the correct length of sync word
                    // and insert the necessary values to get
                    // a correct length sync word
                    if ((int)nudSwordSize.Value != 1)
                    {
                        // When the digit count is off, the text is replaced, not padded: size 3
                        // gives "01-01-01".
                        for (int j = 2; j <= ((int)nudSwordSize.Value); j++)
                        {
                            syncText = syncText + separator + fillByte;
                        }
                    }
                    else
                    {
                        // A single byte gets "aa", shown as "AA".
                        syncText = "aa";
                    }
                    // In mask text box we see the
                    // sync word completed
                    masktxtSWV.Text = syncText.ToUpper();
                }
                // The string digits is used to eat the
                // string separator, in this way we get the
                // sync word complete.
                string syncDigits = Regex.Replace(masktxtSWV.Text, @"[-\s]", string.Empty);

                // Step by twos complementing the sync word get
                // the sync word correct in the correct order
                // splitting string from sync word value.
                for (int j = 0; j < syncDigits.Length; j += 2)
                {
                    // We use int variable value to convert
                    // the string digits founded to int datatype.
                    int value = Convert.ToInt16(syncDigits.Substring(j, 2), 16);
                    // When the counter "j" is 0, get the
                    // sync word founded with the previous
                    // for loop for complementing, giving
                    // in the first value of sync word "01",
                    // and eat the first random value complementary.
                    if (j == 0)
                    {
                        // A leading 00 byte is turned into 01 in the box, e.g. "000203" becomes
                        // "010203"; later bytes may still be 00.
                        if (value==0)
                        {
                            masktxtSWV.Text = "01" + syncDigits.Substring(2, syncDigits.Length - 2).ToUpper();
                            label77.Text = masktxtSWV.Text.ToUpper();
                        }
                    }
                }
                // Refreshed on every path, whether or not the first byte was replaced.
                label77.Text = masktxtSWV.Text.ToUpper();
                // After the sync word is complete call
                // the next method sending the sync word
                // complete to the MKW01 device.
                syncWordComplete();
            }  
            catch (Exception)
            {
                MessageBox.Show("Sync word just allows hexadecimal code", "MKW01 Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // In this method the sync word length is sent
        // to the MKW01 device.
        void syncWordComplete()
        {
            // String separator is used to separate
            // the value of sync word.
            string separator = "-";

            // String maskByte is the byte added to the mask
            // for each extra byte of the sync word.
            string maskByte = "aa";
            // String mask is used to build the mask
            // of the sync word with its length.
            string mask = "aa";
            // String fillByte is used to complete the length
            // of the sync word in the mask text box.
            string fillByte = "01";
            
            // Variables to count with.
            
            // Variable textLength is used by the nud.value that is
            // basically is the same type of nudSwordSize*2,
            // in other words, the length of sync word.
            int textLength = 0;
            // maskLength will be the mask length, 3 * size - 1 characters: size 3 gives "aa-aa-aa",
            // which is 8 characters.
            int maskLength = 0;
            int i = 0;
            // Variable extraBytes is used to set the sync word size,
            // this value is a multiply by 8.
            int extraBytes = 0;
            // Variable byteIndex is used to set de SWV byte.
            byte byteIndex = 0;
            // String text is used to get the text from Sync word.
            string text = masktxtSWV.Text;

            // Variable nudValue is used as an auxiliar
            // value to sent the sync word size values
            // to the device.
            byte nudValue = 0;
            // String digits is used to eat the
            // string separator, in this way we
            // get the sync word.
            string digits;

            // Sync word completed with the len of bytes
            // to populate.
            if ((int)nudSwordSize.Value != 1)
            {
                // One "aa" group per byte, joined by dashes. In a MaskedTextBox mask, 'a' takes an
                // optional letter or digit, so hex is checked only when the pairs are parsed
                // below.
                for (int n = 2; n <= ((int)nudSwordSize.Value); n++)
                {
                    mask = mask + separator + maskByte;
                }
            }
            else
            {
                mask = "aa";
            }
            // The value of mask is assign to the 
            // sync word in the mask text box.
            masktxtSWV.Mask = mask;

            // Value maskLength is the length of the sync text,
            // that is assigned with mask lenght.
            maskLength = mask.Length;
            // In textLength is the lenght of sync word in text.
            textLength = masktxtSWV.Text.Length;
            // Value of i is the differenc between
            // maskLength and textLength
            i = Math.Abs(maskLength - textLength);

            // If maskLength is bigger than textLength.
            if (maskLength > textLength)
            {
                // We get the i value and complete
                // the differnc with value in fillByte.
                for (int n = 1; n <= i; n++)
                {
                    // text is assign to SWV masked text.
                    masktxtSWV.Text = text.ToUpper()+ separator.ToUpper() + fillByte.ToUpper();
                    // text does not change inside this loop, so every pass writes the same text:
                    // the old text plus one "-01".
                    label77.Text = masktxtSWV.Text.ToUpper();
                }
            }

            // text string is eaten by two characters,
            // the two characters where are separator and fillByte.
            text = masktxtSWV.Text.Substring(0, masktxtSWV.Text.Length - 2);
            // In label77.Text we get the sync word in order
            // to sent values.
            label77.Text = masktxtSWV.Text.ToUpper();
            // This variable is used to send the 
            // length of sync word but this variable
            // is one less than the total value to
            // send the correct length.
            extraBytes = (((int)nudSwordSize.Value) - 1);
            // This variable is used due to SW lenght value doesn't get increment.
            nudValue = Convert.ToByte(extraBytes << 3);
            // Method for sending the SW lenght to hardware
            // 209 is the aptirudeByte, 0 are the three next 
            // values that doesn't care, nudValue is value of SW lenght.
            sendNUD_Value(209, 0, 0, 0, nudValue);
            // String digits is the sync word without separators and spaces.
            digits = Regex.Replace(masktxtSWV.Text, @"[-\s]", string.Empty);
            // Split the masktextbox and send de parameters to the hardware
            for (int n = 0; n < digits.Length; n += 2)
            {
                // We get the value of Sync Word and convert
                // in int16 variable, bring the counter.
                int value = Convert.ToInt16(digits.Substring(n, 2), 16);
                // The first byte follows the same rule as in completeMask: a 00 is shown as 01.
                if(n == 0)
                {
                    if(value == 0)
                    {
                        masktxtSWV.Text = "01" + digits.Substring(2, digits.Length - 2).ToUpper();
                        label77.Text = masktxtSWV.Text.ToUpper();
                    }
                }
                // We get the int16 variable and convert
                // to byte datatype.
                byte valueByte = Convert.ToByte(value);
                // 220 value is the APTR of SW Value.
                // n is the counter from masked text box (in this case "n" go up to the length of masked textbox)
                if (n > 0)
                {
                    // Pair offset n becomes byteIndex: n = 0, 2, 4 gives byteIndex = 0, 1, 2.
                    // byteIndex starts at 0 for the first pair.
                    byteIndex = Convert.ToByte(n / 2);
                }
                // valueByte is the value of Sync Word in position byteIndex.
                sendNUD_Value(220, 0, 0, byteIndex, valueByte);
            }
            // Reached only when every byte was sent without an exception, so the warning colour
            // and error mark are cleared here.
            masktxtSWV.BackColor = Color.White;
            errorProvider1.SetError(this.masktxtSWV, string.Empty);
        }
        
        // This method have an important task, it is the restriction
        // of some properties in a NumericUpDown
        // only allows to write any number from 0 to 9
        // but no with letters.
        private void nudNode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A single digit or Backspace is the only key that passes; every other key is marked
            // handled and never reaches the control.
            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9\b]"))
                e.Handled = true;
        }

        // Don't allow to write anything in nudSwordSize
        private void nudSwordSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is swallowed. Arrow keys raise no KeyPress, so the spin
            // buttons and arrow keys still change the size.
            e.Handled = true;
        }

        // Only allows to write numbers in nudPreambleSize
        private void nudPreambleSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule as nudNode_KeyPress: digits and Backspace only.
            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9\b]"))
                e.Handled = true;
        }

        // The next methods are from CRC class
        // crc16: Two bytes
        // modbusframe: frame to be crc
        // Length: lenght of frame
        public int crc16(byte[] modbusframe, int Length) 
        {
            // CRC is the class CRC
            CRC _crc16 = new CRC();
            // Counter variables
            int i;
            // Table-driven form: j indexes the first 256 table entries and j + 0x100 the next 256,
            // so crc_table must hold at least 512 values.
            int j;
            // Two bytes (into a word)
            int crc_hi = 0xFF;
            // Both halves start at 0xFF, which is a starting value of 0xFFFF.
            int crc_lo = 0xFF;

            // Make table
            _crc16.FillCRCTable();

   	        // Only the first Length bytes are read; a Length beyond the array throws
   	        // IndexOutOfRangeException.
   	        for (i=0; i<Length ; i++){
   		        j = (crc_lo ^ modbusframe[i]);
   		        crc_lo = (crc_hi ^ _crc16.crc_table[j]);
   		        // crc_hi comes from the second half of the table at the same index j. The result
   		        // puts crc_lo in the upper byte: crc_lo 0x12 and crc_hi 0x34 give 0x1234.
   		        crc_hi = _crc16.crc_table[j+0x100];
   	        }
   	        // Return values
   	        return crc_lo*256 + crc_hi;
        }

        // In this method the PDU frame is sent for
        // complement the crc16 value.
        private void pduCRC(byte Node)
        {
            // Frame layout is [payload length - 1][Node][payload bytes]. For example, txthexa "41
            // 42" with Node 5 and length 2 gives {0x01, 0x05, 0x41, 0x42}. Empty text gives a
            // two-byte frame, and an odd digit count or a non-hex pair throws into the message
            // below.
            try
            {
                // Value k is incremented by 2
                // due to pdu frame length and node to send
                // can be immutor to the length of payload.
                int k = 2;
                // String digits is used as an auxiliar string,
                // This string is the payload message with a
                // complement from two bytes (2). example:
                // 00 01 02 03 04 05 05 87.
                string digits = Regex.Replace(txthexa.Text, @"\s", "");

                // digitCount is an auxiliar variable to get the length 
                // of crc calculation.
                int digitCount = digits.Length;

                // In this byte pdu variable are the bytes
                // that we need to calculate
                byte[] pdu = new byte[(digitCount / 2) + 2];
                // In the second position of byte is the node
                pdu[1] = Node;
                // In the first position of the byte is the PDU
                // function with the length of the payload.
                pdu[0] = (byte)((int)nudpaylength.Value - 1);

                // String digits is eaten by two, while counter i
                // is lower than digitCount.
                for (int i = 0; i < digitCount; i += 2)
                {
                    // pair holds the first two characters of digits
                    string pair = digits.Remove(2, digits.Length - 2);
                    // value variable is used to convert pair (in hex16 dataType) in int32 dataType.
                    int value = Convert.ToInt16(pair, 16);
                    // Each pass drops the pair just parsed, so pair is always the next pair.
                    digits = digits.Substring(2);
                    // Two hex digits parse to at most 0xFF, so the byte cast keeps the value
                    // intact.
                    pdu[k] = (byte)value;
                    // The variable k is incremented by one,
                    // so the loop is good done.
                    k++;
                }
                // crc is the integer crc value founded from the CRC16
                int crc = crc16(pdu, pdu.Length);
                // Update the value of the label with the crc value
                lblCRC.Text = System.Convert.ToString(crc, 16).ToUpper();
                // The packet that btnStart sends: the PDU, then
                // the crc value with its high byte first.
                txPacket = pdu.Concat(new byte[] { (byte)(crc >> 8), (byte)crc }).ToArray();
            }
            catch (Exception)
            {
                // Every exception in the block, including bad hex or an odd digit count, shows
                // this same text.
                MessageBox.Show("Be sure the message is less than 40 bytes",
                    "MKW01 Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
        }

        // The packet built by pduCRC.
        byte[] txPacket;

        // Text entered by the user, not a received message, gets the
        // same conversion as a received message and its crc.
        private void txtAscii_TextChanged(object sender, EventArgs e)
        {
            if (!portSerial.configRx)
            {
                portSerial.msgRx = txtAscii.Text;
                portSerial.payLength = txtAscii.Text.Length + 3;
                msgDisplay();
                pduCRC((byte)nudNode.Value);
            }
        }

        // In Transmitter mode the packet is sent as many
        // times as txtRepeat tells.
        private void btnStart_Click(object sender, EventArgs e)
        {
            int repeat;
            if (!radioButton14.Checked || !int.TryParse(txtRepeat.Text, out repeat))
                return;
            pduCRC((byte)nudNode.Value);
            for (int i = 1; i <= repeat; i++)
            {
                // Command 1 carries the byte count of the PDU.
                sendNUD_Value(1, 0, 0, 0, (byte)(txPacket.Length - 2));
                portSerial.comPort.Write(txPacket, 0, txPacket.Length);
                txttxPackets.Text = i.ToString();
                logPacket();
            }
        }

        // Shows the packet log window.
        private void btnLog_Click(object sender, EventArgs e)
        {
            packetLog.Show();
        }

        // Writes the packet shown on the form to the log file
        // once the log is started, as one line: its number,
        // hex and text. After the samples wanted the log ends.
        private void logPacket()
        {
            if (!packetLog.logStart)
                return;
            logCount++;
            File.AppendAllText(packetLog.pathLog, logCount + "\t" + txthexa.Text.Trim() + "\t" + txtAscii.Text + Environment.NewLine);
            packetLog.updateprogressBar(logCount);
            if (logCount >= packetLog.samples)
            {
                // This runs on the UI thread, as these resets need.
                logCount = 0;
                packetLog.disablePacketForm();
                packetLog.Stop();
            }
        }

        // In this method the value of bitrate get updated
        // and send that value to the port
        private void numericUpDown13_ValueChanged(object sender, EventArgs e)
        {
            // Semaphore
            sendata = false;

            // Waits up to 100 ms for ReceiverEvent. The result is ignored, so a timeout carries on
            // just as a signal would. The event is static and auto-reset, so one signal releases
            // one waiter only.
            ReceiverEvent.WaitOne(100);

            // count tracks the step index of the loop below.
            int count = 0;

            userEnterValueDec = numericUpDown14.Value;
            minValueDec = numericUpDown14.Minimum;
            maxValueDec = numericUpDown14.Maximum;
            incrementDec = numericUpDown14.Increment;
            rangeValueDec = setDecimalValues(minValueDec, maxValueDec,
                incrementDec, userEnterValueDec, false);
            numericUpDown14.Value = rangeValueDec;
            
            // Walks 0, -0.5, ... down to -127 (255 steps), and count equals -2 * i: -10.5 sends 21
            // and -127 sends 254. A value off this half-step grid, above 0 or below -127, sends
            // nothing.
            for (decimal i = 0; i > -127.5M ; i -= 0.5M)
            {
                if (rangeValueDec == i)
                {
                    byte count2 = Convert.ToByte(count);
                    sendNUD_Value(180, 0,0,0, count2);
                }
                count++;
            }
            // sendata stays false from the top of the handler until here, which covers both the
            // wait and the send.
            sendata = true;
        }

    }

    // PacketLog class.
    public partial class PacketLog : Form
    {
        // Variables global from boolean dataType
        // logStart is used to start the transmission
        // between packet program and RadioUtility program.
        public bool logStart = false;
        // stopFunction is used to stop the packet transmission
        // between packet program and radio utility.
        public bool stopFunction = false;
        // logStream is the stream of the log file
        // that is selected in the save dialog.
        Stream logStream;
        // pathLog is used to get the selected path of log
        // this value is the value gets by the RadioUtility class
        // for writing in the file, and uploading the progress bar.
        public string pathLog;
        // Variable used to get the value of samples
        // selected in max_samples_tb textbox.
        public int samples;

        public PacketLog()
        {
            // txtmaxSamples gets "1000" before its TextChanged handler is attached. samples
            // therefore stays 0 until the box is edited or left, or Start is pressed.
            InitializeComponent();
        }

        // This method is used to close the form window
        // set the type of configuration of the button
        // and hide the form.
        private void btnclose_Click(object sender, EventArgs e)
        {
            // try exception error catch
            try
            {
                // Set the button without blocking
                btnStartLog.Enabled = true;
                // Hide the form
                Form.ActiveForm.Hide();
            }
            catch (Exception)
            {
            }
        }

        private void transmitterLog()
        {

        }
 
        // In this method is used to create the log file,
        // to save in pathLog the path of a file selected.
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The system is open to save a file
            SaveFileDialog path_Log = new SaveFileDialog();
            // In string variable dat we get the date and hour
            // when the log is created in MM_dd_yy_H_mm_ss_ms format.
            string dat = DateTime.Now.ToString("MM-dd-yy_HH-mm-ss-ms");
            path_Log.Filter = "MKW01 Logs (*.log)|*.log";
            path_Log.FileName = "MKW01_" + dat + ".log";

            // DialogResult is OK
            if (path_Log.ShowDialog() == DialogResult.OK)
            {
                // logStream is the opened file
                logStream = path_Log.OpenFile();
                // Set the path of file.
                pathLog = System.IO.Path.GetFullPath(path_Log.FileName);
                // OpenFile creates or truncates the chosen file. The stream is closed at once, so
                // only pathLog carries the choice forward.
                logStream.Close();
            }
        }

        // Start the packet transmission clicking in Start button.
        private void btnStartLog_Click_1(object sender, EventArgs e)
        {
            // Try - catch exception error
            try
            {
                // Convert the text of max samples into maxSamples 
                int maxSamples = Convert.ToInt32(txtmaxSamples.Text);
                // if is higher than the maximum then show
                if (maxSamples>65535)
                {
                    // Show a warning that can't past this chain lenth
                    // Short description that performs this message box.
                    System.Windows.Forms.MessageBox.Show("The maximum number of packets are 65535",
                    "MKW01 Warning", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
                else
                {
                    // If the Text in btnStartLog is "start" and
                    // the pathLog has a value
                    if ((btnStartLog.Text == "Start") && (pathLog != null))
                    {
                        // Disable the button.
                        btnStartLog.Enabled = false;
                        // Disable the textbox
                        txtmaxSamples.Enabled = false;
                        // Disable the button
                        btnBrowse.Enabled = false;
                        // samples value is the result in int datatype
                        // of textbox in max_samples_tb.Text.
                        samples = Convert.ToInt32(txtmaxSamples.Text);
                        // LogStart is true.
                        logStart = true;
                    }
                }
            }
            catch (Exception)
            {
                // A non-number, an empty box or an int overflow lands here and shows the same
                // packet-count warning.
                System.Windows.Forms.MessageBox.Show("The maximum number of packets are 65535",
                    "MKW01 Warning", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        // Disable all the objects in packetform
        public void disablePacketForm()
        {
            // Reset values ebery time will appear
            btnStartLog.Text = "Start";
            txtmaxSamples.Enabled = true;
            btnBrowse.Enabled = true;
            // With logStart false, updateprogressBar ignores any further packets. These controls
            // are set directly, so this must run on the UI thread.
            logStart = false;
        }

        // In this method all the components of packet form got back
        // in the same configuration of startup.
        public void disablePacketLog()
        {
            // Try - catch exception error.
            try
            {
                // Setting the valeus of Progres bar and the
                // components from Packetform
                btnStartLog.Invoke((MethodInvoker)delegate
                {
                    // Reset values ebery time will appear
                    btnStartLog.Text = "Start";
                });

                // Invoke method updateTXT_samples in txtmaxSamples
                txtmaxSamples.Invoke((MethodInvoker)delegate
                {
                    // Reset values every time will appear and enabled
                    txtmaxSamples.Enabled = true;
                });

                // Invoke method updateDISABLE_Browse in btnBrowse
                btnBrowse.Invoke((MethodInvoker)delegate
                {
                    // Reset values ebery time will appear and enabled
                    btnBrowse.Enabled = true;
                });
                
                // Each control is updated through Invoke, so this method can be called from
                // another thread.
                progressBar1.Invoke((MethodInvoker)delegate
                {
                    // Reset Value ebery time will appear
                    progressBar1.Value = 0;
                });
                // Invoke method updatePROGRESS_BAR in progressBar1
            }
            catch (Exception)
            {
                // Invoke throws when a control has no handle yet, and then the remaining resets in
                // the block are skipped.
            }
        }

        // When the user enter in this text box it the user
        // must enter any number between 1...65534, this text
        // box allows to enter only numbers.
        private void txtmaxSamples_TextChanged(object sender, EventArgs e)
        {
            // Convert the value of the text box in a int datatype.
            int value;
            // A failed parse, such as an empty box, keeps the last value in samples.
            if (int.TryParse(txtmaxSamples.Text, out value))
                samples = value;
        }

        // When the user complete the enter of a number it
        // must press enter, in this metohod we can catch
        // the number again.
        private void txtmaxSamples_Leave(object sender, EventArgs e)
        {
            // Convert the value of the text box in a int datatype.
            int value;
            // Same parse as on TextChanged; a failed parse leaves samples unchanged.
            if (int.TryParse(txtmaxSamples.Text, out value))
                samples = value;
        }

        // In this method the Progress bar control is the
        // number of packets sent from the packet application.
        // The maximum value of samples is the counter of the
        // maximum packets allowed in the progress bar.
        public void updateprogressBar(int packet)
        {
            // Try-catch exception error
            try
            {
                // If the path is not null and logStart is true.
                if ((pathLog != null) && (logStart))
                {
                    // ValueBar int data type of progress bar
                    // is initialized in 0.
                    int valueBar = 0;
                    // Execute if samples is different from 0
                    if (samples != 0)
                        // ValueBar value get the calculation of
                        // packet * 100/samples, this value is
                        // used by Progress bar, whose maximum is 100
                        valueBar = (packet * 100) / samples;
                    // If packet is lower than samples
                    if (packet <= samples)
                    {
                        // Invoke the method updateValueBar
                        progressBar1.Invoke((MethodInvoker)delegate
                        {
                            // The val_bar is used for get the values of
                            // samples and packets of transmission, in this
                            // way the progress bar value get the number of
                            // packets selected.
                            progressBar1.Value = valueBar;
                        });
                    }
                    // else if packet is higher than samples.
                    else if (packet > samples)
                    {
                        // Invoke the method updateValueBar
                        progressBar1.Invoke((MethodInvoker)delegate
                        {
                            // If the packets are higher than the value
                            // of samples, the Progress bar max 100.
                            progressBar1.Value = 100;
                        });
                    }
                }
            }
            catch (Exception)
            {
               // Errors are dropped here, after which that update simply does not appear.
            }
        }
        
        // When the packport receive the maximum packets (samples)
        // in this method the program restart the value of samples.
        public void restartProgressBar()
        {
            // Restart the values of variables each time that
            // the RX receives packet.
            progressBar1.Value = 0;
        }    

        // Method that reset the values of btnStart and
        // btnBrowse buttons.
        public void Stop()
        {
            // Sets controls directly, so this must run on the UI thread. txtmaxSamples and
            // logStart are left as they are.
            btnBrowse.Enabled = true;
            btnStartLog.Enabled = true;
        }

        // Catch the key that is pressed in the txtbox and allows
        // only number to be writen.
        private void txtmaxSamples_KeyPress(object sender, KeyPressEventArgs e)
        {
            // if the key pressed in the KeyChar field is a number
            // or Backspace then writes in the txtbox, but if is a
            // character then ignores the key pressed.
            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9\b]+$"))
                e.Handled = true;
        }
    }
}
