/*
 * Each test parses text with one Parse entry point (Equation, ScopeSection, Expr, OpExpr,
 * OperatorBlock or Declaration) and compares the printed tree. Together they cover state machines,
 * diagrams, forward expressions, activations, the compound expression forms and raw markup, and
 * the last test checks where a syntax error in a declaration is reported.
 */
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;
using Xunit;

namespace BnfParsing.Tests;

/// <summary>The grammar's rules, read through the Reader calls.</summary>
public class GrammarTests
{
    [Fact]
    public void StateMachinesWithUnlessAndUntilArrowsTransitionsAndForks()
    {
        // Restart arrows carry false and resume arrows carry true. Unless arrows fill the state's
        // first arrow list and until arrows fill its last. Initial sets the state's leading flag,
        // and $sm names the automaton.
        Assert.Equal(
            "DefByCaseEquation(DAutomaton(None, (sm, [SMState(State(true, A, None, [Arrow(\"24007\", EId([c]), SDEmpty, false, StateRefId(B), None, true)], SDEmpty, [Arrow(\"24007\", EId([d]), SDEmpty, true, StateRefId(B), None, true)])); SMState(State(false, B, None, [], SDEmpty, []))])))",
            Parse.Equation("automaton $sm initial state A : unless if (c) restart B; until if (d) resume B; state B : ;"));
        // Without a name the automaton gets None. Transitions written outside a state become
        // SMTransition, with true for unless and false for until. The text between the colons, 1,
        // becomes the arrow's first field, and an if/elsif/else fork becomes AForkTree, whose else
        // arrow has no guard.
        Assert.Equal(
            "DefByCaseEquation(DAutomaton(None, (None, [SMState(State(false, A, None, [], SDEmpty, [])); SMTransition(StateRefId(A), true, Arrow(\"1\", EId([e]), SDEmpty, true, StateRefId(B), None, true)); SMTransition(StateRefId(B), false, Arrow(\"22794\", EId([f]), SDEmpty, false, None, AForkTree(Arrow(\"24007\", EId([g]), SDEmpty, false, StateRefId(A), None, true), [Arrow(\"24007\", EId([h]), SDEmpty, true, StateRefId(B), None, true)], Arrow(\"24007\", None, SDEmpty, false, StateRefId(A), None, true)), true))])))",
            Parse.Equation("automaton state A : :1: A unless if (e) resume B; : : B until if (f) if (g) restart A elsif (h) resume B else restart A end;;"));
    }

    [Fact]
    public void DiagramsWithWiresGroupsBlocksDefinitionsAndSensors()
    {
        // The $n after each opening parenthesis is kept as the object's number. self becomes
        // InstanceIdSelf, and the wire's source may carry a group adaptation while its targets
        // form a list.
        Assert.Equal(
            "SDiagram(Diagram([DiagramObject(None, 1, BGroup(GNorm), []); DiagramObject(None, 2, BBlock(OperatorBlock(CallOperator(Operator(OPathId([f]), [])))), []); DiagramObject(None, 3, DefDescription(LhsOfItems([LhsId(x); LhsId(y)])), []); DiagramObject(None, 4, BSensorLhs([s; t]), []); DiagramObject(None, 5, BWire(ConnPort(InstanceIdLunum(1), GroupAdaptation([(Label(a), None)])), [ConnPort(InstanceIdLunum(2), None); ConnPort(InstanceIdSelf, None)]), [])]))",
            Parse.ScopeSection("diagram ($1 group ()) ($2 block f) ($3 def x, y) ($4 sensor s::t) ($5 wire $1.(.a) -> $2, self)"));
    }

