using DorleMex;
using PDAT_Common_Model2;
using Xunit;

// Analysis program: the form starts as program.cs starts it and its Load reads the company file.
[Collection("PDATSystem2 files")]
public class AnalysisStartTests
{
    [Fact]
    public void Start_ShowsWelcomePanel_AndReadsCompanyFile()
    {
        AnalysisSupport.Write_Company("解析テスト株式会社", "担当者", 4);
        // Reset to 0 so that 4 can only come from Load reading the company file.
        PDAT_C2Parameter.ClientIndex = 0;

        using (var form = AnalysisSupport.Start_Form())
        {
            var welcome = AnalysisSupport.Get<System.Windows.Forms.Panel>(form, "PanelAnalysisWelcome");
            Assert.Same(form, welcome.Parent);
            Assert.Equal("製造データ自動転送無線ネットワーク  解析ソフトウエア", form.Text);
            Assert.Equal("解析テスト株式会社", PDAT_A2Parameter.Company.CompanyName);
            Assert.Equal(4, PDAT_C2Parameter.ClientIndex);
        }
    }
}
