/*
 * Sends HTTP requests and turns the replies into a decoded JSON table, a file on disk, or a stream
 * of float frames. GetJsonRequest does a plain GET. PosEncRequest builds a form-encoded POST that
 * carries the parameters, a ptoken and an HMAC-SHA1 etoken, and leaves the reply in _response; its
 * subclasses then decode the reply as JSON, copy it to a file, or read it asynchronously into a
 * MotionStreamState. That state object first collects text until a header marker ends, then parses
 * fps, node and frame counts from it. It then slices the remaining bytes into fixed-size float
 * frames under a reader-writer lock, and waiters are released by the HeaderDone and allDone
 * events.
 */
using System;
using System.Collections.Generic;

using System.Threading;
using System.Linq;

using System.IO;
using System.Net;

using System.Security.Cryptography;
using System.Text;

using System.Web;

namespace Lanvinia
{
    /// <summary>
    /// Does the whole GET inside the constructor, so an instance either holds a decoded reply in
    /// _json or the constructor has thrown.
    /// </summary>
    public class GetJsonRequest
    {
        /// <summary>
        /// The cast at the end requires the top-level JSON value to decode to a Hashtable, which
        /// means an object rather than an array or scalar.
        /// </summary>
        public System.Collections.Hashtable _json;

        public GetJsonRequest(string url, int timeout = 30000)
        {
            // url is passed by ref, so Logger.AppendGUIDStr can change it before the request is
            // created and logged.
            Logger.AppendGUIDStr(ref url);
            Console.WriteLine("\nGetJsonRequest::GetJsonRequest " + url);

            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;

            // The `as` cast yields null when the URL scheme makes a non-HTTP WebRequest, and that
            // case is turned into the Internal resource error.
            if (request == null)
            {
                throw new Exception(Lanvinia.Properties.Resources.Internal);
            }

            Console.WriteLine("GetJsonRequest::Request " + request.ToString());
            Console.WriteLine(request.Proxy.ToString());

            request.Method = "GET";
            request.Accept = "application/json";

            // A zero or negative timeout leaves the HttpWebRequest default timeout in place.
            if (timeout > 0)
            {
                request.Timeout = timeout;
            }

            Console.WriteLine("GetJsonRequest::Trying to get a response " + request.ToString());

            WebResponse response = LanviniaWebException.TryGetResponse(request);

            Console.WriteLine("GetJsonRequest::GetResponseStream " + request.ToString());

            Stream responseStream = response.GetResponseStream();

            StreamReader reader = new StreamReader(responseStream);

            Console.WriteLine("GetJsonRequest::reading.. " + request.ToString());
            string response_string = reader.ReadToEnd();
            Console.WriteLine("GetJsonRequest::done!" + request.ToString());

            // The whole body is already in response_string, so the reader and response can be
            // closed before decoding.
            reader.Close();
            response.Close();

            _json = (System.Collections.Hashtable)JSON.JsonDecode(response_string);

            // Runs on the decoded table only after the connection is closed, so a server-reported
            // error surfaces as an exception from the constructor.
            LanviniaWebException.ParseJsonAndThrow(_json);
        }
    }

    public class PosEncRequest
    {
        public WebResponse _response;

        /// <summary>
        /// Keys HMAC-SHA1 with the ASCII bytes of etoken_key and hashes the ASCII bytes of data.
        /// The 20-byte digest becomes a 28-character Base64 string ending in one '='. ASCII
        /// encoding turns non-ASCII characters into '?', so both sides must hash the same raw text.
        /// </summary>
        public static string GetEToken(string data, string etoken_key)
        {
            HMACSHA1 hmac = new HMACSHA1(ASCIIEncoding.ASCII.GetBytes(etoken_key));
            hmac.Initialize();
            var dataBytes = ASCIIEncoding.ASCII.GetBytes(data);

            byte[] rawHmac = hmac.ComputeHash(dataBytes, 0, dataBytes.Length);
            string etoken = Convert.ToBase64String(rawHmac);
            return etoken;
        }

