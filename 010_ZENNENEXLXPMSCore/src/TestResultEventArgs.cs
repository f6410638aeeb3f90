/*
 * Carries a test's result, and optionally a log text, as event data. Both values are fixed by the
 * constructors.
 */
using System;

namespace ZENNENEX.LX.PMS.Core
{
    public class TestResultEventArgs : EventArgs
    {
        public TestResult Result { get; private set; }
        public string Log { get; private set; }

        /// <summary>
        /// With this constructor Log stays null.
        /// </summary>
        public TestResultEventArgs(TestResult result)
        {
            Result = result;
        }

        public TestResultEventArgs(TestResult result, string log)
        {
            Result = result;
            Log = log;
        }
    }
}
