// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Binders.IMvxBindingDescriptionParser and
// its Swiss/Tibet parsers: reads the text of a layout's MvxBind attribute into binding
// descriptions. Bindings are separated by ';'; each is "Target Source[, Key=Value]..." or just
// "Source" (the target type's default property). The source is a property path ("Manga.Title",
// "Items[0]", "." for the data context), a literal ('text', "text", 12, 1.5, true, false, null),
// "!Source" (inverted), or a converter call Name(Source[, parameter]). The keys are Converter,
// ConverterParameter, FallbackValue, CommandParameter and Mode; converters are looked up by name
// in the registry.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.Bindings;

namespace Cirrious.MvvmCross.Binding.Binders
{
    public interface IMvxBindingDescriptionParser
    {
        IEnumerable<MvxBindingDescription> Parse(string text);
    }

    public class MvxBindingDescriptionParser : IMvxBindingDescriptionParser
    {
        public IEnumerable<MvxBindingDescription> Parse(string text)
        {
            var descriptions = new List<MvxBindingDescription>();
            if (string.IsNullOrWhiteSpace(text))
                return descriptions;
            foreach (var part in SplitTopLevel(text, ';'))
            {
                if (string.IsNullOrWhiteSpace(part))
                    continue;
                descriptions.Add(ParseOne(part.Trim()));
            }
            return descriptions;
        }

        private MvxBindingDescription ParseOne(string text)
        {
            var parts = SplitTopLevel(text, ',');
            var description = new MvxBindingDescription { Mode = MvxBindingMode.Default };
            var head = parts[0].Trim();
            string target, source;
            SplitTargetAndSource(head, out target, out source);
            description.TargetName = target;
            ParseSource(source, description);
            // Converter first, so a ConverterParameter written before it is still its parameter.
            for (var i = 1; i < parts.Count; i++)
            {
                if (IsConverterOption(parts[i]))
                    ApplyOption(parts[i].Trim(), description);
            }
            for (var i = 1; i < parts.Count; i++)
            {
                if (!IsConverterOption(parts[i]))
                    ApplyOption(parts[i].Trim(), description);
            }
            return description;
        }

        // "Text Title" is target Text and source Title; "Title" alone (or a literal or call) is
        // a source for the default target.
        private static void SplitTargetAndSource(string head, out string target, out string source)
        {
            var i = 0;
            while (i < head.Length && (char.IsLetterOrDigit(head[i]) || head[i] == '_'))
                i++;
            var rest = head.Substring(i);
            if (i > 0 && rest.Length > 0 && char.IsWhiteSpace(rest[0]) && rest.Trim().Length > 0)
            {
                target = head.Substring(0, i);
                source = rest.Trim();
                return;
            }
            target = null;
            source = head;
        }

        private void ParseSource(string source, MvxBindingDescription description)
        {
            source = source.Trim();
            if (source.StartsWith("!", StringComparison.Ordinal))
            {
                ParseSource(source.Substring(1), description);
                description.Converter = Chain(description.Converter, description.ConverterParameter, new MvxInvertedBooleanConverter());
                description.ConverterParameter = null;
                return;
            }
            object literal;
            if (TryParseLiteral(source, out literal))
            {
                description.HasLiteral = true;
                description.Literal = literal;
                return;
            }
            var open = source.IndexOf('(');
            if (open > 0 && source.EndsWith(")", StringComparison.Ordinal) && IsIdentifier(source.Substring(0, open).Trim()))
            {
                var name = source.Substring(0, open).Trim();
                var arguments = SplitTopLevel(source.Substring(open + 1, source.Length - open - 2), ',');
                ParseSource(arguments[0], description);
                var converter = FindConverter(name);
                if (converter == null)
                    return;
                description.Converter = Chain(description.Converter, description.ConverterParameter, converter);
                description.ConverterParameter = arguments.Count > 1 ? ParseValue(arguments[1].Trim()) : null;
                return;
            }
            description.SourcePath = source;
        }

        private static bool IsConverterOption(string option)
        {
            var equals = option.IndexOf('=');
            return equals > 0 && string.Equals(option.Substring(0, equals).Trim(), "Converter", StringComparison.OrdinalIgnoreCase);
        }

