// Stand-in for SQL Server (not the real server): one client connection speaking TDS 7.4 without
// encryption: pre-login, login, SQL batches, RPC (sp_executesql and stored procedures by name),
// transaction requests. Statements go to SqliteBackend; results go back as TDS tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    internal class TdsSession
    {
        private const int PacketSize = 4096;
        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly SqliteBackend backend;
        private string database = "master";
        private bool inTransaction;

        public TdsSession(TcpClient client, SqliteBackend backend)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.backend = backend;
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type;
                    byte[] message = Receive(out type);
                    if (message == null) break;
                    switch (type)
                    {
                        case 0x12: Send(PreLogin()); break;
                        case 0x10: Send(Login(message)); break;
                        case 0x01: Send(Batch(message)); break;
                        case 0x03: Send(Rpc(message)); break;
                        case 0x0E: Send(TransactionRequest(message)); break;
                        case 0x06: Send(Tokens(w => Done(w, 0xFD, 0x20, 0))); break;
                        default: return;
                    }
                }
            }
            catch (IOException) { }
            finally
            {
                if (inTransaction) backend.EndTransaction(false);
                client.Close();
            }
        }

        private byte[] Receive(out byte type)
        {
            type = 0;
            var message = new MemoryStream();
            byte[] header = new byte[8];
            while (true)
            {
                if (!ReadExactly(header, 8)) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!ReadExactly(body, body.Length)) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        private bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        private void Send(byte[] payload)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int chunk = Math.Min(PacketSize - 8, payload.Length - offset);
                bool last = offset + chunk >= payload.Length;
                byte[] packet = new byte[chunk + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                packet[6] = packetId++;
                Buffer.BlockCopy(payload, offset, packet, 8, chunk);
                stream.Write(packet, 0, packet.Length);
                offset += chunk;
            } while (offset < payload.Length);
        }

        private static byte[] Tokens(Action<BinaryWriter> write)
        {
            var buffer = new MemoryStream();
            using (var writer = new BinaryWriter(buffer, Encoding.Unicode))
            {
                write(writer);
            }
            return buffer.ToArray();
        }

        private static byte[] PreLogin()
        {
            // VERSION, ENCRYPTION (not supported, so no TLS), INSTOPT, THREADID, MARS, terminator
            byte[][] options = { new byte[] { 14, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            byte[] tokens = { 0x00, 0x01, 0x02, 0x03, 0x04 };
            var data = new MemoryStream();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                data.WriteByte(tokens[i]);
                data.WriteByte((byte)(offset >> 8)); data.WriteByte((byte)offset);
                data.WriteByte(0); data.WriteByte((byte)options[i].Length);
                offset += options[i].Length;
            }
            data.WriteByte(0xFF);
            foreach (byte[] option in options) data.Write(option, 0, option.Length);
            return data.ToArray();
        }

        private byte[] Login(byte[] login)
        {
            // Logins are accepted without checking the user, the password or whether the named
            // database exists, unlike SQL Server. The database name is only echoed back in the
            // ENVCHANGE.
            int offset = BitConverter.ToUInt16(login, 68), length = BitConverter.ToUInt16(login, 70);
            if (length > 0) database = Encoding.Unicode.GetString(login, offset, length * 2);
            return Tokens(w =>
            {
                EnvChange(w, 1, Encoding.Unicode.GetBytes(database), Encoding.Unicode.GetBytes("master"), true);
                EnvChange(w, 7, new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[0], false);
                byte[] program = Encoding.Unicode.GetBytes("SqlServer stand-in");
                w.Write((byte)0xAD);
                w.Write((ushort)(1 + 4 + 1 + program.Length + 4));
                w.Write((byte)1);
                w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                w.Write((byte)(program.Length / 2));
                w.Write(program);
                w.Write(new byte[] { 14, 0, 0, 0 });
                Done(w, 0xFD, 0, 0);
            });
        }

        private static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue, bool text)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write((byte)(text ? newValue.Length / 2 : newValue.Length));
            w.Write(newValue);
            w.Write((byte)(text ? oldValue.Length / 2 : oldValue.Length));
            w.Write(oldValue);
        }

        private static void Done(BinaryWriter w, byte token, ushort status, long rows, ushort command = 0)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(rows);
        }

        private static int SkipAllHeaders(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        private byte[] Batch(byte[] message)
        {
            int start = SkipAllHeaders(message);
            string sql = Encoding.Unicode.GetString(message, start, message.Length - start);
            return Respond(() => backend.ExecuteBatch(sql, new Dictionary<string, object>()), false);
        }

        private byte[] Rpc(byte[] message)
        {
            var reader = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
            reader.BaseStream.Position = SkipAllHeaders(message);
            ushort nameLength = reader.ReadUInt16();
            string procedure = null;
            int procedureId = 0;
            if (nameLength == 0xFFFF) procedureId = reader.ReadUInt16();
            else procedure = Encoding.Unicode.GetString(reader.ReadBytes(nameLength * 2));
            reader.ReadUInt16();
            var parameters = new List<KeyValuePair<string, object>>();
            while (reader.BaseStream.Position < reader.BaseStream.Length)
            {
                string name = Encoding.Unicode.GetString(reader.ReadBytes(reader.ReadByte() * 2)).TrimStart('@');
                bool useDefault = (reader.ReadByte() & 0x02) != 0;
                object value = TdsValues.ReadParameter(reader);
                if (!useDefault) parameters.Add(new KeyValuePair<string, object>(name, value));
            }
            var named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = procedure == null ? 2 : 0; i < parameters.Count; i++) named[parameters[i].Key] = parameters[i].Value;
            // Of the procedures called by id, only sp_executesql (id 10) is served, while SQL
            // Server also runs others, such as its prepare and execute procedures.
            if (procedure == null && procedureId != 10)
                return Tokens(w => { Error(w, "Only sp_executesql is supported by this server (procedure id " + procedureId + ")."); Done(w, 0xFE, 0x02, 0); });
            return Respond(() => procedure == null
                ? backend.ExecuteBatch((string)parameters[0].Value, named)
                : backend.ExecuteProcedure(procedure, named), true);
        }

        private byte[] TransactionRequest(byte[] message)
        {
            // Only begin (5), commit (7) and rollback (8) act, and every transaction gets
            // descriptor 1; any other request gets a plain DONE. SQL Server instead gives each
            // transaction its own descriptor.
            ushort request = BitConverter.ToUInt16(message, SkipAllHeaders(message));
            byte[] descriptor = BitConverter.GetBytes(1L);
            return Tokens(w =>
            {
                if (request == 5)
                {
                    backend.BeginTransaction();
                    inTransaction = true;
                    EnvChange(w, 8, descriptor, new byte[0], false);
                }
                else if (request == 7 || request == 8)
                {
                    backend.EndTransaction(request == 7);
                    inTransaction = false;
                    EnvChange(w, (byte)(request == 7 ? 9 : 10), new byte[0], descriptor, false);
                }
                Done(w, 0xFD, 0, 0);
            });
        }

        private byte[] Respond(Func<List<SqlResult>> run, bool procedure)
        {
            return Tokens(w =>
            {
                List<SqlResult> results;
                try
                {
                    results = run();
                }
                catch (Exception ex)
                {
                    Error(w, ex.Message);
                    Done(w, (byte)(procedure ? 0xFE : 0xFD), 0x02, 0);
                    return;
                }
                for (int i = 0; i < results.Count; i++)
                {
                    SqlResult result = results[i];
                    if (result.Columns != null)
                        TdsValues.WriteResult(w, result);
                    bool last = i == results.Count - 1 && !procedure;
                    ushort status = (ushort)((last ? 0 : 0x01) | (result.Count >= 0 ? 0x10 : 0));
                    Done(w, (byte)(procedure ? 0xFF : 0xFD), status, Math.Max(result.Count, 0), (ushort)(result.Columns != null ? 0xC1 : 0));
                }
                if (results.Count == 0 && !procedure)
                    Done(w, 0xFD, 0, 0);
                if (procedure)
                {
                    // The return status is always 0 and no output parameter values are sent back.
                    // SQL Server instead returns the procedure's RETURN value and its output
                    // parameters.
                    w.Write((byte)0x79);
                    w.Write(0);
                    Done(w, 0xFE, 0, 0);
                }
            });
        }

        private static void Error(BinaryWriter w, string text)
        {
            byte[] message = Encoding.Unicode.GetBytes(text);
            byte[] server = Encoding.Unicode.GetBytes("stand-in");
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + message.Length + 1 + server.Length + 1 + 4));
            // Every error is number 50000, state 1, class 16, unlike SQL Server, which reports
            // each error's own number, state and severity.
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)(message.Length / 2));
            w.Write(message);
            w.Write((byte)(server.Length / 2));
            w.Write(server);
            w.Write((byte)0);
            w.Write(1);
        }
    }
}
