/*
 * Runs each Reader entry point on a small text of its kind and compares the printed tree. This
 * covers the module grammars, declarations, equations, scope sections, operator expressions and
 * user operators. Module texts are read through Reader.parse with a parser instance, because
 * parse_body, parse_interface and parse_test throw KeyNotFoundException on them. OperatorParser
 * feeds table entry 6 into that same Reader.parse path.
 */
using System.Collections.Generic;
using FSharp.Text.Lexing;
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;
using Microsoft.FSharp.Core;
using Xunit;

namespace BnfParsing.Tests;

/// <summary>Each Reader call on a text of its kind, as a caller joins the library.</summary>
public class ReaderTests
{
    /// <summary>
    /// A use, a const and a function signature closed by "end"; each sits on its own line.
    /// </summary>
    private const string Interface = "use m;\nconst k = 1;\nfunction f (x : int32) returns (y : int32) end\n";

    /// <summary>
    /// A body with a use, a type and a node whose let section holds two equations.
    /// </summary>
    private const string Body = "use a::b;\ntype T = int32;\nnode n (x : T) returns (y : T)\n{\n  var t : T;\n  let t = x;\n      y = t;\n}\n";

    [Fact]
    public void ModuleCallsStopAtTheVersionCheck()
    {
        // The version keys are hidden strings; their stand-in does not give the keys Reader looks up.
        Assert.Throws<KeyNotFoundException>(() => Reader.parse_body(Parse.File, Body, Parse.Logger));
        // parse_test gets the body text, as does the TestParser case below.
        Assert.Throws<KeyNotFoundException>(() => Reader.parse_interface(Parse.File, Interface, Parse.Logger));
        Assert.Throws<KeyNotFoundException>(() => Reader.parse_test(Parse.File, Body, Parse.Logger));
    }

    [Fact]
    public void BehindTheCheckTheModuleGrammarsReadInterfacesBodiesAndTests()
    {
        // An interface gives the final Module flag true, and "function ... end" becomes DSignature
        // with an empty scope.
        Assert.Equal(
            "Module([DUse(UseDirective([m], None)); DConst([ConstDecl(k, None, ENumLiteral(\"1\"))]); DSignature(UserOperator(false, true, f, [], [VarDecl(x, false, false, GTExpr(TPredefinedType(Int32)), None, None, None)], [VarDecl(y, false, false, GTExpr(TPredefinedType(Int32)), None, None, None)], [], None, SDEmpty))], true)",
            TreePrinter.Show(Reader.parse(Parse.File, Interface, Reader.InterfaceParser.Instance, Parse.Logger)));
        // In the body the flag is false, and both equations after "let" fall into one SLet.
        string body = "Module([DUse(UseDirective([a; b], None)); DType([TypeDecl(T, TDefExpr(TPredefinedType(Int32)))]); DOperator(UserOperator(false, false, n, [], [VarDecl(x, false, false, GTExpr(TAlias([T])), None, None, None)], [VarDecl(y, false, false, GTExpr(TAlias([T])), None, None, None)], [], None, SDSections([SVarList([VarDecl(t, false, false, GTExpr(TAlias([T])), None, None, None)]); SLet([EquationCase(None, LhsOfItems([LhsId(t)]), EId([x])); EquationCase(None, LhsOfItems([LhsId(y)]), EId([t]))])])))], false)";
        Assert.Equal(body, TreePrinter.Show(Reader.parse(Parse.File, Body, Reader.BodyParser.Instance, Parse.Logger)));
        // The test grammar reads the body text into the same tree as the body grammar.
        Assert.Equal(body, TreePrinter.Show(Reader.parse(Parse.File, Body, Reader.TestParser.Instance, Parse.Logger)));
    }

