/*
 * Builds MarkupToken values that pair a markup tag with the text captured after "tag:" (braces
 * optional) and the token's source span, and can later recompute the span of just that captured
 * text. rawOfToken and getRawStringSourcePosition build the same regex from the tag, so they agree
 * on what the raw text is. The second one reads the shared SourcePosition.sourceVar text to count
 * newlines and find the column. MarkupToken supplies value equality, hashing and ordering over its
 * three fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Core;
using PositionSpan = MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static class Raw
    {
    /// <summary>
    /// Raw token with information about its position in the source.
    /// </summary>
    [Serializable]
    public sealed class MarkupToken : IEquatable<MarkupToken>, IStructuralEquatable, IComparable<MarkupToken>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The three fields are internal so getRawStringSourcePosition can read them directly; they
        /// are only set in the constructor.
        /// </summary>
        internal string MarkupText;

        internal string RawText;

        internal PositionSpan SourcePos;

        /// <summary>
        /// Markup tag.
        /// </summary>
        public string Markup => MarkupText;
        
        /// <summary>
        /// Raw string represented by token.
        /// </summary>
        public string RawString => RawText;
        
        /// <summary>
        /// Position of raw token in the raw source.
        /// </summary>
        public PositionSpan RawSourcePosition => SourcePos;

        /// <summary>
        /// Keeps the fields and properties of MarkupToken from being removed by trimming.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MarkupToken))]
        public MarkupToken(string markup, string rawString, PositionSpan rawSourcePosition)
        {
            MarkupText = markup;
            RawText    = rawString;
            SourcePos  = rawSourcePosition;
        }

        /// <summary>
        /// Formats through F# printf with a format string taken from the FormatStrings table,
        /// passing this token as the single argument.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<MarkupToken, string>, Unit, string, string, MarkupToken>(FormatStrings.ccu(23861)))
                .Invoke(this);
        }

        /// <summary>
        /// Orders by markup, then by raw text, both ordinal, then by span using the F# generic
        /// comparer. A null argument sorts before this token, so the result is 1.
        /// </summary>
        public int CompareTo(MarkupToken obj)
        {
            if (obj == null)
            {
                return 1;
            }

            int markupComparison = string.CompareOrdinal(MarkupText, obj.MarkupText);
            if (markupComparison != 0)
            {
                return markupComparison;
            }

            int rawComparison = string.CompareOrdinal(RawText, obj.RawText);
            if (rawComparison != 0)
            {
                return rawComparison;
            }

            return SourcePos.CompareTo(obj.SourcePos, LanguagePrimitives.GenericComparer);
        }

        /// <summary>
        /// A direct cast, so a non-MarkupToken argument throws InvalidCastException, while null
        /// reaches the null branch and returns 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((MarkupToken)obj);
        }

        /// <summary>
        /// Same order as the typed CompareTo, but the spans are compared with the caller's
        /// comparer.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            MarkupToken other = (MarkupToken)obj;
            if (other == null)
            {
                return 1;
            }

            int markupComparison = string.CompareOrdinal(MarkupText, other.MarkupText);
            if (markupComparison != 0)
            {
                return markupComparison;
            }

            int rawComparison = string.CompareOrdinal(RawText, other.RawText);
            if (rawComparison != 0)
            {
                return rawComparison;
            }

            return SourcePos.CompareTo(other.SourcePos, comp);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            const int seed = -1640531527;
            int hash = 0;
            // Fields are folded in the order span, raw text, markup; each step shifts the running
            // hash left by 6 and right by 2 and adds the seed. Overflow wraps, and null strings
            // add 0.
            hash = seed + (SourcePos.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = seed + ((RawText == null ? 0 : RawText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = seed + ((MarkupText == null ? 0 : MarkupText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Strings are compared ordinally here, and only the span uses comp.
        /// </summary>
        public bool Equals(MarkupToken obj, IEqualityComparer comp)
        {
            if (obj == null)
            {
                return false;
            }

            return string.Equals(MarkupText, obj.MarkupText)
                && string.Equals(RawText, obj.RawText)
                && SourcePos.Equals(obj.SourcePos, comp);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            MarkupToken other = obj as MarkupToken;
            if (other != null)
            {
                return Equals(other, comp);
            }
            return false;
        }

        /// <summary>
        /// Same field checks as above, but the span uses its own Equals.
        /// </summary>
        public bool Equals(MarkupToken obj)
        {
            if (obj == null)
            {
                return false;
            }

            return string.Equals(MarkupText, obj.MarkupText)
                && string.Equals(RawText, obj.RawText)
                && SourcePos.Equals(obj.SourcePos);
        }

        public override bool Equals(object obj)
        {
            MarkupToken other = obj as MarkupToken;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

        /// <summary>
        /// For markup "b" the pattern is b:{?([^{}]*)}? so source "b:{abc}" gives raw text "abc".
        /// With no match, Groups[1].Value is an empty string.
        /// </summary>
        public static MarkupToken rawOfToken(string markup, PositionSpan sp)
        {
            string str = sp.source();
            return new MarkupToken(markup,
                Regex.Match(str, string.Format(@"{0}:{{?([^{{}}]*)}}?", markup)).Groups[1].Value,
                sp);
        }

        /// <summary>
        /// Span of the raw text inside the braces, found by the same pattern as rawOfToken. Its lines
        /// are counted in sourceVar from the first line of the token's span.
        /// </summary>
        public static PositionSpan getRawStringSourcePosition(MarkupToken token)
        {
            PositionSpan sp = token.SourcePos;
            // raw.Index is relative to sp.source(), so adding SourceStart turns it into an offset
            // in sourceVar. With no match, Index and Length are 0 and the result is an empty span
            // at SourceStart.
            Group raw = Regex.Match(sp.source(), string.Format(@"{0}:{{?([^{{}}]*)}}?", token.MarkupText)).Groups[1];
            string str = SourcePosition.sourceVar;
            int start = sp.SourceStart + raw.Index;
            // When a comment precedes the token, LineStart is taken to be the line of
            // CommentStart, so newlines are counted from there.
            int first = sp.CommentStart == -1 ? sp.SourceStart : sp.CommentStart;
            // With first=10, start=25 and two newlines between them, lineStart is LineStart+2.
            int lineStart = sp.LineStart + str.Substring(first, start - first).Count(c => c == '\n');
            // Adds the newlines inside the captured text itself.
            int lineEnd = lineStart + raw.Value.Count(c => c == '\n');
            // Column is the distance from the last newline before start. With a newline at 19 and
            // start 25 it is 5; with no newline LastIndexOf gives -1, so the column equals start.
            return PositionSpan.initial.sourcePosition(start, start + raw.Length, lineStart, lineEnd, start - str.LastIndexOf('\n', start - 1) - 1);
        }
    }
}
