/*
 * Declares the entry points of AclasSDK.dll, the constants passed to them and the device record
 * they fill, for the other parts of frmMain that talk to scales. A caller turns a dotted address
 * text into a number with MakeHostToDWord and asks AclasSDK_GetDevicesInfo to fill a
 * TASSDKDeviceInfo. It then passes that record's Addr, Port and ProtocolType to AclasSDK_ExecTaskA
 * with a file name and the OnProgressEvent callback, waits on the returned handle and reads
 * AclasSDK_GetLastTaskError. AclasSDK_Initialize runs before any of this in frmMain_Load, and
 * AclasSDK_Finalize runs when the form closes.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DalvoLio
{
    public partial class frmMain
    {
        /// <summary>
        /// Every DllImport below binds to this file name, so the DLL must be loadable when the
        /// first of them is called.
        /// </summary>
        private const string LibraryName = "AclasSDK.dll";
        /// <summary>
        /// Codes the SDK reports as nErrorCode to OnProgressEvent. Callers also compare
        /// AclasSDK_GetLastTaskError with ASSDK_Err_Success to decide whether a task worked.
        /// </summary>
        private const int ASSDK_Err_Success = 0;
        private const int ASSDK_Err_Progress = 1;
        private const int ASSDK_Err_Terminate = 2;
        /// <summary>
        /// Callers pass ASSDK_ProtocolType_None to AclasSDK_GetDevicesInfo and then use the
        /// ProtocolType that comes back in the filled record.
        /// </summary>
        private const int ASSDK_ProtocolType_None = 0;
        private const int ASSDK_ProtocolType_Pecr = 1;
        private const int ASSDK_ProtocolType_Hecr = 2;
        private const int ASSDK_ProtocolType_TSecr = 3;
        /// <summary>
        /// Task kinds for the ProcType argument. Callers use Down with files they write beforehand
        /// (PLU, hotkey, barcode, advertisement), UP with a file name that receives data
        /// (BarExport.txt, PluLog.txt), and Del with "*" to clear PLUs.
        /// </summary>
        private const int ASSDK_ProcType_Down = 0;
        private const int ASSDK_ProcType_UP = 1;
        private const int ASSDK_ProcType_Edit = 2;
        private const int ASSDK_ProcType_Del = 3;
        private const int ASSDK_ProcType_List = 4;
        private const int ASSDK_ProcType_Empty = 5;
        private const int ASSDK_ProcType_Reserve = 16;
        /// <summary>
        /// Data kinds for the DataType argument. The values go to the DLL unchanged, so they must
        /// match its numbering.
        /// </summary>
        private const int ASSDK_DataType_PLU = 0;
        private const int ASSDK_DataType_Unit = 1;
        private const int ASSDK_DataType_Department = 2;
        private const int ASSDK_DataType_HotKey = 3;
        private const int ASSDK_DataType_Group = 4;
        private const int ASSDK_DataType_Discount = 5;
        private const int ASSDK_DataType_Origin = 6;
        private const int ASSDK_DataType_Country = 7;
        private const int ASSDK_DataType_SlaughterHouse = 8;
        private const int ASSDK_DataType_Cuttinghall = 9;
        private const int ASSDK_DataType_Tare = 10;
        private const int ASSDK_DataType_Nutrition = 11;
        private const int ASSDK_DataType_Note1 = 12;
        private const int ASSDK_DataType_Note2 = 13;
        private const int ASSDK_DataType_Note3 = 14;
        private const int ASSDK_DataType_TextMessage = 15;
        private const int ASSDK_DataType_Options = 16;
        private const int ASSDK_DataType_CustomBarcode = 17;
        private const int ASSDK_DataType_LabelPrintRecord = 18;
        private const int ASSDK_DataType_HeaderInfo = 19;
        private const int ASSDK_DataType_FooterInfo = 20;
        private const int ASSDK_DataType_AdvertisementInfo = 21;
        private const int ASSDK_DataType_HeaderLogo = 22;
        private const int ASSDK_DataType_FooterLogo = 23;
        private const int ASSDK_DataType_LabelAdvertisement = 24;
        private const int ASSDK_DataType_VendorInfo = 25;
        private const int ASSDK_DataType_NutritionElement = 26;
        private const int ASSDK_DataType_NutritionInfo = 27;
        private const int ASSDK_DataType_Note4 = 28;
        /// <summary>
        /// LogKayit passes this with ASSDK_ProcType_UP to fetch sale records into PluLog.txt.
        /// </summary>
        private const int ASSDK_DataType_SaleRecord = 263;

        /// <summary>
        /// Sequential layout with fixed-size inline arrays, so the marshaled size and field offsets
        /// follow the field order given here. AclasSDK_GetDevicesInfo fills the record through a
        /// ref parameter, and reordering or resizing any field shifts every field after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct TASSDKDeviceInfo
        {
            public uint ProtocolType;
            public uint Addr;
            public uint Port;
            /// <summary>
            /// Marshaled as 16 inline bytes, not as a pointer.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Name;
            public uint ID;
            public uint Version;
            public byte Country;
            public byte DepartmentID;
            public byte KeyType;
            public UInt64 PrinterDot;
            public Int64 PrnStartDate;
            public uint LabelPage;
            public uint PrinterNo;
            public UInt16 PLUStorage;
            public UInt16 HotKeyCount;
            public UInt16 NutritionStorage;
            public UInt16 DiscountStorage;
            public UInt16 Note1Storage;
            public UInt16 Note2Storage;
            public UInt16 Note3Storage;
            public UInt16 Note4Storage;
            /// <summary>
            /// The trailing 177 inline bytes are part of the record size the marshaler copies back
            /// from the DLL.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 177)]
            public byte[] Adjunct;
        }
        /// <summary>
        /// frmMain_Load calls this once, before any device call, and leaves the argument at its
        /// null default.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "AclasSDK_Initialize")]
        public static extern bool AclasSDK_Initialize(Pointer Adjuct = null);

        /// <summary>
        /// frmMain_FormClosed calls this as the last SDK call.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "AclasSDK_Finalize")]
        public static extern void AclasSDK_Finalize();

        /// <summary>
        /// Callers run a task only when this returns true. They then take Addr, Port and
        /// ProtocolType from the filled record, and every caller passes Port 0.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "AclasSDK_GetDevicesInfo", CharSet = CharSet.Ansi)]
        public static extern bool AclasSDK_GetDevicesInfo(uint Addr, uint Port, uint ProtocolType, ref TASSDKDeviceInfo DeviceInfo);

        [DllImport(LibraryName, EntryPoint = "AclasSDK_GetNetworkSectionDevicesInfo", CharSet = CharSet.Ansi)]
        public static extern int AclasSDK_GetNetworkSectionDevicesInfo(uint Addr, uint Port, uint ProtocolType, IntPtr lpDeviceInfos, uint dwCount);

        /// <summary>
        /// FileName is marshaled as ANSI text, which is the DllImport default CharSet. Every caller
        /// hands the returned handle straight to AclasSDK_WaitForTask.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "AclasSDK_ExecTaskA")]
        public static extern IntPtr AclasSDK_ExecTaskA(uint Addr, uint Port,
        uint ProtocolType, uint ProcType, uint DataType,
        string FileName, TASSDKOnProgressEvent OnProgress, Pointer lpUserData);

        [DllImport(LibraryName, EntryPoint = "AclasSDK_ExecTask", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr AclasSDK_ExecTask(uint Addr, uint Port,
        uint ProtocolType, uint ProcType, uint DataType,
        string FileName, TASSDKOnProgressEvent OnProgress, Pointer lpUserData);

        [DllImport(LibraryName, EntryPoint = "AclasSDK_ExecTaskW", CharSet = CharSet.Unicode)]
        public static extern IntPtr AclasSDK_ExecTaskW(uint Addr, uint Port,
        uint ProtocolType, uint ProcType, uint DataType,
        string FileName, TASSDKOnProgressEvent OnProgress, Pointer lpUserData);

        /// <summary>
        /// Read right after AclasSDK_WaitForTask. Callers treat any value other than
        /// ASSDK_Err_Success as a failed task.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "AclasSDK_GetLastTaskError")]
        public static extern int AclasSDK_GetLastTaskError();

        [DllImport(LibraryName, EntryPoint = "AclasSDK_StopTask")]
        public static extern void AclasSDK_StopTask(IntPtr TaskHandle);

        [DllImport(LibraryName, EntryPoint = "AclasSDK_WaitForTask")]
        public static extern void AclasSDK_WaitForTask(IntPtr TaskHandle);

        /// <summary>
        /// Packs a dotted four-part text into one number, with the first part in the highest byte.
        /// </summary>
        public uint MakeHostToDWord(String sHost)
        {
            uint Sonuc = 0;
            String[] Parcalar = sHost.Split('.');
            // Text that does not split into exactly four parts gives 0.
            if (Parcalar.Length != 4)
                return Sonuc;
            for (int i = 0; i < Parcalar.Length; i++)
            {
                uint Parca;
                // A part that is not a whole number, or is above 255, ends the loop and returns
                // what the earlier parts already added. For example, 1.2.x.4 gives 16908288.
                if (!UInt32.TryParse(Parcalar[i], out Parca) || Parca > 255)
                    return Sonuc;
                Sonuc = Sonuc + (Parca << ((3 - i) * 8));
            }
            return Sonuc;
        }

        /// <summary>
        /// StdCall callback signature handed to AclasSDK_ExecTaskA. The calling convention has to
        /// match the native side.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void TASSDKOnProgressEvent(uint nErrorCode, uint Index, uint Total, IntPtr lpUserData);
        /// <summary>
        /// The user sees a box only for a stop or a failure; ASSDK_Err_Success and
        /// ASSDK_Err_Progress are silent. The box title is Global.Msj029, so the language texts
        /// must already be loaded when a task runs.
        /// </summary>
        static public void OnProgressEvent(uint nErrorCode, uint Index, uint Total, IntPtr lpUserData)
        {
            switch (nErrorCode)
            {
                case ASSDK_Err_Success:
                    break;
                case ASSDK_Err_Progress:
                    break;
                case ASSDK_Err_Terminate:
                    System.Windows.Forms.MessageBox.Show("Proc Stop!", Global.Msj029, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    break;
                default:
                    // Code 266 returns without a message. Every other code not listed above shows
                    // "Proc Failed!".
                    if (nErrorCode == 266)
                        return;
                    System.Windows.Forms.MessageBox.Show("Proc Failed!", Global.Msj029, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    break;
            }
        }
    }
}
