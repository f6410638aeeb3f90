/*
 * Enumerations for a test's importance, outcome, lifecycle state and manual or automatic running.
 */
using System;

namespace ZENNENEX.LX.PMS.Core
{
    public enum TestLevel
    {
        NotCare = 0,
        VeryLow = 1,
        Low = 2,
        Normal = 3,
        High = 4,
        VeryHigh = 5
    }

    public enum TestResult
    {
        None,
        NG,
        OK,
        Skipped,
    }

    /// <summary>
    /// Declaration order matters because TestBaseList keeps the highest-valued child status, so
    /// Error outranks Interrupt, which outranks Exception.
    /// </summary>
    public enum TestStatus
    {
        None,
        PreTest,
        Testing,
        PostTest,
        Done,
        Exception,
        Interrupt,
        Error,
    }

    public enum TestMode
    {
        Manual,
        Auto,
    }
}
