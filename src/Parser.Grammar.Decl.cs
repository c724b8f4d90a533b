using FSharp.Text.Parsing;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class Parser
{
    /// <summary>
    /// The declaration half of the grammar: identifiers and paths, modules and declarations, types, variables,
    /// user operators, scopes and their sections, equations, automata, activations and diagrams, with the start
    /// productions of entries 0, 10, 12, 14, 16 and 18. Parser.tables lists these after the expression half.
    /// Lists are left-recursive and built newest first; the rules that consume them reverse them.
    /// </summary>
    internal static readonly Production[] DeclarationProductions =
    {
        // start symbols (entries 2, 4, 6 and 8 are in the expression half)
        new Production("start_user_operator", "user_operator EOF", UserOperatorReducer.SharedUserOperatorReducer), // open: closing token EOF
        new Production("start_equation", "equation EOF", EquationReducer.Instance),
        new Production("start_scope_section", "scope_section EOF", ScopeSectionReducer.Instance),
        new Production("start_declaration", "declaration EOF", DeclarationReducer.Instance),
        new Production("module_body", "decl_list EOF", ModuleReducer.SharedModule),
        new Production("module_interface", "sig_decl_list EOF", ModuleSignatureReducer.SharedModuleSignature),

        // identifiers, lists and paths
        new Production("identifier", "ID", StringToIdReducer.SharedStringToId),
        new Production("identifier", "raw_identifier", IdPassThroughReducer.SharedIdPassThrough),
        new Production("raw_identifier", "RAW_LUNUM", RawToIdReducer.SharedRawToId), // open: RAW_LUNUM (RAW_LUID would meet luid in diagrams and ports)
        new Production("id_list", "identifier", SingleIdListReducer.SharedSingleIdList),
        new Production("id_list", "id_list COMMA identifier", PrependIdListReducer.SharedPrependIdList), // open: separator COMMA
        new Production("enum_ids", "identifier", IdSingletonListReducer.SharedIdSingletonList),
        new Production("enum_ids", "enum_ids COMMA identifier", PrependIdListAltReducer.SharedPrependIdListAlt), // open: separator COMMA
        new Production("path_id", "identifier", IdSingletonListAltReducer.SharedIdSingletonListAlt),
        new Production("path_id", "path_id CLCL identifier", AppendIdReducer.SharedAppendId), // open: CLCL (DOT is field access)
        new Production("path_id_or_raw", "path_id", PathIdFromIdsReducer.SharedPathIdFromIds),
        new Production("path_id_or_raw", "RAW", PathRawReducer.SharedPathRaw),

        // local ids, local numbers, names
        new Production("luid", "LUID", StringWithPosPassReducer.SharedStringWithPosPass),
        new Production("luid", "RAW_LUID", RawToStringWithPosReducer.SharedRawToStringWithPos),
        new Production("lunum", "LUNUM", StringWithPosPass2Reducer.SharedStringWithPosPass2),
        new Production("lunum", "RAW_LUNUM", RawToStringWithPosAltReducer.SharedRawToStringWithPosAlt),
        new Production("opt_luid", "", NullReducer.SharedNull),
        new Production("opt_luid", "luid", SomeStringWithPosReducer.SharedSomeStringWithPos),
        new Production("name", "NAME", StringWithPosPass3Reducer.SharedStringWithPosPass3),
        new Production("opt_lunum", "", NullAltReducer.SharedNullAlt),
        new Production("opt_lunum", "lunum", SomeStringWithPosAltReducer.SharedSomeStringWithPosAlt),

        // use directives and declaration lists
        new Production("use_directive", "USE path_id SC", UseDirectiveReducer.SharedUseDirective), // open: terminator SC
        new Production("use_directive", "USE path_id AS identifier SC", UseDirectiveAliasReducer.SharedUseDirectiveAlias),
        new Production("decl_list", "", EmptyDeclarationListReducer.SharedEmptyDeclarationList),
        new Production("decl_list", "decl_list declaration", PrependDeclarationReducer.SharedPrependDeclaration),
        new Production("declaration", "use_directive", DeclarationFromUseReducer.SharedDeclarationFromUse),
        new Production("declaration", "block_declaration", DeclarationPassReducer.SharedDeclarationPass),
        new Production("declaration", "user_operator", OperatorOrSignatureReducer.SharedOperatorOrSignature),
        new Production("declaration", "test_harness", TestHarnessDeclarationReducer.SharedTestHarnessDeclaration),
        new Production("declaration", "test_source", TestSourceDeclarationReducer.SharedTestSourceDeclaration),
        new Production("declaration", "RAW", RawDeclarationReducer.SharedRawDeclaration),
        new Production("sig_decl_list", "", EmptyDeclarationListAltReducer.SharedEmptyDeclarationListAlt),
        new Production("sig_decl_list", "sig_decl_list declaration", AppendDeclarationReducer.SharedAppendDeclaration),

        // group, const and sensor declarations
        new Production("group_fields", "group_field", GroupListSingleton.GroupListSingletonInstance),
        new Production("group_fields", "group_fields SC group_field", GroupListPrepend.GroupListPrependInstance), // open: separator SC
        new Production("group_field", "identifier EQUAL group_type_expr", IdGroupPair.IdGroupPairInstance), // open: EQUAL
        new Production("group_fields", "", EmptyGroupList.EmptyGroupListInstance),
        new Production("group_block", "GROUP group_fields", GroupListWithPosition.GroupListWithPositionInstance), // open: leading token GROUP
        new Production("const_block", "CONST const_decls", ReverseConstDecls.ReverseConstDeclsInstance),
        new Production("const_decls", "", EmptyConstDecls.EmptyConstDeclsInstance),
        new Production("const_decls", "const_decls const_decl", PrependConstDecl.PrependConstDeclInstance),
        new Production("const_decl", "identifier COLON type_expr SC", TypedConstDecl.TypedConstDeclInstance), // open: COLON, SC
        new Production("const_decl", "identifier COLON type_expr EQUAL expr SC", ValuedConstDecl.ValuedConstDeclInstance),
        new Production("const_decl", "identifier EQUAL expr SC", ExprConstDecl.ExprConstDeclInstance),
        new Production("sensor_block", "SENSOR sensor_decls", ReverseSensorDecls.ReverseSensorDeclsInstance),
        new Production("sensor_decls", "", EmptySensorDecls.EmptySensorDeclsInstance),
        new Production("sensor_decls", "sensor_decls sensor_decl", PrependSensorDecl.PrependSensorDeclInstance),
        new Production("sensor_decl", "identifier COLON type_expr SC", TypedSensorDecl.TypedSensorDeclInstance), // open: COLON, SC

        // variables and parameters
        new Production("var_decl", "var_id var_type_opt var_when_opt var_default_opt var_last_opt", VarDeclaration.VarDeclarationInstance),
        new Production("var_decl", "RAW_VAR", RawVariable.RawVariableInstance),
        new Production("var_type_opt", "", NoGroupTypeWithRange.NoGroupTypeWithRangeInstance),
        new Production("var_type_opt", "COLON group_type_expr", GroupTypeWithRange.GroupTypeWithRangeInstance), // open: COLON
        new Production("var_id", "identifier", UnflaggedIdWithPosition.UnflaggedIdWithPositionInstance),
        new Production("var_id", "CLOCK identifier", FlaggedIdWithPosition.FlaggedIdWithPositionInstance), // open: CLOCK (flag = varIsClock)
        new Production("var_when_opt", "", NoClockWithRange.NoClockWithRangeInstance),
        new Production("var_when_opt", "WHEN clock_expr", ClockWithRange.ClockWithRangeInstance), // open: WHEN
        new Production("var_default_opt", "", NoExprWithRange.NoExprWithRangeInstance),
        new Production("var_default_opt", "DEFAULT EQUAL expr", ExprWithRange.ExprWithRangeInstance), // open: DEFAULT EQUAL
        new Production("var_last_opt", "", EmptyExprPositionAction.Instance),
        new Production("var_last_opt", "LAST EQUAL expr", SomeExprPositionAction.Instance), // open: LAST EQUAL
        new Production("var_list", "var_decl", SingleVarOrRawListAction.Instance),
        new Production("var_list", "var_list SC var_decl", PrependVarOrRawAction.Instance), // open: separator SC

        // test harness and test sources
        new Production("test_harness", "TEST_HARNESS identifier scope_def_pos", TestHarnessRuleAction.Instance),
        new Production("test_source", "TEST_SOURCE identifier identifier SC", TestSourceRuleAction.Instance), // open: TEST_SOURCE, SC
        new Production("test_source", "TEST_SENSOR identifier identifier SC", TestSourceWithIdRuleAction.Instance), // open: TEST_SENSOR, SC

        // user operators
        new Production("user_operator", "opt_inline op_kind identifier type_params var_params RETURNS var_params where_list spec_opt scope_def_pos", UserOperatorRuleAction.Instance), // open: RETURNS
        new Production("user_operator", "opt_inline op_kind identifier type_params var_params RETURNS var_params where_list spec_opt END", EmptyScopeUserOperatorRuleAction.Instance), // open: END (SC is scope_def_pos's)
        new Production("opt_inline", "", NullRuleAction.Instance),
        new Production("opt_inline", "INLINE", SomePositionAction.Instance), // open: INLINE
        new Production("op_kind", "NODE", FalseDataWithPositionAction.Instance), // open: NODE = not overrideable
        new Production("op_kind", "FUNCTION", TrueDataWithPositionAction.Instance), // open: FUNCTION = overrideable
        new Production("type_params", "", EmptyIdListAction.Instance),
        new Production("type_params", "LTLT id_list GTGT", ReverseIdListAction.Instance), // open: LTLT GTGT
        new Production("var_params", "LP RP", EmptyVarOrRawListAction.Instance), // open: LP RP
        new Production("var_params", "LP var_list opt_sc RP", ReverseVarOrRawListAction.Instance),
        new Production("opt_sc", "", EmptyPositionAction.Instance),
        new Production("opt_sc", "SC", PositionPassthroughAction.Instance),
        new Production("where_list", "", EmptyTypeConstraintListAction.Instance),
        new Production("where_list", "where_list type_constraint", PrependTypeConstraintAction.Instance),
        new Production("type_constraint", "WHERE type_list numeric_kind", PlaceholderAction.TypeConstraintTcTypeInstance),
        new Production("type_constraint", "WHERE RAW numeric_kind", RawTypeConstraintAction.RawTypeConstraintInstance),
        new Production("spec_opt", "", NullValueAction.NullValueInstance),
        new Production("spec_opt", "SPECIALIZE path_id_or_raw", OptionalPathIdAction.OptionalPathIdInstance),

        // scopes and scope sections
        new Production("scope_def_pos", "SC", EmptyScopeDefinitionAction.EmptyScopeDefinitionInstance), // open: SC
        new Production("scope_def_pos", "scope_def", ScopeDefinitionAction.ScopeDefinitionInstance),
        new Production("scope_def", "equation", EquationScopeAction.EquationScopeInstance),
        new Production("scope_def", "scope_block", PassThroughScopeAction.PassThroughScopeInstance),
        new Production("scope_block", "LCRLB scope_sections RCRLB", ScopeSectionsAction.ScopeSectionsInstance), // open: LCRLB RCRLB
        new Production("scope_sections", "", EmptySectionListAction.EmptySectionListInstance),
        new Production("scope_sections", "scope_sections scope_section", PrependSectionAction.PrependSectionInstance),
        new Production("scope_section", "var_section", ScopeSectionAction.ScopeSectionInstance),
        new Production("scope_section", "let_section", ScopeSectionPassAction.ScopeSectionPassInstance),
        new Production("scope_section", "assert_section", ScopeSectionForwardAction.ScopeSectionForwardInstance),
        new Production("scope_section", "emit_section", ScopeSectionKeepAction.ScopeSectionKeepInstance),
        new Production("scope_section", "diagram_section", ScopeSectionReturnAction.ScopeSectionReturnInstance),
        new Production("scope_section", "RAW", RawScopeSectionAction.RawScopeSectionInstance),
        new Production("var_section", "VAR var_list_opt", VarListSectionAction.VarListSectionInstance),
        new Production("var_list_opt", "", EmptyVarListAction.EmptyVarListInstance),
        new Production("var_list_opt", "var_list SC", VarListPassAction.VarListPassInstance), // open: terminator SC
        new Production("let_section", "LET equations", LetSectionAction.LetSectionInstance),
        new Production("equations", "", EmptyEquationListAction.EmptyEquationListInstance),
        new Production("equations", "equations1", EquationListPassAction.EquationListPassInstance),
        new Production("equations1", "equation", SingleEquationListAction.SingleEquationListInstance),
        new Production("equations1", "equations1 equation", PrependEquationAction.PrependEquationInstance),
        new Production("assert_section", "assert_kind verif_exprs", AssertSectionAction.AssertSectionInstance),
        new Production("assert_kind", "ASSERT", AssertKindAssertAction.AssertKindAssertInstance),
        new Production("assert_kind", "ASSUME", AssertKindAssumeAction.AssertKindAssumeInstance),
        new Production("assert_kind", "GUARANTEE", AssertKindGuaranteeAction.AssertKindGuaranteeInstance),
        new Production("verif_exprs", "", EmptyVerifExprListAction.EmptyVerifExprListInstance),
        new Production("verif_exprs", "verif_exprs verif_expr", PrependVerifExprAction.PrependVerifExprInstance),
        new Production("verif_expr", "luid COLON expr SC", VerifExprAction.VerifExprInstance), // open: luid label, COLON, SC

        // equations and left-hand sides
        new Production("equation", "lhs opt_luid EQUAL expr SC", EquationRule.Instance), // open: EQUAL, SC
        new Production("equation", "def_by_case SC", DefByCaseEquationRule.Instance), // open: terminator SC
        new Production("equation", "path_id COLONEQUAL expr SC", SetSensorEquationRule.Instance), // open: sensor path, COLONEQUAL
        new Production("def_by_case", "lhs_opt state_machine", DAutomatonRule.Instance),
        new Production("def_by_case", "lhs_opt activate", DActivateRule.Instance),
        new Production("lhs_opt", "", NullResultRule.Instance),
        new Production("lhs_opt", "lhs COLON", LhsSomeRule.Instance), // open: COLON
        new Production("lhs", "LP RP", EmptyLhsRule.Instance), // open: LP RP
        new Production("lhs", "lhs_items", LhsOfItemsRule.Instance),
        new Production("lhs", "lhs_items COMMA DOTDOT", LhsWithRestRule.Instance), // open: COMMA DOTDOT
        new Production("lhs_items", "lhs_item", SingleLhsItemListRule.Instance),
        new Production("lhs_items", "lhs_items COMMA lhs_item", PrependLhsItemRule.Instance), // open: separator COMMA
        new Production("lhs_item", "identifier", LhsIdItemRule.Instance),
        new Production("lhs_item", "USCORE", AnyLhsItemRule.Instance),

        // emissions
        new Production("emit_section", "EMIT emissions", EmissionSectionRule.Instance),
        new Production("emissions", "", EmptyEmissionListRule.Instance),
        new Production("emissions", "emissions emission SC", PrependEmissionRule.Instance), // open: terminator SC
        new Production("emission", "opt_luid names", EmissionBodyRule.Instance),
        new Production("emission", "opt_luid names IF expr", EmissionBodyWithExprRule.Instance), // open: IF
        new Production("names", "name", SingleStringListRule2.Instance),
        new Production("names", "names COMMA name", PrependStringRule.Instance), // open: separator COMMA

        // activations
        new Production("activate", "ACTIVATE opt_luid if_activation", IfActivateRule.Instance),
        new Production("activate", "ACTIVATE opt_luid when_activation", WhenActivateRule.Instance),
        new Production("if_activation", "IF expr_or_raw THEN ifte_branch elsif_branches ELSE ifte_branch", IfActivationRule.Instance),
        new Production("elsif_branches", "", EmptyIfteBranches.Instance),
        new Production("elsif_branches", "elsif_branches ELSIF expr_or_raw THEN ifte_branch", PrependIfteBranch.Instance),
        new Production("ifte_branch", "scope_def", DataDefBranch.Instance),
        new Production("ifte_branch", "if_activation", BlockBranch.Instance),
        new Production("when_activation", "WHEN expr_or_raw MATCH when_clauses", WhenActivationBuilder.Instance),
        new Production("when_clauses", "when_clause", SingleWhenClause.Instance),
        new Production("when_clauses", "when_clauses when_clause", PrependWhenClause.Instance),
        new Production("when_clause", "PIPE pattern_or_raw COLON scope_def", PatternScopePair.Instance),

        // automata
        new Production("state_machine", "AUTOMATON opt_luid sm_items", StateMachineBody.Instance),
        new Production("sm_items", "", EmptyStateMachineItems.Instance),
        new Production("sm_items", "sm_items sm_item", PrependStateMachineItem.Instance),
        new Production("sm_item", "state", FirstStateMachineItem.Instance),
        new Production("sm_item", "transition", PassThroughStateMachineItem.Instance),
        new Production("state", "initial_opt STATE state_header COLON unless_arrows scope_sections until_arrows", StateDefinitionBuilder.Instance), // open: COLON
        new Production("initial_opt", "", FalseFlag.Instance),
        new Production("initial_opt", "INITIAL", TrueFlag.Instance),
        new Production("state_header", "identifier", IdOnlyTuple.Instance),
        new Production("state_header", "LUNUM", StringOnlyTuple.Instance), // open: the state's number, LUNUM
        new Production("state_header", "LUNUM identifier", IdAndStringTuple.Instance),
        new Production("unless_arrows", "", EmptyArrowList.Instance),
        new Production("unless_arrows", "UNLESS arrows", ArrowsAfterLocation.Instance), // open: UNLESS
        new Production("until_arrows", "", EmptyArrows.Instance),
        new Production("until_arrows", "UNTIL arrows", ArrowsPassThrough.Instance), // open: UNTIL
        new Production("arrows", "arrow_pos", SingleArrow.Instance),
        new Production("arrows", "arrows arrow_pos", PrependArrow.Instance),
        new Production("transition", "priority state_ref UNLESS arrow_pos", TrueTransition.Instance), // open: UNLESS = true
        new Production("transition", "priority state_ref UNTIL arrow_pos", FalseTransition.Instance), // open: UNTIL = false
        new Production("priority", "COLON COLON", ParseErrorFormat.Instance), // open: COLON COLON (no number)
        new Production("priority", "COLON INTEGER_LIT COLON", SourceTextTrimmer.SourceTextTrimmerShared), // open: COLON INTEGER_LIT COLON
        new Production("state_ref", "identifier", StateRefFromId.StateRefFromIdShared),
        new Production("state_ref", "LUNUM", StateRefFromLunum.StateRefFromLunumShared),
        new Production("arrow_pos", "IF arrow SC", ArrowPositionPair.ArrowPositionPairShared), // open: IF, SC
        new Production("arrow_pos", "scope_def_opt target SC", ArrowWithTargetAndPosition.ArrowWithTargetAndPositionShared), // open: SC
        new Production("arrow", "LP expr_or_raw RP arrow", ArrowWithGuard.ArrowWithGuardShared), // open: guard in LP RP
        new Production("arrow", "scope_def_opt target", ArrowWithTarget.ArrowWithTargetShared),
        new Production("arrow", "scope_def_opt fork", ArrowWithForkDecl.ArrowWithForkDeclShared),
        new Production("scope_def_opt", "", EmptyScopeDefinition.EmptyScopeDefinitionShared),
        new Production("scope_def_opt", "scope_def", ScopeDefinitionPassthrough.ScopeDefinitionPassthroughShared),
        new Production("target", "RESTART state_ref", StateRefWithoutFlag.StateRefWithoutFlagShared), // open: RESTART = false
        new Production("target", "RESUME state_ref", StateRefWithFlag.StateRefWithFlagShared), // open: RESUME = true
        new Production("fork", "IF arrow elsif_arrows else_arrow_opt END", ForkTreeBuilder.ForkTreeBuilderShared), // open: IF, END
        new Production("fork", "prio_arrows END", ForkPriorityBuilder.ForkPriorityBuilderShared), // open: END
        new Production("elsif_arrows", "", EmptyArrowList2.EmptyArrowListShared),
        new Production("elsif_arrows", "elsif_arrows ELSIF arrow", ArrowListPrependWithPosition.ArrowListPrependWithPositionShared), // open: ELSIF
        new Production("else_arrow_opt", "", NullResult.NullResultShared),
        new Production("else_arrow_opt", "ELSE arrow", SomeArrowOption.SomeArrowOptionShared),
        new Production("prio_arrows", "", NoArrows.NoArrowsShared),
        new Production("prio_arrows", "prio_arrows prio_arrow", ArrowListPrepend.ArrowListPrependShared),
        new Production("prio_arrow", "priority IF arrow", ArrowWithPriorityOn.ArrowWithPriorityOnShared), // open: IF = on
        new Production("prio_arrow", "priority ELSE arrow", ArrowWithPriorityOff.ArrowWithPriorityOffShared), // open: ELSE = off

        // diagrams
        new Production("diagram_section", "DIAGRAM opt_luid diagram_objects", DiagramSection.DiagramSectionShared),
        new Production("diagram_objects", "", EmptyDiagramObjects.EmptyDiagramObjectsShared),
        new Production("diagram_objects", "diagram_objects diagram_object", DiagramObjectListCons.DiagramObjectListConsShared),
        new Production("diagram_object", "LP diagram_body children RP", DiagramObjectWithPragma.DiagramObjectWithPragmaShared), // open: LP RP
        new Production("diagram_body", "opt_lunum opt_luid description", DescribedDiagramObject.DescribedDiagramObjectShared),
        new Production("diagram_body", "def_by_case", DefByCaseDiagramObject.DefByCaseDiagramObjectShared),
        new Production("diagram_body", "scope_section", ScopeSectionDiagramObject.ScopeSectionDiagramObjectShared),
        new Production("diagram_body", "opt_lunum description", LabeledDiagramObject.LabeledDiagramObjectShared), // same tree as the line above it with no luid
        new Production("description", "EXPR expr_or_raw", ExpressionDescription.ExpressionDescriptionShared),
        new Production("description", "DEF lhs", DefaultParseAction2.DefaultParseActionInstance),
        new Production("description", "DEF RAW", RawDefinitionAction.RawDefinitionActionInstance),
        new Production("description", "BLOCK operator_block", OperatorBlockAction.OperatorBlockActionInstance),
        new Production("description", "WIRE connection ARROW connections", WireAction.WireActionInstance), // open: ARROW
        new Production("description", "GROUP group_operation", GroupAction.GroupActionInstance),
        new Production("description", "SENSOR sensor_path", SensorLhsAction.SensorLhsActionInstance),
        new Production("description", "SENSOR RAW", RawSensorLhsAction.RawSensorLhsActionInstance),
        new Production("sensor_path", "path_id", IdListAction.IdListActionInstance),
        new Production("children", "", EmptyDiagramListAction.EmptyDiagramListActionInstance),
        new Production("children", "WHERE diagram_objects", ReverseDiagramListAction.ReverseDiagramListActionInstance), // open: WHERE
        new Production("group_operation", "", NoOpGroupAction.NoOpGroupActionInstance),
        new Production("group_operation", "LP RP", NormGroupAction.NormGroupActionInstance), // open: LP RP
        new Production("group_operation", "BYNAME", ByNameGroupAction.ByNameGroupActionInstance),
        new Production("group_operation", "BYPOS", ByPosGroupAction.ByPosGroupActionInstance),
        new Production("connections", "connection", SingleConnectionListAction.SingleConnectionListActionInstance),
        new Production("connections", "connections COMMA connection", AppendConnectionListAction.AppendConnectionListActionInstance), // open: COMMA
        new Production("connection", "instance_id", ConnPortAction.ConnPortActionInstance),
        new Production("connection", "instance_id group_adaptation", AdaptedConnPortAction.AdaptedConnPortActionInstance),
        new Production("connection", "LP RP", EmptyConnectionAction.EmptyConnectionActionInstance), // open: LP RP
        new Production("instance_id", "port_id", InstanceIdPassAction.InstanceIdPassActionInstance),
        new Production("port_id", "LUID", LuidInstanceIdAction.LuidInstanceIdActionInstance),
        new Production("port_id", "LUNUM", LunumInstanceIdAction.LunumInstanceIdActionInstance),
        new Production("port_id", "SELF", SelfInstanceIdAction.SelfInstanceIdActionInstance),

        // lost rules (Parser.Reductions.Types.cs): const, sensor, group and type declarations
        new Production("block_declaration", "const_block", ConstDeclarationRule.Instance),
        new Production("block_declaration", "sensor_block", SensorDeclarationRule.Instance),
        new Production("block_declaration", "group_block", GroupDeclarationRule.Instance),
        new Production("block_declaration", "TYPE type_decls", TypeDeclarationRule.Instance),
        new Production("type_decls", "", EmptyTypeDeclsRule.Instance),
        new Production("type_decls", "type_decls type_decl", PrependTypeDeclRule.Instance),
        new Production("type_decl", "identifier SC", TypeDeclNoneRule.Instance),
        new Production("type_decl", "identifier EQUAL type_expr SC", TypeDeclExprRule.Instance),
        new Production("type_decl", "identifier EQUAL ENUM LCRLB enum_ids RCRLB SC", TypeDeclEnumRule.Instance),
        new Production("type_decl", "identifier EQUAL variants SC", TypeDeclVariantRule.Instance),
        new Production("type_decl", "identifier EQUAL LCRLB struct_fields RCRLB SC", TypeDeclStructRule.Instance),
        new Production("variants", "variant", SingleVariantRule.Instance),
        new Production("variants", "variants variant", PrependVariantRule.Instance),
        new Production("variant", "PIPE identifier", SimpleVariantRule.Instance),
        new Production("variant", "PIPE identifier LCRLB type_expr RCRLB", TypeVariantRule.Instance),
        new Production("variant", "PIPE identifier LCRLB struct_fields RCRLB", StructVariantRule.Instance),
        new Production("struct_fields", "struct_field", SingleStructFieldRule.Instance),
        new Production("struct_fields", "struct_fields COMMA struct_field", PrependStructFieldRule.Instance),
        new Production("struct_field", "identifier COLON type_expr", StructFieldRule.Instance),

        // lost rules (Parser.Reductions.Types.cs): type expressions, numeric kinds, group types
        new Production("type_expr", "predef_type", PredefTypeExprRule.Instance),
        new Production("type_expr", "SIGNED LTLT expr GTGT", SizedSignedTypeRule.Instance),
        new Production("type_expr", "UNSIGNED LTLT expr GTGT", SizedUnsignedTypeRule.Instance),
        new Production("type_expr", "path_id", AliasTypeRule.Instance),
        new Production("type_expr", "QUOTE ID", TypeVariableRule.Instance), // a type variable is written 'T
        new Production("type_expr", "type_expr POW simple_expr", ArrayTypeRule.Instance), // simple_expr: a size with operators would meet them
        new Production("predef_type", "BOOL", BoolTypeRule.Instance),
        new Production("predef_type", "CHAR", CharTypeRule.Instance),
        new Production("predef_type", "INT8", Int8TypeRule.Instance),
        new Production("predef_type", "INT16", Int16TypeRule.Instance),
        new Production("predef_type", "INT32", Int32TypeRule.Instance),
        new Production("predef_type", "INT64", Int64TypeRule.Instance),
        new Production("predef_type", "UINT8", Uint8TypeRule.Instance),
        new Production("predef_type", "UINT16", Uint16TypeRule.Instance),
        new Production("predef_type", "UINT32", Uint32TypeRule.Instance),
        new Production("predef_type", "UINT64", Uint64TypeRule.Instance),
        new Production("predef_type", "FLOAT32", Float32TypeRule.Instance),
        new Production("predef_type", "FLOAT64", Float64TypeRule.Instance),
        new Production("type_expr_or_raw", "type_expr", TypeWithPositionRule.Instance),
        new Production("type_expr_or_raw", "RAW", RawTypeExprRule.Instance),
        new Production("type_list", "type_expr", SingleTypeListRule.Instance),
        new Production("type_list", "type_list COMMA type_expr", PrependTypeListRule.Instance),
        new Production("numeric_kind", "NUMERIC", NumericKindRule.Instance),
        new Production("numeric_kind", "INTEGER", IntegerKindRule.Instance),
        new Production("numeric_kind", "SIGNED", SignedKindRule.Instance),
        new Production("numeric_kind", "UNSIGNED", UnsignedKindRule.Instance),
        new Production("numeric_kind", "FLOAT", FloatKindRule.Instance),
        new Production("group_type_expr", "type_expr", GroupTypeOfTypeRule.Instance),
        new Production("group_type_expr", "LP group_types RP", GroupTypeOfGroupRule.Instance),
        new Production("group_types", "group_type_expr", SingleGroupTypeRule.Instance),
        new Production("group_types", "group_types COMMA group_type_expr", PrependGroupTypeRule.Instance),
    };
}
