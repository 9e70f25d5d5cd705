/*
 * Loads fixed per-client presets into the shared parameter store: for a client index from 1 to 4
 * it overwrites the settings of PDAT_M2Parameter.Remote[0] and the PDAT_M2Parameter.Company
 * record. Each numbered region holds one client's preset. A preset is split into four steps (main
 * settings, channels, ports and company data), and an aggregate method runs all four in that
 * order. The internal entry points switch on the client index and call either the aggregate or a
 * single step, so a caller can refresh just part of a preset. Index 0 and any index outside 1–4
 * change nothing, and any field a step does not write keeps its previous value.
 */
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model2;
namespace PDAT_RFEM2400_Model2
{
    /// <summary>
    /// Has only static members and no fields of its own. Every value it changes lives in
    /// PDAT_M2Parameter, so all callers act on the same Remote[0] and Company objects, and the last
    /// call wins.
    /// </summary>
    class CustomerSpecificAssignment
    {
        #region ------------------------ 1.
        /// <summary>
        /// Applies the whole index-1 preset. The four steps write disjoint members: the scalar
        /// settings, Channel0–Channel2, Port0–Port5, and Company. Because none of them overwrites
        /// another's result, the same outcome can also be built by calling the single-step entry
        /// points.
        /// </summary>
        private static void Assign_Ixvolor()
        {
            Assgin_IxvolorMain();
            Assign_IxvolorChannel();
            Assign_IxvolorPort();
            Assign_IxvolorCompany();

        }

