using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

internal static class ParserDocumentConfig
{
  /// <summary>
  ///   <para>
  ///     A mapping from a version key to a document key
  ///   </para>
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static readonly FSharpMap<string, string> KeyAliases;

  /// <summary>
  ///   <para>
  ///     A mapping from a version key to a set of snippet keys
  ///   </para>
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static readonly FSharpMap<string, FSharpList<string>> KeyGroups;

  /// <summary>
  ///   <para>
  ///     The current grammar version
  ///   </para>
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static readonly string PrimaryVersion;

  /// <summary>
  ///   <para>
  ///     The current grammar version 2.3
  ///   </para>
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static readonly string SecondaryVersion;

  /// <summary>
  ///   <para>
  ///     The set of valid version strings that should be passed to the parser as #BNF Version
  ///   </para>
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static readonly string VersionKeyList;

  /// <summary>
  ///   <para>
  ///     Regular expression to match keys read from the input files, needed to support left recursion
  ///   </para>
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static readonly Regex KeyPattern;

  /// <summary>
  ///   <para>
  ///     The input name during schema parse session, needed to support left recursion
  ///   </para>
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static readonly FSharpRef<string> ActiveKey;

  /// <summary>
  ///   <para>
  ///     Create the ParserLogger
  ///   </para>
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static ParserTools.ParserLogger Logger;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal static int Sequence;

  static ParserDocumentConfig()
  {
    // Keys here must match the version keys used in KeyGroups and DocKeys. FSharpMap keeps only
    // the last entry for a duplicate key, so a repeated key silently drops an alias.
    KeyAliases = new FSharpMap<string, string>((IEnumerable<Tuple<string, string>>)FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(FormatStrings.ccu(23821), FormatStrings.ccu(23882)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(FormatStrings.ccu(23770), FormatStrings.ccu(23559)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(FormatStrings.ccu(23555), FormatStrings.ccu(23613)), FSharpList<Tuple<string, string>>.Empty))));
    // Each version key lists the snippet keys it combines, and the second group repeats the first
    // group's two keys before adding its own, so the second version extends the first. Changing a
    // key here without changing KeyAliases leaves a version with snippets but no document, or the
    // reverse.
    KeyGroups = new FSharpMap<string, FSharpList<string>>((IEnumerable<Tuple<string, FSharpList<string>>>)FSharpList<Tuple<string, FSharpList<string>>>.Cons(new Tuple<string, FSharpList<string>>(FormatStrings.ccu(23821), FSharpList<string>.Cons(FormatStrings.ccu(23821), FSharpList<string>.Cons(FormatStrings.ccu(23555), FSharpList<string>.Empty))), FSharpList<Tuple<string, FSharpList<string>>>.Cons(new Tuple<string, FSharpList<string>>(FormatStrings.ccu(23770), FSharpList<string>.Cons(FormatStrings.ccu(23821), FSharpList<string>.Cons(FormatStrings.ccu(23555), FSharpList<string>.Cons(FormatStrings.ccu(23770), FSharpList<string>.Empty)))), FSharpList<Tuple<string, FSharpList<string>>>.Empty)));
    // The static constructor runs these in order, so KeyAliases and KeyGroups exist before the
    // version strings are read. DocKeys must contain both keys used here, or type initialization
    // fails and the whole class becomes unusable.
    PrimaryVersion = ParserTools.versionString(ParserTools.DocKeys[FormatStrings.ccu(23821)]);
    SecondaryVersion = ParserTools.versionString(ParserTools.DocKeys[FormatStrings.ccu(23770)]);
    // The list is built from whatever VersionInfos holds when the class is first touched, so keys
    // added later are not included.
    VersionKeyList = string.Join(FormatStrings.ccu(21268), (IEnumerable<string>)ParserTools.VersionInfos.Keys);
    KeyPattern = new Regex(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, string>(FormatStrings.ccu(21373), new object[1]{ ParserTools.KeyRE}, null)), RegexOptions.Multiline | RegexOptions.Compiled);
    // ActiveKey is a single shared reference cell, so two parse sessions running at once overwrite
    // each other's input name.
    ActiveKey = new FSharpRef<string>(FormatStrings.ccu(21130));
    // Logging is off until a caller replaces this field.
    Logger = ParserTools.ParserLogger.NoLogger;
  }
}
