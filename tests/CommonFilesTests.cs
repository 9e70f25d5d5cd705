/*
 * Checks that the common file layer writes and reads back each settings record, places binary data
 * files in year, month and day folders, lays out analog sample blocks as expected and encodes
 * node-mode values reversibly. Most checks go through RoundTrip, which writes a value to its real
 * system file, reads it back and compares a fresh serialization of the result with the file bytes.
 * The tests write under the shared system folder and change statics such as ClientIndex, so they
 * depend on running one at a time.
 */
using System;
using System.IO;
using PDAT_Common_Model2;
using Xunit;
using static PDAT_Common_Model2.PDAT_C2Constant;
using static PDAT_Common_Model2.PDAT_C2Parameter;

// 001: system files, data file names and the node-mode bytes, through PDAT_C2FileSystem itself.
public class CommonFilesTests
{
    /// <summary>
    /// Disposing the writer flushes it into the memory stream, and ToArray still returns the
    /// contents after the stream is closed, so the bytes are taken only after the using block ends.
    /// </summary>
    static byte[] Bytes(Action<BinaryWriter> write)
    {
        var m = new MemoryStream();
        using (var w = new BinaryWriter(m)) write(w);
        return m.ToArray();
    }

    // writes the value to its system file, reads it back and writes the result again: same bytes
    static T RoundTrip<T>(string fileName, T value, Action<BinaryWriter, T> write, Func<BinaryReader, T> read)
    {
        // File.Create throws when the folder is missing, so the system folder is created first;
        // CreateDirectory does nothing when the folder already exists.
        Directory.CreateDirectory(PDAT_C2FileSystem.System_Dir_FolderName());
        using (var w = new BinaryWriter(File.Create(fileName))) write(w, value);
        T back;
        using (var r = new BinaryReader(File.OpenRead(fileName))) back = read(r);
        // Comparing the file bytes with a re-serialization of the read value catches a reader that
        // drops, reorders or mis-sizes any field the writer emits, with no field-by-field equality
        // on the record.
        Assert.Equal(File.ReadAllBytes(fileName), Bytes(w => write(w, back)));
        return back;
    }

    /// <summary>
    /// Non-default values go into nested members (channel, port, PWM, reply flags) and into
    /// non-ASCII names, so any field the writer or reader skips shows up as a byte difference or a
    /// failed assert.
    /// </summary>
    static Remote_Type SampleRemote()
    {
        var remote = Init_Remote();
        remote.Active = remote.MeasureStatus = true;
        remote.MeasureConfig = MeasureConfig_Type.ADCOnly;
        remote.MacAddress = new byte[] { 1, 2, 3, 4, 5, 6, 7, 0x0A };
        remote.NetworkAddress = new byte[] { 3, 0 };
        remote.RemoteName = "炉温計";
        remote.Sampling = 5000;
        remote.Channel0.Active = true;
        remote.Channel0.Kind = ChannelKind_Type.ThermoCouple;
        remote.Channel0.PermittedMax = 123.5;
        remote.Port3.Active = true;
        remote.Port3.Name = "稼働";
        remote.Port3.PortDispColorIndex = PortDispColorIndex_Type.Red;
        remote.PWM1.Frequency = 4000;
        remote.DataStatus.Reply[2] = true;
        return remote;
    }

    [Fact]
    public void SystemFiles_WrittenAndReadBackEqual_InNestedFolders()
    {
        // The absolute path is checked only where the separator is '/', because elsewhere the same
        // names are built with another separator and root.
        if (Path.DirectorySeparatorChar == '/')
        {
            Assert.Equal("/PDATSystem2/SystemFiles/Remotes.PMT", PDAT_C2FileSystem.Remote_FileName());
        }
        var remote = RoundTrip(PDAT_C2FileSystem.Remote_FileName(), SampleRemote(), PDAT_C2FileSystem.Write_Remote, PDAT_C2FileSystem.Read_Remote);
        Assert.Equal("炉温計", remote.RemoteName);
        Assert.Equal(123.5, remote.Channel0.PermittedMax);
        Assert.Equal(PortDispColorIndex_Type.Red, remote.Port3.PortDispColorIndex);
        Assert.True(remote.DataStatus.Reply[2]);

        var node = Init_Node();
        node.Exist = true;
        node.MAC[7] = 0x99;
        node.Name = "N1";
        node = RoundTrip(PDAT_C2FileSystem.Node_FileName(), node, PDAT_C2FileSystem.Write_Node, PDAT_C2FileSystem.Read_Node);
        Assert.Equal(0x99, node.MAC[7]);

        var radio = Init_RadioSetting();
        radio.CurrentChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2450;
        radio.BaseName = "BASE";
        radio.BaseMACAddress[0] = 0x42;
        radio = RoundTrip(PDAT_C2FileSystem.RadioSetting_FileName(), radio, PDAT_C2FileSystem.Write_RadioSetting, PDAT_C2FileSystem.Read_RadioSetting);
        Assert.Equal(LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2450, radio.CurrentChannel);

        var alarm = Init_AlarmSetting();
        alarm.StartAlarm = true;
        alarm.MaintAlarm = true;
        alarm.BeeperNode = 3;
        alarm = RoundTrip(PDAT_C2FileSystem.AlarmSetting_FileName(), alarm, PDAT_C2FileSystem.Write_AlarmSetting, PDAT_C2FileSystem.Read_AlarmSetting);
        Assert.True(alarm.StartAlarm && alarm.MaintAlarm);
        Assert.Equal(3, alarm.BeeperNode);

        var measure = Init_MeasureSetting();
        measure.StreightToMeasure = true;
        measure = RoundTrip(PDAT_C2FileSystem.MeasureSetting_FileName(), measure, PDAT_C2FileSystem.Write_MeasureSetting, PDAT_C2FileSystem.Read_MeasureSetting);
        Assert.True(measure.StreightToMeasure);

        var company = Init_Company();
        company.CompanyName = "サンプル株式会社";
        // ClientIndex is a shared static, so it gets a non-zero value for the round trip and is
        // put back to 0 afterwards for the other tests.
        ClientIndex = 4;
        company = RoundTrip(PDAT_C2FileSystem.Company_FileName(), company, PDAT_C2FileSystem.Write_Company, PDAT_C2FileSystem.Read_Company);
        Assert.Equal("サンプル株式会社", company.CompanyName);
        Assert.Equal(4, ClientIndex);
        ClientIndex = 0;

        // The shared static lists are cloned so only the copies change; the marked entries sit at
        // index 39 and index 0, at different places in their lists.
        var lots = (string[])LotNumber.Clone();
        lots[39] = "A-001";
        Assert.Equal("A-001", RoundTrip(PDAT_C2FileSystem.LotNumber_FileName(), lots, PDAT_C2FileSystem.Write_LotNumber, PDAT_C2FileSystem.Read_LotNumber)[39]);
        var products = (string[])Product.Clone();
        products[0] = "部品";
        Assert.Equal("部品", RoundTrip(PDAT_C2FileSystem.Product_FileName(), products, PDAT_C2FileSystem.Write_Product, PDAT_C2FileSystem.Read_Product)[0]);
    }