        /// <summary>
        /// Writes only the scalar settings of Remote[0]. Channels, ports and company data are left
        /// as they were, which is what lets Assign_ClientMain refresh these settings on their own.
        /// </summary>
        private static void Assgin_IxvolorMain()
        {
            // Assigned, Active and MeasureStatus are all set to true in every preset of this
            // class, so applying any client turns all three flags on.
            PDAT_M2Parameter.Remote[0].Assigned         = true;
            PDAT_M2Parameter.Remote[0].Active           = true;
            PDAT_M2Parameter.Remote[0].MeasureStatus    = true;

            // ShowPageSelect and MeasureConfig take the same pair of values in all four presets:
            // the port page and a port-only measurement configuration.
            PDAT_M2Parameter.Remote[0].ShowPageSelect   = PDAT_C2Constant.ShowPageSelect_Type.PortPage; ;
            PDAT_M2Parameter.Remote[0].MeasureConfig    = PDAT_C2Constant.MeasureConfig_Type.PortOnly; ;
            PDAT_M2Parameter.Remote[0].RemoteSite       = "鋳造装置";
            // Sampling is an unsigned field, hence the u suffix. Every preset here uses the same
            // value, 2000.
            PDAT_M2Parameter.Remote[0].Sampling         = 2000u;
            PDAT_M2Parameter.Remote[0].ProductName      = "ダイカスト品";
            PDAT_M2Parameter.Remote[0].LotNumber        = "LOT0901";


        }
        private static void Assign_IxvolorChannel()
        {

            // Each channel gets the result of its own Init_Channel call, replacing whatever
            // channel settings Remote[0] held. This step resets all three channels rather than
            // adjusting them.
            PDAT_M2Parameter.Remote[0].Channel0         = PDAT_C2Parameter.Init_Channel();
            PDAT_M2Parameter.Remote[0].Channel1         = PDAT_C2Parameter.Init_Channel();
            PDAT_M2Parameter.Remote[0].Channel2         = PDAT_C2Parameter.Init_Channel();

        }
        /// <summary>
        /// Configures the six ports of Remote[0]. Ports 0–3 are active, and their display priority
        /// drops one rank per port, from Hightest on port 0 to ForthHigh on port 3. PortLogic is
        /// not written here, so a value left by the index-4 preset stays in place.
        /// </summary>
        private static void Assign_IxvolorPort()
        {
            //--- port0
            PDAT_M2Parameter.Remote[0].Port0.Active             = true;
            PDAT_M2Parameter.Remote[0].Port0.Name               = "エラー";
            PDAT_M2Parameter.Remote[0].Port0.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            // Every port in every preset is an input with AlarmStatus set to NoAlarm, so applying
            // a preset resets the alarm status of all six ports.
            PDAT_M2Parameter.Remote[0].Port0.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port0.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.Hightest;
            PDAT_M2Parameter.Remote[0].Port0.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Red;
            //--- port1
            PDAT_M2Parameter.Remote[0].Port1.Active             = true;
            PDAT_M2Parameter.Remote[0].Port1.Name               = "自動運転";
            PDAT_M2Parameter.Remote[0].Port1.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port1.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port1.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.SecondHigh;
            PDAT_M2Parameter.Remote[0].Port1.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Green;

            //--- port2
            PDAT_M2Parameter.Remote[0].Port2.Active             = true;
            PDAT_M2Parameter.Remote[0].Port2.Name               = "高速運転";
            PDAT_M2Parameter.Remote[0].Port2.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port2.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port2.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.ThirdHigh;
            PDAT_M2Parameter.Remote[0].Port2.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Brown;

            //--- port3
            PDAT_M2Parameter.Remote[0].Port3.Active             = true;
            PDAT_M2Parameter.Remote[0].Port3.Name               = "主電源";
            PDAT_M2Parameter.Remote[0].Port3.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port3.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port3.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.ForthHigh;
            PDAT_M2Parameter.Remote[0].Port3.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Gray;

            //--- port4
            PDAT_M2Parameter.Remote[0].Port4.Active             = false;
            // A disabled port still has every field written (empty name, NoPriority, White). As a
            // result, a name or colour left by an earlier preset does not survive on ports 4 and
            // 5.
            PDAT_M2Parameter.Remote[0].Port4.Name               = "";
            PDAT_M2Parameter.Remote[0].Port4.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port4.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port4.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.NoPriority;
            PDAT_M2Parameter.Remote[0].Port4.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.White;
            //--- port5
            PDAT_M2Parameter.Remote[0].Port5.Active             = false;
            PDAT_M2Parameter.Remote[0].Port5.Name               = "";
            PDAT_M2Parameter.Remote[0].Port5.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port5.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port5.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.NoPriority;
            PDAT_M2Parameter.Remote[0].Port5.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.White;


        }
        /// <summary>
        /// Writes all nine Company fields, blanks included, so switching from another client leaves
        /// no earlier value behind. An empty string marks a field with no entry, as MobileNumber
        /// does here.
        /// </summary>
        private static void Assign_IxvolorCompany()
        {
            PDAT_M2Parameter.Company.CompanyName = "サンプル第一株式会社";
            PDAT_M2Parameter.Company.PostalCode = "100-0001";
            PDAT_M2Parameter.Company.CompanyAddress = "東京都架空区見本町1-1-1";
            PDAT_M2Parameter.Company.DivisionName = "製造部";
            PDAT_M2Parameter.Company.SectionName = "鋳造課";
            PDAT_M2Parameter.Company.PersonInCharge = "山田太郎";
            PDAT_M2Parameter.Company.PhoneNumber = "03-0000-0001";
            PDAT_M2Parameter.Company.FaxNumber = "03-0000-0002";
            PDAT_M2Parameter.Company.MobileNumber = "";


        }
        #endregion
        #region ------------------------ 2.
        /// <summary>
        /// Same four-step sequence as the index-1 aggregate, applied to the index-2 data.
        /// </summary>
        private static void Assign_Bellenia()
        {
            Assgin_BelleniaMain();
            Assign_BelleniaChannel();
            Assign_BelleniaPort();
            Assign_BelleniaCompany();

        }

