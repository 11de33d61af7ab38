/*
 * Static helpers for a device data tool. They give access to a shared USB connection, convert
 * between integers, dates and big-endian or BCD bytes, and compute and check a CRC-16. They also
 * keep a color palette in colors.txt beside the executable, and read and write tab-separated
 * channel data files. On the file path, LoadData reads a file and hands its rows to
 * AnalyseChannels, which yields one ChannelModel per channel per row; GetDicChannelData groups
 * those by channel id, and GetDataString writes them back as rows. GetDataList and the two
 * Set…ViewModel methods copy readings into view model properties Value1 to Value128, with 1000000
 * as the marker for a missing reading throughout.
 */
using System;
using System.IO;
using Comm;
using Configs;
using System.IO.Ports;
using System.Linq;
using Exceptions;
using System.Collections.Generic;
using Models.CommModels;
using System.Text;
using Newtonsoft.Json;
using Models.ViewModels;
using System.Reflection;
using System.Windows.Media;
using System.Security.Cryptography;
using MultiLang;

namespace Helpers
{
    /// <summary>
    /// Holds no state of its own; the shared state it touches is the CommFactory&lt;USB&gt;
    /// instance and the UserConfigHelper&lt;UserConfig&gt; configuration instance.
    /// </summary>
    public class UtilHelper
    {
        /// <summary>
        /// usb单实例
        /// </summary>
        public static IComm Device
        {
            // Asks the factory on every read instead of caching here, so after DestroyComm the
            // next read reflects whatever the factory then holds.
            get { return CommFactory<USB>.Instance; }
        }

        /// <summary>
        /// 释放USB资源
        /// </summary>
        public static void DestroyComm()
        {
            // Reading Device goes through the factory getter; when it yields null there is nothing
            // to release and the factory is not called.
            if (Device == null)
                return;
            CommFactory<USB>.DestroyComm();
        }

        /// <summary>
        /// 获取应用程序路径
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentDirectory()
        {
            // BaseDirectory is the folder the application was loaded from, independent of the
            // process working directory.
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            // Forward slashes become backslashes and all trailing backslashes are trimmed before
            // exactly one is appended, e.g. "C:/app/" and "C:\app" both become "C:\app\", so
            // callers can append a file name directly.
            directory = directory.Replace("/","\\").TrimEnd('\\') + "\\";
            return directory;
        }

        /// <summary>
        /// 获取所有COM列表
        /// </summary>
        /// <returns></returns>
        public static List<string> GetCommList()
        {
            // Names come from the serial ports the system currently reports, in the order the
            // framework returns them; an empty list means no ports.
            string[] commArray = SerialPort.GetPortNames();
            return commArray.ToList();
        }

        /// <summary>
        /// Packs a date into seven BCD bytes: century, two-digit year, month, day, hour, minute,
        /// second. For 2023-05-07 14:30:09 the text is "20230507143009" and the bytes are 0x20 0x23
        /// 0x05 0x07 0x14 0x30 0x09. HH gives the 24-hour clock.
        /// </summary>
        public static List<byte> GetBcdDate(DateTime dt)
        {
            string datestring = dt.ToString("yyyyMMddHHmmss");
            var bs = new List<byte>();
            bs.Add(GetBcdByte(datestring.Substring(0,2)));
            bs.Add(GetBcdByte(datestring.Substring(2, 2)));
            bs.Add(GetBcdByte(datestring.Substring(4, 2)));
            bs.Add(GetBcdByte(datestring.Substring(6, 2)));
            bs.Add(GetBcdByte(datestring.Substring(8, 2)));
            bs.Add(GetBcdByte(datestring.Substring(10, 2)));
            bs.Add(GetBcdByte(datestring.Substring(12, 2)));
            return bs;
        }

        /// <summary>
        /// Writes the year as two big-endian bytes, then month, day, hour, minute and second as one
        /// plain binary byte each, seven bytes in all; 2023 (0x07E7) gives 07 E7.
        /// </summary>
        public static List<byte> GetDateBytes(DateTime dt)
        {
            List<byte> yearBs = new List<byte>();
            yearBs.AddRange(BitConverter.GetBytes((ushort)dt.Year));
            // GetBytes follows machine order, so on little-endian hosts the list is reversed in
            // place to put the high byte first.
            if (BitConverter.IsLittleEndian)
                yearBs.Reverse();

            var list = new List<byte>();
            list.AddRange(yearBs);
            list.Add((byte)dt.Month);
            list.Add((byte)dt.Day);
            list.Add((byte)dt.Hour);
            list.Add((byte)dt.Minute);
            list.Add((byte)dt.Second);
            return list;
        }

        /// <summary>
        /// Reading the two decimal digits as hexadecimal puts each digit in its own nibble, which
        /// is BCD: "59" becomes 0x59. Characters other than hex digits throw FormatException.
        /// </summary>
        public static byte GetBcdByte(string str)
        {
            return Convert.ToByte(str, 16);
        }

        /// <summary>
        /// Inverse of GetBcdByte. BitConverter.ToString renders one byte as two uppercase hex
        /// digits, e.g. 0x59 as "59", which is then parsed as decimal 59. A byte with a nibble
        /// above 9, such as 0x3A, renders as "3A" and makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public static int BcdByteToInt(byte b)
        {
            var list = new List<byte>() { b };
            string s = BitConverter.ToString(list.ToArray(),0);
            return Convert.ToInt32(s);
        }

