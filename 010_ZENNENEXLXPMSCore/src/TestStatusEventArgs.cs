/*
 * Carries a test status as event data, fixed once the constructor sets it.
 */
using System;

namespace ZENNENEX.LX.PMS.Core
{
    public class TestStatusEventArgs : EventArgs
    {
        public TestStatus Status { get; private set; }

        public TestStatusEventArgs(TestStatus status)
        {
            Status = status;
        }
    }
}
