// Stand-in for a board's serial bootloader: it speaks STK500 v1, as avrdude's -carduino does, on
// stdin and stdout. socat gives it a serial device:
//   socat PTY,link=/dev/ttyUSB0,raw,echo=0 EXEC:"mono Board.exe 1e950f"
// The argument is the chip's signature, three bytes in hex (1e950f is atmega328p). Its flash
// starts erased (0xFF); page writes go into it and page reads come from it.
using System;
using System.IO;
using System.Text;

namespace Board
{
    static class Program
    {
        const byte Resp_STK_OK = 0x10, Resp_STK_FAILED = 0x11, Resp_STK_UNKNOWN = 0x12;
        const byte Resp_STK_INSYNC = 0x14, Resp_STK_NOSYNC = 0x15, Sync_CRC_EOP = 0x20;

        static readonly Stream input = Console.OpenStandardInput();
        static readonly Stream output = Console.OpenStandardOutput();

        static void Main(string[] args)
        {
            byte[] signature = new byte[3];
            for (int i = 0; i < 3; i++)
                signature[i] = Convert.ToByte(args[0].Substring(i * 2, 2), 16);

            byte[] flash = new byte[0x40000];
            Fill(flash);
            byte[] parameters = new byte[256];
            parameters[0x80] = 2;   // hardware version
            parameters[0x81] = 4;   // software major
            parameters[0x82] = 4;   // software minor
            int address = 0;        // in words for flash

            while (true)
            {
                int length;
                switch (Next())
                {
                    case 0x30:  // get sync
                    case 0x50:  // enter programming mode
                    case 0x51:  // leave programming mode
                        Answer(Resp_STK_OK);
                        break;
                    case 0x31:  // sign on
                        Answer(Resp_STK_OK, Encoding.ASCII.GetBytes("AVR STK"));
                        break;
                    case 0x40:  // set parameter
                        int parameter = Next();
                        parameters[parameter] = (byte)Next();
                        Answer(Resp_STK_OK);
                        break;
                    case 0x41:  // get parameter
                        Answer(Resp_STK_OK, parameters[Next()]);
                        break;
                    case 0x42:  // device settings
                        Read(20);
                        Answer(Resp_STK_OK);
                        break;
                    case 0x45:  // extended device settings: the count includes itself
                        Read(Next() - 1);
                        Answer(Resp_STK_OK);
                        break;
                    case 0x55:  // load address, low byte first
                        address = Next();
                        address |= Next() << 8;
                        Answer(Resp_STK_OK);
                        break;
                    case 0x56:  // universal: signature read and chip erase; other commands read 0
                        byte[] command = Read(4);
                        if (command[0] == 0xAC && command[1] == 0x80)
                            Fill(flash);
                        Answer(Resp_STK_OK, command[0] == 0x30 && command[2] < 3 ? signature[command[2]] : (byte)0);
                        break;
                    case 0x64:  // program page: length high byte first, memory type, data
                        length = Next() << 8;
                        length |= Next();
                        bool isFlash = Next() == 'F';
                        byte[] data = Read(length);
                        if (isFlash)
                            Array.Copy(data, 0, flash, address * 2, length);
                        Answer(isFlash ? Resp_STK_OK : Resp_STK_FAILED);
                        break;
                    case 0x74:  // read page
                        length = Next() << 8;
                        length |= Next();
                        if (Next() != 'F')
                        {
                            Answer(Resp_STK_FAILED);
                            break;
                        }
                        byte[] page = new byte[length];
                        Array.Copy(flash, address * 2, page, 0, length);
                        Answer(Resp_STK_OK, page);
                        break;
                    case 0x75:  // read signature
                        Answer(Resp_STK_OK, signature);
                        break;
                    default:
                        Write(Next() == Sync_CRC_EOP ? Resp_STK_UNKNOWN : Resp_STK_NOSYNC);
                        break;
                }
            }
        }

        static void Fill(byte[] memory)
        {
            for (int i = 0; i < memory.Length; i++)
                memory[i] = 0xFF;
        }

        /// <summary>
        /// Every command ends with Sync_CRC_EOP; without it the answer is Resp_STK_NOSYNC alone.
        /// </summary>
        static void Answer(byte status, params byte[] data)
        {
            if (Next() != Sync_CRC_EOP)
            {
                Write(Resp_STK_NOSYNC);
                return;
            }
            Write(Resp_STK_INSYNC);
            Write(data);
            Write(status);
        }

        static int Next()
        {
            int b = input.ReadByte();
            if (b < 0)
                Environment.Exit(0);
            return b;
        }

        static byte[] Read(int count)
        {
            byte[] bytes = new byte[count];
            for (int i = 0; i < count; i++)
                bytes[i] = (byte)Next();
            return bytes;
        }

        static void Write(params byte[] bytes)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }
    }
}
