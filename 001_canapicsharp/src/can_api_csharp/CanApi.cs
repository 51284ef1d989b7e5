/*
 * Declares the managed interface to the native canapi.dll CAN library: P/Invoke signatures plus
 * the numeric codes those calls take and return. Every extern returns a bool status and hands
 * results back through ref parameters or caller-owned message buffers. Unprefixed calls take no
 * device argument, while their m-prefixed twins take a dwCard first; device counting, selection,
 * open and close calls sit beside them. The two structs use sequential layout to match native
 * memory. The constant groups (baud-rate codes per device family, mode and purge flags, event
 * bits, register offsets and register bit masks) are plain numbers with no type tying them to the
 * calls that use them.
 */
using System;
using System.Runtime.InteropServices;

namespace CanApiCSharp
{
    public class CanApi
    {
        /// <summary>
        /// Unlike the uint consts below, VERSION and the two message numbers are mutable static int
        /// fields, so any code can reassign them at run time.
        /// </summary>
        public static int VERSION = 20006;
        public static int WM_APP = 0x8000;
        /// <summary>
        /// Static initializers run in textual order, so this is computed once from WM_APP as 0x8000
        /// + 100 = 0x8064 (32868); reassigning WM_APP later does not change it.
        /// </summary>
        public static int WM_MSGCANAPI = WM_APP + 100;

        /// <summary>
        /// Default sequential packing aligns each uint to 4 bytes, so three padding bytes follow
        /// AcceptanceFilterMode: fields sit at offsets 0, 4, 8, 12 and 16, for 20 bytes in all.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential)]
        public struct CANCONFIG
        {
            public uint BaudRate;
            public byte AcceptanceFilterMode;
            public uint AcceptanceCode;
            public uint AcceptanceMask;
            public uint EvtMask;
        };

        /// <summary>
        /// Two uints and an 8-byte fixed buffer make 16 blittable bytes, so an array of these can
        /// be pinned and passed straight to the pointer-taking read and write calls.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential)]
        public struct CANMESSAGE
        {
            public uint Identifier;
            public uint FrameInformation;
            /// <summary>
            /// The fixed buffer always reserves 8 bytes whatever the frame length, and touching it
            /// needs an unsafe context or a fixed statement.
            /// </summary>
            public unsafe fixed byte Data[8];
        };

        /// <summary>
        /// A bool return is marshaled as a 4-byte Win32 BOOL; ref passes the address of the
        /// caller's struct, so the native side reads or fills it in place.
        /// </summary>
        [DllImport("canapi.dll")]
        public static extern bool SetCanConfig(ref CANCONFIG lpCanConfig);

        [DllImport("canapi.dll")]
        public static extern bool GetCanConfig(ref CANCONFIG lpCanConfig);

        [DllImport("canapi.dll")]
        public static extern bool CanMessagesInQueueRx(ref uint nNumberOfMessages);

        [DllImport("canapi.dll")]
        public static extern bool CanMessagesInQueueTx(ref uint nNumberOfMessages);

        [DllImport("canapi.dll")]
        public static extern bool WaitCanEvent(ref uint lpEvtMask, uint dwMilliseconds);

        /// <summary>
        /// Raw pointers are neither pinned nor copied by the marshaler: the caller must hold the
        /// buffer in a fixed block and pass a count no larger than the elements it holds; the ref
        /// argument receives the number actually transferred.
        /// </summary>
        [DllImport("canapi.dll")]
        public static extern unsafe bool WriteCanMessages(CANMESSAGE* lpBuffer, uint nNumberOfMessagesToWrite, ref uint lpNumberOfMessagesWritten);

        [DllImport("canapi.dll")]
        public static extern unsafe bool ReadCanMessages(CANMESSAGE* lpBuffer, uint nNumberOfMessagesToRead, ref uint lpNumberOfMessagesRead);

        [DllImport("canapi.dll")]
        public static extern bool PurgeCan(uint dwFlags);

        /// <summary>
        /// Each mode is a distinct bit (MODE_ACCEPTANCE_FILTER further down fills 0x08), so modes
        /// can be OR'd into one dwFlags value.
        /// </summary>
        public const uint MODE_SLEEP = 0x10;
        public const uint MODE_SELFTEST = 0x04;
        public const uint MODE_LISTENONLY = 0x02;
        public const uint MODE_RESETMODE = 0x01;

        [DllImport("canapi.dll")]
        public static extern bool ModeCanController(uint dwFlags);

        /// <summary>
        /// The purge flags are separate bits, so PURGE_CAN_RX | PURGE_CAN_TX = 0xC0 names both
        /// queues in one PurgeCan call.
        /// </summary>
        public const uint PURGE_CAN_RX = 0x00000040;
        public const uint PURGE_CAN_TX = 0x00000080;

