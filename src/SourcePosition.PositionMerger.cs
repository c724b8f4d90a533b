/*
 * Merges two PositionSpans into one that covers both, and is the step that merge folds left to
 * right over a list. An initial or empty span is dropped in favour of the other one. Otherwise the
 * comment offsets, source start and start line come from the first span, the source end and end
 * line come from the second, and each column is the smaller known one.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class SourcePosition
{
    [Serializable]
    internal sealed class PositionMerger : OptimizedClosures.FSharpFunc<SourcePosition.PositionSpan, SourcePosition.PositionSpan, SourcePosition.PositionSpan>
    {
        [DebuggerNonUserCode]
        internal PositionMerger()
        {
        }

        public override SourcePosition.PositionSpan Invoke(SourcePosition.PositionSpan sp1, SourcePosition.PositionSpan sp2)
        {
            if (sp2.isInitial() || sp2.isEmpty())
            {
                return sp1;
            }
            if (sp1.isInitial() || sp1.isEmpty())
            {
                return sp2;
            }
            return new SourcePosition.PositionSpan(sp1.commentStartOffset, sp1.commentEndOffset, SourcePosition.minCol(sp1.commentColumn, sp2.commentColumn), 
                sp1.sourceStartOffset, sp2.sourceEndOffset, SourcePosition.minCol(sp1.sourceColumn, sp2.sourceColumn), sp1.lineStartNumber, sp2.lineEndNumber);
        }

        internal static readonly PositionMerger Instance = new PositionMerger();
    }
}
