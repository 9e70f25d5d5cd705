using System;
using System.IO;
using System.Reflection;
using DorleMex;
using PDAT_Common_Model2;
using Xunit;

// 002 job A0: the analysis form starts as program.cs starts it and its Load reads the company file.
// (the form is reached by reflection, so this file needs no System.Windows.Forms reference)
[Collection("PDATSystem2 files")]
public class AnalysisStartTests
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    [Fact]
    public void Start_ShowsWelcomePanel_AndReadsCompanyFile()
    {
        var company = PDAT_C2Parameter.Init_Company();
        company.CompanyName = "解析テスト株式会社";
        PDAT_C2Parameter.ClientIndex = 4;
        Directory.CreateDirectory(PDAT_C2FileSystem.System_Dir_FolderName());
        using (var w = new BinaryWriter(File.Create(PDAT_C2FileSystem.Company_FileName()))) PDAT_C2FileSystem.Write_Company(w, company);
        PDAT_C2Parameter.ClientIndex = 0;

        var formType = typeof(PDAT_A2Parameter).Assembly.GetType("DorleMex.PDAT_Model2_Analysis");
        using (var form = (IDisposable)Activator.CreateInstance(formType))
        {
            // raises the Load event that the form's InitializeComponent wired
            formType.GetMethod("OnLoad", Any).Invoke(form, new object[] { EventArgs.Empty });

            var welcome = formType.GetField("PanelAnalysisWelcome", Any).GetValue(form);
            Assert.NotNull(welcome);
            Assert.Same(form, welcome.GetType().GetProperty("Parent").GetValue(welcome));
            Assert.Equal("製造データ自動転送無線ネットワーク  解析ソフトウエア", formType.GetProperty("Text").GetValue(form));
            Assert.Equal("解析テスト株式会社", PDAT_A2Parameter.Company.CompanyName);
            Assert.Equal(4, PDAT_C2Parameter.ClientIndex);
        }
    }
}
