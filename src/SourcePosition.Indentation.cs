/*
 * Finds and strips the indentation that a list of lines shares. MinIndentFolder is a two-argument
 * fold step. It keeps the smallest leading-whitespace length among lines that contain a
 * non-whitespace character, and uses -1 as the seed meaning no such line has been seen yet.
 * IndentRemover holds a fixed width and its own whitespace regex. It removes at most that many
 * characters from the start of each line it is given.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class SourcePosition
{
    [Serializable]
    internal sealed class MinIndentFolder : OptimizedClosures.FSharpFunc<int, string, int>
    {
        [DebuggerNonUserCode]
        internal MinIndentFolder()
        {
        }

        public override int Invoke(int min, string line)
        {
            Match match = SourcePosition.NonWhiteSpaceRegex.Match(line);
            int value;
            if (match.Success)
            {
                value = SourcePosition.LeadingWS.Match(line).Length;
                // While min is still the -1 seed, the first non-blank line's indent replaces it;
                // for example, indents 4 then 2 give 4, then 2.
                if (value >= min && min != -1)
                {
                    value = min;
                }
            }
            else
            {
                value = min;
            }
            return value;
        }

        internal static readonly MinIndentFolder Instance = new MinIndentFolder();
    }

    [Serializable]
    internal sealed class IndentRemover : FSharpFunc<string, string>
    {
        public int min_spaces;

        public Regex whiteSpacesRE;

        [DebuggerNonUserCode]
        internal IndentRemover(int min_spaces, Regex whiteSpacesRE)
        {
            this.min_spaces = min_spaces;
            this.whiteSpacesRE = whiteSpacesRE;
        }

        public override string Invoke(string line)
        {
            int length = whiteSpacesRE.Match(line).Length;
            int count;
            if (length < min_spaces)
            {
                count = length;
            }
            else
            {
                count = min_spaces;
            }
            return line.Remove(0, count);
        }
    }
}
