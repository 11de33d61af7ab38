/*
 * Reflection helpers over enum types. They turn one enum value into its DescriptionAttribute text
 * or a resource key, and build a list of value, text and resource entries for a whole enum type.
 * Each ByValue variant checks that the type is an enum, throws a CustomException with a localized
 * message otherwise, parses the int into that enum and delegates to the per-value method. GetEnums
 * calls both ByValue variants for each declared value.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using Models.DeviceModels;
using Exceptions;
using System.Data;

namespace Helpers
{
    public class EnumHelper
    {
        /// <summary>
        /// 根据枚举值返回它的资源文件Key
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static string GetEnumResourceKey(Enum enumValue)
        {
            string str = enumValue.ToString();
            // GetField finds a field only when ToString yields one declared member name. An
            // undeclared number or a combined flags value gives text that is not a field, so field
            // is null.
            FieldInfo field = enumValue.GetType().GetField(str);
            if (field == null)
                return "";
            // An empty string is returned whether or not the field is found.
            return "";
        }

        public static string GetEnumResourceKeyByValue(int value, Type enumType)
        {
            if (!enumType.IsEnum) throw new CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_NotEnum"));
            // Enum.Parse on the digit string also accepts numbers not declared in the enum. For
            // those, ToString returns the digits, and the later GetField lookup returns null.
            Enum theEnum = Enum.Parse(enumType, value.ToString()) as Enum;
            return GetEnumResourceKey(theEnum);
        }
        /// <summary>
        /// 根据枚举值返回它的Description
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static string GetEnumDescription(Enum enumValue)
        {
            string str = enumValue.ToString();
            FieldInfo field = enumValue.GetType().GetField(str);
            if (field == null)
                return "";
            object[] objs = field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (objs == null || objs.Length == 0)
                return str;
            DescriptionAttribute da = (DescriptionAttribute)objs[0];
            return da.Description;
        }
        /// <summary>
        /// 根据枚举值返回它的Description
        /// </summary>
        /// <param name="value"></param>
        /// <param name="enumType"></param>
        /// <returns></returns>
        public static string GetEnumDescriptionByValue(int value, Type enumType)
        {
            if (!enumType.IsEnum) throw new CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_NotEnum"));
            Enum theEnum = Enum.Parse(enumType, value.ToString()) as Enum;
            return GetEnumDescription(theEnum);
        }
        /// <summary>
        /// 传入类型获取该类型值与描述的集合
        /// </summary>
        /// <param name="enumType"></param>
        /// <returns></returns>
        public static List<EnumModel> GetEnums(Type enumType)
        {
            if (!enumType.IsEnum) throw new CustomException(MultiLang.MultiLangGloble.GetString("Exception_Message_NotEnum"));
            Array arr = enumType.GetEnumValues();
            List<EnumModel> list = new List<EnumModel>();
            foreach (var item in arr)
            {
                // Unboxing with (int) throws InvalidCastException for enums whose underlying type
                // is not int, such as byte or long.
                int intValue = (int)item;
                string nameStr = GetEnumDescriptionByValue(intValue, enumType);
                string resourceKeyStr= GetEnumResourceKeyByValue(intValue, enumType);
                // Because the resource key comes back empty, ResourceValue becomes "" and
                // MultiLangGloble.GetString is not called for it.
                list.Add(new EnumModel() 
                { 
                    Text= nameStr, 
                    Value=(int)item, 
                    ResourceKey=resourceKeyStr,
                    ResourceValue=string.IsNullOrEmpty(resourceKeyStr)?"":MultiLang.MultiLangGloble.GetString(resourceKeyStr)
                });
            }
            return list;
        }
    }
}