    [Fact]
    public void BinaryDataFile_LandsInNestedFolders_AndHeaderReadsBack()
    {
        var remote = SampleRemote();
        string name = PDAT_C2FileSystem.Binary_DataFileName(remote);
        if (Path.DirectorySeparatorChar == '/')
        {
            var now = DateTime.Now;
            // The folder name is PDATM2 followed by the MAC bytes in reverse order as hex: {1, 2,
            // 3, 4, 5, 6, 7, 0x0A} gives 0A07060504030201. The month appears twice, once alone and
            // once together with the day.
            Assert.Equal(string.Format("/PDATSystem2/DataFiles/{0:0000}年/{1:00}月/{1:00}月{2:00}日/PDATM20A07060504030201/炉温計.PDB", now.Year, now.Month, now.Day), name);
        }
        // The remote's data folder has to exist before File.Create, just as for the system files.
        Directory.CreateDirectory(PDAT_C2FileSystem.RemoteData_FolderName(remote));
        using (var w = new BinaryWriter(File.Create(name)))
        {
            // The header is the data-file tag string followed by the full remote record, and
            // Write_Binary_Header reports success as a bool.
            Assert.True(PDAT_C2FileSystem.Write_Binary_Header(w, remote));
        }
        Assert.True(File.Exists(Path.Combine(PDAT_C2FileSystem.Date_FolderName(), "PDATM20A07060504030201", "炉温計.PDB")));
        using (var r = new BinaryReader(File.OpenRead(name)))
        {
            Assert.Equal(PDAT_C2FileSystem.DataFileHeader, r.ReadString());
            var back = PDAT_C2FileSystem.Read_Remote(r);
            Assert.Equal(remote.MacAddress, back.MacAddress);
            Assert.Equal(remote.Sampling, back.Sampling);
            // Comparing both serializations checks every remote field the header carries, not only
            // the two asserted above.
            Assert.Equal(Bytes(w => PDAT_C2FileSystem.Write_Remote(w, remote)), Bytes(w => PDAT_C2FileSystem.Write_Remote(w, back)));
        }
    }

    [Fact]
    public void BinaryAdcData_WritesEveryChannelAsFloat()
    {
        var remote = SampleRemote();
        remote.Channel1.Active = remote.Channel2.Active = true;
        // With CurrentPosition 0 the block holds a single sample.
        remote.CurrentPosition = 0;
        var data = Init_ADCData(1);
        data.Channel1[0].CalculatedData = 12.75f;
        data.Channel2[0].CalculatedData = 3.5f;
        // For each active channel the block holds the raw UInt16, the calculated float and a
        // second float. Channel 0 is skipped as 2 + 4 + 4 bytes, then channel 1 reads raw 0 and
        // calculated 12.75, and channel 2 raw 0 and 3.5.
        var r = new BinaryReader(new MemoryStream(Bytes(w => PDAT_C2FileSystem.Write_Binary_ADCData(w, remote, data))));
        r.ReadString();
        r.ReadBytes(4 + 2 + 7 * 4);                   // flags, count, index and time
        r.ReadBytes(2 + 4 + 4);                       // channel 0
        Assert.Equal(0, r.ReadUInt16());
        Assert.Equal(12.75f, r.ReadSingle());
        r.ReadSingle();
        Assert.Equal(0, r.ReadUInt16());
        Assert.Equal(3.5f, r.ReadSingle());
    }

    [Fact]
    public void NodeModeBytes_RoundTrip()
    {
        var mode = new NodeMode_Type { HardWare = NodeHardWare_Type.Type2, Config = MeasureConfig_Type.ADCOnly, Channel0 = ChannelKind_Type.ThermoCouple, Channel1 = ChannelKind_Type.OtherControl, Channel2 = ChannelKind_Type.Humidity };
        byte[] tag = SetByte_NodeMode(mode);
        // The decoder takes the two bytes in the opposite order from the array the encoder
        // returns, so the test swaps them before decoding.
        Assert.Equal(mode, GetType_NodeMode(new byte[] { tag[1], tag[0] }));
    }
}
