/*
 * Each test builds a Radio, which opens a RadioUtility window and clicks Connect unless told not
 * to, then sets controls or calls the form's private methods by reflection and checks control
 * values, error texts, the message boxes the helper closed and the lines the board printed.
 * Radio.Sent returns only the lines printed since its previous call, so each Sent or Last sees
 * just what the steps after the last such call produced. The tests run one at a time because they
 * share one board and its log.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

// The rules, branches and error paths that the jobs rest on.
public class RuleTests
{
    [Fact]
    public void Snapping_goes_to_the_nearest_grid_point()
    {
        using (var radio = new Radio())
        {
            // Integers: a tie rounds up; a value on the grid or outside the range stays.
            Assert.Equal(new object[] { 20, 10, 30, 150 }, new[] { 15, 14, 30, 150 }.Select(v => radio.Call("setIntegerValues", 0, 100, 10, v)));
            // Decimals: with the flag the step is 1 above 1.5.
            Assert.Equal(3m, radio.Call("setDecimalValues", 0m, 6m, 0.5m, 2.6m, true));
            // 0.8 lies 0.3 above 0.5 and 0.2 below 1.0, so it snaps to 1.0.
            Assert.Equal(1m, radio.Call("setDecimalValues", 0m, 6m, 0.5m, 0.8m, true));
            // Doubles: a tie rounds down.
            Assert.Equal(700.0, radio.Call("setDblValues", 600.0, 1000.0, 1.0, 700.5));
            // The threshold version sends the position of the grid point below the value, then of
            // the point it rounds up to.
            Assert.Equal(3.0, radio.Call("setDblValuesThreshold", 1.0, 255.0, 1.0, 2.6, (byte)177));
            // The constructor's own Sent already took the connect traffic, so these two lines are
            // all that the threshold call produced.
            Assert.Equal(new[] { "code 177: 00 00 00 02", "code 177: 00 00 00 03" }, radio.Sent());
        }
    }

    [Fact]
    public void Threshold_and_afc_offset_grids_give_the_position_sent()
    {
        using (var radio = new Radio())
        {
            radio.Set("numericUpDown14", -127);
            Assert.Equal("code 180: 00 00 00 FE", radio.Last(180));
            radio.Set("numericUpDown5", 700);
            // Both 700 and the later values fit a 488 step: 700 is 212 above 488 and 276 below
            // 976, so it snaps to 488, position 1.
            Assert.Equal(488, radio.Get<NumericUpDown>("numericUpDown5").Value);
            Assert.Equal("code 162: 00 00 00 01", radio.Last(162));
            radio.Set("numericUpDown5", -62464);
            // -62464 is -128 steps of 488, and -128 as a byte is 80.
            Assert.Equal("code 162: 00 00 00 80", radio.Last(162));
            radio.Set("numericUpDown5", 0);
            Assert.Equal("code 162: 00 00 00 00", radio.Last(162));
        }
    }

    [Fact]
    public void Rf_frequency_outside_the_bands_is_moved_into_them()
    {
        using (var radio = new Radio())
        {
            radio.Set("numericUpDown3", 400000000);
            Assert.Equal(483999939, radio.Get<NumericUpDown>("numericUpDown3").Value);
            // Last reads the final code 17 line, which carries the frequency after it was moved.
            Assert.Equal("code 17: 00 81 11 19", radio.Last(17));
            radio.Set("numericUpDown3", 600000000);
            Assert.Equal(510000000, radio.Get<NumericUpDown>("numericUpDown3").Value);
            Assert.Equal("code 17: 00 88 00 09", radio.Last(17));
            // Moved past the top of the range, it falls back to 868 MHz.
            radio.Set("numericUpDown3", 700000000);
            Assert.Equal(868000000, radio.Get<NumericUpDown>("numericUpDown3").Value);
            Assert.Equal("code 17: 00 E7 77 87", radio.Last(17));
            // One step of 61 Hz below 862 MHz wraps down to 504 MHz.
            radio.Set("numericUpDown3", 861999939);
            Assert.Equal(504000000, radio.Get<NumericUpDown>("numericUpDown3").Value);
            Assert.Equal("code 17: 00 86 66 6F", radio.Last(17));
        }
    }

    [Fact]
    public void Bit_rate_and_deviation_out_of_range_show_an_error_and_send_nothing()
    {
        using (var radio = new Radio())
        {
            // The errors sit on the labels next to the boxes, so each check reads the label's
            // error.
            ErrorProvider errors = radio.Get<ErrorProvider>("errorProvider1");
            Func<string, string> error = label => errors.GetError(radio.Get<Label>(label));
            radio.Set("numericUpDown1", 300000);
            // Here numericUpDown1 holds the deviation; 300000 against the current bit rate gives
            // the modulation index error.
            Assert.StartsWith("The modulation index is out of range", error("label3"));
            Assert.DoesNotContain(radio.Sent(), l => l.StartsWith("code 19:"));
            radio.Set("numericUpDown2", 1000);
            radio.Set("numericUpDown1", 500);
            Assert.Equal("The frequency deviation is out of range. Valid range [600 - 300,000]", error("label3"));
            Assert.DoesNotContain(radio.Sent(), l => l.StartsWith("code 19:"));
            radio.Set("numericUpDown1", 0);
            Assert.Equal("This setting will generate an unmodulated signal", error("label3"));
            // Zero is accepted with a warning and still sent.
            Assert.Equal("code 19: 00 00 00 00", radio.Last(19));
            radio.Click("radioButtonOOK");
            // Draining the lines sent by the OOK switch leaves only what the bit-rate change sends
            // for the next check.
            radio.Sent();
            radio.Set("numericUpDown2", 40000);
            // 40000 is above the 32768 limit, so nothing with code 18 is sent.
            Assert.Equal("The Bit Rate is out of range. Valid range [600 - 32,768]", error("label2"));
            Assert.DoesNotContain(radio.Sent(), l => l.StartsWith("code 18:"));
        }
    }

    [Fact]
    public void Sync_word_with_a_non_hex_digit_is_refused()
    {
        using (var radio = new Radio())
        {
            radio.Get<MaskedTextBox>("masktxtSWV").Text = "ZZ010101";
            // The Leave handler is invoked by reflection, so the check runs without moving the
            // focus.
            radio.Call("masktxtSWV_Leave", null, EventArgs.Empty);
            Assert.Equal(new[] { "MKW01 Error: Sync word just allows hexadecimal code" }, radio.Messages);
            // The refused word sends nothing; the error box was closed by the helper's timer.
            Assert.Empty(radio.Sent());
        }
    }

    [Fact]
    public void Crc_calls_on_known_frames()
    {
        // The crc methods need no board, so no connection is made.
        using (var radio = new Radio(connect: false))
        {
            Assert.Equal(0, radio.Form.CRC16(new byte[0]));
            // Modbus read request: its crc 0x0A84 travels low byte first, 84 0A.
            byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01, 0xFF };
            // The length 6 limits the crc to the first six bytes, leaving out the trailing FF.
            Assert.Equal(0x840A, radio.Form.crc16(frame, 6));
        }
    }

    [Fact]
    public void Connect_fails_where_no_board_answers()
    {
        var port = new NavajoSerialPort { probeFrame = new byte[7] };
        Stopwatch watch = Stopwatch.StartNew();
        port.locatePort("/dev/ttyS0");
        // The search gives up after a wait of a quarter second to two seconds.
        Assert.InRange(watch.ElapsedMilliseconds, 250, 2000);
        Assert.False(port.foundPort);
        // A failed search leaves the port closed.
        Assert.False(port.comPort.IsOpen);
        using (var radio = new Radio(connect: false))
        {
            // The board drops a probe whose crc does not match.
            radio.Get<NavajoSerialPort>("portSerial").probeFrame = new byte[7];
            radio.Click("connectbtn");
            Assert.Equal("Connection could not be established", radio.Text("label48"));
            // The tabs stay disabled while no board is connected.
            Assert.False(radio.Get<TabControl>("tabControlNavajo").Enabled);
        }
    }

    [Fact]
    public void Packet_log_refuses_a_bad_sample_count_and_opens_again_after_close()
    {
        using (var radio = new Radio())
        {
            radio.Click("radioButton14");
            radio.Click("btnLog");
            PacketLog log = radio.Get<PacketLog>("packetLog");
            log.pathLog = "unused.log";
            ((TextBox)Radio.Field(log, "txtmaxSamples")).Text = "many";
            ((Button)Radio.Field(log, "btnStartLog")).PerformClick();
            Assert.Equal(new[] { "MKW01 Warning: The maximum number of packets are 65535" }, radio.Messages);
            Assert.False(log.logStart);
            // The window manager gives the focus to the window under the pointer.
            Point middle = log.PointToScreen(new Point(log.ClientSize.Width / 2, log.ClientSize.Height / 2));
            Process.Start("xdotool", "mousemove " + middle.X + " " + middle.Y).WaitForExit();
            // Until pumps messages for up to five seconds while the pointer move takes effect.
            Assert.True(Radio.Until(() => Form.ActiveForm == log));
            ((Button)Radio.Field(log, "btnclose")).PerformClick();
            // Closing hides the log window instead of disposing it, so the same instance can be
            // shown again.
            Assert.False(log.Visible);
            radio.Click("btnLog");
            // A second click on btnLog shows the same log window again.
            Assert.True(log.Visible);
        }
    }
}
