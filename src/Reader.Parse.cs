using System;
using FSharp.Text.Lexing;
using FSharp.Text.Parsing;
using MELMEDEX.SONE.Core.Toolkit.Logging;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class Reader
{
    /// <summary>
    /// Runs one entry point of the parser on the source. The caller's logger is handed to
    /// ParserTools, and the source, file name, lexer state, position store and pragma store start
    /// clean, since they are shared by every parse. A syntax error comes back as ParseError with the
    /// text that my_parse_error stored.
    /// </summary>
    public static T parse<T>(string fileName, string source, FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, FSharpFunc<LexBuffer<char>, T>> parser, ILogger logger)
    {
        ParserTools._logger = ParserTools.ParserLogger.NewTheLogger(logger);
        SourcePosition.sourceVar = source;
        SourcePosition.fileNameVar = fileName;
        Lexer.reset();
        ParserTools._parseErrorContext.contents = "";
        LexBuffer<char> lexbuf = LexBuffer<char>.FromString(source);
        lexbuf.StartPos = Position.FirstLine(fileName);
        lexbuf.EndPos = lexbuf.StartPos;
        try
        {
            return FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, LexBuffer<char>>.InvokeFast(parser, Tokenizer.Instance, lexbuf);
        }
        catch (SyntaxError)
        {
            throw new ParseError(ParserTools._parseErrorContext.contents);
        }
    }

    /// <summary>
    /// Checks the version header of a module text, then parses the text that follows the header.
    /// Returns the module with that text, into which the module's spans point.
    /// </summary>
    public static Tuple<BnfSyntax.Module, string> parse_with_version_check(string fileName, string source, FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, FSharpFunc<LexBuffer<char>, BnfSyntax.Module>> parser, FSharpFunc<string, string> versionCheck, ILogger logger)
    {
        string body = versionCheck.Invoke(source);
        return new Tuple<BnfSyntax.Module, string>(parse(fileName, body, parser, logger), body);
    }
}