        /// <summary>
        /// Sends the POST in the constructor. _response is assigned only when the whole sequence
        /// succeeds, so subclasses must check it for null.
        /// </summary>
        public PosEncRequest(
            string url,
            string ParamsString,
            string ptoken,
            string etoken_key,
            int timeout)
        {
            HttpWebRequest request = null;
            Stream post_stream = null;

            try
            {
                Console.WriteLine("\n" + Logger.GetTimeStr() + "PosEncRequest");

                // The parameters are URL-encoded for the body, but the etoken on the next line is
                // computed over the raw ParamsString, not the encoded form.
                string data = HttpUtility.UrlEncode(ParamsString);
                string request_string = "plugin_params=" + data;
                string etoken = GetEToken(ParamsString, etoken_key);
                string encoded_ptoken = HttpUtility.UrlEncode(ptoken);
                request_string += "&ptoken=" + encoded_ptoken;
                // Base64 output can contain '+', '/' and '=', which would be misread in a form
                // body (for example, '+' becomes a space), so the token is encoded too.
                request_string += "&etoken=" + HttpUtility.UrlEncode(etoken);

                // Runs after the etoken is computed, so anything appended here is sent in the body
                // but is not covered by the HMAC.
                Logger.AppendGUIDStr(ref request_string);

                // Masks the ptoken in the log only. When the encoded token is empty there is
                // nothing to hide, and the string is logged unchanged.
                string logged_request_string = string.IsNullOrEmpty(encoded_ptoken)
                    ? request_string
                    : request_string.Replace("&ptoken=" + encoded_ptoken, "&ptoken=***");
                Console.WriteLine("request_string=\n" + logged_request_string);

                Console.WriteLine(Logger.GetTimeStr() + "CHECKSUM=\"" + etoken + "\"");

                request = WebRequest.Create(url) as HttpWebRequest;

                if (request == null)
                {
                    throw new Exception(Lanvinia.Properties.Resources.Internal);
                }

                Console.WriteLine(Logger.GetTimeStr() + "PosEncRequest: " + url);
                Console.WriteLine(request.Proxy.ToString());
                Console.Out.Flush();

                request.Method = "POST";
                request.Accept = "application/json";

                if (timeout > 0)
                {
                    request.Timeout = timeout;
                }

                // ContentLength must equal the number of bytes actually written, so it is taken
                // from the UTF-8 byte array rather than from the string length.
                byte[] data_bytes = System.Text.Encoding.UTF8.GetBytes(request_string);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = data_bytes.Length;

                Console.WriteLine(Logger.GetTimeStr() + "PostStream");

                // ContentLength and ContentType must be set before the request stream is opened,
                // because headers are sent at that point.
                post_stream = request.GetRequestStream();
                post_stream.Write(data_bytes, 0, data_bytes.Length);

                Console.WriteLine(Logger.GetTimeStr() + "ClosePostStream");
                Console.Out.Flush();
                // The request stream has to be closed before the response is requested; otherwise
                // the request body is not finished.
                post_stream.Close();

                Console.WriteLine(Logger.GetTimeStr() + "Trying to get a response");
                Console.Out.Flush();
                _response = LanviniaWebException.TryGetResponse(request);

                Console.WriteLine(Logger.GetTimeStr() + "got it!");
            }
            catch (ThreadAbortException)
            {
                // Cleans up the stream and request during a thread abort. If cleanup succeeds, the
                // runtime re-raises the abort at the end of the catch. A WebException during
                // cleanup instead cancels the abort and throws a plain "abort" exception.
                try
                {
                    if (post_stream != null)
                        post_stream.Close();
                    if (request != null)
                        request.Abort();
                }
                catch (WebException)
                {
                    Thread.ResetAbort();
                    throw new Exception("abort");
                }
            }
        }
    }

    /// <summary>
    /// Treats the POST reply as binary content to be written to a file.
    /// </summary>
    public class PosFbxRequest : PosEncRequest
    {
        /// <summary>
        /// Despite the parameter name, SaveBinaryFile passes the ratio of bytes written to
        /// Content-Length, where 1.0 means complete.
        /// </summary>
        public delegate void ProgreassiveLoad(float percentage);

        public PosFbxRequest(
            string url,
            string ParamsString,
            string ptoken,
            string etoken,
            int timeout = 30000)
            : base(
            url,
            ParamsString,
            ptoken,
            etoken,
            timeout
            )
        {
        }

