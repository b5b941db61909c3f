/*
 * Probes an NTRIP caster over TCP to choose between RTK, RTX over IP and RTX over satellite.
 * CheckEnvironment clears parse state. Connect then sends an unauthenticated GET carrying a GGA
 * position, waits for OnMessageReceived to parse a reply header and capture the nonce from a 401,
 * reconnects, and repeats the request with an MD5 digest Authorization header. The event handlers
 * share _receiveBuffer, _lastHeaderCode and _serverNonce with Connect, which learns of replies
 * only through messageReceivedEvent. Latitude and Longitude are read while the request is built,
 * so set them before calling CheckEnvironment.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Core;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk; 

public class SurveyMonitor : IDisposable
{
    private readonly SensorBase _sensorBase;
    /// <summary>
    /// Created once by the factory in the constructor for the fixed host and port; Dispose sets it
    /// to null, so no other member may be used after Dispose.
    /// </summary>
    private ITCPCommunicator _tcpClient;

    private const string CRLF = "\r\n";
    /// <summary>
    /// Milliseconds to wait for the reply to the authenticated request; the first, unauthenticated
    /// request waits TimeToGetMessage (5 s) instead.
    /// </summary>
    private const int TimeToRespond = 10000;
    private const int TimeToGetMessage = 5000;

    /// <summary>
    /// Nonce copied from a 401 reply header by ParseHttpHeader; if no such reply arrives it stays
    /// null after Reset and is written into the digest as is.
    /// </summary>
    private string _serverNonce;

    /// <summary>
    /// A NaN in either coordinate leaves the GGA value empty; the default 0 is not NaN and still
    /// produces a sentence.
    /// </summary>
    public double Latitude { get; set; }

    public double Longitude { get; set; }

    private string _hostname = "caster.example";
    private int _port = 2101;

    /// <summary>
    /// Collects bytes across MessageReceived events until a full header, plus any body announced by
    /// Content-Length, is present; header bytes that were parsed are cut from the front.
    /// </summary>
    private byte[] _receiveBuffer = new byte[0];
    /// <summary>
    /// Result of the most recent parse; Connect reads it after its second wait to classify the
    /// authenticated reply.
    /// </summary>
    private ParseHttpHeaderCode _lastHeaderCode = ParseHttpHeaderCode.PHC_HEADER_UNPARSED;

    /// <summary>
    /// Set by OnMessageReceived only once a parse yields a result; being auto-reset, each WaitOne
    /// in Connect consumes one signal.
    /// </summary>
    private readonly AutoResetEvent messageReceivedEvent = new AutoResetEvent(false);
    private readonly AutoResetEvent connectionStateChangedEvent = new AutoResetEvent(false);

    private enum ConnectionResult
    {
        InternetConnectionFailed,
        ServiceNotAvailAble,
        Ok
    }

    public enum SurveyMonitorResult
    {
        TryRtxViaSatellite,
        TryRtxViaIP,
        TryRtk,
    }

    private struct DigestAuthentication
    {
        public string username;
        public string realm;
        public string algorithm;
        public string uri;
        public string nc;
        public string cnonce;
        public string response;
        public string nonce;
        public string qop;
    }

    /// <summary>
    /// The factory is called once with the hostname and port fields, and both handlers are attached
    /// before any Connect can raise events.
    /// </summary>
    public SurveyMonitor(SensorBase sensorBase, Func<string, int, ITCPCommunicator> tcpCommunicatorFactoryMethod)
    {
        _sensorBase = sensorBase;

        _tcpClient = tcpCommunicatorFactoryMethod(_hostname, _port);
        _tcpClient.MessageReceived += OnMessageReceived;
        _tcpClient.ConnectionStateChanged += OnConnectionStateChanged;
    }

    /// <summary>
    /// Only the disposing path detaches the handlers and drops the client; the finalizer path does
    /// nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            _tcpClient.MessageReceived -= OnMessageReceived;
            _tcpClient.ConnectionStateChanged -= OnConnectionStateChanged;
            _tcpClient = null;
            GC.SuppressFinalize(this);
        }
    }

    public void Dispose()
    {
        Dispose(true);
    }

    ~SurveyMonitor()
    {
        Dispose(false);
    }

    /// <summary>
    /// This function provide the best connectivity type option based in the internet bandwidth an NTRIP service available 
    /// </summary>
    /// <returns>Monitor result</returns>
    public SurveyMonitorResult CheckEnvironment(string user, string pwd)
    {
        // Clears the last header code and nonce so that results from an earlier run cannot satisfy
        // this one.
        Reset();

        // A failed connect or a timed-out reply maps to TryRtxViaSatellite, a 401 or 503 on the
        // authenticated request maps to TryRtxViaIP, and every other parsed reply maps to TryRtk.
        var connectionResult = Connect(user, pwd, "AutoConnect");
        if (connectionResult == ConnectionResult.InternetConnectionFailed)
        {
            return SurveyMonitorResult.TryRtxViaSatellite;
        }

        if (connectionResult == ConnectionResult.Ok)
            return SurveyMonitorResult.TryRtk;

        return SurveyMonitorResult.TryRtxViaIP;
    }

    private void Reset()
    {
        _lastHeaderCode = ParseHttpHeaderCode.PHC_HEADER_UNPARSED;
        _serverNonce = null;

        // Overwrites each byte with zero but keeps the buffer's length.
        for (int i = 0; i < _receiveBuffer.Length; _receiveBuffer[i] = 0, ++i) ;
    }

    #region Internal 

    /// <summary>
    /// Returns InternetConnectionFailed when a TCP connect fails or a wait times out,
    /// ServiceNotAvailAble for a final 401 or 503, and Ok otherwise. The mountpoint serves as both
    /// the request path and the digest realm.
    /// </summary>
    private ConnectionResult Connect(string user, string pwd, string mountpoint)
    {
        if (!_tcpClient.Connect())
        {
            return ConnectionResult.InternetConnectionFailed;
        }

        // With an empty service the request line becomes, for example, "GET /AutoConnect
        // HTTP/1.1".
        var service = "";
        var gga = GetGGAFromPosition();

        var header = "GET " + service + "/" + mountpoint + " HTTP/1.1\r\n";
        header += "Host: " + _hostname + ":" + _port + CRLF;
        header += "User-Agent: NTRIP TPSDK Client/2.0.0\r\n";
        header += "Accept: */*\r\n";
        header += "Ntrip-GGA: " + gga + CRLF;
        header += "Ntrip-Version: Ntrip/2.0\r\n";
        header += "\r\n\r\n";

        _sensorBase.DebugLog("SurveyMonitor.Connect", "Sending: {0}", header);

        _tcpClient.PushMessage(Encoding.ASCII.GetBytes(header));
        // The first reply is expected to be a 401; the handler stores its nonce before it sets the
        // event. A timeout here returns without calling Disconnect.
        if (!messageReceivedEvent.WaitOne(TimeToGetMessage))
        {
            return ConnectionResult.InternetConnectionFailed;
        }

        if (!_tcpClient.Connect())
        {
            return ConnectionResult.InternetConnectionFailed;
        }

        // nc stays 00000001 because each nonce is used for one request here; cnonce is the current
        // local tick count in invariant decimal form.
        var digest = new DigestAuthentication { username = user, realm = mountpoint, qop = "auth", algorithm = "MD5", uri = "/" + mountpoint, nonce = _serverNonce, nc = "00000001", cnonce = DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture) };
        digest.response = GenerateDigestResponse(digest, pwd);

        // Send Request with authentication
        header = "GET " + service + "/" + mountpoint + " HTTP/1.1\r\n";
        header += "Host: " + _hostname + ":" + _port + CRLF;
        header += GenerateAuthorizationHeader(digest) + CRLF;
        header += "User-Agent: NTRIP TPSDK Client/2.0.0\r\n";
        header += "Accept: */*\r\n";
        header += "Ntrip-GGA: " + gga + CRLF;
        header += "Ntrip-Version: Ntrip/2.0\r\n";
        header += "\r\n\r\n";

        _sensorBase.DebugLog("SurveyMonitor.Connect", "Sending: {0}", header);

        _tcpClient.PushMessage(Encoding.ASCII.GetBytes(header));
        if (!messageReceivedEvent.WaitOne(TimeToRespond))
        {
            _tcpClient.Disconnect();
            return ConnectionResult.InternetConnectionFailed;
        }

        // Only 401 and 503 count as refusal; 200, 404 and unrecognised codes all fall through to
        // Ok.
        if (_lastHeaderCode == ParseHttpHeaderCode.PHC_HTTP_ERROR_503_Service_Unavailable ||
            _lastHeaderCode == ParseHttpHeaderCode.PHC_HTTP_ERROR_401_Unauthorized)
        {
            _tcpClient.Disconnect();
            return ConnectionResult.ServiceNotAvailAble;
        }

        _tcpClient.Disconnect();
        return ConnectionResult.Ok;
    }

    /// <summary>
    /// XORs every ASCII byte after the first '$' and returns two uppercase hex digits. For "$AB"
    /// that is 0x41 ^ 0x42 = 0x03, giving "03". Without a '$', IndexOf gives -1 and the whole
    /// string is used.
    /// </summary>
    private static string getChecksum(string sentence)
    {
        var byteArray = Encoding.ASCII.GetBytes(sentence.Substring(sentence.IndexOf('$') + 1));
        byte cs = 0;
        foreach (byte b in byteArray)
        {
            cs ^= b;
        }
        return cs.ToString("X2");
    }

    private string GetGGAFromPosition()
    {
        // An empty return still leaves an Ntrip-GGA header line, just with no value.
        if (double.IsNaN(Latitude) || double.IsNaN(Longitude))
            return "";

        StringBuilder builder = new StringBuilder();

        var lat = Latitude.ToDegreeMinuteSecond();
        var dt = Longitude.ToDegreeMinuteSecond();

        // The sign picks the hemisphere: a positive value gives N or E, zero or negative gives S
        // or W, and the absolute value is printed. The time comes from the UTC clock, while fix
        // quality, satellite count, HDOP and altitude are constant literals.
        builder.AppendFormat(CultureInfo.InvariantCulture,
            "$GPGGA,{0:HHmmss}.00,{1:0000.#},{2},{3:00000.#},{4},1,12,0.78,100.0,M,0.0000,M,,",
            DateTime.UtcNow, Math.Abs(lat), lat > 0 ? "N" : "S", Math.Abs(dt), dt > 0 ? "E" : "W");

        // The checksum is computed before the '*' is appended, so it covers only the text between
        // '$' and '*'.
        builder.AppendFormat("*{0}", getChecksum(builder.ToString()));

        return builder.ToString();
    }

    /// <summary>
    /// Copies the struct fields unchanged; nc is the only unquoted value.
    /// </summary>
    private string GenerateAuthorizationHeader(DigestAuthentication digest)
    {
        return
            "Authorization: Digest " +
            "username=\"" + digest.username + "\", " +
            "realm=\"" + digest.realm + "\", " +
            "qop=\"" + digest.qop + "\", " +
            "algorithm=\"" + digest.algorithm + "\", " +
            "uri=\"" + digest.uri + "\", " +
            "nonce=\"" + digest.nonce + "\", " +
            "nc=" + digest.nc + ", " +
            "cnonce=\"" + digest.cnonce + "\", " +
            "response=\"" + digest.response + "\"";
    }
    /// <summary>
    /// Computes MD5(MD5(username:realm:password):nonce:nc:cnonce:qop:MD5(GET:uri)), using lowercase
    /// hex at each stage, to match the qop=auth form announced in the header.
    /// </summary>
    private string GenerateDigestResponse(DigestAuthentication digest, string pwd)
    {
        var enc1 = string.Format(CultureInfo.InvariantCulture, "{0}:{1}:{2}", digest.username, digest.realm, pwd);
        var hash1 = GetMD5Hash(enc1);
        var enc2 = string.Format(CultureInfo.InvariantCulture, "{0}:{1}", "GET", digest.uri);
        var hash2 = GetMD5Hash(enc2);
        var enc3 = string.Format(CultureInfo.InvariantCulture, "{0}:{1}:{2}:{3}:{4}:{5}", hash1, digest.nonce, digest.nc, digest.cnonce, digest.qop, hash2);

        var hash3 = GetMD5Hash(enc3);
        return hash3;
    }
    private string GetMD5Hash(string input)
    {
        // Use input string to calculate MD5 hash
        using (MD5 md5 = MD5.Create())
        {
            // ASCII encoding turns any non-ASCII character in the user name or password into '?'
            // before hashing.
            byte[] inputBytes = Encoding.ASCII.GetBytes(input);
            byte[] hashBytes = md5.ComputeHash(inputBytes);

            // Convert the byte array to hexadecimal string
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hashBytes)
                sb.Append(b.ToString("x2", CultureInfo.InvariantCulture));

            return sb.ToString();
        }
    }

    #endregion

    #region EventHandlers 

    /// <summary>
    /// Appends the new bytes, tries to parse a header, trims the consumed bytes, and signals
    /// Connect only when the parse produced a result.
    /// </summary>
    private void OnMessageReceived(object sender, MessageReceivedArgs messageReceived)
    {
        _sensorBase.DebugLog("SurveyMonitor.OnMessageReceived", "Got {0} bytes", messageReceived.Length);

        int bufSize = _receiveBuffer.Length;
        Array.Resize(ref _receiveBuffer, _receiveBuffer.Length + messageReceived.Length);
        Array.Copy(messageReceived.Bytes, 0, _receiveBuffer, bufSize, messageReceived.Length);

        int packageLength;
        _lastHeaderCode = ParseHttpHeader(_receiveBuffer, out packageLength);
        // The 401 expected after the first, unauthenticated request is also logged here as a
        // warning.
        if (_lastHeaderCode != ParseHttpHeaderCode.PHC_HEADER_UNPARSED && _lastHeaderCode != ParseHttpHeaderCode.PHC_HTTP_OK)
        {
            _sensorBase.WarnLog("SurveyMonitor.OnMessageReceived", "Header error: {0}", _lastHeaderCode);
        }

        // packageLength is zero while the data is incomplete, so partial bytes stay buffered for
        // the next event.
        if (packageLength > 0)
        {
            var rest = new byte[_receiveBuffer.Length - packageLength];
            Array.Copy(_receiveBuffer, packageLength, rest, 0, rest.Length);
            _receiveBuffer = rest;
        }

        if (_lastHeaderCode != ParseHttpHeaderCode.PHC_HEADER_UNPARSED)
        {
            messageReceivedEvent.Set();
        }
    }

    /// <summary>
    /// Yields every start index where pattern matches, then -1 as a final sentinel, so First()
    /// gives the earliest match or -1 when there is none. For source "AB\r\n\r\nX" it yields 2. A
    /// match cut off at the end fails because Take returns fewer bytes.
    /// </summary>
    public static IEnumerable<int> PatternAt(byte[] source, byte[] pattern)
    {
        var i = 0;
        while (i < source.Length)
        {
            if (source.Skip(i).Take(pattern.Length).SequenceEqual(pattern))
                yield return i;
            i++;
        }
        yield return -1;
        yield break;
    }

    private enum ParseHttpHeaderCode
    {
        PHC_HEADER_UNPARSED = -1,
        PHC_HTTP_OK = 0,
        PHC_HTTP_ERROR_401_Unauthorized,
        PHC_HTTP_ERROR_404_Not_Found,
        PHC_HTTP_ERROR_503_Service_Unavailable,
        PHC_HTTP_ERROR_UNKNOWN
    }

    /// <summary>
    /// Finds the blank line that ends the header, classifies the status line, and reports through
    /// packageLength how many bytes to drop from the buffer.
    /// </summary>
    private ParseHttpHeaderCode ParseHttpHeader(byte[] input, out int packageLength)
    {
        byte[] pattern = Encoding.ASCII.GetBytes("\r\n\r\n");

        var index = PatternAt(input, pattern).First();
        if (index == -1)
        {
            packageLength = 0;
            return ParseHttpHeaderCode.PHC_HEADER_UNPARSED;
        }
        var response = Encoding.ASCII.GetString(input, 0, index);

        _sensorBase.DebugLog("SurveyMonitor.ParseHttpHeader", "Got Header: {0}", response);

        // Example: a blank line starting at index 40 gives headerEnd and packageLength 44.
        var headerEnd = index + pattern.Length;
        packageLength = index + pattern.Length;

        var retType = ParseHttpHeaderCode.PHC_HTTP_ERROR_UNKNOWN;
        // A header without "HTTP/1." is still consumed, but it returns PHC_HTTP_ERROR_UNKNOWN at
        // once and skips the Content-Length check.
        if (response.Contains("HTTP/1."))
        { //Valid host interaction
            Match regResult = Regex.Match(response, @"HTTP/1\.[12]\s(?<errorCode>[0-9]+)");

            if (regResult.Success)
            {
                // The pattern admits only digits, so int.Parse can fail only on a number beyond
                // int range.
                var errorCode = int.Parse(regResult.Groups["errorCode"].Value);
                switch (errorCode)
                {
                    case 200:
                        retType = ParseHttpHeaderCode.PHC_HTTP_OK;
                        break;
                    case 401:
                        retType = ParseHttpHeaderCode.PHC_HTTP_ERROR_401_Unauthorized;
                        // Takes the first nonce="..." value anywhere in the header; if none
                        // matches, _serverNonce keeps its previous value.
                        Match regResult401 = Regex.Match(response, "nonce=\"(?<nonce>[^\"]+)\"");
                        if (regResult401.Success)
                        {
                            _serverNonce = regResult401.Groups["nonce"].Value;
                        }
                        break;
                    case 404:
                        retType = ParseHttpHeaderCode.PHC_HTTP_ERROR_404_Not_Found;
                        break;
                    case 503:
                        retType = ParseHttpHeaderCode.PHC_HTTP_ERROR_503_Service_Unavailable;
                        break;
                }
            }
        }
        else //icy 200
            return ParseHttpHeaderCode.PHC_HTTP_ERROR_UNKNOWN;

        // If Content-Length announces more body than is buffered, the result is UNPARSED with
        // packageLength 0, and the whole response is parsed again when more bytes arrive. For
        // example, headerEnd 44 with length 100 needs at least 144 buffered bytes.
        Match regResultBody = Regex.Match(response, @"Content-Length:\s(?<number>[0-9]+)");
        int responseLength;
        if (regResultBody.Success)
        {
            responseLength = int.Parse(regResultBody.Groups["number"].Value);
            if (headerEnd + responseLength > input.Length)
            {
                packageLength = 0;

                return ParseHttpHeaderCode.PHC_HEADER_UNPARSED;
            }
        }

        return retType;
    }

    /// <summary>
    /// A disconnect discards buffered partial data, so the next connection starts with an empty
    /// buffer.
    /// </summary>
    private void OnConnectionStateChanged(object sender, ConnectionStateChangedEventArgs connectionStateChanged)
    {
        if (connectionStateChanged.ConnectionState == ConnectionState.Disconnected)
        {
            _receiveBuffer = new byte[0];
        }

        connectionStateChangedEvent.Set();
        _sensorBase.DebugLog("SurveyMonitor.TCPCommunicator", "Connection changed to {0}", connectionStateChanged.ConnectionState);
    }

    #endregion
}
