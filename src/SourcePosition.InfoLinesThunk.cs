/*
 * Wraps a PositionSpan in an F# function of unit, so the span's infoLines text is built only when
 * Invoke is called.
 */
using System;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class SourcePosition
{
    [Serializable]
    internal sealed partial class InfoLinesThunk : FSharpFunc<Unit, string>
    {
        public PositionSpan span;

        internal InfoLinesThunk(PositionSpan span)
        {
            this.span = span;
        }

        public override string Invoke(Unit unitVar)
        {
            return span.infoLines();
        }
    }
}
