/*
 * Each case runs source text through Parse.Expr and compares the printed tree, so the expected
 * strings fix which node the reduction actions build and how precedence and associativity nest
 * them; the last case checks the text of the error raised when a parse fails.
 */
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;
using Xunit;

namespace BnfParsing.Tests;

/// <summary>Reader.parse_expr through the lexer, Parser.tables and the reduction actions.</summary>
public class ExpressionTests
{
    /// <summary>
    /// Left-associative minus nests its left operand deeper; tighter operators nest inside looser
    /// ones (b * c inside the plus, not inside the minus); and the else branch takes all of b + 1.
    /// </summary>
    [Theory]
    [InlineData("a - b - c", "EBinaryOp(BMinus, EBinaryOp(BMinus, EId([a]), EId([b])), EId([c]))")]
    [InlineData("a + b * c - d", "EBinaryOp(BMinus, EBinaryOp(BPlus, EId([a]), EBinaryOp(BMult, EId([b]), EId([c]))), EId([d]))")]
    [InlineData("-a * b", "EBinaryOp(BMult, EUnaryOp(UMinus, EId([a])), EId([b]))")]
    [InlineData("not a land b lor c", "EBinaryOp(BLor, EBinaryOp(BLand, EUnaryOp(UNot, EId([a])), EId([b])), EId([c]))")]
    [InlineData("lnot a = b", "EUnaryOp(ULnot, EBinaryOp(BEqual, EId([a]), EId([b])))")]
    [InlineData("a lsl 2 + 1 <= b", "EBinaryOp(BLeq, EBinaryOp(BLsl, EId([a]), EBinaryOp(BPlus, ENumLiteral(\"2\"), ENumLiteral(\"1\"))), EId([b]))")]
    [InlineData("if c then a else b + 1", "EIfte(EId([c]), EId([a]), EBinaryOp(BPlus, EId([b]), ENumLiteral(\"1\")))")]
    [InlineData("(a + b) * c", "EBinaryOp(BMult, EGroup([GItem(EBinaryOp(BPlus, EId([a]), EId([b])))]), EId([c]))")]
    public void OperatorsFollowTheirPrecedenceAndAssociativity(string text, string tree)
    {
        Assert.Equal(tree, Parse.Expr(text));
    }

    [Fact]
    public void PathsLastAndEveryLiteralKindAreRead()
    {
        Assert.Equal(
            "EBinaryOp(BMinus, EBinaryOp(BPlus, EId([p; q]), EBinaryOp(BMult, ENumLiteral(\"2i32\"), ENumLiteral(\"3.5\"))), EBinaryOp(BSlash, ENumLiteral(\"4.0f32\"), ECharLiteral(\"'c'\")))",
            Parse.Expr("p::q + 2i32 * 3.5 - 4.0f32 / 'c'"));
        // last ?x yields ELast(x) without the question mark.
        Assert.Equal("EBinaryOp(BLxor, ELast(x), EBoolLiteral(false))", Parse.Expr("last ?x lxor false"));
    }

    [Fact]
    public void ComparisonsDoNotChainAndTheErrorNamesLineAndColumn()
    {
        Reader.ParseError error = Assert.Throws<Reader.ParseError>(() => Parse.Expr("a = b\n  = c"));
        Assert.StartsWith("test.txt (2:2): Parse Error at ", error.Data0);
    }
}
