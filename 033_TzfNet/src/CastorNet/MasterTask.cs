using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace CastorNet
{
    /// <summary>
    /// Runs one slave process (the converter) and talks with it over its standard streams, one
    /// message a line, fields separated by tabs:
    /// from the slave "@progress f", "@log text", "@string text", "@data code base64",
    /// "@request code base64" (answered on its input with "@reply code base64", the master's
    /// OnSendReceiveData result) and "@reply code base64" (the answer to SendReceiveData); any other
    /// output line is raised as OnSlaveStdOut, each error line as OnLogMessage.
    /// When the slave ends, OnSlaveJobDone gets its exit code (CODE_CANCELLED after KillSlave); an
    /// exit code that is no ErrorCode raises OnSlaveLost; a slave that can't start raises
    /// OnSlaveError with CODE_ERROR.
    /// </summary>
    public class MasterTask : IDisposable
    {
        private readonly string exePath;
        private readonly string[] args;
        private readonly Queue<recvCB> pendingReplies = new Queue<recvCB>();
        private readonly ManualResetEvent jobDone = new ManualResetEvent(false);
        private Process process;
        private bool killed;

        public event DataMessageDelegate OnDataMessage;
        public event StringMessageDelegate OnLogMessage;
        public event SendReceiveDataDelegate OnSendReceiveData;
        public event SlaveErrorDelegate OnSlaveError;
        public event SlaveJobDoneDelegate OnSlaveJobDone;
        public event SlaveLostDelegate OnSlaveLost;
        public event SlaveProgressDelegate OnSlaveProgress;
        public event StringMessageDelegate OnSlaveStdOut;
        public event StringMessageDelegate OnStringMessage;

        public MasterTask(string exePath, string[] args)
        {
            this.exePath = exePath;
            this.args = args;
        }

        public void StartJob()
        {
            jobDone.Reset();
            killed = false;
            var info = new ProcessStartInfo(exePath, string.Join(" ", Array.ConvertAll(args, Quote)))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                CreateNoWindow = true
            };
            try
            {
                process = Process.Start(info);
            }
            catch (Exception e)
            {
                process = null;
                new Thread(() =>
                {
                    OnSlaveError?.Invoke(ErrorCode.CODE_ERROR, e.Message);
                    jobDone.Set();
                }).Start();
                return;
            }
            Process running = process;
            var errors = new Thread(() =>
            {
                string line;
                while ((line = running.StandardError.ReadLine()) != null)
                    OnLogMessage?.Invoke(line);
            });
            errors.Start();
            new Thread(() => ReadSlave(running, errors)).Start();
        }

        /// <summary> Blocks until the end of the job has been reported. </summary>
        public void WaitJobDone()
        {
            jobDone.WaitOne();
        }

        public void KillSlave()
        {
            killed = true;
            try
            {
                if (process != null && !process.HasExited)
                    process.Kill();
            }
            catch (InvalidOperationException) { }
        }

        public void SendReceiveData(DataMessage message, recvCB cb)
        {
            lock (pendingReplies)
            {
                pendingReplies.Enqueue(cb);
                Write("@request", message);
            }
        }

        public void Dispose()
        {
            KillSlave();
            process?.Dispose();
        }

        private void ReadSlave(Process running, Thread errors)
        {
            string line;
            while ((line = running.StandardOutput.ReadLine()) != null)
                Dispatch(line);
            running.WaitForExit();
            errors.Join();
            int exitCode = running.ExitCode;
            if (killed)
                OnSlaveJobDone?.Invoke(ErrorCode.CODE_CANCELLED);
            else if (Enum.IsDefined(typeof(ErrorCode), exitCode))
                OnSlaveJobDone?.Invoke((ErrorCode)exitCode);
            else
                OnSlaveLost?.Invoke();
            jobDone.Set();
        }

        private void Dispatch(string line)
        {
            string[] f = line.Split(new[] { '\t' }, 3);
            switch (f[0])
            {
                case "@progress":
                    OnSlaveProgress?.Invoke(float.Parse(f[1], CultureInfo.InvariantCulture));
                    break;
                case "@log":
                    OnLogMessage?.Invoke(f.Length > 1 ? f[1] : "");
                    break;
                case "@string":
                    OnStringMessage?.Invoke(f.Length > 1 ? f[1] : "");
                    break;
                case "@data":
                    OnDataMessage?.Invoke(Parse(f));
                    break;
                case "@request":
                    DataMessage request = Parse(f);
                    DataMessage reply = OnSendReceiveData != null ? OnSendReceiveData(request) : request;
                    Write("@reply", reply);
                    break;
                case "@reply":
                    recvCB cb;
                    lock (pendingReplies)
                        cb = pendingReplies.Count > 0 ? pendingReplies.Dequeue() : null;
                    cb?.Invoke(Parse(f));
                    break;
                default:
                    OnSlaveStdOut?.Invoke(line);
                    break;
            }
        }

        private static DataMessage Parse(string[] f)
        {
            return new DataMessage
            {
                code = long.Parse(f[1], CultureInfo.InvariantCulture),
                data = f.Length > 2 ? Convert.FromBase64String(f[2]) : new byte[0]
            };
        }

        private void Write(string tag, DataMessage message)
        {
            string data = Convert.ToBase64String(message.data ?? new byte[0]);
            lock (this)
            {
                process.StandardInput.WriteLine(tag + "\t" + message.code.ToString(CultureInfo.InvariantCulture) + "\t" + data);
                process.StandardInput.Flush();
            }
        }

        private static string Quote(string arg)
        {
            return arg.IndexOfAny(new[] { ' ', '"', '\t' }) < 0 ? arg : "\"" + arg.Replace("\"", "\\\"") + "\"";
        }
    }
}
