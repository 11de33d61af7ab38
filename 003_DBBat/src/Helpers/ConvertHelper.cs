/*
 * Extension methods for converting device data. One parses strings to int. Another flattens a
 * DeviceDataViewModel's numbered channel properties into a dictionary keyed by 1-based channel
 * number. ToStringData builds that dictionary once and uses it to fill a NewChannelsDataViewModel
 * for the first chCnt channels, handing each channel number and value to
 * UtilHelper.SetNewChannelsDataViewModel.
 */
using Models.ViewModels;
using System.Collections.Generic;

namespace Helpers
{
    public static class ConvertHelper
    {
        /// <summary>
        /// int.Parse uses the current culture and tolerates surrounding whitespace and a leading
        /// sign, so " -7 " gives -7. Null throws ArgumentNullException, non-numeric text throws
        /// FormatException, and values outside the Int32 range throw OverflowException.
        /// </summary>
        public static int ToInt(this string str)
        {
            int result = int.Parse(str);
            return result;
        }

        /// <summary>
        /// 目前数据模型，指向一个通道通道的值
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static Dictionary<int, decimal> ChannelValueList(this DeviceDataViewModel model)
        { 
            // Key n always holds property Value n, for example key 3 holds model.Value3, for n
            // from 1 to 128. Each key is added exactly once, so Add never meets a duplicate.
            Dictionary<int, decimal> dict = new Dictionary<int, decimal>();
            #region 把通道值放入集合
            dict.Add(1, model.Value1);
            dict.Add(2, model.Value2);
            dict.Add(3, model.Value3);
            dict.Add(4, model.Value4);
            dict.Add(5, model.Value5);
            dict.Add(6, model.Value6);
            dict.Add(7, model.Value7);
            dict.Add(8, model.Value8);
            dict.Add(9, model.Value9);
            dict.Add(10, model.Value10);
            dict.Add(11, model.Value11);
            dict.Add(12, model.Value12);
            dict.Add(13, model.Value13);
            dict.Add(14, model.Value14);
            dict.Add(15, model.Value15);
            dict.Add(16, model.Value16);
            dict.Add(17, model.Value17);
            dict.Add(18, model.Value18);
            dict.Add(19, model.Value19);
            dict.Add(20, model.Value20);
            dict.Add(21, model.Value21);
            dict.Add(22, model.Value22);
            dict.Add(23, model.Value23);
            dict.Add(24, model.Value24);
            dict.Add(25, model.Value25);
            dict.Add(26, model.Value26);
            dict.Add(27, model.Value27);
            dict.Add(28, model.Value28);
            dict.Add(29, model.Value29);
            dict.Add(30, model.Value30);
            dict.Add(31, model.Value31);
            dict.Add(32, model.Value32);
            dict.Add(33, model.Value33);
            dict.Add(34, model.Value34);
            dict.Add(35, model.Value35);
            dict.Add(36, model.Value36);
            dict.Add(37, model.Value37);
            dict.Add(38, model.Value38);
            dict.Add(39, model.Value39);
            dict.Add(40, model.Value40);
            dict.Add(41, model.Value41);
            dict.Add(42, model.Value42);
            dict.Add(43, model.Value43);
            dict.Add(44, model.Value44);
            dict.Add(45, model.Value45);
            dict.Add(46, model.Value46);
            dict.Add(47, model.Value47);
            dict.Add(48, model.Value48);
            dict.Add(49, model.Value49);
            dict.Add(50, model.Value50);
            dict.Add(51, model.Value51);
            dict.Add(52, model.Value52);
            dict.Add(53, model.Value53);
            dict.Add(54, model.Value54);
            dict.Add(55, model.Value55);
            dict.Add(56, model.Value56);
            dict.Add(57, model.Value57);
            dict.Add(58, model.Value58);
            dict.Add(59, model.Value59);
            dict.Add(60, model.Value60);
            dict.Add(61, model.Value61);
            dict.Add(62, model.Value62);
            dict.Add(63, model.Value63);
            dict.Add(64, model.Value64);
            dict.Add(65, model.Value65);
            dict.Add(66, model.Value66);
            dict.Add(67, model.Value67);
            dict.Add(68, model.Value68);
            dict.Add(69, model.Value69);
            dict.Add(70, model.Value70);
            dict.Add(71, model.Value71);
            dict.Add(72, model.Value72);
            dict.Add(73, model.Value73);
            dict.Add(74, model.Value74);
            dict.Add(75, model.Value75);
            dict.Add(76, model.Value76);
            dict.Add(77, model.Value77);
            dict.Add(78, model.Value78);
            dict.Add(79, model.Value79);
            dict.Add(80, model.Value80);
            dict.Add(81, model.Value81);
            dict.Add(82, model.Value82);
            dict.Add(83, model.Value83);
            dict.Add(84, model.Value84);
            dict.Add(85, model.Value85);
            dict.Add(86, model.Value86);
            dict.Add(87, model.Value87);
            dict.Add(88, model.Value88);
            dict.Add(89, model.Value89);
            dict.Add(90, model.Value90);
            dict.Add(91, model.Value91);
            dict.Add(92, model.Value92);
            dict.Add(93, model.Value93);
            dict.Add(94, model.Value94);
            dict.Add(95, model.Value95);
            dict.Add(96, model.Value96);
            dict.Add(97, model.Value97);
            dict.Add(98, model.Value98);
            dict.Add(99, model.Value99);
            dict.Add(100, model.Value100);
            dict.Add(101, model.Value101);
            dict.Add(102, model.Value102);
            dict.Add(103, model.Value103);
            dict.Add(104, model.Value104);
            dict.Add(105, model.Value105);
            dict.Add(106, model.Value106);
            dict.Add(107, model.Value107);
            dict.Add(108, model.Value108);
            dict.Add(109, model.Value109);
            dict.Add(110, model.Value110);
            dict.Add(111, model.Value111);
            dict.Add(112, model.Value112);
            dict.Add(113, model.Value113);
            dict.Add(114, model.Value114);
            dict.Add(115, model.Value115);
            dict.Add(116, model.Value116);
            dict.Add(117, model.Value117);
            dict.Add(118, model.Value118);
            dict.Add(119, model.Value119);
            dict.Add(120, model.Value120);
            dict.Add(121, model.Value121);
            dict.Add(122, model.Value122);
            dict.Add(123, model.Value123);
            dict.Add(124, model.Value124);
            dict.Add(125, model.Value125);
            dict.Add(126, model.Value126);
            dict.Add(127, model.Value127);
            dict.Add(128, model.Value128);
            #endregion
            // The dictionary always holds exactly 128 entries, however many channels the device
            // really has; callers decide how many to read.
            return dict;
        }

        /// <summary>
        /// Copies the header fields first; note that the model's SNum goes into SNumber. Then only
        /// channels 1..chCnt are written, so channels above chCnt keep whatever defaults
        /// NewChannelsDataViewModel has.
        /// </summary>
        public static NewChannelsDataViewModel ToStringData(this DeviceDataViewModel model, int chCnt)
        {
            NewChannelsDataViewModel strData = new NewChannelsDataViewModel()
            { Number=model.Number, SNumber=model.SNum, Date=model.Date, Time=model.Time };
            // The dictionary is built once before the loop instead of once per channel, so all 128
            // values are read a single time.
            Dictionary<int, decimal> dict = model.ChannelValueList();
            // i is zero-based while channel keys are 1-based, hence i + 1. With chCnt 4, channels
            // 1 to 4 are set. A chCnt of 0 or less skips the loop and returns only the header
            // fields. A chCnt above 128 makes dict[129] throw KeyNotFoundException.
            for (int i = 0; i < chCnt; i++)
            {
                UtilHelper.SetNewChannelsDataViewModel(strData, i + 1, dict[i + 1]);
            }
            return strData;
        }
    }
}