        /// <summary>
        /// Reads 4096-byte blocks and reports progress after each one. For a 10000-byte reply the
        /// callback receives 0.4096, 0.8192 and then 1.0.
        /// </summary>
        public void SaveBinaryFile(string destinationFileName, ProgreassiveLoad prog)
        {
            if (_response == null)
            {
                throw new Exception("can't save binary file: null response!");
            }

            // FileMode.Create truncates any existing file, so fileStream.Length counts only the
            // bytes written by this download.
            FileStream fileStream = new FileStream(destinationFileName, FileMode.Create, FileAccess.Write);
            int bufferSize = 4096;
            byte[] buffer = new byte[bufferSize];
            int bytesRead = 0;

            Stream br = _response.GetResponseStream();
            Console.WriteLine(Logger.GetTimeStr() + "got stream");
            float expectedBytes = _response.ContentLength;

            while ((bytesRead = br.Read(buffer, 0, buffer.Length)) > 0)
            {
                fileStream.Write(buffer, 0, bytesRead);
                float downloadedBytes = fileStream.Length;
                prog(downloadedBytes / expectedBytes);
            }

            // Closes both the file and the response, so the same instance cannot save the reply a
            // second time.
            fileStream.Close();
            _response.Close();
        }
    }

    /// <summary>
    /// Reads the whole POST reply as text and decodes it into _json within the constructor.
    /// </summary>
    public class PosEncJsonRequest : PosEncRequest
    {
        public System.Collections.Hashtable _json;

        public PosEncJsonRequest(
            string url,
            string ParamsString,
            string ptoken,
            string etoken,
            int timeout = 30000)
            : base(
            url,
            ParamsString,
            ptoken,
            etoken,
            timeout
            )
        {
            if (_response == null)
            {
                throw new Exception("Failure in sending character upload request");
            }

            Stream responseStream = _response.GetResponseStream();
            Console.WriteLine(Logger.GetTimeStr() + "got stream");
            StreamReader reader = new StreamReader(responseStream);
            Console.WriteLine(Logger.GetTimeStr() + "got reader");
            string frame_string = reader.ReadToEnd();
            Console.WriteLine(Logger.GetTimeStr() + "done reading!");

            _json = (System.Collections.Hashtable)JSON.JsonDecode(frame_string);

            // Server-reported errors carried in the JSON are raised here, before the reader and
            // response are closed.
            LanviniaWebException.ParseJsonAndThrow(_json);

            reader.Close();
            _response.Close();
        }
    }

    /// <summary>
    /// Parses a streamed reply in two phases. Bytes are first collected as text until the header
    /// ends, then cut into frames of float values. Read is called from one callback at a time,
    /// while MotionCount and GetFrame may be called from other threads.
    /// </summary>
    public class MotionStreamState
    {
        /// <summary>
        /// A header is recognised only once both markers are present. It ends one character after
        /// the termination string, which is its trailing newline.
        /// </summary>
        private const string header_initial_stream = "max3d-plugin streaming";
        private const string header_termination_string = "STREAMING BEGINS!";

        private int _BufferSize;
        /// <summary>
        /// Filled by BeginRead in MotionStreamRequest. Read(n) consumes the first n bytes of it.
        /// </summary>
        public byte[] _BufferRead;
        public System.IO.Stream _ResponseStream;
        /// <summary>
        /// Written on the read-callback thread and read by waiting threads, so it is volatile.
        /// </summary>
        public volatile bool _header_processed;

        /// <summary>
        /// Holds everything received before the header ends. Waiters parse it for a server error
        /// when no header was found.
        /// </summary>
        public StringBuilder _RequestData = new StringBuilder(string.Empty);

        private string _header;

        private String _context;

        /// <summary>
        /// Stored as a field so partial UTF-8 sequences can carry over between GetChars calls.
        /// </summary>
        public System.Text.Decoder _StreamDecode =
            System.Text.Encoding.UTF8.GetDecoder();

        public bool _motion_data_done;

        /// <summary>
        /// Set when the header is parsed, and also when the stream ends or fails without one, so
        /// WaitForTheHeader must recheck _header_processed.
        /// </summary>
        public ManualResetEvent HeaderDone = new ManualResetEvent(false);
        /// <summary>
        /// Stays -1 until the header is parsed, and also when the header lacks the key.
        /// </summary>
        private int _fps = -1;
        private int _NdataNodes = -1;

        /// <summary>
        /// _chunk_size is the number of bytes per frame; _data_size is the number of bytes per
        /// value.
        /// </summary>
        private int _chunk_size;
        private int _data_size;

