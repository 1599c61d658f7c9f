using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

// One test for each job of the program, through its own window and the board stand-in.
public class JobTests
{
    [Fact]
    public void Start_opens_with_the_settings_disabled()
    {
        // Built without connecting, so the window must show while the settings stay locked until a
        // board answers the probe.
        using (var radio = new Radio(connect: false))
        {
            Assert.True(radio.Form.Visible);
            Assert.False(radio.Get<TabControl>("tabControlNavajo").Enabled);
            Assert.False(radio.Get<GroupBox>("groupBox9").Enabled);
        }
    }

    [Fact]
    public void Connect_finds_the_board_and_disconnect_disables_the_settings()
    {
        using (var radio = new Radio())
        {
            Assert.Equal("Connection succesfull to /dev/ttyUSB0", radio.Text("label48"));
            Assert.True(radio.Get<TabControl>("tabControlNavajo").Enabled);
            // The receive loop that Receiver starts must leave the next probe's reply alone.
            radio.Click("radioButton15");
            Assert.Contains("mode receiver", radio.Sent());
            // radioButton13 is the standby choice (see Operating_mode_is_sent), so the board is
            // back in standby before the link is closed.
            radio.Click("radioButton13");
            // A first click on connectbtn while connected disconnects, and the next click at the
            // end connects again.
            radio.Click("connectbtn");
            Assert.False(radio.Get<TabControl>("tabControlNavajo").Enabled);
            Assert.False(radio.Get<NavajoSerialPort>("portSerial").comPort.IsOpen);
            radio.Click("connectbtn");
            Assert.Equal("Connection succesfull to /dev/ttyUSB0", radio.Text("label48"));
        }
    }

    [Fact]
    public void Rf_frequency_is_sent_in_steps_of_57_2204_Hz()
    {
        using (var radio = new Radio())
        {
            // 915000000 / 57.2204 is about 15,990,800.5, and the bytes 00 F4 00 10 read as
            // 0xF40010 = 15,990,800.
            radio.Set("numericUpDown3", 915000000);
            Assert.Equal("code 17: 00 F4 00 10", radio.Last(17));
        }
    }

    [Fact]
    public void Modulation_sets_its_defaults_and_registers()
    {
        using (var radio = new Radio())
        {
            string[] controls = { "numericUpDown2", "numericUpDown1", "numericUpDown7", "numericUpDown9", "numericUpDown6", "numericUpDown8" };
            // Choosing OOK must send register 48 and reload all six rate and filter fields with
            // OOK defaults, which the next lines check.
            radio.Click("radioButtonOOK");
            string[] sent = radio.Sent();
            Assert.Contains("code 48: 00 00 00 08", sent);
            Assert.Equal("code 64: 00 00 00 01", sent.Last(l => l.StartsWith("code 64:")));
            Assert.Equal(new decimal[] { 4800, 5005, 4883, 23438, 194, 233 }, controls.Select(c => radio.Get<NumericUpDown>(c).Value));
            Assert.False(radio.Get<RadioButton>("radioButton8").Visible);
            // Going back to FSK sends register 48 with 00 and restores a different set of defaults
            // to the same six fields.
            radio.Click("radioButtonFSK");
            Assert.Contains("code 48: 00 00 00 00", radio.Sent());
            Assert.Equal(new decimal[] { 50000, 25000, 78125, 93750, 97, 466 }, controls.Select(c => radio.Get<NumericUpDown>(c).Value));
        }
    }

    [Fact]
    public void Bit_rate_is_sent_and_fills_the_inter_packet_delays()
    {
        using (var radio = new Radio())
        {
            // The board shows 01 2C, that is 300, for 100,000 bit/s.
            radio.Set("numericUpDown2", 100000);
            Assert.Equal("code 18: 00 00 01 2C", radio.Last(18));
            ComboBox delays = radio.Get<ComboBox>("comboBox2");
            // At 100,000 bit/s one bit lasts 0.01 ms, the first delay entry, and the twelfth
            // entry, 20.48 ms, is 2048 times that.
            Assert.Equal(new object[] { "0.01 ms", "20.48 ms" }, new[] { delays.Items[0], delays.Items[11] });
        }
    }

