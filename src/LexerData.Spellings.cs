/*
 * Builds the lexer's starting state and its two lookup tables once, in the static constructor,
 * before any member of LexerData is first used. Five mutable reference cells hold the current and
 * start positions, the pending names, the expected symbols and a held-back token, and CurrentState
 * names the rule the lexer starts in. PositionalTokenFactories maps each keyword and symbol
 * spelling to a function that builds its token from a source span. TokenFactoriesByName maps each
 * markup name to a function that builds its token from a markup token. Positional and Markup only
 * wrap constructor delegates into F# functions, so both tables get entries of the same shape.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

/// <summary>
/// Sets up the lexer's tables and the state that Lexer.tokenize works on; Lexer.reset puts the
/// state back to this before each parse.
/// </summary>
internal static partial class LexerData
{
  /// <summary>
  /// The runtime runs this once, before the first access to any static member of LexerData. That
  /// means the cells and tables below exist before the lexer reads any of them.
  /// </summary>
  static LexerData()
  {
    // CurrentPosition and StartPosition are two separate cells that both start at
    // PositionSpan.initial. Setting the contents of one leaves the other unchanged.
    CurrentPosition = new FSharpRef<SourcePosition.PositionSpan>(SourcePosition.PositionSpan.initial);
    StartPosition = new FSharpRef<SourcePosition.PositionSpan>(SourcePosition.PositionSpan.initial);
    // Both lists start empty. These cells are static, so every user of LexerData in the process
    // shares the same cells; there is not one set per parse.
    PendingNames = new FSharpRef<FSharpList<string>>(FSharpList<string>.Empty);
    ExpectedSymbols = new FSharpRef<FSharpList<string>>(FSharpList<string>.Empty);
    // None means that no token is held back when lexing begins.
    PendingKeptToken = new FSharpRef<FSharpOption<Lexer.KeptToken>>(FSharpOption<Lexer.KeptToken>.None);
    // The lexer begins in Lexer.TokenRule.
    CurrentState = Lexer.TokenRule;
    // MapModule.OfArray builds a map sorted by key, so the order of the entries in this array has
    // no effect on lookup. Lookup is by exact, case-sensitive spelling: "xor" finds NewXOR, but
    // "XOR" finds nothing. If a spelling were listed twice, the later entry would replace the
    // earlier one. Each factory receives only the span, never the spelling, so the four reserved
    // words all build the same RESERVED_KW token, and that token does not record which of them was
    // read.
    PositionalTokenFactories = MapModule.OfArray(new[]
    {
      // Keywords: the lower-case name of their case.
      Positional("xor", Parser.token.NewXOR),
      Positional("when", Parser.token.NewWHEN),
      Positional("where", Parser.token.NewWHERE),
      Positional("window", Parser.token.NewWINDOW),
      Positional("wire", Parser.token.NewWIRE),
      Positional("with", Parser.token.NewWITH),
      Positional("var", Parser.token.NewVAR),
      Positional("uint16", Parser.token.NewUINT16),
      Positional("uint32", Parser.token.NewUINT32),
      Positional("uint64", Parser.token.NewUINT64),
      Positional("uint8", Parser.token.NewUINT8),
      Positional("unless", Parser.token.NewUNLESS),
      Positional("unsigned", Parser.token.NewUNSIGNED),
      Positional("until", Parser.token.NewUNTIL),
      Positional("use", Parser.token.NewUSE),
      Positional("then", Parser.token.NewTHEN),
      Positional("transpose", Parser.token.NewTRANSPOSE),
      Positional("true", Parser.token.NewTRUE),
      Positional("type", Parser.token.NewTYPE),
      Positional("self", Parser.token.NewSELF),
      Positional("sensor", Parser.token.NewSENSOR),
      Positional("sig", Parser.token.NewSIG),
      Positional("signed", Parser.token.NewSIGNED),
      Positional("specialize", Parser.token.NewSPECIALIZE),
      Positional("state", Parser.token.NewSTATE),
      Positional("synchro", Parser.token.NewSYNCHRO),
      Positional("restart", Parser.token.NewRESTART),
      Positional("resume", Parser.token.NewRESUME),
      Positional("returns", Parser.token.NewRETURNS),
      Positional("reverse", Parser.token.NewREVERSE),
      Positional("pack", Parser.token.NewPACK),
      Positional("parameter", Parser.token.NewPARAMETER),
      Positional("pre", Parser.token.NewPRE),
      Positional("of", Parser.token.NewOF),
      Positional("or", Parser.token.NewOR),
      Positional("node", Parser.token.NewNODE),
      Positional("not", Parser.token.NewNOT),
      Positional("numeric", Parser.token.NewNUMERIC),
      Positional("map", Parser.token.NewMAP),
      Positional("mapfold", Parser.token.NewMAPFOLD),
      Positional("mapfoldi", Parser.token.NewMAPFOLDI),
      Positional("mapi", Parser.token.NewMAPI),
      Positional("match", Parser.token.NewMATCH),
      Positional("merge", Parser.token.NewMERGE),
      Positional("mod", Parser.token.NewMOD),
      Positional("lxor", Parser.token.NewLXOR),
      Positional("land", Parser.token.NewLAND),
      Positional("last", Parser.token.NewLAST),
      Positional("let", Parser.token.NewLET),
      Positional("lnot", Parser.token.NewLNOT),
      Positional("lor", Parser.token.NewLOR),
      Positional("lsl", Parser.token.NewLSL),
      Positional("lsr", Parser.token.NewLSR),
      Positional("if", Parser.token.NewIF),
      Positional("initial", Parser.token.NewINITIAL),
      Positional("inline", Parser.token.NewINLINE),
      Positional("int16", Parser.token.NewINT16),
      Positional("int32", Parser.token.NewINT32),
      Positional("int64", Parser.token.NewINT64),
      Positional("int8", Parser.token.NewINT8),
      Positional("integer", Parser.token.NewINTEGER),
      Positional("group", Parser.token.NewGROUP),
      Positional("guarantee", Parser.token.NewGUARANTEE),
      Positional("false", Parser.token.NewFALSE),
      Positional("flatten", Parser.token.NewFLATTEN),
      Positional("float", Parser.token.NewFLOAT),
      Positional("float32", Parser.token.NewFLOAT32),
      Positional("float64", Parser.token.NewFLOAT64),
      Positional("fold", Parser.token.NewFOLD),
      Positional("foldi", Parser.token.NewFOLDI),
      Positional("forward", Parser.token.NewFORWARD),
      Positional("function", Parser.token.NewFUNCTION),
      Positional("else", Parser.token.NewELSE),
      Positional("elsif", Parser.token.NewELSIF),
      Positional("emit", Parser.token.NewEMIT),
      Positional("end", Parser.token.NewEND),
      Positional("enum", Parser.token.NewENUM),
      Positional("every", Parser.token.NewEVERY),
      Positional("expr", Parser.token.NewEXPR),
      Positional("def", Parser.token.NewDEF),
      Positional("default", Parser.token.NewDEFAULT),
      Positional("diagram", Parser.token.NewDIAGRAM),
      Positional("case", Parser.token.NewCASE),
      Positional("cast", Parser.token.NewCAST),
      Positional("char", Parser.token.NewCHAR),
      Positional("clock", Parser.token.NewCLOCK),
      Positional("const", Parser.token.NewCONST),
      Positional("block", Parser.token.NewBLOCK),
      Positional("bool", Parser.token.NewBOOL),
      Positional("byname", Parser.token.NewBYNAME),
      Positional("bypos", Parser.token.NewBYPOS),
      Positional("activate", Parser.token.NewACTIVATE),
      Positional("and", Parser.token.NewAND),
      Positional("as", Parser.token.NewAS),
      Positional("assert", Parser.token.NewASSERT),
      Positional("assume", Parser.token.NewASSUME),
      Positional("automaton", Parser.token.NewAUTOMATON),
      Positional("test_harness", Parser.token.NewTEST_HARNESS),
      Positional("test_source", Parser.token.NewTEST_SOURCE),
      Positional("test_oracle", Parser.token.NewTEST_ORACLE),
      Positional("test_sensor", Parser.token.NewTEST_SENSOR),
      // Words kept back for later use; no rule reads them.
      Positional("extern", Parser.token.NewRESERVED_KW),
      Positional("package", Parser.token.NewRESERVED_KW),
      Positional("private", Parser.token.NewRESERVED_KW),
      Positional("public", Parser.token.NewRESERVED_KW),
      // Symbols; the lexer tries two characters before one.
      Positional("_", Parser.token.NewUSCORE),
      Positional(";", Parser.token.NewSC),
      Positional("/", Parser.token.NewSLASH),
      Positional("}", Parser.token.NewRCRLB),
      Positional(")", Parser.token.NewRP),
      Positional("]", Parser.token.NewRSQB),
      Positional("=>", Parser.token.NewRARROW),
      Positional("'", Parser.token.NewQUOTE),
      Positional("|", Parser.token.NewPIPE),
      Positional("+", Parser.token.NewPLUS),
      Positional("^", Parser.token.NewPOW),
      Positional("-", Parser.token.NewMINUS),
      Positional("*", Parser.token.NewMULT),
      Positional("{", Parser.token.MakeLeftBrace),
      Positional("<=", Parser.token.NewLEQ),
      Positional("(", Parser.token.NewLP),
      Positional("[", Parser.token.MakeLeftBracket),
      Positional("<", Parser.token.NewLT),
      Positional("<<", Parser.token.NewLTLT),
      Positional(">=", Parser.token.NewGEQ),
      Positional(">", Parser.token.NewGT),
      Positional(">>", Parser.token.MakeDoubleGreaterThan),
      Positional("=", Parser.token.NewEQUAL),
      Positional("<>", Parser.token.NewDIFF),
      Positional(".", Parser.token.NewDOT),
      Positional("..", Parser.token.NewDOTDOT),
      Positional("::", Parser.token.NewCLCL),
      Positional(":", Parser.token.NewCOLON),
      Positional(",", Parser.token.NewCOMMA),
      Positional("\\", Parser.token.NewBACKSLASH),
      Positional("@", Parser.token.NewAROBA),
      Positional("->", Parser.token.NewARROW),
      Positional(":=", Parser.token.NewCOLONEQUAL)
    });
    // Markup names, read in name:{text}.
    TokenFactoriesByName = MapModule.OfArray(new[]
    {
      Markup("raw", Parser.token.NewRAW),
      Markup("raw_luid", Parser.token.NewRAW_LUID),
      Markup("raw_lunum", Parser.token.NewRAW_LUNUM),
      Markup("raw_var", Parser.token.NewRAW_VAR),
      Markup("raw_dim", Parser.token.NewRAW_DIM),
      Markup("raw_opexpr", Parser.token.NewRAW_OPEXPR)
    });
  }

  /// <summary>
  /// Pairs a spelling with a token constructor, given as a method group such as
  /// Parser.token.NewXOR. The result is a System.Tuple holding a string and an F# function, which
  /// is the element shape MapModule.OfArray takes to build PositionalTokenFactories.
  /// </summary>
  private static Tuple<string, FSharpFunc<SourcePosition.PositionSpan, Parser.token>> Positional(string spelling, Converter<SourcePosition.PositionSpan, Parser.token> factory)
  {
    // FromConverter turns the .NET Converter delegate into an F# function value, so F# lexer code
    // can apply it directly to a PositionSpan.
    return Tuple.Create(spelling, FSharpFunc<SourcePosition.PositionSpan, Parser.token>.FromConverter(factory));
  }

  /// <summary>
  /// Works like Positional, but feeds TokenFactoriesByName. Its factories take a Raw.MarkupToken in
  /// place of a span, so a markup token is built from the markup read, not from a position alone.
  /// </summary>
  private static Tuple<string, FSharpFunc<Raw.MarkupToken, Parser.token>> Markup(string name, Converter<Raw.MarkupToken, Parser.token> factory)
  {
    // The name is the map key and must match the name written before the colon in name:{text} for
    // the factory to be found.
    return Tuple.Create(name, FSharpFunc<Raw.MarkupToken, Parser.token>.FromConverter(factory));
  }
}
