// Stand-in for Microsoft SQL Server (not served here), for 002_Test5's connection: it listens on 127.0.0.1:1433,
// answers a TDS PRELOGIN without encryption, and a LOGIN7 with a login acknowledgement when the user, password and
// database are the ones it serves (by default sa, an empty password, db_11), else with a "Login failed" error.
// It runs no SQL. Start: SqlServerStandIn.exe [user [password [database]]]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public class Program
    {
        const byte Prelogin = 0x12, Login7 = 0x10, TabularResult = 0x04;

        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 1433);
        private readonly string user, password, database;

        public Program(string user, string password, string database)
        {
            this.user = user;
            this.password = password;
            this.database = database;
        }

        static void Main(string[] args)
        {
            Program server = new Program(args.Length > 0 ? args[0] : "sa", args.Length > 1 ? args[1] : "", args.Length > 2 ? args[2] : "db_11");
            server.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:1433 (user {0}, database {1}); Enter stops it.", server.user, server.database);
            Console.ReadLine();
            server.Stop();
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { } // stopped
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while (ReadMessage(stream, out type, out message))
                    {
                        // Any other message, such as a SQL batch, closes the connection, whereas
                        // SQL Server would run it and send back results.
                        if (type == Prelogin) Send(stream, PreloginResponse());
                        else if (type == Login7) Send(stream, LoginResponse(message));
                        else return;
                    }
                }
                catch (IOException) { } // the client went away
            }
        }

        /// <summary>Reads the packets of one message: an 8-byte header (type, status, big-endian length, ...) and its data.</summary>
        private static bool ReadMessage(Stream stream, out byte type, out byte[] message)
        {
            MemoryStream data = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            message = null;
            byte status;
            do
            {
                if (!ReadExactly(stream, header)) return false;
                type = header[0];
                status = header[1];
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(stream, body)) return false;
                data.Write(body, 0, body.Length);
            } while ((status & 0x01) == 0); // end of message
            message = data.ToArray();
            return true;
        }

        private static bool ReadExactly(Stream stream, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
            return true;
        }

        private static void Send(Stream stream, byte[] data)
        {
            int length = data.Length + 8;
            stream.Write(new byte[] { TabularResult, 0x01, (byte)(length >> 8), (byte)length, 0, 0, 1, 0 }, 0, 8);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>Options VERSION, ENCRYPTION (not supported), INSTOPT and MARS, then their data.</summary>
        private static byte[] PreloginResponse()
        {
            byte[][] options = { new byte[] { 14, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
            List<byte> response = new List<byte>();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                response.AddRange(new[] { tokens[i], (byte)(offset >> 8), (byte)offset, (byte)(options[i].Length >> 8), (byte)options[i].Length });
                offset += options[i].Length;
            }
            response.Add(0xFF);
            foreach (byte[] option in options) response.AddRange(option);
            return response.ToArray();
        }

        /// <summary>A string of LOGIN7: its offset and length in characters stand at the given place of the fixed part.</summary>
        private static string LoginString(byte[] login, int place)
        {
            int offset = BitConverter.ToUInt16(login, place), chars = BitConverter.ToUInt16(login, place + 2);
            return Encoding.Unicode.GetString(login, offset, chars * 2);
        }

        private byte[] LoginResponse(byte[] login)
        {
            string loginUser = LoginString(login, 40);
            byte[] obfuscated = Encoding.Unicode.GetBytes(LoginString(login, 44));
            for (int i = 0; i < obfuscated.Length; i++)
            {
                int b = obfuscated[i];
                obfuscated[i] = (byte)((((b << 4) | (b >> 4)) & 0xFF) ^ 0xA5);
            }
            string loginPassword = Encoding.Unicode.GetString(obfuscated);
            string loginDatabase = LoginString(login, 68);
            if (loginDatabase == "") loginDatabase = database;

            MemoryStream tokens = new MemoryStream();
            BinaryWriter w = new BinaryWriter(tokens, Encoding.Unicode);
            // A wrong database name also gets error 18456 here, whereas SQL Server reports a
            // database it cannot open with error 4060.
            if (loginUser == user && loginPassword == password && loginDatabase == database)
            {
                Token(w, 0xE3, t => { t.Write((byte)1); BVarChar(t, database); BVarChar(t, "master"); }); // ENVCHANGE database
                Token(w, 0xAD, t =>                                                                         // LOGINACK
                {
                    t.Write((byte)1);
                    // Echoes the TDS version from the client's LOGIN7 header, where SQL Server
                    // sends the version it agrees to use.
                    for (int shift = 24; shift >= 0; shift -= 8) t.Write((byte)(BitConverter.ToUInt32(login, 4) >> shift));
                    BVarChar(t, "SqlServerStandIn");
                    t.Write(new byte[] { 14, 0, 0, 0 });
                });
                Done(w, 0x0000);
            }
            else
            {
                Token(w, 0xAA, t =>                                                                         // ERROR
                {
                    t.Write(18456);
                    t.Write((byte)1);
                    t.Write((byte)14);
                    string text = "Login failed for user '" + loginUser + "'.";
                    t.Write((ushort)text.Length);
                    t.Write(Encoding.Unicode.GetBytes(text));
                    BVarChar(t, "SqlServerStandIn");
                    BVarChar(t, "");
                    t.Write(1);
                });
                Done(w, 0x0002);
            }
            return tokens.ToArray();
        }

        private static void Token(BinaryWriter w, byte type, Action<BinaryWriter> write)
        {
            MemoryStream body = new MemoryStream();
            write(new BinaryWriter(body, Encoding.Unicode));
            w.Write(type);
            w.Write((ushort)body.Length);
            w.Write(body.ToArray());
        }

        private static void BVarChar(BinaryWriter w, string text)
        {
            w.Write((byte)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }

        private static void Done(BinaryWriter w, ushort status)
        {
            w.Write((byte)0xFD);
            w.Write(status);
            w.Write((ushort)0);
            w.Write(0L);
        }
    }
}
