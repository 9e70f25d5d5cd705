// Replacement of the outside radio library LPR2430ERAV2 (the RF Monolithics LPR2430ERA
// wireless transceiver driver, not to be had): the enums its callers name.
// Channel values are the IEEE 802.15.4 channel numbers held in base register 2.12.
namespace LPR2430ERAV2.Constant
{
    public enum CurrentChannel_Type
    {
        CurrentChannel0 = 0,
        CH_11 = 11,
        CH_12 = 12,
        CH_13 = 13,
        CH_14 = 14,
        CH_15 = 15,
        CH_16 = 16,
        CH_17 = 17,
        CH_18 = 18,
        CH_19 = 19,
        Channel2405 = 11,
        Channel2410 = 12,
        Channel2415 = 13,
        Channel2420 = 14,
        Channel2425 = 15,
        Channel2430 = 16,
        Channel2435 = 17,
        Channel2440 = 18,
        Channel2445 = 19,
        Channel2450 = 20,
        Channel2455 = 21,
        Channel2460 = 22,
        Channel2465 = 23,
        Channel2470 = 24,
        Channel2475 = 25,
        AmbTemp = 0xFE
    }

    public enum DeviceMode
    {
        BaseMode = 0
    }

    public enum ProtocolMode
    {
        Protocol_1_0_Low = 0
    }

    public enum AnnStatus
    {
        Not_Defined = 0
    }

    public enum BaudRate
    {
        BR09600 = 9600
    }

    public enum ChannelList
    {
    }

    public enum TxPower
    {
    }

    public enum SerialRate
    {
    }

    public enum SerialParam
    {
    }

    public enum USBWait_Type
    {
    }
}
