using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace BELSAVIO
{
    public partial class belsavio_form : Form
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct DEV_BROADCAST_DEVICEINTERFACE
        {
            internal uint dbcc_size;
            internal uint dbcc_devicetype;
            internal uint dbcc_reserved;
            internal Guid dbcc_classguid;
            internal char[] dbcc_name;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct SP_DEVICE_INTERFACE_DATA
        {
            /// <summary>
            /// Setup API calls require cbSize to hold the size of this structure before the call.
            /// </summary>
            internal uint cbSize;
            internal Guid InterfaceClassGuid;
            internal uint Flags;
            internal uint Reserved;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        internal struct SP_DEVICE_INTERFACE_DETAIL_DATA
        {
            internal uint cbSize;

            /// <summary>
            /// The device path is read as at most 256 UTF-16 characters.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            internal char[] DevicePath;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct SP_DEVINFO_DATA
        {
            internal uint cbSize;
            internal Guid ClassGuid;
            internal uint DevInst;
            internal uint Reserved;
        }

        [DllImport("setupapi.dll", EntryPoint = "SetupDiGetClassDevsW", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern IntPtr SetupDiGetClassDevs(ref Guid ClassGuid, string Enumerator, IntPtr hwndParent, uint Flags);

        [DllImport("setupapi.dll", SetLastError = true)]
        static extern bool SetupDiEnumDeviceInterfaces(IntPtr DeviceInfoSet, IntPtr DeviceInfoData, ref Guid InterfaceClassGuid, uint MemberIndex, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData);

        [DllImport("setupapi.dll", EntryPoint = "SetupDiGetDeviceInterfaceDetailW", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData, ref SP_DEVICE_INTERFACE_DETAIL_DATA DeviceInterfaceDetailData, uint DeviceInterfaceDetailDataSize, out uint RequiredSize, ref SP_DEVINFO_DATA DeviceInfoData);

        [DllImport("setupapi.dll", SetLastError = true)]
        static extern bool SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);

        [DllImport("kernel32.dll", EntryPoint = "CreateFileW", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool WriteFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite, out uint lpNumberOfBytesWritten, IntPtr lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool ReadFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToRead, out uint lpNumberOfBytesRead, IntPtr lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool CloseHandle(IntPtr hObject);

        //klasa interfejsu urzadzen HID, programator jest rozpoznawany po VID i PID w sciezce urzadzenia
        static Guid hidGuid = new Guid("4d1e55b2-f16f-11cf-88cb-001111000030");
        const string programatorId = "vid_04d8&pid_003f";
        const uint DIGCF_PRESENT = 0x02;
        const uint DIGCF_DEVICEINTERFACE = 0x10;

        /// <summary>
        /// Walks the present HID interfaces and returns the device path of the first one whose path
        /// holds the programmer's vendor and product id, or null when none does.
        /// </summary>
        private string Find_programmer()
        {
            string path = null;
            IntPtr devInfo = SetupDiGetClassDevs(ref hidGuid, null, IntPtr.Zero, DIGCF_PRESENT | DIGCF_DEVICEINTERFACE);
            SP_DEVICE_INTERFACE_DATA ifData = new SP_DEVICE_INTERFACE_DATA();
            ifData.cbSize = (uint)Marshal.SizeOf(ifData);

            for (uint i = 0; path == null && SetupDiEnumDeviceInterfaces(devInfo, IntPtr.Zero, ref hidGuid, i, ref ifData); i++)
            {
                SP_DEVICE_INTERFACE_DETAIL_DATA detail = new SP_DEVICE_INTERFACE_DETAIL_DATA();
                // cbSize is the size of the fixed part as Windows counts it, not of the whole buffer.
                detail.cbSize = (IntPtr.Size == 8) ? 8u : 6u;
                SP_DEVINFO_DATA devData = new SP_DEVINFO_DATA();
                devData.cbSize = (uint)Marshal.SizeOf(devData);
                uint required;

                if (SetupDiGetDeviceInterfaceDetail(devInfo, ref ifData, ref detail, (uint)Marshal.SizeOf(detail), out required, ref devData))
                {
                    string devPath = new string(detail.DevicePath).Replace("\0", "");
                    if (devPath.ToLower().Contains(programatorId))
                        path = devPath;
                }
            }

            SetupDiDestroyDeviceInfoList(devInfo);
            return path;
        }

        /// <summary>
        /// Sends gBuffer as one output report (report id 0 and the 64 bytes) and reads the
        /// programmer's answer report, whose byte 1 is 1 when the operation succeeded.
        /// </summary>
        private bool Send_to_programmer(string path, byte[] gBuffer)
        {
            IntPtr handle = CreateFile(path, 0xC0000000, 0x03, IntPtr.Zero, 3, 0, IntPtr.Zero);
            if (handle == new IntPtr(-1))
                return false;

            byte[] report = new byte[65];
            byte[] answer = new byte[65];
            uint count;
            Array.Copy(gBuffer, 0, report, 1, 64);

            bool va = WriteFile(handle, report, 65, out count, IntPtr.Zero)
                && ReadFile(handle, answer, 65, out count, IntPtr.Zero)
                && answer[1] == 1;

            CloseHandle(handle);
            return va;
        }

        /// <summary>
        /// One RcButton per grid row, numbered from 1, with the channels ticked in that row.
        /// </summary>
        internal static List<RcButton> Get_buttons_from_grid(DataGridView grid)
        {
            List<RcButton> buttons = new List<RcButton>();
            for (int i = 0; i < grid.RowCount; i++)
            {
                RcButton button = new RcButton();
                button.btNumber = i + 1;
                for (int c = 1; c <= 4; c++)
                {
                    if (Convert.ToBoolean(grid.Rows[i].Cells[c].Value))
                        button.btChannels.Add(c);
                }
                buttons.Add(button);
            }
            return buttons;
        }

        /// <summary>
        /// Bank 1 is always checked, banks 2 and 3 only when active. Missing data goes to the log
        /// (tablicaSlow 9, then 10-15), a code against the rule to a message box, and a code used
        /// in two banks to the log; nothing is sent then.
        /// </summary>
        private void Program_the_remote()
        {
            if (rc_box.SelectedIndex < 0)
            {
                log_box.AppendText(tablicaSlow[8]);
                return;
            }

            bool[] active = new bool[] { true, bank2_active_box.Checked, bank3_active_box.Checked };
            TextBox[] codes = new TextBox[] { gCode1_box, gCode2_box, gCode3_box };
            List<RcButton>[] buttons = new List<RcButton>[] { Get_buttons_from_grid(config1_grid), Get_buttons_from_grid(config2_grid), Get_buttons_from_grid(config3_grid) };
            string brakuje = "";

            for (int b = 0; b < 3; b++)
            {
                if (active[b])
                {
                    if (!buttons[b].Exists(x => x.btChannels.Count > 0))
                        brakuje += tablicaSlow[10 + 2 * b];
                    if (codes[b].Text == "")
                        brakuje += tablicaSlow[11 + 2 * b];
                }
            }

            if (brakuje != "")
            {
                log_box.AppendText(tablicaSlow[9] + brakuje);
                return;
            }

            for (int b = 0; b < 3; b++)
            {
                if (active[b] && !Sprawdz_kod(codes[b].Text))
                {
                    MessageBox.Show(tablicaSlow[5], tablicaSlow[6]);
                    return;
                }
            }

            for (int b = 0; b < 3; b++)
            {
                for (int c = b + 1; c < 3; c++)
                {
                    if (active[b] && active[c] && codes[b].Text == codes[c].Text)
                    {
                        log_box.AppendText(tablicaSlow[53]);
                        return;
                    }
                }
            }

            Gcode gcode = new Gcode();
            gcode.gRemote = Convert_string_to_rc_type(rc_box.Text);
            gcode.gCode1 = gCode1_box.Text;
            gcode.g1buttons = buttons[0];
            gcode.gc1Assigments = buttons[0].Count;
            if (active[1])
            {
                gcode.gCode2 = gCode2_box.Text;
                gcode.g2buttons = buttons[1];
                gcode.gc2Assigments = buttons[1].Count;
            }
            if (active[2])
            {
                gcode.gCode3 = gCode3_box.Text;
                gcode.g3buttons = buttons[2];
                gcode.gc3Assigments = buttons[2].Count;
            }
            gcode.LoadBuffer();

            Send_gcode(gcode, 7, 18, 20);
        }

        /// <summary>
        /// With no programmer found only tablicaSlow[0] is logged. Otherwise the start of the
        /// operation is logged with the time, the buffer is sent and the answer is logged.
        /// </summary>
        private void Send_gcode(Gcode gcode, int trwa, int udane, int nieudane)
        {
            string path = Find_programmer();
            if (path == null)
            {
                log_box.AppendText(tablicaSlow[0]);
                return;
            }

            log_box.AppendText("[" + DateTime.Now.ToLongTimeString() + tablicaSlow[trwa]);
            log_box.AppendText(Send_to_programmer(path, gcode.gBuffer) ? tablicaSlow[udane] : tablicaSlow[nieudane]);
        }

        private void program_bt_Click(object sender, EventArgs e)
        {
            Program_the_remote();
        }

        private void clear_bt_Click(object sender, EventArgs e)
        {
            if (rc_box.SelectedIndex < 0)
            {
                log_box.AppendText(tablicaSlow[8]);
                return;
            }

            Gcode gcode = new Gcode();
            gcode.gRemote = Convert_string_to_rc_type(rc_box.Text);
            gcode.Set_buffer_for_clearing();

            Send_gcode(gcode, 43, 17, 21);
        }
    }

    [Serializable]
    class Gcode
    {
        public byte[] gBuffer = new byte[64];
        public string gCode1;
        public string gCode2;
        public string gCode3;
        public List<RcButton> g1buttons = new List<RcButton>();
        public List<RcButton> g2buttons = new List<RcButton>();
        public List<RcButton> g3buttons = new List<RcButton>();
        public RcType gRemote;
        public int gc1Assigments;
        public int gc2Assigments;
        public int gc3Assigments;

        /// <summary>
        /// The function assigns to the gBuffer all parameters by used the G code 
        /// </summary>
        public bool LoadBuffer()
        {
            int position = 7; // since there are the other parameters of buffer array to assign
            byte[] code = new byte[2]; // code array consists of part of G code 

            // A fresh zeroed array is needed because Get_channel only ORs bits in, so stale bits
            // from an earlier call would otherwise stay set.
            this.gBuffer = new byte[64];

            this.gBuffer[0] = 0x80;  //0  header
            this.gBuffer[1] = 0x00;  //1  rodzaj transakcji
            this.gBuffer[2] = this.Get_packet_length(gRemote);  //2 dlina pakietu transakcji  
            this.gBuffer[3] = this.Get_packet_size(gRemote); //3 rozmiar pakietu gGCode 
            this.gBuffer[4] = 0x01;

            // offset of sent code
            this.gBuffer[5] = checked((byte)(this.gc1Assigments));
            // Each count must fit in a byte; a negative value or one above 255 throws
            // OverflowException from the checked cast.
            this.gBuffer[6] = checked((byte)(this.gc2Assigments));
            this.gBuffer[7] = checked((byte)(this.gc3Assigments));

            // The two code bytes go at indexes 8 and 9, so position ends at 9 before the buttons
            // are packed.
            if (this.Get_code_byte(this.gCode1, ref code))
            {
                this.gBuffer[++position] = code[0];
                this.gBuffer[++position] = code[1];

            }
            else
                return false;

            for (int i = 0; i < this.g1buttons.Count; i++)
            {
                // Two buttons share each byte after the code: i = 0 and 1 map to position + 1, and
                // i = 2 and 3 to position + 2. With position 9 that is bytes 10 and 11.
                this.Get_channel(ref this.gBuffer[position + ((i+1) / 2 + (i + 1) % 2)], this.g1buttons[i]);
            }
            // Advances past the button bytes, for example by 2 for four buttons and by 2 for three,
            // so the next code starts right after them.
            position += (this.g1buttons.Count + 1) /2;
            
            code = new byte[2];
            if (this.Get_code_byte(this.gCode2, ref code))
            {
                this.gBuffer[++position] = code[0];
                this.gBuffer[++position] = code[1];

            }
            else
                return false;

            for (int i = 0; i < this.g2buttons.Count; i++)
            {
                this.Get_channel(ref this.gBuffer[position + ((i+1) / 2 + (i + 1) % 2)], this.g2buttons[i]);
            }
            position += (this.g2buttons.Count + 1)/2;
      
            code = new byte[2];
            if (this.Get_code_byte(this.gCode3, ref code))
            {
                this.gBuffer[++position] = code[0];
                this.gBuffer[++position] = code[1];

            }
            else
                return false;

            for (int i = 0; i < this.g3buttons.Count; i++)
            {
                this.Get_channel(ref this.gBuffer[position + ((i +1) / 2 + (i + 1) % 2)], this.g3buttons[i]);
            }
            
            return true;
        }
        /// <summary>
        /// The function assigns to the gBuffer all parameters to reset assingment 
        /// </summary>
        public void Set_buffer_for_clearing()
        {
            this.gBuffer =new byte[64];
            
            // Every byte past the header and counts stays 0xFF, so the code and channel area is
            // all ones.
            for (int i = 0; i < 64; i++)
                this.gBuffer[i] = 0xFF;
            
            
            this.gBuffer[0] = 0x80; //0 naglowek
            this.gBuffer[1] = 0x00; //1 rodzaj transakcji
            this.gBuffer[2] = this.Get_packet_length(this.gRemote); //2 dlina pakietu transakcji  
            this.gBuffer[3] = this.Get_packet_size(this.gRemote); //3 rozmiar pakietu gGCode 
            this.gBuffer[4] = 0x01;

            // Zero assignment counts for all three groups.
            this.gBuffer[5] = 0x00;
            this.gBuffer[6] = 0x00;
            this.gBuffer[7] = 0x00;
        }
        /// <summary>
        /// The function gets lenght value depending on remote control type 
        /// </summary>
        /// <param name="rc"> RcType </param>
        public byte Get_packet_length(RcType rc)
        {
            // RcType values other than the three listed keep the default of 16.
            byte packlen = 0x10;
 
            switch (rc)
            {
                case RcType.neo1:
                    packlen = 16;
                    break;
                case RcType.neo2:
                    packlen = 16;
                    break;
                case RcType.mix:
                    packlen = 28;
                    break;
            }

            return packlen;
        }
        /// <summary>
        /// The function gets buffer size depending on remote control type 
        /// </summary>
        /// <param name="rc"> RcType </param>
        public byte Get_packet_size(RcType rc)
        {
            // Returns the same values as Get_packet_length for every RcType.
            byte packsize = 0x10;
          
            switch (rc)
            {
                case RcType.neo1:
                    packsize = 16;
                    break;
                case RcType.neo2:
                    packsize = 16;
                    break;
                case RcType.mix:
                    packsize = 28;
                    break;
            }

            return packsize;
        }
        /// <summary>
        /// The function converts the G code part to the byte assigment value
        /// </summary>
        /// <param name="code"> G code part </param>
        /// <param name="miniBuffer"> output array </param>
        public bool Get_code_byte(string code, ref byte[] miniBuffer)
        {
            try
            {
                // The first two hex digits give the first byte and the rest give the second, so
                // "1A2B" gives 0x1A and 0x2B.
                miniBuffer[0] = Convert.ToByte(code.Substring(0, 2), 16);
                miniBuffer[1] = Convert.ToByte(code.Substring(2), 16);
            }
            catch (Exception)
            {
                // A null, short or non-hex code, or a second part above FF, leaves both bytes at
                // 0xFF.
                miniBuffer[0] = 0xFF;
                miniBuffer[1] = 0xFF;
            }

            return true;
        }
        /// <summary>
        /// The function assigns to byte 1 bit value based on button number 
        /// and corresponding channels
        /// </summary>
        /// <param name="buffer">  byte array</param>
        /// <param name="button"> corresponding buttons and channels </param>
        public void Get_channel(ref byte buffer, RcButton button)
        {
            // Odd button numbers fill the low nibble and even ones the high nibble, so one byte
            // holds an odd and an even button. Channels 1 to 4 map to bits 0 to 3 of that nibble,
            // and other channel numbers are ignored.
            if ((button.btNumber % 2) != 0)
            {
                if (button.btChannels.Contains(1))
                    buffer |= (1 << 0);
                if (button.btChannels.Contains(2))
                    buffer |= (1 << 1);
                if (button.btChannels.Contains(3))
                    buffer |= (1 << 2);
                if (button.btChannels.Contains(4))
                    buffer |= (1 << 3);
            }
            else
            {
                if (button.btChannels.Contains(1))
                    buffer |= (1 << 4);
                if (button.btChannels.Contains(2))
                    buffer |= (1 << 5);
                if (button.btChannels.Contains(3))
                    buffer |= (1 << 6);
                if (button.btChannels.Contains(4))
                    buffer |= (1 << 7);
            }
       }
    }

    [Serializable]
    public class RcButton
    {
        public int btNumber;
        public List<int> btChannels = new List<int>();
    }

    [Serializable]
    public class Profile
    {
        public string gCode;
        public RcType rcType;
        public string profileName;
        public List<RcButton> buttons;
    }

    [Serializable]
    public class ProfileBase
    {
        public List<Profile> profiles = new List<Profile>();
    }

    /// <summary>
    /// A profile base file may name only the types a ProfileBase is made of; any other type stops
    /// the load before an object of it is made.
    /// </summary>
    public class ProfileBaseBinder : SerializationBinder
    {
        static readonly Type[] dozwolone = { typeof(ProfileBase), typeof(List<Profile>), typeof(Profile),
            typeof(RcType), typeof(List<RcButton>), typeof(RcButton), typeof(List<int>) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type typ = Type.GetType(typeName + ", " + assemblyName);
            if (Array.IndexOf(dozwolone, typ) < 0)
                throw new SerializationException(typeName);
            return typ;
        }
    }

    public enum RcType { neo1, neo2, mix, neon, art, easykey, unknow }

    public enum Bank { BANK1, BANK2, BANK3 }

    public enum ProfDbType { NEW, OLD }

    /// <summary>
    /// Saved to settings.dat in main_directory: the language code and the 20-byte SHA1 hash of the
    /// start password (all zeros while none was set).
    /// </summary>
    [Serializable]
    public class Settings
    {
        public string language = "pl";
        public byte[] table = new byte[20];
    }

    public class ODBIORNIK
    {
        public byte[] konfiguracja;
        public string kodGrupy;
        public string opisGrupy;
        public string modelPilota;
        public int indeks;

        public ODBIORNIK()
        {
            // The receiver configuration is a fixed 16 bytes, and the strings start empty so they
            // are never null.
            konfiguracja = new byte[16];
            indeks = 0;
            kodGrupy = "";
            opisGrupy = "";
            modelPilota = "";
        }
    }

}
