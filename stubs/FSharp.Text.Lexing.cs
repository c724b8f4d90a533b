// Stand-in for the FsLexYacc lexing runtime (namespace FSharp.Text.Lexing), which no registry here
// serves. Written from the library's callers: a source position with value equality, the
// character buffer that the lexer reads, and the Unicode table type that LexerData names.
using System;

namespace FSharp.Text.Lexing
{
    /// <summary>
    /// A place in a source file: file name, line number (from 1), offset of the line's start and
    /// offset of the character. Equal positions are equal values, so a position can key a Dictionary.
    /// </summary>
    public sealed class Position : IEquatable<Position>
    {
        public Position(string fileName, int line, int lineStart, int offset)
        {
            pos_fname = fileName;
            pos_lnum = line;
            pos_bol = lineStart;
            pos_cnum = offset;
        }

        public string pos_fname { get; }

        public int pos_lnum { get; }

        public int pos_bol { get; }

        public int pos_cnum { get; }

        public int Column => pos_cnum - pos_bol;

        public static Position FirstLine(string fileName)
        {
            return new Position(fileName, 1, 0, 0);
        }

        /// <summary>The position <paramref name="n"/> characters further on the same line.</summary>
        public Position ShiftColumnBy(int n)
        {
            return new Position(pos_fname, pos_lnum, pos_bol, pos_cnum + n);
        }

        /// <summary>The start of the next line, this position being just past its line break.</summary>
        public Position NextLine => new Position(pos_fname, pos_lnum + 1, pos_cnum, pos_cnum);

        public bool Equals(Position other)
        {
            return other is not null && pos_cnum == other.pos_cnum && pos_lnum == other.pos_lnum
                && pos_bol == other.pos_bol && string.Equals(pos_fname, other.pos_fname, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Position);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(pos_fname, pos_lnum, pos_bol, pos_cnum);
        }

        public override string ToString()
        {
            return string.Format("{0}({1}:{2})", pos_fname, pos_lnum, Column);
        }
    }

    /// <summary>
    /// The text that the lexer reads, with the current lexeme between StartPos and EndPos.
    /// </summary>
    public sealed class LexBuffer<T>
    {
        private readonly T[] _chars;

        private LexBuffer(T[] chars)
        {
            _chars = chars;
        }

        public static LexBuffer<char> FromString(string text)
        {
            LexBuffer<char> buffer = new LexBuffer<char>(text.ToCharArray());
            buffer.StartPos = Position.FirstLine("");
            buffer.EndPos = buffer.StartPos;
            return buffer;
        }

        /// <summary>Start of the current lexeme.</summary>
        public Position StartPos { get; set; }

        /// <summary>Just past the current lexeme; the next lexeme starts here.</summary>
        public Position EndPos { get; set; }

        public int Length => _chars.Length;

        /// <summary>Set by the lexer once it has read to the end of the text.</summary>
        public bool IsPastEndOfStream { get; set; }

        /// <summary>The character at <paramref name="offset"/>, or default past the end.</summary>
        public T CharAt(int offset)
        {
            return offset >= 0 && offset < _chars.Length ? _chars[offset] : default;
        }

        public T[] Lexeme => _chars[StartPos.pos_cnum..EndPos.pos_cnum];
    }

    /// <summary>The Unicode class table of a generated lexer; the library names the type only.</summary>
    public sealed class UnicodeTables
    {
    }
}
