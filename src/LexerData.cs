/*
 * Holds static state and tables for a lexer built on FSharp.Text.Lexing: mutable ref cells for
 * positions, names, expected symbols and a held token, string-keyed token factories, and
 * transition, accept and Unicode tables.
 */
#pragma warning disable 1182
#pragma warning disable 3218
#pragma warning disable 64
#pragma warning disable 52
#pragma warning disable 53
#pragma warning disable 54
#pragma warning disable 57
#pragma warning disable 568
#pragma warning disable 551

using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using FSharp.Text.Lexing;
using FSharp.Text.Parsing;

internal static partial class LexerData
{
  /// <summary>
  /// Readonly fixes only which FSharpRef cell is held; the span inside can still be replaced
  /// through its Value.
  /// </summary>
  internal static readonly Microsoft.FSharp.Core.FSharpRef<MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan> CurrentPosition;
  /// <summary>
  /// Immutable map from a name to a function that turns a MarkupToken into a parser token.
  /// </summary>
  internal static readonly FSharpMap<string, FSharpFunc<MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken, MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.token>> TokenFactoriesByName;
  /// <summary>
  /// Stores an immutable F# list, so an update puts a new list into the cell.
  /// </summary>
  internal static readonly Microsoft.FSharp.Core.FSharpRef<FSharpList<string>> PendingNames;
  internal static readonly Microsoft.FSharp.Core.FSharpRef<FSharpList<string>> ExpectedSymbols;
  internal static readonly Microsoft.FSharp.Core.FSharpRef<MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan> StartPosition;
  /// <summary>
  /// Holds None when no token is kept.
  /// </summary>
  internal static readonly Microsoft.FSharp.Core.FSharpRef<FSharpOption<MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Lexer.KeptToken>> PendingKeptToken;
  /// <summary>
  /// Like TokenFactoriesByName, but each factory builds its token from a PositionSpan.
  /// </summary>
  internal static readonly FSharpMap<string, FSharpFunc<MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan, MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.token>> PositionalTokenFactories;
  internal static readonly ushort[][] LexerTransitions;
  internal static readonly ushort[] AcceptTable;
  internal static readonly UnicodeTables UnicodeCategories;
  /// <summary>
  /// The only field without readonly, so it is reassigned directly.
  /// </summary>
  internal static int CurrentState;
}