        [DllImport("canapi.dll")]
        public static extern bool SetCanErrorCounterRegisterRx(byte CanErrorCounterRegister);

        [DllImport("canapi.dll")]
        public static extern bool SetCanErrorCounterRegisterTx(byte CanErrorCounterRegister);

        [DllImport("canapi.dll")]
        public static extern bool GetCanErrorCounterRegisterRx(ref byte lpCanErrorCounterRegister);

        [DllImport("canapi.dll")]
        public static extern bool GetCanErrorCounterRegisterTx(ref byte lpCanErrorCounterRegister);

        [DllImport("canapi.dll")]
        public static extern bool SetWindowHandle(int hwindow);

        [DllImport("canapi.dll")]
        public static extern bool ExitCanEvent();

        [DllImport("canapi.dll")]
        public static extern bool GetCanIdentifier(ref byte lpCanIdentifier);

        /// <summary>
        /// The unprefixed and PCI_ tables differ for most rates but hold the same code at 100, 800
        /// and 1000 (0x4407, 0x4012, 0x4011).
        /// </summary>
        public const uint CBR_10 = 0x58DC;
        public const uint CBR_20 = 0x58A5;
        public const uint CBR_50 = 0x49A5;
        public const uint CBR_100 = 0x4407;
        public const uint CBR_125 = 0x43A5;
        public const uint CBR_250 = 0x41A5;
        public const uint CBR_500 = 0x40A5;
        public const uint CBR_800 = 0x4012;
        public const uint CBR_1000 = 0x4011;

        public const uint PCI_CBR_10 = 0x58AF;
        public const uint PCI_CBR_20 = 0x5887;
        public const uint PCI_CBR_50 = 0x442F;
        public const uint PCI_CBR_100 = 0x4407;
        public const uint PCI_CBR_125 = 0x412F;
        public const uint PCI_CBR_250 = 0x402F;
        public const uint PCI_CBR_500 = 0x4016;
        public const uint PCI_CBR_800 = 0x4012;
        public const uint PCI_CBR_1000 = 0x4011;

        /// <summary>
        /// USB codes span 0x00 to 0x08 but are not in rate order (50 is 0x00, 10 is 0x04), so they
        /// cannot be derived arithmetically from a rate.
        /// </summary>
        public const uint USB_CBR_10 = 0x04;
        public const uint USB_CBR_20 = 0x05;
        public const uint USB_CBR_50 = 0x00;
        public const uint USB_CBR_100 = 0x06;
        public const uint USB_CBR_125 = 0x01;
        public const uint USB_CBR_250 = 0x02;
        public const uint USB_CBR_500 = 0x03;
        public const uint USB_CBR_800 = 0x07;
        public const uint USB_CBR_1000 = 0x08;

        [DllImport("canapi.dll")]
        public static extern uint Version();

        /// <summary>
        /// Each m-prefixed call has the same parameters as its unprefixed counterpart, preceded by
        /// a dwCard argument.
        /// </summary>
        [DllImport("canapi.dll")]
        public static extern bool mSetCanConfig(uint dwCard, ref CANCONFIG lpCanConfig);

        [DllImport("canapi.dll")]
        public static extern bool mGetCanConfig(uint dwCard, ref CANCONFIG lpCanConfig);

        [DllImport("canapi.dll")]
        public static extern bool mCanMessagesInQueueRx(uint dwCard, ref uint nNumberOfMessages);

        [DllImport("canapi.dll")]
        public static extern bool mCanMessagesInQueueTx(uint dwCard, ref uint nNumberOfMessages);

        [DllImport("canapi.dll")]
        public static extern bool mWaitCanEvent(uint dwCard, ref uint lpEvtMask, uint dwMilliseconds);

        [DllImport("canapi.dll")]
        public static extern unsafe bool mWriteCanMessages(uint dwCard, CANMESSAGE* lpBuffer, uint nNumberOfMessagesToWrite, ref uint lpNumberOfMessagesWritten);

        [DllImport("canapi.dll")]
        public static extern unsafe bool mReadCanMessages(uint dwCard, CANMESSAGE* lpBuffer, uint nNumberOfMessagesToRead, ref uint lpNumberOfMessagesRead);

        [DllImport("canapi.dll")]
        public static extern bool mPurgeCan(uint dwCard, uint dwFlags);

        [DllImport("canapi.dll")]
        public static extern bool mModeCanController(uint dwCard, uint dwFlags);

        [DllImport("canapi.dll")]
        public static extern bool mSetCanErrorCounterRegisterRx(uint dwCard, byte CanErrorCounterRegister);

        [DllImport("canapi.dll")]
        public static extern bool mSetCanErrorCounterRegisterTx(uint dwCard, byte CanErrorCounterRegister);

