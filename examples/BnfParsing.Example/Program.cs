// Reads a file with the Reader call that the second argument names and prints the tree it read,
// or the error's message.
//
//   dotnet run --project examples/BnfParsing.Example -- examples/samples/expr.txt expr
using System;
using System.IO;
using MELMEDEX.SONE.Core.Toolkit.Logging;
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

internal static class Program
{
    /// <summary>
    /// Returns 2 when the argument count is not exactly two, 1 when parsing or printing throws, and
    /// 0 after printing the tree.
    /// </summary>
    private static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: <file> <expr|declaration|equation|scope-section|op-expr|operator-block|user-operator|body|interface|test>");
            return 2;
        }
        string file = args[0];
        // The file is read before the try block, so a missing or unreadable file is not caught by
        // the handler below and does not produce exit code 1.
        string text = File.ReadAllText(file);
        ILogger logger = new ConsoleLogger();
        try
        {
            // The body, interface and test calls return tuples, and only their first item is
            // printed. An unknown call name throws inside the try, so it is reported like a parse
            // failure, for example "ArgumentException: unknown call: foo" with exit code 1.
            object tree = args[1] switch
            {
                "expr" => Reader.parse_expr(file, text, logger),
                "declaration" => Reader.parse_declaration(file, text, logger),
                "equation" => Reader.parse_equation(file, text, logger),
                "scope-section" => Reader.parse_scope_section(file, text, logger),
                "op-expr" => Reader.parse_op_expr(file, text, logger),
                "operator-block" => Reader.parse_operator_block(file, text, logger),
                "user-operator" => Reader.parse_user_operator(file, text, logger),
                "body" => Reader.parse_body(file, text, logger).Item1,
                "interface" => Reader.parse_interface(file, text, logger).Item1,
                "test" => Reader.parse_test(file, text, logger).Item1,
                _ => throw new ArgumentException("unknown call: " + args[1]),
            };
            Console.WriteLine(TreePrinter.Show(tree));
            return 0;
        }
        catch (Exception error)
        {
            // A Reader.ParseError is reported by its Data0 value rather than its Message. Every
            // error goes to standard output, not standard error.
            Console.WriteLine("{0}: {1}", error.GetType().Name, error is Reader.ParseError parseError ? parseError.Data0 : error.Message);
            return 1;
        }
    }

    /// <summary>The logger this program hands to the library: every message to standard error.</summary>
    private sealed class ConsoleLogger : ILogger
    {
        public void Debug(string format, params object[] args) => Write("debug", format, args);

        public void Info(string format, params object[] args) => Write("info", format, args);

        public void Warning(string format, params object[] args) => Write("warning", format, args);

        public void Error(string format, params object[] args) => Write("error", format, args);

        public void Exception(string format, params object[] args) => Write("exception", format, args);

        private static void Write(string level, string format, object[] args)
        {
            // The format text is printed as given, and the arguments follow it joined by spaces.
            // For example, Write("info", "read {0}", ["x"]) prints "[info] read {0} x".
            Console.Error.WriteLine("[{0}] {1} {2}", level, format, string.Join(" ", args));
        }
    }
}
