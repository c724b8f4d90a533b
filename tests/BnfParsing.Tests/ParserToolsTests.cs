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
        ParserTools.areCompatibleVersions("key", "2.3.0", "2.1.7");
        Assert.Throws<ParserTools.VersionError>(() => ParserTools.areCompatibleVersions("key", "2.3.0", "2.4.0"));
        Assert.Throws<ParserTools.VersionError>(() => ParserTools.areCompatibleVersions("key", "2.3.0", "3.0.0"));
    }

    [Fact]
    public void CheckVersionRefusesATextWithoutAVersionHeader()
    {
        Assert.Throws<ParserTools.VersionError>(() => ParserTools.checkVersion("x = 1;", FSharpList<string>.Empty));
    }
}
