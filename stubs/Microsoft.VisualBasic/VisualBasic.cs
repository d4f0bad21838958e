// Stand-in for the Microsoft.VisualBasic runtime, which Debian's Mono does not ship:
// only the members that lsnsdedit calls, each doing what Visual Basic does.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic
{
    public static class Strings
    {
        // 1-based; a start past the end gives "", a length past the end stops there.
        public static string Mid(string str, int Start, int Length)
        {
            if (Start < 1) throw new ArgumentException("Start must be 1 or more.", nameof(Start));
            if (Length < 0) throw new ArgumentException("Length must be 0 or more.", nameof(Length));
            if (str == null || Start > str.Length) return "";
            return str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));
        }
    }

    public static class DateAndTime
    {
        public static DateTime Now => DateTime.Now;
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }

    public static class Operators
    {
        // Option Compare Binary when TextCompare is false, Option Compare Text otherwise; null is "".
        public static int CompareString(string Left, string Right, bool TextCompare) => Math.Sign(TextCompare
            ? CultureInfo.CurrentCulture.CompareInfo.Compare(Left ?? "", Right ?? "",
                CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth)
            : string.CompareOrdinal(Left ?? "", Right ?? ""));
    }

    public static class Conversions
    {
        // A date with no time shows as a short date, a time with no date as a long time, else both.
        public static string ToString(DateTime Value) =>
            Value.ToString(Value.Ticks == Value.TimeOfDay.Ticks ? "T" : Value.TimeOfDay.Ticks == 0 ? "d" : "G");
    }
}
