/*
 * Splits an editor document into consecutive OracleSQLCommand objects and pools their input
 * parameters in AllInputParmaters, so a variable used by several commands is one shared parameter.
 * The scanning constructor creates a command, then skips whitespace and terminators to reach the
 * next offset. It repeats until a command comes back None or Error, or the document ends.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.ComponentModel;

using Devart.Data.Oracle;

using ActiproSoftware.SyntaxEditor;
using DbCommon;
using SQLEdit;

namespace GarbeLio
{
    public class OracleSQLCommands : IDisposable
    {
        public BackgroundWorker BackgroundWorker;
        public Collection<OracleSQLCommand> Commands = new Collection<OracleSQLCommand>();
        public int ProInputCnt = 0;
        public bool JobCancel = false;
        public SqlInputParmaterCollection AllInputParmaters = new SqlInputParmaterCollection(false);
        private SyntaxEditor ste;
        private bool disposed = false;
        public OracleSQLCommands(OracleSQLCommand cmd)
        {
            // Wraps one existing command and reuses its parameter collection as the pool.
            AllInputParmaters = cmd.InputParmaters;
            Commands.Add(cmd);
        }
        public OracleSQLCommands(SyntaxEditor _ste, bool allExec)
        {
            this.ste = _ste;
            // allExec starts at offset 0 so every command is collected; otherwise collection
            // begins with the command at the caret.
            int offset = (allExec) ? 0 : ste.Caret.Offset;
            while (true)
            {
                OracleSQLCommand cmd = new OracleSQLCommand(this, ste, offset);
                // None or Error stops the batch; commands already found are kept.
                if (cmd.CommandType == SQLCommandType.None || cmd.CommandType == SQLCommandType.Error) return;
                this.Commands.Add(cmd);

                IToken token = null;
                offset = cmd.EndOffset + 1;
                // Skips whitespace and statement terminators after the command's end; with no
                // selection, the next Init scans back from just before the new offset to find that
                // command's start.
                while (true)
                {
                    token = this.ste.Document.Tokens.GetTokenAtOffset(offset);
                    offset = token.EndOffset + 1;
                    if (!token.IsDocumentEnd && (token.IsWhitespace || token.Key == "CommandEndToken"))
                    {
                        continue;
                    }
                    else break;
                }
                if (token.IsDocumentEnd) break;
                offset = token.EndOffset + 1;
            }
        }
        ~OracleSQLCommands()
        {
            Dispose();
        }
        public void Dispose()
        {
            if (!disposed)
            {
                ste = null;
                this.Commands.Clear();
                this.Commands = null;
                if (BackgroundWorker != null)
                {
                    BackgroundWorker.Dispose();
                    BackgroundWorker = null;
                }
                disposed = true;
            }
        }
        //
        public int ParameterValueCount
        {
            get
            {
                // Uses the first pooled parameter's value count.
                if (AllInputParmaters.Count == 0) return 0; else return AllInputParmaters[0].ValueCount;
            }
        }
        public bool ExistsParameter
        {
            get { return AllInputParmaters.Count > 0; }
        }
    }
}
