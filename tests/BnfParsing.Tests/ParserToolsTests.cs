/*
 * Checks the version rules of ParserTools and that its static log helpers write to the logger most
 * recently handed to a Reader call. The logging test reads and then sets the static
 * ParserTools._logger, so it depends on that shared state.
 */
using System;
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;
using Microsoft.FSharp.Collections;
using Xunit;

namespace BnfParsing.Tests;

public class ParserToolsTests
{
    [Fact]
    public void VersionCheckAcceptsAnOlderMinorAndRefusesANewerMinorOrAnotherMajor()
    {
        // Same major 2, and received minor 1 is older than expected minor 3, so no exception is
        // thrown.
        ParserTools.areCompatibleVersions("key", "2.3.0", "2.1.7");
        // Minor 4 is newer than 3, so the call throws, though the major matches.
        Assert.Contains("expects version 2.3.0 but received 2.4.0", Assert.Throws<ParserTools.VersionError>(() => ParserTools.areCompatibleVersions("key", "2.3.0", "2.4.0")).Message);
        Assert.Contains("expects version 2.3.0 but received incompatible version 3.0.0", Assert.Throws<ParserTools.VersionError>(() => ParserTools.areCompatibleVersions("key", "2.3.0", "3.0.0")).Message);
    }

    [Fact]
    public void CheckVersionRefusesATextWithoutAVersionHeader()
    {
        // "x = 1;" carries no version header to check.
        Assert.Throws<ParserTools.VersionError>(() => ParserTools.checkVersion("x = 1;", FSharpList<string>.Empty));
    }

    [Fact]
    public void LogHelpersWriteToTheLoggerTheCallerHandedIn()
    {
        RecordingLogger logger = new RecordingLogger();
        // The parse result is not used; the call installs logger as the target of the helpers
        // below.
        Reader.parse_expr("log.txt", "a", logger);
        ParserTools.debugLog("d");
        ParserTools.infoLog("i");
        ParserTools.warnLog("w");
        ParserTools.errorLog("e");
        ParserTools.exceptionLog("x", new InvalidOperationException("boom"));
        // The exception line is the message, a space and the exception's text; an exception that
        // was never thrown has no stack trace to add.
        Assert.Equal(new[] { "debug d", "info i", "warning w", "error e", "exception x System.InvalidOperationException: boom" }, logger.Lines);
        ParserTools._logger = ParserTools.ParserLogger.NoLogger;
        // With NoLogger set, infoLog throws InvalidOperationException rather than dropping the
        // message.
        Assert.Throws<InvalidOperationException>(() => ParserTools.infoLog("lost"));
    }
}