        /// <summary>
        /// Flags, page selection, measurement configuration and sampling match the index-1 preset.
        /// Only the site, product and lot strings differ.
        /// </summary>
        private static void Assgin_BelleniaMain()
        {
            PDAT_M2Parameter.Remote[0].Assigned         = true;
            PDAT_M2Parameter.Remote[0].Active           = true;
            PDAT_M2Parameter.Remote[0].MeasureStatus    = true;

            PDAT_M2Parameter.Remote[0].ShowPageSelect   = PDAT_C2Constant.ShowPageSelect_Type.PortPage; ;
            PDAT_M2Parameter.Remote[0].MeasureConfig    = PDAT_C2Constant.MeasureConfig_Type.PortOnly; ;
            PDAT_M2Parameter.Remote[0].RemoteSite       = "埼玉工場";
            PDAT_M2Parameter.Remote[0].Sampling         = 2000u;
            PDAT_M2Parameter.Remote[0].ProductName      = "SGP300";
            PDAT_M2Parameter.Remote[0].LotNumber        = "SGP09001";


        }

        private static void Assign_BelleniaChannel()
        {

            PDAT_M2Parameter.Remote[0].Channel0         = PDAT_C2Parameter.Init_Channel();
            PDAT_M2Parameter.Remote[0].Channel1         = PDAT_C2Parameter.Init_Channel();
            PDAT_M2Parameter.Remote[0].Channel2         = PDAT_C2Parameter.Init_Channel();

        }
        /// <summary>
        /// Unlike index 1, five ports are active here. Port 4 takes FifthHight priority and only
        /// port 5 is disabled. Ports 3 and 4 share the Gray colour while holding different
        /// priorities.
        /// </summary>
        private static void Assign_BelleniaPort()
        {
            //--- port0
            PDAT_M2Parameter.Remote[0].Port0.Active             = true;
            PDAT_M2Parameter.Remote[0].Port0.Name               = "アラーム";
            PDAT_M2Parameter.Remote[0].Port0.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port0.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port0.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.Hightest;
            PDAT_M2Parameter.Remote[0].Port0.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Red;
            //--- port1
            PDAT_M2Parameter.Remote[0].Port1.Active             = true;
            PDAT_M2Parameter.Remote[0].Port1.Name               = "運転休止";
            PDAT_M2Parameter.Remote[0].Port1.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port1.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port1.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.SecondHigh;
            PDAT_M2Parameter.Remote[0].Port1.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Pink;
            //--- port2
            PDAT_M2Parameter.Remote[0].Port2.Active             = true;
            PDAT_M2Parameter.Remote[0].Port2.Name               = "軸回転";
            PDAT_M2Parameter.Remote[0].Port2.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port2.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port2.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.ThirdHigh;
            PDAT_M2Parameter.Remote[0].Port2.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Green;
            //--- port3
            PDAT_M2Parameter.Remote[0].Port3.Active             = true;
            PDAT_M2Parameter.Remote[0].Port3.Name               = "自動運転";
            PDAT_M2Parameter.Remote[0].Port3.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port3.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port3.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.ForthHigh;
            PDAT_M2Parameter.Remote[0].Port3.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Gray;
            //--- port4
            PDAT_M2Parameter.Remote[0].Port4.Active             = true;
            PDAT_M2Parameter.Remote[0].Port4.Name               = "主電源";
            PDAT_M2Parameter.Remote[0].Port4.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port4.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port4.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.FifthHight;
            PDAT_M2Parameter.Remote[0].Port4.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Gray;
            //--- port5
            PDAT_M2Parameter.Remote[0].Port5.Active             = false;
            PDAT_M2Parameter.Remote[0].Port5.Name               = "";
            PDAT_M2Parameter.Remote[0].Port5.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port5.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port5.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.NoPriority;
            PDAT_M2Parameter.Remote[0].Port5.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.White;


        }
        /// <summary>
        /// This preset fills both SectionName and MobileNumber, so every Company field ends up
        /// non-empty.
        /// </summary>
        private static void Assign_BelleniaCompany()
        {
            PDAT_M2Parameter.Company.CompanyName = "株式会社サンプル第二";
            PDAT_M2Parameter.Company.PostalCode = "100-0002";
            PDAT_M2Parameter.Company.CompanyAddress = "架空市見本町2番地";
            PDAT_M2Parameter.Company.DivisionName = "さく井本部";
            PDAT_M2Parameter.Company.SectionName = "次長";
            PDAT_M2Parameter.Company.PersonInCharge = "鈴木一郎";
            PDAT_M2Parameter.Company.PhoneNumber = "03-0000-0011";
            PDAT_M2Parameter.Company.FaxNumber = "03-0000-0012";
            PDAT_M2Parameter.Company.MobileNumber = "090-0000-0013";


        }
        #endregion
        #region ------------------------ 3.
        /// <summary>
        /// Runs the index-3 preset in the same Main, Channel, Port, Company order as the other
        /// aggregates.
        /// </summary>
        private static void Assign_Dravotec()
        {
            Assgin_DravotecMain();
            Assign_DravotecChannel();
            Assign_DravotecPort();
            Assign_DravotecCompany();
        }

