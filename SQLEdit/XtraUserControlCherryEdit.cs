/*
 * Wraps a syntax editor configured for SQL so callers can read and rewrite the dotted name
 * (owner.object) at the caret. GetCurrentObjectNameString and SetCurrentObjectNameString walk the
 * same neighbouring tokens: the token under the caret, the one before it and the one after it,
 * joined across a "." token. The setter replaces the matched tokens in place and copies the letter
 * case of the text already there. InitializeComponent must run before the constructors set the
 * base language flags, because it builds the document and highlighting language those flags apply
 * to.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Common;
using I4EditLib;

using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Addons.Dynamic;

namespace SQLEdit
{
    public class XtraUserControlCherryEdit : I4EditComponent
    {
        /// <summary>
        /// Highlighting language whose definition XML is read from the class resources in
        /// InitializeComponent and attached to the document.
        /// </summary>
        private DynamicSyntaxLanguage dynamicSyntaxLanguage1;

        private System.ComponentModel.IContainer components = null;

        public bool CanExecute { get; set; }

        /// <summary>
        /// Exposes the editor text as an object; assigning anything other than a string sets Text
        /// to null because of the "as" cast.
        /// </summary>
        public object EditValue
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value as string;
            }
        }

        public XtraUserControlCherryEdit()
        {
            InitializeComponent();

            base.IsCanLoadLanguage = false;
            base.CurrentLanguage = Language.SQL;
        }

        /// <summary>
        /// Adding the control to the container means it is disposed together with the container.
        /// </summary>
        public XtraUserControlCherryEdit(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();

            base.IsCanLoadLanguage = false;
            base.CurrentLanguage = Language.SQL;
        }

        /// <summary>
        /// Returns the selected text when there is a selection; otherwise the name at the caret is
        /// rebuilt from neighbouring tokens. For the text "dbo.Users", a caret on "Users", on "dbo"
        /// or on the dot yields "dbo.Users" in each case.
        /// </summary>
        public string GetCurrentObjectNameString()
        {
            string text = null;
            string text1 = null;
            string owner = null;
            string subject = null;

            if (base.SelectedView.SelectedText.Length == 0)
            {
                // A caret at the document end or on a line break sits past the word just typed, so
                // the token one character back is used instead.
                IToken currentToken = base.Document.Tokens.GetTokenAtOffset(base.Caret.Offset);
                if (currentToken.IsDocumentEnd
                    || currentToken.Key == "LineTerminatorToken")
                {
                    currentToken = base.Document.Tokens.GetTokenAtOffset(base.Caret.Offset - 1);
                }

                text = text1 = base.Document.GetTokenText(currentToken);
                // A trailing ";" is skipped by stepping two characters back, so "Users;" with the
                // caret after it still resolves to "Users".
                if (text == ";" && base.Caret.Offset > 2)
                {
                    currentToken = base.Document.Tokens.GetTokenAtOffset(base.Caret.Offset - 2);

                    text = text1 = base.Document.GetTokenText(currentToken);
                }

                // Looks left: a caret on "." prefixes the previous token (giving "dbo."), and a
                // token preceded by "." gets the token before the dot as its owner.
                if (currentToken.StartOffset > 0)
                {
                    IToken t1 = base.Document.Tokens.GetTokenAtOffset(currentToken.StartOffset - 1);
                    string t1str = base.Document.GetTokenText(t1);

                    if (text1 == "." && t1str != string.Empty)
                    {
                        text = string.Format("{0}{1}", t1str, text1);
                    }
                    else if (t1str == ".")
                    {
                        t1 = base.Document.Tokens.GetTokenAtOffset(t1.StartOffset - 1);

                        owner = base.Document.GetTokenText(t1);
                        text = string.Format("{0}.{1}", owner, text1);
                    }
                }

                // Looks right: after a dot the following token completes the name, and a token
                // followed by "." gets the token after the dot as its subject.
                if (!currentToken.IsDocumentEnd)
                {
                    IToken t2 = base.Document.Tokens.GetTokenAtOffset(currentToken.EndOffset);
                    if (!t2.IsWhitespace && !t2.IsDocumentEnd)
                    {
                        string t2str = base.Document.GetTokenText(t2);

                        if (text1 == ".")
                        {
                            text = string.Format("{0}{1}", text, t2str);
                        }
                        else if (t2str == ".")
                        {
                            t2 = base.Document.Tokens.GetTokenAtOffset(t2.EndOffset);
                            if (!t2.IsDocumentEnd)
                            {
                                subject = base.Document.GetTokenText(t2);
                                text = string.Format("{0}.{1}", text1, subject);
                            }
                        }
                    }
                }
            }
            else
            {
                text = base.SelectedView.SelectedText;
            }

            return text.Trim();
        }

        /// <summary>
        /// Replaces the name at the caret with text, where text is "owner.subject" or just
        /// "subject". Nothing is changed while a selection exists. Each part is rewritten only if
        /// it differs from the existing token when compared without regard to case.
        /// </summary>
        public void SetCurrentObjectNameString(string text)
        {
            string tokenText = string.Empty;
            string tokenText1 = string.Empty;
            string owner = string.Empty;
            string subject = string.Empty;
            string tokenText1Owner = string.Empty;
            string tokenText1Sub = string.Empty;

            // Only the first two dot-separated parts are used; "a.b.c" gives owner "a" and subject
            // "b".
            if (text.IndexOf('.') >= 0)
            {
                string[] nameStrs = text.Split(new char[] {'.'});

                owner = nameStrs[0];
                subject = nameStrs[1];
            }
            else
            {
                subject = text;
            }

            if (base.SelectedView.SelectedText.Length == 0)
            {
                IToken prevOwnerToken = null;
                IToken subToken = null;

                IToken currentToken = base.Document.Tokens.GetTokenAtOffset(base.Caret.Offset);
                if (currentToken.IsDocumentEnd
                    || currentToken.Key == "LineTerminatorToken")
                {
                    currentToken = base.Document.Tokens.GetTokenAtOffset(base.Caret.Offset - 1);
                }

                tokenText = tokenText1 = base.Document.GetTokenText(currentToken);
                if (tokenText == ";" && base.Caret.Offset > 2)
                {
                    currentToken = base.Document.Tokens.GetTokenAtOffset(base.Caret.Offset - 2);

                    tokenText = tokenText1 = base.Document.GetTokenText(currentToken);
                }

                // By default the token at the caret is the subject to replace and there is no
                // owner token.
                subToken = currentToken;
                tokenText1Sub = tokenText;

                if (currentToken.StartOffset > 0)
                {
                    IToken t1 = base.Document.Tokens.GetTokenAtOffset(currentToken.StartOffset - 1);
                    string t1str = base.Document.GetTokenText(t1);

                    // Caret on the dot: the token before it becomes the owner, and the subject is
                    // unknown until the right-hand token is examined.
                    if (tokenText1 == ".")
                    {
                        prevOwnerToken = t1;
                        subToken = null;
                        tokenText1Owner = t1str;
                        tokenText1Sub = string.Empty;
                        tokenText = string.Format("{0}{1}", t1str, tokenText1);
                    }
                    else if (t1str == ".")
                    {
                        // Caret on a name preceded by a dot: the token before the dot is the owner
                        // and the current token stays the subject.
                        t1 = base.Document.Tokens.GetTokenAtOffset(t1.StartOffset - 1);

                        string t1strx = base.Document.GetTokenText(t1);
                        prevOwnerToken = t1;
                        subToken = currentToken;
                        tokenText1Owner = t1strx;
                        tokenText1Sub = tokenText;

                        tokenText = string.Format("{0}.{1}", t1strx, tokenText);
                    }
                }

                if (!currentToken.IsDocumentEnd)
                {
                    IToken t2 = base.Document.Tokens.GetTokenAtOffset(currentToken.EndOffset);
                    if (!t2.IsWhitespace)
                    {
                        string t2str = base.Document.GetTokenText(t2);

                        // Caret on a dot followed by a token: that token becomes the subject to
                        // replace.
                        if (tokenText1 == "." && t2str != string.Empty)
                        {
                            subToken = t2;
                            tokenText1Sub = t2str;
                            tokenText = string.Format("{0}{1}", tokenText, t2str);
                        }
                        else if (t2str == ".")
                        {
                            // Caret on an owner followed by a dot: the owner is the current token
                            // and the token after the dot is the subject.
                            t2 = base.Document.Tokens.GetTokenAtOffset(t2.EndOffset);
                            if (!t2.IsDocumentEnd)
                            {
                                string subjectx = base.Document.GetTokenText(t2);
                                prevOwnerToken = currentToken;
                                subToken = t2;
                                tokenText1Owner = tokenText;
                                tokenText1Sub = subjectx;
                                tokenText = string.Format("{0}.{1}", tokenText, subjectx);
                            }
                        }
                    }
                }

                // The new subject takes the case style of the existing token: first letter
                // lowercase gives all lowercase, "Emp" gives "Employees", "EMP" or an empty token
                // gives "EMPLOYEES".
                if (subject.ToUpper() != tokenText1Sub.ToUpper())
                {
                    if (tokenText1Sub.Length == 1)
                    {
                        if (Util.IsLowerAlpabetChar(tokenText1Sub[0]))
                            subject = subject.ToLower();
                        else
                            subject = subject.ToUpper();
                    }
                    else if (tokenText1Sub.Length > 1)
                    {
                        if (Util.IsLowerAlpabetChar(tokenText1Sub[0]))
                        {
                            subject = subject.ToLower();
                        }
                        else if (Util.IsUpperAlpabetChar(tokenText1Sub[0])
                                    && Util.IsLowerAlpabetChar(tokenText1Sub[1]))
                        {
                            subject = string.Format("{0}{1}",
                                char.ToUpper(subject[0]), subject.Substring(1).ToLower());
                        }
                        else
                        {
                            subject = subject.ToUpper();
                        }
                    }
                    else
                    {
                        subject = subject.ToUpper();
                    }

                    // With no subject token (caret on a trailing dot such as "dbo."), the subject
                    // is inserted right after the current token instead of replacing text.
                    if (subToken == null)
                        base.Document.InsertText(DocumentModificationType.TextInsert, currentToken.EndOffset, subject);
                    else
                        base.Document.ReplaceText(DocumentModificationType.TextUpdate, subToken.StartOffset, subToken.Length, subject);
                }

                // The owner is rewritten only when both an existing owner token and a new owner
                // are present and they differ ignoring case; its case is copied with the same
                // rules as the subject.
                if (tokenText1Owner != string.Empty
                    && owner != string.Empty
                    && owner.ToUpper() != tokenText1Owner.ToUpper())
                {
                    if (tokenText1Owner.Length == 1)
                    {
                        if (Util.IsLowerAlpabetChar(tokenText1Owner[0]))
                            owner = owner.ToLower();
                        else
                            owner = owner.ToUpper();
                    }
                    else if (tokenText1Owner.Length > 1)
                    {
                        if (Util.IsLowerAlpabetChar(tokenText1Owner[0]))
                        {
                            owner = owner.ToLower();
                        }
                        else if (Util.IsUpperAlpabetChar(tokenText1Owner[0])
                                    && Util.IsLowerAlpabetChar(tokenText1Owner[1]))
                        {
                            owner = string.Format("{0}{1}",
                                char.ToUpper(owner[0]), owner.Substring(1).ToLower());
                        }
                        else
                        {
                            owner = owner.ToUpper();
                        }
                    }

                    // Runs after the subject edit; the owner token lies before the subject, so
                    // replacing the subject first leaves the owner's offsets unchanged.
                    base.Document.ReplaceText(DocumentModificationType.TextUpdate, prevOwnerToken.StartOffset, prevOwnerToken.Length, owner);
                }
            }
        }

        /// <summary>
        /// Disposes designer-created components before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds a document with semantic parsing off, assigns the resource-defined language to
        /// it, and turns off auto-replace and key-press triggers, indentation and the default
        /// context menu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlCherryEdit));
            dynamicSyntaxLanguage1 = new ActiproSoftware.SyntaxEditor.Addons.Dynamic.DynamicSyntaxLanguage();
            this.SuspendLayout();
            // 
            // dynamicSyntaxLanguage1
            // 
            dynamicSyntaxLanguage1.DefinitionXml = resources.GetString("dynamicSyntaxLanguage1.DefinitionXml");
            Document document1 = new ActiproSoftware.SyntaxEditor.Document();
            this.AllowDrop = true;
            this.AutoReplaceTriggersEnabled = false;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BracketHighlightingVisible = true;
            this.Caret.BlinkInterval = 300;
            this.CutCopyDragWithHtml = true;
            this.DefaultContextMenuEnabled = false;
            document1.HeaderText = "WELVIVIK";
            document1.Language = dynamicSyntaxLanguage1;
            document1.SemanticParsingEnabled = false;
            this.Document = document1;
            this.IndentationGuidesVisible = false;
            this.IndentType = ActiproSoftware.SyntaxEditor.IndentType.None;
            this.IndicatorMarginWidth = 10;
            this.KeyPressTriggersEnabled = false;
            this.LineNumberMarginVisible = true;
            this.LineNumberMarginWidth = 20;
            this.Location = new System.Drawing.Point(0, 26);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.PrintSettings.DocumentTitle = "Printed by WELVIVIK";
            this.PrintSettings.LineNumberMarginVisible = true;
            this.SelectionMarginWidth = 2;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