    [Fact]
    public void Frequency_deviation_is_sent()
    {
        using (var radio = new Radio())
        {
            // 50000 / 57.2204 is about 873.8, and 03 6A is 874, so the deviation uses the same
            // 57.2204 Hz step as the RF frequency.
            radio.Set("numericUpDown1", 50000);
            Assert.Equal("code 19: 00 00 03 6A", radio.Last(19));
        }
    }

    [Fact]
    public void Power_amplifier_sets_the_power_range_and_offset()
    {
        using (var radio = new Radio())
        {
            radio.Click("radioButton12");
            Assert.Contains("code 81: 00 00 00 60", radio.Sent());
            radio.Set("numericUpDown4", 17);
            Assert.Equal("code 97: 00 00 00 3F", radio.Last(97));
            // Changing the amplifier choice sends register 81 again and also resends register 97
            // with a new value, though numericUpDown4 is left at 17.
            radio.Click("radioButton10");
            string[] sent = radio.Sent();
            Assert.Contains("code 81: 00 00 00 80", sent);
            Assert.Equal("code 97: 00 00 00 1F", sent.Last(l => l.StartsWith("code 97:")));
        }
    }

    [Fact]
    public void Filter_bandwidths_and_dc_cut_offs_snap_to_their_tables()
    {
        using (var radio = new Radio())
        {
            // 100000 is not in the bandwidth table, so the field snaps to 93750 and register 114
            // is sent for that entry.
            radio.Set("numericUpDown7", 100000);
            Assert.Equal(93750, radio.Get<NumericUpDown>("numericUpDown7").Value);
            Assert.Equal("code 114: 00 00 00 0A", radio.Last(114));
            radio.Set("numericUpDown6", 200);
            Assert.Equal(233, radio.Get<NumericUpDown>("numericUpDown6").Value);
            Assert.Equal("code 113: 00 00 00 C0", radio.Last(113));
            radio.Set("numericUpDown9", 50000);
            Assert.Equal(78125, radio.Get<NumericUpDown>("numericUpDown9").Value);
            // Setting numericUpDown9 also moves numericUpDown8, here from its value to 389, so the
            // two fields are linked.
            Assert.Equal(389, radio.Get<NumericUpDown>("numericUpDown8").Value);
            Assert.Equal("code 130: 00 00 00 12", radio.Last(130));
        }
    }

    [Fact]
    public void Low_beta_afc_offset_is_sent_in_steps_of_488_Hz()
    {
        using (var radio = new Radio())
        {
            // 976 Hz is two steps of 488 Hz, so the board shows 02.
            radio.Set("numericUpDown5", 976);
            Assert.Equal("code 162: 00 00 00 02", radio.Last(162));
            // -488 Hz is minus one step and goes out as the two's-complement byte FF.
            radio.Set("numericUpDown5", -488);
            Assert.Equal("code 162: 00 00 00 FF", radio.Last(162));
        }
    }

    [Fact]
    public void Rssi_threshold_is_automatic_or_manual()
    {
        using (var radio = new Radio())
        {
            // radioButton23 disables the manual threshold field, so it is the automatic choice; it
            // sends register 179 as well as a threshold in register 180.
            radio.Click("radioButton23");
            string[] sent = radio.Sent();
            Assert.Contains("code 179: 00 00 00 DD", sent);
            Assert.Equal("code 180: 00 00 00 E8", sent.Last(l => l.StartsWith("code 180:")));
            Assert.False(radio.Get<NumericUpDown>("numericUpDown14").Enabled);
            radio.Click("radioButton22");
            Assert.Contains("code 180: 00 00 00 BB", radio.Sent());
            // -100.5 dBm goes out as C9, that is 201, twice the dBm value with its sign dropped,
            // which keeps half-dB steps.
            radio.Set("numericUpDown14", -100.5m);
            Assert.Equal("code 180: 00 00 00 C9", radio.Last(180));
        }
    }