        /// <summary>
        /// These values are identical to the index-1 main settings. Switching between clients 1 and
        /// 3 with Assign_ClientMain therefore leaves the scalar settings of Remote[0] unchanged.
        /// </summary>
        private static void Assgin_DravotecMain()
        {
            PDAT_M2Parameter.Remote[0].Assigned         = true;
            PDAT_M2Parameter.Remote[0].Active           = true;
            PDAT_M2Parameter.Remote[0].MeasureStatus    = true;

            PDAT_M2Parameter.Remote[0].ShowPageSelect   = PDAT_C2Constant.ShowPageSelect_Type.PortPage; ;
            PDAT_M2Parameter.Remote[0].MeasureConfig    = PDAT_C2Constant.MeasureConfig_Type.PortOnly;;
            PDAT_M2Parameter.Remote[0].RemoteSite       = "鋳造装置";
            PDAT_M2Parameter.Remote[0].Sampling         = 2000u;
            PDAT_M2Parameter.Remote[0].ProductName      = "ダイカスト品";
            PDAT_M2Parameter.Remote[0].LotNumber        = "LOT0901";


        }
        private static void Assign_DravotecChannel()
        {

            PDAT_M2Parameter.Remote[0].Channel0         = PDAT_C2Parameter.Init_Channel();
            PDAT_M2Parameter.Remote[0].Channel1         = PDAT_C2Parameter.Init_Channel();
            PDAT_M2Parameter.Remote[0].Channel2         = PDAT_C2Parameter.Init_Channel();
        }
        /// <summary>
        /// All six ports are active in this preset, and the priority order runs the other way
        /// round. Port 5 is Hightest and port 0 is Lowest, with ports 4 down to 1 taking SecondHigh
        /// through FifthHight.
        /// </summary>
        private static void Assign_DravotecPort()
        {
            //--- port0
            PDAT_M2Parameter.Remote[0].Port0.Active             = true;
            PDAT_M2Parameter.Remote[0].Port0.Name               = "動作中";
            PDAT_M2Parameter.Remote[0].Port0.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port0.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            // Port 0 gets Lowest here, while the other presets give it Hightest. Code must not
            // assume that port 0 is always the top-priority port.
            PDAT_M2Parameter.Remote[0].Port0.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.Lowest;
            PDAT_M2Parameter.Remote[0].Port0.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Green;
            //--- port1
            PDAT_M2Parameter.Remote[0].Port1.Active             = true;
            PDAT_M2Parameter.Remote[0].Port1.Name               = "STM";
            PDAT_M2Parameter.Remote[0].Port1.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port1.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port1.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.FifthHight;
            PDAT_M2Parameter.Remote[0].Port1.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Blue;
            //--- port2
            PDAT_M2Parameter.Remote[0].Port2.Active             = true;
            PDAT_M2Parameter.Remote[0].Port2.Name               = "一時停止";
            PDAT_M2Parameter.Remote[0].Port2.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port2.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port2.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.ForthHigh;
            PDAT_M2Parameter.Remote[0].Port2.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Brown;
            //--- port3
            PDAT_M2Parameter.Remote[0].Port3.Active             = true;
            PDAT_M2Parameter.Remote[0].Port3.Name               = "自動停止";
            PDAT_M2Parameter.Remote[0].Port3.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port3.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port3.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.ThirdHigh;
            PDAT_M2Parameter.Remote[0].Port3.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Gray;
            //--- port4
            PDAT_M2Parameter.Remote[0].Port4.Active             = true;
            PDAT_M2Parameter.Remote[0].Port4.Name               = "リミット";
            PDAT_M2Parameter.Remote[0].Port4.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port4.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port4.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.SecondHigh;
            PDAT_M2Parameter.Remote[0].Port4.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Pink;
            //--- port5
            PDAT_M2Parameter.Remote[0].Port5.Active             = true;
            PDAT_M2Parameter.Remote[0].Port5.Name               = "アラーム";
            PDAT_M2Parameter.Remote[0].Port5.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port5.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port5.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.Hightest;
            PDAT_M2Parameter.Remote[0].Port5.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Red;


        }
        /// <summary>
        /// MobileNumber is written as an empty string rather than skipped, so a mobile number from
        /// a previously applied preset is cleared.
        /// </summary>
        private static void Assign_DravotecCompany()
        {
            PDAT_M2Parameter.Company.CompanyName = "サンプル第三株式会社";
            PDAT_M2Parameter.Company.PostalCode = "100-0003";
            PDAT_M2Parameter.Company.CompanyAddress = "東京都架空区見本町3-3-3";
            PDAT_M2Parameter.Company.DivisionName = "製造部";
            PDAT_M2Parameter.Company.SectionName = "製造課";
            PDAT_M2Parameter.Company.PersonInCharge = "田中 次郎";
            PDAT_M2Parameter.Company.PhoneNumber = "03-0000-0021";
            PDAT_M2Parameter.Company.FaxNumber = "03-0000-0022";
            PDAT_M2Parameter.Company.MobileNumber = "";
        }
        #endregion

