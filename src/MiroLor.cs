using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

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
            bool va = true;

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
            // Advances past the button bytes, for example by 2 for four buttons, so the next code
            // starts right after them.
            position += this.g1buttons.Count /2;
            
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
            position += this.g2buttons.Count/2;
      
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
            
            return va;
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
            bool va = true;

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

            return va;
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

    public class ODBIORNIK
    {
        public byte[] konfiguracja;
        public string kodGrupy;
        public string opisGrupy;
        public string modelPilota;
        public int indeks;

        public ODBIORNIK() : base()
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