        [DllImport("canapi.dll")]
        public static extern bool mGetCanErrorCounterRegisterRx(uint dwCard, ref byte lpCanErrorCounterRegister);

        [DllImport("canapi.dll")]
        public static extern bool mGetCanErrorCounterRegisterTx(uint dwCard, ref byte lpCanErrorCounterRegister);

        [DllImport("canapi.dll")]
        public static extern bool mSetWindowHandle(uint dwCard, int hwindow);

        [DllImport("canapi.dll")]
        public static extern bool mExitCanEvent(uint dwCard);

        [DllImport("canapi.dll")]
        public static extern bool mGetCanIdentifier(uint dwCard, ref byte lpCanIdentifier);

        [DllImport("canapi.dll")]
        public static extern bool SelectMainPciCanDevice(uint NumDevice);

        [DllImport("canapi.dll")]
        public static extern bool GetMainPciCanDevice(ref uint lpMainPciCanDevice);

        [DllImport("canapi.dll")]
        public static extern bool OpenPciCanDevice(uint dwNumDevice);

        [DllImport("canapi.dll")]
        public static extern bool ClosePciCanDevice(uint dwNumDevice);

        /// <summary>
        /// Two pairs share values: EV_EXIT and EV_TIMEOUT are both bit 31, and EV_BUSOFF and
        /// EV_ERROR are both 0x0080, so a mask test cannot tell either pair apart.
        /// </summary>
        public const uint EV_EXIT = 0x80000000;
        public const uint EV_TIMEOUT = 0x80000000;
        public const uint EV_ERRORTX = 0x0800;
        public const uint EV_ERRORFRAME = 0x0400;
        public const uint EV_RX_OVERFLOW = 0x0200;
        public const uint EV_TX_OVERFLOW = 0x0100;
        public const uint EV_BUSOFF = 0x0080;
        public const uint EV_ERROR = 0x0080;
        public const uint EV_ARBITRATIONLOST = 0x0040;
        public const uint EV_PASSIVE = 0x0020;
        public const uint EV_WAKEUP = 0x0010;
        /// <summary>
        /// The low byte of the event bits uses the same values as the MASK_ interrupt bits below,
        /// e.g. EV_OVERRUN and MASK_DATA_OVERRUN are both 0x08.
        /// </summary>
        public const uint EV_OVERRUN = 0x0008;
        public const uint EV_WARNING = 0x0004;
        public const uint EV_TX = 0x0002;
        public const uint EV_RX = 0x0001;
        public const uint EV_CALLSTART = 0x1000;
        public const uint EV_CALLEND = 0x2000;
        /// <summary>
        /// At 16 bytes per CANMESSAGE, 512 messages take 8192 bytes.
        /// </summary>
        public const uint MAX_BUFFER_CAN = 512;

        public const uint MODE_ACCEPTANCE_FILTER = 0x08;

        /// <summary>
        /// Register offsets; BUS_TIMING_0/BTR0 and BUS_TIMING_1/BTR1 are aliases for the same
        /// values, 6 and 7.
        /// </summary>
        public const uint MODE_REGISTER = 0;
        public const uint COMMAND_REGISTER = 1;
        public const uint STATUS_REGISTER = 2;
        public const uint INTERRUPT_REGISTER = 3;
        public const uint INTERRUPT_ENABLE_REGISTER = 4;
        public const uint BUS_TIMING_0 = 6;
        public const uint BUS_TIMING_1 = 7;
        public const uint BTR0 = 6;
        public const uint BTR1 = 7;
        public const uint OUTPUT_CONTROL_REGISTER = 8;
        public const uint ERROR_CODE_CAPTURE_REGISTER = 12;
        public const uint ERROR_WARNING_LIMIT_REGISTER = 13;
        public const uint RX_ERROR_COUNTER_REGISTER = 14;
        public const uint TX_ERROR_COUNTER_REGISTER = 15;
        public const uint ACR0 = 16;
        public const uint ACR1 = 17;
        public const uint ACR2 = 18;
        public const uint ACR3 = 19;
        public const uint AMR0 = 20;
        public const uint AMR1 = 21;
        public const uint AMR2 = 22;
        public const uint AMR3 = 23;
        /// <summary>
        /// These frame offsets 0x10 to 0x15 hold the same numbers as ACR0 through AMR1 (16 to 21),
        /// so the two groups cannot be told apart by value alone.
        /// </summary>
        public const uint FRAME_INFORMATION = 0x10;
        public const uint FRAME_ID = 0x11;
        public const uint FRAME_DATA_STANDARD = 0x13;
        public const uint FRAME_DATA_EXTENDED = 0x15;
        public const uint RX_MESSAGE_COUNTER = 0x1D;
        public const uint RBSA = 0x1E;
        public const uint CLOCK_DIVIDER = 0x1F;
        /// <summary>
        /// At 0x100 (256), this offset lies outside the one-byte range of the other register
        /// numbers.
        /// </summary>
        public const uint CAN_ID_REGISTER = 0x100;