    [Fact]
    public void ForwardExpressions()
    {
        // A bracketed left side becomes FLhsArray, and the let section fills the body's first
        // slot. Returns items become item or array clauses, with last = 0 kept as FLast.
        Assert.Equal(
            "EForward(f, FResume, [FDimWith(EId([n]), i, [(FLhsArray(FId(x)), EId([a])); (FId(y), EId([b]))])], ForwardBody([SLet([EquationCase(None, LhsOfItems([LhsId(t)]), EId([x]))])], None, None), [FRetItemClause((o, FLast(ENumLiteral(\"0\")))); FRetArrayClause(None, FItemClause((p, None)))])",
            Parse.Expr("forward $f resume <<n>> with <<i>> [x] = a; y = b; let t = x; returns (o : last = 0, [p])"));
        // No name and no resume or restart give None and FNone; until goes in the body's third
        // slot, and unless goes in its second.
        Assert.Equal("EForward(None, FNone, [FDim(EId([n]))], ForwardBody([], None, EId([c])), [])", Parse.Expr("forward <<n>> until c returns ()"));
    }

    [Fact]
    public void ActivationsByConditionByCaseAndByClock()
    {
        // A branch holding a single equation becomes SDEquation, and a braced branch becomes
        // SDSections.
        Assert.Equal(
            "DefByCaseEquation(DActivate(None, ActivateIf(act, IfActivation([(EId([c]), IfteDataDef(SDEquation(EquationCase(None, LhsOfItems([LhsId(y)]), ENumLiteral(\"1\"))))); (EId([d]), IfteDataDef(SDSections([SLet([EquationCase(None, LhsOfItems([LhsId(y)]), ENumLiteral(\"2\"))])])))], IfteDataDef(SDEquation(EquationCase(None, LhsOfItems([LhsId(y)]), ENumLiteral(\"4\"))))))))",
            Parse.Equation("activate $act if c then y = 1; elsif d then { let y = 2; } else y = 4;;"));
        // The left side before the colon is kept, and an unnamed activation gets None.
        Assert.Equal(
            "DefByCaseEquation(DActivate(LhsOfItems([LhsId(o)]), ActivateWhen(None, WhenActivation(EId([k]), [(PId([A]), SDEquation(EquationCase(None, LhsOfItems([LhsId(o)]), ENumLiteral(\"1\"))))]))))",
            Parse.Equation("o : activate when k match | A: o = 1;;"));
        Assert.Equal("OActivateClock(Operator(OPathId([f]), []), ClockId(c))", Parse.OpExpr("activate f every c"));
        // Adding last with a default turns the clock form into OActivateCondition.
        Assert.Equal("OActivateCondition(Operator(OPathId([f]), []), EId([c]), true, ENumLiteral(\"0\"))", Parse.OpExpr("activate f every c last 0"));
        Assert.Equal("ORestart(Operator(OPathId([f]), []), EId([r]))", Parse.OpExpr("restart f every r"));
    }

