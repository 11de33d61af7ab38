/*
 * Lazily creates and hands out one IComm of type T, kept in static fields that are separate for
 * each closed T. Each Instance read records whether the object was connected, so an object that
 * was connected and later drops is replaced by a new one.
 */
using System;
using Helpers;

namespace Comm
{
    public class CommFactory<T> where T : Comm.IComm, new()
    {
        static IComm _instance;
        /// <summary>
        /// IsConnected as seen on the previous Instance read; only a true here followed by a false
        /// now forces a rebuild.
        /// </summary>
        static bool _connected;

        /// <summary>
        /// 获取通讯实例
        /// </summary>
        /// <returns></returns>
        public static IComm Instance { get { return GetComm(); } }

        /// <summary>
        /// 获取通讯实例
        /// </summary>
        /// <returns></returns>
        private static IComm GetComm()
        {
            if (_instance == null) _instance = new T();
            else
            {
                Type newType = typeof(T);
                Type oldType = _instance.GetType();
                if (newType != oldType)
                {
                    UtilHelper.ClearAllEvents(_instance);//清理数据
                    _instance = new T();
                }
                else { if (!_instance.IsConnected && _connected) { UtilHelper.ClearAllEvents(_instance); _instance = new T(); } }//通讯模块断开，一定要重建实例
            }
            _connected = _instance.IsConnected;
            return _instance;
        }

        /// <summary>
        /// 销毁通讯实例
        /// </summary>
        public static void DestroyComm()
        {
            try
            {
                // A missing or already disconnected instance is left untouched, and any exception
                // from clearing or closing is swallowed.
                if (_instance == null || !_instance.IsConnected) return;
                UtilHelper.ClearAllEvents(_instance);//清理数据
                (_instance as AbstractComm)?.Close();
                _instance = null;
            }
            catch (Exception)
            { }
            finally { }
        }
    }
}
