/*
 * Checks realtime frames from the logger and decodes two-byte readings. A frame passes only if it
 * is 10 bytes long, has the fixed five-byte header, and its last byte equals the wrapping byte sum
 * of the first nine.
 */
using System;

namespace DT_171H.Protocal
{
    // DT-171H 通讯协议
    public class dt171protocal
    {
        // 实时数据帧: AA 55 01 00 04, 温度(2), 湿度(2), 校验和
        public static bool hexStringIsCorrectRealData(byte[] data)
        {
            if (data == null || data.Length != 10)
            {
                return false;
            }
            if (data[0] != 0xAA || data[1] != 0x55 || data[2] != 0x01 || data[3] != 0x00 || data[4] != 0x04)
            {
                return false;
            }
            byte sum = 0;
            for (int i = 0; i < 9; i++)
            {
                sum += data[i];
            }
            return sum == data[9];
        }

        // 有符号16位, 高字节在前, 单位 0.1
        public static double getRealDataTemp(byte high, byte low)
        {
            // The cast to short makes the value signed. For example, 0xFF 0xF6 is -10, which gives
            // -1.0.
            return (short)((high << 8) | low) / 10.0;
        }
    }
}
