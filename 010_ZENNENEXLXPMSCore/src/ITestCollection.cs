/*
 * A test that also exposes the child tests it is made of.
 */
using System.Collections.Generic;

namespace ZENNENEX.LX.PMS.Core
{
    public interface ITestCollection : ITest
    {
        List<ITest> SubTests { get; }
    }
}
