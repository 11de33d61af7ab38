/*
 * Shows WPF message boxes owned by a given window in four preset styles: Info, Warning and Error
 * have an OK button, and Confirm has Yes/No. When no title is passed, each style looks up a
 * localized title through the resource key of its MessageBoxTypes value. All four go through Show,
 * which wraps MessageBox.Show with MessageBoxManager.Register and Unregister.
 */
using MultiLang;
using System.Windows;

namespace Helpers
{
    public class MessageBoxHelper
    {
        public static MessageBoxResult Info(Window owner, string content, string title = "")
        {
            if (string.IsNullOrEmpty(title))
                title = MultiLangGloble.GetString(EnumHelper.GetEnumResourceKey(Enums.MessageBoxTypes.Info));

            // Asterisk, Exclamation and Hand are the WPF aliases of the Information, Warning and
            // Error icons.
            return Show(owner, content, title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        public static MessageBoxResult Warning(Window owner, string content, string title = "")
        {
            if (string.IsNullOrEmpty(title))
                title = MultiLangGloble.GetString(EnumHelper.GetEnumResourceKey(Enums.MessageBoxTypes.Warning));

            return Show(owner, content, title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        public static MessageBoxResult Error(Window owner, string content, string title = "")
        {
            if (string.IsNullOrEmpty(title))
                title = MultiLangGloble.GetString(EnumHelper.GetEnumResourceKey(Enums.MessageBoxTypes.Error));

            return Show(owner, content, title, MessageBoxButton.OK, MessageBoxImage.Hand);
        }

        public static MessageBoxResult Confirm(Window owner, string content, string title = "")
        {
            if (string.IsNullOrEmpty(title))
                title = MultiLangGloble.GetString(EnumHelper.GetEnumResourceKey(Enums.MessageBoxTypes.Confirm));

            // Returns MessageBoxResult.Yes or No for the caller to test.
            return Show(owner, content, title, MessageBoxButton.YesNo, MessageBoxImage.Question);
        }

        public static MessageBoxResult Show(Window owner, string msg, string text, MessageBoxButton buttons, MessageBoxImage image)
        {
            MessageBoxManager.OK = text;   //修改OK按钮的文本
            // The order is fixed: OK is assigned, then Register runs, then the modal
            // MessageBox.Show blocks until the user closes it, then Unregister runs.
            MessageBoxManager.Register();
            MessageBoxResult result = MessageBox.Show(owner, msg, text, buttons, image);
            MessageBoxManager.Unregister();
            return result;
        }
    }
}
