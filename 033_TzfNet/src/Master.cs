/*
 * Runs one conversion in a separate ConvertToTZFApp.exe process through a CastorNet.MasterTask and
 * relays its events upward. Each slave event is re-raised on a new thread, and option requests
 * from the process are answered by deserialising the struct, asking subscribers and sending it
 * back. ManageEnding decides every ending: a first failure outside safe mode restarts the job once
 * with -safemode, at once in asynchronous mode or from WaitJobDone otherwise, while success,
 * cancellation or a failure in safe mode raise OnJobDoneEvent with the mapped Result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;

using CastorNet;

namespace Tzf.Net
{
    class Master
    {
        /// <summary>
        /// Appended to the original arguments when a failed job is restarted.
        /// </summary>
        static readonly string TokenSafeMode = "-safemode";


        internal delegate void OnStringDelegate(string message);

        internal delegate void ProgressDelegate(float percentage);

        internal delegate FlsOptions OnFlsOptionRequestDelegate(FlsOptions options);

        internal delegate ZFFilter OnZfsOptionRequestDelegate(ZFFilter options);

        internal delegate void OnConversionDoneDelegate(int status);

        internal delegate void OnJobDoneDelegate(Result result);

        /// <summary>
        /// Answer from OnSlaveEvent when the slave process is lost: StopAndSignalSuccess ends as a
        /// success, anything else counts as a failure and may trigger the safe-mode restart.
        /// </summary>
        internal enum SlaveLostAction
        {
            RestartInSafeMode = 0,
            StopAndSignalSuccess
        };
        internal delegate SlaveLostAction OnSlaveLostDelegate();

        internal event OnStringDelegate OnLogEvent;

        internal event OnStringDelegate OnStringEvent;
        internal event ProgressDelegate OnProgressEvent;
        internal event OnFlsOptionRequestDelegate OnFlsOptionEvent;
        internal event OnZfsOptionRequestDelegate OnZfsOptionEvent;

        internal event OnJobDoneDelegate OnJobDoneEvent;

        internal event OnSlaveLostDelegate OnSlaveEvent;

        CastorNet.MasterTask mTask;

        /// <summary>
        /// Own copy of the command's arguments; RelaunchJob appends -safemode to it.
        /// </summary>
        List<string> mArgs;

        /// <summary>
        /// mIsCancelled stops ManageEnding from retrying; mIsSafeMode marks the single restart,
        /// after which failures are reported; mEndManaged is set by ManageEnding and polled by
        /// WaitJobDone.
        /// </summary>
        bool mIsCancelled;

        bool mIsSafeMode = false;
        bool mEndManaged = false;

        /// <summary>
        /// When true, a failure is restarted inside ManageEnding rather than from WaitJobDone.
        /// </summary>
        public bool mIsAsync = false;

        ~Master()
        {
        }

        /// <summary>
        /// Returns the subscriber's FLS options, or the request unchanged when nobody is
        /// subscribed.
        /// </summary>
        private FlsOptions GetFlsOptions(FlsOptions options)
        {
            if(OnFlsOptionEvent != null)
            {
                return OnFlsOptionEvent(options);
            }


            return options;
        }

        private ZFFilter GetZfsOptions(ZFFilter options)
        {
            if (OnZfsOptionEvent != null)
            {
                return OnZfsOptionEvent(options);
            }


            return options;
        }

        /// <summary>
        /// Only meaningful once mEndManaged is set, which is when WaitJobDone reads it.
        /// </summary>
        bool mShouldRetry = true;
        public Master(ConversionCommand command)
        {
            mArgs = new List<string>(command.Params());

            mTask = GetMaster(command.Params());
            Log("Master(" + command.Inpath + ", " + command.Outpath);
        }

        /// <summary>
        /// Marks the job cancelled and kills the slave process. With aKillTask the task is also
        /// disposed, unsubscribed and dropped.
        /// </summary>
        public void Cancel(bool aKillTask = false)
        {
            Log("[Cancel] Cancel conversion");
            mIsCancelled = true;
            mTask.KillSlave();

            if(aKillTask)
            {
                mTask.Dispose();

                mTask.OnDataMessage -= mTask_OnDataMessage;
                mTask.OnLogMessage -= mTask_OnLogMessage;
                mTask.OnSendReceiveData -= mTask_OnSendReceiveData;
                mTask.OnSlaveError -= mTask_OnSlaveError;
                mTask.OnSlaveJobDone -= mTask_OnSlaveJobDone;
                mTask.OnSlaveLost -= mTask_OnSlaveLost;
                mTask.OnSlaveProgress -= mTask_OnSlaveProgress;
                mTask.OnSlaveStdOut -= mTask_OnSlaveStdOut;
                mTask.OnStringMessage -= mTask_OnStringMessage;

                mTask = null;
            }
            
            
        }


        private MasterTask GetMaster(string[] args)
        {
            // The converter executable is expected beside the current process's main module.
            MasterTask task = new MasterTask(Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName)+"\\ConvertToTZFApp.exe", args);

            task.OnDataMessage += mTask_OnDataMessage;
            task.OnLogMessage += mTask_OnLogMessage;
            task.OnSendReceiveData += mTask_OnSendReceiveData;
            task.OnSlaveError += mTask_OnSlaveError;
            task.OnSlaveJobDone += mTask_OnSlaveJobDone;
            task.OnSlaveLost += mTask_OnSlaveLost;
            task.OnSlaveProgress += mTask_OnSlaveProgress;
            task.OnSlaveStdOut += mTask_OnSlaveStdOut;
            task.OnStringMessage += mTask_OnStringMessage;

            return task;
        }


        /// <summary>
        /// Raising on a new thread keeps the caller from waiting on subscribers; separate calls may
        /// reach subscribers in any order. Progress, JobDone and the string handlers work the same
        /// way.
        /// </summary>
        private void Log(string s)
        {
            var t = new Thread(() =>
            {
                OnLogEvent?.Invoke(s);
            });

            t.Start();
        }

        private void Progress(float percentage)
        {
            var t = new Thread(() =>
            {
                OnProgressEvent?.Invoke(percentage);
            });

            t.Start();
        }

        private void JobDone(Result result)
        {
            var t = new Thread(() =>
            {
                OnJobDoneEvent?.Invoke(result);
            });

            t.Start();
        }

        private void mTask_OnStringMessage(string str)
        {
            var t = new Thread(() =>
            {
                OnStringEvent?.Invoke(str);
            });

            t.Start();
        }

        private void mTask_OnSlaveStdOut(string str)
        {
            var t = new Thread(() =>
            {
                OnStringEvent?.Invoke(str);
            });

            t.Start();

        }

        private void mTask_OnSlaveProgress(float progress)
        {
            Progress(progress);
        }

        /// <summary>
        /// Lets a subscriber decide the outcome only before safe mode. StopAndSignalSuccess ends
        /// with ErrorCode.OK and Result.Ok; any other answer, no subscriber, or a loss in safe mode
        /// passes TZF_SUCCESS_BUT_PTX_ERROR, which restarts in safe mode the first time and
        /// otherwise ends as UnkownError.
        /// </summary>
        private void mTask_OnSlaveLost()
        {


            Log("[SlaveLostEvent]");

            if (!mIsSafeMode && OnSlaveEvent != null)
            {
                var action = OnSlaveEvent();
                if (action == SlaveLostAction.StopAndSignalSuccess)
                {
                    ManageEnding(CastorNet.ErrorCode.OK);
                }
                else
                {
                    ManageEnding(ErrorCode.TZF_SUCCESS_BUT_PTX_ERROR);
                }
            }
            else
            {
                ManageEnding(ErrorCode.TZF_SUCCESS_BUT_PTX_ERROR);
            }
        }

        /// <summary>
        /// Kills the current slave, builds a new task from the saved arguments plus -safemode,
        /// starts it and blocks until it finishes. Setting mIsSafeMode first makes any failure of
        /// the new run end the job instead of restarting again.
        /// </summary>
        private void RelaunchJob()
        {


            Log("[Restarting TZF in safe mode]");
            mIsSafeMode = true;
            mTask.KillSlave();
            mArgs.Add(TokenSafeMode);
            mTask = GetMaster(mArgs.ToArray());
            mTask.StartJob();

            Log("[Safe mode started]");
           mTask.WaitJobDone();
        }

        /// <summary>
        /// A failure is any code other than OK or CODE_CANCELLED while not cancelled and not in
        /// safe mode; then no job-done event is raised here, since the restarted run raises it
        /// later. Every other case maps the code to a Result and reports it.
        /// </summary>
        private void ManageEnding(CastorNet.ErrorCode aExitCode)
        {
            if (!mIsCancelled && aExitCode != ErrorCode.CODE_CANCELLED && aExitCode != ErrorCode.OK && !mIsSafeMode)
            {
                mShouldRetry = true;
                if (mIsAsync)
                {
                    RelaunchJob();
                }
            }
            else
            {
                mShouldRetry = false;

                Result result =  GetResultFromError(aExitCode);


                JobDone(result);
            }


            mEndManaged = true;
        }

        private void mTask_OnSlaveJobDone(CastorNet.ErrorCode aExitCode)
        {
            Log("[SlaveJobDoneEvent] " + aExitCode.ToString());

            ManageEnding(aExitCode);
        }

        private void mTask_OnSlaveError(CastorNet.ErrorCode aExitCode, string message)
        {
            Log("[SlaveErrorEvent] " + aExitCode.ToString() + message);
            ManageEnding(aExitCode);
        }

        /// <summary>
        /// FLS and ZFS option requests carry a raw struct: it is deserialised, passed to
        /// subscribers and sent back serialised under the same code. Every other code is returned
        /// unchanged.
        /// </summary>
        private CastorNet.DataMessage mTask_OnSendReceiveData(CastorNet.DataMessage message)
        {
            Log("[SendReceiveDataMessageEvent] " + ((DataCode)(int)message.code).ToString());

            switch ((DataCode)(int)message.code)
            {
                case DataCode.DataRequest_FlsOptions:
                    {
                        FlsOptions options = StructTools.RawDeserialize<FlsOptions>(message.data);
                        options = GetFlsOptions(options);
                        CastorNet.DataMessage replyMessage = new CastorNet.DataMessage();
                        replyMessage.data = StructTools.RawSerialize(options);
                        replyMessage.code = message.code;
                        return replyMessage;
                    }
                case DataCode.DataRequest_ZfsOptions:
                    {
                        ZFFilter options = StructTools.RawDeserialize<ZFFilter>(message.data);
                        options = GetZfsOptions(options);
                        CastorNet.DataMessage replyMessage = new CastorNet.DataMessage();
                        replyMessage.data = StructTools.RawSerialize(options);
                        replyMessage.code = message.code;
                        return replyMessage;
                    }
                case DataCode.StationTransform:
                    {
                        return message;
                    }
                case DataCode.ColorCode:
                    {
                        return message;
                    }
                default:
                    {
                        return message;
                    }
            }
        }

        private void mTask_OnLogMessage(string str)
        {
            Log(str);
        }

        private void mTask_OnDataMessage(DataMessage message)
        {
        }

        public void SendReceiveData(DataMessage message, recvCB cb)
        {
            mTask.SendReceiveData(message, cb);
        }

        internal void StartJob()
        {
            mTask.StartJob();
        }

        /// <summary>
        /// Polls every 10 ms until ManageEnding has run from the slave events, so mShouldRetry is
        /// settled before it is read; a pending retry then runs the safe-mode job synchronously.
        /// </summary>
        internal void WaitJobDone()
        {
            mTask.WaitJobDone();

            while(!mEndManaged)
            {
                Thread.Sleep(10);
            }

            if (mShouldRetry)
            {
                RelaunchJob();
            }
        }


        /// <summary>
        /// Only ErrorCode.OK maps to Result.Ok; every other code, cancellation included, becomes
        /// UnkownError.
        /// </summary>
        private Result GetResultFromError(CastorNet.ErrorCode aCode)
        {
            switch(aCode)
            {
                case ErrorCode.CODE_CANCELLED:
                    {
                        return Result.UnkownError;
                    }

                case ErrorCode.CODE_ERROR:
                    {
                        return Result.UnkownError;
                    }

                case ErrorCode.MODULE_ALREADY_RUNNING:
                    {
                        return Result.UnkownError;
                    }

                case ErrorCode.OK:
                    {
                        return Result.Ok;
                    }

                case ErrorCode.TZF_SUCCESS_BUT_PTX_ERROR:
                    {
                        return Result.UnkownError;
                    }

                default:
                    {
                        return Result.UnkownError;
                    }


            }
        }

    }
}
