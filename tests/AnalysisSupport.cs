using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PDAT_Common_Model2;
using static PDAT_Common_Model2.PDAT_C2Constant;
using static PDAT_Common_Model2.PDAT_C2Parameter;

// Shared support for the analysis program's tests (002): data files written with 001's own writers in the
// measuring program's layout (/PDATSystem2/DataFiles/YYYY年/MM月/MM月DD日/PDATM2<MAC>/<name>.PDB), the form
// started as program.cs starts it, and its private handlers called by name.
internal static class AnalysisSupport
{
    /// <summary>
    /// Needed so Call and Get reach the form's private handlers and fields.
    /// </summary>
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    static readonly List<string> Years = new List<string>();   // year folders written since the last Wipe

    // A remote as the measuring program stores it, its MAC folder PDATM2001C2C4305A001<Mac as 2 hex digits>;
    // ADCOnly: channels 0..Channels-1 active (Pressure, display 0..100, permitted 20..80);
    // PortOnly: ports 0..5 active as inputs named P0..P5, priorities 1..6, colours 1..6.
    internal static Remote_Type Remote(string Name, byte Mac, MeasureConfig_Type Config, int Channels = 3, ulong SamplingMs = 1000)
    {
        Remote_Type r = Init_Remote();
        r.Active = r.Assigned = r.MeasureStatus = true;
        r.MeasureConfig = Config;
        // Mac goes in byte 0. Folder writes the bytes from 7 down to 0, so Mac ends up as the last
        // two hex digits, which Click_Remote matches with EndsWith.
        r.MacAddress = new byte[] { Mac, 0x01, 0xA0, 0x05, 0x43, 0x2C, 0x1C, 0x00 };
        r.NetworkAddress = new byte[] { Mac, 0x00 };
        r.RemoteName = Name;
        r.RemoteSite = "第1工場";
        r.LotNumber = "LOT-1";
        r.ProductName = "製品A";
        r.Sampling = SamplingMs;
        Channel_Type[] ch = { r.Channel0, r.Channel1, r.Channel2 };
        for (int i = 0; i < 3; i++)
        {
            // PortOnly has no channels. Any other config activates channels below Channels.
            ch[i].Active = Config != MeasureConfig_Type.PortOnly && i < Channels;
            ch[i].Kind = ch[i].Active ? ChannelKind_Type.Pressure : ChannelKind_Type.None;
            ch[i].ChannelInfo = "CH" + (i + 1);
            ch[i].ChannelLocation = "炉" + (i + 1);
            ch[i].DisplayMax = ch[i].AbsoluteMax = 100; ch[i].DisplayMin = ch[i].AbsoluteMin = 0;
            ch[i].PermittedMax = 80; ch[i].PermittedMin = 20;
        }
        r.Channel0 = ch[0]; r.Channel1 = ch[1]; r.Channel2 = ch[2];
        r.PresetChannel = new PresetChannel_Type { Channel0 = ch[0].Kind, Channel1 = ch[1].Kind, Channel2 = ch[2].Kind };
        Port_Type[] p = { r.Port0, r.Port1, r.Port2, r.Port3, r.Port4, r.Port5 };
        for (int i = 0; i < 6; i++)
        {
            p[i].Active = Config != MeasureConfig_Type.ADCOnly;
            p[i].Name = "P" + i;
            p[i].PortDispPriorityIndex = (PortDispPriorityIndex_Type)(i + 1);
            // i % 6 + 1 keeps colour indexes in 1..6, matching Colour in the report tests.
            p[i].PortDispColorIndex = (PortDispColorIndex_Type)(i % 6 + 1);
        }
        r.Port0 = p[0]; r.Port1 = p[1]; r.Port2 = p[2]; r.Port3 = p[3]; r.Port4 = p[4]; r.Port5 = p[5];
        return r;
    }