        /// <summary>
        /// CRC-16 with start value 0xFFFF and the reflected polynomial 0xA001, the same computation
        /// Modbus RTU uses. The result is returned high byte first; for the ASCII bytes of
        /// "123456789" the CRC is 0x4B37, returned as {0x4B, 0x37}.
        /// </summary>
        public static byte[] CRC16(byte[] data)
        {
            int len = data.Length;
            // An empty array skips the calculation and yields {0, 0} rather than the start value
            // 0xFFFF.
            if (len > 0)
            {
                ushort crc = 0xFFFF;

                for (int i = 0; i < len; i++)
                {
                    // Each data byte is XORed into the low byte of the register before its eight
                    // shift steps.
                    crc = (ushort)(crc ^ (data[i]));
                    for (int j = 0; j < 8; j++)
                    {
                        // Shift right one bit; when the bit shifted out was 1, XOR in the
                        // polynomial. Eight steps consume one byte.
                        crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                    }
                }
                byte hi = (byte)((crc & 0xFF00) >> 8);  //高位置
                byte lo = (byte)(crc & 0x00FF);         //低位置
                return new byte[] { hi, lo };
            }
            return new byte[] { 0, 0 };
        }

        /// <summary>
        /// Parses hexadecimal text as a signed 16-bit value, so "00FF" gives 255 and "FFFF" gives
        /// -1 as two's complement; more than four hex digits overflow.
        /// </summary>
        public static Int16 StringToInt16(string str)
        {
            Int16 addr = Convert.ToInt16(str, 16);
            return addr;
        }

        /// <summary>
        /// Reads a big-endian 16-bit value, e.g. {00, 0A} gives 10 and {FF, FE} gives -2. On
        /// little-endian hosts the bytes are reversed into a new array, so the caller's array is
        /// left unchanged. Exactly two bytes are expected: there a longer array yields its last two
        /// bytes, and fewer than two throws.
        /// </summary>
        public static Int16 BytesToInt16(byte[] bs)
        {
            //数值为10 则数组为 00 0A
            if (BitConverter.IsLittleEndian)
                bs = bs.Reverse().ToArray();
            return BitConverter.ToInt16(bs, 0);
        }

        /// <summary>
        /// Unsigned counterpart of BytesToInt16 with the same byte order and length rules, so {FF,
        /// FE} gives 65534.
        /// </summary>
        public static UInt16 BytesToUInt16(byte[] bs)
        {
            //数值为10 则数组为 00 0A
            if (BitConverter.IsLittleEndian)
                bs = bs.Reverse().ToArray();

            return BitConverter.ToUInt16(bs, 0);
        }

        /// <summary>
        /// Produces two big-endian bytes, the inverse of BytesToInt16: -2 gives FF FE and 10 gives
        /// 00 0A.
        /// </summary>
        public static List<byte> Int16ToBytes(Int16 val)
        {
            var bs = BitConverter.GetBytes(val);
            if (BitConverter.IsLittleEndian)
                bs = bs.Reverse().ToArray();
            return bs.ToList();
        }

        /// <summary>
        /// Unsigned counterpart of Int16ToBytes: 65534 gives FF FE.
        /// </summary>
        public static List<byte> UInt16ToBytes(UInt16 val)
        {
            var bs = BitConverter.GetBytes(val);
            if (BitConverter.IsLittleEndian)
                bs = bs.Reverse().ToArray();
            return bs.ToList();
        }

        /// <summary>
        /// Compares length first, then element by element, returning at the first difference. Two
        /// empty arrays are equal, and a null argument throws on the Length access.
        /// </summary>
        public static bool BytesEquals(byte[] bs1,byte[] bs2)
        {
            if (bs1.Length != bs2.Length)
                return false;
            for (int i = 0; i < bs1.Length; i++)
            {
                if (bs1[i] != bs2[i])
                    return false;
            }
            return true;
        }


        /// <summary>
        /// 校验码验证
        /// </summary>
        /// <param name="bs"></param>
        /// <param name="crc"></param>
        /// <returns></returns>
        public static bool CheckCrc(byte[] bs, byte[] crc)
        {
            // Recomputes the CRC over the payload and compares it with the given bytes, which must
            // be in the same high-then-low order CRC16 returns.
            byte[] bs2 = CRC16(bs);
            bool result = BytesEquals(bs2, crc);
            return result;
        }


