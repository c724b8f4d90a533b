using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;
using Microsoft.FSharp.Core;

/// <summary>
/// Writes a tree read by the library on one line: a union case or record as its name with its fields
/// in parentheses, a list in brackets, a name as its text, an option as its value or None; spans and
/// empty pragma lists are left out, and a case whose only other field is its span (ExprWithSP,
/// PPattern...) shows just its value.
/// </summary>
public static class TreePrinter
{
    public static string Show(object value)
    {
        switch (value)
        {
            case null:
                return "None";
            case string text:
                return "\"" + text + "\"";
            case bool or int:
                return value.ToString().ToLowerInvariant();
            case SourcePosition.StringWithSourcePosition name:
                return name.StringData;
            case BnfSyntax.Identifier identifier:
                return identifier.Name.StringData + (identifier.Pragmas.IsEmpty ? "" : "{" + string.Join(" ", identifier.Pragmas) + "}");
            case Raw.MarkupToken markup:
                return markup.Markup + ":{" + markup.RawString + "}";
            case IEnumerable items when value.GetType().Name.StartsWith("FSharpList"):
                return "[" + string.Join("; ", items.Cast<object>().Select(Show)) + "]";
        }
        Type type = value.GetType();
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(FSharpOption<>))
        {
            return Show(type.GetProperty("Value").GetValue(value));
        }
        if (type.IsGenericType && type.Name.StartsWith("Tuple"))
        {
            return "(" + string.Join(", ", type.GetProperties().Select(p => Show(p.GetValue(value)))) + ")";
        }
        PropertyInfo[] mapped = type.GetProperties()
            .Where(p => p.GetCustomAttribute<CompilationMappingAttribute>() is { SourceConstructFlags: SourceConstructFlags.Field })
            .OrderBy(p => p.GetCustomAttribute<CompilationMappingAttribute>().SequenceNumber)
            .ToArray();
        // A record written without field mappings shows the properties it declares.
        if (mapped.Length == 0 && type.GetProperty("Tag") == null)
        {
            mapped = type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        }
        object[] fields = mapped
            .Select(p => p.GetValue(value))
            .Where(field => field is not SourcePosition.PositionSpan && !(field is Microsoft.FSharp.Collections.FSharpList<string> pragmas && pragmas.IsEmpty))
            .ToArray();
        string caseName = type.Name;
        if (fields.Length == 0)
        {
            // A case without data is the union's own class: its name is the Is property that holds.
            PropertyInfo holds = type.GetProperties().FirstOrDefault(p => p.Name.StartsWith("Is") && p.PropertyType == typeof(bool) && (bool)p.GetValue(value));
            return holds != null ? holds.Name.Substring(2) : caseName;
        }
        if (fields.Length == 1 && (caseName.EndsWith("WithSP") || caseName == "PPattern" || caseName == "TypeWithSP"))
        {
            return Show(fields[0]);
        }
        return caseName + "(" + string.Join(", ", fields.Select(Show)) + ")";
    }
}