        public const uint MASK_RESET_MODE = 0x01;
        /// <summary>
        /// Being zero, OR-ing this constant changes nothing and AND-ing with it is always zero, so
        /// it can only be compared against, never tested as a bit.
        /// </summary>
        public const uint MASK_DUAL_ACCEPTANCE_FILTER = 0x00;

        /// <summary>
        /// Masks are grouped by register, not by value: MASK_ERASE_BUFFER, MASK_TX_BUFFER_STATUS
        /// and MASK_RELEASE_RX are all 0x04.
        /// </summary>
        public const uint MASK_TX_MSG = 0x01;
        public const uint MASK_ABORT_TRANSMISSION = 0x02;
        public const uint MASK_ERASE_BUFFER = 0x04;
        public const uint MASK_SELF_RECEPTION_REQUEST = 0x10;

        public const uint MASK_TX_BUFFER_STATUS = 0x04;
        public const uint MASK_RELEASE_RX = 0x04;

        public const uint MASK_FRAME_FORMAT = 0x80;

        public const uint MASK_STATUS_REGISTER = 0x80;

        /// <summary>
        /// Eight distinct bits, 0x01 through 0x80, cover every bit of one byte.
        /// </summary>
        public const uint MASK_RX = 0x01;
        public const uint MASK_TX = 0x02;
        public const uint MASK_ERR_WARNING = 0x04;
        public const uint MASK_DATA_OVERRUN = 0x08;
        public const uint MASK_WAKEUP = 0x10;
        public const uint MASK_ERR_PASSIVE = 0x20;
        public const uint MASK_ARBITRATION_LOST = 0x40;
        public const uint MASK_BUS_ERROR = 0x80;
        /// <summary>
        /// 0x04 | 0x10 | 0x20 | 0x40 = 0x74, which leaves out MASK_RX, MASK_TX, MASK_DATA_OVERRUN
        /// and MASK_BUS_ERROR.
        /// </summary>
        public const uint MASK_RESTO_ERR = (MASK_ERR_WARNING | MASK_WAKEUP | MASK_ERR_PASSIVE | MASK_ARBITRATION_LOST);

        [DllImport("canapi.dll")]
        public static extern bool USBSetCanBaudRate(uint dwCard, uint BaudRate);

        [DllImport("canapi.dll")]
        public static extern bool USBGetCanBaudRate(uint dwCard, ref uint lpBaudRate);

        /// <summary>
        /// These filter calls take the mask before the code, the reverse of the field order in
        /// CANCONFIG, so positional arguments are easy to swap.
        /// </summary>
        [DllImport("canapi.dll")]
        public static extern bool USBSetCanFilter(uint dwCard, uint IndexOfFilter, uint FilterMask, uint FilterCode);

        [DllImport("canapi.dll")]
        public static extern bool USBGetCanFilter(uint dwCard, uint IndexOfFilter, ref uint lpFilterMask, ref uint lpFilterCode);

        [DllImport("canapi.dll")]
        public static extern bool GetCanInfo(uint dwCard, ref uint lpCanDevice);

        /// <summary>
        /// ref passes the value both in and out, so the count variable is sent to native code
        /// before the call fills it.
        /// </summary>
        [DllImport("canapi.dll")]
        public static extern bool GetCanDevices(ref uint lpNumDevices);

        [DllImport("canapi.dll")]
        public static extern bool GetPciCanDevices(ref uint lpNumDevices);

        [DllImport("canapi.dll")]
        public static extern bool GetUsbCanDevices(ref uint lpNumDevices);

        [DllImport("canapi.dll")]
        public static extern bool GetModemCanDevices(ref uint lpNumDevices);

        [DllImport("canapi.dll")]
        public static extern bool SelectMainCanDevice(uint NumDevice);

        [DllImport("canapi.dll")]
        public static extern bool GetMainCanDevice(ref uint lpMainPciCanDevice);

        [DllImport("canapi.dll")]
        public static extern bool OpenCanDevice(uint dwNumDevice);

        [DllImport("canapi.dll")]
        public static extern bool CloseCanDevice(uint dwNumDevice);

        [DllImport("canapi.dll")]
        public static extern bool SetCanIdentifier(uint dwCard, byte CanIdentifier);

        /// <summary>
        /// With no CharSet set, both strings are marshaled as ANSI; the port is a 16-bit unsigned
        /// value.
        /// </summary>
        [DllImport("canapi.dll")]
        public static extern bool OpenCCLanDevice(uint dwNumDevice, string sAddress, string sPassword, ushort uPort);

        [DllImport("canapi.dll")]
        public static extern bool GetSocketCanDevices(ref uint lpNumDevices);
    }
}