    [Fact]
    public void ExpressionFormsOfGroupsStructuresArraysAndStreams()
    {
        // The minus sign of -1 is kept as a flag beside the digits.
        Assert.Equal("ECase(EId([x]), [(PId([A]), ENumLiteral(\"1\")); (PVariant([B]), ENumLiteral(\"2\")); (PVariantCapture([C], v), EId([v])); (PInt(true, \"1\"), ENumLiteral(\"3\")); (PUscore, ENumLiteral(\"0\"))])",
            Parse.Expr("(case x of | A : 1 | B _ : 2 | C {v} : v | -1 : 3 | _ : 0)"));
        Assert.Equal("EMkCopy(EId([x]), [ModifierList([Label(a)], ENumLiteral(\"1\")); ModifierList([Index(ENumLiteral(\"2\"))], ENumLiteral(\"3\"))])", Parse.Expr("(x with .a = 1; [2] = 3)"));
        Assert.Equal("EOpCall(OperatorInstance(Operator(OPathId([f]), [ENumLiteral(\"4\")]), g), [GItem(EId([a])); GItem(EId([b]))])", Parse.Expr("f <<4>> $g (a, b)"));
        Assert.Equal("EMkStruct([GLabelItem(x, ENumLiteral(\"1\")); GLabelItem(y, ENumLiteral(\"2\"))], PIOfId([p; t]))", Parse.Expr("{x: 1, y: 2} : p::t"));
        Assert.Equal("EWindow(ENumLiteral(\"3\"), [GItem(EId([a]))], [GItem(EId([b]))])", Parse.Expr("window <<3>> (a) (b)"));
        // Each parenthesised stream given to merge becomes its own group list.
        Assert.Equal("EMerge([[GItem(EId([a]))]; [GItem(EId([b]))]])", Parse.Expr("merge (a) (b)"));
        Assert.Equal("ESlice(EStaticProj(EId([x]), Label(y)), ENumLiteral(\"1\"), ENumLiteral(\"2\"))", Parse.Expr("x.y[1 .. 2]"));
        Assert.Equal("EDynProj(EId([x]), [Index(EId([i]))], EId([d]))", Parse.Expr("(x . [i] default d)"));
        // An item like .x with no target is paired with None.
        Assert.Equal("EGroupAdapt(EId([e]), GroupAdaptation([(Label(x), None); (Label(y), z)]))", Parse.Expr("e.(.x, .y: z)"));
        Assert.Equal("EMkArray(EId([a]), ENumLiteral(\"3\"))", Parse.Expr("a ^ 3"));
        Assert.Equal("EWhenClock(EId([a]), ClockMatch(c, PId([K])))", Parse.Expr("a when (c match K)"));
        // self becomes a port, and the match path keeps both of its parts.
        Assert.Equal("EWhenMatch(EMkGroup([GItem(EId([a])); GItem(EPort(InstanceIdSelf))]), [K; C])", Parse.Expr("group (a, self) when match K::C"));
        Assert.Equal("ECast(EId([a]), TPredefinedType(Int32))", Parse.Expr("(a cast int32)"));
    }

    [Fact]
    public void RawMarkupInEachPlaceThatAcceptsIt()
    {
        // raw:{...} keeps the whole markup text, while raw_lunum:{m} yields the plain identifier
        // m.
        Assert.Equal("ECase(RawExpr(raw:{e}), [(PRaw(raw:{p}), ECast(EId([m]), RawTypeExpr(raw:{t})))])", Parse.Expr("(case raw:{e} of | raw:{p} : (raw_lunum:{m} cast raw:{t}))"));
        Assert.Equal("EVariant(PIRaw(raw:{q}), [GItem(EId([a]))])", Parse.Expr("raw:{q} {a}"));
        Assert.Equal("EForward(None, FNone, [FRaw(raw_dim:{d})], ForwardBody([], EId([u]), None), [FRetRaw(raw:{r})])", Parse.Expr("forward raw_dim:{d} unless u returns (raw:{r})"));
        // A raw_luid written after the left side becomes the equation's label.
        Assert.Equal("EquationCase(l, LhsOfItems([LhsId(x)]), ENumLiteral(\"1\"))", Parse.Equation("x raw_luid:{l} = 1;"));
        Assert.Equal("OperatorBlock(CallOperator(Operator(ORawPrefix(raw_opexpr:{o}), [RawExpr(raw:{n})])))", Parse.OperatorBlock("raw_opexpr:{o} <<raw:{n}>>"));
        Assert.Equal("SVarList([RawVar(raw_var:{v})])", Parse.ScopeSection("var raw_var:{v};"));
        Assert.Equal("SRaw(raw:{s})", Parse.ScopeSection("raw:{s}"));
        // Diagram object numbers need not be consecutive.
        Assert.Equal("SDiagram(Diagram([DiagramObject(None, 4, BRawSensorLhs(raw:{s}), []); DiagramObject(None, 6, BRawDef(raw:{d}), [])]))", Parse.ScopeSection("diagram ($4 sensor raw:{s}) ($6 def raw:{d})"));
        Assert.Equal("DRaw(raw:{d})", Parse.Declaration("raw:{d}"));
    }

    [Fact]
    public void ASyntaxErrorInADeclarationReportsItsLineAndColumn()
    {
        Reader.ParseError error = Assert.Throws<Reader.ParseError>(() => Parse.Declaration("const x : int32 = 1\n y = 2;"));
        Assert.StartsWith("test.txt (2:1): Parse Error at ", error.Data0);
        Assert.Contains(": y\n\n", error.Data0);
    }
}