        /// <summary>
        /// Returns the number of frames stored so far, or -1 when the reader lock is not obtained
        /// within one second (AcquireReaderLock throws ApplicationException on timeout). It throws
        /// when more frames arrived than the header announced. It also throws when the stream has
        /// ended with fewer frames than announced.
        /// </summary>
        public int MotionCount
        {
            get
            {
                try
                {
                    _motion_lock.AcquireReaderLock(1000);
                    int num_of_motion_chunks = _motion_chunks.Count();

                    if (num_of_motion_chunks > GetExpectedFramesCount())
                    {
                        throw new Exception("getting more frames than expected!");
                    }

                    if (_motion_data_done && (GetExpectedFramesCount() != num_of_motion_chunks))
                    {
                        throw new Exception("getting less frames than expected!");
                    }

                    _motion_lock.ReleaseReaderLock();
                    return num_of_motion_chunks;
                }
                catch (ApplicationException)
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Taken from the header's Frames value. It is 0 before the header is parsed.
        /// </summary>
        public int GetExpectedFramesCount()
        {
            return _expected_chunks;
        }

        /// <summary>
        /// Returns the stored array itself, not a copy, or an empty array on lock timeout. An
        /// out-of-range index throws from the list after the finally block has released the lock.
        /// </summary>
        public float[] GetFrame(int frame)
        {
            try
            {
                _motion_lock.AcquireReaderLock(1000);
                float[] frame_curves;
                try
                {
                    frame_curves = _motion_chunks[frame];
                }
                finally
                {
                    _motion_lock.ReleaseReaderLock();
                }
                return frame_curves;
            }
            catch (ApplicationException)
            {
                return new float[0];
            }
        }

        public int get_fps()
        {
            return _fps;
        }

        public int get_data_nodes_count()
        {
            return _NdataNodes;
        }

        /// <summary>
        /// Number of bytes of the current incomplete frame held in _ChunksBuffer.
        /// </summary>
        private int _chunk_buffer_size;

        private int _expected_chunks;

        private byte[] _ChunksBuffer;

        /// <summary>
        /// Guards _motion_chunks between the read callback, which writes, and callers of
        /// MotionCount and GetFrame, which read.
        /// </summary>
        private readonly ReaderWriterLock _motion_lock = new ReaderWriterLock();

        private List<float[]> _motion_chunks = new List<float[]>();

        public string get_context()
        {
            return _context;
        }

        /// <summary>
        /// Only sets up the read buffer. Frame parsing is not ready until InitializeChunkReader
        /// runs from ProcessHeader.
        /// </summary>
        public MotionStreamState(int BufferSize)
        {
            _BufferSize = BufferSize;
            _BufferRead = new byte[BufferSize];
            _chunk_buffer_size = 0;
        }

        /// <summary>
        /// chunk_size counts values, not bytes. With 20 data nodes, ProcessHeader passes 4*21 = 84
        /// values of 4 bytes, so _chunk_size is 336 bytes and each frame holds 84 floats.
        /// </summary>
        public void InitializeChunkReader(int chunk_size, int data_size, int expected_chunks)
        {
            _chunk_size = chunk_size * data_size;
            _data_size = data_size;

            // Only 4-byte values are supported, because ProcessChunkBuffer decodes every value
            // with BitConverter.ToSingle.
            if (_data_size != 4)
            {
                throw new Exception("InitializeChunkReader data size can't be handled");
            }

            _expected_chunks = expected_chunks;

            _chunk_buffer_size = 0;

            _ChunksBuffer = new byte[_chunk_size];
        }

        /// <summary>
        /// Decodes one full frame in the platform's byte order and appends it under the writer
        /// lock. Once the expected count is reached, further frames are dropped. It resets the fill
        /// count so the next frame starts at offset 0.
        /// </summary>
        private void ProcessChunkBuffer()
        {

            float[] frame_curves = new float[_chunk_size / _data_size];

            for (int i = 0; i < (frame_curves.GetLength(0)); ++i)
            {
                frame_curves[i] = BitConverter.ToSingle(_ChunksBuffer, _data_size * i);
            }

            try
            {
                _motion_lock.AcquireWriterLock(1000);
                int num_of_motion_chunks = _motion_chunks.Count();

                if (num_of_motion_chunks != _expected_chunks)
                {
                    _motion_chunks.Add(frame_curves);
                }

                _motion_lock.ReleaseWriterLock();
            }
            catch (ApplicationException)
            {
                throw new Exception("Error in updating stream motion curves");
            }
            _chunk_buffer_size = 0;
        }

        /// <summary>
        /// Copies bytes into the frame buffer and emits every frame that fills. Example:
        /// _chunk_size 336, 300 bytes already buffered, read_size 1024. The first 36 bytes finish a
        /// frame, then two full frames end at offset 708, and the last 316 bytes stay buffered for
        /// the next call.
        /// </summary>
        private void ChunkRead(int read_size)
        {
            int chunk_read_start = 0;
            int remaining = _chunk_size - (_chunk_buffer_size);

            while ((remaining) <= (read_size - chunk_read_start))
            {
                // A negative value would mean the frame buffer holds more than one frame, which
                // the loop must never allow.
                if (remaining < 0)
                {
                    throw new Exception("MotionStreamState::ChunkRead::internal");
                }

                Array.Copy
                (
                    _BufferRead,
                    chunk_read_start,
                    _ChunksBuffer,
                    _ChunksBuffer.GetLowerBound(0) + _chunk_buffer_size,
                    remaining
                );

                chunk_read_start += remaining;

                ProcessChunkBuffer();

                // ProcessChunkBuffer has reset the fill count to 0, so this is again the full
                // frame size.
                remaining = _chunk_size - (_chunk_buffer_size); //_chunk_size is divisible by 4
            }

            // The tail is shorter than a frame. It is kept, and the next ChunkRead call completes
            // it.
            int remaining_bytes = read_size - chunk_read_start;
            Array.Copy
            (
                _BufferRead,
                chunk_read_start,
                _ChunksBuffer,
                _ChunksBuffer.GetLowerBound(0) + _chunk_buffer_size,
                remaining_bytes
            );

            _chunk_buffer_size += remaining_bytes;
        }

        /// <summary>
        /// Finds the key's first occurrence, then the first '=' after it, and returns the trimmed
        /// text up to the next newline. For example, "fps = 30\n" yields "30". It returns null when
        /// the key or '=' is absent.
        /// </summary>
        private string FindInHeader(string str)
        {
            int inheader = _header.IndexOf(str);
            if (inheader < 0)
            {
                return null;
            }
            inheader = _header.IndexOf("=", inheader);
            if (inheader < 0)
            {
                return null;
            }

            int end_del = _header.IndexOf("\n", inheader);

            return _header.Substring(inheader + 1, end_del - inheader - 1).Trim();
        }

        /// <summary>
        /// Returns -1 for a missing key. Convert.ToInt32 throws FormatException when the value is
        /// not numeric.
        /// </summary>
        private int FindInHeaderInt(string str)
        {
            string value = FindInHeader(str);
            if (value != null)
            {
                return Convert.ToInt32(value);
            }
            return -1;
        }

        /// <summary>
        /// Must run before any frame bytes are processed, because it sizes the frame buffer: one
        /// group of four floats per data node plus one extra group.
        /// </summary>
        private void ProcessHeader()
        {
            Console.WriteLine("header \n" + _header);

            _fps = FindInHeaderInt("fps");
            _context = FindInHeader("user_context");

            _NdataNodes = FindInHeaderInt("SkeletonDataNodes");
            int expected_frames = FindInHeaderInt("Frames");

            Console.WriteLine("Expecting " +
                expected_frames.ToString() + " frames @" + _fps.ToString() + " fps, with " + _NdataNodes.ToString() + "data nodes\n");

            InitializeChunkReader(4 * (_NdataNodes + 1), 4, expected_frames);
        }

        /// <summary>
        /// Appends this read to _RequestData and looks for both markers. When the header is
        /// complete, it moves the bytes that follow it to the start of _BufferRead and returns
        /// their count; otherwise it returns -1. Example: 900 chars held before, 1024 read, header
        /// ending at 1000 gives residual offset 100 and 924 residual bytes. The ASCII decoding
        /// keeps one char per byte, so these indices are also byte offsets.
        /// </summary>
        private int HeaderReader(int read_size)
        {
            char[] chars = new char[_BufferSize];
            int charLen = _StreamDecode.GetChars(_BufferRead, 0, read_size, chars, 0);
            string StreamData = new string(chars, 0, charLen);

            int _RequestLength = _RequestData.ToString().Length;
            _RequestData.Append(Encoding.ASCII.GetString(_BufferRead, 0, read_size));
            string RequestString = _RequestData.ToString();

            int header_start_index = RequestString.IndexOf(header_initial_stream);
            // If the terminator is missing, IndexOf gives -1, so the end index is -1+17+1 = 17.
            // That is exactly the marker length, which the test below rejects. Requiring the end
            // index to be at most the length waits for the trailing newline to arrive.
            int header_end_index = RequestString.IndexOf(header_termination_string) + header_termination_string.Length+1; //1 accounts for the last new line

            if ((header_start_index >= 0) && (header_end_index > header_termination_string.Length) && (header_end_index <= RequestString.Length))
            {
                int residual_start_index_old = header_end_index - _RequestLength;
                int residual_bytes = RequestString.Length - header_end_index;

                Array.Copy
                (
                    _BufferRead,
                    (_BufferRead.GetLowerBound(0) + residual_start_index_old),
                    _BufferRead,
                    0,
                    residual_bytes
                );

                _header = RequestString.Substring(0, header_end_index);

                ProcessHeader();

                return residual_bytes;
            }
            return -1;
        }

        /// <summary>
        /// Called once per completed read. Until the header is found, bytes go to HeaderReader; in
        /// the read that completes the header, the leftover bytes go straight on to ChunkRead.
        /// </summary>
        public void Read(int read_size)
        {
            if (!(_header_processed))
            {
                int residual_bytes = HeaderReader(read_size);

                if (residual_bytes >= 0)
                {
                    _header_processed = true;
                    // The flag is published before HeaderDone is set, so a thread woken by the
                    // event sees _header_processed as true.
                    Thread.MemoryBarrier();
                    HeaderDone.Set();
                    read_size = residual_bytes;
                }
                else
                {
                    return; //header is not over
                }
            }

            ChunkRead(read_size);
        }

        /// <summary>
        /// Decodes the bytes of an unfinished frame as text for logging. It returns an empty string
        /// before the chunk reader exists.
        /// </summary>
        public string get_residual_buffer_str()
        {
            char[] chars = new char[_chunk_buffer_size];

            if (_ChunksBuffer == null)
            {
                return "";
            }
            int charLen = _StreamDecode.GetChars(_ChunksBuffer, 0, _chunk_buffer_size, chars, 0);

            return new string(chars, 0, charLen);
        }
    }
    public class MotionStreamRequest : PosEncRequest
    {
        /// <summary>
        /// Must match the MotionStreamState buffer size, since each BeginRead asks for up to this
        /// many bytes into _BufferRead.
        /// </summary>
        const int BUFFER_SIZE = 1024;

        public MotionStreamState _mss;

        /// <summary>
        /// Nulls the stream so a later callback skips reading, and sets allDone to release
        /// WaitUntilTheEnd callers.
        /// </summary>
        public void Abort()
        {
            _mss._ResponseStream.Close();
            _mss._ResponseStream = null;
            allDone.Set();
        }

        public ManualResetEvent allDone = new ManualResetEvent(false);
        public ManualResetEvent allBufferFilledUp = new ManualResetEvent(false);

        /// <summary>
        /// Set by the read callback on its own thread. WaitUntilTheEndOrTimeout rethrows it wrapped
        /// after allDone is signalled.
        /// </summary>
        private volatile Exception _stream_error;

        public MotionStreamRequest(
            string url,
            string ParamsString,
            string ptoken,
            string etoken_key,
            int timeout = 10000)
            : base
            (
            url,
            ParamsString,
            ptoken,
            etoken_key,
            timeout
            )
        {
            Console.WriteLine(Logger.GetTimeStr() + "MotionStreamRequest: " + url);
            Console.Out.Flush();

            if (_response == null)
            {
                throw new Exception("Failure in sending character upload request");
            }

            // Only a status description of exactly "OK" is accepted before the stream is read.
            if (((HttpWebResponse)(_response)).StatusDescription.ToString() != "OK")
            {
                throw new Exception("MotionStreamRequest REQUEST FAILED!");
            }

            Console.WriteLine(Logger.GetTimeStr() + "got stream");

            _mss = new MotionStreamState(BUFFER_SIZE);
            Stream responseStream = _response.GetResponseStream();
            _mss._ResponseStream = responseStream;

            // Starts the read chain. Each callback issues the next BeginRead only after
            // processing, so at most one read is outstanding and MotionStreamState.Read never runs
            // concurrently.
            responseStream.BeginRead(_mss._BufferRead, 0, BUFFER_SIZE,
                new AsyncCallback(ReadCallBack), _mss);
        }

        /// <summary>
        /// Blocks until the callback signals HeaderDone. If no header was parsed, the collected
        /// text is checked for a server error first, and otherwise "Bad Header" is thrown.
        /// </summary>
        public void WaitForTheHeader()
        {
            Console.WriteLine(Logger.GetTimeStr() + "WaitForTheHeader");
            Console.Out.Flush();

            _mss.HeaderDone.WaitOne();

            if (!(_mss._header_processed))
            {
                LanviniaWebException.ParseStringAndThrow(_mss._RequestData.ToString());
                throw new Exception("Bad Header");
            }

            Console.WriteLine(Logger.GetTimeStr() + "WaitForTheHeader SUCCESS");
        }

        /// <summary>
        /// On timeout, returns progress as a percentage; for example, 150 of 600 frames gives 25.
        /// On completion it checks the header and any stored stream error, then returns 100. A
        /// timeout of -1 waits without limit.
        /// </summary>
        public int WaitUntilTheEndOrTimeout(int timeout_millisec = -1)
        {
            bool waitres = allDone.WaitOne(timeout_millisec);
            if (!waitres)
            {
                //timeout
                if (_mss != null)
                {
                    return (int)(100.0f * ((float)_mss.MotionCount) / (float)(_mss.GetExpectedFramesCount()));
                }
                else
                {
                    return 0;
                }
            }

            if (!(_mss._header_processed))
            {
                LanviniaWebException.ParseStringAndThrow(_mss._RequestData.ToString());
                throw new Exception("Bad Header");
            }
            if (_stream_error != null)
            {
                throw new Exception("Motion stream failed", _stream_error);
            }
            return 100;
        }
        public void WaitUntilTheEnd()
        {
            WaitUntilTheEndOrTimeout();
        }
        /// <summary>
        /// Runs on the I/O callback thread. A positive byte count is processed and the next read is
        /// issued; zero marks the end of the stream. Every exit path that ends the stream sets
        /// allDone, and HeaderDone as well when no header arrived, so waiters are never left
        /// blocked.
        /// </summary>
        private void ReadCallBack(IAsyncResult asyncResult)
        {
            Stream responseStream = null;

            MotionStreamState mss = (MotionStreamState)asyncResult.AsyncState;

            try
            {
                responseStream = mss._ResponseStream;

                // Read the data.
                if (responseStream != null)
                {
                    int ByteRead = responseStream.EndRead(asyncResult);

                    if (ByteRead > 0)
                    {
                        Console.WriteLine("stream read callback");
                        mss.Read(ByteRead);
                        responseStream.BeginRead(
                            mss._BufferRead, 0, BUFFER_SIZE,
                            new AsyncCallback(ReadCallBack), mss);
                    }
                    else
                    {
                        Console.WriteLine("STREAM IS OVER!");

                        if (!(mss._header_processed))
                        {
                            Console.WriteLine("header not processed");
                            Console.WriteLine(mss._RequestData.ToString());
                            Console.Out.Flush();
                            mss.HeaderDone.Set();
                        }

                        // Set before allDone, so a MotionCount call made after the wait can detect
                        // a stream that ended with fewer frames than expected.
                        mss._motion_data_done = true;

                        Console.WriteLine("residual buffer size= " + mss.get_residual_buffer_str());

                        Console.Out.Flush();
                        responseStream.Close();
                        allDone.Set();
                    }
                }
            }
            catch (ThreadAbortException)
            {
                if (responseStream != null)
                    responseStream.Close();
                // Both events are released so waiters wake. The abort is then cancelled and
                // replaced by a plain "abort" exception.
                mss.HeaderDone.Set();
                allDone.Set();
                Thread.ResetAbort();
                throw new Exception("abort");
            }
            catch (Exception ex)
            {
                // The error is stored instead of thrown because there is no caller on this thread
                // to receive it. WaitUntilTheEndOrTimeout rethrows it.
                _stream_error = ex;
                if (responseStream != null)
                    responseStream.Close();
                mss.HeaderDone.Set();
                allDone.Set();
                return;
            }
        }
    }
}
