/*
 * Runs a background loop for each device that sends queued commands and, when the queue is empty,
 * polls device status and reports changes to the owner. Enqueue adds a command and wakes the loop
 * by cancelling the current delay token and setting the auto-reset event. _Polling hands queued
 * commands to the subclass's _SendCommand; when idle, it calls _RefreshState through
 * _TryUpdateState and then waits one poll interval. Subclasses fill the four status slots through
 * the setters during _RefreshState, and a change in their combined hash sends a copy to the owner.
 * The loop begins with _StartPolling and ends when Dispose cancels the outside token source.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Pipelines;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using WelsaLio.Controllers.ILiveDevice;
using WelsaLio.Core.Abstractions;
using WelsaLio.Extensions;
using WelsaLio.Utils;
using Microsoft.VisualStudio.Threading;

namespace WelsaLio.Device.Device
{
    /// <summary>
    /// 表示一个设备, 实现向设备写入数据及上报状态的方法
    /// </summary>
    internal abstract class ADeviceBase : IDisposable
    {
        /// <summary>
        /// The owner that supplies the poll interval and receives status notifications and error
        /// text.
        /// </summary>
        protected readonly IDeviceOwner _Device;

        protected ADeviceBase(IDeviceOwner device)
        {
            _Device = device;
        }

        /// <summary>
        /// 用于存放待发送的消息
        /// </summary>
        private readonly ConcurrentQueue<DeviceCommand> _MMsgQueue = new ConcurrentQueue<DeviceCommand>();

        /// <summary>
        /// 用于通知有新消息等待发送, 显著减少 CPU 占用
        /// </summary>
        private readonly AsyncAutoResetEvent _NewMsgWaiter = new AsyncAutoResetEvent();

        /// <summary>
        /// The slot order is fixed: 0 lamp, 1 douser, 2 macro, 3 macro list; the setters
        /// below index by these positions.
        /// </summary>
        private readonly AlriRia.CProjector.S_Status[] _CommandBox =
        {
            new AlriRia.CProjector.S_Status() {Param = ADevice.STATUS_LAMP } ,
            new AlriRia.CProjector.S_Status() {Param = ADevice.STATUS_DOUSER} ,
            new AlriRia.CProjector.S_Status() {Param = ADevice.STATUS_MACRO} ,
            new AlriRia.CProjector.S_Status() {Param = ADevice.STATUS_MACRO_LIST}
        };

        /// <summary>
        /// The setters only write a slot in place. Nothing is reported until the next
        /// _TryUpdateState compares hashes.
        /// </summary>
        protected void _SetLamp(bool v)
        {
            _CommandBox[0].Value = v ? ADevice.CMD_ENABLE : ADevice.CMD_DISABLE;
        }

        protected void _SetDouser(bool v)
        {
            _CommandBox[1].Value = v ? ADevice.CMD_ENABLE : ADevice.CMD_DISABLE;
        }

        protected void _SetMacro(string v)
        {
            _CommandBox[2].Value = v ?? string.Empty;
        }

        protected void _SetMacroList(string v)
        {
            _CommandBox[3].Value = v ?? string.Empty;
        }

        protected abstract Task _RefreshState();

        /// <summary>
        /// Combined hash of the slot values last sent to the owner. It starts at 0.
        /// </summary>
        private int _MHash;

        private async Task _TryUpdateState()
        {
            await _RefreshState().ConfigureAwait(false);

            var hash = HashCode.Combine(
                _CommandBox[0].Value.GetHashCode(),
                _CommandBox[1].Value.GetHashCode(),
                _CommandBox[2].Value.GetHashCode(),
                _CommandBox[3].Value.GetHashCode());
            if (hash != _MHash)
            {
                _MHash = hash;
                // The owner gets its own array, so the _CommandBox array itself is never handed
                // out.
                var arr = new AlriRia.CProjector.S_Status[_CommandBox.Length];
                Array.Copy(_CommandBox, arr, _CommandBox.Length);
                _Device.Notify(arr);
            }
        }

        private CancellationTokenSource _MUpdateStateTokenSource = new CancellationTokenSource();
        private readonly CancellationTokenSource _MOutsideIntegratedCts = new CancellationTokenSource();

        private EventHandler _MPollingEndNotifier;

        /// <summary>
        /// Adds the handler without a lock. If another thread changed the field between the read
        /// and CompareExchange, the returned value differs from o, and the combine is retried
        /// against the newer delegate.
        /// </summary>
        public void AddPollingEndNotifier(EventHandler e)
        {
            var current = _MPollingEndNotifier;

            EventHandler o;
            do
            {
                o = current;
                var n = (EventHandler)Delegate.Combine(o, e);
                current = Interlocked.CompareExchange(ref _MPollingEndNotifier, n, o);
            } while (current != o);
        }

        public void RemovePollingEndNotifier(EventHandler e)
        {
            var current = _MPollingEndNotifier;

            EventHandler o;
            do
            {
                o = current;
                var n = (EventHandler)Delegate.Remove(o, e);
                current = Interlocked.CompareExchange(ref _MPollingEndNotifier, n, o);
            } while (current != o);
        }

        /// <summary>
        /// The delegate is read into a local once, so a concurrent removal cannot turn it null
        /// between the check and the call.
        /// </summary>
        private void _NotifyPollingEnd()
        {
            var current = _MPollingEndNotifier;

            if (current is null)
            {
                return;
            }

            current(this, EventArgs.Empty);
        }

        /// <summary>
        /// Waits the poll interval unless Enqueue has already cancelled the token. In both
        /// cancelled paths a fresh source is installed, so the next wait can be interrupted again.
        /// The cancellation is absorbed here, so the loop goes straight back to the queue.
        /// </summary>
        private async Task _PollingEnd(TimeSpan delay)
        {
            try
            {
                if (_MUpdateStateTokenSource.IsCancellationRequested)
                {
                    _ResetStateToken();
                }
                else
                {
                    await Task.Delay(delay, _MUpdateStateTokenSource.Token).ConfigureAwait(false);
                }
            }
            catch (OperationCanceledException)
            {
                _ResetStateToken();
            }
        }

        /// <summary>
        /// 发送排队的消息, 空闲时定期更新设备状态
        /// </summary>
        /// <returns></returns>
        private async Task _Polling()
        {
            // A poll interval of zero or less turns off periodic state updates, and the loop then
            // sleeps until a message is queued.
            var _StateLoopDelayer = TimeSpan.FromMilliseconds((double)_Device.GetPollInterval());

            try
            {
                var token = _GetOutsideIntegratedCts().Token;

                // Queued messages always come before state updates. After each send the queue is
                // checked again, so a burst of commands is drained before the next poll.
                while (!token.IsCancellationRequested)
                {
                    if (_MMsgQueue.TryDequeue(out var msg))
                    {
                        await _SendCommand(msg).ConfigureAwait(false);
                    }
                    else if (_StateLoopDelayer > TimeSpan.Zero)
                    {
                        await _TryUpdateState().ConfigureAwait(false);
                        await _PollingEnd(_StateLoopDelayer).ConfigureAwait(false);
                    }
                    else
                    {
                        // With polling off, this waits on the auto-reset event. A Set from Enqueue
                        // that arrives while nothing is waiting stays signalled, so the next wait
                        // returns at once and no message is stranded.
                        await _NewMsgWaiter.WaitAsync(token).ConfigureAwait(false);
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch(Exception ex)
            {
                // Any other exception ends the loop for good after reporting to the owner. This is
                // the only place that raises the polling-end notifiers; nothing in this class
                // restarts the loop.
                _Device.Error("发送报错:" + ex.ToString());
                _NotifyPollingEnd();
            }
        }

        protected abstract Task _SendCommand(DeviceCommand v);

        protected CancellationTokenSource _GetOutsideIntegratedCts()
        {
            return _MOutsideIntegratedCts;
        }

        /// <summary>
        /// 安排主动读写设备的任务
        /// </summary>
        protected void _StartPolling()
        {
            // _Polling is async, so the outer task StartNew returns completes at its first await.
            // Errors are handled inside _Polling rather than through the returned task.
            Task.Factory.StartNew(_Polling, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        /// <summary>
        /// Swaps in the new source before disposing the old one. An Enqueue that already read the
        /// old source may hit ObjectDisposedException, which it catches.
        /// </summary>
        private void _ResetStateToken()
        {
            var nCts = new CancellationTokenSource();
            var oCts = Interlocked.Exchange(ref _MUpdateStateTokenSource, nCts);
            oCts.DisposeAndForget();
        }

        #region 转发调用

        public void Enqueue(in DeviceCommand msg)
        {
            // The message is queued before the wake-ups, so the loop finds it when it resumes.
            _MMsgQueue.Enqueue(msg);
            {
                var cts = Volatile.Read(ref _MUpdateStateTokenSource);
                try
                {
                    // Cancelling interrupts the Task.Delay in _PollingEnd, so a new command does
                    // not wait out the rest of the poll interval.
                    cts.Cancel();
                }
                catch (ObjectDisposedException)
                {
                    // The source was already replaced or the object disposed; the loop will still
                    // find the queued message.
                }

            }
            _NewMsgWaiter.Set();
        }

        #endregion
        #region 保障安全的销毁方式

        private bool _MDisposed;
        /// <summary>
        /// 处理各种释放资源的细节
        /// </summary>
        /// <param name="v">是否清理托管资源</param>
        protected virtual void _Dispose(bool v)
        {
            // Repeated calls do nothing after the first. When v is false, only the flag is set.
            if (!_MDisposed)
            {
                if (v)
                {
                    // managed 核心释放方式
                    _GetOutsideIntegratedCts().Cancel();
                    // The cancel comes first, so the loop leaves its wait before the source is
                    // released.
                    _GetOutsideIntegratedCts().DisposeAndForget();

                    // managed 其他释放方式
                    _MUpdateStateTokenSource.Dispose();
                }

                // Dispose done
                _MDisposed = true;
            }
        }

        public void Dispose()
        {
            _Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
