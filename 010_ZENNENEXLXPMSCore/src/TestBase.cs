/*
 * Runs a test as a fixed sequence of Reset, PreTest, DoTest and PostTest on a thread-pool worker,
 * while the calling thread blocks until the worker signals, then reports the outcome through
 * events and a returned result. Subclasses override the step methods. Each step reports success by
 * returning the status of its own stage, and any other value stops the sequence with result NG.
 * Two wait handles are shared: one releases the caller when the worker finishes or Abort is
 * called, and the other keeps a new run from starting while an earlier worker is still running.
 */
namespace ZENNENEX.LX.PMS.Core
{
    using System;
    using System.Threading;

    public abstract class TestBase : ITest
    {
        /// <summary>
        /// Set only through the Status property, so that every real change raises StatusChanged.
        /// </summary>
        private TestStatus _status = TestStatus.None;
        /// <summary>
        /// Auto-reset, so one WaitOne consumes one signal; it is set by the worker at the end of
        /// the sequence, by Abort, and again in the finally block of Test.
        /// </summary>
        private AutoResetEvent _testWait = new AutoResetEvent(true);
        /// <summary>
        /// Manual-reset and created signaled, meaning no worker is running; the worker sets it
        /// again on every exit path.
        /// </summary>
        private ManualResetEvent _workerIdle = new ManualResetEvent(true);
        /// <summary>
        /// Written by both the worker thread and the calling thread; Result exposes it.
        /// </summary>
        private TestResult result;
        
        #region Test event
        public event EventHandler TestReset;
        /// <summary>
        /// Handlers receive null as the event arguments.
        /// </summary>
        private void OnTestReset()
        {
            if (this.TestReset != null)
            {
                this.TestReset(this, null);
            }
        }

        public event EventHandler<TestStatusEventArgs> StatusChanged;
        private void OnStatusChanged(TestStatus status)
        {
            if (this.StatusChanged != null)
            {
                this.StatusChanged(this, new TestStatusEventArgs(status));
            }
        }

        public event EventHandler<TestResultEventArgs> TestStarted;
        private void OnTestStarted(TestResult result)
        {
            if (this.TestStarted != null)
            {
                this.TestStarted(this, new TestResultEventArgs(result));
            }
        }
        public event EventHandler<TestResultEventArgs> TestStopped;
        private void OnTestStopped(TestResult result, string log)
        {
            if (this.TestStopped != null)
            {
                this.TestStopped(this, new TestResultEventArgs(result, log));
            }
        }
        #endregion

        #region Test property
        /// <summary>
        /// Test Name
        /// </summary>
        public string Name { get; protected set; }

        /// <summary>
        /// Test Mode: Manual Test? Auto Test?
        /// </summary>
        public TestMode Mode { get; protected set; }

        /// <summary>
        /// OnStatusChanged Event!!!
        /// </summary>
        public TestStatus Status
        {
            get
            {
                return _status;
            }
            private set
            {
                // The comparison is made before assigning, so the event fires only on a real
                // change; setting None at the start of a run when the status is already None
                // raises nothing.
                bool isStatusChanged = this._status != value;
                this._status = value;

                if (isStatusChanged)
                {
                    this.OnStatusChanged(this._status);
                }
            }
        }

        /// <summary>
        /// Test Level
        /// </summary>
        public TestLevel Level { get; protected set; }

        /// <summary>
        /// Test Enable flag
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// Test Result
        /// </summary>
        public TestResult Result
        {
            get { return this.result; }
        }
        #endregion

        /// <summary>
        /// TestBase ctor
        /// </summary>
        public TestBase()
        {
            // Tests are automatic and enabled unless a subclass or caller changes them.
            this.Mode = TestMode.Auto;
            this.Enable = true;
        }

        #region Test method