    [Fact]
    public void DeclarationsOfEachKind()
    {
        // A missing type or value prints as None, so c1 has no value and c3 no type.
        Assert.Equal("DConst([ConstDecl(c1, TPredefinedType(Int32), None); ConstDecl(c2, TPredefinedType(Bool), EBoolLiteral(true)); ConstDecl(c3, None, ENumLiteral(\"3\"))])",
            Parse.Declaration("const c1 : int32; c2 : bool = true; c3 = 3;"));
        Assert.Equal("DSensor([SensorDecl(s1, TPredefinedType(Int64)); SensorDecl(s2, TPredefinedType(Char))])",
            Parse.Declaration("sensor s1 : int64; s2 : char;"));
        // The last group item needs no closing semicolon.
        Assert.Equal("DGroup([GroupDecl(G, GTGroup([GTExpr(TPredefinedType(Int32)); GTExpr(TPredefinedType(Bool))])); GroupDecl(H, GTExpr(TPredefinedType(Int8)))])",
            Parse.Declaration("group G = (int32, bool); H = int8"));
        // "type T;" alone gives TDefNone, "signed<<8>>" gives TSizedSigned, and "p::q" gives the
        // path TAlias([p; q]).
        Assert.Equal("DType([TypeDecl(T, TDefNone); TypeDecl(U, TDefExpr(TArray(TPredefinedType(Int32), ENumLiteral(\"4\")))); TypeDecl(E, TDefEnum([Red; Green])); TypeDecl(V, TDefVariant([(A, VTSimple); (B, VTTypeExpr(TPredefinedType(Float64))); (C, VTStructExpr([(x, TPredefinedType(Bool)); (y, TSizedSigned(ENumLiteral(\"8\")))]))])); TypeDecl(S, TDefStruct([(a, TPredefinedType(Uint8)); (b, TAlias([p; q]))]))])",
            Parse.Declaration("type T; U = int32 ^ 4; E = enum {Red, Green}; V = | A | B {float64} | C {x : bool, y : signed<<8>>}; S = {a : uint8, b : p::q};"));
        Assert.Equal("DUse(UseDirective([a; b], c))", Parse.Declaration("use a::b as c;"));
        Assert.Equal("DTestHarness(TestHarness(h, SDSections([SVarList([VarDecl(x, false, false, GTExpr(TPredefinedType(Int32)), None, None, None)])])))",
            Parse.Declaration("test_harness h { var x : int32; }"));
        Assert.Equal("DTestSource(TestSource(src, d1))", Parse.Declaration("test_source src d1 ;"));
    }

    [Fact]
    public void EquationsPlainAndSensor()
    {
        // "$e1" after the left side names the equation, and "_" becomes LhsAny.
        Assert.Equal("EquationCase(e1, LhsOfItems([LhsId(x); LhsAny]), EBinaryOp(BPlus, EId([a]), ENumLiteral(\"1\")))", Parse.Equation("x, _ $e1 = a + 1;"));
        // ":=" on a path gives SetSensorEquation instead of EquationCase.
        Assert.Equal("SetSensorEquation([pkg; sens], ENumLiteral(\"3\"))", Parse.Equation("pkg::sens := 3;"));
    }

    [Fact]
    public void ScopeSectionsOfEachKind()
    {
        // "clock" sets the first flag of c; "when c" gives ClockId(c); default and last fill the
        // last two fields in that order.
        Assert.Equal("SVarList([VarDecl(c, true, false, GTExpr(TPredefinedType(Bool)), None, None, None); VarDecl(x, false, false, GTExpr(TPredefinedType(Int32)), ClockId(c), ENumLiteral(\"0\"), ENumLiteral(\"1\")); VarDecl(g, false, false, GTGroup([GTExpr(TPredefinedType(Int32)); GTGroup([GTExpr(TPredefinedType(Bool)); GTExpr(TPredefinedType(Char))])]), None, None, None)])",
            Parse.ScopeSection("var clock c : bool; x : int32 when c default = 0 last = 1; g : (int32, (bool, char));"));
        Assert.Equal("SLet([EquationCase(None, LhsOfItems([LhsId(x)]), ENumLiteral(\"1\")); EquationCase(None, LhsOfItems([LhsId(y)]), ENumLiteral(\"2\"))])", Parse.ScopeSection("let x = 1; y = 2;"));
        // An emission without "$name" or without "if" prints None for that part.
        Assert.Equal("SEmission([EmissionBody(e, [a; b], EId([c])); EmissionBody(None, [d], None)])", Parse.ScopeSection("emit $e ?a, ?b if c; ?d;"));
        Assert.Equal("SAssume([VerifExpr(h1, EBinaryOp(BGt, EId([x]), ENumLiteral(\"0\"))); VerifExpr(h2, EId([y]))])", Parse.ScopeSection("assume $h1 : x > 0; $h2 : y;"));
        Assert.Equal("SGuarantee([VerifExpr(g, EId([x]))])", Parse.ScopeSection("guarantee $g : x;"));
    }

