using System.Text.RegularExpressions;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        /// <summary>
        /// The pragmas that the lexer stored under a token's span, in source order; the empty list
        /// when it stored none there.
        /// </summary>
        public static FSharpList<string> PragmaStoreGet(SourcePosition.PositionSpan sp)
        {
            FSharpList<string> pragmas;
            return SyntaxState.PragmasByPosition.TryGetValue(sp, out pragmas) ? pragmas : FSharpList<string>.Empty;
        }

        /// <summary>
        /// The pragmas stored under a name's token whose PragmaRegex match has the given key (group 1)
        /// and value (group 2), in source order. A pragma that does not match is left out.
        /// </summary>
        public static FSharpList<string> filterPragma(string key, string value, SourcePosition.StringWithSourcePosition name)
        {
            FSharpList<string> kept = FSharpList<string>.Empty;
            foreach (string pragma in PragmaStoreGet(name.Position))
            {
                Match m = SyntaxState.PragmaRegex.Match(pragma);
                if (m.Success && m.Groups[1].Value == key && m.Groups[2].Value == value)
                    kept = FSharpList<string>.Cons(pragma, kept);
            }
            return ListModule.Reverse(kept);
        }

        /// <summary>
        /// The span where a left-hand side starts: that of its first item, a wildcard included, or
        /// the span of an empty left-hand side. An item list must not be empty (Head throws).
        /// </summary>
        public static SourcePosition.PositionSpan leftMostSpOfLhs(Lhs lhs)
        {
            FSharpList<LhsItem> items;
            switch (lhs.Tag)
            {
                case 1:
                    items = ((Lhs.LhsOfItems)lhs).item;
                    break;
                case 2:
                    items = ((Lhs.LhsWithRest)lhs).item;
                    break;
                default:
                    return ((Lhs.LhsEmpty)lhs).item;
            }
            LhsItem first = items.Head;
            return first is LhsItem.LhsId id ? id.item.Name.Position : ((LhsItem.LhsAny)first).item;
        }

        /// <summary>
        /// Builds a state. The arrow and section lists arrive newest first from their left-recursive
        /// rules and are put back in source order here. A state without sections has the SDEmpty
        /// scope; its tags are the pragmas stored under the token at sp.
        /// </summary>
        public static StateMachineItem stateDefinition(bool isInitial, FSharpOption<Identifier> id, FSharpOption<SourcePosition.StringWithSourcePosition> name, FSharpList<Arrow> strongArrows, FSharpList<ScopeSection> sections, SourcePosition.PositionSpan sectionsSp, FSharpList<Arrow> weakArrows, SourcePosition.PositionSpan sp)
        {
            ScopeDefinition scope = sections.IsEmpty ? ScopeDefinition.SDEmpty : ScopeDefinition.NewSDSections(ListModule.Reverse(sections), sectionsSp, FSharpList<string>.Empty);
            return StateMachineItem.NewSMState(new State(isInitial, id, name, ListModule.Reverse(strongArrows), scope, ListModule.Reverse(weakArrows), PragmaStoreGet(sp)));
        }

        /// <summary>
        /// Builds a transition declared apart from its source state: the arrow takes the written
        /// priority; isStrong is true for the strong (unless) form.
        /// </summary>
        public static StateMachineItem transitionDefinition(string priority, StateRef source, bool isStrong, Arrow arrow, SourcePosition.PositionSpan sp)
        {
            return StateMachineItem.NewSMTransition(source, isStrong, arrowWithPrio(arrow, priority, arrow.IsIf), sp);
        }

        /// <summary>
        /// The text of the next numbered arrow: the shared counter formatted as SyntaxState.EmptyArrow
        /// formats -1, so the two cannot clash. The counter then moves on.
        /// </summary>
        private static string nextArrowPrio()
        {
            string prio = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(FormatStrings.Get(24007), new object[] { SyntaxState.NextIndex }, null));
            SyntaxState.NextIndex = SyntaxState.NextIndex + 1;
            return prio;
        }

        /// <summary>
        /// An unguarded, numbered arrow with its action scope that goes to a state; isResume is the
        /// flag of the target (resume rather than restart).
        /// </summary>
        public static Arrow arrowWithTarget(ScopeDefinition scope, bool isResume, StateRef target)
        {
            return new Arrow(nextArrowPrio(), null, scope, isResume, FSharpOption<StateRef>.Some(target), null, true);
        }

        /// <summary>
        /// The arrow with the guard put in front of it.
        /// </summary>
        public static Arrow arrowWithGuard(Arrow arrow, ExprOrRaw guard)
        {
            return new Arrow(arrow.APrio, FSharpOption<ExprOrRaw>.Some(guard), arrow.AAction, arrow.AIsResume, arrow.ATarget, arrow.AFork, arrow.IsIf);
        }

        /// <summary>
        /// An unguarded, numbered arrow with its action scope that leads to a fork.
        /// </summary>
        public static Arrow arrowWithForkDecl(ScopeDefinition scope, Fork fork)
        {
            return new Arrow(nextArrowPrio(), null, scope, false, null, FSharpOption<Fork>.Some(fork), true);
        }

        /// <summary>
        /// The arrow with a written priority; isIf is false for the else form of a priority fork.
        /// </summary>
        public static Arrow arrowWithPrio(Arrow arrow, string priority, bool isIf)
        {
            return new Arrow(priority, arrow.AGuard, arrow.AAction, arrow.AIsResume, arrow.ATarget, arrow.AFork, isIf);
        }
    }
}
