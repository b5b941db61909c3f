/*
 * Fetches an NTRIP caster's source table over a raw TCP socket and turns its "STR" lines into
 * MountPointRecord objects. GetMPListObjs opens the connection and sends a request built by
 * MakeHeadersString. It reads the reply, checks it for an authorization failure or malformed
 * content, and then parses each line. The name-list entry point reuses the same fetch and keeps
 * only each record's mount point name. Every call makes a new connection and shares no state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.Android.Features.RtkSurvey;

namespace Catalyst
{
    internal static class SourceTableClient
    {
        private const string endOfTableMessage = "ENDSOURCETABLE";
        private const string sourceTableStartMessage = "SOURCETABLE";
        private const string authorizationFailedMessage = " 401 Unauthorized";

        /// <summary>
        /// Applied to both the send and the receive timeout of the socket, in milliseconds.
        /// </summary>
        private const int sendReceiveTimeoutMs = 20000;

        internal static List<string> GetMountPointNames(string server, int port, string user, string password)
        {
            return GetMPList(server, port, user, password);
        }

        internal static List<MountPointRecord> GetMountPoints(string server, int port, string user, string password)
        {
            return GetMPListObjs(server, port, user, password);
        }

        private static List<string> GetMPList(string server, int port, string user, string password)
        {
            // Runs the full fetch and parse, then reduces each record to its ToString value, which
            // is the mount point name.
            List<MountPointRecord> objs = GetMPListObjs(server, port, user, password);
            List<string> toReturn = new List<string>();
            foreach (MountPointRecord mountPointRecord in objs)
            {
                toReturn.Add(mountPointRecord.ToString());
            }
            return toReturn;
        }

        private static List<MountPointRecord> GetMPListObjs(string server, int port, string user, string password)
        {
            string authorization = "";
            string data = "";

            // The timeouts are set before Connect and before the client enters the using block, so
            // they cover every read and write.
            TcpClient client = new TcpClient();
            client.SendTimeout = sendReceiveTimeoutMs;
            client.ReceiveTimeout = sendReceiveTimeoutMs;
            using (TcpClient socket = client)
            {
                socket.Connect(server, port);

                // An empty mount point produces "GET /", which asks the caster for its source
                // table rather than a data stream.
                authorization = MakeHeadersString("", server + ":" + port, user, password);

                byte[] buffer = Encoding.UTF8.GetBytes(authorization);

                using (NetworkStream stream = socket.GetStream())
                {
                    stream.Write(buffer, 0, buffer.Length);

                    // read response after empty GET '/' request:
                    int count;

                    byte[] readBytes;

                    // Ensures the "SOURCETABLE" check runs only once, on the text collected by the
                    // first read.
                    bool doCheckForEnd = false;

                    {
                        readBytes = new byte[4096];

                        // The request sends "Connection: close", so the loop normally ends when
                        // the server closes the stream and Read returns 0.
                        while ((count = stream.Read(readBytes, 0, readBytes.Length)) > 0)
                        {
                            byte[] response = new byte[count];
                            Array.Copy(readBytes, 0, response, 0, count);
                            data += Encoding.UTF8.GetString(response);

                            if (!doCheckForEnd)
                            {
                                doCheckForEnd = true;
                                // If the first chunk lacks the marker, for example an error reply,
                                // reading stops and only that chunk is parsed.
                                if (data.IndexOf(sourceTableStartMessage) == -1)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // The match must come after index 0; a status line such as "HTTP/1.1 401 Unauthorized"
            // has it at index 8.
            if (data.IndexOf(authorizationFailedMessage) > 0)
            {
                throw new WebException("Authorization error");
            }
            if (String.IsNullOrEmpty(data))
            {
                throw new InvalidOperationException("empy message returned by server");
            }
            // Locates the blank line that separates the response headers from the table body.
            int startIdx = data.IndexOf("\r\n\r\n", StringComparison.InvariantCulture);
            if (startIdx == -1)
            {
                throw new InvalidOperationException("could not pass message returned by server properly");
            }

            var endIndex = data.IndexOf(endOfTableMessage, startIdx, StringComparison.InvariantCulture);
            // This throws only when the end marker is missing and the header end falls within the
            // last 10 characters. For example, with 100 characters of data and the header end at
            // index 95, nothing usable follows.
            if (endIndex == -1 && startIdx > data.Length - 10)
            {
                throw new InvalidOperationException("could not pass message returned by server properly");
            }
            // The header lines are split out as well, but the "STR" filter below discards them.
            string[] lines = data.Split(new string[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
            List<MountPointRecord> recs = new List<MountPointRecord>();
            foreach (string line in lines.Where(x => x.StartsWith(MountPointRecord.STR)))
            {
                var mpRecord = MountPointRecord.ParseTableString(line);
                {
                    if (mpRecord != null && mpRecord.isValid())
                    {
                        recs.Add(mpRecord);
                    }
                }
            }
            return recs;
        }

        private static string MakeHeadersString(string mountpoint, string host, string username, string password)
        {
            var authorization = "";
            // construct MountPointName/IP/port:
            string headers = "GET /";
            if (!string.IsNullOrEmpty(mountpoint))
            {
                headers = headers + mountpoint;
            }

            // request with authorisation:
            headers = headers + " HTTP/1.1\r\nHost: " + host + "\r\n";
            headers += "User-Agent: NTRIP Catalyst\r\n";
            headers += "Accept: */*\r\n";
            headers += "Connection: close\r\n";

            // The header is added only when both the user name and the password are non-empty. For
            // example, "a" and "b" give "a:b", which is encoded as "YTpi".
            if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
            {
                authorization = username + ":" + password;
                headers = headers + "Authorization: Basic " +
                          Convert.ToBase64String(Encoding.UTF8.GetBytes(authorization));
                headers += "\r\n";
            }
            // The final empty line ends the header block, and the server waits for it before
            // replying.
            headers += "\r\n";
            return headers;
        }
    };
}
