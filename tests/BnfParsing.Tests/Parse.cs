/*
 * Wraps each single-construct Reader entry point so a test passes only the text and gets the tree
 * back on one line from TreePrinter.Show. Every call uses the same file name and one shared
 * RecordingLogger. RecordingLogger keeps each log call as its level word, a space and the
 * formatted message, so tests can compare the lines in order.
 */
using System.Collections.Generic;
using MELMEDEX.SONE.Core.Toolkit.Logging;
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

namespace BnfParsing.Tests;

/// <summary>Runs the Reader calls on a text, as a caller does, and shows the tree on one line.</summary>
internal static class Parse
{
    /// <summary>
    /// LexerTests also uses this name for its starting Position.
    /// </summary>
    internal const string File = "test.txt";

    /// <summary>
    /// One logger for all these calls, so its Lines keep growing across tests that use it.
    /// </summary>
    internal static readonly RecordingLogger Logger = new RecordingLogger();

    internal static string Expr(string text) => TreePrinter.Show(Reader.parse_expr(File, text, Logger));

    internal static string Declaration(string text) => TreePrinter.Show(Reader.parse_declaration(File, text, Logger));

    internal static string Equation(string text) => TreePrinter.Show(Reader.parse_equation(File, text, Logger));

    internal static string ScopeSection(string text) => TreePrinter.Show(Reader.parse_scope_section(File, text, Logger));

    internal static string OpExpr(string text) => TreePrinter.Show(Reader.parse_op_expr(File, text, Logger));

    internal static string OperatorBlock(string text) => TreePrinter.Show(Reader.parse_operator_block(File, text, Logger));

    internal static string UserOperator(string text) => TreePrinter.Show(Reader.parse_user_operator(File, text, Logger));
}

/// <summary>A caller's logger that keeps what it is given.</summary>
internal sealed class RecordingLogger : ILogger
{
    internal readonly List<string> Lines = new List<string>();

    /// <summary>
    /// string.Format fills the placeholders from args, and a placeholder with no matching argument
    /// throws FormatException.
    /// </summary>
    public void Debug(string format, params object[] args) => Lines.Add("debug " + string.Format(format, args));

    public void Info(string format, params object[] args) => Lines.Add("info " + string.Format(format, args));

    public void Warning(string format, params object[] args) => Lines.Add("warning " + string.Format(format, args));

    public void Error(string format, params object[] args) => Lines.Add("error " + string.Format(format, args));

    public void Exception(string format, params object[] args) => Lines.Add("exception " + string.Format(format, args));
}
