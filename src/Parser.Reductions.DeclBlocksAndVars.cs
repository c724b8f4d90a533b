/*
 * Builds syntax-tree values for declaration blocks and variable headers during a table-driven
 * parse. Each nested class is a reduction action: it reads the values of a rule's right-hand-side
 * symbols from the parse state by one-based slot with GetInput, unboxes them to the expected types
 * and returns a new boxed value. The prepend actions grow the group, constant and sensor lists at
 * the front, starting from the empty-list actions, and the block actions reverse each list once.
 * The *WithRange and *VarId actions produce option-and-span pieces, and VarDeclaration combines
 * five of them into one variable with a merged span. A slot holding a value of another type makes
 * Unbox throw InvalidCastException.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using MELMEDEX.SONE.Core.Toolkit.Logging;
using System.Linq;
using System.Diagnostics;
using Machine = FSharp.Text.Lexing;
using ParserMachine = FSharp.Text.Parsing;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class Parser
    {
        internal sealed partial class GroupListSingleton : FSharpFunc<ParserMachine.IParseState, object>
        {
            /// <summary>
            /// Turns the single entry in slot 1 into a one-element list, the base case that
            /// GroupListPrepend later extends. The entry has the same identifier-and-group pair
            /// type that IdGroupPair builds.
            /// </summary>
            public override object Invoke(ParserMachine.IParseState parseState)
            {
                Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>field = Microsoft.FSharp.Core.Operators.Unbox<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>>(parseState.GetInput(1));
                return FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>>.Cons(field, FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>>.Empty);
            }
            /// <summary>
            /// Invoke reads and writes no fields, so this one shared instance can stand for the
            /// action wherever its rule is reduced.
            /// </summary>
            internal static readonly Parser.GroupListSingleton GroupListSingletonInstance = new Parser.GroupListSingleton();
        }
        /// <summary>
        /// Extends a group list by one entry: slot 1 holds the list built so far, slot 2 the
        /// separator's span and slot 3 the new pair. The separator span is read but not stored, so
        /// the list keeps no record of where separators were.
        /// </summary>
        [Serializable]
        internal sealed class GroupListPrepend : FSharpFunc<ParserMachine.IParseState, object>
        {
            [DebuggerNonUserCode]
            internal GroupListPrepend()
            {
            }
            public override object Invoke(ParserMachine.IParseState parseState)
            {
                FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>>list = Microsoft.FSharp.Core.Operators.Unbox<FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>>>(parseState.GetInput(1));
                SourcePosition.PositionSpan separator = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(2));
                Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>field = Microsoft.FSharp.Core.Operators.Unbox<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>>(parseState.GetInput(3));
                // The new entry goes to the front, so the list holds entries newest first.
                // GroupListWithPosition reverses it once to restore source order.
                return FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>>.Cons(field, list);
            }
            internal static readonly Parser.GroupListPrepend GroupListPrependInstance = new Parser.GroupListPrepend();
        }
        /// <summary>
        /// Pairs the identifier in slot 1 with the group type in slot 3. Slot 2 is the equals
        /// sign's span, and the pair has no span of its own for the whole entry.
        /// </summary>
        [Serializable]
        internal sealed class IdGroupPair : FSharpFunc<ParserMachine.IParseState, object>
        {
            [DebuggerNonUserCode]
            internal IdGroupPair()
            {
            }
            public override object Invoke(ParserMachine.IParseState parseState)
            {
                BnfSyntax.Identifier id = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.Identifier>(parseState.GetInput(1));
                SourcePosition.PositionSpan equal = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(2));
                BnfSyntax.GroupTypeExpr groupType = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.GroupTypeExpr>(parseState.GetInput(3));
                return new Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>(id, groupType);
            }
            internal static readonly Parser.IdGroupPair IdGroupPairInstance = new Parser.IdGroupPair();
        }
        /// <summary>
        /// Starting value for a group list in a rule that matches no symbols: the empty F# list.
        /// Reversing it gives the empty list again, so an empty group block yields an empty list
        /// rather than null.
        /// </summary>
        [Serializable]
        internal sealed class EmptyGroupList : FSharpFunc<ParserMachine.IParseState, object>
        {

            [DebuggerNonUserCode]

            internal EmptyGroupList()

            {
            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                return FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>>.Empty;

            }

            internal static readonly Parser.EmptyGroupList EmptyGroupListInstance = new Parser.EmptyGroupList();

        }

        /// <summary>
        /// Closes a group block: slot 1 is a leading span and slot 2 the accumulated list, and the
        /// result is only the list, with no span attached. With entries a, b, c read in that order,
        /// the list arrives as [c; b; a] and leaves as [a; b; c].
        /// </summary>
        [Serializable]

        internal sealed class GroupListWithPosition : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal GroupListWithPosition()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                SourcePosition.PositionSpan keyword = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(1));

                // The accumulated list is reversed once to restore source order; the leading span
                // is read only to consume its slot.
                return Microsoft.FSharp.Collections.ListModule.Reverse<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>>(Microsoft.FSharp.Core.Operators.Unbox<FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>>>(parseState.GetInput(2)));

            }

            internal static readonly Parser.GroupListWithPosition GroupListWithPositionInstance = new Parser.GroupListWithPosition();

        }

        /// <summary>
        /// Finishes a constant block: slot 1 is the leading keyword's span and slot 2 the
        /// declarations collected newest first by PrependConstDecl. The block's own span is not
        /// carried into the result; each declaration keeps its own.
        /// </summary>
        [Serializable]

        internal sealed class ReverseConstDecls : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal ReverseConstDecls()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                SourcePosition.PositionSpan keyword = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(1));

                FSharpList<BnfSyntax.ConstDecl>list = Microsoft.FSharp.Core.Operators.Unbox<FSharpList<BnfSyntax.ConstDecl>>(parseState.GetInput(2));

                // Reverse builds a new list, and the incoming one is not changed, since F# lists
                // are immutable. For constants x, y, z collected as [z; y; x], the result is [x;
                // y; z].
                return Microsoft.FSharp.Collections.ListModule.Reverse<BnfSyntax.ConstDecl>(list);

            }

            internal static readonly Parser.ReverseConstDecls ReverseConstDeclsInstance = new Parser.ReverseConstDecls();

        }

        /// <summary>
        /// Starting value for the constant list: an empty block yields the empty list, and the
        /// first PrependConstDecl conses onto it to give a one-element list.
        /// </summary>
        [Serializable]

        internal sealed class EmptyConstDecls : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal EmptyConstDecls()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                return FSharpList<BnfSyntax.ConstDecl>.Empty;

            }

            internal static readonly Parser.EmptyConstDecls EmptyConstDeclsInstance = new Parser.EmptyConstDecls();

        }

        /// <summary>
        /// Adds one declaration in front of the list so far. Here the list is in slot 1 and the
        /// declaration in slot 2, with no separator slot between them, unlike the group list. Cons
        /// takes constant time, which is why entries are added at the front and reversed once at
        /// the end rather than appended. For declarations x then y, the list goes from [] to [x] to
        /// [y; x].
        /// </summary>
        [Serializable]

        internal sealed class PrependConstDecl : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal PrependConstDecl()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                FSharpList<BnfSyntax.ConstDecl>list = Microsoft.FSharp.Core.Operators.Unbox<FSharpList<BnfSyntax.ConstDecl>>(parseState.GetInput(1));

                BnfSyntax.ConstDecl decl = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.ConstDecl>(parseState.GetInput(2));

                return FSharpList<BnfSyntax.ConstDecl>.Cons(decl, list);

            }

            internal static readonly Parser.PrependConstDecl PrependConstDeclInstance = new Parser.PrependConstDecl();

        }

        /// <summary>
        /// Builds a constant with a declared type and no value; its slots are identifier, colon
        /// span, type and terminator span. The value option is passed as null, which is how F#
        /// represents None.
        /// </summary>
        [Serializable]

        internal sealed class TypedConstDecl : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal TypedConstDecl()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                BnfSyntax.Identifier id = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.Identifier>(parseState.GetInput(1));

                SourcePosition.PositionSpan colon = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(2));

                BnfSyntax.TypeExpr typeExpr = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.TypeExpr>(parseState.GetInput(3));

                SourcePosition.PositionSpan terminator = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(4));


                FSharpOption<BnfSyntax.TypeExpr>item2 = FSharpOption<BnfSyntax.TypeExpr>.Some(typeExpr);

                Tuple<Machine.Position, Machine.Position> resultRange = parseState.ResultRange;

                // The span comes from the parser's result range for this reduction, from the
                // identifier through the terminator, converted by parserSourcePosition.
                // Constructor arguments are identifier, type option, value option and span.
                return new BnfSyntax.ConstDecl(id, item2, null, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));

            }

            internal static readonly Parser.TypedConstDecl TypedConstDeclInstance = new Parser.TypedConstDecl();

        }

        /// <summary>
        /// Builds a constant with both a type and a value from six slots: identifier, colon, type,
        /// equals, value expression and terminator. Both options are Some, which distinguishes this
        /// form from TypedConstDecl (value None) and ExprConstDecl (type None).
        /// </summary>
        [Serializable]

        internal sealed class ValuedConstDecl : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal ValuedConstDecl()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                BnfSyntax.Identifier id = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.Identifier>(parseState.GetInput(1));

                SourcePosition.PositionSpan colon = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(2));

                BnfSyntax.TypeExpr typeExpr = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.TypeExpr>(parseState.GetInput(3));

                SourcePosition.PositionSpan equal = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(4));

                BnfSyntax.Expr value = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.Expr>(parseState.GetInput(5));

                SourcePosition.PositionSpan terminator = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(6));


                FSharpOption<BnfSyntax.TypeExpr>item2 = FSharpOption<BnfSyntax.TypeExpr>.Some(typeExpr);

                FSharpOption<BnfSyntax.Expr>item3 = FSharpOption<BnfSyntax.Expr>.Some(value);

                Tuple<Machine.Position, Machine.Position> resultRange = parseState.ResultRange;

                return new BnfSyntax.ConstDecl(id, item2, item3, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));

            }

            internal static readonly Parser.ValuedConstDecl ValuedConstDeclInstance = new Parser.ValuedConstDecl();

        }

        /// <summary>
        /// Builds a constant given only a value, read from identifier, equals, expression and
        /// terminator. The type option is null, that is None, making this the only constant form
        /// here with no type.
        /// </summary>
        [Serializable]

        internal sealed class ExprConstDecl : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal ExprConstDecl()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                BnfSyntax.Identifier id = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.Identifier>(parseState.GetInput(1));

                SourcePosition.PositionSpan equal = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(2));

                BnfSyntax.Expr value = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.Expr>(parseState.GetInput(3));

                SourcePosition.PositionSpan terminator = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(4));


                FSharpOption<BnfSyntax.Expr>item2 = FSharpOption<BnfSyntax.Expr>.Some(value);

                Tuple<Machine.Position, Machine.Position> resultRange = parseState.ResultRange;

                return new BnfSyntax.ConstDecl(id, null, item2, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));

            }

            internal static readonly Parser.ExprConstDecl ExprConstDeclInstance = new Parser.ExprConstDecl();

        }

        /// <summary>
        /// Same shape as ReverseConstDecls, for sensors: slot 1 is a keyword span and slot 2 the
        /// list gathered newest first by PrependSensorDecl, returned reversed into source order. No
        /// block span is kept.
        /// </summary>
        [Serializable]

        internal sealed class ReverseSensorDecls : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal ReverseSensorDecls()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                SourcePosition.PositionSpan keyword = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(1));

                FSharpList<BnfSyntax.SensorDecl>list = Microsoft.FSharp.Core.Operators.Unbox<FSharpList<BnfSyntax.SensorDecl>>(parseState.GetInput(2));

                return Microsoft.FSharp.Collections.ListModule.Reverse<BnfSyntax.SensorDecl>(list);

            }

            internal static readonly Parser.ReverseSensorDecls ReverseSensorDeclsInstance = new Parser.ReverseSensorDecls();

        }

        /// <summary>
        /// Starting value for the sensor list. An empty sensor block gives the empty list, and
        /// reversing it changes nothing.
        /// </summary>
        [Serializable]

        internal sealed class EmptySensorDecls : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal EmptySensorDecls()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                return FSharpList<BnfSyntax.SensorDecl>.Empty;

            }

            internal static readonly Parser.EmptySensorDecls EmptySensorDeclsInstance = new Parser.EmptySensorDecls();

        }

        /// <summary>
        /// Conses the sensor in slot 2 onto the list in slot 1. For sensors s1, s2, s3 the list
        /// stands as [s3; s2; s1] until it is reversed.
        /// </summary>
        [Serializable]

        internal sealed class PrependSensorDecl : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal PrependSensorDecl()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                FSharpList<BnfSyntax.SensorDecl>list = Microsoft.FSharp.Core.Operators.Unbox<FSharpList<BnfSyntax.SensorDecl>>(parseState.GetInput(1));

                BnfSyntax.SensorDecl decl = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.SensorDecl>(parseState.GetInput(2));

                return FSharpList<BnfSyntax.SensorDecl>.Cons(decl, list);

            }

            internal static readonly Parser.PrependSensorDecl PrependSensorDeclInstance = new Parser.PrependSensorDecl();

        }

        /// <summary>
        /// Sensors always carry a type: the SensorDecl constructor takes the type expression
        /// directly rather than as an option, and there is no value slot. The slots are identifier,
        /// colon, type and terminator, and the span covers the whole rule.
        /// </summary>
        [Serializable]

        internal sealed class TypedSensorDecl : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal TypedSensorDecl()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                BnfSyntax.Identifier id = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.Identifier>(parseState.GetInput(1));

                SourcePosition.PositionSpan colon = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(2));

                BnfSyntax.TypeExpr typeExpr = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.TypeExpr>(parseState.GetInput(3));

                SourcePosition.PositionSpan terminator = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(4));



                Tuple<Machine.Position, Machine.Position> resultRange = parseState.ResultRange;

                return new BnfSyntax.SensorDecl(id, typeExpr, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));

            }

            internal static readonly Parser.TypedSensorDecl TypedSensorDeclInstance = new Parser.TypedSensorDecl();

        }

        /// <summary>
        /// Assembles a variable from five slots, each a tuple built by the smaller actions below.
        /// Slot 1 is the identifier triple (clock flag, identifier, span), whose type matches
        /// NonClockVarId and ClockVarId. Slots 2 to 5 are option-and-span pairs for the group type,
        /// clock, default and last value. The result is the variable case of VarOrRaw, the same
        /// union RawVariable returns.
        /// </summary>
        [Serializable]

        internal sealed class VarDeclaration : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal VarDeclaration()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                Tuple<bool, BnfSyntax.Identifier, SourcePosition.PositionSpan>varId = Microsoft.FSharp.Core.Operators.Unbox<Tuple<bool, BnfSyntax.Identifier, SourcePosition.PositionSpan>>(parseState.GetInput(1));

                Tuple<FSharpOption<BnfSyntax.GroupTypeExpr>, SourcePosition.PositionSpan>varType = Microsoft.FSharp.Core.Operators.Unbox<Tuple<FSharpOption<BnfSyntax.GroupTypeExpr>, SourcePosition.PositionSpan>>(parseState.GetInput(2));

                Tuple<FSharpOption<BnfSyntax.ClockExpr>, SourcePosition.PositionSpan>varWhen = Microsoft.FSharp.Core.Operators.Unbox<Tuple<FSharpOption<BnfSyntax.ClockExpr>, SourcePosition.PositionSpan>>(parseState.GetInput(3));

                Tuple<FSharpOption<BnfSyntax.Expr>, SourcePosition.PositionSpan>varDefault = Microsoft.FSharp.Core.Operators.Unbox<Tuple<FSharpOption<BnfSyntax.Expr>, SourcePosition.PositionSpan>>(parseState.GetInput(4));

                Tuple<FSharpOption<BnfSyntax.Expr>, SourcePosition.PositionSpan>varLast = Microsoft.FSharp.Core.Operators.Unbox<Tuple<FSharpOption<BnfSyntax.Expr>, SourcePosition.PositionSpan>>(parseState.GetInput(5));

                SourcePosition.PositionSpan idPosition = varId.Item3;

                BnfSyntax.Identifier id = varId.Item2;

                bool isClock = varId.Item1;

                // The flag is true when filterPragma returns a non-empty list, because an F#
                // list's TailOrNull is null only for the empty list.
                bool isInterceptVarDecl = !(BnfSyntax.filterPragma(FormatStrings.ccu(23027), FormatStrings.ccu(23020), id.Name).TailOrNull == null);

                SourcePosition.PositionSpan typePosition = varType.Item2;

                FSharpOption<BnfSyntax.GroupTypeExpr>groupType = varType.Item1;

                SourcePosition.PositionSpan whenPosition = varWhen.Item2;

                FSharpOption<BnfSyntax.ClockExpr>clock = varWhen.Item1;

                SourcePosition.PositionSpan defaultPosition = varDefault.Item2;

                FSharpOption<BnfSyntax.Expr>defaultValue = varDefault.Item1;

                SourcePosition.PositionSpan lastPosition = varLast.Item2;

                FSharpOption<BnfSyntax.Expr>lastValue = varLast.Item1;

                // The declaration's span merges the five part spans in the order identifier, type,
                // when, default and last. A missing optional part still contributes the span its
                // empty-option action took from the result range, so the list passed to merge
                // always has five elements.
                return BnfSyntax.VarOrRaw.NewVarWithSP(new BnfSyntax.VarDecl(id, isClock, isInterceptVarDecl, groupType, clock, defaultValue, lastValue), SourcePosition.merge(FSharpList<SourcePosition.PositionSpan>.Cons(idPosition, FSharpList<SourcePosition.PositionSpan>.Cons(typePosition, FSharpList<SourcePosition.PositionSpan>.Cons(whenPosition, FSharpList<SourcePosition.PositionSpan>.Cons(defaultPosition, FSharpList<SourcePosition.PositionSpan>.Cons(lastPosition, FSharpList<SourcePosition.PositionSpan>.Empty)))))));

            }

            internal static readonly Parser.VarDeclaration VarDeclarationInstance = new Parser.VarDeclaration();

        }

        /// <summary>
        /// Wraps the markup token from slot 1 as the raw case of VarOrRaw, without examining its
        /// contents and without adding a span here.
        /// </summary>
        [Serializable]

        internal sealed class RawVariable : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal RawVariable()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                Raw.MarkupToken raw = Microsoft.FSharp.Core.Operators.Unbox<Raw.MarkupToken>(parseState.GetInput(1));

                return BnfSyntax.VarOrRaw.NewRawVar(raw);

            }

            internal static readonly Parser.RawVariable RawVariableInstance = new Parser.RawVariable();

        }

        /// <summary>
        /// Result when a variable has no group type: the option is null, meaning None, paired with
        /// this reduction's range. VarDeclaration can therefore read slot 2 the same way whether or
        /// not a type was written.
        /// </summary>
        [Serializable]

        internal sealed class NoGroupTypeWithRange : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal NoGroupTypeWithRange()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                FSharpOption<BnfSyntax.GroupTypeExpr> item = null;

                SourcePosition.PositionSpan item2;

                Tuple<Machine.Position, Machine.Position> resultRange = parseState.ResultRange;

                item2 = SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2);

                return new Tuple<FSharpOption<BnfSyntax.GroupTypeExpr>, SourcePosition.PositionSpan>(item, item2);

            }

            internal static readonly Parser.NoGroupTypeWithRange NoGroupTypeWithRangeInstance = new Parser.NoGroupTypeWithRange();

        }

        /// <summary>
        /// Slot 1 is the colon's span and slot 2 the group type. The pair holds Some type and a
        /// span taken from the result range, so it covers the colon as well as the type.
        /// </summary>
        [Serializable]

        internal sealed class GroupTypeWithRange : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal GroupTypeWithRange()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                SourcePosition.PositionSpan colon = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(1));

                BnfSyntax.GroupTypeExpr groupType = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.GroupTypeExpr>(parseState.GetInput(2));

                FSharpOption<BnfSyntax.GroupTypeExpr> item = FSharpOption<BnfSyntax.GroupTypeExpr>.Some(groupType);

                SourcePosition.PositionSpan item2;

                Tuple<Machine.Position, Machine.Position> resultRange = parseState.ResultRange;

                item2 = SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2);

                return new Tuple<FSharpOption<BnfSyntax.GroupTypeExpr>, SourcePosition.PositionSpan>(item, item2);

            }

            internal static readonly Parser.GroupTypeWithRange GroupTypeWithRangeInstance = new Parser.GroupTypeWithRange();

        }

        /// <summary>
        /// Identifier triple for a plain variable: the clock flag is false and the span is the
        /// name's own position, because nothing precedes the identifier in this rule.
        /// </summary>
        [Serializable]

        internal sealed class NonClockVarId : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal NonClockVarId()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                BnfSyntax.Identifier id = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.Identifier>(parseState.GetInput(1));

                return new Tuple<bool, BnfSyntax.Identifier, SourcePosition.PositionSpan>(false, id, id.Name.Position);

            }

            internal static readonly Parser.NonClockVarId NonClockVarIdInstance = new Parser.NonClockVarId();

        }

        /// <summary>
        /// Identifier triple for a variable with a leading keyword: the flag is true and the span
        /// merges the keyword's span with the name's. VarDeclaration passes this flag on as the
        /// isClock argument.
        /// </summary>
        [Serializable]

        internal sealed class ClockVarId : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal ClockVarId()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                SourcePosition.PositionSpan keyword = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(1));

                BnfSyntax.Identifier id = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.Identifier>(parseState.GetInput(2));

                SourcePosition.PositionSpan item = SourcePosition.merge(FSharpList<SourcePosition.PositionSpan>.Cons(keyword, FSharpList<SourcePosition.PositionSpan>.Cons(id.Name.Position, FSharpList<SourcePosition.PositionSpan>.Empty)));

                return new Tuple<bool, BnfSyntax.Identifier, SourcePosition.PositionSpan>(true, id, item);

            }

            internal static readonly Parser.ClockVarId ClockVarIdInstance = new Parser.ClockVarId();

        }

        /// <summary>
        /// The clock counterpart of NoGroupTypeWithRange: a None clock paired with this reduction's
        /// range. Its tuple type matches slot 3 of VarDeclaration.
        /// </summary>
        [Serializable]

        internal sealed class NoClockWithRange : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal NoClockWithRange()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                FSharpOption<BnfSyntax.ClockExpr> item = null;

                SourcePosition.PositionSpan item2;

                Tuple<Machine.Position, Machine.Position> resultRange = parseState.ResultRange;

                item2 = SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2);

                return new Tuple<FSharpOption<BnfSyntax.ClockExpr>, SourcePosition.PositionSpan>(item, item2);

            }

            internal static readonly Parser.NoClockWithRange NoClockWithRangeInstance = new Parser.NoClockWithRange();

        }

        /// <summary>
        /// Slot 1 is the keyword span and slot 2 the clock expression. The result is Some clock
        /// with the range of keyword and expression together.
        /// </summary>
        [Serializable]

        internal sealed class ClockWithRange : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal ClockWithRange()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                SourcePosition.PositionSpan keyword = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(1));

                BnfSyntax.ClockExpr clock = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.ClockExpr>(parseState.GetInput(2));

                FSharpOption<BnfSyntax.ClockExpr> item = FSharpOption<BnfSyntax.ClockExpr>.Some(clock);

                SourcePosition.PositionSpan item2;

                Tuple<Machine.Position, Machine.Position> resultRange = parseState.ResultRange;

                item2 = SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2);

                return new Tuple<FSharpOption<BnfSyntax.ClockExpr>, SourcePosition.PositionSpan>(item, item2);

            }

            internal static readonly Parser.ClockWithRange ClockWithRangeInstance = new Parser.ClockWithRange();

        }

        /// <summary>
        /// A None expression paired with this reduction's range. Its tuple type matches both slot 4
        /// and slot 5 of VarDeclaration, the default and last values, so the same action fits
        /// either place.
        /// </summary>
        [Serializable]

        internal sealed class NoExprWithRange : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal NoExprWithRange()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                FSharpOption<BnfSyntax.Expr> item = null;

                SourcePosition.PositionSpan item2;

                Tuple<Machine.Position, Machine.Position> resultRange = parseState.ResultRange;

                item2 = SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2);

                return new Tuple<FSharpOption<BnfSyntax.Expr>, SourcePosition.PositionSpan>(item, item2);

            }

            internal static readonly Parser.NoExprWithRange NoExprWithRangeInstance = new Parser.NoExprWithRange();

        }

        /// <summary>
        /// Reads three slots (a keyword span, an equals span and the expression) and returns Some
        /// expression with the range of all three. The keyword itself is not recorded, so
        /// VarDeclaration tells a default value from a last value only by the slot in which the
        /// pair arrives.
        /// </summary>
        [Serializable]

        internal sealed class ExprWithRange : FSharpFunc<ParserMachine.IParseState, object>

        {

            [DebuggerNonUserCode]

            internal ExprWithRange()

            {

            }

            public override object Invoke(ParserMachine.IParseState parseState)

            {

                SourcePosition.PositionSpan keyword = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(1));

                SourcePosition.PositionSpan equal = Microsoft.FSharp.Core.Operators.Unbox<SourcePosition.PositionSpan>(parseState.GetInput(2));

                BnfSyntax.Expr value = Microsoft.FSharp.Core.Operators.Unbox<BnfSyntax.Expr>(parseState.GetInput(3));

                FSharpOption<BnfSyntax.Expr>item = FSharpOption<BnfSyntax.Expr>.Some(value);

                SourcePosition.PositionSpan item2;

                Tuple<Machine.Position, Machine.Position> resultRange = parseState.ResultRange;

                item2 = SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2);

                return new Tuple<FSharpOption<BnfSyntax.Expr>, SourcePosition.PositionSpan>(item, item2);

            }

            /// <summary>
            /// As with each action here, Invoke keeps no state, so this single instance can be
            /// shared across reductions.
            /// </summary>
            internal static readonly Parser.ExprWithRange ExprWithRangeInstance = new Parser.ExprWithRange();

        }

    }

}