        #region ------------------------ 4
        /// <summary>
        /// The index-4 preset. Its port step is the only one in the class that also writes
        /// PortLogic.
        /// </summary>
        private static void Assign_SolroRia()
        {
            Assgin_SolroRiaMain();
            Assign_SolroRiaChannel();
            Assign_SolroRiaPort();
            Assign_SolroRiaCompany();

        }

        /// <summary>
        /// Same flags, page, configuration and sampling as the other presets. The site, product and
        /// lot strings are the only differences.
        /// </summary>
        private static void Assgin_SolroRiaMain()
        {
            PDAT_M2Parameter.Remote[0].Assigned         = true;
            PDAT_M2Parameter.Remote[0].Active           = true;
            PDAT_M2Parameter.Remote[0].MeasureStatus    = true;

            PDAT_M2Parameter.Remote[0].ShowPageSelect   = PDAT_C2Constant.ShowPageSelect_Type.PortPage; ;
            PDAT_M2Parameter.Remote[0].MeasureConfig    = PDAT_C2Constant.MeasureConfig_Type.PortOnly; ;
            PDAT_M2Parameter.Remote[0].RemoteSite       = "UPB500プレス機";
            PDAT_M2Parameter.Remote[0].Sampling         = 2000u;
            PDAT_M2Parameter.Remote[0].ProductName      = "プレスシール材";
            PDAT_M2Parameter.Remote[0].LotNumber        = "LOT29-001";


        }
        /// <summary>
        /// Identical to every other channel step: three fresh Init_Channel results replace the
        /// current channels.
        /// </summary>
        private static void Assign_SolroRiaChannel()
        {
            PDAT_M2Parameter.Remote[0].Channel0         = PDAT_C2Parameter.Init_Channel();
            PDAT_M2Parameter.Remote[0].Channel1         = PDAT_C2Parameter.Init_Channel();
            PDAT_M2Parameter.Remote[0].Channel2         = PDAT_C2Parameter.Init_Channel();
        }
        /// <summary>
        /// The only port step that sets PortLogic: ports 0, 2, 3 and 4 get true and port 1 gets
        /// false. Port 5 is disabled and its PortLogic is left untouched. The other presets never
        /// write PortLogic, so these values persist after another client's port step runs.
        /// </summary>
        private static void Assign_SolroRiaPort()
        {
            //--- port0
            PDAT_M2Parameter.Remote[0].Port0.Active             = true;
            PDAT_M2Parameter.Remote[0].Port0.Name               = "エラー";
            PDAT_M2Parameter.Remote[0].Port0.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port0.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port0.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.Hightest;
            PDAT_M2Parameter.Remote[0].Port0.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Red;
            PDAT_M2Parameter.Remote[0].Port0.PortLogic          = true;
            //--- port1
            PDAT_M2Parameter.Remote[0].Port1.Active             = true;
            PDAT_M2Parameter.Remote[0].Port1.Name               = "稼働";
            PDAT_M2Parameter.Remote[0].Port1.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port1.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port1.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.SecondHigh;
            PDAT_M2Parameter.Remote[0].Port1.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Pink;
            PDAT_M2Parameter.Remote[0].Port1.PortLogic          = false;
            //--- port2
            PDAT_M2Parameter.Remote[0].Port2.Active             = true;
            PDAT_M2Parameter.Remote[0].Port2.Name               = "上型";
            PDAT_M2Parameter.Remote[0].Port2.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port2.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port2.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.ThirdHigh;
            PDAT_M2Parameter.Remote[0].Port2.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Blue;
            PDAT_M2Parameter.Remote[0].Port2.PortLogic          = true;
            //--- port3
            PDAT_M2Parameter.Remote[0].Port3.Active             = true;
            PDAT_M2Parameter.Remote[0].Port3.Name               = "下型";
            PDAT_M2Parameter.Remote[0].Port3.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port3.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port3.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.ForthHigh;
            PDAT_M2Parameter.Remote[0].Port3.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Green;
            PDAT_M2Parameter.Remote[0].Port3.PortLogic          = true;
            //--- port4
            PDAT_M2Parameter.Remote[0].Port4.Active             = true;
            PDAT_M2Parameter.Remote[0].Port4.Name               = "主電源";
            PDAT_M2Parameter.Remote[0].Port4.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port4.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port4.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.FifthHight;
            PDAT_M2Parameter.Remote[0].Port4.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.Brown;
            PDAT_M2Parameter.Remote[0].Port4.PortLogic          = true;
            //--- port5
            PDAT_M2Parameter.Remote[0].Port5.Active             = false;
            PDAT_M2Parameter.Remote[0].Port5.Name               = "";
            PDAT_M2Parameter.Remote[0].Port5.PortDiection       = PDAT_C2Constant.PortDirection_Type.Input;
            PDAT_M2Parameter.Remote[0].Port5.AlarmStatus        = PDAT_C2Constant.AlarmStatus_Type.NoAlarm;
            PDAT_M2Parameter.Remote[0].Port5.PortDispPriorityIndex = PDAT_C2Constant.PortDispPriorityIndex_Type.NoPriority;
            PDAT_M2Parameter.Remote[0].Port5.PortDispColorIndex = PDAT_C2Constant.PortDispColorIndex_Type.White;


        }
        /// <summary>
        /// SectionName is the blank field in this preset. It is still assigned, so a section name
        /// from an earlier preset is cleared.
        /// </summary>
        private static void Assign_SolroRiaCompany()
        {
            PDAT_M2Parameter.Company.CompanyName = "株式会社サンプル第四";
            PDAT_M2Parameter.Company.PostalCode = "100-0004";
            PDAT_M2Parameter.Company.CompanyAddress = "東京都架空区見本町4-4-4";
            PDAT_M2Parameter.Company.DivisionName = "製造部";
            PDAT_M2Parameter.Company.SectionName = "";
            PDAT_M2Parameter.Company.PersonInCharge = "高田　健一";
            PDAT_M2Parameter.Company.PhoneNumber = "03-0000-0031";
            PDAT_M2Parameter.Company.FaxNumber = "03-0000-0032";
            PDAT_M2Parameter.Company.MobileNumber = "090-0000-0033";
        }
        #endregion

