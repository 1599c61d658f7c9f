/*
 * Configures an MKW01 radio over a serial link from a form: each control handler snaps the entered
 * value onto its allowed grid, turns it into a register value and sends it as a 7-byte frame
 * through sendNUD_Value. Many handlers clear the shared sendata flag and wait up to 100 ms on
 * ReceiverEvent before writing, since loopReceive reads the port only while sendata is true. The
 * rxFilter and DDCFreq tables are rebuilt from crystalFrequency and the modulation, and they back
 * the filter controls, whose positions live in the index fields. Choosing Receiver starts a 50 ms
 * timer that counts, shows and logs packets on the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using System.Text;

namespace WindowsApplication1
{
    public partial class RadioUtility : Form
    {
        // Serial link to the MKW01 device.
        NavajoSerialPort portSerial;
        // sendata is false while a setting is sent, so that the
        // receive loop leaves the port alone.
        bool sendata = false;
        // PAEnable is true with PA1+PA2, which offsets the power byte.
        bool PAEnable = false;
        // Crystal frequency, divided by the bit rate for its register.
        int crystalFrequency = 30000000;
        // Number of packets received since the Receiver mode was chosen.
        int rxPacketCount = 0;
        // The packet log window, and the number of packets logged.
        PacketLog packetLog;
        int logCount = 0;
        // Timer that runs the receive loop.
        System.Timers.Timer timerReceive;
        // Rx filter bandwidths in Hz, from the widest to the narrowest.
        int[] rxFilter = new int[24];
        // DC canceller cut-off frequencies in Hz, in ascending order.
        int[] DDCFreq = new int[8];
        // Indices in rxFilter and DDCFreq of the FSK values on the form.
        int irxIndex = 8;
        /// <summary>
        /// With the 30 MHz crystal and FSK, index 8 of rxFilter is 78125 Hz and index 7 is 93750
        /// Hz.
        /// </summary>
        int irxIndexAFC = 7;
        int iDDCindex = 0;
        int iDDCindexAFC = 2;
        // Working values of the snapping functions.
        int subLowValue, subHighValue;
        /// <summary>
        /// These are shared by every handler, so each snapping call replaces the values that the
        /// previous handler left here.
        /// </summary>
        int userEnterValue, minValueint, maxValueint, incrementint, rangeValueInt;
        decimal subLowValueDec, subHighValueDec;
        decimal userEnterValueDec, minValueDec, maxValueDec, incrementDec, rangeValueDec;
        double subLowValueDbl, subHighValueDbl;
        double userEnterValueDbl, minValueDbl, maxValueDbl, incrementDbl, rangeValueDbl;

        public RadioUtility()
        {
            portSerial = new NavajoSerialPort();
            packetLog = new PacketLog();
            InitializeComponent();
            // The probe frame goes through the same framing as every command, code 0 with four
            // zero data bytes, so it carries the same CRC trailer as any other frame.
            portSerial.probeFrame = commandFrame(0, 0, 0, 0, 0);
            // populateRxFilterBandwidth reads radioButtonFSK.Checked, and fillInterPacket reads
            // numericUpDown2 and fills comboBox2, so both must run after InitializeComponent has
            // created those controls.
            populateRxFilterBandwidth();
            fillInterPacket();
        }

        /// <summary>
        /// Moves irxIndexAFC one entry per call toward the typed value and snaps the control onto
        /// that entry. rxFilter runs from widest to narrowest, so a higher value moves to a lower
        /// index. With FSK at index 7 (93750), typing 100000 gives index 6 (117188) and typing
        /// 90000 gives index 8 (78125): the next entry in that direction, not the nearest one. The
        /// bounds 0 and 23 stop the index at the table ends, and a value equal to the current entry
        /// changes nothing.
        /// </summary>
        private void setRxFilterAFC()
        {
            if ((int)numericUpDown9.Value > rxFilter[irxIndexAFC] && irxIndexAFC > 0)
            {
                irxIndexAFC--;
                numericUpDown9.Value = rxFilter[irxIndexAFC];
            }
            else
            {
                if ((int)numericUpDown9.Value < rxFilter[irxIndexAFC] && irxIndexAFC < 23)
                {
                    irxIndexAFC++;
                    numericUpDown9.Value = rxFilter[irxIndexAFC];
                }
            }

        }

        /// <summary>
        /// Steps iDDCindex one entry toward the value in numericUpDown6 and snaps the control to
        /// that entry. DDCFreq is ascending, so here a higher value moves to a higher index, the
        /// opposite of setRxFilter. The range is reset first from the table that
        /// populateDDCFrequency built for the current Rx filter, and NumericUpDown clamps the value
        /// into that range.
        /// </summary>
        private void setDDCFreq()
        {
            numericUpDown6.Minimum = DDCFreq[0];
            numericUpDown6.Maximum = DDCFreq[7];

            if ((int)numericUpDown6.Value > DDCFreq[iDDCindex] && iDDCindex >= 0)
            {
                iDDCindex++;
                numericUpDown6.Value = DDCFreq[iDDCindex];

            }
            else
            {
                if ((int)numericUpDown6.Value < DDCFreq[iDDCindex] && iDDCindex < 8)
                {
                    iDDCindex--;
                    numericUpDown6.Value = DDCFreq[iDDCindex];
                }
            }

        }


        /// <summary>
        /// The same stepping as setDDCFreq, on numericUpDown8 and iDDCindexAFC, for the cut-offs of
        /// the AFC filter.
        /// </summary>
        private void setDDCFreqAFC()
        {
            numericUpDown8.Minimum = DDCFreq[0];
            numericUpDown8.Maximum = DDCFreq[7];

            if ((int)numericUpDown8.Value > DDCFreq[iDDCindexAFC] && iDDCindexAFC >= 0)
            {
                iDDCindexAFC++;
                numericUpDown8.Value = DDCFreq[iDDCindexAFC];

            }
            else
            {
                if ((int)numericUpDown8.Value < DDCFreq[iDDCindexAFC] && iDDCindexAFC < 8)
                {
                    iDDCindexAFC--;
                    numericUpDown8.Value = DDCFreq[iDDCindexAFC];
                }
            }

        }

        /// <summary>
        /// Snaps userEnterValue to the nearest point of the grid minValue, minValue+increment, and
        /// so on up to maxValue, with ties going up. For example, min 0, step 10 and 37: at i = 30
        /// the distances are 7 and 3, so 40 is returned; 35 also gives 40. A value already on the
        /// grid, or outside min..max, comes back unchanged. After a snap the strict comparisons
        /// keep later passes from moving the value again. The increment must be positive for the
        /// loop to end.
        /// </summary>
        private int setIntegerValues(int minValue, int maxValue, int increment, int userEnterValue)
        {

            for (int i = minValue; i < maxValue + 1; i += increment)
            {
                if (userEnterValue > i)
                {
                    if (userEnterValue < i + increment)
                    {
                        // The sub* fields are class state. They are overwritten on each match.
                        subLowValue = userEnterValue - i;
                        subHighValue = i + increment - userEnterValue;
                        if (subHighValue <= subLowValue)
                        {
                            userEnterValue = i + increment;

                        }
                        else
                        {
                            userEnterValue = i;
                        }
                    }
                }
            }
            return userEnterValue;
        }

        /// <summary>
        /// The decimal form of setIntegerValues, with ties going up. With incrementFlag set, the
        /// step becomes 1 once the grid point passes 1.5. From min 0 with step 0.5 the grid is then
        /// 0, 0.5, 1, 1.5, 2, 3, 4 and so on: 2.4 snaps to 2 and 2.5 snaps to 3. The loop runs to
        /// maxValueDec + 1, so the point one step past the maximum is still tested.
        /// </summary>
        private decimal setDecimalValues(decimal minValueDec, decimal maxValueDec, decimal incrementDec, decimal userEnterValueDec, bool incrementFlag)
        {

            for (decimal i = minValueDec; i < maxValueDec + 1; i += incrementDec)
            {

                if (incrementFlag && i > 1.5M)
                {
                    incrementDec = 1;

                }

                if (userEnterValueDec > i)
                {
                    if (userEnterValueDec < i + incrementDec)
                    {
                        subLowValueDec = userEnterValueDec - i;
                        subHighValueDec = i + incrementDec - userEnterValueDec;

                        if (subHighValueDec <= subLowValueDec)
                        {
                            userEnterValueDec = i + incrementDec;
                        }
                        else
                        {
                            userEnterValueDec = i;
                        }
                    }
                }
            }
            return userEnterValueDec;
        }

        /// <summary>
        /// Snaps like setDblValues, but it also sends the grid position to the device under the
        /// given code. A value from grid point j up to j+increment sends the 1-based index of j.
        /// For example, min 1 and step 1 with a value of 2.4 or 2 send 2. A value that rounds up
        /// to the next point sends its index too.
        /// </summary>
        private double setDblValuesThreshold(double minValueDbl, double maxValueDbl, double incrementDbl, double userEnterValueDbl, byte code)
        {
            int counter = 0;
            for (double j = minValueDbl; j < maxValueDbl + 1; j += incrementDbl)
            {
                counter++;
                double fractionalPart = j - (int)j;

                if (userEnterValueDbl >= j)
                {
                    if (userEnterValueDbl < j + incrementDbl)
                    {
                        subLowValueDbl = userEnterValueDbl - j;
                        subHighValueDbl = j + incrementDbl - userEnterValueDbl;
                        byte counterbyte = Convert.ToByte(counter);
                        // The send happens before the rounding decision, so the byte names the
                        // lower grid point. When the value rounds up, the next pass takes it in
                        // and sends the upper one. Convert.ToByte throws once counter passes 255.
                        sendNUD_Value(code, 0, 0, 0, counterbyte);

                        if (subHighValueDbl < subLowValueDbl)
                        {
                            userEnterValueDbl = j + incrementDbl;

                        }
                        else
                        {
                            userEnterValueDbl = j;
                        }
                    }
                }

                // A grid point whose fractional part is 0.9 or more is rounded to the nearest
                // whole number before the step is added, so an accumulated value such as 2.9999999
                // continues from 3.
                if (fractionalPart >= 0.9)
                {

                    j = Math.Round(j);
                }

            }
            return userEnterValueDbl;
        }

        /// <summary>
        /// The double form of the snapping, which sends nothing. Here ties go down, because
        /// rounding up needs the upper distance to be strictly smaller: with min 600, step 100 and
        /// a value of 650, both distances are 50 and 600 is returned. The lower bound is exclusive
        /// and the upper inclusive, so a value exactly on j + increment is taken in at j and stays
        /// at j + increment.
        /// </summary>
        private double setDblValues(double minValueDbl, double maxValueDbl, double incrementDbl, double userEnterValueDbl)
        {

            int counter = 0;
            for (double j = minValueDbl; j < maxValueDbl + 1; j += incrementDbl)
            {
                counter++;
                double fractionalPart = j - (int)j;

                if (userEnterValueDbl > j)
                {
                    if (userEnterValueDbl <= j + incrementDbl)
                    {

                        subLowValueDbl = userEnterValueDbl - j;
                        subHighValueDbl = j + incrementDbl - userEnterValueDbl;
                        if (subHighValueDbl < subLowValueDbl)
                        {
                            userEnterValueDbl = j + incrementDbl;

                        }
                        else
                        {
                            userEnterValueDbl = j;
                        }
                    }
                }
                // The same whole-number rounding of the grid point as in setDblValuesThreshold.
                if (fractionalPart >= 0.9)
                {

                    j = Math.Round(j);
                }
            }
            return userEnterValueDbl;
        }


        private void thresholdFunction()
        {
            // sendata goes false first, so that loopReceive stops reading; then the handler waits
            // up to 100 ms on ReceiverEvent before it writes to the port. Most handlers below
            // repeat this pair.
            sendata = false;
            ReceiverEvent.WaitOne(100);
            int counter = 0;
            userEnterValueDec = numericUpDown14.Value;
            minValueDec = numericUpDown14.Minimum;
            maxValueDec = numericUpDown14.Maximum;
            incrementDec = numericUpDown14.Increment;
            rangeValueDec = setDecimalValues(minValueDec, maxValueDec, incrementDec, userEnterValueDec, false);
            numericUpDown14.Value = rangeValueDec;

            // The snapped value is matched against the grid 0, -0.5, -1 down to -127, and the byte
            // sent is its position, which is minus twice the value: -116 sends 232 and -127 sends
            // 254. A value that is not on this grid sends nothing.
            for (decimal j = 0; j > -127.5M; j -= 0.5M)
            {
                if (rangeValueDec == j)
                {
                    byte counterByte = Convert.ToByte(counter);
                    sendNUD_Value(180, 0, 0, 0, counterByte);
                }
                counter++;
            }
            sendata = true;
        }

        private void lowAFCBetaFunction()
        {
            sendata = false;
            ReceiverEvent.WaitOne(100);
            int counter = 0;
            userEnterValue = (int)numericUpDown5.Value;
            minValueint = (int)numericUpDown5.Minimum;
            maxValueint = (int)numericUpDown5.Maximum;
            incrementint = (int)numericUpDown5.Increment;
            rangeValueInt = setIntegerValues(minValueint, maxValueint, incrementint, userEnterValue);
            numericUpDown5.Value = rangeValueInt;


            // The byte is the count of 488-sized steps in two's complement. Negatives count up
            // from 128 at -62464, so -976 sends 254 and -488 sends 255. Positives count from 0, so
            // 976 sends 2 and the last positive point, 61976, sends 127. Zero falls in neither
            // branch and is sent separately below. A value that is not a multiple of 488 sends
            // nothing.
            if (rangeValueInt < 0)
            {
                counter = 128;
                for (int j = -62464; j < 0; j += 488)
                {
                    if (rangeValueInt == j)
                    {
                        byte counterByte = Convert.ToByte(counter);
                        sendNUD_Value(162, 0, 0, 0, counterByte);
                    }
                    counter++;
                }
            }
            else
            {
                if (rangeValueInt > 0)
                {
                    counter = 0;
                    for (int j = 0; j < 61977; j += 488)
                    {
                        if (rangeValueInt == j)
                        {
                            byte counterByte = Convert.ToByte(counter);
                            sendNUD_Value(162, 0, 0, 0, counterByte);
                        }
                        counter++;
                    }
                }
            }

            if (rangeValueInt == 0) sendNUD_Value(162, 0, 0, 0, 0);          
            sendata = true;
        }

        private void peakTHFunction()
        {
            sendata = false;
            ReceiverEvent.WaitOne(100);
            userEnterValueDec = numericUpDown10.Value;
            // The control's step is 1 above 2 and 0.5 at or below it, and incrementFlag makes
            // setDecimalValues switch steps at the same point, so values above 2 snap to whole
            // numbers.
            if (userEnterValueDec > 2) numericUpDown10.Increment = 1; else numericUpDown10.Increment = .5M;

            minValueDec = numericUpDown10.Minimum;
            maxValueDec = numericUpDown10.Maximum;
            incrementDec = numericUpDown10.Increment;
            rangeValueDec = setDecimalValues(minValueDec, maxValueDec, incrementDec, userEnterValueDec, true);
            numericUpDown10.Value = rangeValueDec;
            // setValuestoSend turns the snapped value into the byte for code 146.
            setValuestoSend(rangeValueDec, incrementDec);

            sendata = true;
        }

        private void fixedTHFunction()
        {
            sendata = false;
            ReceiverEvent.WaitOne(100);
            userEnterValue = (int)numericUpDown11.Value;
            minValueint = (int)numericUpDown11.Minimum;
            maxValueint = (int)numericUpDown11.Maximum;
            incrementint = (int)numericUpDown11.Increment;
            rangeValueInt = setIntegerValues(minValueint, maxValueint, incrementint, userEnterValue);
            numericUpDown11.Value = rangeValueInt;
            // The snapped value is sent as the byte itself, so it must lie in 0..255 or
            // Convert.ToByte throws.
            byte valueByte = Convert.ToByte(rangeValueInt);
            sendNUD_Value(149, 0, 0, 0, valueByte);
            sendata = true;
        }

        /// <summary>
        /// Steps irxIndex with setRxFilter, rebuilds the DC canceller table for the new filter,
        /// resets numericUpDown6 to the entry at iDDCindex, then sends code 114 with the index in
        /// register form. The table must be rebuilt before numericUpDown6 is touched, because its
        /// range and value come from that table. The catch restores sendata so that the receive
        /// loop can read again after an error.
        /// </summary>
        private void rxFilterFunction()
        {
            try
            {
                sendata = false;
                ReceiverEvent.WaitOne(100);
                setRxFilter();
                populateDDCFrequency(irxIndex);
                numericUpDown6.Minimum = DDCFreq[0];
                numericUpDown6.Maximum = DDCFreq[7];
                numericUpDown6.Value = DDCFreq[iDDCindex];
                setRXValuestoSend(114, irxIndex);
                sendata = true;
            }
            catch
            {
                sendata = true;
            }
        }

        /// <summary>
        /// The AFC twin of rxFilterFunction: it works on numericUpDown9, numericUpDown8 and
        /// irxIndexAFC and sends under code 130.
        /// </summary>
        private void rxFilterBFunction()
        {

            sendata = false;
            ReceiverEvent.WaitOne(100);
            setRxFilterAFC();
            populateDDCFrequency(irxIndexAFC);
            numericUpDown8.Minimum = DDCFreq[0];
            numericUpDown8.Maximum = DDCFreq[7];
            numericUpDown8.Value = DDCFreq[iDDCindexAFC];
            setRXValuestoSend(130, irxIndexAFC);
            sendata = true;
        }

        private void freqDDCFunction()
        {

            sendata = false;
            ReceiverEvent.WaitOne(100);
            // The table is rebuilt from the current Rx filter so that setDDCFreq snaps against
            // that filter's cut-offs.
            populateDDCFrequency(irxIndex);
            setDDCFreq();
            // DDCFreq entry k stands for register value 7 - k, which is placed in bits 5..7: index
            // 0 sends 7 << 5 = 224 and index 5 sends 2 << 5 = 64.
            byte valByte = Convert.ToByte(Math.Abs(iDDCindex - 7) << 5);
            sendNUD_Value(113, 0, 0, 0, valByte);
            sendata = true;
        }

        private void freqDDCAFCFunction()
        {

            sendata = false;
            ReceiverEvent.WaitOne(100);
            populateDDCFrequency(irxIndexAFC);
            setDDCFreqAFC();
            byte valByte = Convert.ToByte(Math.Abs(iDDCindexAFC - 7) << 5);
            sendNUD_Value(129, 0, 0, 0, valByte);
            sendata = true;
        }

        /// <summary>
        /// Turns the power in numericUpDown4 into its offset from Minimum by counting up from
        /// Minimum until the value matches. With Minimum -18, a power of 0 gives 18 and 13 gives
        /// 31. With PAEnable, 28 is added, so 17 sends 35 + 28 = 63. A value with a fraction never
        /// matches an integer, so nothing is sent.
        /// </summary>
        private void outputPowerFunction()
        {

            int minPower = (int)numericUpDown4.Minimum;
            int maxPower = (int)numericUpDown4.Maximum;
            int increment = 0;

            for (int i = minPower; i <= maxPower; i++)
            {

                if (i == numericUpDown4.Value)
                {
                    if (PAEnable) increment += 28;
                    byte incrementByte = Convert.ToByte(increment);
                    sendNUD_Value(97, 0, 0, 0, incrementByte);
                }
                increment++;
            }

        }

        /// <summary>
        /// Fixed, Peak and Average map to 0, 64 and 128. Any other text sends 0, the same as Fixed.
        /// </summary>
        private void setThresholdType(string item)
        {

            byte method = 0;
            if (item == "Fixed")
            {
                method = 0;
            }
            else
            {
                if (item == "Peak")
                {
                    method = 64;
                }
                else
                {
                    if (item == "Average")
                    {
                        method = 128;
                    }
                }
            }

            sendCB_Value(145, method);
        }

        /// <summary>
        /// The table packs the index into the register layout: the mantissa choice rxIndex % 3 goes
        /// to bits 3..4 and the exponent rxIndex / 3 to bits 0..2. So index 8 gives (2 &lt;&lt; 3)
        /// + 2 = 18 and index 22 gives (1 &lt;&lt; 3) + 7 = 15. An index outside 0..23 sends 0.
        /// </summary>
        private void setRXValuestoSend(byte code, int rxIndex)
        {
            byte data = 0;

            switch (rxIndex)
            {
                case 23:
                    data = 23;
                    break;
                case 22:
                    data = 15;
                    break;
                case 21:
                    data = 7;
                    break;
                case 20:
                    data = 22;
                    break;
                case 19:
                    data = 14;
                    break;
                case 18:
                    data = 6;
                    break;
                case 17:
                    data = 21;
                    break;
                case 16:
                    data = 13;
                    break;
                case 15:
                    data = 5;
                    break;
                case 14:
                    data = 20;
                    break;
                case 13:
                    data = 12;
                    break;
                case 12:
                    data = 4;
                    break;
                case 11:
                    data = 19;
                    break;
                case 10:
                    data = 11;
                    break;
                case 9:
                    data = 3;
                    break;
                case 8:
                    data = 18;
                    break;
                case 7:
                    data = 10;
                    break;
                case 6:
                    data = 2;
                    break;
                case 5:
                    data = 17;
                    break;
                case 4:
                    data = 9;
                    break;
                case 3:
                    data = 1;
                    break;
                case 2:
                    data = 16;
                    break;
                case 1:
                    data = 8;
                    break;
                case 0:
                    data = 0;
                    break;
            }

            sendNUD_Value(code, 0, 0, 0, data);

        }

        private void locatePorts()
        {
            // The outer loop runs once. The inner break ends the scan at the first port whose try
            // sets foundPort, and the second break then leaves the outer loop.
            for (int i = 0; i < 1; i++)
            {

                foreach (string s in portSerial.comNames)
                {

                    // foundPort is cleared before each try, so after the scan it is true only if
                    // the last port tried answered.
                    portSerial.foundPort = false;
                    portSerial.locatePort(s);

                    if (portSerial.foundPort == true)
                    {
                        break;
                    }
                }

                if (portSerial.foundPort == true)
                {
                    break;
                }

            }

            // On success the tabs, the settings group and the file and reset buttons are enabled.
            // On failure only the status text changes.
            if (portSerial.foundPort == true)
            {
                tabControlNavajo.Enabled = true;
                groupBox9.Enabled = true;
                label48.Text = "Connection succesfull to " + portSerial.comPort.PortName;
                connectbtn.Enabled = true;
                connectbtn.ToolTipText = "Disconnect";
                saveBtn.Enabled = true;
                openbtn.Enabled = true;
                resetBtn.Enabled = true;



            }
            else
            {
                label48.Text = "Connection could not be established";
            }
        }

        public void disableform()
        {
            tabControlNavajo.Enabled = false;
            groupBox9.Enabled = false;
            // Connect stays enabled so that the user can connect again.
            connectbtn.Enabled = true;
            saveBtn.Enabled = false;
            openbtn.Enabled = false;
            resetBtn.Enabled = false;
        }

        /// <summary>
        /// Walks 0, 0.5, 1, 1.5, 2, 3, 4, 5, 6, with the step switching to 1 once i reaches 2, and
        /// sends the position minus one shifted into bits 3..5. So 1 sends 1 &lt;&lt; 3 = 8, 2
        /// sends 3 &lt;&lt; 3 = 24 and 6 sends 7 &lt;&lt; 3 = 56; both 0 and 0.5 send 0. The
        /// increment argument is replaced on the first pass, so its incoming value does not change
        /// the walk.
        /// </summary>
        private void setValuestoSend(decimal rangeValue, decimal increment)
        {
            int countervalue = 0;
            byte setValue = 0;
            for (decimal i = 0; i <= 6; i += increment)
            {

                if (i >= 2)
                {
                    increment = 1;

                }
                else
                {

                    increment = .5M;
                }


                if (i == rangeValue)
                {
                    countervalue--;
                    if (i != 0) setValue = Convert.ToByte(countervalue << 3); else setValue = 0;
                    sendNUD_Value(146, 0, 0, 0, setValue);
                }
                countervalue++;

            }
        }
        /// <summary>
        /// A senddata of 0 sends the deviation register; any other value only validates and updates
        /// the display. sendata is true on return.
        /// </summary>
        private void calculateFSKFrequencyDeviation(int senddata)
        {

            sendata = false;

            if (radioButtonFSK.Checked)
            {
                // The modulation index is twice the deviation over the bit rate: 25000 Hz at 50000
                // b/s gives 1.0, which is inside the accepted 0.5..10.
                float realFixValue = (float)numericUpDown1.Value * 2 / (float)numericUpDown2.Value;

                // A zero deviation is still range-checked and sent; only a warning is shown beside
                // it.
                if (realFixValue == 0)
                {
                    validateRangeFSK(senddata);
                    numericUpDown1.BackColor = Color.White;
                    numericUpDown1.ForeColor = Color.Black;
                    errorProvider1.SetError(label3, "This setting will generate an unmodulated signal");

                }
                else
                {
                    // Out of range, the control is marked and nothing is sent.
                    if (realFixValue < 0.500 || realFixValue > 10)
                    {
                        numericUpDown1.BackColor = Color.OrangeRed;
                        errorProvider1.SetError(label3, "The modulation index is out of range \nThe valid range is [0.5 - 10]");
                    }
                    else
                    {
                        errorProvider1.SetError(label3, string.Empty);
                        validateRangeFSK(senddata);
                        numericUpDown1.BackColor = Color.White;
                        numericUpDown1.ForeColor = Color.Black;

                    }

                }

            }
            else
            {

                errorProvider1.SetError(label3, string.Empty);
                // With OOK the modulation index is not checked and the deviation is sent at once:
                // 25000 / 57.2204 rounds to 437, which is sent as 0, 0, 0x01, 0xB5.
                int dataInt = Convert.ToInt32((double)numericUpDown1.Value / 57.2204);
                // BitConverter gives the low byte first on a little-endian machine, so passing [3]
                // down to [0] sends the most significant byte first.
                byte[] dataByte = BitConverter.GetBytes(dataInt);
                if (senddata == 0) sendNUD_Value(19, dataByte[3], dataByte[2], dataByte[1], dataByte[0]);
                numericUpDown1.BackColor = Color.White;
                numericUpDown1.Value = numericUpDown1.Value;
                numericUpDown1.ForeColor = Color.Black;
            }

            sendata = true;
        }


        private void validateRangeFSK(int data)
        {
            try
            {
                // Zero is accepted beside 600..300000. Any exception is ignored, so the control
                // keeps its colour and no command is sent.
                if ((numericUpDown1.Value < 600 || numericUpDown1.Value > 300000) && numericUpDown1.Value != 0)
                {
                    numericUpDown1.BackColor = Color.Orange;
                    errorProvider1.SetError(label3, "The frequency deviation is out of range. Valid range [600 - 300,000]");

                }
                else
                {
                    int dataInt = Convert.ToInt32((double)numericUpDown1.Value / 57.2204);
                    byte[] dataByte = BitConverter.GetBytes(dataInt);
                    if (data == 0) sendNUD_Value(19, dataByte[3], dataByte[2], dataByte[1], dataByte[0]);
                    numericUpDown1.BackColor = Color.White;
                    errorProvider1.SetError(label3, string.Empty);
                }
            }
            catch (Exception) { }
        }
        private void validateRangeBitRateFSK(int data)
        {
            try
            {
                // The range check runs first; out of range, the control turns orange and nothing
                // is sent.
                if (numericUpDown2.Value < 600 || numericUpDown2.Value > 600000)
                {
                    numericUpDown2.BackColor = Color.Orange;
                    errorProvider1.SetError(label2, "The Bit Rate is out of range. Valid range [600 - 600,000]");
                }
                else
                {
                    // The register value is crystalFrequency divided by the bit rate, rounded, and
                    // sent with the high byte first.
                    int dataInt = Convert.ToInt32(crystalFrequency / (double)numericUpDown2.Value);
                    // At 50000 b/s: 30000000 / 50000 = 600 = 0x0258, sent as 0, 0, 0x02, 0x58.
                    byte[] dataByte = BitConverter.GetBytes(dataInt);
                    if (data == 0) sendNUD_Value(18, dataByte[3], dataByte[2], dataByte[1], dataByte[0]);
                    numericUpDown2.BackColor = Color.White;
                    errorProvider1.SetError(label2, string.Empty);
                }
            }
            catch (Exception) { }
        }

        private void validateRangeBitRateOOK(int data)
        {
            try
            {
                // The OOK bit-rate limit is lower than the FSK one. 4800 b/s gives 30000000 / 4800
                // = 6250 = 0x186A.
                if (numericUpDown2.Value < 600 || numericUpDown2.Value > 32769)
                {
                    numericUpDown2.BackColor = Color.Orange;
                    errorProvider1.SetError(label2, "The Bit Rate is out of range. Valid range [600 - 32,768]");
                }
                else
                {
                    int dataInt = Convert.ToInt32(crystalFrequency / (double)numericUpDown2.Value);
                    byte[] dataByte = BitConverter.GetBytes(dataInt);
                    if (data == 0) sendNUD_Value(18, dataByte[3], dataByte[2], dataByte[1], dataByte[0]);
                    numericUpDown2.BackColor = Color.White;
                    errorProvider1.SetError(label2, string.Empty);
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Snaps the bit rate and writes it back. With FSK it then checks the modulation index
        /// against the new rate before sending the rate; with OOK it only checks and sends the
        /// rate. data is passed on: 0 sends and any other value only validates. sendata is left
        /// true on return, even when a caller had cleared it.
        /// </summary>
        private void bitRatesetup(int data)
        {
            try
            {
                sendata = false;
                userEnterValueDbl = (double)numericUpDown2.Value;
                minValueDbl = (double)numericUpDown2.Minimum;
                maxValueDbl = (double)numericUpDown2.Maximum;
                incrementDbl = (double)numericUpDown2.Increment;
                rangeValueDbl = setDblValues(minValueDbl, maxValueDbl, incrementDbl, userEnterValueDbl);
                numericUpDown2.Value = Convert.ToDecimal(rangeValueDbl);

                if (radioButtonFSK.Checked)
                {
                    calculateFSKFrequencyDeviation(data);
                    validateRangeBitRateFSK(data);
                }
                else
                {
                    validateRangeBitRateOOK(data);
                }
                sendata = true;
            }
            catch (Exception) { sendata = true; }
        }

        private void timeoutTH()
        {
            try
            {
                sendata = false;
                ReceiverEvent.WaitOne(100);
                userEnterValueDbl = (double)nudtimeoutth.Value;
                minValueDbl = (double)nudtimeoutth.Minimum;
                maxValueDbl = (double)nudtimeoutth.Maximum;
                incrementDbl = (double)nudtimeoutth.Increment;
                // setDblValuesThreshold sends the grid position under code 178 while it snaps. An
                // error shows a message in the status label instead.
                rangeValueDbl = setDblValuesThreshold(minValueDbl, maxValueDbl, incrementDbl, userEnterValueDbl, 178);
                nudtimeoutth.Value = Convert.ToDecimal(rangeValueDbl);
                sendata = true;
            }
            catch (Exception)
            {
                sendata = true;
                label48.Text = "The data is not valid. Enter a new value";

            }

        }

        private void timeoutRxSetUp()
        {
            try
            {
                sendata = false;
                ReceiverEvent.WaitOne(100);
                userEnterValueDbl = (double)nudtimeoutRx.Value;
                minValueDbl = (double)nudtimeoutRx.Minimum;
                maxValueDbl = (double)nudtimeoutRx.Maximum;
                incrementDbl = (double)nudtimeoutRx.Increment;
                // The same as timeoutTH under code 177; an error only restores sendata.
                rangeValueDbl = setDblValuesThreshold(minValueDbl, maxValueDbl, incrementDbl, userEnterValueDbl, 177);
                nudtimeoutRx.Value = Convert.ToDecimal(rangeValueDbl);
                sendata = true;
            }
            catch (Exception)
            {
                sendata = true;
            }
        }

        private void rfFrequencySetValue()
        {

            // Validation runs first because it may move numericUpDown3 out of a gap, and the value
            // read next must be the corrected one.
            validateRangeRFFrequency();
            decimal RFFrequency = numericUpDown3.Value;

            // 868000000 / 57.2204 rounds to about 15.17 million, which fits in three bytes, so the
            // first data byte is 0.
            double fixData = (double)RFFrequency / 57.2204;
            int freqInt = Convert.ToInt32(fixData);
            byte[] sentData = BitConverter.GetBytes(freqInt);
            sendNUD_Value(17, sentData[3], sentData[2], sentData[1], sentData[0]);
            numericUpDown3.BackColor = Color.White;
            errorProvider1.SetError(label1, string.Empty);
            // validateRangeRFFrequency clears sendata, and this line sets it again.
            sendata = true;
            // This discards whatever the device has already sent back so that it is not read as
            // the reply to a later command. ReadExisting would wait for data under Mono.
            portSerial.comPort.DiscardInBuffer();
        }

        private void validateRangeRFFrequency()
        {
            double rfFrequency;

            // Catching invalid data. 
            try
            {
                sendata = false;
                rfFrequency = (double)numericUpDown3.Value;

                // Values inside a gap between bands are moved out of it. In the 340..424 MHz gap,
                // 423999939 drops to 423999939 - 83999939 = 340000000, and any other value is
                // raised by 83999939, so 340000061 becomes 424000000. The bounds are exclusive, so
                // exactly 340000000 or 424000000 is left alone.
                if (rfFrequency > 340000000 && rfFrequency < 424000000)
                {
                    if (rfFrequency == 423999939)
                    {
                        numericUpDown3.Value = Convert.ToDecimal(rfFrequency - 83999939);
                    }
                    else
                    {
                        numericUpDown3.Value = Convert.ToDecimal(rfFrequency + 83999939);
                    }

                }
                else
                {
                    // Anything strictly between 510 MHz and 650 MHz is set to 510000000.
                    if (rfFrequency > 510000000 && rfFrequency < 650000000)
                    {
                        numericUpDown3.Value = 510000000;
                    }
                    else
                    {
                        if (rfFrequency > 650000000 && rfFrequency < 862000000)
                        {

                            // In the 650..862 MHz gap, 861999939 drops to 504000000, and any other
                            // value is raised by 357999939.
                            if (rfFrequency == 861999939)
                            {
                                numericUpDown3.Value = Convert.ToDecimal(rfFrequency - 357999939);
                            }
                            else
                            {
                                numericUpDown3.Value = Convert.ToDecimal(rfFrequency + 357999939);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Setting Value throws when the new value is outside the control's
                // Minimum..Maximum. In that case a value in the lower gap goes to 424000000 and
                // any other value goes to 868000000.
                rfFrequency = (double)numericUpDown3.Value;
                if (rfFrequency > 340000000 && rfFrequency < 424000000)
                {
                    numericUpDown3.Value = 424000000;
                }
                else
                {
                    numericUpDown3.Value = 868000000;
                }


            }

        }

        /// <summary>
        /// 1 is Standby, 2 Transmitter and 3 Receiver. Modes 2 and 3 change the form only while
        /// radioButton3 is checked, and any other case changes nothing. Transmitter sets the repeat
        /// count to 1000 and clears and disables the packet box.
        /// </summary>
        private void enableControls(int operationMode)
        {

            if (operationMode == 1)
            {
                lblOperating.Text = "Standby";
                btnStart.Enabled = false;
                txttxPackets.Visible = false;
                txtRepeat.Visible = false;
                lblPackets.Visible = false;
                lblRepeat.Visible = false;

            }
            else
            {
                if (operationMode == 2 && radioButton3.Checked)
                {
                    lblOperating.Text = "Transmitter";
                    btnStart.Enabled = true;
                    txttxPackets.Visible = true;
                    txtRepeat.Visible = true;
                    lblPackets.Visible = true;
                    lblPackets.Text = "Tx Packets";
                    lblRepeat.Visible = true;
                    txtRepeat.Enabled = true;
                    txttxPackets.Text = "";
                    txttxPackets.Enabled = false;
                    txtRepeat.Text = "1000";

                }
                else
                {
                    if (operationMode == 3 && radioButton3.Checked)
                    {
                        lblOperating.Text = "Receiver";
                        lblPackets.Visible = true;
                        lblPackets.Text = "Rx packets";
                        txttxPackets.Visible = true;
                        txtRepeat.Visible = false;
                        lblRepeat.Visible = false;
                        btnStart.Enabled = true;
                    }

                }
            }
        }

        private void radioButtonOOK_Click(object sender, EventArgs e)
        {

            //Setting the values in the DIO_26 register. 
            sendata = false;
            // Code 64 is cleared before code 48 is sent, here with 8 and with 0 in
            // radioButtonFSK_Click; checkandSendFilter sends the chosen code 64 value at the end.
            sendRadioButton_Value(64, 0);
            radioButton6.Text = "Filtering with fCutoff=BR";
            radioButton7.Text = "Filtering with fCutoff=2*BR";
            sendRadioButton_Value(48, 8);

            //Setting the values of several parameters. 
            numericUpDown2.Value = 4800;
            numericUpDown1.Value = 5005;

            // radioButton8 is hidden with OOK, so the check moves to radioButton5 first and the
            // hidden option is not left checked.
            if (radioButton8.Checked)
            {

                radioButton5.Checked = true;

            }

            radioButton8.Visible = false;

            //Populating combo box with rx_filter_bandwidth values according to the Modulation 
            populateRxFilterBandwidth();




            //Setting the DDC frequencies
            iDDCindex = 5;
            iDDCindexAFC = 3;
            irxIndex = 16;
            irxIndexAFC = 10;
            //Updating values on the UI for OOK.  

            numericUpDown7.Value = 4883;
            numericUpDown9.Value = 23438;
            numericUpDown6.Value = 194;
            numericUpDown8.Value = 233;

            // Called with 1, these refresh the deviation and bit-rate checks without sending
            // either register.
            calculateFSKFrequencyDeviation(1);
            bitRatesetup(1);
            checkandSendFilter();
            sendata = true;
        }

        private void radioButtonFSK_Click(object sender, EventArgs e)
        {
            //Setting the values in DIO_26 register. 

            sendata = false;
            sendRadioButton_Value(64, 0);
            radioButton6.Text = "Gaussian Filter. BT=1.0";
            radioButton7.Text = "Gaussian Filter. BT=0.5";
            sendRadioButton_Value(48, 0);
            radioButton8.Visible = true;

            //Setting default values. 
            numericUpDown2.Value = 50000;
            numericUpDown1.Value = 25000;

            //Populating combo box with rx_filter_bandwidth values.
            populateRxFilterBandwidth();


            //Setting the DDC frequencies. 
            iDDCindex = 0;
            iDDCindexAFC = 2;
            irxIndex = 7;
            irxIndexAFC = 7;
            //Updating values on the UI for FSK.  

            numericUpDown7.Value = 78125;
            numericUpDown9.Value = 93750;
            numericUpDown6.Value = 97;
            numericUpDown8.Value = 466;


            calculateFSKFrequencyDeviation(1);
            // bitRatesetup(0) sends the bit rate and, through calculateFSKFrequencyDeviation, the
            // deviation as well.
            bitRatesetup(0);
            checkandSendFilter();
            sendata = true;

            //this code is to keep consistency with the UI and the software behavior
            radioButtonFSK.Checked = true;
            radioButton6.Checked = true;

        }

        /// <summary>
        /// The three amplifier choices send code 81 with 128, 64 or 96. Only the last sets
        /// PAEnable, which raises the power maximum to 17 and adds 28 to the power byte.
        /// </summary>
        private void radioButton10_Click(object sender, EventArgs e)
        {

            try
            {
                sendRadioButton_Value(81, 128);
                PAEnable = false;
                changePowerAmplifier(PAEnable);
            }
            catch (Exception)
            {

            }
        }

        private void radioButton11_Click(object sender, EventArgs e)
        {
            sendRadioButton_Value(81, 64);
            PAEnable = false;
            changePowerAmplifier(PAEnable);
        }

        private void radioButton12_Click(object sender, EventArgs e)
        {
            //Value from R31H Register. 
            sendRadioButton_Value(81, 96);
            PAEnable = true;
            changePowerAmplifier(PAEnable);
        }

        /// <summary>
        /// ValueChanged and Leave both apply the filter; once the value equals a table entry, a
        /// repeated call changes nothing.
        /// </summary>
        private void numericUpDown7_ValueChanged_1(object sender, EventArgs e)
        {
            rxFilterFunction();
        }

        private void numericUpDown7_Leave_1(object sender, EventArgs e)
        {

            rxFilterFunction();
        }

        private void numericUpDown9_Leave_1(object sender, EventArgs e)
        {
            rxFilterBFunction();
        }

        private void numericUpDown9_ValueChanged_1(object sender, EventArgs e)
        {
            rxFilterBFunction();

        }

        private void numericUpDown6_Leave_1(object sender, EventArgs e)
        {

            freqDDCFunction();
        }

        private void numericUpDown6_ValueChanged_1(object sender, EventArgs e)
        {
            freqDDCFunction();
        }

        private void numericUpDown8_Click_1(object sender, EventArgs e)
        {
            freqDDCAFCFunction();

        }

        private void numericUpDown8_Leave_1(object sender, EventArgs e)
        {
            freqDDCAFCFunction();

        }

        private void numericUpDown8_ValueChanged_1(object sender, EventArgs e)
        {
            freqDDCAFCFunction();

        }

        private void numericUpDown5_Leave_1(object sender, EventArgs e)
        {
            lowAFCBetaFunction();

        }

        private void numericUpDown5_ValueChanged_1(object sender, EventArgs e)
        {
            lowAFCBetaFunction();
        }

        private void numericUpDown14_ValueChanged_1(object sender, EventArgs e)
        {
            thresholdFunction();

        }

        private void numericUpDown14_Leave_1(object sender, EventArgs e)
        {
            thresholdFunction();
        }

        private void radioButton22_Click_1(object sender, EventArgs e)
        {
            sendata = false;
            ReceiverEvent.WaitOne(100);
            numericUpDown14.Enabled = true;
            sendRadioButton_Value(180, 187);
            sendata = true;
        }

        private void radioButton23_Click_1(object sender, EventArgs e)
        {
            sendata = false;
            ReceiverEvent.WaitOne(100);
            numericUpDown14.Enabled = false;
            sendRadioButton_Value(179, 221);
            numericUpDown14.Value = -116;
            sendata = true;
        }

        private void numericUpDown10_ValueChanged_1(object sender, EventArgs e)
        {
            peakTHFunction();

        }

        private void numericUpDown10_Leave_1(object sender, EventArgs e)
        {
            peakTHFunction();

        }

        private void numericUpDown11_ValueChanged_1(object sender, EventArgs e)
        {
            fixedTHFunction();
        }

        private void numericUpDown11_Leave_1(object sender, EventArgs e)
        {

            fixedTHFunction();
        }

        private void nudtimeoutRx_ValueChanged_1(object sender, EventArgs e)
        {
            timeoutRxSetUp();
        }

        private void nudtimeoutRx_Leave(object sender, EventArgs e)
        {
            timeoutRxSetUp();
        }

        private void nudtimeoutth_ValueChanged_1(object sender, EventArgs e)
        {
            timeoutTH();
        }

        private void nudtimeoutth_Leave(object sender, EventArgs e)
        {
            timeoutTH();
        }

        private void numericUpDown2_Leave_1(object sender, EventArgs e)
        {
            // fillInterPacket runs after bitRatesetup so that the delay list uses the snapped bit
            // rate.
            bitRatesetup(0);
            fillInterPacket();
        }

        private void numericUpDown2_ValueChanged_1(object sender, EventArgs e)
        {
            bitRatesetup(0);
            fillInterPacket();
        }

        private void radioButton13_Click(object sender, EventArgs e)
        {
            sendata = false;
            rxPacketCount = 0;
            enableControls(1);
            // Standby clears the packet counter before the mode command so that receive starts
            // counting from zero.
            ReceiverEvent.WaitOne(100);
            sendRadioButton_Value(208, 4);
            // Standby ends the receive loop that Receiver started.
            if (timerReceive != null) timerReceive.Dispose();
            sendata = true;
            btnLog.Enabled = false;
        }

        private void radioButton14_Click(object sender, EventArgs e)
        {

            // The RF frequency is sent before the transmit mode command. rfFrequencySetValue
            // leaves sendata true, so it is cleared again afterwards.
            rfFrequencySetValue();
            sendata = false;
            enableControls(2);
            nudNode.Enabled = true;
            sendRadioButton_Value(208, 12);
            sendata = true;
            btnLog.Enabled = true;
        }

        private void radioButton15_Click(object sender, EventArgs e)
        {
            sendata = false;
            // The count is cleared before the timer starts, so the first packet received is
            // counted as 1.
            rxPacketCount = 0;
            enableControls(3);
            nudNode.Enabled = false;
            btnLog.Enabled = true;
            sendRadioButton_Value(208, 16);
            // A new 50 ms timer is created on every click, in place of the last one. Its Elapsed
            // event runs on a thread-pool thread, not the UI thread.
            if (timerReceive != null) timerReceive.Dispose();
            timerReceive = new System.Timers.Timer(50);
            timerReceive.Elapsed += new ElapsedEventHandler(loopReceive);
            timerReceive.Enabled = true;

            // With radioButton21 checked, codes 165 and 166 are sent with 0 after the receive
            // timer has started.
            if (radioButton21.Checked)
            {

                sendRadioButton_Value(165, 0);
                sendRadioButton_Value(166, 0);

            }

            sendata = true;
            txttxPackets.Text = "0";
            txtAscii.Text = "";
            txthexa.Text = "";
        }

        private void radioButton4_Click_1(object sender, EventArgs e)
        {

            //Sending the values of the register MFC 1, Data mode. 
            sendata = false;
            lbldatamode.Text = "Continuous";
            ReceiverEvent.WaitOne(100);
            // Both data-mode choices use code 32: this one sends 64 and radioButton9 sends 96.
            sendRadioButton_Value(32, 64);
            sendata = true;

        }

        private void radioButton9_Click_1(object sender, EventArgs e)
        {
            sendata = false;
            lblBsync.Text = "OFF";
            ReceiverEvent.WaitOne(100);
            sendRadioButton_Value(32, 96);
            sendata = true;

        }

        private void radioButton16_Click_1(object sender, EventArgs e)
        {
            sendata = false;
            ReceiverEvent.WaitOne(100);
            // radioButton16 and radioButton17 both send code 94 with 0x0B in b1 and differ only in
            // the low byte, 96 or 64.
            sendNUD_Value(94, 0, 0, 0x0B, 96);
            sendata = true;
        }

        private void radioButton17_Click_1(object sender, EventArgs e)
        {
            sendata = false;
            ReceiverEvent.WaitOne(100);
            sendNUD_Value(94, 0, 0, 0x0B, 64);
            sendata = true;
        }

        private void radioButton19_Click_1(object sender, EventArgs e)
        {
            sendata = false;
            ReceiverEvent.WaitOne(100);
            sendRadioButton_Value(163, 221);
            sendata = true;
        }

        // Builds a command frame: code, b3, b2, b1, b0 and
        // the CRC16 of those five bytes, low byte first.
        private byte[] commandFrame(byte code, byte b3, byte b2, byte b1, byte b0)
        {
            byte[] frame = { code, b3, b2, b1, b0 };
            UInt16 crc = CRC16(frame);
            // Resizing keeps the five bytes and makes room for the two CRC bytes, so every frame
            // is 7 bytes, the count sendNUD_Value writes.
            Array.Resize(ref frame, 7);
            frame[5] = (byte)crc;
            frame[6] = (byte)(crc >> 8);
            return frame;
        }

        // Sends a command with four data bytes to the
        // MKW01 device when it is connected.
        private void sendNUD_Value(byte code, byte b3, byte b2, byte b1, byte b0)
        {
            // With the port closed the command is dropped without notice, so changes made while
            // disconnected are not sent.
            if (portSerial.comPort.IsOpen)
            {
                portSerial.comPort.Write(commandFrame(code, b3, b2, b1, b0), 0, 7);
            }
        }

        // The value of a radio button is the low byte of the command.
        private void sendRadioButton_Value(byte code, byte value)
        {
            sendNUD_Value(code, 0, 0, 0, value);
        }

        // The value of a combo box is the low byte of the command.
        private void sendCB_Value(byte code, byte value)
        {
            sendNUD_Value(code, 0, 0, 0, value);
        }

        /// <summary>
        /// Fills rxFilter for the checked modulation. Index i has the mantissa 16, 20 or 24 of i % 3
        /// and the exponent i / 3, so index 0 is the widest filter.
        /// </summary>
        private void populateRxFilterBandwidth()
        {
            int[] mant = { 16, 20, 24 };
            // OOK halves the bandwidth of the same register value.
            int expOffset = radioButtonFSK.Checked ? 2 : 3;
            for (int i = 0; i < 24; i++)
            {
                // FSK index 0 is 30000000 / (16 * 4) = 468750 Hz and index 8 is 30000000 / (24 *
                // 16) = 78125 Hz. Convert.ToInt32 rounds halves to even, so 117187.5 at index 6
                // becomes 117188.
                rxFilter[i] = Convert.ToInt32(crystalFrequency / (mant[i % 3] * Math.Pow(2, i / 3 + expOffset)));
            }
        }

        /// <summary>
        /// Fills DDCFreq with the DC canceller cut-offs of the filter rxFilter[index]. Entry k is the
        /// cut-off of DccFreq 7 - k, the value that freqDDCFunction sends.
        /// </summary>
        private void populateDDCFrequency(int index)
        {
            for (int k = 0; k < 8; k++)
            {
                // For the 78125 Hz filter, entry 0 is 4 * 78125 / (2π * 512) ≈ 97 and entry 7 is 4
                // * 78125 / (2π * 4) ≈ 12434. 4 * rxFilter[index] is integer arithmetic and stays
                // in range for the largest entry, 468750.
                DDCFreq[k] = Convert.ToInt32(4 * rxFilter[index] / (2 * Math.PI * Math.Pow(2, 9 - k)));
            }
        }

        /// <summary>
        /// The twin of setRxFilterAFC for the Rx filter in numericUpDown7.
        /// </summary>
        private void setRxFilter()
        {
            if ((int)numericUpDown7.Value > rxFilter[irxIndex] && irxIndex > 0)
            {
                irxIndex--;
                numericUpDown7.Value = rxFilter[irxIndex];
            }
            else
            {
                if ((int)numericUpDown7.Value < rxFilter[irxIndex] && irxIndex < 23)
                {
                    irxIndex++;
                    numericUpDown7.Value = rxFilter[irxIndex];
                }
            }
        }

        /// <summary>
        /// Sets the power range of the chosen amplifier, then sends the power again. The Minimum
        /// stays at -18, which outputPowerFunction counts from.
        /// </summary>
        private void changePowerAmplifier(bool paBoost)
        {
            // Lowering Maximum below the current value makes the NumericUpDown clamp that value,
            // so the power sent next stays within the new limit.
            if (paBoost) numericUpDown4.Maximum = 17; else numericUpDown4.Maximum = 13;
            outputPowerFunction();
        }

        // Sends the data shaping of the checked radio button.
        private void checkandSendFilter()
        {
            byte shaping = 0;
            // Later checks win, and with none of the three checked, shaping 0 is sent.
            if (radioButton6.Checked) shaping = 1;
            if (radioButton7.Checked) shaping = 2;
            if (radioButton8.Checked) shaping = 3;
            sendRadioButton_Value(64, shaping);
        }

        // Fills the list of inter-packet Rx delays, 2^k bits
        // at the bit rate in numericUpDown2.
        private void fillInterPacket()
        {
            // The list is cleared first so that each bit-rate change replaces it instead of
            // appending to it.
            comboBox2.Items.Clear();
            for (int k = 0; k < 12; k++)
            {
                // At 50000 b/s the twelve entries run from 1000 / 50000 = 0.02 ms to 2048 * 1000 /
                // 50000 = 40.96 ms. The format 0.### shows at most three decimals and drops
                // trailing zeros.
                comboBox2.Items.Add(String.Format("{0:0.###} ms", Math.Pow(2, k) * 1000 / (double)numericUpDown2.Value));
            }
        }

        // Receive loop run by timerReceive: each whole packet read from the
        // port is counted and shown. It reads only while a board is
        // connected, so that it does not take the reply to a probe.
        private void loopReceive(object sender, ElapsedEventArgs e)
        {
            // The timer can fire again before this call ends.
            lock (portSerial)
            {
                // sendata is read on each pass, so a handler that clears it stops the loop after
                // the packet in hand.
                while (sendata && portSerial.foundPort && portSerial.readPacket())
                {
                    rxPacketCount++;
                    msgDisplay();
                    // Invoke runs the update on the UI thread and waits for it, since this loop
                    // runs on a timer thread.
                    txttxPackets.Invoke(new MethodInvoker(delegate
                    {
                        txttxPackets.Text = rxPacketCount.ToString();
                        logPacket();
                    }));
                }
            }
        }

        // Connects to the first port where a MKW01 device
        // answers, or disconnects from it.
        private void connectbtn_Click(object sender, EventArgs e)
        {
            if (portSerial.comPort.IsOpen)
            {
                portSerial.comPort.Close();
                disableform();
                connectbtn.ToolTipText = "Connect";
            }
            else
            {
                locatePorts();
            }
        }

        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            rfFrequencySetValue();
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            calculateFSKFrequencyDeviation(0);
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            outputPowerFunction();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            setThresholdType(comboBox1.Text);
        }

        private void nudSwordSize_ValueChanged(object sender, EventArgs e)
        {
            completeMask();
        }

        private void masktxtSWV_Leave(object sender, EventArgs e)
        {
            completeMask();
        }
    }
}
