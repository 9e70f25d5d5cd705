/*
 * Builds the month search result area in a fixed order: date label, total data and remote data
 * panels with their remote labels, then the per-port name, TimeID, rich text, graph, picture box
 * and YTop controls.
 */
using System.Windows.Forms;
using PDAT_Common_Model2;
using System.Drawing.Imaging;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis
    {
        private void Init_ResulttSearchMonthPT()
        {
            Creat_LabelSearchMonthDate();
            
            Creat_PanelSearchMonthTotalData();
            Creat_LabelSearchMonthTotalDataTitle();
            Creat_PanelSearchMonthRemoteData();
            Init_LabelSearchMonthRemote();

            Init_LabelSearchMonthPTName();
            Init_LabelSearchMonthPTTimeID();
			Init_RichTextSearchMonthPT();
            Init_PanelSearchMonthPTGraph();
			Init_PictureBoxSearchMonthPT();
            Init_LabelSearchMonthPTGraph();
            Init_LabelSearchMonthPTYTop();
			
			// The total data table contents are filled in last, after every per-port control has
			// been set up.
			Init_PanelSearchMonthTotalData();
        }
    }
}