        //--- X. Main program
        internal static void Assign_CustomerSpecificInfo(int ClientIndex)
        {
            // Full preset entry point. Indexes 1–4 run the matching aggregate, which overwrites
            // the scalar settings, channels and ports of Remote[0] along with the Company record.
            // The method returns nothing, so a caller cannot see whether a preset was actually
            // applied.
            switch (ClientIndex)
            {
                // Index 0 is handled like an unknown index: the current parameters stay exactly as
                // they are.
                case 0:
                    break;
                case 1:
                    Assign_Ixvolor();
                    break;
                case 2:
                    Assign_Bellenia();
                    break;
                case 3:
                    Assign_Dravotec();
                    break;

                case 4:
                    Assign_SolroRia();     
                    break;



                // Catches negative indexes and anything above 4. Like case 0, it changes nothing.
                default:
                    break;
            }
        }

        /// <summary>
        /// Refreshes only the scalar settings of Remote[0] for the given client, leaving channels,
        /// ports and company data in place. Indexes outside 1–4 do nothing.
        /// </summary>
        internal static void Assign_ClientMain(int ClientIndex)
        {
            switch (ClientIndex)
            {
                case 0:
                    break;
                case 1:
                    Assgin_IxvolorMain();
                    break;

                case 2:
                    Assgin_BelleniaMain();
                    break;

                case 3:
                    Assgin_DravotecMain();
                    break;

                case 4:
                    Assgin_SolroRiaMain();            
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Rewrites Port0–Port5 for the given client. Only the index-4 step writes PortLogic, so
        /// the logic flags after this call depend on which presets ran earlier.
        /// </summary>
        internal static void Assign_ClientPort(int ClientIndex)
        {
            switch (ClientIndex)
            {
                case 0:
                    break;
                case 1:
                    Assign_IxvolorPort();
                    break;
                case 2:
                    Assign_BelleniaPort();
                    break;
                case 3:
                    Assign_DravotecPort();
                    break;
                case 4:
                    Assign_SolroRiaPort();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Resets Channel0–Channel2 with fresh Init_Channel results. Every client's channel step is
        /// the same, so indexes 1–4 give the same outcome, while 0 or an unknown index keeps the
        /// current channels.
        /// </summary>
        internal static void Assign_ClientChannel(int ClientIndex)
        {
            switch(ClientIndex)
            {
                case 0:
                    break;
                case 1:
                    Assign_IxvolorChannel();
                    break;
                case 2:
                    Assign_BelleniaChannel();
                    break;
                case 3:
                    Assign_DravotecChannel();
                    break;
                case 4:
                    Assign_SolroRiaChannel();
                    break;

                default:
                    break;
            }
        }
        internal static void Assign_ClientPWM(int ClientIndex)
        {
            switch (ClientIndex)
            {
                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Overwrites the shared Company record with the given client's nine fields. There is a
        /// single Company record, not one per remote, so it reflects whichever client was assigned
        /// last.
        /// </summary>
        internal static void Assign_ClientCompany(int ClientIndex)
        {
            switch (ClientIndex)
            {
                case 0:
                    break;
                case 1:
                    Assign_IxvolorCompany();
                    break;
                case 2:
                    Assign_BelleniaCompany();
                    break;
                case 3:
                    Assign_DravotecCompany();
                    break;
                case 4:
                    Assign_SolroRiaCompany();
                    break;

                default:
                    break;
            }
        }

    }
}
