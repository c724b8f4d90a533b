using System;
using System.Diagnostics;
using FSharp.Text.Parsing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class Parser
{
    /// <summary>
    /// Start action: unwraps the operator expression (entry 4) that ends at EOF.
    /// </summary>
    [Serializable]
    internal sealed class OperatorExprReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal OperatorExprReducer()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.OperatorExprWithSP>(parseState.GetInput(1));
            var s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            return _autoP.OEOpExpr;
        }

        internal static readonly Parser.OperatorExprReducer Instance = new OperatorExprReducer();
    }

    /// <summary>
    /// Start action: passes the operator with its instance parameters (entry 6) that ends at EOF.
    /// </summary>
    [Serializable]
    internal sealed class OperatorReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal OperatorReducer()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Operator>(parseState.GetInput(1));
            var s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            return _autoP;
        }

        internal static readonly Parser.OperatorReducer Instance = new OperatorReducer();
    }

    /// <summary>
    /// Start action: passes the expression (entry 8) that ends at EOF.
    /// </summary>
    [Serializable]
    internal sealed class ExprReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal ExprReducer()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(1));
            var s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            return _autoP;
        }

        internal static readonly Parser.ExprReducer Instance = new ExprReducer();
    }

    /// <summary>
    /// Start action: passes the equation (entry 10) that ends at EOF.
    /// </summary>
    [Serializable]
    internal sealed class EquationReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal EquationReducer()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Equation>(parseState.GetInput(1));
            var s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            return _autoP;
        }

        internal static readonly Parser.EquationReducer Instance = new EquationReducer();
    }

    /// <summary>
    /// Start action: passes the scope section (entry 12) that ends at EOF.
    /// </summary>
    [Serializable]
    internal sealed class ScopeSectionReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal ScopeSectionReducer()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeSection>(parseState.GetInput(1));
            var s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            return _autoP;
        }

        internal static readonly Parser.ScopeSectionReducer Instance = new ScopeSectionReducer();
    }

    /// <summary>
    /// Start action: passes the declaration (entry 14) that ends at EOF.
    /// </summary>
    [Serializable]
    internal sealed class DeclarationReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal DeclarationReducer()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Declaration>(parseState.GetInput(1));
            var s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            return _autoP;
        }

        internal static readonly Parser.DeclarationReducer Instance = new DeclarationReducer();
    }
}
