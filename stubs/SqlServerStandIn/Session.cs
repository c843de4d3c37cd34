// SQL Server stand-in: one client connection. It answers PRELOGIN and LOGIN7, and runs SQL batches,
// RPC requests (sp_executesql and procedure calls) and transaction requests on its own PostgreSQL
// connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    /// <summary>
    /// Serves one client connection: Run reads whole TDS messages, answers each with one reply
    /// message built in a TdsWriter, and hands batches, RPC calls and transaction requests to
    /// handlers that share one PostgreSQL connection and transaction per session. Guarded turns any
    /// failure into ERROR and DONE tokens so the session keeps running, and it drops a broken
    /// PostgreSQL connection so that OpenPg opens a new one on the next request.
    /// </summary>
    sealed class Param
    {
        public string Name;         // without '@', lower case ("" for a positional one)
        public string WireName;     // as the client sent it
        public bool Output;
        public TdsTypeInfo Type;
        public object Value;
    }

    /// <summary>A SQL error to send to the client as an ERROR token.</summary>
    sealed class TdsError : Exception
    {
        public readonly int Number; public readonly byte Severity;
        public TdsError(int number, string message, byte severity = 16) : base(message) { Number = number; Severity = severity; }
    }

    sealed partial class Session
    {
        const byte PktSqlBatch = 0x01, PktRpc = 0x03, PktReply = 0x04, PktAttention = 0x06, PktTm = 0x0E,
            PktLogin7 = 0x10, PktPrelogin = 0x12;

        readonly TcpClient client;
        readonly TdsStream io;
        readonly string pgConnString;
        readonly int id;
        NpgsqlConnection pg;
        NpgsqlTransaction tx;
        long txDescriptor;
        static long txCounter;
        bool noCount, fmtOnly;
        int savepoints;
        string database = "selvedex";
        readonly Dictionary<string, ProcInfo> procs = new Dictionary<string, ProcInfo>(StringComparer.OrdinalIgnoreCase);

        public Session(TcpClient client, string pgConnString, int id)
        {
            this.client = client;
            this.pgConnString = pgConnString;
            this.id = id;
            io = new TdsStream(client.GetStream());
        }

        public void Run()
        {
            try {
                while (true) {
                    byte[] msg = io.ReadMessage(out byte type, out byte status);
                    if (msg == null) break;
                    if ((status & 0x18) != 0) ResetSession((status & 0x08) != 0);
                    var w = new TdsWriter();
                    switch (type) {
                        case PktPrelogin: io.WriteMessage(PktReply, Prelogin(msg)); continue;
                        case PktLogin7: Login(msg, w); break;
                        case PktSqlBatch: Guarded(w, true, () => SqlBatch(msg, w)); break;
                        case PktRpc: Guarded(w, false, () => Rpc(msg, w)); break;
                        case PktTm: Guarded(w, true, () => Tm(msg, w)); break;
                        case PktAttention: w.Done(TdsWriter.TokDone, TdsWriter.DoneAttn, 0, 0); break;
                        default:
                            w.Message(true, 50000, 1, 16, $"The stand-in does not serve TDS packets of type 0x{type:X2}.", "", "", 1);
                            w.Done(TdsWriter.TokDone, TdsWriter.DoneError, 0, 0);
                            break;
                    }
                    io.WriteMessage(PktReply, w.ToArray());
                }
            } catch (IOException) {
            } catch (SocketException) {
            } catch (Exception ex) {
                Log($"connection closed: {ex}");
            } finally {
                try { tx?.Rollback(); } catch { }
                try { pg?.Dispose(); } catch { }
                client.Dispose();
            }
        }

        void Log(string s) => Program.Log($"[{id}] {s}");

        /// <summary>Runs a request; an error goes to the client as ERROR + DONE, the session lives on.</summary>
        void Guarded(TdsWriter w, bool batch, Action work)
        {
            try {
                work();
            } catch (Exception ex) {
                TdsError err = ErrorMap.ToTds(ex);
                if (!(ex is TdsError) && !(ex is PostgresException)) Log($"error: {ex}");
                w.Message(true, err.Number, 1, err.Severity, err.Message, "127.0.0.1", "", 1);
                w.Done(batch ? TdsWriter.TokDone : TdsWriter.TokDoneProc, TdsWriter.DoneError, 0, 0);
                if (pg != null && pg.State != ConnectionState.Open) {
                    // a broken PostgreSQL connection: the next request of this client opens a new one
                    try { NpgsqlConnection.ClearPool(pg); pg.Dispose(); } catch { }
                    pg = null; tx = null;
                }
            }
        }

        void ResetSession(bool rollback)
        {
            // SQL Server's connection reset also restores the other SET options, but here only
            // these two flags and, outside a transaction, the #temp tables are reset.
            noCount = false;
            fmtOnly = false;
            if (rollback && tx != null) { try { tx.Rollback(); } catch { } tx = null; }
            // a reset connection drops its #temp tables, as in SQL Server
            if (tx == null && pg != null && pg.State == ConnectionState.Open) {
                try { using (var c = new NpgsqlCommand("discard temp", pg)) c.ExecuteNonQuery(); } catch { }
            }
        }

        #region login

        static byte[] Prelogin(byte[] msg)
        {
            // options: VERSION, ENCRYPTION (not supported: the client does not start TLS), INSTOPT, THREADID, MARS
            var opts = new List<(byte token, byte[] data)> {
                (0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
                (0x01, new byte[] { 0x02 }),
                (0x02, new byte[] { 0x00 }),
                (0x03, new byte[0]),
                (0x04, new byte[] { 0x00 }),
            };
            int headerLen = opts.Count * 5 + 1;
            var ms = new MemoryStream();
            int offset = headerLen;
            foreach (var (token, data) in opts) {
                ms.WriteByte(token);
                ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
                ms.WriteByte((byte)(data.Length >> 8)); ms.WriteByte((byte)data.Length);
                offset += data.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var (_, data) in opts) ms.Write(data, 0, data.Length);
            return ms.ToArray();
        }

        void Login(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg);
            r.Skip(8);
            int packetSize = r.Int();
            string Field(int at)
            {
                var f = new TdsReader(msg, at);
                int off = f.UShort(), len = f.UShort();
                return len == 0 ? "" : Encoding.Unicode.GetString(msg, off, len * 2);
            }
            string db = Field(68);
            string user = Field(40);
            if (!string.IsNullOrEmpty(db)) database = db;
            if (packetSize >= 512 && packetSize <= 32767) io.PacketSize = packetSize;
            // No password is read or checked, so any login succeeds if the PostgreSQL connection
            // opens, whereas SQL Server authenticates the login first.
            try {
                OpenPg();
            } catch (Exception ex) {
                Log($"login failed: {ex.Message}");
                w.Message(true, 4060, 1, 11, $"Cannot open database \"{database}\" requested by the login. The login failed. ({ex.Message})", "127.0.0.1", "", 1);
                w.Done(TdsWriter.TokDone, TdsWriter.DoneError, 0, 0);
                return;
            }
            w.EnvChange(1, database, "master");
            w.Message(false, 5701, 2, 0, $"Changed database context to '{database}'.", "127.0.0.1", "", 1);
            w.EnvChangeBytes(7, Collations.Default, null);
            w.EnvChange(2, "us_english", "");
            w.Message(false, 5703, 1, 0, "Changed language setting to us_english.", "127.0.0.1", "", 1);
            w.LoginAck("Microsoft SQL Server");
            w.EnvChange(4, io.PacketSize.ToString(), io.PacketSize.ToString());
            w.Done(TdsWriter.TokDone, TdsWriter.DoneFinal, 0, 0);
            Log($"login {user} to {database}");
        }

        void OpenPg()
        {
            if (pg != null && pg.State == ConnectionState.Open) return;
            pg?.Dispose();
            pg = new NpgsqlConnection(pgConnString);
            pg.Open();
        }

        #endregion

        #region requests

        void SqlBatch(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg);
            r.AllHeaders();
            string sql = r.UnicodeChars(r.Remaining / 2);
            OpenPg();
            RunText(sql, new List<Param>(), w, false);
            w.Done(TdsWriter.TokDone, TdsWriter.DoneFinal, 0, 0);
        }

        void Rpc(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg);
            r.AllHeaders();
            OpenPg();
            while (!r.Eof) {
                string name = null; int procId = 0;
                int nameLen = r.UShort();
                if (nameLen == 0xFFFF) procId = r.UShort(); else name = r.UnicodeChars(nameLen);
                r.UShort(); // option flags
                var prms = new List<Param>();
                while (!r.Eof && r.Peek() != 0x80 && r.Peek() != 0xFF && r.Peek() != 0xFE) {
                    var p = new Param();
                    string pn = r.BVarChar();
                    p.WireName = pn;
                    p.Name = pn.TrimStart('@').ToLowerInvariant();
                    byte st = r.Byte();
                    p.Output = (st & 0x01) != 0;
                    p.Type = r.TypeInfo();
                    p.Value = r.Value(p.Type);
                    prms.Add(p);
                }
                bool more = !r.Eof;
                if (more) r.Byte();
                if (procId == 10 || (name != null && NormalizeName(name) == "sp_executesql")) {
                    if (prms.Count == 0 || !(prms[0].Value is string stmt)) throw new TdsError(50000, "sp_executesql needs a statement.");
                    var args = prms.Skip(2).ToList();
                    RunText(stmt, args, w, true);
                    w.Byte(TdsWriter.TokReturnStatus); w.Int(0);
                    WriteOutputs(w, args, null);
                } else if (name != null) {
                    CallProcedure(name, prms, w, true);
                } else {
                    throw new TdsError(50000, $"The stand-in does not serve the system procedure #{procId} (only sp_executesql).");
                }
                w.Done(TdsWriter.TokDoneProc, more ? TdsWriter.DoneMore : TdsWriter.DoneFinal, 0, 0);
            }
        }

        void Tm(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg);
            r.AllHeaders();
            int type = r.UShort();
            OpenPg();
            switch (type) {
                case 5: { // begin
                    byte iso = r.Remaining > 0 ? r.Byte() : (byte)0;
                    // SQL Server lets BEGIN TRANSACTION nest and counts the nesting in
                    // @@TRANCOUNT, but here a second begin while a transaction is open fails.
                    if (tx != null) throw new TdsError(50000, "The stand-in does not serve nested transactions.");
                    IsolationLevel level = iso switch {
                        1 => IsolationLevel.ReadUncommitted, 3 => IsolationLevel.RepeatableRead, 4 => IsolationLevel.Serializable,
                        5 => IsolationLevel.Snapshot, _ => IsolationLevel.ReadCommitted };
                    tx = pg.BeginTransaction(level);
                    txDescriptor = System.Threading.Interlocked.Increment(ref txCounter);
                    w.EnvChangeBytes(8, BitConverter.GetBytes(txDescriptor), null);
                    break;
                }
                case 7: // commit
                case 8: { // rollback
                    string name = r.Remaining > 0 ? r.BVarChar() : "";
                    byte flags = r.Remaining > 0 ? r.Byte() : (byte)0;
                    if (type == 8 && !string.IsNullOrEmpty(name) && tx != null) {
                        tx.Rollback(SavepointName(name));
                        break;
                    }
                    if (tx != null) {
                        try { if (type == 7) tx.Commit(); else tx.Rollback(); } finally { tx.Dispose(); tx = null; }
                    }
                    w.EnvChangeBytes((byte)(type == 7 ? 9 : 10), null, BitConverter.GetBytes(txDescriptor));
                    if ((flags & 0x01) != 0) {
                        tx = pg.BeginTransaction();
                        txDescriptor = System.Threading.Interlocked.Increment(ref txCounter);
                        w.EnvChangeBytes(8, BitConverter.GetBytes(txDescriptor), null);
                    }
                    break;
                }
                case 9: { // save
                    string name = r.BVarChar();
                    if (tx == null) throw new TdsError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
                    tx.Save(SavepointName(name));
                    break;
                }
                default:
                    throw new TdsError(50000, $"The stand-in does not serve transaction requests of type {type} (distributed transactions).");
            }
            w.Done(TdsWriter.TokDone, TdsWriter.DoneFinal, 0, 0);
        }

        static string SavepointName(string name) => "u_" + new string(name.Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant();

        #endregion
    }
}