    [Fact]
    public void Ook_threshold_type_level_and_step_are_sent()
    {
        using (var radio = new Radio())
        {
            radio.Get<ComboBox>("comboBox1").SelectedItem = "Peak";
            Assert.Equal("code 145: 00 00 00 40", radio.Last(145));
            radio.Set("numericUpDown11", 100);
            Assert.Equal("code 149: 00 00 00 64", radio.Last(149));
            radio.Set("numericUpDown10", 1.5m);
            Assert.Equal("code 146: 00 00 00 10", radio.Last(146));
            radio.Set("numericUpDown10", 3);
            Assert.Equal("code 146: 00 00 00 20", radio.Last(146));
        }
    }

    [Fact]
    public void Timeouts_are_sent()
    {
        using (var radio = new Radio())
        {
            // Both timeouts are sent unchanged as single bytes: 10 becomes 0A and 20 becomes 14.
            radio.Set("nudtimeoutRx", 10);
            Assert.Equal("code 177: 00 00 00 0A", radio.Last(177));
            radio.Set("nudtimeoutth", 20);
            Assert.Equal("code 178: 00 00 00 14", radio.Last(178));
        }
    }

    [Fact]
    public void Data_mode_and_the_other_radio_choices_are_sent()
    {
        using (var radio = new Radio())
        {
            foreach (string choice in new[] { "radioButton4", "radioButton9", "radioButton16", "radioButton17", "radioButton19" })
                radio.Click(choice);
            // The exact list shows one board line for each of the five clicks, in click order,
            // with no extra register writes.
            Assert.Equal(new[] { "code 32: 00 00 00 40", "code 32: 00 00 00 60", "code 94: 00 00 0B 60", "code 94: 00 00 0B 40", "code 163: 00 00 00 DD" },
                radio.Sent());
            Assert.Equal("Continuous", radio.Text("lbldatamode"));
            Assert.Equal("OFF", radio.Text("lblBsync"));
        }
    }

    [Fact]
    public void Sync_word_size_and_value_are_sent()
    {
        using (var radio = new Radio())
        {
            radio.Set("nudSwordSize", 2);
            // A size of 2 writes register 209 once and then register 220 once per sync byte, with
            // the byte index in b1 and the byte value in b0.
            Assert.Equal(new[] { "code 209: 00 00 00 08", "code 220: 00 00 00 01", "code 220: 00 00 01 01" }, radio.Sent());
            radio.Get<MaskedTextBox>("masktxtSWV").Text = "12AB";
            radio.Call("masktxtSWV_Leave", null, EventArgs.Empty);
            // Leaving the masked box resends every sync byte, so "12AB" becomes 12 at index 0 and
            // AB at index 1, and the label shows it as "12-AB".
            Assert.Equal(new[] { "code 209: 00 00 00 08", "code 220: 00 00 00 12", "code 220: 00 00 01 AB" }, radio.Sent());
            Assert.Equal("12-AB", radio.Text("label77"));
        }
    }

    [Fact]
    public void Operating_mode_is_sent()
    {
        using (var radio = new Radio())
        {
            radio.Click("radioButton14");
            Assert.Contains("mode transmitter", radio.Sent());
            Assert.Equal("Transmitter", radio.Text("lblOperating"));
            radio.Click("radioButton15");
            Assert.Contains("mode receiver", radio.Sent());
            radio.Click("radioButton13");
            Assert.Equal(new[] { "code 208: 00 00 00 04", "mode standby" }, radio.Sent());
        }
    }

    [Fact]
    public void Transmit_sends_the_packet_the_repeat_count_times()
    {
        using (var radio = new Radio())
        {
            // Packets to send are printed by the board only in transmitter mode, so radioButton14
            // is clicked before the packet is typed.
            radio.Click("radioButton14");
            radio.Get<TextBox>("txtAscii").Text = "HELLO";
            Assert.Equal("48  45  4C  4C  4F", radio.Text("txthexa").Trim());
            Assert.Equal("0x05", radio.Text("txtpayLength"));
            // The packet CRC is the one the board checks with polynomial 0xA001; its "crc ok"
            // below confirms both sides agree on the "HELLO" bytes.
            Assert.Equal("1EF0", radio.Text("lblCRC"));
            radio.Get<TextBox>("txtRepeat").Text = "3";
            radio.Sent();
            // With txtRepeat at 3, one click must send the packet three times, and the transmit
            // counter ends at 3.
            radio.Click("btnStart");
            Assert.Equal(3, radio.Sent().Count(l => l == "packet node 1: HELLO (crc ok)"));
            Assert.Equal("3", radio.Text("txttxPackets"));
        }
    }

