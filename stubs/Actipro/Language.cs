// Stand-in for Actipro SyntaxEditor: syntax languages and the dynamic language that lexes by the states and token patterns of its DefinitionXml.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.Text;

namespace ActiproSoftware.SyntaxEditor
{
    /// <summary>A language turns document text into tokens and gives each token key its colour.</summary>
    public abstract class SyntaxLanguage
    {
        private static SyntaxLanguage plainText;

        /// <summary>Key of the language, e.g. "SQL".</summary>
        public string Key { get; set; }

        internal abstract List<IToken> Lex(string text);

        internal abstract Color GetForeColor(string tokenKey);

        /// <summary>The language of a document that has none: line ends, whitespace, words and single
        /// characters.</summary>
        internal static SyntaxLanguage PlainText
        {
            get
            {
                if (plainText == null)
                {
                    plainText = new ActiproSoftware.SyntaxEditor.Addons.Dynamic.DynamicSyntaxLanguage();
                    ((ActiproSoftware.SyntaxEditor.Addons.Dynamic.DynamicSyntaxLanguage)plainText).DefinitionXml =
                        "<SyntaxLanguage Key=\"PlainText\"><State Key=\"DefaultState\" DefaultTokenKey=\"DefaultToken\">" +
                        "<Token Key=\"LineTerminatorToken\" Pattern=\"\\n\" Whitespace=\"true\" />" +
                        "<Token Key=\"WhitespaceToken\" Pattern=\"[^\\S\\n]+\" Whitespace=\"true\" />" +
                        "<Token Key=\"WordToken\" Pattern=\"[\\w$#]+\" />" +
                        "<Token Key=\"DefaultToken\" Pattern=\"[^\\w$#\\s]\" />" +
                        "</State></SyntaxLanguage>";
                }
                return plainText;
            }
        }
    }
}

namespace ActiproSoftware.SyntaxEditor.Addons.Dynamic
{
    /// <summary>
    /// A language defined by XML. The root holds lexical states; the first state is where lexing
    /// starts. Each state lists its rules in the order they are tried:
    /// <code>
    /// &lt;SyntaxLanguage Key="SQL"&gt;
    ///   &lt;State Key="DefaultState" DefaultTokenKey="DefaultToken"&gt;
    ///     &lt;Token Key="WhitespaceToken" Pattern="[ \t]+" Whitespace="true" /&gt;
    ///     &lt;Token Key="MultiLineCommentStartToken" Pattern="/\*" PushState="CommentState" ForeColor="Green" /&gt;
    ///     &lt;Words Key="ReservedWordToken" ForeColor="Blue"&gt;SELECT FROM WHERE&lt;/Words&gt;
    ///     &lt;Words Key="FunctionToken" Follow="\s*\("&gt;NVL DECODE&lt;/Words&gt;
    ///   &lt;/State&gt;
    ///   &lt;State Key="CommentState" DefaultTokenKey="MultiLineCommentDefaultToken" ForeColor="Green"&gt;
    ///     &lt;Token Key="MultiLineCommentEndToken" Pattern="\*/" PopState="true" /&gt;
    ///   &lt;/State&gt;
    /// &lt;/SyntaxLanguage&gt;
    /// </code>
    /// A Token rule matches its regular expression; a Words rule matches any of its whitespace-separated
    /// words as a whole word, ignoring case unless CaseSensitive="true". Follow is a look-ahead the match
    /// must be followed by. PushState enters a state after the token, PopState returns to the state
    /// before; a zero-length match only changes the state and makes no token. Text that no rule of the
    /// state matches becomes the state's DefaultTokenKey token.
    /// </summary>
    public class DynamicSyntaxLanguage : SyntaxLanguage
    {
        private string definitionXml;
        private RegexLexer lexer;

        public DynamicSyntaxLanguage() { }

        public string DefinitionXml
        {
            get { return definitionXml; }
            set
            {
                definitionXml = value;
                lexer = string.IsNullOrEmpty(value) ? null : RegexLexer.Load(value);
                Key = lexer == null ? null : lexer.LanguageKey;
            }
        }

        internal override List<IToken> Lex(string text)
        {
            if (lexer == null) return PlainText.Lex(text);
            return lexer.Lex(text);
        }

        internal override Color GetForeColor(string tokenKey)
        {
            return lexer == null ? Color.Empty : lexer.GetForeColor(tokenKey);
        }
    }
}

namespace ActiproSoftware.Text
{
    /// <summary>The lexing engine behind DynamicSyntaxLanguage: one combined regular expression per state.</summary>
    internal sealed class RegexLexer
    {
        private const string WordChars = @"[\p{L}\p{N}_$#]";

        private sealed class Rule
        {
            public string Key;
            public bool Whitespace;
            public string PushState;
            public bool PopState;
        }

        private sealed class State
        {
            public string Key;
            public string DefaultTokenKey;
            public List<Rule> Rules = new List<Rule>();
            public Regex Regex;
        }

        private readonly Dictionary<string, State> states = new Dictionary<string, State>();
        private readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        private State initialState;