        /// <summary>
        /// Run test with “Reset() ---> PreTest() ---> DoTest() ---> PostTest() ”
        /// </summary>
        /// <param name="errMsg">Error Msg</param>
        /// <returns>Test result</returns>
        public TestResult Test(ref string errMsg)
        {
            string err;
            // Cleared first so that TestStarted always reports None for a run.
            this.result = TestResult.None;

            // When the test is disabled, no worker is queued, no step runs and TestStarted is not
            // raised; only TestStopped fires, with Skipped and a fixed log text.
            if (!this.Enable)//Skip Test
            {
                this.result = TestResult.Skipped;
                this.OnTestStopped(this.result, "This Test is disabled!");
                this.Status = TestStatus.None;
                return this.result;
            }

            this.OnTestStarted(this.result);

            // The worker delegate captures err, so steps append to it by ref, and failure lines
            // are added after them; the caller ends up with the text of every step that ran.
            err = string.Empty;
            try
            {
                #region Test...
                // The event starts signaled and is left signaled after each run, so it must be
                // reset before queuing the worker or WaitOne would return at once.
                // A worker left running by an earlier Abort must finish before a new run starts.
                this._workerIdle.WaitOne();
                this._workerIdle.Reset();
                this._testWait.Reset();
                // An exception on the worker is captured here and rethrown on the calling thread,
                // so the outer catch can handle it like a local one.
                Exception workerError = null;
                ThreadPool.QueueUserWorkItem(delegate
                {
                    try
                    {
                    this.Status = TestStatus.None;
                    if (!Reset())
                    {
                        err += "Reset Test Failed!\n";
                        this.result = TestResult.NG;
                        this.Status = TestStatus.Error;
                        // Each failing branch must signal before it returns, or the caller would
                        // block at WaitOne forever.
                        this._testWait.Set();
                        return;
                    }

                    this.Status = TestStatus.PreTest;
                    // For example, if PreTest returns Testing, "PreTest Failed!" is appended, the
                    // result becomes NG, and DoTest and PostTest are never called.
                    if (this.PreTest(ref err) != TestStatus.PreTest)
                    {
                        err += "PreTest Failed!\n";
                        this.result = TestResult.NG;
                        this.Status = TestStatus.Error;
                        this._testWait.Set();
                        return;
                    }

                    this.Status = TestStatus.Testing;
                    if (this.DoTest(ref err) != TestStatus.Testing)
                    {
                        err += "DoTest Failed!\n";
                        this.result = TestResult.NG;
                        this.Status = TestStatus.Error;
                        this._testWait.Set();
                        return;
                    }
                    this.Status = TestStatus.PostTest;
                    if (this.PostTest(ref err) != TestStatus.PostTest)
                    {
                        err += "PostTest Failed!\n";
                        this.result = TestResult.NG;
                        this.Status = TestStatus.Error;
                        this._testWait.Set();
                        return;
                    }
                    this.Status = TestStatus.Done;
                    this.result = TestResult.OK;
                    this._testWait.Set();
                    }
                    catch (Exception ex)
                    {
                        workerError = ex;
                        this._testWait.Set();
                    }
                    finally
                    {
                        // Placed in finally so the idle signal is restored after early returns and
                        // exceptions alike.
                        this._workerIdle.Set();
                    }
                });
                // This also returns when Abort sets the event; the worker may then still be
                // running, Test reports whatever result holds at that moment, and the next run
                // waits for that worker first.
                this._testWait.WaitOne();
                if (workerError != null)
                {
                    // Rethrown so the catch below appends its message, sets Exception status and
                    // NG, and raises TestStopped.
                    throw workerError;
                }
                #endregion
                this.OnTestStopped(this.result, err);
            }
            catch (Exception e)
            {
                err += e.Message;
                this.Status = TestStatus.Exception;
                this.result = TestResult.NG;
                this.OnTestStopped(this.result, err);
            }
            finally
            {
                errMsg = err;
                // Leaves the event signaled, which is the state the reset before queuing expects.
                this._testWait.Set();
            }
            return this.result;
        }

        /// <summary>
        /// Do Test
        /// </summary>
        /// <param name="errMsg">Error Msg</param>
        protected virtual TestStatus DoTest(ref string errMsg)
        {
            // The default passes by returning its own stage; an override must return Testing for
            // PostTest to run.
            return TestStatus.Testing;
        }

        /// <summary>
        /// Do Test, executed by Test method and after DoTest
        /// </summary>
        /// <param name="errMsg">Error Msg</param>
        protected virtual TestStatus PostTest(ref string errMsg)
        {
            return TestStatus.PostTest;
        }

        /// <summary>
        /// Do Test, executed by Test method and before DoTest
        /// </summary>
        /// <param name="errMsg">Error Msg</param>
        protected virtual TestStatus PreTest(ref string errMsg)
        {
            return TestStatus.PreTest;
        }

        /// <summary>
        /// Reset DUT's status
        /// </summary>
        public virtual bool Reset()
        {
            // Raises TestReset and reports success; an override returning false ends the run with
            // "Reset Test Failed!".
            this.OnTestReset();
            return true;
        }

        /// <summary>
        /// Abort Test
        /// </summary>
        public virtual bool Abort()
        {
            // PostTest runs here on the caller's thread, possibly while the worker is still in a
            // step; its return value and message are discarded.
            string errMsg = string.Empty;
            this.PostTest(ref errMsg);
            // A worker that is still running can later overwrite Interrupt with its own status.
            this.Status = TestStatus.Interrupt;
            return this._testWait.Set();
        }
        #endregion
    }
}
