// Stand-in for Actipro SyntaxEditor: tokens, the token collection of a document and the token stream.
using System;
using System.Collections.Generic;

namespace ActiproSoftware.SyntaxEditor
{
    /// <summary>One lexed piece of the document. EndOffset is exclusive.</summary>
    public interface IToken
    {
        string Key { get; }
        int StartOffset { get; }
        int EndOffset { get; }
        int Length { get; }
        bool IsDocumentEnd { get; }
        bool IsWhitespace { get; }
        string LexicalStateKey { get; }
    }

    internal sealed class LexedToken : IToken
    {
        internal LexedToken(string key, int startOffset, int length, bool isWhitespace, string lexicalStateKey)
        {
            Key = key;
            StartOffset = startOffset;
            Length = length;
            IsWhitespace = isWhitespace;
            LexicalStateKey = lexicalStateKey;
        }

        public string Key { get; private set; }
        public int StartOffset { get; private set; }
        public int Length { get; private set; }
        public int EndOffset { get { return StartOffset + Length; } }
        public bool IsDocumentEnd { get { return Key == TokenCollection.DocumentEndKey; } }
        public bool IsWhitespace { get; private set; }
        public string LexicalStateKey { get; private set; }

        public override string ToString() { return string.Format("{0}[{1}+{2}]", Key, StartOffset, Length); }
    }

    /// <summary>
    /// The tokens of a document, lexed by its language when first asked for after a change. The last
    /// token is always the zero-length DocumentEndToken at the document length.
    /// </summary>
    public class TokenCollection
    {
        internal const string DocumentEndKey = "DocumentEndToken";

        private readonly Document document;
        private List<IToken> tokens;

        internal TokenCollection(Document document)
        {
            this.document = document;
        }

        internal void Invalidate() { tokens = null; }

        internal List<IToken> List
        {
            get
            {
                if (tokens == null)
                {
                    string text = document.Text;
                    SyntaxLanguage language = document.Language ?? SyntaxLanguage.PlainText;
                    tokens = language.Lex(text);
                    tokens.Add(new LexedToken(DocumentEndKey, text.Length, 0, false, null));
                }
                return tokens;
            }
        }

        public int Count { get { return List.Count; } }

        public IToken this[int index] { get { return List[index]; } }

        /// <summary>Index of the token that holds the offset; offsets before 0 give the first token and
        /// offsets at or past the end give the DocumentEndToken.</summary>
        public int IndexOf(int offset)
        {
            List<IToken> list = List;
            if (offset >= document.Length) return list.Count - 1;
            if (offset < 0) offset = 0;

            int lo = 0, hi = list.Count - 2;
            while (lo < hi)
            {
                int mid = (lo + hi + 1) / 2;
                if (list[mid].StartOffset <= offset) lo = mid; else hi = mid - 1;
            }
            return lo;
        }

        public IToken GetTokenAtOffset(int offset)
        {
            return List[IndexOf(offset)];
        }
    }

    /// <summary>Reads the tokens of a document forwards or backwards from a position.</summary>
    public class TokenStream
    {
        private readonly TokenCollection tokens;
        private int index;

        internal TokenStream(TokenCollection tokens, int index)
        {
            this.tokens = tokens;
            this.index = index;
        }

        /// <summary>Index of the next token Read returns.</summary>
        public int Position
        {
            get { return index; }
            set { index = Math.Max(0, Math.Min(value, tokens.Count - 1)); }
        }

        public bool IsAtDocumentEnd { get { return tokens[index].IsDocumentEnd; } }

        public bool IsAtDocumentStart { get { return index == 0; } }

        public IToken Peek() { return tokens[index]; }

        public IToken Read()
        {
            IToken token = tokens[index];
            if (index < tokens.Count - 1) index++;
            return token;
        }

        public IToken ReadReverse()
        {
            if (index > 0) index--;
            return tokens[index];
        }
    }
}
