namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using System.Text.RegularExpressions;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;
  using MELMEDEX.SONE.Core.Toolkit.Logging;

  // A collection of shared parsing elements, to be shared by both the merge and the preprocessor parsers.
  // NOTE:  SWAN version identifiers have to be at the top.  They're used to determine version compatibility.
  // Make sure the file version and the product version get bumped in order to detect if user is running mismatched
  // files

  /// <summary>
  ///   Shared functionality for the Swan parsers.
  /// </summary>
  public static class ParserTools
  {
    public static FSharpMap<string, string> VersionInfos
    {
      get { return ParserDocumentConfig.KeyAliases; }
    }

    public static FSharpMap<string, FSharpList<string>> DocKeys
    {
      get { return ParserDocumentConfig.KeyGroups; }
    }

    // NOTE:
    // The version format is hardcoded.  The functions checkSwanTestVersion and checkSwanVersion compare the
    // version statements of input files against the versions expected here.  Thus these handcrafted strings
    // have to agree with what ".langx" input files have.
    // This hardcoded format allows clients to understand version incompatibility and provide actionable
    // data as opposed to just "failed, don't know why"
    public static string versionString(IEnumerable<string> keys)
    {
      // Each key yields one line, e.g. key Swan with value "1.2.0" gives #Swan "1.2.0"; followed
      // by a newline. These lines must stay in the form versionRE matches. 82 is only the initial
      // buffer capacity.
      return keys.Aggregate(new StringBuilder(82),
                            (b, k) => b.Append(string.Format("#{0} \"{1}\";\n", k, VersionInfos[k]))).ToString();
    }

    ///<summary>
    ///  SWAN version number literal, for use in file headers.
    ///</summary>
    public static string SwanVersion
    {
      get { return ParserDocumentConfig.PrimaryVersion; }
    }

    ///<summary>
    ///  SWAN-Test version number literal, for use in file headers.
    ///</summary>
    public static string SwanTestVersion
    {
      get { return ParserDocumentConfig.SecondaryVersion; }
    }

    ///<summary>
    ///  Regular expression pattern to match SWAN keys like '#Swan' and '#SwanTest'.
    ///</summary>
    public static string KeyRE
    {
      get { return ParserDocumentConfig.VersionKeyList; }
    }

    ///<summary>
    ///  Regular expression pattern to match SWAN version statements in ".langx" doc prefaces.
    ///</summary>
    public static Regex versionRE
    {
      get { return ParserDocumentConfig.KeyPattern; }
    }

    /// <summary> Extract major and minor version numbers from a semantic version string </summary>
    /// <param name="version"> e.g., "1.2.3" </param>
    public static Tuple<int, int> majorMinor(string version)
    {
      // Patch and any further parts are ignored. A version with no dot throws
      // IndexOutOfRangeException, and a non-numeric part throws FormatException.
      var parts = version.Split('.');
      return new Tuple<int, int>(Int32.Parse(parts[0]), Int32.Parse(parts[1]));
    }

    /// <summary>
    ///   Check that the received (i.e., input file or runtime) value for a SWAN tag or key from the hidden doc is compatible wih expected.
    ///   Availability of new major versions and patches are taken into account.
    /// </summary>
    /// <param name="key">
    ///   The tag/key being checked.
    /// </param>
    /// <param name="expected">
    ///   The version expected by the version known to the parser (hard coded).  Should be SemVer.  As invariant for version counters,
    ///   the major version should be incremented when a new version is incompatible (backwards) with previous.
    ///   This may include breaking grammar changes, keyword and compatibility changes or other incompatibilities.
    ///   The minor version should be incremented
    ///   when a new version of the software still supports the previous version of the grammar with deprecation errors. Versions
    ///   with the same major value (>= 1) should be compatible with each other.
    /// </param>
    /// <param name="found">
    ///   The version found in the file being here checked.
    /// </param>
    public static void areCompatibleVersions<TKey>(TKey key, string expected, string found)
    {
      var expectedVersion = majorMinor(expected);
      var foundVersion = majorMinor(found);
      int emajor = expectedVersion.Item1, eminor = expectedVersion.Item2;
      int fmajor = foundVersion.Item1, fminor = foundVersion.Item2;
      // Accepts only the same major and a found minor no higher than expected, e.g. expected
      // "2.3.0" accepts "2.0.x" to "2.3.x" but rejects "2.4.0" and "3.0.0".
      if (emajor == fmajor)
      {
        if (eminor >= fminor)
        {
          return;
        }
        throw new VersionError(string.Format("Client \"{0}\" expects version {1} but received {2}", key, expected, found));
      }
      throw new VersionError(string.Format("Client \"{0}\" expects version {1} but received incompatible version {2}", key, expected, found));
    }

    ///<summary>
    ///  Check that the output version data from #CheckSwanVersion matches what the runtime expects,
    ///  for all expected keys.
    ///</summary>
    ///<param name="data">
    ///  Data from #CheckSwanVersion, a record of version keys to values.
    ///</param>
    ///<param name="keys">
    ///  The keys we expect (hard coded).  These is what we expect output versions to match.
    ///</param>
    public static void checkVersionData(FSharpMap<string, string> data, FSharpList<string> keys)
    {
      // Only the listed keys are checked. Extra keys in the data are ignored, and an empty list
      // always passes.
      foreach (var key in keys)
      {
        if (!data.ContainsKey(key))
        {
          throw new VersionError(string.Format("Parse result didn't contain expected version for \"{0}\"", key));
        }
        // The expected value comes from VersionInfos, so a key absent there throws
        // KeyNotFoundException instead of VersionError.
        areCompatibleVersions(key, VersionInfos[key], data[key]);
      }
    }

    ///<summary>
    ///  Get language names and version numbers from a parsed ".langx" source file.
    ///</summary>
    ///<param name="m">
    ///  The regular expression match
    ///</param>
    public static FSharpMap<string, string> getVersionInfos(Match m)
    {
      FSharpMap<string, string> folder(FSharpMap<string, string> data, string key, string value)
      {
        // A key repeated in the header is rejected rather than letting the later value win.
        if (data.ContainsKey(key))
        {
          throw new VersionError(string.Format("Multiple versions for {0}", key));
        }
        return data.Add(key, value);
      }
      // Keys come from group 2 and values from group 3, paired by position. Zip stops at the
      // shorter list, so an unpaired capture is dropped.
      var keys = m.Groups[2].Captures.Select(c => c.Value);
      var values = m.Groups[3].Captures.Select(c => c.Value);
      return keys.Zip(values, (key, value) => Tuple.Create(key, value))
                 .Aggregate(MapModule.Empty<string, string>(), (data, pair) => folder(data, pair.Item1, pair.Item2));
    }

    ///<summary>
    ///  Check the Swan version in the document preface, catching version incompatibility errors before processing.
    ///</summary>
    ///<param name="source">
    ///  The pre-parsed text to check.
    ///</param>
    public static string checkVersion(string source, FSharpList<string> keys)
    {
      // Only the first match is examined. Without one, nothing is stripped and a VersionError is
      // raised.
      var m = versionRE.Match(source);
      if (m.Success)
      {
        var data = getVersionInfos(m);
        checkVersionData(data, keys);
        // The header is assumed to start the text. The skip is one character past the match, e.g.
        // a 20-char match in a 50-char source gives start 21 and size 29, so characters 21 to 49
        // are returned.
        int start = m.Groups[0].Length + 1;
        int finish = source.Length - 1;
        int size = finish - start + 1;
        // The size is zero or less when nothing follows the header beyond that skipped character,
        // and then an empty string is returned.
        if (size > 0)
        {
          return source.Substring(start, size);
        }
        return string.Empty;
      }
      throw new VersionError("Document is missing either #Swan or #SwanTest or both");
    }

    ///<summary>
    ///  Check that the version of SWAN used to generate a document is compatible with
    ///  the version at hand.
    ///</summary>
    ///<param name="source">
    ///  The text to check.
    ///</param>
    public static string checkSwanVersion(string source)
    {
      // DocKeys must contain "Swan" or the lookup throws KeyNotFoundException.
      return checkVersion(source, DocKeys["Swan"]);
    }

    ///<summary>
    ///  Check that the version of SWAN-Test used to generate a test document is compatible with
    ///  the version at hand.
    ///</summary>
    ///<param name="source">
    ///  The text to check.
    ///</param>
    public static string checkSwanTestVersion(string source)
    {
      // DocKeys must contain "SwanTest" or the lookup throws KeyNotFoundException.
      return checkVersion(source, DocKeys["SwanTest"]);
    }

    // For parse errors
    public static FSharpRef<string> _parseErrorContext
    {
      // Shared mutable reference. Writers and readers see the same cell, and parse error reporting
      // reads it.
      get { return ParserDocumentConfig.ActiveKey; }
    }

    /// <summary> A logger for client use, holds an item of type ILogger or no client logger. </summary>
    // ParserTools has no constructor, so we can't set its logger in the constructor.
    public static ParserLogger _logger
    {
      // The logger lives in ParserDocumentConfig, so setting it here affects every parser sharing
      // that configuration.
      get { return ParserDocumentConfig.Logger; }
      set { ParserDocumentConfig.Logger = value; }
    }

    /// <summary> Retrieve the logger that was passed in to the parser </summary>
    public static ILogger getLogger()
    {
      // Only TheLogger carries a logger. With NoLogger, every log helper below throws
      // InvalidOperationException instead of dropping the message.
      if (_logger is ParserLogger.TheLogger theLogger)
      {
        return theLogger.Item;
      }
      throw new InvalidOperationException("No logger is provided");
    }

    /// <summary> Emit debug message </summary>
    public static void debugLog(string msg)
    {
      getLogger().Debug("{0}", msg);
    }

    /// <summary> Emit log info </summary>
    public static void infoLog(string msg)
    {
      getLogger().Info("{0}", msg);
    }

    /// <summary> Emit log warnings </summary>
    public static void warnLog(string msg)
    {
      getLogger().Warning("{0}", msg);
    }

    /// <summary> Emit log errors </summary>
    public static void errorLog(string msg)
    {
      getLogger().Error("{0}", msg);
    }

    /// <summary> Emit log exceptions </summary>
    public static void exceptionLog(string msg, Exception exn)
    {
      // The exception is formatted through the logger's format string rather than passed as a
      // separate argument.
      getLogger().Exception("{0} {1}", msg, exn);
    }

    /// <summary>
    ///   Exception raised when there is a version error.
    /// </summary>
    public class VersionError : Exception
    {
      internal string detail;

      public VersionError(string data0)
      {
        detail = data0;
      }

      public VersionError()
      {
      }

      public string Data0
      {
        get { return detail; }
      }

      /// <summary>
      /// The message always wraps detail, so the base Exception message is never used.
      /// </summary>
      public override string Message
      {
        get { return string.Format("Version error \"{0}\"", detail); }
      }

      public override int GetHashCode()
      {
        // Hash uses only detail, matching Equals, so two errors with the same text are equal and
        // hash alike. A null detail hashes as 0.
        return unchecked(-1640531527 + (detail == null ? 0 : detail.GetHashCode()));
      }

      public override bool Equals(object obj)
      {
        return obj is VersionError other && string.Equals(detail, other.detail);
      }
    }

    /// <summary>
    ///   Exception raised when there is a lexical error.
    /// </summary>
    public class LexicalError : Exception
    {
      internal string source;
      internal string reason;

      public LexicalError(string data0, string data1)
      {
        source = data0;
        reason = data1;
      }

      public LexicalError()
      {
      }

      public string Data0
      {
        get { return source; }
      }

      public string Data1
      {
        get { return reason; }
      }

      public override string Message
      {
        get { return string.Format("Lexical error (\"{0}\", \"{1}\")", source, reason); }
      }

      public override int GetHashCode()
      {
        unchecked
        {
          // Hashes reason first and folds it into the source hash. Both fields take part, as in
          // Equals, and a null field counts as 0.
          int hash = -1640531527 + (reason == null ? 0 : reason.GetHashCode());
          return -1640531527 + ((source == null ? 0 : source.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        }
      }

      public override bool Equals(object obj)
      {
        return obj is LexicalError other
               && string.Equals(source, other.source)
               && string.Equals(reason, other.reason);
      }
    }

    /// <summary> An object of type either no-logger or client's type. </summary>
    public abstract class ParserLogger : IEquatable<ParserLogger>
    {
      /// <summary>
      /// NoLogger is a single shared instance. Any NoLoggerCase equals any other through Equals,
      /// not only by reference.
      /// </summary>
      internal static readonly ParserLogger uniqueNoLogger = new NoLoggerCase();

      /// <summary>
      /// The internal constructor means only the two nested cases can derive, so Tag 0 or 1 covers
      /// every instance.
      /// </summary>
      internal ParserLogger()
      {
      }

      public static ParserLogger NoLogger
      {
        get { return uniqueNoLogger; }
      }

      public bool IsNoLogger
      {
        get { return this is NoLoggerCase; }
      }

      public static ParserLogger NewTheLogger(ILogger item)
      {
        return new TheLogger(item);
      }

      public bool IsTheLogger
      {
        get { return this is TheLogger; }
      }

      public int Tag
      {
        get { return this is TheLogger ? 1 : 0; }
      }

      public sealed override int GetHashCode()
      {
        if (this is TheLogger theLogger)
        {
          // The constant 64 keeps a TheLogger hash apart from a NoLogger hash of 0 when the item
          // hashes to the same value.
          return unchecked(-1640531527 + ((theLogger.Item == null ? 0 : theLogger.Item.GetHashCode()) + 64));
        }
        return 0;
      }

      public bool Equals(ParserLogger obj)
      {
        // Tags are compared first, so the cast to TheLogger below cannot fail.
        if (obj == null || Tag != obj.Tag)
        {
          return false;
        }
        if (this is TheLogger theLogger)
        {
          // Loggers are compared with object.Equals on the wrapped item. Two TheLogger holding
          // null are equal.
          return object.Equals(theLogger.Item, ((TheLogger)obj).Item);
        }
        return true;
      }

      public sealed override bool Equals(object obj)
      {
        return obj is ParserLogger other && Equals(other);
      }

      internal class NoLoggerCase : ParserLogger
      {
        internal NoLoggerCase()
        {
        }
      }

      public class TheLogger : ParserLogger
      {
        internal readonly ILogger item;

        internal TheLogger(ILogger item)
        {
          this.item = item;
        }

        public ILogger Item
        {
          get { return item; }
        }
      }
    }
  }
}