    // Folder of the remote's data on the day of Day (the tree the measuring program writes)
    internal static string Folder(DateTime Day, Remote_Type Remote)
    {
        string year = Path.Combine(PDAT_C2FileSystem.Data_Dir_FolderName(), string.Format("{0:0000}年", Day.Year));
        // Each year folder is deleted before its first write since the last Wipe, so files from
        // earlier runs never add to the counts. Later writes in the same run append.
        if (!Years.Contains(year)) { if (Directory.Exists(year)) Directory.Delete(year, true); Years.Add(year); }
        string mac = PDAT_C2FileSystem.Remote_Prefix;
        for (int i = 7; i >= 0; i--) mac += Remote.MacAddress[i].ToString("X2");
        return Path.Combine(year, string.Format("{0:00}月", Day.Month), string.Format("{0:00}月{1:00}日", Day.Month, Day.Day), mac);
    }

    // Appends one measurement (header + ADC block) to <Folder>/<name>.PDB: record i measured at Start + i*Sampling,
    // channel c value Values[c][i] (raw = value*10, calculated = corrected = value); Status[i] when given.
    // The buffers hold the newest record at index 0, as the measuring program's shift buffers do (the file is oldest first).
    internal static string Write_Analog(DateTime Start, Remote_Type Remote, float[][] Values, byte[] Status = null, bool Header = true)
    {
        int n = Values[0].Length;
        ADCData_Type d = Init_ADCData(n);
        ADCChannelData_Type[][] ch = { d.Channel0, d.Channel1, d.Channel2 };
        for (int i = 0; i < n; i++)
        {
            // Record i goes to index n-1-i. For n = 20 the record at Start lands in index 19 and
            // the newest in index 0.
            int k = n - 1 - i;
            d.MeasuredTime[k] = Start.AddMilliseconds(i * (double)Remote.Sampling);
            for (int c = 0; c < Values.Length; c++)
                ch[c][k] = new ADCChannelData_Type { RawData = (ushort)(Values[c][i] * 10), CalculatedData = Values[c][i], CorrecteddData = Values[c][i] };
            if (Status != null) d.ADCStatus[k] = Status[i];
        }
        // Buffers are full, so the position is the last index.
        Remote.CurrentPosition = n - 1;
        return Append(Start, Remote, Header, w => PDAT_C2FileSystem.Write_Binary_ADCData(w, Remote, d));
    }

    // Appends one measurement (header + port block): record i at Start + i*Sampling with port bits Bits[i] (bit n = port n)
    internal static string Write_Port(DateTime Start, Remote_Type Remote, byte[] Bits, bool Header = true)
    {
        PortData_Type d = Init_PortData(Bits.Length);
        for (int i = 0; i < Bits.Length; i++)
        {
            d.MeasuredTime[Bits.Length - 1 - i] = Start.AddMilliseconds(i * (double)Remote.Sampling);
            d.PortData[Bits.Length - 1 - i] = Bits[i];
            // colour of the highest-priority port that is on, as the measuring program records it
            Port_Type[] p = { Remote.Port0, Remote.Port1, Remote.Port2, Remote.Port3, Remote.Port4, Remote.Port5 };
            Port_Type top = default(Port_Type);
            for (int b = 0; b < 6; b++)
                if ((Bits[i] & (1 << b)) != 0 && p[b].PortDispPriorityIndex >= top.PortDispPriorityIndex) top = p[b];
            d.ColorIndex[Bits.Length - 1 - i] = top.PortDispColorIndex;
        }
        Remote.CurrentPosition = Bits.Length - 1;
        return Append(Start, Remote, Header, w => PDAT_C2FileSystem.Write_Binary_PortData(w, Remote, d));
    }

    // Header = false: the block only, as the measuring program appends it at a ring wrap to a measurement already begun
    static string Append(DateTime Start, Remote_Type Remote, bool Header, Action<BinaryWriter> Block)
    {
        string folder = Folder(Start, Remote);
        Directory.CreateDirectory(folder);
        string file = Path.Combine(folder, Remote.RemoteName + "." + PDAT_C2FileSystem.DataBinary_Ext);
        // Append creates a missing file and otherwise adds to it, so measurements of one remote on
        // one day share a .PDB.
        using (var w = new BinaryWriter(new FileStream(file, FileMode.Append)))
        {
            if (Header) PDAT_C2FileSystem.Write_Binary_Header(w, Remote);
            Block(w);
        }
        return file;
    }

