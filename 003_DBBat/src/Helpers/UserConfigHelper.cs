/*
 * Keeps one lazily loaded settings object of type T per closed generic type, stored with
 * BinaryFormatter in config.dat in the current directory. Instance loads on first access through
 * Get. Get falls back to a new T when the file is missing, deserializes to null, or loading throws
 * for any reason. Reload repeats the load, and Save writes the current object back through
 * SerializerHelper.BinarySerialize. Every T uses the same file name, so a file saved for one T,
 * read back as another, fails the cast in BinaryDeserialize and yields defaults.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace Helpers
{
    [Serializable]
    public class UserConfigHelper<T> where T : class, new()
    {
        /// <summary>
        /// Static fields of a generic class are separate for each T, so UserConfigHelper&lt;A&gt;
        /// and UserConfigHelper&lt;B&gt; hold different instances.
        /// </summary>
        private static T _instance;
        public static T Instance
        {
            get
            {
                if (_instance == null)
                    _instance = Get();
                return _instance;
            }
        }
        private static T Get()
        {
            try
            {
                // Get sets _instance itself as well as returning it, so after any path through it
                // the field holds the object that was returned.
                string filename = UtilHelper.GetCurrentDirectory() + "config.dat";
                if (!File.Exists(filename))
                {
                    _instance = new T();
                    return _instance;
                }
                var config = SerializerHelper.BinaryDeserialize<T>(filename);
                if (config == null)
                {
                    _instance = new T();
                    return _instance;
                }
                else
                {
                    _instance = config;
                    return _instance;
                }
            }
            catch
            {
                // Any failure, such as a corrupt file or an unreadable type, silently yields a
                // default T.
                _instance = new T();
                return _instance;
            }
        }
        /// <summary>
        /// 反射实现读取源对象所有属性值并将属性值赋与本对象属性
        /// </summary>
        /// <param name="src"></param>
        private static void ReadConfigs(T src, T des)
        {
            // For each readable and writable property of T whose value in src is not null, the
            // value's own properties are copied into the matching property object on des. A null
            // property on des makes SetConfigInfo throw at des.GetType().
            PropertyInfo[] p = typeof(T).GetProperties();
            foreach (var t in p)
            {
                if (!t.CanRead || !t.CanWrite)
                {
                    continue;
                }
                object value = t.GetValue(src, null);
                if (value == null)
                {
                    continue;
                }
                object desValue = t.GetValue(des, null);
                SetConfigInfo(value, desValue);
            }
        }
        /// <summary>
        /// 设置配置类属性
        /// </summary>
        /// <param name="src">源类型</param>
        /// <param name="des">目标类型</param>
        private static void SetConfigInfo(object src, object des)
        {
            PropertyInfo[] p = src.GetType().GetProperties();
            PropertyInfo[] desp = des.GetType().GetProperties();
            var propertyNames = p.Select(x => x.Name).ToList();
            foreach (var pp in desp)
            {
                if (!propertyNames.Contains(pp.Name))
                {
                    continue;
                }
                if (!pp.CanRead || !pp.CanWrite)
                {
                    continue;
                }
                // The value is read from src through the PropertyInfo of the destination's type,
                // and only names present on both types are copied.
                object srcvalue = pp.GetValue(src, null);
                pp.SetValue(des, srcvalue, null);
            }
        }

        public static void Reload()
        {
            _instance = Get();
        }

        public static void Save()
        {
            // Calling Save before any load writes a new T, replacing whatever config.dat held. T
            // must be marked [Serializable], or BinaryFormatter throws SerializationException.
            if (_instance == null)
                _instance = new T();
            string filename = UtilHelper.GetCurrentDirectory() + "config.dat";
            SerializerHelper.BinarySerialize(filename, _instance);
        }
    } 
}
