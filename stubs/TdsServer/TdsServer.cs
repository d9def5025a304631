// A stand-in for SQL Server, which no package serves on this machine. It speaks the part of TDS 7.4
// ([MS-TDS]) that Mono's System.Data.SqlClient uses for the program's SQL Server tab: PRELOGIN with
// no encryption, LOGIN7 and SQL batches. Each database is a SQLite file, FOLDER/<database>.db, on
// which the SQL runs as it comes; the views sys.tables and sys.extended_properties are filled from
// the database's own tables before each batch, and N'...' reads as '...'.
//
// Usage: mono TdsServer.exe FOLDER USER PASSWORD [PORT]   (listens on 127.0.0.1, port 1433 by default)
using System;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace TdsServer
{
    class Program
    {
        public static string Folder, User, Password;

        static void Main(string[] args)
        {
            Folder = args[0];
            User = args[1];
            Password = args[2];
            TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 3 ? int.Parse(args[3]) : 1433);
            listener.Start();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(new Session(client).Run) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>
    /// One client connection: reads its messages and answers each with one tabular result.
    /// </summary>
    class Session
    {
        const byte Batch = 0x01, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        const ushort Select = 0xC1;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly TcpClient client;
        readonly NetworkStream stream;
        string loginDatabase;
        SQLiteConnection database;

        public Session(TcpClient client)
        {
            this.client = client;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] message;
                while ((message = Receive(out type, out status)) != null)
                {
                    Tokens answer = new Tokens();
                    // Only these four message types get an answer with content. Any other, such as
                    // an RPC from a parameterized SqlCommand, gets an empty reply, whereas SQL
                    // Server runs the call.
                    if (type == PreLogin)
                        PreLoginAnswer(answer);
                    else if (type == Login7)
                        Login(message, answer);
                    else if (type == Attention)
                        answer.Done(DoneAttention, 0, 0);
                    else if (type == Batch)
                    {
                        // RESETCONNECTION: a pooled connection starts again in its login database.
                        if ((status & 0x18) != 0)
                            Open(loginDatabase);
                        Run(Encoding.Unicode.GetString(message, BitConverter.ToInt32(message, 0), message.Length - BitConverter.ToInt32(message, 0)), answer);
                    }
                    Send(answer.ToArray());
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                if (database != null)
                    database.Dispose();
                client.Close();
            }
        }

        void PreLoginAnswer(Tokens answer)
        {
            // Options VERSION, ENCRYPTION (2: not supported), INSTOPT and MARS, then their data.
            byte[] data = { 0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00, 0x02, 0x00, 0x00 };
            byte[][] options = { new byte[] { 0, 0, 6 }, new byte[] { 1, 6, 1 }, new byte[] { 2, 7, 1 }, new byte[] { 4, 8, 1 } };
            int start = options.Length * 5 + 1;
            foreach (byte[] o in options)
                answer.Bytes(o[0], 0, (byte)(start + o[1]), 0, o[2]);
            answer.Bytes(0xFF);
            answer.Bytes(data);
        }

        void Login(byte[] login, Tokens answer)
        {
            string user = LoginText(login, 40), database = LoginText(login, 68);
            byte[] password = new byte[BitConverter.ToUInt16(login, 46) * 2];
            for (int i = 0; i < password.Length; i++)
            {
                int b = login[BitConverter.ToUInt16(login, 44) + i] ^ 0xA5;
                password[i] = (byte)((b << 4 | b >> 4) & 0xFF);
            }

            if (user != Program.User || Encoding.Unicode.GetString(password) != Program.Password)
            {
                answer.Error(18456, 14, "Login failed for user '" + user + "'.");
                answer.Done(DoneError, 0, 0);
                return;
            }
            loginDatabase = database.Length > 0 ? database : "master";
            if (!Open(loginDatabase))
            {
                answer.Error(4060, 11, "Cannot open database \"" + loginDatabase + "\" requested by the login. The login failed.");
                answer.Error(18456, 14, "Login failed for user '" + user + "'.");
                answer.Done(DoneError, 0, 0);
                return;
            }

            Tokens change = new Tokens();
            change.Bytes(1).Text(loginDatabase).Text("master");
            answer.Bytes(0xE3).Short(change.Length).Bytes(change.ToArray());
            Tokens ack = new Tokens();
            ack.Bytes(1, 0x74, 0x00, 0x00, 0x04).Text("Microsoft SQL Server").Bytes(15, 0, 7, 0xD0);
            answer.Bytes(0xAD).Short(ack.Length).Bytes(ack.ToArray());
            answer.Done(0, 0, 0);
        }

        static string LoginText(byte[] login, int at)
        {
            return Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, at), BitConverter.ToUInt16(login, at + 2) * 2);
        }

        /// <summary>
        /// Opens FOLDER/name.db (the name in any case, as SQL Server's are) with the sys views beside it.
        /// </summary>
        bool Open(string name)
        {
            string file = Directory.GetFiles(Program.Folder, "*.db").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
            if (file == null)
                return false;
            if (database != null)
                database.Dispose();
            database = new SQLiteConnection("Data Source=" + file);
            database.Open();
            Execute("ATTACH DATABASE ':memory:' AS sys; CREATE TABLE sys.tables (name TEXT, object_id INTEGER, is_ms_shipped INTEGER); CREATE TABLE sys.extended_properties (major_id INTEGER, minor_id INTEGER, class INTEGER, name TEXT);");
            return true;
        }

        void Execute(string sql)
        {
            using (SQLiteCommand command = new SQLiteCommand(sql, database))
                command.ExecuteNonQuery();
        }

        void Run(string sql, Tokens answer)
        {
            // Only USE [name] at the very start of a batch switches database. A bare USE name
            // passes to SQLite and fails there as a syntax error, whereas SQL Server accepts both
            // forms.
            Match use = Regex.Match(sql, @"^\s*USE\s+\[((?:[^\]]|\]\])*)\]\s*;?", RegexOptions.IgnoreCase);
            if (use.Success)
            {
                string name = use.Groups[1].Value.Replace("]]", "]");
                sql = sql.Substring(use.Length);
                if (!Open(name))
                {
                    answer.Error(911, 16, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
                    answer.Done(DoneError, 0, 0);
                    return;
                }
            }
            sql = Regex.Replace(sql, @"\bN'", "'");

            try
            {
                // object_id here is the table's SQLite root page and is_ms_shipped is always 0.
                // sys.extended_properties is never filled, so it gives no rows. In SQL Server
                // these hold real object ids, 1 for shipped objects, and any extended properties
                // that have been set.
                Execute("DELETE FROM sys.tables; INSERT INTO sys.tables SELECT name, rootpage, 0 FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%';");
                int affected;
                using (SQLiteCommand command = new SQLiteCommand(sql, database))
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount > 0)
                            Rows(reader, answer);
                    } while (reader.NextResult());
                    affected = reader.RecordsAffected;
                }
                answer.Done(affected >= 0 ? DoneCount : (ushort)0, 0, affected >= 0 ? affected : 0);
            }
            catch (SQLiteException e)
            {
                // Every SQLite error becomes number 50000, severity 16, with SQLite's own text,
                // whereas SQL Server gives a distinct number and its own message for each error.
                answer.Error(50000, 16, e.Message);
                answer.Done(DoneError, 0, 0);
            }
        }

        /// <summary>
        /// A result set as nvarchar(max) columns: COLMETADATA, a ROW each, and a DONE with the count.
        /// </summary>
        static void Rows(SQLiteDataReader reader, Tokens answer)
        {
            answer.Bytes(0x81).Short(reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
                answer.Int(0).Short(1).Bytes(0xE7).Short(0xFFFF).Bytes(Collation).Text(reader.GetName(i));

            int rows = 0;
            for (; reader.Read(); rows++)
            {
                answer.Bytes(0xD1);
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.IsDBNull(i))
                    {
                        answer.Long(-1);
                        continue;
                    }
                    byte[] value = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture));
                    answer.Long(value.Length);
                    if (value.Length > 0)
                        answer.Int(value.Length).Bytes(value);
                    answer.Int(0);
                }
            }
            answer.Done(DoneMore | DoneCount, Select, rows);
        }

        /// <summary>
        /// Reads one message, the data of its packets up to the one marked end of message.
        /// </summary>
        byte[] Receive(out byte type, out byte status)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = status = 0;
            do
            {
                if (!Fill(header))
                    return null;
                if (message.Length == 0)
                {
                    type = header[0];
                    status = header[1];
                }
                byte[] data = new byte[(header[2] << 8 | header[3]) - 8];
                if (!Fill(data))
                    return null;
                message.Write(data, 0, data.Length);
            } while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        bool Fill(byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                    return false;
            return true;
        }

        /// <summary>
        /// Sends a tabular result in packets of at most 4096 bytes, the size a client starts with.
        /// </summary>
        void Send(byte[] data)
        {
            int offset = 0;
            byte id = 1;
            do
            {
                // The packet size stays 4096 whatever size the client asks for in LOGIN7, and no
                // packet-size change is sent, unlike SQL Server.
                int size = Math.Min(4096 - 8, data.Length - offset);
                bool last = offset + size == data.Length;
                byte[] header = { 0x04, (byte)(last ? 1 : 0), (byte)((size + 8) >> 8), (byte)(size + 8), 0, 0, id++, 0 };
                stream.Write(header, 0, 8);
                stream.Write(data, offset, size);
                offset += size;
            } while (offset < data.Length);
        }
    }

    /// <summary>
    /// TDS tokens in little-endian order.
    /// </summary>
    class Tokens
    {
        readonly MemoryStream buffer = new MemoryStream();

        public int Length { get { return (int)buffer.Length; } }

        public byte[] ToArray() { return buffer.ToArray(); }

        public Tokens Bytes(params byte[] b) { buffer.Write(b, 0, b.Length); return this; }

        public Tokens Short(int v) { return Bytes(BitConverter.GetBytes((ushort)v)); }

        public Tokens Int(int v) { return Bytes(BitConverter.GetBytes(v)); }

        public Tokens Long(long v) { return Bytes(BitConverter.GetBytes(v)); }

        /// <summary>B_VARCHAR: a byte of length in characters, then UCS-2.</summary>
        public Tokens Text(string s) { return Bytes((byte)s.Length).Bytes(Encoding.Unicode.GetBytes(s)); }

        public void Done(ushort status, ushort command, long rows)
        {
            Bytes(0xFD).Short(status).Short(command).Long(rows);
        }

        public void Error(int number, byte severity, string message)
        {
            Tokens e = new Tokens();
            // Server and procedure names go out empty and the line number is always 1, whereas SQL
            // Server names itself and gives the line in the batch.
            e.Int(number).Bytes(1, severity).Short(message.Length).Bytes(Encoding.Unicode.GetBytes(message)).Text("").Text("").Int(1);
            Bytes(0xAA).Short(e.Length).Bytes(e.ToArray());
        }
    }
}
