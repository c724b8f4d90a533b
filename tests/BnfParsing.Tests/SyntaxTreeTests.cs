/*
 * Parses expressions and equations to check that trees compare by structure, hash alike when
 * equal, and order by case before fields. It also checks the span leftMostSpOfLhs reports for a
 * left side.
 */
using System;
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;
using Xunit;

namespace BnfParsing.Tests;

/// <summary>The rules of the syntax tree that callers rest on: structural equality and ordering, and where a left side starts.</summary>
public class SyntaxTreeTests
{
    /// <summary>
    /// Each call parses afresh, so equal results are separate objects compared by structure.
    /// </summary>
    private static BnfSyntax.Expr Expr(string text) => Reader.parse_expr(Parse.File, text, Parse.Logger);

    [Fact]
    public void TreesAreEqualByStructureAndOrderedByCaseFirst()
    {
        BnfSyntax.Expr tree = Expr("if a then b + c * d else -e");
        Assert.Equal(tree, Expr("if a then b + c * d else -e"));
        Assert.Equal(tree.GetHashCode(), Expr("if a then b + c * d else -e").GetHashCode());
        Assert.Equal(0, ((IComparable)tree).CompareTo(Expr("if a then b + c * d else -e")));
        BnfSyntax.Expr otherLeaf = Expr("if a then b + c * f else -e");
        Assert.NotEqual(tree, otherLeaf);
        // The trees differ only at the leaf d against f, and d orders first.
        Assert.True(((IComparable)tree).CompareTo(otherLeaf) < 0);
        // EId is case 0 and EIfte a later case: the case decides before any field.
        Assert.True(((IComparable)Expr("z")).CompareTo(tree) < 0);
        Assert.True(((IComparable)tree).CompareTo(Expr("z")) > 0);
        // Declarations follow the same rule: the same text gives equal trees, and a changed
        // constant gives unequal ones.
        Assert.Equal(Reader.parse_declaration(Parse.File, "const k : int32 = 1;", Parse.Logger), Reader.parse_declaration(Parse.File, "const k : int32 = 1;", Parse.Logger));
        Assert.NotEqual(Reader.parse_declaration(Parse.File, "const k : int32 = 1;", Parse.Logger), Reader.parse_declaration(Parse.File, "const k : int32 = 2;", Parse.Logger));
    }

    [Fact]
    public void ALeftSideStartsAtItsFirstItemEvenAWildcard()
    {
        BnfSyntax.Equation.EquationCase named = (BnfSyntax.Equation.EquationCase)Reader.parse_equation(Parse.File, "  x, _ = f(a);", Parse.Logger);
        // The leading spaces are not part of the span.
        Assert.Equal("x", BnfSyntax.leftMostSpOfLhs(named.Item2).source());
        BnfSyntax.Equation.EquationCase wildcard = (BnfSyntax.Equation.EquationCase)Reader.parse_equation(Parse.File, "_, y = f(a);", Parse.Logger);
        Assert.Equal("_", BnfSyntax.leftMostSpOfLhs(wildcard.Item2).source());
        BnfSyntax.Equation.EquationCase empty = (BnfSyntax.Equation.EquationCase)Reader.parse_equation(Parse.File, "() = f(a);", Parse.Logger);
        // An empty left side has no item, so its span is the "()" itself.
        Assert.Equal("()", BnfSyntax.leftMostSpOfLhs(empty.Item2).source());
    }
}