    // Writes /PDATSystem2/SystemFiles/Company.PCF (name, person in charge, client index) with 001's writer
    internal static void Write_Company(string Name, string Person, int ClientIndex)
    {
        Company_Type c = Init_Company();
        c.CompanyName = Name;
        c.PersonInCharge = Person;
        // The company writer takes the client index from the shared parameter, so it is set for
        // the write and then restored.
        int keep = PDAT_C2Parameter.ClientIndex;
        PDAT_C2Parameter.ClientIndex = ClientIndex;
        Directory.CreateDirectory(PDAT_C2FileSystem.System_Dir_FolderName());
        using (var w = new BinaryWriter(File.Create(PDAT_C2FileSystem.Company_FileName()))) PDAT_C2FileSystem.Write_Company(w, c);
        PDAT_C2Parameter.ClientIndex = keep;
    }

    // Deletes the year folders written since the last Wipe (a year folder is also emptied before its first write)
    internal static void Wipe()
    {
        foreach (string y in Years) if (Directory.Exists(y)) Directory.Delete(y, true);
        Years.Clear();
    }

    // The form as program.cs makes it, shown (which raises its Load: search bar, welcome panel, company file);
    // PDAT_A2Parameter's static fields are first set back to their initial values, as in a new process
    internal static Form Start_Form()
    {
        // Re-running the static constructor resets only the fields it assigns. Fields without an
        // initializer keep the values of earlier tests.
        typeof(DorleMex.PDAT_A2Parameter).TypeInitializer.Invoke(null, null);
        Type t = typeof(DorleMex.PDAT_A2Parameter).Assembly.GetType("DorleMex.PDAT_Model2_Analysis");
        var f = (Form)Activator.CreateInstance(t);
        // Show raises Load, and DoEvents processes the messages it queues.
        f.Show();
        Application.DoEvents();
        return f;
    }

    // A private method or event handler of the form, by name and argument count (a handler called without
    // arguments gets (null, EventArgs.Empty))
    internal static object Call(Form f, string Method, params object[] Args)
    {
        MethodInfo[] ms = Array.FindAll(f.GetType().GetMethods(All), x => x.Name == Method);
        MethodInfo m = Array.Find(ms, x => x.GetParameters().Length == Args.Length);
        // The fallback applies only when no overload matches the argument count.
        if (m == null && Args.Length == 0) { m = Array.Find(ms, x => x.GetParameters().Length == 2); Args = new object[] { null, EventArgs.Empty }; }
        if (m == null) throw new MissingMethodException(f.GetType().Name, Method);
        // Unwrapping keeps the handler's own exception and stack for the test. The throw; after it
        // never runs and only satisfies the compiler.
        try { return m.Invoke(f, Args); }
        catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
    }

    // 作業日集計 as the user clicks through it: first drive ("/" under Mono, C: on Windows), the year, month and day
    // of Day (leaves the day's remote panel open)
    internal static void Open_Day(Form f, DateTime Day)
    {
        Call(f, "ButtonAnalysisDataByDate_Click");
        Call(f, "ButtonSearchDate00Drive_Click");
        Call(f, Button("Year", DorleMex.PDAT_A2Parameter.YearFolderName, string.Format("{0:0000}年", Day.Year)));
        Call(f, Button("Month", DorleMex.PDAT_A2Parameter.MonthFolderName, string.Format("{0:00}月", Day.Month)));
        Call(f, Button("Day", DorleMex.PDAT_A2Parameter.DayFolderName, string.Format("{0:00}日", Day.Day)));
    }

    // Open_Day, then the button of the remote whose MAC ends with Mac
    internal static void Open_Remote(Form f, DateTime Day, byte Mac)
    {
        Open_Day(f, Day);
        Click_Remote(f, Mac);
    }

    // The remote button (of the day's remote panel) whose MAC ends with Mac
    internal static void Click_Remote(Form f, byte Mac)
        => Call(f, string.Format("ButtonSearchDate{0:00}Remote_Click", Array.FindIndex(DorleMex.PDAT_A2Parameter.RemoteFolderName, n => n.EndsWith(Mac.ToString("X2")))));