    [Fact]
    public void Receive_shows_and_counts_the_packets_from_the_board()
    {
        using (var radio = new Radio())
        {
            radio.Click("radioButton15");
            Assert.Contains("mode receiver", radio.Sent());
            System.Timers.Timer loop = radio.Get<System.Timers.Timer>("timerReceive");
            // The board forwards typed lines only in receiver mode; "7 HI" arrives as node 7 with
            // text HI, the length byte being 1.
            Radio.Type("7 HI");
            Assert.True(Radio.Until(() => radio.Text("txttxPackets") == "1"));
            Assert.Equal("HI", radio.Text("txtAscii"));
            // A line with no node number goes out as node 1, and its 5 bytes also set nudpaylength
            // to 5.
            Radio.Type("THERE");
            Assert.True(Radio.Until(() => radio.Text("txttxPackets") == "2"));
            Assert.Equal("THERE", radio.Text("txtAscii"));
            Assert.Equal("54  48  45  52  45", radio.Text("txthexa").Trim());
            Assert.Equal(5, radio.Get<NumericUpDown>("nudpaylength").Value);
            // Receiver again replaces the receive loop, and Standby ends it.
            radio.Click("radioButton15");
            Assert.False(loop.Enabled);
            radio.Click("radioButton13");
            Assert.False(radio.Get<System.Timers.Timer>("timerReceive").Enabled);
        }
    }

    [Fact]
    public void Packet_log_writes_the_samples_wanted_then_ends()
    {
        using (var radio = new Radio())
        {
            string path = Path.GetTempFileName();
            radio.Click("radioButton15");
            radio.Sent();
            radio.Click("btnLog");
            PacketLog log = radio.Get<PacketLog>("packetLog");
            Assert.True(log.Visible);
            // The path is set on the log window directly so its samples go to the temporary file.
            log.pathLog = path;
            ((TextBox)Radio.Field(log, "txtmaxSamples")).Text = "2";
            ((Button)Radio.Field(log, "btnStartLog")).PerformClick();
            // Three packets arrive although only two samples are wanted, so the third is counted
            // by the main window but not logged.
            foreach (string line in new[] { "ONE", "TWO", "THREE" })
                Radio.Type(line);
            Assert.True(Radio.Until(() => radio.Text("txttxPackets") == "3"));
            // Each logged line is the sample number, the hex bytes and the text, separated by
            // tabs, and logging stops after the second sample.
            Assert.Equal(new[] { "1\t4F  4E  45\tONE", "2\t54  57  4F\tTWO" }, File.ReadAllLines(path));
            Assert.False(log.logStart);
            Assert.Equal(100, ((ProgressBar)Radio.Field(log, "progressBar1")).Value);
            Assert.True(((Button)Radio.Field(log, "btnStartLog")).Enabled);
            radio.Click("radioButton13");
            File.Delete(path);
        }
    }

    [Fact]
    public void Crc_calls_give_the_known_check_values()
    {
        using (var radio = new Radio(connect: false))
        {
            // "123456789" is the usual check input for CRC catalogues.
            byte[] check = Encoding.ASCII.GetBytes("123456789");
            // 0x906E is the known CRC-16/X-25 check value: reflected polynomial 0x8408, start
            // 0xFFFF and a final complement, the same CRC the board checks on command frames.
            Assert.Equal(0x906E, radio.Form.CRC16(check));
            // 0x374B is the CRC-16/MODBUS check value 0x4B37 with its two bytes swapped; MODBUS is
            // the 0xA001 CRC the board checks on packets.
            Assert.Equal(0x374B, radio.Form.crc16(check, check.Length));
        }
    }
}
