/*
 * Contract for a named test that runs, reports a result and message, and can be reset or aborted.
 */
using System;

namespace ZENNENEX.LX.PMS.Core
{
    public interface ITest
    {
        Boolean Abort();
        Boolean Reset();

        String Name { get; }
        
        TestMode Mode { get; }
        TestStatus Status { get; }
        TestLevel Level { get; }

        TestResult Test(ref String errMsg);

    }
}
