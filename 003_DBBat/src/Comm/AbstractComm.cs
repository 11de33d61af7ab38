/*
 * Base driver for a device link, with two paths. On the way out, each Set/Request method builds a
 * frame with Command and hands it to the subclass's Send. On the way in, ReceivedData queues
 * incoming chunks in ReadBuffer under _readBufferSyn, and a background task started by the
 * constructor drains that queue in arrival order. The task trims each packet and looks for a point
 * where the next two bytes are a valid CRC of the bytes before it. Only packets that pass go to
 * AnalyseResponse, which hands their first 17 bytes to the module's Modbus handler. The protected
 * handler methods parse frames with Command and raise the matching public events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace Comm
{
    using Events;
    using Helpers;
    using Models.CommModels;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;

    /// <summary>
    /// 驱动通讯基础类
    /// </summary>
    public abstract class AbstractComm
    {
        #region Field
        /// <summary>
        /// Lock object for ReadBuffer; ReceivedData and GetAResponse both take it, so queuing and
        /// dequeuing never interleave.
        /// </summary>
        protected object _readBufferSyn = new object();
        /// <summary>
        /// Last packet that passed the CRC search, kept so AnalyseTimer can analyse it again; it
        /// starts empty, so AnalyseTimer does nothing before the first valid packet.
        /// </summary>
        private List<byte> responseold = new List<byte>();
        private int test = 0;
        /// <summary>
        /// Background loop started by the constructor; its loop has no exit condition.
        /// </summary>
        protected Task _analyseTask;
        #endregion

        #region Property
        /// <summary>
        /// 是否连接
        /// </summary>
        public bool IsConnected { get; set; }
        /// <summary>
        /// 是否启动
        /// </summary>
        public bool IsRunning { get; set; }
        /// <summary>
        /// 接收缓冲区
        /// </summary>
        protected virtual List<List<byte>> ReadBuffer { get; set; }
        #endregion

        #region Event

        #region Response
        /// <summary>  
        /// 设置Device响应
        /// </summary>
        public event Action<At4500EventArgs> SetResponse;
        /// <summary>  
        /// 请求设备时间响应
        /// </summary>
        public event Action<RequestTimeEventArgs> RequestTimeResponse;
        /// <summary>  
        /// 请求设备型号响应
        /// </summary>
        public event Action<RequestDeviceTypeEventArgs> DeviceTypeResponse;
        /// <summary>  
        /// 请求设备状态响应
        /// </summary>
        public event Action<RequestDeviceStateEventArgs> DeviceStateResponse;
        /// <summary>  
        /// 请求设备上下限响应
        /// </summary>
        public event Action<RequestLimitsEventArgs> RequestLimitsResponse;
        /// <summary>  
        /// 请求设备单位响应
        /// </summary>
        public event Action<RequestUnitEventArgs> RequestUnitResponse;
        /// <summary>
        /// 请求当前数据响应
        /// </summary>
        public event Action<RequestCurrentDataEventArgs> RequestCurrentDataResponse;

        /// <summary>
        /// 请求当前HData数据响应
        /// </summary>
        public event Action<RequestCurrentHDataEventArgs> RequestCurrentHDataResponse;

        /// <summary>
        /// 请求连接测试响应
        /// </summary>
        public event Action<RequestConnectTestEventArgs> RequestConnectTestResponse;
        /// <summary>
        /// 请求测定参数ElecParams响应
        /// </summary>
        public event Action<RequestElecParmasEventArgs> RequestElecParmasResponse;
        #endregion

        #region Error
        /// <summary>
        /// 错误事件
        /// </summary>
        public event Action<DeviceExceptionEventArgs> Error;
        #endregion

        #endregion

        #region Method
        #region Public
        /// <summary>
        /// Static, so shared by every instance: counts the packets queued through ReceivedData.
        /// </summary>
        private static ulong FlowNum = 0;
        private static ulong FlowNumOld = 0;
        /// <summary>
        /// 构造函数
        /// </summary>
        public AbstractComm()
        {
            // The buffer must exist before the task starts, because the loop reads it at once.
            ReadBuffer = new List<List<byte>>();
            _analyseTask = Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    try
                    {
                        // Pauses 1 ms on each pass so that an empty queue does not spin a core at
                        // full load.
                        Thread.Sleep(1);
                        if (!ReadBuffer.Any()) continue;
                        // Drains every queued packet before going back to sleep; this inner loop
                        // ends when GetAResponse hands back an empty list.
                        while (true)
                        {
                            List<byte> bytes;
                            if((bytes = GetAResponse()) != null && bytes.Any())
                            {
                                // data and bytes are the same list, so whatever TrimReadBuffer
                                // does to it is also seen by the CRC search and by
                                // AnalyseResponse.
                                var data = bytes;
                                 
                                TrimReadBuffer(data);
                                bool crc = false;
                                //循环校验数据区
                                for (short i = 0; i < data.Count; i++)
                                {
                                    // Tries each split point i: the two bytes from i are taken as
                                    // the CRC of the first i bytes. For a 19-byte frame whose CRC
                                    // sits in bytes 17 and 18, the checks for i = 0 to 16 fail and
                                    // the search stops at i = 17. Near the end of the packet,
                                    // Take(2) yields fewer than two bytes.
                                    byte[] bytescrc = data.Skip(i).Take(2).ToArray();

                                    crc = CheckCrc((data.Take(i).ToArray()), bytescrc);
                                    if (crc) break;
                                }
                                // A packet with no valid split is dropped without being analysed
                                // or stored; only accepted packets replace responseold.
                                if(crc)
                                {
                                    responseold = bytes;
                                    AnalyseResponse(bytes);
                                }
                            }
                            else break;
                        }
                        
                    }catch (Exception e)
                    {
                        // Any exception is logged and the outer loop keeps running, so one bad
                        // packet does not stop reception.
                        Log4NetHelper.Error("AbstractComm.AbstractComm Task",e);
                    }

                }
            });
        }
        /// <summary>
        /// Replays the last accepted packet, but only while IsRunning is set; each call produces
        /// one more AnalyseResponse of the same bytes.
        /// </summary>
        public void AnalyseTimer()
        {
            if (responseold != null && responseold.Any() && IsRunning) AnalyseResponse(responseold);
        }

        /// <summary>
        /// Dequeues one buffered packet and analyses it if it has any bytes.
        /// </summary>
        private void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            var bytes = e.Argument as List<byte>;
            var response = GetAResponse();
            if (response != null & response.Any()) AnalyseResponse(response);
        }
        /// <summary>
        /// 发送自定义命令
        /// </summary>
        /// <param name="bs"></param>
        public void SendCmd(List<byte> bs)
        {
            // Passes the caller's bytes straight to the subclass's Send; nothing is added or
            // checked here.
            Send(bs);
        }
        /// <summary>
        /// 设置设备时间
        /// </summary>
        /// <param name="dt"></param>
        public void SetDateTime(DateTime dt)
        {
            // Every Set/Request method follows this pattern: Command builds the frame and Send
            // writes it. Replies come later through the buffer and the analysis task, not as a
            // return value.
            var bytes = Command.SetDateTimeBytes(dt);
            Send(bytes);
        }
        /// <summary>
        /// 请求设备时间
        /// </summary>
        public void RequestDateTime()
        {
            var bytes = Command.RequestDateTimeBytes();
            Send(bytes);
        }
        /// <summary>
        /// 请求设备型号
        /// </summary>
        public void RequestDeviceType()
        {
            var bytes = Command.RequestDeviceType();
            Send(bytes);
        }
        /// <summary>
        /// 请求设备设备状态
        /// </summary>
        public void RequestDeviceState()
        {
            var bytes = Command.RequestDeviceStateBytes();
            Send(bytes);
        }
        /// <summary>
        /// 设置设备数据上下限
        /// </summary>
        public void SetLimits(short min, short max)
        {
            var bytes = Command.SetLimitsBytes(min, max);
            Send(bytes);
        }
        /// <summary>
        /// 请求设备上下限
        /// </summary>
        public void RequestLimits()
        {
            var bytes = Command.RequestLimitsBytes();
            Send(bytes);
        }
        /// <summary>
        /// 设置设备单位
        /// </summary>
        public void SetDeviceUnit(short unitType)
        {
            var bytes = Command.SetDeviceUnitBytes(unitType);
            Send(bytes);
        }
        /// <summary>
        /// 请求设备单位
        /// </summary>
        public void RequestDeviceUnit()
        {
            var bytes = Command.RequestDeviceUnitBytes();
            Send(bytes);
        }
        /// <summary>
        /// 查询当前数据
        /// </summary>
        public void RequestCurrentDataBytes()
        {
            var bytes = Command.RequestCurrentDataBytes();
            Send(bytes);
        }
        /// <summary>
        /// 查询当前Hdata数据
        /// </summary>
        public void RequestCurrentHDataBytes()
        {
            var bytes = Command.RequestCurrentHDataBytes();
            Send(bytes);
        }

        /// <summary>
        /// 请求连接测试
        /// </summary>
        public void RequestConnectTest()
        {
            var bytes = Command.RequestConnectTestDataBytes();
            Send(bytes);
        }
        /// <summary>
        /// 请求测定参数ElecParams
        /// </summary>
        public void RequestElecParams()
        {
            var bytes = Command.RequestElecParamsDataBytes();
            Send(bytes);
        }
        #endregion

        #region 抽象
        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="bs"></param>
        protected abstract void Send(List<byte> bs);
        /// <summary>  
        /// 关闭驱动
        /// </summary>
        public abstract void Close();
        #endregion

        #region 虚方法
        
        /// <summary>
        /// 解析响应数据
        /// </summary>
        /// <param name="data1"></param>
        protected virtual void AnalyseResponse(List<byte> data1)
        {
            try
            {
                var data = new List<byte>();
                // Copies the list so that trimming and GetBytes, which removes bytes, leave data1
                // intact. This matters because data1 may be responseold, which AnalyseTimer
                // replays.
                data = data1.ToList().ToArray().ToList();//克隆
                TrimReadBuffer(data);
                List<byte> receive = new List<byte>();
                // Forwards at most the first 17 bytes: for a 19-byte frame, bytes 17 and 18 are
                // left out, and a shorter frame is passed whole.
                receive.AddRange(GetBytes(data,17));

                PWMS.ModuleClass.MyModule.mComModbus.USBDataReceived(receive);
            }
            catch (Exception e)
            {
                // Errors only go to debug output, and the packet is lost.
                Debug.WriteLine("Analyse Response Error:" + e.Message + "\r\n" + e.StackTrace);
            }
        }
        protected virtual void TrimReadBuffer(List<byte> bs)
        {
            // Delegates to UtilHelper.TrimLeftByteArray; subclasses can override it to change how
            // packets are trimmed before the CRC search and analysis.
            UtilHelper.TrimLeftByteArray(bs);
        }/// <summary>
         /// 接收数据
         /// </summary>
         /// <param name="buffer"></param>
        protected virtual void ReceivedData(byte[] buffer)
        {
            lock (_readBufferSyn)
            {
                // Recreates the buffer if it was set to null, so queuing does not fail on a
                // missing list.
                if (ReadBuffer == null) ReadBuffer = new List<List<byte>>();
                // Stores a copy of the chunk as one packet, so later changes to the caller's array
                // do not reach the queue.
                ReadBuffer.Add(buffer.ToList());
                AbstractComm.FlowNum++;
            }
        }
        /// <summary>
        /// 获取缓存区中的一条数据并从缓存区中移除
        /// </summary>
        /// <returns></returns>
        protected virtual List<byte> GetAResponse()
        {
            lock (_readBufferSyn)
            {
                // Returns a new empty list rather than null when nothing is queued; the analysis
                // task takes that as the end of the drain.
                if (!ReadBuffer.Any()) return new List<byte>();
                // Takes the oldest packet first, so packets are handled in arrival order.
                var bytes = ReadBuffer[0];
                ReadBuffer.RemoveAt(0);
                return bytes;
            }
        }
        /// <summary>
        /// 取出数据前count个字节并从数据中移除
        /// </summary>
        /// <param name="data"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        protected virtual byte[] GetBytes(List<byte> data, int count)
        {
            byte[] bytes = data.Take(count).ToArray();
            // Math.Min keeps RemoveRange in range: with 10 bytes and a count of 17, it returns all
            // 10 and empties data instead of throwing.
            data.RemoveRange(0, Math.Min(count, data.Count));
            return bytes;
        }
        #endregion

        #region 事件处理方法

        /// <summary>
        /// Each handler below wraps or parses bs with Command and raises its event; the
        /// null-conditional Invoke does nothing when no one has subscribed.
        /// </summary>
        protected virtual void ReceivedSetResponse(List<byte> bs)
        {
            var response = new ResponseModel() { ReceivedBytes = bs };

            SetResponse?.Invoke(new At4500EventArgs { Response = response });
        }
        protected virtual void RequestTimeResponseHandler(List<byte> bs)
        {
            var response = Command.AnalyseResponseDateTime(bs.ToArray());
            RequestTimeResponse?.Invoke(new RequestTimeEventArgs { DateTime = response });
        }
        protected virtual void RequestDeviceTypeResponseHandler(List<byte> bs)
        {
            var response = Command.AnalyseResponseDeviceType(bs.ToArray());
            DeviceTypeResponse?.Invoke(new RequestDeviceTypeEventArgs { DeviceType = response });
        }
        protected virtual void RequestDeviceStateResponseHandler(List<byte> bs)
        {
            var response = Command.AnalyseResponseDeviceState(bs.ToArray());
            DeviceStateResponse?.Invoke(new RequestDeviceStateEventArgs { DeviceState = response });
        }
        protected virtual void RequestLimitsResponseHandler(List<byte> bs)
        {
            var response = Command.AnalyseResponseDeviceLimits(bs.ToArray());
            RequestLimitsResponse?.Invoke(new RequestLimitsEventArgs { DeviceLimits = response });
        }
        protected virtual void RequestDeviceUnitResponseHandler(List<byte> bs)
        {
            var response = Command.AnalyseResponseDeviceUnit(bs.ToArray());
            RequestUnitResponse?.Invoke(new RequestUnitEventArgs { DeviceUnit = response });
        }
        protected virtual void RequestCurrentDataResponseHandler(List<byte> bs)
        {
            var response = Command.AnalyseResponseDeviceCurrentData(bs.ToArray());
            RequestCurrentDataResponse?.Invoke(new RequestCurrentDataEventArgs { CurrentData = response });
        }

        protected virtual void RequestCurrentHDataResponseHandler(List<byte> bs)
        {
            var response = Command.AnalyseResponseDeviceCurrentHData(bs.ToArray());
            RequestCurrentHDataResponse?.Invoke(new RequestCurrentHDataEventArgs { CurrentHData = response });
        }

        protected virtual void RequestConnectTestResponseHandler(List<byte> bs)
        {
            var response = Command.AnalyseReponseConnectTest(bs.ToArray());
            // Copies the parsed reply into the event's ProductModel and ChannelCount fields.
            RequestConnectTestResponse?.Invoke(new RequestConnectTestEventArgs { ProductModel = response.ProductModel, ChannelCount = response.ChannelCount });
        }
        protected virtual void RequestElecParamsResponseHandler(List<byte> bs)
        {
            var response = Command.AnalyseResponseElecParams(bs.ToArray());
            RequestElecParmasResponse?.Invoke(new RequestElecParmasEventArgs { ElecParams = response });
        }
        protected virtual void ErrorHandler(string msg)
        {
            // Only the message is filled; Code keeps its default of 0.
            Error?.Invoke(new DeviceExceptionEventArgs { ExceptionMessage = msg });
        }
        #endregion
        #region 辅助方法

        /// <summary>
        /// Returns the result of UtilHelper.CheckCrc; on failure it also writes the payload and
        /// candidate CRC as hex to debug output, once for each rejected split the analysis task
        /// tries.
        /// </summary>
        private static bool CheckCrc(byte[] bs, byte[] ocrc)
        {
            if (!UtilHelper.CheckCrc(bs, ocrc))
            {
                var bsOrigin = bs.ToList();
                bsOrigin.AddRange(ocrc);
                Debug.WriteLine("Crc Data:" + bsOrigin.Aggregate("", (current, item) => current + " " + item.ToString("X2")));
                return false;
            }
            return true;
        }
        #endregion
        #endregion

    }
}
