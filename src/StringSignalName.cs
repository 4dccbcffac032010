/*
 * Builds and parses signal names of the form prefix(channel,channel,...), and checks a name's
 * prefix against signal type names.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    public static class StringSignalName
    {

        public static bool Check(string name, StringSignalType type)
        {
            // Only types strictly between _BUILD_BEGIN and _BUILD_END are checked; any other
            // value, including either bound, throws NotImplementedException.
            if (type > StringSignalType._BUILD_BEGIN)
            {
                if (type < StringSignalType._BUILD_END)
                {
                    return name.StartsWith($"{type}(");
                }
            }
            throw new NotImplementedException();
        }

        public static bool Check(string name, params StringSignalType[] types)
        {
            return types.Any(p => Check(name, p));
        }

        public static string GetStringBetweenParentheses(string input)
        {
            int startIndex = input.IndexOf('(');
            int endIndex = input.IndexOf(')');
            // Uses the first '(' and the first ')', so nested parentheses end the result early;
            // missing or reversed ones give an empty string.
            if (startIndex != -1 && endIndex != -1 && endIndex > startIndex)
            {
                return input.Substring(startIndex + 1, endIndex - startIndex - 1);
            }
            return string.Empty;
        }

        public static IEnumerable<string> GetChannelNames(string signalName)
        {
            string str = GetStringBetweenParentheses(signalName);
            // Only trailing whitespace is trimmed, and an empty inner string still splits to one
            // empty entry, so GetFirstChannelName then returns an empty string rather than null.
            return str.Split(',').Select(p => p.TrimEnd());
        }

        public static string GetFirstChannelName(string signalName)
        {
            return GetChannelNames(signalName).FirstOrDefault();
        }

        public static string BuildSignalName(string prefix, params object[] channels)
        {
            return prefix + "(" + string.Join(",", channels) + ")";
        }

    }
}
