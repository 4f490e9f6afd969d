// Stand-in for the host application's core framework (parameters, logging, utilities, plug-ins,
// resources): only what the plug-in calls, so that it builds and runs outside the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Allabex.Core
{
    /// <summary>Параметр (значение).</summary>
    public class Parameter
    {
        public object Value { get; set; }
    }

    /// <summary>Именованный параметр.</summary>
    public class KSParameter : Parameter
    {
        public string Name { get; set; }
    }

    /// <summary>Набор параметров.</summary>
    public class Parameters : List<Parameter>
    {
    }
}

namespace Allabex.Core.Logging
{
    /// <summary>Журнал, пишущий в стандартный поток ошибок.</summary>
    public class Logger
    {
        public void Error(string message, Exception exc)
        {
            Console.Error.WriteLine(message + ": " + exc);
        }
    }

    public static class Loggers
    {
        public static readonly Logger Main = new Logger();
    }
}

namespace Allabex.Core.Utils
{
    public static class Extensions
    {
        /// <summary>null, DBNull и пустая строка считаются пустыми.</summary>
        public static bool IsNullOrDBNullOrEmpty(this object value)
        {
            return value == null || value is DBNull || (value is string && ((string)value).Length == 0);
        }

        public static DateTime GetYearFirstDay(this int year)
        {
            return new DateTime(year, 1, 1);
        }

        public static DateTime GetYearLastDay(this int year)
        {
            return new DateTime(year, 12, 31);
        }
    }
}

namespace Allabex.Core.Plugins
{
    using Allabex.Revizor.Plugins;

    /// <summary>Плагин: хост вызывает Exec со списком аргументов.</summary>
    public abstract class Plugin
    {
        public object Exec(ArrayList argumentsList)
        {
            CheckArguments(argumentsList);
            return InternalExec(argumentsList);
        }

        /// <summary>Аргументы, названные в PluginArguments, должны быть переданы.</summary>
        protected virtual void CheckArguments(ArrayList argumentsList)
        {
            PluginArgumentsAttribute attr = (PluginArgumentsAttribute)Attribute.GetCustomAttribute(GetType(), typeof(PluginArgumentsAttribute));
            if (attr != null && argumentsList.Count < attr.Names.Length)
                throw new ArgumentException("Не переданы аргументы плагина: " + String.Join(", ", attr.Names));
        }

        protected virtual object InternalExec(ArrayList argumentsList)
        {
            return null;
        }
    }
}

namespace Allabex.Revizor.Plugins
{
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginArgumentsAttribute : Attribute
    {
        public PluginArgumentsAttribute(params string[] names)
        {
            Names = names;
        }

        public string[] Names { get; private set; }
    }
}

namespace Allabex.Core.Resources
{
    /// <summary>Цвет фона, которым отображается значение перечисления.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class VisibleBackgroundColorAttribute : Attribute
    {
        public VisibleBackgroundColorAttribute(string colorName)
        {
            Color = Color.FromName(colorName);
        }

        public Color Color { get; private set; }
    }

    public static class Attributes
    {
        /// <summary>Атрибут цвета члена перечисления type, заданного значением value.</summary>
        public static VisibleBackgroundColorAttribute GetVisibleBackgroundColorAttribute(Type type, string value)
        {
            return (VisibleBackgroundColorAttribute)Attribute.GetCustomAttribute(
                type.GetField(Enum.Parse(type, value).ToString()), typeof(VisibleBackgroundColorAttribute));
        }
    }
}
