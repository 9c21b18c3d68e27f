/*
 * Works out the table name a SyntaxEditor user means and returns it upper-cased in a tableinfo.
 * Selected text wins; otherwise the token at the caret is used, with a database link taken from a
 * link token.
 */
using System;

using ActiproSoftware.SyntaxEditor;

namespace DbCommon
{
    public static class Util
    {
        public static tableinfo GetTableIDString(SyntaxEditor ste)
        {
            tableinfo tableinfo;
            tableinfo = new tableinfo();
            IToken token;

            if (ste.SelectedView.SelectedText.Length == 0)
            {
                token = ste.Document.Tokens.GetTokenAtOffset(ste.Caret.Offset);

                // At document end, on a line break or on a link token, the name is the preceding
                // token, unless the token starts at offset zero.
                if (
                    token.IsDocumentEnd
                    || token.Key == "LineTerminatorToken"
                    || token.Key == "DBLinkToken")
                {
                    if (token.Key == "DBLinkToken")
                    {
                        // Drops the token's first character before upper-casing.
                        tableinfo.dblink = ste.Document.GetTokenText(token).Substring(1).ToUpper();
                    }

                    if (token.StartOffset == 0) { }
                    else
                    {
                        token = ste.Document.Tokens.GetTokenAtOffset(token.StartOffset - 1);
                    }
                }

                // A line break or whitespace token gives an empty table_id.
                if (token.Key == "LineTerminatorToken" || token.Key == "WhitespaceToken")
                {
                    tableinfo.table_id = string.Empty;
                }
                else
                {
                    tableinfo.table_id = ste.Document.GetTokenText(token).ToUpper();
                }
            }
            else
            {
                tableinfo.table_id = ste.SelectedView.SelectedText.ToUpper();
            }

            return tableinfo;
        }
    }
}