        private void ApplyOption(string option, MvxBindingDescription description)
        {
            var equals = option.IndexOf('=');
            // A malformed option throws MvxException straight out of Parse in this stub, whereas
            // MvvmCross's own parser catches a parse failure, traces an error and returns null for
            // the whole binding text.
            if (equals <= 0)
                throw new MvxException("Binding option \"{0}\" is not Key=Value", option);
            var key = option.Substring(0, equals).Trim();
            var value = option.Substring(equals + 1).Trim();
            switch (key.ToLowerInvariant())
            {
                case "converter":
                    var converter = FindConverter(Unquote(value));
                    if (converter == null)
                        break;
                    description.Converter = Chain(description.Converter, description.ConverterParameter, converter);
                    description.ConverterParameter = null;
                    break;
                case "converterparameter":
                    description.ConverterParameter = ParseValue(value);
                    break;
                case "fallbackvalue":
                    description.HasFallbackValue = true;
                    description.FallbackValue = ParseValue(value);
                    break;
                case "commandparameter":
                    description.HasCommandParameter = true;
                    description.CommandParameter = ParseValue(value);
                    break;
                case "mode":
                    // An unknown mode name makes Enum.Parse throw ArgumentException, which also
                    // escapes Parse here rather than being caught and reported as a failed parse
                    // as in MvvmCross.
                    description.Mode = (MvxBindingMode)Enum.Parse(typeof(MvxBindingMode), Unquote(value), true);
                    break;
                default:
                    MvxBindingTrace.Trace(MvxTraceLevel.Warning, "Binding option {0} ignored", key);
                    break;
            }
        }

        // Converters applied in turn: the one already there (with its parameter), then the next.
        private static IMvxValueConverter Chain(IMvxValueConverter first, object firstParameter, IMvxValueConverter next)
        {
            if (first == null)
                return next;
            return new MvxChainedValueConverter(first, firstParameter, next);
        }

        private static IMvxValueConverter FindConverter(string name)
        {
            IMvxValueConverterLookup lookup;
            var converter = Mvx.TryResolve(out lookup) ? lookup.Find(name) : null;
            if (converter == null)
                MvxBindingTrace.Trace(MvxTraceLevel.Warning, "Value converter {0} not found", name);
            return converter;
        }

        private static bool IsIdentifier(string text)
        {
            if (text.Length == 0 || char.IsDigit(text[0]))
                return false;
            foreach (var c in text)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                    return false;
            }
            return true;
        }

        // A literal, or else the text itself.
        private static object ParseValue(string text)
        {
            object literal;
            return TryParseLiteral(text, out literal) ? literal : text;
        }

        private static bool TryParseLiteral(string text, out object literal)
        {
            literal = null;
            if (text.Length >= 2 && (text[0] == '\'' || text[0] == '"') && text[text.Length - 1] == text[0])
            {
                literal = Unquote(text);
                return true;
            }
            switch (text)
            {
                case "true":
                    literal = true;
                    return true;
                case "false":
                    literal = false;
                    return true;
                case "null":
                    return true;
            }
            if (text.Length > 0 && (char.IsDigit(text[0]) || text[0] == '-'))
            {
                int integer;
                if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out integer))
                {
                    literal = integer;
                    return true;
                }
                long longInteger;
                if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out longInteger))
                {
                    literal = longInteger;
                    return true;
                }
                double number;
                if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    literal = number;
                    return true;
                }
            }
            return false;
        }

        private static string Unquote(string text)
        {
            if (text.Length < 2 || (text[0] != '\'' && text[0] != '"') || text[text.Length - 1] != text[0])
                return text;
            var result = new StringBuilder();
            for (var i = 1; i < text.Length - 1; i++)
            {
                if (text[i] == '\\' && i + 1 < text.Length - 1)
                    i++;
                result.Append(text[i]);
            }
            return result.ToString();
        }

        // Splits at the separator where it is outside quotes, brackets and parentheses.
        private static List<string> SplitTopLevel(string text, char separator)
        {
            var parts = new List<string>();
            var depth = 0;
            char quote = '\0';
            var start = 0;
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (quote != '\0')
                {
                    if (c == '\\')
                        i++;
                    else if (c == quote)
                        quote = '\0';
                    continue;
                }
                if (c == '\'' || c == '"')
                    quote = c;
                else if (c == '(' || c == '[')
                    depth++;
                else if (c == ')' || c == ']')
                    depth--;
                else if (c == separator && depth == 0)
                {
                    parts.Add(text.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(text.Substring(start));
            return parts;
        }
    }

    // Two converters in turn; the last one's parameter is the binding's ConverterParameter.
    public class MvxChainedValueConverter : IMvxValueConverter
    {
        private readonly IMvxValueConverter _first;
        private readonly object _firstParameter;
        private readonly IMvxValueConverter _next;

        public MvxChainedValueConverter(IMvxValueConverter first, object firstParameter, IMvxValueConverter next)
        {
            _first = first;
            _firstParameter = firstParameter;
            _next = next;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var inner = _first.Convert(value, typeof(object), _firstParameter, culture);
            if (ReferenceEquals(inner, MvxBindingConstant.UnsetValue))
                return inner;
            return _next.Convert(inner, targetType, parameter, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var inner = _next.ConvertBack(value, typeof(object), parameter, culture);
            if (ReferenceEquals(inner, MvxBindingConstant.UnsetValue))
                return inner;
            return _first.ConvertBack(inner, targetType, _firstParameter, culture);
        }
    }

    // "!Source": true for false (and for null), false for true.
    public class MvxInvertedBooleanConverter : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool && (bool)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool && (bool)value);
        }
    }
}
