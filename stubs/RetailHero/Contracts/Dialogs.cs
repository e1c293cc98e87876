// Stand-in for the POS host (not the real one): the dialogs and lookups the host offers the
// extension's windows. A dialog shows its texts on the console and takes its answer from the next
// input line.
using System;
using System.Windows;

namespace RetailHero.POS.Core.Shared.Contracts.Models
{
    /// <summary>
    /// A text the host shows, in the register's language.
    /// </summary>
    public class PromptStrings
    {
        public PromptStrings()
        {
        }

        public PromptStrings(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    public enum ButtonGroups
    {
        Ok,
        OkCancel,
        YesNo
    }

    public static class RetailHeroApi
    {
        public static class Enum
        {
            public enum PaymentMode
            {
                Swiped,
                ManualKeyed
            }
        }

        public static class PosInteraction
        {
            public static class Input
            {
                public static class Dialog
                {
                    /// <summary>
                    /// Shows the dialog and waits until it is answered; the answer typed.
                    /// </summary>
                    public static string BlockingOk(PromptStrings title, PromptStrings message, ButtonGroups buttons, PromptStrings caption)
                    {
                        Console.WriteLine("dialog [" + title + "] " + message + " (" + buttons + ") " + caption);
                        return Console.ReadLine();
                    }
                }
            }
        }

        public static class PosOperations
        {
            /// <summary>
            /// The transaction of that number, as the host keeps it; registered by the host.
            /// </summary>
            public static Func<int, object> RetrieveTransactionByID { get; set; } = number => null;
        }
    }

    public class Config
    {
        public static Config Instance { get; } = new Config();

        public TerminalConfiguration TerminalConfig { get; } = new TerminalConfiguration();

        public class TerminalConfiguration
        {
            public TerminalInformation TerminalInfo { get; } = new TerminalInformation();
        }

        public class TerminalInformation
        {
            public int Id { get; set; }
        }
    }

    public static class CustomMessageBox
    {
        public static MessageBoxResult ShowDialog(string message, string caption, MessageBoxButton buttons, MessageBoxImage image)
        {
            Console.WriteLine("message [" + caption + "] " + message + " (" + buttons + ")");
            string answer = Console.ReadLine();
            return string.Equals(answer, "cancel", StringComparison.OrdinalIgnoreCase) || string.Equals(answer, "no", StringComparison.OrdinalIgnoreCase)
                ? MessageBoxResult.Cancel : MessageBoxResult.OK;
        }
    }

    public static class ResourceExtensions
    {
        /// <summary>
        /// The element's resource of that key, else the given default.
        /// </summary>
        public static object FindResource(this FrameworkElement element, string key, PromptStrings defaultValue)
        {
            return element.TryFindResource(key) ?? defaultValue;
        }
    }
}
