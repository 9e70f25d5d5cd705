/*
 * Checks the measuring form's start-up with the scripted base on its serial line, without it, and
 * when the user switches serial ports. Each test prepares through MeasureSupport, wiping files and
 * starting the base, and tears down with Finish in Dispose. Results are read from private form
 * fields by reflection and from the static parameter classes the form fills.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PDAT_RFEM2400_Model2;
using Xunit;
using S = MeasureSupport;

// Measuring program: it starts against the radio base stand-in (or without it) and reconnects its port.
[Collection("PDATSystem2 files")]
public class MeasureStartTests : IDisposable
{
    public void Dispose()
    {
        // Closes the form if still open, stops the base and clears queued answers.
        S.Finish();
    }

    [Fact]
    public void Start_WithBase_WritesSystemFiles_AndReadsBaseParameters()
    {
        // Wiping makes this a first run, so every system file checked below has to be written by
        // this start.
        S.Wipe();
        S.Start_StandIn(2);
        var form = S.Start_Program();

        Assert.False(form.IsDisposed);
        Assert.Equal("接続中 " + S.Port, S.Get<ToolStripMenuItem>(form, "toolStripMenuItemComPortName").Text);
        var tabs = S.Get<TabControl>(form, "TabControlPDAT_M2Main").TabPages.Cast<TabPage>().ToArray();
        // Two tabs with four node frames each.
        Assert.Equal(new[] { 4, 4 }, tabs.Select(t => t.Controls.OfType<Panel>().Count()));          // node frames 1-4, 5-8
        Assert.Equal(DateTime.Now.ToShortDateString(), S.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelDate").Text.Trim());
        foreach (string f in new[] { "Remotes.PMT", "Node.RNF", "RadioSetting.PRS", "AlarmSetting.PAS", "MeasureSetting.PMS", "Company.PCF", "LotNumber.PLN", "Product.PPN" })
            Assert.True(File.Exists(Path.Combine(S.SystemRoot, "SystemFiles", f)), f);
        // the stand-in's base: MAC, name, channel 11 (lowest bit of mask FF 7F), PAN IDs 0x1234
        var radio = PDAT_M2Parameter.RadioSetting;
        Assert.Equal(new byte[] { 0x01, 0x00, 0x5A, 0x30, 0x24, 0x2C, 0x1C, 0x00 }, radio.BaseMACAddress);
        // BaseName is a fixed-length field, so trailing NUL characters are trimmed before
        // comparing.
        Assert.Equal("BASE", radio.BaseName.TrimEnd('\0'));
        Assert.Equal(11, (int)radio.CurrentChannel);
        Assert.Equal(new byte[] { 0x34, 0x12 }, radio.CurrentPANID);
        Assert.Equal(new byte[] { 0x34, 0x12 }, radio.InitialPANID);
        Assert.Equal(new byte[] { 0xFF, 0x7F }, radio.ChannelMask);
        // first run: no stored remotes, so the program greets and builds a new network
        Assert.Contains(S.Messages, m => m.Contains("最初に測定ネットワークを自動的に構成します"));
    }

    [Fact]
    public void Start_WithoutBase_ShowsTheMessages_AndCloses()
    {
        // The base is stopped and its port link removed, so the program finds no base.
        S.Stop_StandIn();
        var form = S.Start_Program();

        // After its two messages, in this order, the form has disposed itself.
        Assert.True(form.IsDisposed);
        Assert.Equal(2, S.Messages.Count);
        Assert.EndsWith("|接続された親機が見つかりません", S.Messages[0]);
        Assert.StartsWith("無線親機USB通信エラーの可能性|", S.Messages[1]);
    }

    [Fact]
    public void PortSelection_ShowsNotFound_ThenReconnects()
    {
        // a second serial line where no base answers (what comes in is only echoed)
        var silent = Process.Start(new ProcessStartInfo("socat", "pty,link=/dev/ttyUSB91,raw,echo=0 EXEC:cat") { UseShellExecute = false });
        try
        {
            // Waits for socat to create the link before the program lists the serial ports.
            S.Pump_Until(() => File.Exists("/dev/ttyUSB91"), 5000);
            S.Wipe();
            S.Start_StandIn(2);
            var form = S.Start_Program();
            var menu = S.Get<ToolStripMenuItem>(form, "toolStripMenuItemComPortName");
            var combo = S.Get<ToolStripComboBox>(form, "toolStripComboBoxComPortSelect");
            Assert.Contains(S.Port, combo.Items.Cast<string>());
            Assert.Contains("/dev/ttyUSB91", combo.Items.Cast<string>());

            S.Click("toolStripMenuItemComPortName_Click");
            Assert.True(combo.Visible);
            // Setting SelectedIndex from code is enough to trigger the reconnect; the not-found
            // message and the unconnected menu text follow.
            combo.SelectedIndex = combo.Items.IndexOf("/dev/ttyUSB91");
            Assert.EndsWith("|接続された親機が見つかりません", S.Messages.Last());
            Assert.Equal("未接続", menu.Text);
            Assert.False(LPR2430ERAV2.Parameter.connected);

            S.Click("toolStripMenuItemComPortName_Click");
            // Selecting the base's port again reopens it and restores the connected text.
            combo.SelectedIndex = combo.Items.IndexOf(S.Port);
            Assert.Equal("接続中 " + S.Port, menu.Text);
            Assert.True(LPR2430ERAV2.Transmitter.ComPortIsOpen());
        }
        finally
        {
            silent.Kill();
            silent.WaitForExit(5000);
            // The link is removed after socat exits so a later run starts without it.
            File.Delete("/dev/ttyUSB91");
        }
    }
}
