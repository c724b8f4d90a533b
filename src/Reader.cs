/*
 * Parses text into the grammar's syntax tree, either as a whole module or as a single declaration,
 * expression, equation, scope section, operator expression, operator block or user operator. Each
 * public entry point picks a stateless singleton closure. The closure runs the shared generated
 * tables in `Parser.tables` from its own start state and unboxes the result to the expected node
 * type. The three whole-module entry points also pass a second closure that checks a version
 * against a `ParserTools.DocKeys` entry. Parse failures are represented by `ParseError`, whose
 * equality and hashing depend only on its text.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using MELMEDEX.SONE.Core.Toolkit.Logging;
using FSharp.Text.Lexing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using LanguagePrimitives = Microsoft.FSharp.Core.LanguagePrimitives;
using printf = Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class Reader
{
    /// <summary>
    /// Parses a whole module body. It hands the body parser and the check against the
    /// "body_version" key to `parse_with_version_check`. It returns that helper's tuple unchanged.
    /// </summary>
    [CompilationArgumentCounts([1, 1, 1])]
    public static Tuple<BnfSyntax.Module, string> parse_body(string fileName, string source, ILogger logger)
    {
        return parse_with_version_check(fileName, source, BodyParser.Instance, BodyVersionCheck.Instance, logger);
    }

    /// <summary>
    /// Same shape as `parse_body`, but uses the interface start state and the "interface_version"
    /// key.
    /// </summary>
    [CompilationArgumentCounts([1, 1, 1])]
    public static Tuple<BnfSyntax.Module, string> parse_interface(string fileName, string source, ILogger logger)
    {
        return parse_with_version_check(fileName, source, InterfaceParser.Instance, InterfaceVersionCheck.Instance, logger);
    }

    /// <summary>
    /// Same shape as `parse_body`, but uses the test parser and the "test_version" key.
    /// </summary>
    [CompilationArgumentCounts([1, 1, 1])]
    public static Tuple<BnfSyntax.Module, string> parse_test(string fileName, string source, ILogger logger)
    {
        return parse_with_version_check(fileName, source, TestParser.Instance, TestVersionCheck.Instance, logger);
    }

    /// <summary>
    /// Unlike the module entry points, this and the fragment parsers below call `parse`, which
    /// receives no version-check closure. The result is the unboxed value produced by the chosen
    /// parser closure.
    /// </summary>
    [CompilationArgumentCounts([1, 1, 1])]
    public static BnfSyntax.Declaration parse_declaration(string fileName, string source, ILogger logger)
    {
        return parse(fileName, source, DeclarationParser.Instance, logger);
    }

    /// <summary>
    /// Parses a single expression through `ExprParser`.
    /// </summary>
    [CompilationArgumentCounts([1, 1, 1])]
    public static BnfSyntax.Expr parse_expr(string fileName, string source, ILogger logger)
    {
        return parse(fileName, source, ExprParser.Instance, logger);
    }

    /// <summary>
    /// Parses a single equation through `EquationParser`.
    /// </summary>
    [CompilationArgumentCounts([1, 1, 1])]
    public static BnfSyntax.Equation parse_equation(string fileName, string source, ILogger logger)
    {
        return parse(fileName, source, EquationParser.Instance, logger);
    }

    /// <summary>
    /// Parses a single scope section through `ScopeSectionParser`.
    /// </summary>
    [CompilationArgumentCounts([1, 1, 1])]
    public static BnfSyntax.ScopeSection parse_scope_section(string fileName, string source, ILogger logger)
    {
        return parse(fileName, source, ScopeSectionParser.Instance, logger);
    }

    /// <summary>
    /// Parses an operator expression through `OperatorExprParser`.
    /// </summary>
    [CompilationArgumentCounts([1, 1, 1])]
    public static BnfSyntax.OperatorExpr parse_op_expr(string fileName, string source, ILogger logger)
    {
        return parse(fileName, source, OperatorExprParser.Instance, logger);
    }

    /// <summary>
    /// Parses an operator block through `OperatorBlockParser`.
    /// </summary>
    [CompilationArgumentCounts([1, 1, 1])]
    public static BnfSyntax.OperatorBlock parse_operator_block(string fileName, string source, ILogger logger)
    {
        return parse(fileName, source, OperatorBlockParser.Instance, logger);
    }

    /// <summary>
    /// Parses a user operator through `UserOperatorParser`.
    /// </summary>
    [CompilationArgumentCounts([1, 1, 1])]
    public static BnfSyntax.UserOperator parse_user_operator(string fileName, string source, ILogger logger)
    {
        return parse(fileName, source, UserOperatorParser.Instance, logger);
    }

    /// <summary>
    /// Exception carrying one string payload. It compares and hashes structurally on that payload
    /// alone, so two instances with equal text are equal regardless of stack trace or inner
    /// exception.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Exception)]
    public class ParseError : Exception, IStructuralEquatable
    {
        /// <summary>
        /// Payload returned by `Data0`. It stays null when the parameterless constructor is used.
        /// </summary>
        internal string errorText;

        /// <summary>
        /// Calls the base constructor without a message, so the readable text comes from the
        /// `Message` override rather than from `Exception`.
        /// </summary>
        public ParseError(string data0) : base()
        {
            errorText = data0;
        }

        public ParseError()
        {
        }

        protected ParseError(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Data0
        {
            get => errorText;
        }

        /// <summary>
        /// Builds the text with an F# `%A` format applied to this instance. The result is the
        /// prefix "with constructor: ParseError " followed by the structured rendering, recomputed
        /// on every read.
        /// </summary>
        public override string Message
        {
            get => printf.PrintFormatToString(new PrintfFormat<FSharpFunc<Reader.ParseError, string>, Unit, string, string, Reader.ParseError>("with constructor: ParseError %A")).Invoke(this);
        }

        /// <summary>
        /// The comparer argument is not consulted. `num` is always 0, so the mixing term adds
        /// nothing and the result is just a fixed offset plus the payload's hash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                var num = 0;
                // Example: with a null `Data0` the result is -1640531527 + 0 + 0 = -1640531527.
                // With text, the string's hash is added to that constant.
                return -1640531527 + (Data0?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2));
            }

            return 0;
        }

        /// <summary>
        /// Routes through F#'s generic equality comparer, which keeps this consistent with the
        /// structural `Equals` overloads.
        /// </summary>
        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// True only when `obj` is also a `ParseError` with an ordinally equal `Data0`. Any other
        /// exception type gives false, and the comparer is ignored.
        /// </summary>
        public bool Equals(Exception obj, IEqualityComparer comp)
        {
            return this == null ? obj == null : obj is Reader.ParseError ? string.Equals(Data0, ((Reader.ParseError)obj).Data0) : false;
        }

        /// <summary>
        /// Non-exception arguments, including null, fall to the default branch and return false.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            switch (obj)
            {
                case Exception exception:
                    return Equals(exception, comp);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same rule as the comparer overload: only the payload text is compared.
        /// </summary>
        public bool Equals(Exception obj)
        {
            return this == null ? obj == null : obj is Reader.ParseError ? string.Equals(Data0, ((Reader.ParseError)obj).Data0) : false;
        }

        /// <summary>
        /// Dispatches to the `Exception` overload, so a `ParseError` compared with any
        /// non-exception object is unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            switch (obj)
            {
                case Exception exception:
                    return Equals(exception);
                default:
                    return false;
            }
        }
    }

    /// <summary>
    /// Wraps `Lexer.tokenize` as an F# function value, the form the table interpreter expects for
    /// its lexer argument.
    /// </summary>
    internal sealed class Tokenizer : FSharpFunc<LexBuffer<char>, Parser.token>
    {
        /// <summary>
        /// Holds no state, so one shared instance serves every call.
        /// </summary>
        internal static readonly Tokenizer Instance = new Tokenizer();

        public override Parser.token Invoke(LexBuffer<char> lexbuf)
        {
            return Lexer.tokenize(lexbuf);
        }
    }

    /// <summary>
    /// Two-argument closure that takes the lexer function and the lex buffer and returns a
    /// `Module`.
    /// </summary>
    internal sealed class BodyParser : OptimizedClosures.FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, LexBuffer<char>, BnfSyntax.Module>
    {
        internal static readonly BodyParser Instance = new BodyParser();

        public override BnfSyntax.Module Invoke(FSharpFunc<LexBuffer<char>, Parser.token> lexer, LexBuffer<char> lexbuf)
        {
            // `Interpret` drives the shared tables from the given start state and returns an
            // untyped object. `UnboxGeneric` casts it and throws if the value produced is not a
            // `Module`.
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Module>(Parser.tables.Interpret(lexer, lexbuf, 18));
        }
    }

    /// <summary>
    /// Passes the raw source and the "body_version" key's value to `ParserTools.checkVersion` and
    /// returns that call's string.
    /// </summary>
    internal sealed class BodyVersionCheck : FSharpFunc<string, string>
    {
        internal static readonly BodyVersionCheck Instance = new BodyVersionCheck();

        public override string Invoke(string source)
        {
            return ParserTools.checkVersion(source, ParserTools.DocKeys["body_version"]);
        }
    }

    /// <summary>
    /// Same as `BodyParser`, but starts the tables from the state used for interface modules.
    /// </summary>
    internal sealed class InterfaceParser : OptimizedClosures.FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, LexBuffer<char>, BnfSyntax.Module>
    {
        internal static readonly InterfaceParser Instance = new InterfaceParser();

        public override BnfSyntax.Module Invoke(FSharpFunc<LexBuffer<char>, Parser.token> lexer, LexBuffer<char> lexbuf)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Module>(Parser.tables.Interpret(lexer, lexbuf, 16));
        }
    }

    /// <summary>
    /// Version check for interface sources using the "interface_version" key.
    /// </summary>
    internal sealed class InterfaceVersionCheck : FSharpFunc<string, string>
    {
        internal static readonly InterfaceVersionCheck Instance = new InterfaceVersionCheck();

        public override string Invoke(string source)
        {
            return ParserTools.checkVersion(source, ParserTools.DocKeys["interface_version"]);
        }
    }

    /// <summary>
    /// Produces a `Module` for test sources using the same start-state argument as `BodyParser`.
    /// </summary>
    internal sealed class TestParser : OptimizedClosures.FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, LexBuffer<char>, BnfSyntax.Module>
    {
        internal static readonly TestParser Instance = new TestParser();

        public override BnfSyntax.Module Invoke(FSharpFunc<LexBuffer<char>, Parser.token> lexer, LexBuffer<char> lexbuf)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Module>(Parser.tables.Interpret(lexer, lexbuf, 18));
        }
    }

    /// <summary>
    /// Version check for test sources using the "test_version" key.
    /// </summary>
    internal sealed class TestVersionCheck : FSharpFunc<string, string>
    {
        internal static readonly TestVersionCheck Instance = new TestVersionCheck();

        public override string Invoke(string source)
        {
            return ParserTools.checkVersion(source, ParserTools.DocKeys["test_version"]);
        }
    }

    /// <summary>
    /// Produces a single `Declaration`. A different node type from the tables fails at the unbox.
    /// </summary>
    internal sealed class DeclarationParser : OptimizedClosures.FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, LexBuffer<char>, BnfSyntax.Declaration>
    {
        internal static readonly DeclarationParser Instance = new DeclarationParser();

        public override BnfSyntax.Declaration Invoke(FSharpFunc<LexBuffer<char>, Parser.token> lexer, LexBuffer<char> lexbuf)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Declaration>(Parser.tables.Interpret(lexer, lexbuf, 14));
        }
    }

    /// <summary>
    /// Produces a single `Expr` from its own start state.
    /// </summary>
    internal sealed class ExprParser : OptimizedClosures.FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, LexBuffer<char>, BnfSyntax.Expr>
    {
        internal static readonly ExprParser Instance = new ExprParser();

        public override BnfSyntax.Expr Invoke(FSharpFunc<LexBuffer<char>, Parser.token> lexer, LexBuffer<char> lexbuf)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(Parser.tables.Interpret(lexer, lexbuf, 8));
        }
    }

    /// <summary>
    /// Produces a single `Equation` from its own start state.
    /// </summary>
    internal sealed class EquationParser : OptimizedClosures.FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, LexBuffer<char>, BnfSyntax.Equation>
    {
        internal static readonly EquationParser Instance = new EquationParser();

        public override BnfSyntax.Equation Invoke(FSharpFunc<LexBuffer<char>, Parser.token> lexer, LexBuffer<char> lexbuf)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Equation>(Parser.tables.Interpret(lexer, lexbuf, 10));
        }
    }

    /// <summary>
    /// Produces a single `ScopeSection` from its own start state.
    /// </summary>
    internal sealed class ScopeSectionParser : OptimizedClosures.FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, LexBuffer<char>, BnfSyntax.ScopeSection>
    {
        internal static readonly ScopeSectionParser Instance = new ScopeSectionParser();

        public override BnfSyntax.ScopeSection Invoke(FSharpFunc<LexBuffer<char>, Parser.token> lexer, LexBuffer<char> lexbuf)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeSection>(Parser.tables.Interpret(lexer, lexbuf, 12));
        }
    }

    /// <summary>
    /// Produces a single `OperatorExpr` from its own start state.
    /// </summary>
    internal sealed class OperatorExprParser : OptimizedClosures.FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, LexBuffer<char>, BnfSyntax.OperatorExpr>
    {
        internal static readonly OperatorExprParser Instance = new OperatorExprParser();

        public override BnfSyntax.OperatorExpr Invoke(FSharpFunc<LexBuffer<char>, Parser.token> lexer, LexBuffer<char> lexbuf)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.OperatorExpr>(Parser.tables.Interpret(lexer, lexbuf, 4));
        }
    }

    /// <summary>
    /// Produces a single `OperatorBlock` from its own start state.
    /// </summary>
    internal sealed class OperatorBlockParser : OptimizedClosures.FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, LexBuffer<char>, BnfSyntax.OperatorBlock>
    {
        internal static readonly OperatorBlockParser Instance = new OperatorBlockParser();

        public override BnfSyntax.OperatorBlock Invoke(FSharpFunc<LexBuffer<char>, Parser.token> lexer, LexBuffer<char> lexbuf)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.OperatorBlock>(Parser.tables.Interpret(lexer, lexbuf, 2));
        }
    }

    /// <summary>
    /// Produces a single `UserOperator`, starting the tables from state 0.
    /// </summary>
    internal sealed class UserOperatorParser : OptimizedClosures.FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, LexBuffer<char>, BnfSyntax.UserOperator>
    {
        internal static readonly UserOperatorParser Instance = new UserOperatorParser();

        public override BnfSyntax.UserOperator Invoke(FSharpFunc<LexBuffer<char>, Parser.token> lexer, LexBuffer<char> lexbuf)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.UserOperator>(Parser.tables.Interpret(lexer, lexbuf, 0));
        }
    }
}