    [Fact]
    public void OperatorExpressionsBlocksAndUserOperators()
    {
        Assert.Equal("OIterator(IMap, Operator(OPathId([f]), [ENumLiteral(\"4\")]))", Parse.OpExpr("map f <<4>>"));
        // The backslash gives partial application, and "_" marks an open argument as OUscore.
        Assert.Equal("OPartial(Operator(OPathId([f]), []), [OUscore; OGroupItem(GItem(EId([a])))])", Parse.OpExpr("f \\ _, a"));
        Assert.Equal("ONary(BPlus)", Parse.OpExpr("+"));
        Assert.Equal("OLambdaScopes(true, [a; b], [SVarList([VarDecl(t, false, false, GTExpr(TPredefinedType(Int32)), None, None, None)])], EBinaryOp(BPlus, EId([a]), EId([b])))",
            Parse.OpExpr("function a, b var t : int32; => a + b"));
        // The parentheses make "map f" an operator expression, which then takes the size 2.
        Assert.Equal("OperatorBlock(CallOperator(Operator(OOperatorExpr(OIterator(IMap, Operator(OPathId([f]), []))), [ENumLiteral(\"2\")])))", Parse.OperatorBlock("(map f) <<2>>"));
        Assert.Equal("OperatorBlock(CallOperator(Operator(OPrefixPrimitive(Transpose(TSList([\"1\"; \"2\"]))), [])))", Parse.OperatorBlock("transpose {1, 2}"));
        // Compared with the node and function trees above, "inline" sets the first flag and
        // "function" the second; "where" gives the type constraint and "specialize" the path.
        Assert.Equal("UserOperator(true, true, f, [T], [VarDecl(x, false, false, GTExpr(TVar(T)), None, None, None)], [VarDecl(z, false, false, GTExpr(TVar(T)), None, None, None)], [TCType([TVar(T)], Numeric)], PIOfId([p; g]), SDEquation(EquationCase(None, LhsOfItems([LhsId(z)]), EId([x]))))",
            Parse.UserOperator("inline function f <<T>> (x : 'T) returns (z : 'T) where 'T numeric specialize p::g z = x;"));
        // Without braces, a single equation forms the whole scope.
        Assert.StartsWith("SDEquation", Reader.parse_user_operator(Parse.File, "function f (x : int32) returns (z : int32) z = x;", Parse.Logger).Scope.ToString());
    }

    [Fact]
    public void TheFourthStartSymbolReadsAnOperatorWithItsSizes()
    {
        // Only OperatorParser reaches this start symbol; the sizes after the path are kept in
        // order.
        Assert.Equal("Operator(OPathId([f]), [ENumLiteral(\"2\"); EId([n])])", TreePrinter.Show(Reader.parse(Parse.File, "f <<2, n>>", OperatorParser.Instance, Parse.Logger)));
    }

    [Fact]
    public void AStrayCharacterIsALexicalError()
    {
        ParserTools.LexicalError error = Assert.Throws<ParserTools.LexicalError>(() => Parse.Expr("a + #b"));
        // Data0 holds only the stray "#", not the rest of the text.
        Assert.Equal("#", error.Data0);
    }

    /// <summary>Entry 6 of the tables, which no Reader call uses.</summary>
    private sealed class OperatorParser : OptimizedClosures.FSharpFunc<FSharpFunc<LexBuffer<char>, Parser.token>, LexBuffer<char>, BnfSyntax.Operator>
    {
        /// <summary>
        /// It holds no state, so one instance serves every call.
        /// </summary>
        internal static readonly OperatorParser Instance = new OperatorParser();

        public override BnfSyntax.Operator Invoke(FSharpFunc<LexBuffer<char>, Parser.token> lexer, LexBuffer<char> lexbuf)
        {
            // Start symbol 6 selects the operator grammar in the shared tables, and the untyped
            // result is cast to Operator.
            return (BnfSyntax.Operator)Parser.tables.Interpret(lexer, lexbuf, 6);
        }
    }
}
