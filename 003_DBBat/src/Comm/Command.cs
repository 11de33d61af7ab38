/*
 * Builds request frames for a device and parses its replies into model objects. Each request is an
 * address byte 0x01, a command byte (0x03 to read, 0x10 to write), a start value, usually a count,
 * optional data, then a CRC16 computed by UtilHelper over everything before it. Each parser checks
 * a minimum length, verifies the trailing CRC through CheckCrc, which throws on mismatch, then
 * reads fields at fixed offsets. Some parsers also write results into the shared UserConfig
 * instance, so calling them changes application state as well as returning a model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Helpers;

namespace Comm
{
    public class Command
    {
        /// <summary>
        /// 设置设备时间
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<Byte> SetDateTimeBytes(DateTime dt)
        {
            List<Byte> returns = new List<byte>();
            returns.Add(0x01);//Addr
            returns.Add(0x10); //Cmd
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(49152));//Start
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(4));//Count
            // BC is fixed at 8 for Count 4, whatever length GetDateBytes returns; the CRC that
            // follows covers the date bytes as well.
            returns.Add((byte)(4 * 2));//BC = Count * 2
            returns.AddRange(Helpers.UtilHelper.GetDateBytes(dt));
            var crc = Helpers.UtilHelper.CRC16(returns.ToArray());
            returns.AddRange(crc);
            return returns;
        }

        /// <summary>
        /// 读取设备时间
        /// </summary>
        /// <returns></returns>
        public static List<Byte> RequestDateTimeBytes()
        {
            List<Byte> returns = new List<byte>();
            returns.Add(0x01);//Addr
            returns.Add(0x03); //Cmd
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(49152));//Start
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(4));//Count
            var crc = Helpers.UtilHelper.CRC16(returns.ToArray());
            returns.AddRange(crc);
            return returns;
        }

        /// <summary>
        /// 读取设备类型
        /// </summary>
        /// <returns></returns>
        public static List<Byte> RequestDeviceType()
        {
            List<Byte> returns = new List<Byte>();
            returns.Add(0x01);//Addr
            returns.Add(0x03); //Cmd
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(49184));//Start
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(20));//Count：40个通道类型，每通道1字节
            var crc = Helpers.UtilHelper.CRC16(returns.ToArray());
            returns.AddRange(crc);
            return returns;
        }

        /// <summary>
        /// 读取设备状态
        /// </summary>
        /// <returns></returns>
        public static List<Byte> RequestDeviceStateBytes()
        {
            List<Byte> returns = new List<byte>();
            returns.Add(0x01);//Addr
            returns.Add(0x03); //Cmd
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(49168));//Start
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(1));//Count
            var crc = Helpers.UtilHelper.CRC16(returns.ToArray());
            returns.AddRange(crc);
            return returns;
        }

        /// <summary>
        /// 设置报警限值
        /// </summary>
        /// <returns></returns>
        public static List<Byte> SetLimitsBytes(Int16 min, Int16 max)
        {
            List<Byte> returns = new List<Byte>();
            returns.Add(0x01);//Addr
            returns.Add(0x10); //Cmd
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(257));//Start
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(2));//Count
            returns.Add((Byte)(2 * 2));//BC = Count * 2
            // Convert.ToInt16 on an Int16 leaves the value unchanged; reversing on little-endian
            // hosts puts each value high byte first, e.g. max 100 becomes 0x00 0x64 and min -20
            // becomes 0xFF 0xEC.
            var maxBytes = BitConverter.GetBytes(Convert.ToInt16(max));
            var minBytes = BitConverter.GetBytes(Convert.ToInt16(min));
            if (BitConverter.IsLittleEndian)
            {
                maxBytes = maxBytes.Reverse().ToArray();
                minBytes = minBytes.Reverse().ToArray();
            }
            // Max is written before min, the same order AnalyseResponseDeviceLimits reads them
            // back in.
            returns.AddRange(maxBytes);
            returns.AddRange(minBytes);

            var crc = Helpers.UtilHelper.CRC16(returns.ToArray());
            returns.AddRange(crc);
            return returns;
        }

        /// <summary>
        /// 请求报警限值
        /// </summary>
        /// <returns></returns>
        public static List<Byte> RequestLimitsBytes()
        {
            List<Byte> returns = new List<Byte>();
            returns.Add(0x01);//Addr
            returns.Add(0x03); //Cmd
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(257));//Start
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(2));//Count
            var crc = Helpers.UtilHelper.CRC16(returns.ToArray());
            returns.AddRange(crc);
            return returns;
        }

        /// <summary>
        /// 设置设备单位
        /// </summary>
        /// <param name="unitType"></param>
        /// <returns></returns>
        public static List<Byte> SetDeviceUnitBytes(Int16 unitType)
        {
            List<Byte> returns = new List<Byte>();
            returns.Add(0x01);//Addr
            returns.Add(0x10); //Cmd
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(600));//Start
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(1));//Count
            returns.Add((Byte)(1 * 2));//BC = Count * 2
            // Same high-byte-first rule as the limits: unit 3 is sent as 0x00 0x03.
            var bs = BitConverter.GetBytes(unitType);
            if (BitConverter.IsLittleEndian) bs = bs.Reverse().ToArray();//重要
            returns.AddRange(bs.ToArray());

            var crc = Helpers.UtilHelper.CRC16(returns.ToArray());
            returns.AddRange(crc);
            return returns;
        }

        /// <summary>
        /// 读取设备单位
        /// </summary>
        /// <returns></returns>
        public static List<Byte> RequestDeviceUnitBytes()
        {
            List<Byte> returns = new List<Byte>();
            returns.Add(0x01);//Addr
            returns.Add(0x03); //Cmd
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(600));//Start
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(1));//Count
            var crc = Helpers.UtilHelper.CRC16(returns.ToArray());
            returns.AddRange(crc);
            return returns;
        }

        /// <summary>
        /// 读取设备当前数据
        /// </summary>
        /// <returns></returns>
        public static List<Byte> RequestCurrentDataBytes()
        {
            List<Byte> returns = new List<Byte>();
            returns.Add(0x01);//Addr
            returns.Add(0x03); //Cmd
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(0));//Start
            var crc = Helpers.UtilHelper.CRC16(returns.ToArray());
            returns.AddRange(crc);
            return returns;
        }

        /// <summary>
        /// 读取设备当前历史数据
        /// </summary>
        /// <returns></returns>
        public static List<Byte> RequestCurrentHDataBytes()
        {
            List<Byte> returns = new List<Byte>();
            returns.Add(0x01);//Addr
            returns.Add(0x03); //Cmd
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(128));//Start
            var crc = Helpers.UtilHelper.CRC16(returns.ToArray());
            returns.AddRange(crc);
            return returns;
        }

        /// <summary>
        /// 检测通讯是否正常
        /// </summary>
        /// <returns></returns>
        public static List<Byte> RequestConnectTestDataBytes()
        {
            List<Byte> returns = new List<Byte>();
            returns.Add(0x01);//Addr
            returns.Add(0x03);//Cmd;
            // The start value is followed by two single bytes instead of a UInt16ToBytes count;
            // the CRC covers all six bytes.
            returns.AddRange(Helpers.UtilHelper.UInt16ToBytes(61166));//动态版本号(起始)
            returns.Add((Byte)0xEE);//动态版本号(长度)
            returns.Add((Byte)0xEE);//BC = Count
            var crc = Helpers.UtilHelper.CRC16(returns.ToArray());
            returns.AddRange(crc);//crc校验
            return returns;
        }

        /// <summary>
        /// 读取电力参数
        /// </summary>
        /// <returns></returns>
        public static List<Byte> RequestElecParamsDataBytes()
        {
            List<Byte> returns = new List<Byte>();
            returns.Add(0x01);//Addr
            returns.Add(0x03); //Cmd
            // Six words are requested, which AnalyseResponseElecParams expects as 12 data bytes at
            // offsets 7 to 18.
            returns.AddRange(UtilHelper.UInt16ToBytes(32784));//Start
            returns.AddRange(UtilHelper.UInt16ToBytes(6));//Count
            var crc = UtilHelper.CRC16(returns.ToArray());
            returns.AddRange(crc);
            return returns;
        }
        public static Models.CommModels.ResponseModel Analyse(Byte[] bs)
        {
            // Only the length is checked here; there is no CRC check and no field parsing, and the
            // raw bytes are simply wrapped.
            if (bs.Length < 8)
                throw new Exceptions.CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_IllegalLength"));

            Models.CommModels.ResponseModel returns = new Models.CommModels.ResponseModel()
            {
                ReceivedBytes = bs.ToList()
            };

            return returns;
        }
        public static Models.CommModels.DateTimeModel AnalyseResponseDateTime(Byte[] bs)
        {
            // Needs 17 bytes: data at offsets 7 to 13 and the CRC at 15 and 16, computed over
            // bytes 0 to 14.
            if (bs.Length < 17)
                throw new Exceptions.CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_IllegalLength"));

            //返回对象
            var returns = new Models.CommModels.DateTimeModel()
            {
                ReceivedBytes = bs.ToList()
            };
            //校验数据
            Byte[] ocrc = bs.Skip(15).Take(2).ToArray();
            CheckCrc(bs.Take(15).ToArray(), ocrc);

            //分析日期时间
            var datas = bs.Skip(7).Take(2).ToList();
            // The year is two bytes high first: 0x04 0x00 is reversed to 0x00 0x04 on a
            // little-endian host and gives 1024.
            if (BitConverter.IsLittleEndian) datas.Reverse();
            Int16 year = BitConverter.ToInt16(datas.ToArray(), 0);
            datas = bs.Skip(9).Take(1).ToList();
            // Month through second are one byte each at offsets 9 to 13; byte 14 is not read.
            Int32 month = GetInt(datas[0]);
            datas = bs.Skip(10).Take(1).ToList();
            Int32 day = GetInt(datas[0]);
            datas = bs.Skip(11).Take(1).ToList();
            Int32 hour = GetInt(datas[0]);
            datas = bs.Skip(12).Take(1).ToList();
            Int32 minute = GetInt(datas[0]);
            datas = bs.Skip(13).Take(1).ToList();
            Int32 second = GetInt(datas[0]);

            // DateTime's constructor throws ArgumentOutOfRangeException if the device sends an
            // impossible value such as month 0 or 13.
            returns.DateTime = new DateTime(year, month, day, hour, minute, second);

            return returns;
        }
        public static Models.CommModels.DeviceTypeModel AnalyseResponseDeviceType(Byte[] bs)
        {
            // Needs 49 bytes: 40 type bytes at offsets 7 to 46 and the CRC at 47 and 48.
            if (bs.Length < 49)
                throw new Exceptions.CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_IllegalLength"));

            //返回对象
            var returns = new Models.CommModels.DeviceTypeModel()
            {
                ReceivedBytes = bs.ToList()
            };
            //校验数据
            Byte[] ocrc = bs.Skip(47).Take(2).ToArray();
            CheckCrc(bs.Take(47).ToArray(), ocrc);

            //分析通道类型
            for (int i = 0; i < 40; i++)
            {
                var datas = bs.Skip(7 + i).Take(1).ToList();
                // Channel i takes the byte at offset 7 + i, so channel 0 reads offset 7 and
                // channel 39 reads offset 46; the result goes into the shared UserConfig, not into
                // the returned model.
                UserConfigHelper<Configs.UserConfig>.Instance.Channel.Channels[i].Type = datas[0];
            }
            for (int k = 40; k < 128; k++)
            {
                // Channels 40 to 127 are set to type 0, so Channels must hold at least 128 entries
                // or this loop throws.
                UserConfigHelper<Configs.UserConfig>.Instance.Channel.Channels[k].Type = 0x00;
            }

            returns.DeviceType = 0x00;//与型号无关

            return returns;
        }
        public static Models.CommModels.DeviceStateModel AnalyseResponseDeviceState(Byte[] bs)
        {
            if (bs.Length < 11)
                throw new Exceptions.CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_IllegalLength"));

            //返回对象
            var returns = new Models.CommModels.DeviceStateModel()
            {
                ReceivedBytes = bs.ToList()
            };
            //校验数据
            Byte[] ocrc = bs.Skip(9).Take(2).ToArray();
            // The CRC covers bytes 0 to 8 and sits at 9 and 10; the state word is bytes 7 and 8,
            // decoded by UtilHelper.BytesToInt16.
            CheckCrc(bs.Take(9).ToArray(), ocrc);

            var datas = bs.Skip(7).Take(2).ToList();
            Int16 alarmValue = UtilHelper.BytesToInt16(datas.ToArray());
            returns.DeviceState = alarmValue;

            return returns;
        }
        public static Models.CommModels.DeviceLimitsModel AnalyseResponseDeviceLimits(Byte[] bs)
        {
            if (bs.Length < 13)
                throw new Exceptions.CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_IllegalLength"));

            //返回对象
            var returns = new Models.CommModels.DeviceLimitsModel()
            {
                ReceivedBytes = bs.ToList()
            };
            //校验数据
            Byte[] ocrc = bs.Skip(11).Take(2).ToArray();
            // Bytes 7 and 8 hold the maximum and bytes 9 and 10 the minimum, matching the
            // max-then-min order of SetLimitsBytes.
            CheckCrc(bs.Take(11).ToArray(), ocrc);
            //专门的解析代码
            var datas = bs.Skip(7).Take(2);
            Int16 amVal = UtilHelper.BytesToInt16(datas.ToArray());
            returns.Max = amVal;

            datas = bs.Skip(9).Take(2);
            amVal = UtilHelper.BytesToInt16(datas.ToArray());
            returns.Min = amVal;

            return returns;
        }
        public static Models.CommModels.DeviceUnitModel AnalyseResponseDeviceUnit(Byte[] bs)
        {
            // The whole reply is logged as space-separated hex before the length check;
            // Substring(1) drops the leading space added by the first step.
            var uiStr = bs.Aggregate("", (current, item) => current + " " + item.ToString("X2")).Substring(1);
            System.Console.WriteLine("AnalyseResponseDeviceUnit Data:" + uiStr);
            if (bs.Length < 11)
                throw new Exceptions.CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_IllegalLength"));

            //返回对象
            var returns = new Models.CommModels.DeviceUnitModel()
            {
                ReceivedBytes = bs.ToList()
            };

            //校验数据
            Byte[] ocrc = bs.Skip(9).Take(2).ToArray();
            CheckCrc(bs.Take(9).ToArray(), ocrc);

            var datas = bs.Skip(7).Take(2).ToArray();
            var unitType = UtilHelper.BytesToInt16(datas);
            returns.UnitType = unitType;

            // Description is set only when a UnitTypes entry has the same value; otherwise it
            // keeps its default.
            var unitTypes = Helpers.EnumHelper.GetEnums(typeof(Enums.UnitTypes));
            if (unitTypes.Any(x => x.Value == unitType))
                returns.Description = unitTypes.First(x => x.Value == unitType).Text;

            return returns;
        }
        public static Models.CommModels.CurrentDataModel AnalyseResponseDeviceCurrentData(Byte[] bs)
        {
            //起始地址
            var start = UtilHelper.BytesToUInt16(bs.Skip(2).Take(2).ToArray());
            //通道个数
            var count = UtilHelper.BytesToUInt16(bs.Skip(4).Take(2).ToArray());
            //数据字节数(2 * 通道个数)
            int bc = count * 2;
            //计算数据包字节数(4(地址和指令) + 2(字节数) + bc + 2(校验))
            int pkgCount = 8 + bc;
            // Example: count 3 gives bc 6 and pkgCount 14, so data is bytes 6 to 11 and the CRC is
            // bytes 12 and 13 over bytes 0 to 11; any bytes past pkgCount are ignored.
            if (bs.Length < pkgCount)
                throw new Exceptions.CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_IllegalLength"));

            //校验数据
            Byte[] ocrc = bs.Skip(pkgCount - 2).Take(2).ToArray();
            CheckCrc(bs.Take(pkgCount - 2).ToArray(), ocrc);
            //返回对象
            var returns = new Models.CommModels.CurrentDataModel()
            {
                ReceivedBytes = bs.ToList()
            };
            var multi = (decimal)10;
            for (int i = 0; i < count; i++)
            {
                // Channel ids are one-based from start: start 0 and count 3 give ids 1, 2 and 3.
                var chlId = (Int16)(start + i + 1);
                var datas = bs.Skip(6 + i * 2).Take(2).ToArray();
                var times = UtilHelper.BytesToInt16(datas);
                // Raw values are tenths: raw 235 becomes 23.5 and raw -15 becomes -1.5; bytes that
                // UtilHelper.IsInvalidBytes flags are replaced by 1000000.
                var val = (decimal)times / multi;
                if (UtilHelper.IsInvalidBytes(datas))
                {
                    val = (decimal)1000000;
                }
                var chl = new Models.CommModels.ChannelModel()
                {
                    ChannelId = chlId,
                    Value = val
                };
                returns.DataList.Add(chl);
            }
            return returns;
        }
        /// <summary>
        /// Parsed exactly like AnalyseResponseDeviceCurrentData: same offsets, same length rule,
        /// one-based channel ids, division by 10, and 1000000 for invalid bytes.
        /// </summary>
        public static Models.CommModels.CurrentDataModel AnalyseResponseDeviceCurrentHData(Byte[] bs)
        {
            //起始地址
            var start = UtilHelper.BytesToUInt16(bs.Skip(2).Take(2).ToArray());
            //通道个数
            var count = UtilHelper.BytesToUInt16(bs.Skip(4).Take(2).ToArray());
            //数据字节数(2 * 通道个数)
            int bc = count * 2;
            //计算数据包字节数(4(地址和指令) + 2(字节数) + bc + 2(校验))
            int pkgCount = 8 + bc;
            if (bs.Length < pkgCount)
                throw new Exceptions.CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_IllegalLength"));

            //校验数据
            Byte[] ocrc = bs.Skip(pkgCount - 2).Take(2).ToArray();
            CheckCrc(bs.Take(pkgCount - 2).ToArray(), ocrc);
            //返回对象
            var returns = new Models.CommModels.CurrentDataModel()
            {
                ReceivedBytes = bs.ToList()
            };
            var multi = (decimal)10;
            for (int i = 0; i < count; i++)
            {
                var chlId = (Int16)(start + i + 1);
                var datas = bs.Skip(6 + i * 2).Take(2).ToArray();
                var Values = UtilHelper.BytesToInt16(datas); ;
                var val = (decimal)Values / multi;
                if (UtilHelper.IsInvalidBytes(datas))
                {
                    val = (decimal)1000000;
                }
                var chl = new Models.CommModels.ChannelModel()
                {
                    ChannelId = chlId,
                    Value = val
                };
                returns.DataList.Add(chl);
            }
            return returns;
        }

        /// <summary>
        /// 解析检测通讯是否正常
        /// </summary>
        /// <param name="bs"></param>
        /// <returns></returns>
        public static Models.CommModels.DeviceConnectTestModel AnalyseReponseConnectTest(Byte[] bs)
        {
            // Needs 20 bytes: bytes 6 to 17 carry the product data and the CRC is at 18 and 19,
            // computed over bytes 0 to 17.
            if (bs.Length < 20)
                throw new Exceptions.CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_IllegalLength"));

            Byte[] ocrc = bs.Skip(18).Take(2).ToArray();
            CheckCrc(bs.Take(18).ToArray(), ocrc);
            var device = UserConfigHelper<Configs.UserConfig>.Instance.Device;
            var produceData = bs.Skip(6).Take(12);
            // After TrimBytes with 0, the last remaining byte is taken as the channel count, and
            // everything except the last two bytes, trimmed again, is decoded as ASCII for the
            // product model. At least two bytes must remain, or the indexing and GetRange calls
            // throw.
            var produceDatas = UtilHelper.TrimBytes(produceData, 0).ToList();
            var channelCount = produceDatas[produceDatas.Count - 1];
            var pm = UtilHelper.TrimBytes(produceDatas.GetRange(0, produceDatas.Count - 2), 0);
            var pmv = Encoding.ASCII.GetString(pm.ToArray());
            // The product model is stored in the shared UserConfig as well as in the returned
            // model.
            UserConfigHelper<Configs.UserConfig>.Instance.Device.ProductModel = "";
            if (pmv != null)
            {
                UserConfigHelper<Configs.UserConfig>.Instance.Device.ProductModel = pmv;
            }
            var dcm = new Models.CommModels.DeviceConnectTestModel()
            {
                ProductModel = pmv,
                ChannelCount = channelCount,
            };
            return dcm;
        }
        public static Models.CommModels.ElecParamsModel AnalyseResponseElecParams(Byte[] bs)
        {
            // Needs 21 bytes: fields at offsets 7 to 18 and the CRC at 19 and 20.
            if (bs.Length < 21)
                throw new Exceptions.CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_IllegalLength"));

            Byte[] ocrc = bs.Skip(19).Take(2).ToArray();
            CheckCrc(bs.Take(19).ToArray(), ocrc);

            //注意：目前文档提供分频值为100或1000
            decimal mulit_100 = 100;
            decimal mulit_1000 = 1000;
            //返回对象
            var returns = new Models.CommModels.ElecParamsModel()
            {
                ReceivedBytes = bs.ToList()
            };

            var datas = bs.Skip(7).Take(2).ToArray();
            // Voltage, current and frequency are unsigned words in hundredths, e.g. raw 22000
            // becomes 220.00; any field that IsInvalidBytes flags becomes 1000000.
            var um = UtilHelper.BytesToUInt16(datas);
            var vol = (decimal)um / mulit_100;
            if (UtilHelper.IsInvalidBytes(datas)) vol = (decimal)1000000;

            datas = bs.Skip(9).Take(2).ToArray();
            um = UtilHelper.BytesToUInt16(datas);
            var cur = (decimal)um / mulit_100;
            if (UtilHelper.IsInvalidBytes(datas)) cur = (decimal)1000000;

            // Power is four bytes high first, read as a signed Int32 in hundredths; the invalid
            // check sees the bytes after reversal.
            datas = bs.Skip(11).Take(4).ToArray();
            if (BitConverter.IsLittleEndian) datas = datas.Reverse().ToArray();
            Int32 ptm = BitConverter.ToInt32(datas, 0);
            var pt = (decimal)ptm / mulit_100;
            if (UtilHelper.IsInvalidBytes(datas)) pt = (decimal)1000000;

            datas = bs.Skip(15).Take(2).ToArray();
            um = UtilHelper.BytesToUInt16(datas);
            var fre = (decimal)um / mulit_100;
            if (UtilHelper.IsInvalidBytes(datas)) fre = (decimal)1000000;

            datas = bs.Skip(17).Take(2).ToArray();
            um = UtilHelper.BytesToUInt16(datas);
            // Power factor is in thousandths: raw 1000 becomes 1.000.
            var pow = (decimal)um / mulit_1000;
            if (UtilHelper.IsInvalidBytes(datas)) pow = (decimal)1000000;

            returns.Volt = vol;
            returns.Current = cur;
            returns.Power = pt;
            returns.Frequency = fre;
            returns.PowerFactor = pow;

            return returns;
        }
        #region 辅助方法
        /// <summary>
        /// Returns the byte as an unsigned value from 0 to 255: 0x00 is prepended and the pair
        /// reversed on little-endian hosts, so 0x0C gives 12 and 0xFF gives 255 rather than -1.
        /// </summary>
        static Int32 GetInt(Byte b)
        {
            var list = new List<Byte>() { b };
            list.Insert(0, 0x00);
            if (BitConverter.IsLittleEndian) list.Reverse();
            return BitConverter.ToInt16(list.ToArray(), 0);
        }
        /// <summary>
        /// Callers ignore the return value and rely on the CustomException for a mismatch; before
        /// throwing, the Debug lines log the data plus the received CRC as hex.
        /// </summary>
        static bool CheckCrc(Byte[] bs, Byte[] ocrc)
        {
            //计算CRC并校验一次
            if (!UtilHelper.CheckCrc(bs, ocrc))
            {
                System.Diagnostics.Debug.WriteLine("CRC Check Error:" + MultiLang.MultiLangGloble.GetString("Exception_Message_CrcCheckFailure"));
                var strss = bs.ToList();
                strss.AddRange(ocrc);
                System.Diagnostics.Debug.WriteLine("Crc Data:" + strss.Aggregate("", (current, item) => current + " " + item.ToString("X2")));
                throw new Exceptions.CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_CrcCheckFailure"));
            }
            return true;
        }
        #endregion
    }
}