        /// <summary>
        ///  判断OTG是否已连接
        /// </summary>
        public static bool IsDeviceReady()
        {
            // Any exception from obtaining the device or reading IsConnected, including a null
            // device, is reported as not connected instead of being raised.
            try
            {
                var comm = UtilHelper.Device;
                if (!comm.IsConnected)
                    return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// 用于清除被添加的事件。
        /// </summary>
        /// <param name="objectHasEvents">拥有事件的对象。</param>
        /// <param name="eventName">事件名称。</param>
        public static void ClearAllEvents(object objectHasEvents, string eventName = "")
        {
            // A null target throws a CustomException whose message is looked up through MultiLang.
            if (objectHasEvents == null) throw new Exceptions.CustomException(MultiLang.MultiLangGloble.GetString("Text_EmptyObject"));
            // Instance events of any visibility are listed, including those inherited from base
            // types.
            EventInfo[] events = objectHasEvents.GetType().GetEvents(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (events == null || events.Length < 1) return;
            for (int i = 0; i < events.Length; i++)
            {
                //获取对象的类型的字段，这些字段对应着每个事件。
                var eventInfo = events[i];

                // A field-like event keeps its delegate in a field with the event's own name. That
                // field is looked up on the declaring type because a derived type's GetField does
                // not return a base type's private fields. Events with custom add/remove accessors
                // have no such field and are skipped.
                FieldInfo eventField = eventInfo.DeclaringType.GetField(eventInfo.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (eventField == null) continue;

                //清空事件
                if (string.IsNullOrEmpty(eventName))
                {
                    // Empty eventName: every event's backing field is set to null, which removes
                    // all of its subscribers.
                    eventField.SetValue(objectHasEvents, null);
                    continue;
                }                
                else if (eventInfo.Name == eventName)
                {
                    if (eventField != null)
                    {
                        eventField.SetValue(objectHasEvents, null);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Returns a value from min up to but excluding max. A new generator seeded from a fresh
        /// GUID's hash is used on every call, so calls in quick succession do not share a seed. min
        /// greater than max throws.
        /// </summary>
        public static int GetRandom(int min = 0, int max = 10000)
        {
            long tick = Guid.NewGuid().GetHashCode();
            Random ran = new Random((int)tick);
            int rm = ran.Next(min, max);
            return rm;
        }

        /// <summary>
        /// Removes leading zero bytes from the list in place, e.g. {0, 0, 5, 0} becomes {5, 0}; an
        /// all-zero list ends empty, and null or empty returns at once.
        /// </summary>
        public static void TrimLeftByteArray(List<byte> src)
        {
            if (src == null || src.Count == 0)
                return;
            while (true)
            {
                if (src.Count == 0)
                    return;
                if (src[0] == 0)
                    src.RemoveAt(0);
                else
                    return;
            }
        }
        

        /// <summary>  
        /// 去除首尾指定元素
        /// </summary>  
        /// <param name="bs">元素数组</param>  
        /// <param name="b">要去除的元素</param>  
        /// <returns></returns>  
        public static IEnumerable<byte> TrimBytes(IEnumerable<byte> bs, byte b)
        {
            // Works on a copy, so the caller's sequence is never modified.
            List<byte> newBs = bs.ToList();
            // Each pass removes at most one byte, preferring the front, and the loop ends on the
            // first pass where neither end matches. With b = 0xFF, {FF, 01, FF, FF} becomes {01},
            // and a sequence made only of b ends empty.
            while (newBs.Any())
            {
                byte first = newBs.First();
                byte last = newBs.Last();
                bool trimed = false;
                if (first == b)
                {
                    newBs.RemoveAt(0);
                    trimed = true;
                }
                else if (last == b)
                {
                    newBs.RemoveAt(newBs.Count - 1);
                    trimed = true;
                }
                if (!trimed)
                {
                    break;
                }
            }
            return newBs;
        }


        /// <summary>
        /// True only when every byte is 0xFF; an empty sequence also yields true because no byte
        /// contradicts it.
        /// </summary>
        public static bool IsInvalidBytes(IEnumerable<byte> bs)
        {
            foreach (var b in bs)
            {
                if (b != 0xff)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the palette stored in colors.txt when that file exists. Otherwise it generates
        /// cnt distinct random colors plus Transparent and saves them there, so later calls get the
        /// same palette. A stored palette is returned as is, whatever its length, regardless of
        /// cnt.
        /// </summary>
        public static List<Color> GetColorList(int cnt = 128)
        {
            var colorsFile = Path.Combine(GetCurrentDirectory(), "colors.txt");
            try
            {
                if (File.Exists(colorsFile))
                {
                    // FileShare.ReadWrite lets the file be read while another handle has it open
                    // for writing.
                    FileStream stream = new FileStream(colorsFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    StreamReader reader = new StreamReader(stream);
                    string str = reader.ReadToEnd();
                    reader.Close();
                    reader.Dispose();
                    stream.Close();
                    stream.Dispose();

                    // A file holding the JSON literal null yields null here, and that null is
                    // returned to the caller.
                    var controlColors = JsonConvert.DeserializeObject<List<Color>>(str);
                    return controlColors;
                }
            }
            catch { }
            var cs = new List<Color>();
            while (cs.Count < cnt) //生成128种颜色随机值
            {
                // GetRandom gives 255 to 9999 and the byte cast keeps only the low eight bits,
                // e.g. 300 becomes 44, so each component can land anywhere from 0 to 255.
                byte r = (byte)GetRandom(255, 10000);
                byte g = (byte)GetRandom(255, 10000);
                byte b = (byte)GetRandom(255, 10000);
                Color color = Color.FromRgb(r, g, b);
                // A color already in the list is drawn again rather than added, so the loop ends
                // only once cnt distinct RGB triples exist.
                if (cs.Any(x => x.R == r && x.G == g && x.B == b))
                    continue;
                cs.Add(color);
            }
            // Transparent is appended after the random colors, so the saved list holds cnt + 1
            // entries, 129 by default.
            cs.Add(Colors.Transparent);
            string s = JsonConvert.SerializeObject(cs);
            string file = Path.Combine(GetCurrentDirectory(), "colors.txt");
            // FileMode.Create truncates any existing file. This write is outside the try block, so
            // an I/O failure here propagates to the caller.
            FileStream stream2 = new FileStream(colorsFile, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            StreamWriter reader2 = new StreamWriter(stream2);
            reader2.Write(s);
            reader2.Close();
            reader2.Dispose();
            stream2.Close();
            stream2.Dispose();
            return cs;
        }

        /// <summary>
        /// Overwrites colors.txt with the given list as JSON, the same file and format GetColorList
        /// reads back.
        /// </summary>
        public static void SaveColors(List<Color> colors)
        {
            string s = JsonConvert.SerializeObject(colors);
            string file = Path.Combine(GetCurrentDirectory(), "colors.txt");
            FileStream stream2 = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            StreamWriter reader2 = new StreamWriter(stream2);
            reader2.Write(s);
            reader2.Close();
            reader2.Dispose();
            stream2.Close();
            stream2.Dispose();
        }

        /// <summary>
        /// Reads the Type of channels 0 to 127 from the user configuration; a configuration with
        /// fewer than 128 channels makes the indexer throw.
        /// </summary>
        public static List<int> GetTypeList()
        {
            List<int> types = new List<int>();
            for (int i = 0; i < 128; i++)
            {
                int t = UserConfigHelper<UserConfig>.Instance.Channel.Channels[i].Type;
                types.Add(t);
            }
            return types;
        }

        /// <summary>
        /// Builds the tab-separated lines of a data file. The first line holds fendu and unit, the
        /// second is a header with localized number, date and time titles followed by "ch" plus
        /// each key, and then one row follows per sample index, starting at 0. LoadData reads this
        /// layout back: it takes the device and unit types from the first line and skips the
        /// header.
        /// </summary>
        public static List<string> GetDataString(Dictionary<int, List<ChannelModel>> dic, string fendu, string unit)
        {
            List<string> rs = new List<string>();
            rs.Add(string.Format("{0}\t{1}\t",fendu,unit));
            string title = MultiLang.MultiLangGloble.GetString("Enum_TimeLineTypes_Number") + "\t";
            title += MultiLang.MultiLangGloble.GetString("Enum_TimeLineTypes_Date") + "\t"; 
            title += MultiLang.MultiLangGloble.GetString("Enum_TimeLineTypes_Time") + "\t"; 
            foreach (var item in dic.Keys)
            {
                title += "ch" + item.ToString() + "\t";
            }
            rs.Add(title);
            // Only channels with samples count toward maxnum. If every list is empty, Max throws
            // InvalidOperationException.
            var times = dic.Where(x => x.Value.Count > 0).Select(x => x.Key).ToList();
            int maxnum = times.Max();
            var vs = dic.Values.Where(x => x.Count > 0).ToList();
            // maxrow is the highest Number in any list; after GetDicChannelData renumbers each
            // list 1..count, this equals the longest list's length.
            int maxrow = vs.Select(x => x.Select(y => y.Number).Max()).Max();
            for (int i = 0; i < maxrow; i++)
            {
                string row = i.ToString() + "\t";
                // A row's date and time come from the first channel that has an entry at index i;
                // with the numbering from GetDicChannelData such a channel exists for every i
                // below maxrow.
                var item1 = dic.Values.First(x => x.Count > i)[i];
                row = row + item1.DateTime.ToString("yyyy-MM-dd") + "\t";
                row = row + item1.DateTime.ToString("HH:mm:ss") + "\t";
                // Columns run over keys 1 to maxnum, so every key in that range must exist in the
                // dictionary, which GetDicChannelData ensures by adding empty lists for absent
                // ids.
                for (int j = 1; j <= maxnum; j++)
                {
                    // A channel shorter than the current row contributes N/A instead of throwing.
                    var item2 = dic[j].Count > i ? dic[j][i] : null;
                    string val = "N/A";
                    // The 1000000 marker also prints N/A; other values get two decimals in the
                    // current culture, e.g. 23.456 becomes "23.46".
                    if (item2 != null && item2.Value != 1000000)
                        val = item2.Value.ToString("F2");
                    row = row + val + "\t";
                }
                rs.Add(row);
            }
            return rs;
        }

        /// <summary>
        /// Groups DataList by ChannelId into keys 1 to the highest id, adding an empty list for
        /// each absent id so every key in that range exists. An empty DataList makes Max throw, and
        /// ids below 1 are left out.
        /// </summary>
        public static Dictionary<int, List<ChannelModel>> GetDicChannelData(CurrentDataModel model)
        {
            Dictionary<int, List<ChannelModel>> dic = new Dictionary<int, List<ChannelModel>>();
            short maxnum = model.DataList.Select(x => x.ChannelId).Max();
            for (int i = 1; i <= maxnum; i++)
            {
                List<ChannelModel> temp = model.DataList.Where(x => x.ChannelId == i).ToList();
                dic.Add(i, temp);
            }
            // Each channel is sorted by Number and renumbered 1..count. The ChannelModel objects
            // are changed in place, so model.DataList sees the new numbers too. Example: numbers
            // 5, 2, 9 sort to 2, 5, 9 and become 1, 2, 3.
            for (int i = 1; i <= dic.Keys.Max(); i++)
            {
                int max = dic[i].Count;
                dic[i] = dic[i].OrderBy(x => x.Number).ToList();
                for (int j = 0; j < max; j++)
                {
                    dic[i][j].Number = j + 1;
                }
            }
            return dic;
        }

        /// <summary>
        /// Parses a file in the layout GetDataString writes and returns null when it has fewer than
        /// three lines. Format errors on the first line, such as a missing second field or a
        /// non-numeric type, throw instead.
        /// </summary>
        public static CurrentDataModel LoadData(string filename)
        {
            var lines = new List<string>();
            FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // Encoding.Default is the system's default code page, so the file must be written in
            // that encoding for the unit text to decode correctly.
            StreamReader reader = new StreamReader(stream, Encoding.Default);
            string str = reader.ReadLine();
            // Reading stops at the first empty line as well as at end of file, so anything after a
            // blank line is ignored.
            while (!string.IsNullOrEmpty(str))
            {
                lines.Add(str);
                str = reader.ReadLine();
            }
            stream.Close();
            stream.Dispose();
            if (lines == null || lines.Count < 3)
                return null;
            str = lines[0];
            var temp1 = str.Split(new string[] { "\t"}.ToList().ToArray(),StringSplitOptions.RemoveEmptyEntries).ToList();
            string viewtype = temp1[0];
            // The device type is the last two characters of the first field with a leading minus
            // removed: a field ending "-2" gives 2 and one ending "12" gives 12.
            viewtype = viewtype.Substring(viewtype.Length - 2);
            if (viewtype.StartsWith("-"))
                viewtype = viewtype.Substring(1);
            int deviceType = int.Parse(viewtype);  // -2 温度  -3  湿度
            string unittype = temp1[1];  // -1  ℉
            // A one-character unit field such as "%" is kept whole, because taking two characters
            // would fail.
            if (unittype.Length >= 2)
                unittype = unittype.Substring(unittype.Length - 2);
            else
                unittype = unittype.Substring(unittype.Length - 1);
            int unitNum = 1;  // 1 ℃    2  ℉    9 % 
            // A unit ending in a minus and a digit gives that digit, "-2" gives 2; "%" maps to 9;
            // anything else keeps the default of 1.
            if(unittype.StartsWith("-"))
            {
                unittype = unittype.Substring(1);
                unitNum = int.Parse(unittype);
            }
            else if (unittype == "%")
            {
                unitNum = 9;
            }
            var data = new CurrentDataModel();
            data.DeviceType = deviceType;
            data.UnitType = unitNum;
            // Drops the type line and the header line so AnalyseChannels sees only data rows.
            lines.RemoveRange(0, 2);
            var list = AnalyseChannels(lines);
            data.DataList = list;
            return data;
        }

        /// <summary>
        /// Turns data rows into ChannelModel entries. Each row is split on tabs; field 0 is
        /// ignored, fields 1 and 2 form the timestamp, and the remaining fields are channel values
        /// assigned ids 1, 2, 3 in order. Every entry from one row shares that row's Number.
        /// </summary>
        public static List<ChannelModel> AnalyseChannels(List<string> lines)
        {
            var list = new List<ChannelModel>();
            int num = 1;
            foreach (var line in lines)
            {
                try
                {
                    // RemoveEmptyEntries drops empty cells, so an empty cell between two values
                    // gives every later value a channel id one lower.
                    var temp = line.Split(new string[] { "\t" }.ToList().ToArray(), StringSplitOptions.RemoveEmptyEntries).ToList();
                    string dt = temp[1] + " " + temp[2];  //日期时间
                    DateTime time = DateTime.Parse(dt);
                    temp.RemoveRange(0, 3);
                    // A row whose channel cells are all N/A is skipped without using up a Number,
                    // so later rows keep consecutive numbers.
                    if (temp.All(x => x.ToUpper() == "N/A"))
                    {
                        continue;
                    }
                    short chid = 1;
                    foreach (var str in temp)
                    {
                        // N/A or unparsable text becomes the 1000000 marker that the formatting
                        // methods print as N/A or blank.
                        decimal val = 1000000;
                        if (str.ToUpper() != "N/A")
                        {
                            decimal s;
                            if (decimal.TryParse(str, out s))
                                val = s;
                        }
                        list.Add(new ChannelModel() { ChannelId = chid++, Number = num, DateTime = time, Value = val });
                    }
                    num++;
                }
                catch (Exception)
                {
                }
            }
            // An empty list gives 0 and the cleanup loop does not run.
            short maxch = list.Any() ? list.Max(x => x.ChannelId) : (short)0;
            for (int i = 1; i <= maxch; i++)
            {
                var temp = list.Where(x => x.ChannelId == i).ToList();
                // A channel whose every value is the marker is removed entirely. Its id is not
                // reused, so the remaining ids may have gaps, which GetDicChannelData later fills
                // with empty lists.
                if (temp.All(x => x.Value == 1000000))
                    list = list.Where(x => x.ChannelId != i).ToList();
            }
            return list;
        }


        /// <summary>
        /// Uses a Data folder under the application directory, creates it when absent, stores the
        /// path in the user configuration's File.Folder and returns it.
        /// </summary>
        public static string SetDefaultFolder()
        {
            var folder = GetCurrentDirectory();
            folder = Path.Combine(folder, "Data");
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            UserConfigHelper<UserConfig>.Instance.File.Folder = folder;
            return folder;
        }

        /// <summary>
        /// Sets every writable public property whose name matches exactly, case included. No match
        /// is a silent no-op, and a value of the wrong type makes SetValue throw.
        /// </summary>
        public static void SetInstancePropertyValue(object model, string propertyname, object value)
        {
            PropertyInfo[] propertyinfos = model.GetType().GetProperties();
            foreach (var item in propertyinfos)
            {
                if (!item.CanWrite)
                {//判断属性是否可写
                    continue;
                }
                if (item.Name != propertyname)
                {
                    continue;
                }
                item.SetValue(model, value); // 赋值
            }
        }

        /// <summary>
        /// Case-insensitive variant that stops after the first matching property.
        /// </summary>
        public static void SetInstancePropValue(object instance, string propname, object value)
        {
            System.Reflection.PropertyInfo[] properties = instance.GetType().GetProperties();
            foreach (PropertyInfo item in properties)
            {
                // Only properties that are neither readable nor writable are skipped. A readable
                // but not writable property still passes, and matching one makes SetValue throw.
                if (!item.CanRead && !item.CanWrite)
                {
                    continue;
                }
                if (item.Name.ToLower() != propname.ToLower())
                {
                    continue;
                }
                item.SetValue(instance, value);  //传入实例，和该属性的值
                break;
            }
        }

        /// <summary>
        /// Writes the raw decimal, including the 1000000 marker, into the property for channel 1 to
        /// 128; any other id leaves the model unchanged.
        /// </summary>
        public static void SetDeviceDataViewModel(DeviceDataViewModel model, int channelId, decimal dec)
        {
            switch (channelId)
            {
                case 1:
                    model.Value1 = dec;
                    break;
                case 2:
                    model.Value2 = dec;
                    break;
                case 3:
                    model.Value3 = dec;
                    break;
                case 4:
                    model.Value4 = dec;
                    break;
                case 5:
                    model.Value5 = dec;
                    break;
                case 6:
                    model.Value6 = dec;
                    break;
                case 7:
                    model.Value7 = dec;
                    break;
                case 8:
                    model.Value8 = dec;
                    break;
                case 9:
                    model.Value9 = dec;
                    break;
                case 10:
                    model.Value10 = dec;
                    break;
                case 11:
                    model.Value11 = dec;
                    break;
                case 12:
                    model.Value12 = dec;
                    break;
                case 13:
                    model.Value13 = dec;
                    break;
                case 14:
                    model.Value14 = dec;
                    break;
                case 15:
                    model.Value15 = dec;
                    break;
                case 16:
                    model.Value16 = dec;
                    break;
                case 17:
                    model.Value17 = dec;
                    break;
                case 18:
                    model.Value18 = dec;
                    break;
                case 19:
                    model.Value19 = dec;
                    break;
                case 20:
                    model.Value20 = dec;
                    break;
                case 21:
                    model.Value21 = dec;
                    break;
                case 22:
                    model.Value22 = dec;
                    break;
                case 23:
                    model.Value23 = dec;
                    break;
                case 24:
                    model.Value24 = dec;
                    break;
                case 25:
                    model.Value25 = dec;
                    break;
                case 26:
                    model.Value26 = dec;
                    break;
                case 27:
                    model.Value27 = dec;
                    break;
                case 28:
                    model.Value28 = dec;
                    break;
                case 29:
                    model.Value29 = dec;
                    break;
                case 30:
                    model.Value30 = dec;
                    break;
                case 31:
                    model.Value31 = dec;
                    break;
                case 32:
                    model.Value32 = dec;
                    break;
                case 33:
                    model.Value33 = dec;
                    break;
                case 34:
                    model.Value34 = dec;
                    break;
                case 35:
                    model.Value35 = dec;
                    break;
                case 36:
                    model.Value36 = dec;
                    break;
                case 37:
                    model.Value37 = dec;
                    break;
                case 38:
                    model.Value38 = dec;
                    break;
                case 39:
                    model.Value39 = dec;
                    break;
                case 40:
                    model.Value40 = dec;
                    break;
                case 41:
                    model.Value41 = dec;
                    break;
                case 42:
                    model.Value42 = dec;
                    break;
                case 43:
                    model.Value43 = dec;
                    break;
                case 44:
                    model.Value44 = dec;
                    break;
                case 45:
                    model.Value45 = dec;
                    break;
                case 46:
                    model.Value46 = dec;
                    break;
                case 47:
                    model.Value47 = dec;
                    break;
                case 48:
                    model.Value48 = dec;
                    break;
                case 49:
                    model.Value49 = dec;
                    break;
                case 50:
                    model.Value50 = dec;
                    break;
                case 51:
                    model.Value51 = dec;
                    break;
                case 52:
                    model.Value52 = dec;
                    break;
                case 53:
                    model.Value53 = dec;
                    break;
                case 54:
                    model.Value54 = dec;
                    break;
                case 55:
                    model.Value55 = dec;
                    break;
                case 56:
                    model.Value56 = dec;
                    break;
                case 57:
                    model.Value57 = dec;
                    break;
                case 58:
                    model.Value58 = dec;
                    break;
                case 59:
                    model.Value59 = dec;
                    break;
                case 60:
                    model.Value60 = dec;
                    break;
                case 61:
                    model.Value61 = dec;
                    break;
                case 62:
                    model.Value62 = dec;
                    break;
                case 63:
                    model.Value63 = dec;
                    break;
                case 64:
                    model.Value64 = dec;
                    break;
                case 65:
                    model.Value65 = dec;
                    break;
                case 66:
                    model.Value66 = dec;
                    break;
                case 67:
                    model.Value67 = dec;
                    break;
                case 68:
                    model.Value68 = dec;
                    break;
                case 69:
                    model.Value69 = dec;
                    break;
                case 70:
                    model.Value70 = dec;
                    break;
                case 71:
                    model.Value71 = dec;
                    break;
                case 72:
                    model.Value72 = dec;
                    break;
                case 73:
                    model.Value73 = dec;
                    break;
                case 74:
                    model.Value74 = dec;
                    break;
                case 75:
                    model.Value75 = dec;
                    break;
                case 76:
                    model.Value76 = dec;
                    break;
                case 77:
                    model.Value77 = dec;
                    break;
                case 78:
                    model.Value78 = dec;
                    break;
                case 79:
                    model.Value79 = dec;
                    break;
                case 80:
                    model.Value80 = dec;
                    break;
                case 81:
                    model.Value81 = dec;
                    break;
                case 82:
                    model.Value82 = dec;
                    break;
                case 83:
                    model.Value83 = dec;
                    break;
                case 84:
                    model.Value84 = dec;
                    break;
                case 85:
                    model.Value85 = dec;
                    break;
                case 86:
                    model.Value86 = dec;
                    break;
                case 87:
                    model.Value87 = dec;
                    break;
                case 88:
                    model.Value88 = dec;
                    break;
                case 89:
                    model.Value89 = dec;
                    break;
                case 90:
                    model.Value90 = dec;
                    break;
                case 91:
                    model.Value91 = dec;
                    break;
                case 92:
                    model.Value92 = dec;
                    break;
                case 93:
                    model.Value93 = dec;
                    break;
                case 94:
                    model.Value94 = dec;
                    break;
                case 95:
                    model.Value95 = dec;
                    break;
                case 96:
                    model.Value96 = dec;
                    break;
                case 97:
                    model.Value97 = dec;
                    break;
                case 98:
                    model.Value98 = dec;
                    break;
                case 99:
                    model.Value99 = dec;
                    break;
                case 100:
                    model.Value100 = dec;
                    break;
                case 101:
                    model.Value101 = dec;
                    break;
                case 102:
                    model.Value102 = dec;
                    break;
                case 103:
                    model.Value103 = dec;
                    break;
                case 104:
                    model.Value104 = dec;
                    break;
                case 105:
                    model.Value105 = dec;
                    break;
                case 106:
                    model.Value106 = dec;
                    break;
                case 107:
                    model.Value107 = dec;
                    break;
                case 108:
                    model.Value108 = dec;
                    break;
                case 109:
                    model.Value109 = dec;
                    break;
                case 110:
                    model.Value110 = dec;
                    break;
                case 111:
                    model.Value111 = dec;
                    break;
                case 112:
                    model.Value112 = dec;
                    break;
                case 113:
                    model.Value113 = dec;
                    break;
                case 114:
                    model.Value114 = dec;
                    break;
                case 115:
                    model.Value115 = dec;
                    break;
                case 116:
                    model.Value116 = dec;
                    break;
                case 117:
                    model.Value117 = dec;
                    break;
                case 118:
                    model.Value118 = dec;
                    break;
                case 119:
                    model.Value119 = dec;
                    break;
                case 120:
                    model.Value120 = dec;
                    break;
                case 121:
                    model.Value121 = dec;
                    break;
                case 122:
                    model.Value122 = dec;
                    break;
                case 123:
                    model.Value123 = dec;
                    break;
                case 124:
                    model.Value124 = dec;
                    break;
                case 125:
                    model.Value125 = dec;
                    break;
                case 126:
                    model.Value126 = dec;
                    break;
                case 127:
                    model.Value127 = dec;
                    break;
                case 128:
                    model.Value128 = dec;
                    break;
            }
        }

        public static void SetNewChannelsDataViewModel(NewChannelsDataViewModel model, int channelId,decimal val)
        {
            // Two decimals in the current culture, e.g. 12.5 becomes "12.50".
            string dec = val.ToString("F2");
            // The missing-reading marker, and any value at or above it, is shown as an empty cell.
            if (val >= 1000000)
                dec = "";
            // Ids 1 to 128 map to Value1 to Value128; any other id leaves the model unchanged.
            switch (channelId)
            {
                case 1:
                    model.Value1 = dec;
                    break;
                case 2:
                    model.Value2 =dec;
                    break;
                case 3:
                    model.Value3 = dec;
                    break;
                case 4:
                    model.Value4 =dec;
                    break;
                case 5:
                    model.Value5 =dec;
                    break;
                case 6:
                    model.Value6 =dec;
                    break;
                case 7:
                    model.Value7 =dec;
                    break;
                case 8:
                    model.Value8 =dec;
                    break;
                case 9:
                    model.Value9 =dec;
                    break;
                case 10:
                    model.Value10 =dec;
                    break;
                case 11:
                    model.Value11 =dec;
                    break;
                case 12:
                    model.Value12 =dec;
                    break;
                case 13:
                    model.Value13 =dec;
                    break;
                case 14:
                    model.Value14 =dec;
                    break;
                case 15:
                    model.Value15 =dec;
                    break;
                case 16:
                    model.Value16 =dec;
                    break;
                case 17:
                    model.Value17 =dec;
                    break;
                case 18:
                    model.Value18 =dec;
                    break;
                case 19:
                    model.Value19 =dec;
                    break;
                case 20:
                    model.Value20 =dec;
                    break;
                case 21:
                    model.Value21 =dec;
                    break;
                case 22:
                    model.Value22 =dec;
                    break;
                case 23:
                    model.Value23 =dec;
                    break;
                case 24:
                    model.Value24 =dec;
                    break;
                case 25:
                    model.Value25 =dec;
                    break;
                case 26:
                    model.Value26 =dec;
                    break;
                case 27:
                    model.Value27 =dec;
                    break;
                case 28:
                    model.Value28 =dec;
                    break;
                case 29:
                    model.Value29 =dec;
                    break;
                case 30:
                    model.Value30 =dec;
                    break;
                case 31:
                    model.Value31 =dec;
                    break;
                case 32:
                    model.Value32 =dec;
                    break;
                case 33:
                    model.Value33 =dec;
                    break;
                case 34:
                    model.Value34 =dec;
                    break;
                case 35:
                    model.Value35 =dec;
                    break;
                case 36:
                    model.Value36 =dec;
                    break;
                case 37:
                    model.Value37 =dec;
                    break;
                case 38:
                    model.Value38 =dec;
                    break;
                case 39:
                    model.Value39 =dec;
                    break;
                case 40:
                    model.Value40 =dec;
                    break;
                case 41:
                    model.Value41 =dec;
                    break;
                case 42:
                    model.Value42 =dec;
                    break;
                case 43:
                    model.Value43 =dec;
                    break;
                case 44:
                    model.Value44 =dec;
                    break;
                case 45:
                    model.Value45 =dec;
                    break;
                case 46:
                    model.Value46 =dec;
                    break;
                case 47:
                    model.Value47 =dec;
                    break;
                case 48:
                    model.Value48 =dec;
                    break;
                case 49:
                    model.Value49 =dec;
                    break;
                case 50:
                    model.Value50 =dec;
                    break;
                case 51:
                    model.Value51 =dec;
                    break;
                case 52:
                    model.Value52 =dec;
                    break;
                case 53:
                    model.Value53 =dec;
                    break;
                case 54:
                    model.Value54 =dec;
                    break;
                case 55:
                    model.Value55 =dec;
                    break;
                case 56:
                    model.Value56 =dec;
                    break;
                case 57:
                    model.Value57 =dec;
                    break;
                case 58:
                    model.Value58 =dec;
                    break;
                case 59:
                    model.Value59 =dec;
                    break;
                case 60:
                    model.Value60 = dec;
                    break;
                case 61:
                    model.Value61 = dec;
                    break;
                case 62:
                    model.Value62 = dec;
                    break;
                case 63:
                    model.Value63 = dec;
                    break;
                case 64:
                    model.Value64 = dec;
                    break;
                case 65:
                    model.Value65 = dec;
                    break;
                case 66:
                    model.Value66 = dec;
                    break;
                case 67:
                    model.Value67 = dec;
                    break;
                case 68:
                    model.Value68 = dec;
                    break;
                case 69:
                    model.Value69 = dec;
                    break;
                case 70:
                    model.Value70 = dec;
                    break;
                case 71:
                    model.Value71 = dec;
                    break;
                case 72:
                    model.Value72 = dec;
                    break;
                case 73:
                    model.Value73 = dec;
                    break;
                case 74:
                    model.Value74 = dec;
                    break;
                case 75:
                    model.Value75 =dec;
                    break;
                case 76:
                    model.Value76 = dec;
                    break;
                case 77:
                    model.Value77 = dec;
                    break;
                case 78:
                    model.Value78 = dec;
                    break;
                case 79:
                    model.Value79 = dec;
                    break;
                case 80:
                    model.Value80 = dec;
                    break;
                case 81:
                    model.Value81 = dec;
                    break;
                case 82:
                    model.Value82 = dec;
                    break;
                case 83:
                    model.Value83 = dec;
                    break;
                case 84:
                    model.Value84 = dec;
                    break;
                case 85:
                    model.Value85 = dec;
                    break;
                case 86:
                    model.Value86 = dec;
                    break;
                case 87:
                    model.Value87 = dec;
                    break;
                case 88:
                    model.Value88 = dec;
                    break;
                case 89:
                    model.Value89 = dec;
                    break;
                case 90:
                    model.Value90 = dec;
                    break;
                case 91:
                    model.Value91 = dec;
                    break;
                case 92:
                    model.Value92 = dec;
                    break;
                case 93:
                    model.Value93 =dec;
                    break;
                case 94:
                    model.Value94 = dec;
                    break;
                case 95:
                    model.Value95 = dec;
                    break;
                case 96:
                    model.Value96 = dec;
                    break;
                case 97:
                    model.Value97 = dec;
                    break;
                case 98:
                    model.Value98 = dec;
                    break;
                case 99:
                    model.Value99 = dec;
                    break;
                case 100:
                    model.Value100 = dec;
                    break;
                case 101:
                    model.Value101 = dec;
                    break;
                case 102:
                    model.Value102 = dec;
                    break;
                case 103:
                    model.Value103 = dec;
                    break;
                case 104:
                    model.Value104 = dec;
                    break;
                case 105:
                    model.Value105 = dec;
                    break;
                case 106:
                    model.Value106 = dec;
                    break;
                case 107:
                    model.Value107 =dec;
                    break;
                case 108:
                    model.Value108 = dec;
                    break;
                case 109:
                    model.Value109 = dec;
                    break;
                case 110:
                    model.Value110 = dec;
                    break;
                case 111:
                    model.Value111 = dec;
                    break;
                case 112:
                    model.Value112 = dec;
                    break;
                case 113:
                    model.Value113 = dec;
                    break;
                case 114:
                    model.Value114 = dec;
                    break;
                case 115:
                    model.Value115 =dec;
                    break;
                case 116:
                    model.Value116 = dec;
                    break;
                case 117:
                    model.Value117 = dec;
                    break;
                case 118:
                    model.Value118 = dec;
                    break;
                case 119:
                    model.Value119 = dec;
                    break;
                case 120:
                    model.Value120 = dec;
                    break;
                case 121:
                    model.Value121 =dec;
                    break;
                case 122:
                    model.Value122 = dec;
                    break;
                case 123:
                    model.Value123 = dec;
                    break;
                case 124:
                    model.Value124 = dec;
                    break;
                case 125:
                    model.Value125 = dec;
                    break;
                case 126:
                    model.Value126 = dec;
                    break;
                case 127:
                    model.Value127 = dec;
                    break;
                case 128:
                    model.Value128 = dec;
                    break;
            }
        }

        /// <summary>
        /// Builds one view model row per pair of sample Number and StrTime, with rows in the order
        /// they are first seen, and puts each reading into its channel's column.
        /// </summary>
        public static List<DeviceDataViewModel> GetDataList(List<ChannelModel> list)
        {
            List<DeviceDataViewModel> ls = new List<DeviceDataViewModel>();
            foreach (var item in list)
            {
                // A linear search over the rows built so far, so the cost grows with readings
                // times rows.
                var model = ls.FirstOrDefault(x => x.Number == item.Number && x.Time == item.StrTime);
                if (model == null)
                {
                    model = new DeviceDataViewModel() { Number = item.Number, SNum = item.Number.ToString(),
                        Date=item.StrDate.Substring(0,10), Time = item.StrTime };
                    ls.Add(model);
                }
                // Stores the reading as a raw decimal, so missing readings keep the 1000000 marker
                // in this model.
                UtilHelper.SetDeviceDataViewModel(model, item.ChannelId, item.Value);
            }
            return ls;
        }
    }
}
