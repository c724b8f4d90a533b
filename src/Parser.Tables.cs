/*
 * Gives the parser its grammar as plain data and hands it to the FSharp.Text.Parsing table builder
 * behind one lazily built Tables instance. Terminal names come from tokenId by reflection, so
 * grammar strings such as "PLUS" or "LTLT" must match a TOKEN_ case with that suffix. Each
 * production names the shared action object that builds its value on reduction. The precedence
 * rows settle the shift/reduce conflicts of the ambiguous expression rules. The start-symbol
 * entries choose which top-level form a parse begins from.
 */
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

    /// <summary>
    /// Lazy&lt;T&gt; built from a factory alone runs it at most once, even when the first reads of
    /// tables come from several threads at the same time. If the factory throws, that exception is
    /// cached and thrown again on every later read. The lambda runs only on the first read of
    /// tables, after all static initializers have run. So Precedence, StartSymbols and
    /// DeclarationProductions, declared below or elsewhere in the partial class, are already set
    /// when it runs. The tag selector t =&gt; t.Tag must yield the same numbers that Terminals()
    /// reads from tokenId.
    /// </summary>
    private static readonly Lazy<Tables<token>> LazyTables = new Lazy<Tables<token>>(() => new Tables<token>(
        Terminals(), Precedence, StartSymbols, ExpressionProductions().Concat(DeclarationProductions), t => t.Tag,
        TokenItem, parse_error_rich<token>()));

    /// <summary>Terminal name to token tag, read from the TOKEN_X cases of tokenId (all upper case).</summary>
    private static IReadOnlyDictionary<string, int> Terminals() =>
        typeof(tokenId).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.Name.StartsWith("TOKEN_") && p.Name == p.Name.ToUpperInvariant())
            .ToDictionary(p => p.Name.Substring(6), p => ((tokenId)p.GetValue(null)).Tag);

    /// <summary>
    /// Lowest first, one level a line: the else branch of if-then-else takes as much as it can;
    /// then logical or/xor, logical and, logical not, the comparisons (non-associative), shifts,
    /// additive, multiplicative, array power, when (sampling), the prefix operators (unary minus
    /// and plus take UMINUS by %prec; bitwise not; pre) and the postfix projections and indexing.
    /// NO_LHS_PAIRS (lowest) and LTLT (highest) settle one case only: an empty with-clause yields
    /// to a following LTLT, so "with &lt;&lt;i&gt;&gt;" names the index. The n-ary operators of
    /// an operator expression need no precedence.
    /// </summary>
    private static readonly Tuple<Associativity, string>[] Precedence =
    {
        Tuple.Create(Associativity.NonAssoc, "NO_LHS_PAIRS"),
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
        Tuple.Create(Associativity.NonAssoc, "LTLT"),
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

    /// <summary>
    /// Shorthand for a Production. rhs lists the right-hand symbols separated by spaces. prec, when
    /// given, names a terminal of the Precedence table whose level the rule takes in place of its
    /// own. With null the rule keeps its default. Example: "MINUS expr_or_raw" takes UMINUS, which
    /// sits above MULT. So in "- a * b", with MULT as lookahead after "- a", the rule's level wins
    /// and the parser reduces first, giving (-a) * b rather than -(a * b).
    /// </summary>
    private static Production P(string lhs, string rhs, FSharpFunc<IParseState, object> action, string prec = null) => new Production(lhs, rhs, action, prec);

    /// <summary>
    /// A new array is built on each call; the table factory calls this once and appends
    /// DeclarationProductions after it. The binary rules are ambiguous on their own and rely on the
    /// levels of their operator tokens. Take "a + b * c": after "a + b", with MULT next, MULT
    /// outranks PLUS, so the parser shifts and gives a + (b * c). For "a - b - c", MINUS is
    /// left-associative, so it reduces and gives (a - b) - c. For "a &lt; b &lt; c", the
    /// comparisons are non-associative, so this is a parse error, not a chain.
    /// </summary>
    private static IEnumerable<Production> ExpressionProductions() => new[]
    {
        // Start symbols 2 to 8, each ending at EOF (0 and 10 to 18 are in DeclarationProductions).
        P("start_operator_block", "operator_block EOF", OperatorBlockReducer.SharedOperatorBlockReducer),
        P("start_op_expr", "op_expr_sp EOF", OperatorExprReducer.Instance),
        P("start_operator", "operator EOF", OperatorReducer.Instance),
        P("start_expr", "expr EOF", ExprReducer.Instance),

        // Expressions: expr passes through one Expr-typed nonterminal per kind of expression.
        P("expr", "simple_expr", SimpleExprPassAction.SimpleExprPassActionInstance),
        P("expr", "forward_expr", ForwardExprPassAction.ForwardExprPassActionInstance),
        P("expr", "operator_expr", OperatorExprPassAction.OperatorExprPassActionInstance),
        P("expr", "control_expr", ControlExprPassAction.ControlExprPassActionInstance),
        P("expr", "expr_or_raw WHEN clock_expr", WhenClockExprAction.WhenClockExprActionInstance),
        P("expr", "expr_or_raw WHEN MATCH path_id", WhenMatchExprAction.WhenMatchExprActionInstance), // path_id, not id_list: a comma would clash with group items
        P("expr", "LP expr_or_raw CAST type_expr_or_raw RP", CastExprAction.CastExprActionInstance),
        P("expr", "group_expr", GroupExprPassAction.GroupExprPassActionInstance),
        P("expr", "array_expr", ArrayExprPassAction.ArrayExprPassActionInstance),
        P("expr", "struct_expr", StructExprPassAction.StructExprPassActionInstance),
        P("expr", "stream_expr", StreamExprPassAction.StreamExprPassActionInstance),
        P("expr", "operator_instance LP group_items RP", OperatorCallExprAction.OperatorCallExprActionInstance),
        P("expr", "instance_id", PortExprAction.Instance),
        P("simple_expr", "atom_expr", ExprValueRule.Instance),
        P("expr_or_raw", "expr", ExprWithPositionRule.Instance),
        P("expr_or_raw", "RAW", RawExprRule.Instance),
        P("atom_expr", "path_id", IdListExprRule.Instance),
        P("atom_expr", "LAST name", LastExprRule.Instance),
        P("atom_expr", "TRUE", TrueLiteralRule.Instance),
        P("atom_expr", "FALSE", FalseLiteralRule.Instance),
        P("atom_expr", "CHAR_LIT", CharLiteralRule.Instance),
        P("atom_expr", "INTEGER_LIT", IntegerLiteralRule.Instance), // the four numeric literal tokens in their tag order
        P("atom_expr", "TYPED_INTEGER_LIT", TypedIntegerLiteralRule.Instance),
        P("atom_expr", "FLOAT_LIT", FloatLiteralRule.Instance),
        P("atom_expr", "TYPED_FLOAT_LIT", TypedFloatLiteralRule.Instance),
        P("operator_expr", "MINUS expr_or_raw", NegateRule.Instance, "UMINUS"),
        P("operator_expr", "PLUS expr_or_raw", UnaryPlusRule.Instance, "UMINUS"),
        P("operator_expr", "LNOT expr_or_raw", LogicalNotRule.Instance),
        P("operator_expr", "NOT expr_or_raw", BitwiseNotRule.Instance),
        P("operator_expr", "PRE expr_or_raw", PreRule.Instance),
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
        P("operator_expr", "expr_or_raw LEQ expr_or_raw", LessOrEqualRule.Instance),
        P("operator_expr", "expr_or_raw GEQ expr_or_raw", GreaterOrEqualRule.Instance),
        P("modifiers", "modifier", ModifierSingletonAction.Instance),
        P("modifiers", "modifiers SC modifier", ModifierPrependAction.Instance),
        P("modifier", "label_or_index_list EQUAL expr_or_raw", ModifierListAction.Instance),
        P("modifier", "RAW EQUAL expr_or_raw", RawModifierAction.Instance),
        P("labelled_item", "identifier COLON expr_or_raw", IdExprPairAction.Instance),
        P("label_or_index", "DOT identifier", LabelAction.Instance),
        P("label_or_index", "LSQB expr_or_raw RSQB", IndexAction.Instance),
        P("label_or_index_list", "label_or_index", LabelOrIndexSingletonAction.Instance),
        P("label_or_index_list", "label_or_index_list label_or_index", LabelOrIndexPrependAction.Instance),
        P("control_expr", "IF expr_or_raw THEN expr_or_raw ELSE expr_or_raw", IfThenElseAction.Instance),
        P("control_expr", "LP CASE expr_or_raw OF case_clauses RP", CaseExprAction.Instance),
        P("case_clauses", "case_clause", CaseClauseSingletonAction.Instance),
        P("case_clauses", "case_clauses case_clause", CaseClausePrependAction.Instance),
        P("case_clause", "PIPE pattern_or_raw COLON expr_or_raw", CaseClauseAction.Instance),

        // Patterns.
        P("pattern_or_raw", "pattern", PatternWithPositionAction.Instance),
        P("pattern_or_raw", "RAW", RawPatternAction.Instance),
        P("pattern", "path_id", IdPatternAction.Instance),
        P("pattern", "path_id USCORE", VariantPatternAction.Instance), // USCORE: the variant with any value
        P("pattern", "path_id LCRLB RCRLB", VariantCapturePatternAction.Instance),
        P("pattern", "CHAR_LIT", CharPatternAction.Instance),
        P("pattern", "INTEGER_LIT", IntPatternAction.Instance),
        P("pattern", "MINUS INTEGER_LIT", NegativeIntPatternAction.Instance),
        P("pattern", "TYPED_INTEGER_LIT", TypedIntPatternAction.Instance),
        P("pattern", "MINUS TYPED_INTEGER_LIT", NegativeTypedIntPatternAction.Instance),
        P("pattern", "TRUE", TruePatternAction.Instance),
        P("pattern", "FALSE", FalsePatternAction.Instance),
        P("pattern", "USCORE", WildcardPatternAction.Instance),
        P("pattern", "DEFAULT", DefaultPatternAction.Instance),
        P("pattern_or_raw", "capture_pattern", PatternOrRawPassThroughAction.Instance),
        P("capture_pattern", "path_id LCRLB identifier RCRLB", CapturePatternAction.Instance),

        // Forward expressions.
        P("forward_expr", "FORWARD opt_luid forward_state forward_dims forward_body RETURNS LP returns_opt RP", ForwardExprRule.Instance),
        P("forward_body", "unless_opt scope_sections until_opt", ForwardBodyRule.Instance),
        P("unless_opt", "", NoUnlessRule.Instance),
        P("unless_opt", "UNLESS expr_or_raw", UnlessExprRule.Instance),
        P("until_opt", "", NoUntilRule.Instance),
        P("until_opt", "UNTIL expr_or_raw", UntilExprRule.Instance),
        P("forward_state", "", NoneStateRule.Instance),
        P("forward_state", "RESTART", RestartStateRule.Instance),
        P("forward_state", "RESUME", ResumeStateRule.Instance),
        P("forward_dims", "forward_dims1", ForwardDimListRule.Instance),
        P("forward_dims", "RAW", RawDimListRule.Instance), // RAW for all dimensions; RAW_DIM here would clash with the one-dimension RAW_DIM
        P("forward_dims1", "forward_dim", SingleDimListRule.Instance),
        P("forward_dims1", "forward_dims1 forward_dim", PrependDimRule.Instance),
        P("forward_dim", "LTLT expr GTGT with_clause", ForwardDimWithRule.Instance),
        P("forward_dim", "LTLT expr GTGT", ForwardDimRule.Instance),
        P("forward_dim", "RAW_DIM", RawDimRule.Instance),
        P("with_clause", "WITH LTLT identifier GTGT lhs_pairs_opt", NamedLhsTupleRule.Instance),
        P("with_clause", "WITH lhs_pairs_opt", AnonLhsTupleRule.Instance),
        P("lhs_pairs", "lhs_pair", SingleLhsPairRule.Instance),
        P("lhs_pairs", "lhs_pairs lhs_pair", PrependLhsPairRule.Instance),
        P("lhs_pairs_opt", "", EmptyLhsPairsRule.Instance, "NO_LHS_PAIRS"),
        P("lhs_pairs_opt", "lhs_pairs", LhsPairsRule.Instance),
        P("lhs_pair", "forward_lhs EQUAL expr SC", LhsPairRule.Instance),
        P("forward_lhs", "identifier", IdLhsRule.Instance),
        P("forward_lhs", "LSQB forward_lhs RSQB", ArrayLhsRule.Instance),
        P("returns_opt", "", EmptyReturnsRule.Instance),
        P("returns_opt", "returns", ReturnsListRule.Instance),
        P("returns", "returns_item", SingleReturnsRule.Instance),
        P("returns", "returns COMMA returns_item", ReturnsItemPrepender.Instance),
        P("returns_item", "item_clause", ReturnsClauseItemParser.Instance),
        P("returns_item", "array_clause", ReturnsArrayItemParser.Instance),
        P("returns_item", "identifier EQUAL array_clause", ReturnsArrayWithIdParser.Instance),
        P("returns_item", "RAW", ReturnsRawParser.Instance),
        P("item_clause", "identifier", IdWithoutDefaultParser.Instance),
        P("item_clause", "identifier COLON last_default", IdWithDefaultParser.Instance),
        P("array_clause", "LSQB item_clause RSQB", ItemClauseParser.Instance),
        P("array_clause", "LSQB array_clause RSQB", ArrayClauseParser.Instance),
        P("last_default", "LAST EQUAL expr", LastDefaultParser.Instance),
        P("last_default", "DEFAULT EQUAL expr", DefaultParser.Instance),
        P("last_default", "LAST EQUAL expr DEFAULT EQUAL expr", LastPlusDefaultParser.Instance),
        P("last_default", "LAST AND DEFAULT EQUAL expr", LastAndDefaultParser.Instance),

        // Operator blocks, operators and operator expressions.
        P("operator_block", "operator", CallOperatorParser.Instance),
        P("operator_block", "op_expr_sp", CallOperatorExprParser.Instance),
        P("operator_instance", "operator opt_luid", OperatorInstanceParser.Instance),
        P("operator", "operator_prefix size_args", OperatorPrefixedParser.Instance),
        P("operator_prefix", "path_id", PathIdPrefixParser.Instance),
        P("operator_prefix", "prefix_primitive", PrimitivePrefixParser.Instance),
        P("operator_prefix", "LP op_expr_sp RP", OperatorExprPrefixParser.Instance),
        P("operator_prefix", "LP RAW_OPEXPR RP", RawOpExprParser.Instance),
        P("operator_prefix", "RAW_OPEXPR", RawPrefixParser.Instance),
        P("size_args", "", EmptyExprListParser.Instance),
        P("size_args", "LTLT size_list GTGT", ExprListReverseParser.Instance),
        P("size_list", "expr_or_raw", SingleExprListParser.Instance),
        P("size_list", "size_list COMMA expr_or_raw", ExprListConsParser.Instance),
        P("op_expr_sp", "iterator operator", IteratorOperatorParser.Instance),
        P("op_expr_sp", "ACTIVATE operator EVERY clock_expr", ActivateClockParser.Instance),
        P("op_expr_sp", "ACTIVATE operator EVERY expr_or_raw default_flag expr_or_raw", ActivateConditionRule.Instance),
        P("op_expr_sp", "RESTART operator EVERY expr_or_raw", RestartRule.Instance),
        P("op_expr_sp", "op_expr", LambdaRule.Instance),
        P("op_expr_sp", "operator BACKSLASH opt_group_items", PartialRule.Instance),
        P("op_expr_sp", "binary_op", NaryRule.Instance),
        P("op_expr_sp", "TEST_SOURCE identifier", SourceRule.Instance),
        P("op_expr_sp", "TEST_ORACLE identifier", OracleRule.Instance),
        P("default_flag", "LAST", LastFlagRule.Instance), // LAST: the condition keeps the last values
        P("default_flag", "DEFAULT", DefaultFlagRule.Instance),
        P("op_expr", "op_kind var_params RETURNS var_params scope_def", LambdaDataRule.Instance),
        P("op_expr", "op_kind id_list scope_sections RARROW expr_or_raw", LambdaScopesRule.Instance),
        P("prefix_primitive", "REVERSE", ReversePrefixRule.Instance),
        P("prefix_primitive", "TRANSPOSE", DefaultTransposeRule.Instance),
        P("prefix_primitive", "TRANSPOSE LCRLB int_list RCRLB", TransposeListRule.Instance),
        P("prefix_primitive", "TRANSPOSE RAW", TransposeRawRule.Instance),
        P("prefix_primitive", "PACK", PackRule.Instance),
        P("prefix_primitive", "FLATTEN", FlattenRule.Instance),
        P("int_list", "INTEGER_LIT", SingleIntListRule.Instance),
        P("int_list", "int_list COMMA INTEGER_LIT", PrependIntListRule.Instance),
        P("iterator", "MAP", MapIteratorRule.Instance),
        P("iterator", "FOLD", FoldIteratorRule.Instance),
        P("iterator", "MAPFOLD", MapFoldIteratorRule.Instance),
        P("iterator", "MAPI", MapiIteratorRule.Instance),
        P("iterator", "FOLDI", FoldiIteratorRule.Instance),
        P("iterator", "MAPFOLDI", MapFoldiIteratorRule.Instance),
        P("opt_group_items", "opt_group_item", SingleOptGroupItemRule.Instance),
        P("opt_group_items", "opt_group_items COMMA opt_group_item", PrependOptGroupItemRule.Instance),
        P("opt_group_item", "USCORE", UnderscoreOptGroupRule.Instance),
        P("opt_group_item", "group_item", GroupOptGroupItemRule.Instance),

        // The actions of the rules below are in Parser.Reductions.Groups.cs.
        P("binary_op", "PLUS", NaryPlusRule.Instance),
        P("binary_op", "MULT", NaryMultRule.Instance),
        P("binary_op", "LAND", NaryLandRule.Instance),
        P("binary_op", "LOR", NaryLorRule.Instance),
        P("binary_op", "LXOR", NaryLxorRule.Instance),
        P("clock_expr", "identifier", ClockIdRule.Instance),
        P("clock_expr", "NOT identifier", ClockNotIdRule.Instance),
        P("clock_expr", "LP identifier MATCH pattern_or_raw RP", ClockMatchRule.Instance),
        P("group_items", "", EmptyGroupItemsRule.Instance),
        P("group_items", "group_items1", GroupItemsReverseRule.Instance),
        P("group_items1", "group_item", SingleGroupItemRule.Instance),
        P("group_items1", "group_items1 COMMA group_item", PrependGroupItemRule.Instance),
        P("group_item", "expr_or_raw", ExprGroupItemRule.Instance),
        P("group_item", "labelled_item", LabelledGroupItemRule.Instance),
        P("group_expr", "LP group_items RP", GroupExprRule.Instance),
        P("group_expr", "expr_or_raw group_adaptation", GroupAdaptExprRule.Instance),
        P("group_expr", "expr_or_raw label_or_index", StaticProjExprRule.Instance),
        P("group_expr", "expr_or_raw LSQB expr_or_raw DOTDOT expr_or_raw RSQB", SliceExprRule.Instance),
        P("group_expr", "LP expr_or_raw DOT label_or_index_list DEFAULT expr_or_raw RP", DynProjExprRule.Instance),
        P("array_expr", "expr_or_raw POW expr_or_raw", MkArrayExprRule.Instance),
        P("array_expr", "LSQB group_items RSQB", MkArrayGroupExprRule.Instance),
        P("struct_expr", "LCRLB group_items RCRLB", MkStructExprRule.Instance),
        P("struct_expr", "LCRLB group_items RCRLB COLON path_id_or_raw", MkStructTypedExprRule.Instance),
        P("struct_expr", "path_id_or_raw LCRLB group_items RCRLB", VariantExprRule.Instance),
        P("stream_expr", "WINDOW LTLT expr_or_raw GTGT LP group_items RP LP group_items RP", WindowExprRule.Instance),
        P("stream_expr", "MERGE merge_groups", MergeExprRule.Instance),
        P("merge_groups", "LP group_items RP", SingleMergeGroupRule.Instance),
        P("merge_groups", "merge_groups LP group_items RP", PrependMergeGroupRule.Instance),
        P("struct_expr", "LP expr_or_raw WITH modifiers RP", MkCopyExprRule.Instance),
        P("group_expr", "GROUP LP group_items RP", MkGroupExprRule.Instance),
        P("group_adaptation", "DOT LP renamings RP", GroupAdaptationRule.Instance),
        P("renamings", "renaming", SingleRenamingRule.Instance),
        P("renamings", "renamings COMMA renaming", PrependRenamingRule.Instance),
        P("renaming", "label_or_index", KeepRenamingRule.Instance),
        P("renaming", "label_or_index COLON identifier", NewLabelRenamingRule.Instance),
    };
}
