// Stand-in for the DT-171H datalogger: plays the logger on standard input and output.
// usage: mono dt171h.exe READINGS_FILE FIRST_TIME INTERVAL_SECONDS
// READINGS_FILE has lines "temperature,humidity" (°C, %RH).
// AA 01 is answered with a real-time frame for the next line (in turn, starting again after the last),
// AA 02 with every line as a stored record, the first at FIRST_TIME (yyyy-MM-ddTHH:mm:ss), then one each INTERVAL_SECONDS.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DT_171H
{
    static class Program
    {
        static void Main(string[] args)
        {
            List<short[]> readings = File.ReadAllLines(args[0])
                .Where(line => line.Trim().Length > 0)
                .Select(line => line.Split(',').Select(v => (short)Math.Round(double.Parse(v, CultureInfo.InvariantCulture) * 10)).ToArray())
                .ToList();
            DateTime first = DateTime.ParseExact(args[1], "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            int interval = int.Parse(args[2]);

            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            int next = 0;
            int previous = -1;
            for (int b = input.ReadByte(); b >= 0; previous = b, b = input.ReadByte())
            {
                List<byte> answer;
                if (previous == 0xAA && b == 0x01)
                {
                    answer = new List<byte> { 0xAA, 0x55, 0x01, 0x00, 0x04 };
                    AddReading(answer, readings[next]);
                    next = (next + 1) % readings.Count;
                }
                else if (previous == 0xAA && b == 0x02)
                {
                    answer = new List<byte> { 0xAA, 0x55, 0x02, (byte)(readings.Count >> 8), (byte)readings.Count,
                        (byte)(first.Year - 2000), (byte)first.Month, (byte)first.Day, (byte)first.Hour, (byte)first.Minute, (byte)first.Second,
                        (byte)(interval >> 8), (byte)interval };
                    readings.ForEach(reading => AddReading(answer, reading));
                }
                else
                {
                    continue;
                }
                answer.Add((byte)answer.Sum(x => x));
                output.Write(answer.ToArray(), 0, answer.Count);
                output.Flush();
            }
        }

        // 温度, 湿度: 有符号16位, 高字节在前
        static void AddReading(List<byte> answer, short[] reading)
        {
            answer.AddRange(new[] { (byte)(reading[0] >> 8), (byte)reading[0], (byte)(reading[1] >> 8), (byte)reading[1] });
        }
    }
}
