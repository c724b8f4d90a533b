using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FSharp.Text.Parsing;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class Parser
{
    /// <summary>
    /// The grammar as data: terminals, precedence, start symbols and one production to a line, each
    /// naming the shared instance of its reduction action. The engine builds the LALR(1) tables from
    /// it on first use; the productions are the expression side below followed by
    /// DeclarationProductions.
    /// </summary>
    public static Tables<token> tables => LazyTables.Value;

    private static readonly Lazy<Tables<token>> LazyTables = new Lazy<Tables<token>>(() => new Tables<token>(
        Terminals(), Precedence, StartSymbols, ExpressionProductions(), t => t.Tag,
        t => t.GetType().GetField("item", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(t),
        parse_error_rich<token>()));

    /// <summary>Terminal name to token tag, read from the TOKEN_X cases of tokenId (all upper case).</summary>
    private static IReadOnlyDictionary<string, int> Terminals() =>
        typeof(tokenId).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.Name.StartsWith("TOKEN_") && p.Name == p.Name.ToUpperInvariant())
            .ToDictionary(p => p.Name.Substring(6), p => ((tokenId)p.GetValue(null)).Tag);

    /// <summary>
    /// Lowest first, one level a line: the else branch of if-then-else takes as much as it can;
    /// then logical or/xor, logical and, logical not, the comparisons (non-associative), shifts,
    /// additive, multiplicative, array power, when (sampling), the prefix operators (unary minus
    /// and plus take UMINUS by %prec; bitwise not; pre) and last the postfix projections and
    /// indexing. The n-ary operators of an operator expression take no precedence.
    /// </summary>
    private static readonly Tuple<Associativity, string>[] Precedence =
    {
        Tuple.Create(Associativity.NonAssoc, "ELSE"),
        Tuple.Create(Associativity.Left, "LOR LXOR"),
        Tuple.Create(Associativity.Left, "LAND"),
        Tuple.Create(Associativity.Right, "LNOT"),
        Tuple.Create(Associativity.NonAssoc, "EQUAL DIFF LT GT LEQ GEQ"),
        Tuple.Create(Associativity.Left, "LSL LSR"),
        Tuple.Create(Associativity.Left, "PLUS MINUS"),
        Tuple.Create(Associativity.Left, "MULT SLASH MOD"),
        Tuple.Create(Associativity.Left, "POW"),
        Tuple.Create(Associativity.Left, "WHEN"),
        Tuple.Create(Associativity.Right, "UMINUS NOT PRE"),
        Tuple.Create(Associativity.Left, "DOT LSQB"),
    };

    /// <summary>
    /// Reader's entry numbers. Entry 6, which Reader does not use, is the operator with its
    /// instance parameters: the entries run from the largest operator form (user operator, operator
    /// block, operator expression) down to the operator itself before the expression.
    /// </summary>
    private static readonly Tuple<int, string>[] StartSymbols =
    {
        Tuple.Create(0, "start_user_operator"),
        Tuple.Create(2, "start_operator_block"),
        Tuple.Create(4, "start_op_expr"),
        Tuple.Create(6, "start_operator"),
        Tuple.Create(8, "start_expr"),
        Tuple.Create(10, "start_equation"),
        Tuple.Create(12, "start_scope_section"),
        Tuple.Create(14, "start_declaration"),
        Tuple.Create(16, "module_interface"),
        Tuple.Create(18, "module_body"),
    };

    private static Production P(string lhs, string rhs, FSharpFunc<IParseState, object> action, string prec = null) => new Production(lhs, rhs, action, prec);

    private static IEnumerable<Production> ExpressionProductions() => new[]
    {
        // Start symbols, each ending at EOF.
        P("start_user_operator", "user_operator EOF", UserOperatorReducer.SharedUserOperatorReducer),
        P("start_operator_block", "operator_block EOF", OperatorBlockReducer.SharedOperatorBlockReducer),
        P("start_op_expr", "op_expr_sp EOF", OperatorExprReducer.Instance),
        P("start_operator", "operator EOF", OperatorReducer.Instance),
        P("start_expr", "expr EOF", ExprReducer.Instance),
        P("start_equation", "equation EOF", EquationReducer.Instance),
        P("start_scope_section", "scope_section EOF", ScopeSectionReducer.Instance),
        P("start_declaration", "declaration EOF", DeclarationReducer.Instance),

        // Instance ids.
        P("instance_id", "port_id", InstanceIdPassAction.InstanceIdPassActionInstance),
        P("port_id", "LUID", LuidInstanceIdAction.LuidInstanceIdActionInstance),
        P("port_id", "LUNUM", LunumInstanceIdAction.LunumInstanceIdActionInstance),
        P("port_id", "SELF", SelfInstanceIdAction.SelfInstanceIdActionInstance),

        // Expressions: expr passes through one Expr-typed nonterminal per kind of expression.
        P("expr", "simple_expr", ExprPassthroughAction.ExprPassthroughActionInstance),
        P("expr", "forward_expr", ExprForwardAction.ExprForwardActionInstance),
        P("expr", "operator_expr", ExprRelayAction.ExprRelayActionInstance),
        P("expr", "control_expr", ExprSelectAction.ExprSelectActionInstance),
        P("expr", "expr_or_raw WHEN clock_expr", WhenClockExprAction.WhenClockExprActionInstance),
        P("expr", "expr_or_raw WHEN MATCH path_id", WhenMatchExprAction.WhenMatchExprActionInstance), // path_id, not id_list: a comma would clash with group items
        P("expr", "LP expr_or_raw CAST type_expr_or_raw RP", CastExprAction.CastExprActionInstance), // CAST between expression and type
        P("expr", "group_expr", ExprWrapAction.ExprWrapActionInstance),
        P("expr", "array_expr", ExprCarryAction.ExprCarryActionInstance),
        P("expr", "struct_expr", ExprHoldAction.ExprHoldActionInstance),
        P("expr", "stream_expr", ExprKeepAction.ExprKeepActionInstance),
        P("expr", "operator_instance LP group_items RP", OperatorCallExprAction.OperatorCallExprActionInstance),
        P("expr", "instance_id", NoopAction.Instance),
        P("simple_expr", "atom_expr", ExprValueRule.Instance),
        P("expr_or_raw", "expr", ExprWithPositionRule.Instance),
        P("expr_or_raw", "RAW", RawExprRule.Instance),
        P("atom_expr", "path_id", IdListExprRule.Instance),
        P("atom_expr", "LAST NAME", LastExprRule.Instance), // NAME: the quoted name of the variable
        P("atom_expr", "TRUE", TrueLiteralRule2.Instance),
        P("atom_expr", "FALSE", FalseLiteralRule2.Instance),
        P("atom_expr", "CHAR_LIT", CharLiteralRule.Instance),
        P("atom_expr", "INTEGER_LIT", NumLiteralRule1.Instance), // the four numeric literal tokens in their tag order
        P("atom_expr", "TYPED_INTEGER_LIT", NumLiteralRule2.Instance),
        P("atom_expr", "FLOAT_LIT", NumLiteralRule3.Instance),
        P("atom_expr", "TYPED_FLOAT_LIT", NumLiteralRule4.Instance),
        P("operator_expr", "MINUS expr_or_raw", NegateRule.Instance, "UMINUS"),
        P("operator_expr", "PLUS expr_or_raw", UnaryPlusRule.Instance, "UMINUS"),
        P("operator_expr", "LNOT expr_or_raw", LogicalNotRule.Instance),
        P("operator_expr", "NOT expr_or_raw", BitwiseNotRule.Instance),
        P("operator_expr", "PRE expr_or_raw", PrefixRule.Instance),
        P("operator_expr", "expr_or_raw PLUS expr_or_raw", AddRule.Instance),
        P("operator_expr", "expr_or_raw MINUS expr_or_raw", SubtractRule.Instance),
        P("operator_expr", "expr_or_raw MULT expr_or_raw", MultiplyRule.Instance),
        P("operator_expr", "expr_or_raw SLASH expr_or_raw", DivideRule.Instance),
        P("operator_expr", "expr_or_raw MOD expr_or_raw", ModuloRule.Instance),
        P("operator_expr", "expr_or_raw LAND expr_or_raw", LogicalAndRule.Instance),
        P("operator_expr", "expr_or_raw LOR expr_or_raw", LogicalOrRule.Instance),
        P("operator_expr", "expr_or_raw LXOR expr_or_raw", LogicalXorRule.Instance),
        P("operator_expr", "expr_or_raw LSL expr_or_raw", ShiftLeftRule.Instance),
        P("operator_expr", "expr_or_raw LSR expr_or_raw", ShiftRightRule.Instance),
        P("operator_expr", "expr_or_raw EQUAL expr_or_raw", EqualRule.Instance),
        P("operator_expr", "expr_or_raw DIFF expr_or_raw", NotEqualRule.Instance),
        P("operator_expr", "expr_or_raw LT expr_or_raw", LessThanRule.Instance),
        P("operator_expr", "expr_or_raw GT expr_or_raw", GreaterThanRule.Instance),
        P("control_expr", "IF expr_or_raw THEN expr_or_raw ELSE expr_or_raw", IfThenElseAction.Instance),
    };
}
