/*
 * Probes up to 20 network addresses for nodes, reads each node's identity registers, maps found
 * nodes onto 16 remote slots, writes alarm states to remotes and samples up to three ADC channels
 * per remote into rolling 2048-entry histories. Each exchange follows one pattern on the shared
 * LPR2430ERAV2.Parameter state: set Bank, Reg and Span (and Val for writes) on Sending, build the
 * frame with Command_GetRemoteRegister or Command_SetRemoteRegister, send it, wait with
 * Received_or_Timeout, clear received, then read Receiving. Node numbers index
 * PDAT_M2Parameter.Node (0 to 19) and map to network address number plus one, while remote numbers
 * index Remote, RefIndex and ADCData (0 to 15). Set_Clock seeds per-remote due times and empties
 * histories, Set_TimeupLocation reports and advances due remotes, and Acquire_ADCData pushes one
 * new sample for each active channel of a remote.
 */
using System;
using System.Windows.Forms;

namespace PDAT_RFEM2400_Model2
{
	public partial class PDAT_Model2_Measure : System.Windows.Forms.Form
	{
		/// <summary>
		/// Clears the registration state of all 16 remote slots and 20 node entries before a new
		/// search. MacAddress of each slot is left as it was, so Find_Remote can match a found node
		/// back to the slot that already holds its MAC.
		/// </summary>
		private void Start_Registration()
		{
			for(int cnt=0; cnt<16; cnt++)
			{
				PDAT_M2Parameter.Remote[cnt].Active = false;
				// A fresh two-byte address per slot, low byte in [0] as Find_Remote builds
				// Sending.NwkAddr.
				PDAT_M2Parameter.Remote[cnt].NetworkAddress = new byte[2];
				// -1 marks a slot not linked to any node number; Find_Remote stores the node
				// number here on a match.
				PDAT_M2Parameter.RefIndex[cnt] = -1;
			}
			for(int cnt=0; cnt<20; cnt++)
			{
				PDAT_M2Parameter.Node[cnt].Exist = false;
			}
			// Find_Remote accepts no new matches once this count reaches 16.
			LPR2430ERAV2.Parameter.Registered_Remote = 0;
			PDAT_M2Parameter.SelectedRemote = 0;
		}
		
		
		/// <summary>
		/// Probes node number RemoteNumber and returns the index of the remote slot whose stored
		/// MAC equals the replying node's MAC, or -1 when RemoteNumber is 20 or more, 16 remotes
		/// are already registered, the node does not answer, or no slot matches. A node that
		/// answers is marked in Node even when no slot matches.
		/// </summary>
		private int Find_Remote(int RemoteNumber)
		{
			bool test = false;
			bool congrue = false;
			int Remote_Index = -1;
			byte[] work = new byte[8];
			string tempStr = "";
			if(RemoteNumber<20 && LPR2430ERAV2.Parameter.Registered_Remote<16)
			{
				// Address is node number plus one, split low byte then high byte: node 4 gives
				// address 5, sent as [5, 0]. With RemoteNumber below 20 the high byte is always 0.
				int Net_Address = RemoteNumber + 1;
				LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)(Net_Address%256);
				LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = (byte)(Net_Address/256);
				LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress = LPR2430ERAV2.Parameter.Sending.NwkAddr;
				// The extra Dammy_Transmission runs only when DoubleRegistration is set;
				// NetworkFormation calls it every time.
				if(PDAT_M2Parameter.MeasureSetting.DoubleRegistration)
				{
					BaseCommand.Dammy_Transmission(LPR2430ERAV2.Parameter.Sending.NwkAddr[0]);
				}
				// First read: 8 registers of bank 2 starting at register 0.
				LPR2430ERAV2.Parameter.Sending.Bank = 2;
				LPR2430ERAV2.Parameter.Sending.Reg = 0;
				LPR2430ERAV2.Parameter.Sending.Span = 8;
				LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
				LPR2430ERAV2.Transmitter.Send_Network_Command();
				test = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
				// received is cleared after every wait in this file, before the next request is
				// built.
				LPR2430ERAV2.Parameter.received = false;
				// A node counts as found only when a reply arrived, Test_4thByte accepts the
				// reply's TxStatus against Not_Defined, and Find_byesNull returns false for
				// Bank02.MacAddress.
				if(test && LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Constant.AnnStatus.Not_Defined)
					&& !LPR2430ERAV2.Utillities.Find_byesNull(LPR2430ERAV2.Parameter.Remote.Bank02.MacAddress))
				{
					PDAT_M2Parameter.Node[RemoteNumber].Exist = true;
					// Address bytes are copied one by one into the node's own array.
					PDAT_M2Parameter.Node[RemoteNumber].NetAddress[1] = LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress[1];
					PDAT_M2Parameter.Node[RemoteNumber].NetAddress[0] = LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress[0];
					PDAT_M2Parameter.Node[RemoteNumber].MAC = LPR2430ERAV2.Parameter.Remote.Bank02.MacAddress;
					// Matching uses Receiving.MacAddr, not the Bank02.MacAddress stored in the
					// node entry above.
					work = LPR2430ERAV2.Parameter.Receiving.MacAddr;
					// The loop stops after the first slot whose MAC matches, so at most one slot
					// is activated and Registered_Remote rises by at most one per call.
					for(int cnt=0; cnt<16 && congrue==false; cnt++)
					{
						congrue = LPR2430ERAV2.Utillities.Comp_MAC(work, PDAT_M2Parameter.Remote[cnt].MacAddress);
						if(congrue)
						{
							Remote_Index = cnt;
							PDAT_M2Parameter.Remote[cnt].NetworkAddress = LPR2430ERAV2.Parameter.Receiving.NwkAddr;
							PDAT_M2Parameter.Remote[cnt].Active = true;
							PDAT_M2Parameter.Remote[cnt].MeasureStatus = true;
							PDAT_M2Parameter.RefIndex[cnt] = RemoteNumber;
							PDAT_M2Parameter.Remote[cnt].PanelBackColor = ColorOnColor;
							LPR2430ERAV2.Parameter.Registered_Remote ++;
						}
					}
					// Second read: 16 registers of bank 0 from register 28; Val[14] and Val[15]
					// give the mode, the bytes before them the name.
					LPR2430ERAV2.Parameter.Sending.Bank = 0;
					LPR2430ERAV2.Parameter.Sending.Reg = 28;
					LPR2430ERAV2.Parameter.Sending.Span = 16;
					LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
					LPR2430ERAV2.Transmitter.Send_Network_Command();
					test = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
					LPR2430ERAV2.Parameter.received = false;
					if(test && LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Constant.AnnStatus.Not_Defined))
					{
						// Mode is passed high index first: Val[15], then Val[14].
						byte[] Mode = new byte[2]{LPR2430ERAV2.Parameter.Receiving.Val[15],LPR2430ERAV2.Parameter.Receiving.Val[14]};
						PDAT_Common_Model2.PDAT_C2Parameter.NodeMode_Type Nodemode = PDAT_Common_Model2.PDAT_C2Parameter.GetType_NodeMode(Mode);
						PDAT_M2Parameter.Node[RemoteNumber].NodeHardWare = Nodemode.HardWare;
						PDAT_M2Parameter.Node[RemoteNumber].Config = Nodemode.Config;
						PDAT_M2Parameter.Node[RemoteNumber].Channel0.Kind = Nodemode.Channel0;
						PDAT_M2Parameter.Node[RemoteNumber].Channel1.Kind = Nodemode.Channel1;
						PDAT_M2Parameter.Node[RemoteNumber].Channel2.Kind = Nodemode.Channel2;
						// The name ends at the first null in Val, and a terminator past 14 is cut
						// to 14, so the two mode bytes never become part of the name.
						int terminator = LPR2430ERAV2.Utillities.FindNull(LPR2430ERAV2.Parameter.Receiving.Val);
						if(terminator>14)
							terminator=14;
						tempStr = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(LPR2430ERAV2.Parameter.Receiving.Val, 0, terminator);
						PDAT_M2Parameter.Node[RemoteNumber].Name = tempStr;
						// The name reaches the remote slot only when a MAC match set Remote_Index.
						if(Remote_Index>=0 && Remote_Index<16)
						{
							PDAT_M2Parameter.Remote[Remote_Index].RemoteName = tempStr;
						}
					}
					// Tests NodeHardWare as last stored, which the second read updates only when
					// it succeeded. For Type3 nodes three single-register writes go to bank 6:
					// register 0 gets 0x20, then registers 3 and 30 get 0x04, each sent and waited
					// on before Val[0] is reused for the next.
					if(PDAT_M2Parameter.Node[RemoteNumber].NodeHardWare == PDAT_Common_Model2.PDAT_C2Constant.NodeHardWare_Type.Type3)
					{
						LPR2430ERAV2.Parameter.Sending.Bank = 6;
						LPR2430ERAV2.Parameter.Sending.Reg = 0;
						LPR2430ERAV2.Parameter.Sending.Span = 1;
						LPR2430ERAV2.Parameter.Sending.Val[0] = 0x20;
						LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);
						LPR2430ERAV2.Transmitter.Send_Network_Command();
						test = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
						LPR2430ERAV2.Parameter.received = false;
						LPR2430ERAV2.Parameter.Sending.Bank = 6;
						LPR2430ERAV2.Parameter.Sending.Reg = 3;
						LPR2430ERAV2.Parameter.Sending.Span = 1;
						LPR2430ERAV2.Parameter.Sending.Val[0] = 0x04;
						LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);
						LPR2430ERAV2.Transmitter.Send_Network_Command();
						test = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
						LPR2430ERAV2.Parameter.received = false;
						LPR2430ERAV2.Parameter.Sending.Bank = 6;
						LPR2430ERAV2.Parameter.Sending.Reg = 30;
						LPR2430ERAV2.Parameter.Sending.Span = 1;
						LPR2430ERAV2.Parameter.Sending.Val[0] = 0x04;
						LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);
						LPR2430ERAV2.Transmitter.Send_Network_Command();
						test = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
						LPR2430ERAV2.Parameter.received = false;
					}
				}
			}
			return Remote_Index;
		}
		
		
		/// <summary>
		/// Resets and probes node number NodeNumber, filling Node[NodeNumber] with address, MAC,
		/// mode, channel kinds and name. Returns true only when both the bank 2 and bank 0 reads
		/// succeed; if the first succeeds and the second fails, Exist stays true while the method
		/// returns false. NodeNumber must be a valid Node index (0 to 19); it is not checked here.
		/// </summary>
		private bool NetworkFormation(int NodeNumber)
		{
			bool result = false;
			PDAT_M2Parameter.Node[NodeNumber] = PDAT_Common_Model2.PDAT_C2Parameter.Init_Node();
			// Same address scheme as Find_Remote: number plus one, low byte in [0].
			LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)((NodeNumber+1)%256);
			LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = (byte)((NodeNumber+1)/256);
			LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress = LPR2430ERAV2.Parameter.Sending.NwkAddr;
			BaseCommand.Dammy_Transmission(LPR2430ERAV2.Parameter.Sending.NwkAddr[0]);
			LPR2430ERAV2.Parameter.Sending.Bank = 2;
			LPR2430ERAV2.Parameter.Sending.Reg = 0;
			LPR2430ERAV2.Parameter.Sending.Span = 8;
			LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
			bool test = LPR2430ERAV2.Transmitter.Send_Network_Command();
			test = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
			LPR2430ERAV2.Parameter.received = false;
			// Same acceptance test as Find_Remote's first read.
			if(test && LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Constant.AnnStatus.Not_Defined)
				&& !LPR2430ERAV2.Utillities.Find_byesNull(LPR2430ERAV2.Parameter.Remote.Bank02.MacAddress))
			{
				PDAT_M2Parameter.Node[NodeNumber].Exist = true;
				PDAT_M2Parameter.Node[NodeNumber].NetAddress[1] = LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress[1];
				PDAT_M2Parameter.Node[NodeNumber].NetAddress[0] = LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress[0];
				PDAT_M2Parameter.Node[NodeNumber].MAC = LPR2430ERAV2.Parameter.Remote.Bank02.MacAddress;
				LPR2430ERAV2.Parameter.Sending.Bank = 0;
				LPR2430ERAV2.Parameter.Sending.Reg = 28;
				LPR2430ERAV2.Parameter.Sending.Span = 16;
				LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
				test = LPR2430ERAV2.Transmitter.Send_Network_Command();
				test = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
				LPR2430ERAV2.Parameter.received = false;
				if(test && LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Constant.AnnStatus.Not_Defined))
				{
					byte[] Mode = new byte[2]{LPR2430ERAV2.Parameter.Receiving.Val[15],LPR2430ERAV2.Parameter.Receiving.Val[14]};
					PDAT_Common_Model2.PDAT_C2Parameter.NodeMode_Type Nodemode = PDAT_Common_Model2.PDAT_C2Parameter.GetType_NodeMode(Mode);
					PDAT_M2Parameter.Node[NodeNumber].Config = Nodemode.Config;
					PDAT_M2Parameter.Node[NodeNumber].NodeHardWare = Nodemode.HardWare;
					// Each channel starts from Init_Channel, takes its Kind from the mode, and
					// gets ChannelInfo and Unit names derived from that Kind.
					PDAT_M2Parameter.Node[NodeNumber].Channel0 = PDAT_Common_Model2.PDAT_C2Parameter.Init_Channel();
					PDAT_M2Parameter.Node[NodeNumber].Channel0.Kind = Nodemode.Channel0;
					PDAT_M2Parameter.Node[NodeNumber].Channel0.ChannelInfo = PDAT_Common_Model2.PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Node[NodeNumber].Channel0.Kind);
					PDAT_M2Parameter.Node[NodeNumber].Channel0.Unit = PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(PDAT_M2Parameter.Node[NodeNumber].Channel0.Kind);
					PDAT_M2Parameter.Node[NodeNumber].Channel1 = PDAT_Common_Model2.PDAT_C2Parameter.Init_Channel();
					PDAT_M2Parameter.Node[NodeNumber].Channel1.Kind = Nodemode.Channel1;
					PDAT_M2Parameter.Node[NodeNumber].Channel1.ChannelInfo = PDAT_Common_Model2.PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Node[NodeNumber].Channel1.Kind);
					PDAT_M2Parameter.Node[NodeNumber].Channel1.Unit = PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(PDAT_M2Parameter.Node[NodeNumber].Channel1.Kind);
					PDAT_M2Parameter.Node[NodeNumber].Channel2 = PDAT_Common_Model2.PDAT_C2Parameter.Init_Channel();
					PDAT_M2Parameter.Node[NodeNumber].Channel2.Kind = Nodemode.Channel2;
					PDAT_M2Parameter.Node[NodeNumber].Channel2.ChannelInfo = PDAT_Common_Model2.PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Node[NodeNumber].Channel2.Kind);
					PDAT_M2Parameter.Node[NodeNumber].Channel2.Unit = PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(PDAT_M2Parameter.Node[NodeNumber].Channel2.Kind);
					// Name extraction matches Find_Remote: bytes up to the first null, at most 14,
					// decoded as Shift_JIS.
					int terminator = LPR2430ERAV2.Utillities.FindNull(LPR2430ERAV2.Parameter.Receiving.Val);
					if(terminator>14)
						terminator=14;
					PDAT_M2Parameter.Node[NodeNumber].Name = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(LPR2430ERAV2.Parameter.Receiving.Val, 0, terminator);
					result = true;
				}
			}
			return result;
	}
		
		
		/// <summary>
		/// Rebuilds all 16 remote slots from nodes marked Exist, packing them in ascending node
		/// order into consecutive slots, and returns how many were assigned. With nodes 2, 5 and 9
		/// existing, Remote[0], [1] and [2] come from Node[2], [5] and [9], and the return is 3;
		/// once 16 are taken, later nodes are skipped.
		/// </summary>
		private int Assign_NodeToRemote()
		{
			int nrNode = 0;
			for(int cnt=0; cnt<16; cnt++)
			{
				// Every slot is reset first, so slots past the returned count stay as Init_Remote
				// left them.
				PDAT_M2Parameter.Remote[cnt] = PDAT_Common_Model2.PDAT_C2Parameter.Init_Remote();
			}
			for(int cnt=0; cnt<20 && nrNode<16; cnt++)
			{
				if(PDAT_M2Parameter.Node[cnt].Exist)
				{
					PDAT_M2Parameter.Remote[nrNode].Assigned = true;
					PDAT_M2Parameter.Remote[nrNode].Active = true;
					PDAT_M2Parameter.Remote[nrNode].MeasureStatus = true;
					PDAT_M2Parameter.Remote[nrNode].NetworkAddress = PDAT_M2Parameter.Node[cnt].NetAddress;
					PDAT_M2Parameter.Remote[nrNode].MacAddress = PDAT_M2Parameter.Node[cnt].MAC;
					PDAT_M2Parameter.Remote[nrNode].RemoteName = PDAT_M2Parameter.Node[cnt].Name;
					PDAT_M2Parameter.Remote[nrNode].MeasureConfig = PDAT_M2Parameter.Node[cnt].Config;
					PDAT_M2Parameter.Remote[nrNode].Channel0 = PDAT_M2Parameter.Node[cnt].Channel0;
					PDAT_M2Parameter.Remote[nrNode].Channel1 = PDAT_M2Parameter.Node[cnt].Channel1;
					PDAT_M2Parameter.Remote[nrNode].Channel2 = PDAT_M2Parameter.Node[cnt].Channel2;
					// Ports and PWM outputs always start from their initial values; only identity,
					// config and channels come from the node.
					PDAT_M2Parameter.Remote[nrNode].Port0 = PDAT_Common_Model2.PDAT_C2Parameter.Init_Port();
					PDAT_M2Parameter.Remote[nrNode].Port1 = PDAT_Common_Model2.PDAT_C2Parameter.Init_Port();
					PDAT_M2Parameter.Remote[nrNode].Port2 = PDAT_Common_Model2.PDAT_C2Parameter.Init_Port();
					PDAT_M2Parameter.Remote[nrNode].Port3 = PDAT_Common_Model2.PDAT_C2Parameter.Init_Port();
					PDAT_M2Parameter.Remote[nrNode].Port4 = PDAT_Common_Model2.PDAT_C2Parameter.Init_Port();
					PDAT_M2Parameter.Remote[nrNode].Port5 = PDAT_Common_Model2.PDAT_C2Parameter.Init_Port();
					PDAT_M2Parameter.Remote[nrNode].PWM0 = PDAT_Common_Model2.PDAT_C2Parameter.Init_PWM();
					PDAT_M2Parameter.Remote[nrNode].PWM1 = PDAT_Common_Model2.PDAT_C2Parameter.Init_PWM();
					// Show_ActiveRemote receives the slot index, before nrNode advances.
					Show_ActiveRemote(nrNode);
					nrNode++;
				}
			}
			return nrNode;
		}
		
		
		/// <summary>
		/// Writes AlarmState as 1 or 0 to register 5 of bank 5 on one remote and returns whether a
		/// reply arrived before the timeout. RemoteNumber must be a valid slot (0 to 15) unless
		/// MasterBeeper redirects it.
		/// </summary>
		private bool Send_AlarmToNodeAlarm(int RemoteNumber, bool AlarmState)
		{
			int MasterNode;
			// With MasterBeeper set, the target becomes the active slot whose low address byte
			// equals BeeperNode; the loop does not stop early, so among several matches the
			// highest slot wins, and with none the caller's RemoteNumber is kept.
			if(PDAT_M2Parameter.AlarmSetting.MasterBeeper)
			{
				for(MasterNode=0; MasterNode<16; MasterNode++)		// BeeperNode は子機のネットワークアドレス
				{
					if(PDAT_M2Parameter.Remote[MasterNode].Active && PDAT_M2Parameter.Remote[MasterNode].NetworkAddress[0] == PDAT_M2Parameter.AlarmSetting.BeeperNode)
					{
						RemoteNumber = MasterNode;
					}
				}
			}
			// The address comes from the slot, so the slot must already hold one set by
			// Assign_NodeToRemote or Find_Remote.
			LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = PDAT_M2Parameter.Remote[RemoteNumber].NetworkAddress[0];
			LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = PDAT_M2Parameter.Remote[RemoteNumber].NetworkAddress[1];
			LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress = LPR2430ERAV2.Parameter.Sending.NwkAddr;
			LPR2430ERAV2.Parameter.Sending.Bank = 5;
			LPR2430ERAV2.Parameter.Sending.Reg = 5;
			LPR2430ERAV2.Parameter.Sending.Span = 1;
			LPR2430ERAV2.Parameter.Sending.Val[0] = (byte)(AlarmState ? 1 : 0);
			LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);
			LPR2430ERAV2.Transmitter.Send_Network_Command();
			bool test = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
			LPR2430ERAV2.Parameter.received = false;
			return test;
		}
		
		
		/// <summary>
		/// Gives all 16 slots, active or not, a first due time of now plus Sampling milliseconds.
		/// When NewRound is true, or for slots not measuring, the ADC history is rebuilt with 2048
		/// entries and the write position is set so the next sample lands at 0.
		/// </summary>
		private void Set_Clock(bool NewRound)
		{
			for(int cnt=0; cnt<16; cnt++)
			{
				PDAT_M2Parameter.Remote[cnt].Clock = DateTime.Now;
				PDAT_M2Parameter.Remote[cnt].Clock = PDAT_M2Parameter.Remote[cnt].Clock.AddMilliseconds(PDAT_M2Parameter.Remote[cnt].Sampling);
				if(NewRound || PDAT_M2Parameter.Remote[cnt].MeasureStatus==false)
				{
					PDAT_M2Parameter.ADCData[cnt] = PDAT_Common_Model2.PDAT_C2Parameter.Init_ADCData(2048);
					// 2047 wraps to 0 on the first increment in Acquire_ADCData: (2047 + 1) % 2048
					// = 0.
					PDAT_M2Parameter.Remote[cnt].CurrentPosition = 2047;
					PDAT_M2Parameter.Remote[cnt].LastDisplayed = 0;
				}
			}
		}
		
		
		/// <summary>
		/// Returns a 16-entry flag array marking each active, measuring slot whose due time has
		/// passed, and pushes each flagged slot's due time one Sampling period later.
		/// </summary>
		private bool[] Set_TimeupLocation()
		{
			bool[] Location = new bool[16];
			DateTime Now = DateTime.Now;
			for(int cnt=0; cnt<16; cnt++)
			{
				if(PDAT_M2Parameter.Remote[cnt].Active && PDAT_M2Parameter.Remote[cnt].MeasureStatus && Now.CompareTo(PDAT_M2Parameter.Remote[cnt].Clock)>=0)
				{
					Location[cnt] = true;
					// Advancing from the old due time rather than from now keeps the schedule from
					// drifting, but a slot behind by several periods stays due on later calls:
					// with Sampling 1000, Clock at 10.0 s and Now at 12.5 s, the slot is flagged
					// and Clock becomes 11.0 s, still due on the next call.
					PDAT_M2Parameter.Remote[cnt].Clock = PDAT_M2Parameter.Remote[cnt].Clock.AddMilliseconds(PDAT_M2Parameter.Remote[cnt].Sampling);
				}
			}
			return Location;
		}
		
		
		/// <summary>
		/// Takes one sample from slot Remote_Number: advances CurrentPosition modulo 2048, pushes a
		/// new timestamp onto the history, and for each active channel pushes a raw reading of two
		/// registers from bank 5 (channel 0 at 6, channel 1 at 8, channel 2 at 10). Newest entries
		/// sit at index 0 and the entry at 2047 is dropped.
		/// </summary>
		private void Acquire_ADCData(int Remote_Number)
		{
			ushort Data = 0;
			PDAT_M2Parameter.Remote[Remote_Number].CurrentPosition ++;
			PDAT_M2Parameter.Remote[Remote_Number].CurrentPosition %= 2048;
			// Reply and ZeroValue flags start from Init_DataStatus on each call, so they describe
			// only this sample.
			PDAT_M2Parameter.Remote[Remote_Number].DataStatus = PDAT_Common_Model2.PDAT_C2Parameter.Init_DataStatus();
			// Bank, address and Packet_Type set here stay for all three channel reads; only Reg
			// and Span are set per channel.
			LPR2430ERAV2.Parameter.Sending.Bank = 5;
			LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = PDAT_M2Parameter.Remote[Remote_Number].NetworkAddress[1];
			LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = PDAT_M2Parameter.Remote[Remote_Number].NetworkAddress[0];
			LPR2430ERAV2.Parameter.Sending.Packet_Type = 10;
			// Copies run from the top down so each entry is moved before it is overwritten; index
			// 2047 relies on the 2048-entry arrays made in Set_Clock.
			for(int count=2046; count>=0; count--)
			{
				PDAT_M2Parameter.ADCData[Remote_Number].MeasuredTime[count+1] = PDAT_M2Parameter.ADCData[Remote_Number].MeasuredTime[count];
				PDAT_M2Parameter.ADCData[Remote_Number].ADCStatus[count+1] = PDAT_M2Parameter.ADCData[Remote_Number].ADCStatus[count];
			}
			// Index 0 takes the new timestamp; ADCStatus[0] keeps the value just copied to index
			// 1.
			PDAT_M2Parameter.ADCData[Remote_Number].MeasuredTime[0] = DateTime.Now;
			if(PDAT_M2Parameter.Remote[Remote_Number].Channel0.Active)
			{
				LPR2430ERAV2.Parameter.Sending.Reg = 6;
				LPR2430ERAV2.Parameter.Sending.Span = 2;
				// A channel's history shifts only while the channel is active, so its indices line
				// up with MeasuredTime only for channels that stay active. CalculatedData and
				// CorrecteddData at index 0 keep their shifted values; only RawData[0] is replaced
				// below.
				for(int count=2046; count>=0; count--)
				{
					PDAT_M2Parameter.ADCData[Remote_Number].Channel0[count+1].RawData = PDAT_M2Parameter.ADCData[Remote_Number].Channel0[count].RawData;
					PDAT_M2Parameter.ADCData[Remote_Number].Channel0[count+1].CalculatedData = PDAT_M2Parameter.ADCData[Remote_Number].Channel0[count].CalculatedData;
					PDAT_M2Parameter.ADCData[Remote_Number].Channel0[count+1].CorrecteddData = PDAT_M2Parameter.ADCData[Remote_Number].Channel0[count].CorrecteddData;
				}
				// Up to three attempts: the loop repeats while Retry_Times is at most 2 and the
				// reading is 0, so a reading of 0 is retried and then flagged the same way as a
				// missing reply.
				int Retry_Times=0;
				do
				{
					Retry_Times ++;
					LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
					LPR2430ERAV2.Transmitter.Send_Network_Command();
					// BaseExist is true on any reply; otherwise it follows whether the port is
					// still open.
					if(LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false))
						PDAT_M2Parameter.BaseExist = true;
					else
						PDAT_M2Parameter.BaseExist = LPR2430ERAV2.Transmitter.ComPortIsOpen();
					PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[0] = LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);
					if(PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[0])
					{
						// Two bytes, low first: Val[0] = 0x34 and Val[1] = 0x12 give 0x1234
						// (4660).
						Data = (ushort)(LPR2430ERAV2.Parameter.Receiving.Val[1]*0x100 + LPR2430ERAV2.Parameter.Receiving.Val[0]);
					}
					else
						Data = 0x00;
				}
				while(Retry_Times<=2 && Data==0);
				// ZeroValue marks a sample that stayed 0 after all attempts; the 0 is still
				// stored.
				if(Data==0)
					PDAT_M2Parameter.Remote[Remote_Number].DataStatus.ZeroValue[0]=true;
				PDAT_M2Parameter.ADCData[Remote_Number].Channel0[0].RawData = Data;
			}
			
			
			//---Channel1---//
			if(PDAT_M2Parameter.Remote[Remote_Number].Channel1.Active)
			{
				// Channel 1 repeats the channel 0 steps with register 8 and its own Reply and
				// ZeroValue index 1.
				LPR2430ERAV2.Parameter.Sending.Reg = 8;
				LPR2430ERAV2.Parameter.Sending.Span = 2;
				for(int count=2046; count>=0; count--)
				{
					PDAT_M2Parameter.ADCData[Remote_Number].Channel1[count+1].RawData = PDAT_M2Parameter.ADCData[Remote_Number].Channel1[count].RawData;
					PDAT_M2Parameter.ADCData[Remote_Number].Channel1[count+1].CalculatedData = PDAT_M2Parameter.ADCData[Remote_Number].Channel1[count].CalculatedData;
					PDAT_M2Parameter.ADCData[Remote_Number].Channel1[count+1].CorrecteddData = PDAT_M2Parameter.ADCData[Remote_Number].Channel1[count].CorrecteddData;
				}
				int Retry_Times=0;
				do
				{
					Retry_Times ++;
					LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
					LPR2430ERAV2.Transmitter.Send_Network_Command();
					if(LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false))
						PDAT_M2Parameter.BaseExist = true;
					else
						PDAT_M2Parameter.BaseExist = LPR2430ERAV2.Transmitter.ComPortIsOpen();
					PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[1] = LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);
					if(PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[1])
					{
						Data = (ushort)(LPR2430ERAV2.Parameter.Receiving.Val[1]*0x100 + LPR2430ERAV2.Parameter.Receiving.Val[0]);
					}
					else
						Data = 0x00;
				}
				while(Retry_Times<=2 && Data==0);
				if(Data==0)
					PDAT_M2Parameter.Remote[Remote_Number].DataStatus.ZeroValue[1]=true;
				PDAT_M2Parameter.ADCData[Remote_Number].Channel1[0].RawData = Data;
			}
			
			
			//---Channel2---//
			if(PDAT_M2Parameter.Remote[Remote_Number].Channel2.Active)
			{
				// Channel 2 repeats them with register 10 and index 2.
				LPR2430ERAV2.Parameter.Sending.Reg = 10;
				LPR2430ERAV2.Parameter.Sending.Span = 2;
				for(int count=2046; count>=0; count--)
				{
					PDAT_M2Parameter.ADCData[Remote_Number].Channel2[count+1].RawData = PDAT_M2Parameter.ADCData[Remote_Number].Channel2[count].RawData;
					PDAT_M2Parameter.ADCData[Remote_Number].Channel2[count+1].CalculatedData = PDAT_M2Parameter.ADCData[Remote_Number].Channel2[count].CalculatedData;
					PDAT_M2Parameter.ADCData[Remote_Number].Channel2[count+1].CorrecteddData = PDAT_M2Parameter.ADCData[Remote_Number].Channel2[count].CorrecteddData;
				}
				int Retry_Times=0;
				do
				{
					Retry_Times ++;
					LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
					LPR2430ERAV2.Transmitter.Send_Network_Command();
					if(LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false))
						PDAT_M2Parameter.BaseExist = true;
					else
						PDAT_M2Parameter.BaseExist = LPR2430ERAV2.Transmitter.ComPortIsOpen();
					PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[2] = LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);
					if(PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[2])
					{
						Data = (ushort)(LPR2430ERAV2.Parameter.Receiving.Val[1]*0x100 + LPR2430ERAV2.Parameter.Receiving.Val[0]);
					}
					else
						Data = 0x00;
				}
				while(Retry_Times<=2 && Data==0);
				if(Data==0)
					PDAT_M2Parameter.Remote[Remote_Number].DataStatus.ZeroValue[2]=true;
				PDAT_M2Parameter.ADCData[Remote_Number].Channel2[0].RawData = Data;
			}
			// received is cleared once here, after the last channel read.
			LPR2430ERAV2.Parameter.received = false;
		}
	}
}