        internal string LanguageKey { get; private set; }

        internal static RegexLexer Load(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            RegexLexer lexer = new RegexLexer();
            lexer.LanguageKey = Attribute(doc.DocumentElement, "Key");

            foreach (XmlNode stateNode in doc.DocumentElement.SelectNodes("State"))
            {
                State state = new State();
                state.Key = Attribute(stateNode, "Key");
                state.DefaultTokenKey = Attribute(stateNode, "DefaultTokenKey") ?? "DefaultToken";
                lexer.AddColor(state.DefaultTokenKey, Attribute(stateNode, "ForeColor"));

                StringBuilder pattern = new StringBuilder();
                foreach (XmlNode ruleNode in stateNode.ChildNodes)
                {
                    if (ruleNode.NodeType != XmlNodeType.Element) continue;

                    Rule rule = new Rule();
                    rule.Key = Attribute(ruleNode, "Key");
                    rule.Whitespace = Attribute(ruleNode, "Whitespace") == "true";
                    rule.PushState = Attribute(ruleNode, "PushState");
                    rule.PopState = Attribute(ruleNode, "PopState") == "true";
                    lexer.AddColor(rule.Key, Attribute(ruleNode, "ForeColor"));

                    bool caseSensitive = Attribute(ruleNode, "CaseSensitive") == "true";
                    string follow = Attribute(ruleNode, "Follow");
                    string body;
                    if (ruleNode.Name == "Words")
                    {
                        List<string> words = new List<string>(ruleNode.InnerText.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
                        // Longer words first, so that a word is never cut short by a shorter one it starts with.
                        words.Sort(delegate (string a, string b) { return b.Length.CompareTo(a.Length); });
                        for (int i = 0; i < words.Count; i++) words[i] = Regex.Escape(words[i]);
                        body = "(?<!" + WordChars + ")(?:" + string.Join("|", words.ToArray()) + ")(?!" + WordChars + ")";
                        if (!caseSensitive) body = "(?i:" + body + ")";
                    }
                    else
                    {
                        body = "(?:" + Attribute(ruleNode, "Pattern") + ")";
                        if (!caseSensitive) body = "(?i:" + body + ")";
                    }
                    if (!string.IsNullOrEmpty(follow)) body += "(?=" + follow + ")";

                    if (pattern.Length > 0) pattern.Append('|');
                    pattern.Append("(?<r").Append(state.Rules.Count).Append('>').Append(body).Append(')');
                    state.Rules.Add(rule);
                }
                state.Regex = new Regex(pattern.Length == 0 ? "(?!)" : pattern.ToString(), RegexOptions.CultureInvariant);

                lexer.states[state.Key] = state;
                if (lexer.initialState == null) lexer.initialState = state;
            }

            if (lexer.initialState == null) throw new XmlException("The language definition has no State.");
            return lexer;
        }

        private static string Attribute(XmlNode node, string name)
        {
            XmlAttribute attribute = node.Attributes == null ? null : node.Attributes[name];
            return attribute == null ? null : attribute.Value;
        }

        private void AddColor(string key, string color)
        {
            if (key == null || string.IsNullOrEmpty(color) || colors.ContainsKey(key)) return;
            colors[key] = ColorTranslator.FromHtml(color);
        }

        internal Color GetForeColor(string tokenKey)
        {
            Color color;
            return tokenKey != null && colors.TryGetValue(tokenKey, out color) ? color : Color.Empty;
        }

        internal List<IToken> Lex(string text)
        {
            List<IToken> tokens = new List<IToken>();
            Stack<State> stack = new Stack<State>();
            State state = initialState;
            int p = 0;
            int n = text.Length;

            while (p < n)
            {
                Match m = state.Regex.Match(text, p);
                if (!m.Success)
                {
                    tokens.Add(new LexedToken(state.DefaultTokenKey, p, n - p, false, state.Key));
                    break;
                }
                if (m.Index > p)
                {
                    tokens.Add(new LexedToken(state.DefaultTokenKey, p, m.Index - p, false, state.Key));
                    p = m.Index;
                }

                Rule rule = null;
                for (int i = 0; i < state.Rules.Count; i++)
                {
                    if (m.Groups["r" + i].Success)
                    {
                        rule = state.Rules[i];
                        break;
                    }
                }

                bool changesState = rule.PopState || rule.PushState != null;
                if (m.Length == 0 && !changesState)
                {
                    // A zero-length match that leaves the state would match again at the same place.
                    tokens.Add(new LexedToken(state.DefaultTokenKey, p, 1, false, state.Key));
                    p++;
                    continue;
                }

                if (m.Length > 0)
                {
                    tokens.Add(new LexedToken(rule.Key, p, m.Length, rule.Whitespace, state.Key));
                    p += m.Length;
                }

                if (rule.PopState)
                {
                    state = stack.Count > 0 ? stack.Pop() : initialState;
                }
                else if (rule.PushState != null)
                {
                    stack.Push(state);
                    state = states[rule.PushState];
                }
            }
            return tokens;
        }
    }
}