    /// <summary>
    /// A missing name gives IndexOf -1, which formats as "-01"; Call then throws
    /// MissingMethodException.
    /// </summary>
    static string Button(string Kind, string[] Names, string Name) => string.Format("ButtonSearchDate{0:00}{1}_Click", Array.IndexOf(Names, Name), Kind);

    // Left/right mouse click on a handler taking MouseEventArgs
    internal static void Mouse(Form f, string Method, MouseButtons Button, int X = 0, int Y = 0)
        => Call(f, Method, null, new MouseEventArgs(Button, 1, X, Y, 0));

    // A control field (or any field) of the form
    internal static T Get<T>(Form f, string Field) => (T)f.GetType().GetField(Field, All).GetValue(f);

    // Screenshot of the form into a PNG (for looking at the screen under Xvfb)
    internal static void Snap(Form f, string File)
    {
        // The pauses let the form paint before the screen is copied. CopyFromScreen needs a
        // display.
        for (int i = 0; i < 5; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        using (var b = new System.Drawing.Bitmap(f.Width, f.Height))
        {
            using (var g = System.Drawing.Graphics.FromImage(b)) g.CopyFromScreen(f.Location, System.Drawing.Point.Empty, f.Size);
            b.Save(File);
        }
    }

    // The day view of a remote as the user opens it: 作業日集計, then the drive, year, month, day and remote buttons
    // (File = the .PDB the remote's data went to, as Write_Port/Write_Analog return it)
    internal static void Open_Day(Form f, DateTime Day, string File)
    {
        Call(f, "ButtonAnalysisDataByDate_Click");
        Call(f, "ButtonSearchDate00Drive_Click");
        Call(f, string.Format("ButtonSearchDate{0:00}Year_Click", Array.IndexOf(DorleMex.PDAT_A2Parameter.YearFolderName, Day.Year + "年")));
        Call(f, string.Format("ButtonSearchDate{0:00}Month_Click", Array.IndexOf(DorleMex.PDAT_A2Parameter.MonthFolderName, Day.ToString("MM") + "月")));
        Call(f, string.Format("ButtonSearchDate{0:00}Day_Click", Array.IndexOf(DorleMex.PDAT_A2Parameter.DayFolderName, Day.ToString("dd") + "日")));
        Call(f, string.Format("ButtonSearchDate{0:00}Remote_Click", Array.IndexOf(DorleMex.PDAT_A2Parameter.RemoteFolderName, Path.GetFileName(Path.GetDirectoryName(File)))));
    }

    // A print page as the printer gets it: the form's PrintPage handler drawn on a white page-sized bitmap
    // (PrintDialog.ShowDialog is modal, so tests draw the page without the dialog)
    internal static System.Drawing.Bitmap Print_Page(Form f, string Handler)
    {
        // PrintPageEventArgs bounds are in hundredths of an inch: 850 × 1100 is an 8.5 × 11 in
        // page.
        var b = new System.Drawing.Bitmap(850, 1100);
        using (var g = System.Drawing.Graphics.FromImage(b))
        {
            // The cleared background makes white pixel counts meaningful, so an untouched page is
            // 850·1100 white pixels.
            g.Clear(System.Drawing.Color.White);
            var page = new System.Drawing.Rectangle(0, 0, 850, 1100);
            Call(f, Handler, null, new System.Drawing.Printing.PrintPageEventArgs(g, page, page, new System.Drawing.Printing.PageSettings()));
        }
        return b;
    }

    // Number of pixels of colour C (a colour name as the program uses them) in the rectangle R of a page
    internal static int Pixels(System.Drawing.Bitmap Page, string C, System.Drawing.Rectangle R)
    {
        // Only exact ARGB matches count, so antialiased edge pixels are not included. This is why
        // the line checks use ranges and thresholds.
        int n = 0, argb = System.Drawing.Color.FromName(C).ToArgb();
        for (int y = R.Top; y < R.Bottom; y++)
            for (int x = R.Left; x < R.Right; x++)
                if (Page.GetPixel(x, y).ToArgb() == argb) n++;
        return n;
    }
}
