/*
 * Runs a list of child tests in order as one composite test, and exposes that list through
 * IList<ITest>. DoTest calls each child's Test and gathers their messages into errMsg. It pauses
 * TestInternal milliseconds after each child and returns the highest child status other than Done.
 * Reset and Abort pass down to the children before calling the base class. The list ignores
 * out-of-range indices instead of throwing, and Add and Insert skip an item that is already
 * present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Collections;

namespace ZENNENEX.LX.PMS.Core
{
    public abstract class TestBaseList: TestBase, IList<ITest>, ICollection<ITest>
    {
        #region Constructors and Destructors
        public TestBaseList()
        {
            // Pause in milliseconds after each child. The pause also follows the last child, so by
            // default three children add three seconds.
            TestInternal = 1000;
        }
        #endregion

        #region Public Methods and Operators
        #region IList<ITest>
        /// <summary>
        /// An out-of-range index returns null on get and does nothing on set, where List&lt;T&gt;
        /// would throw. The setter does not check for duplicates.
        /// </summary>
        public ITest this[int index]
        {
            get
            {
                if (index < 0 || index >= _subTests.Count)
                    return null;
                return _subTests[index];
            }
            set
            {
                if (index < 0 || index >= _subTests.Count)
                    return;
                _subTests[index] = value;
            }
        }
        public int Count
        {
            get
            {
                return _subTests.Count;
            }
        }
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Contains relies on the item's Equals, so a repeated item is dropped without notice.
        /// </summary>
        public void Add(ITest item)
        {
            if (!_subTests.Contains(item))
            {
                _subTests.Add(item);
            }
        }
        public void Clear()
        {
            _subTests.Clear();
        }
        public bool Contains(ITest item)
        {
            return _subTests.Contains(item);
        }
        public void CopyTo(ITest[] array, int arrayIndex)
        {
            _subTests.CopyTo(array, arrayIndex);
        }
        public IEnumerator<ITest> GetEnumerator()
        {
            return _subTests.GetEnumerator();
        }
        public int IndexOf(ITest item)
        {
            return _subTests.IndexOf(item);
        }
        public void Insert(int index, ITest item)
        {
            // An index equal to Count appends, and any index outside 0..Count is ignored.
            if (index < 0 || index > _subTests.Count)
                return;
            if (!_subTests.Contains(item))
            {
                _subTests.Insert(index, item);
            }
        }
        public bool Remove(ITest item)
        {
            if (Contains(item))
            {
                return _subTests.Remove(item);
            }
            return false;
        }
        public void RemoveAt(int index)
        {
            if (index < 0 || index >= _subTests.Count)
                return;
            _subTests.RemoveAt(index);
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _subTests.GetEnumerator();
        }
        #endregion
   
        #region ITest Members
        public int TestInternal { get; set; }
        #endregion

        #region ITestCollection implementation
        /// <summary>
        /// Every child is reset whatever it returns, and only the base result is reported.
        /// </summary>
        public override bool Reset()
        {
            foreach (ITest sub in _subTests)
            {
                sub.Reset();
            }
            return base.Reset();
        }
        /// <summary>
        /// Only children in PreTest, Testing or PostTest are aborted. Idle or finished ones are
        /// left alone.
        /// </summary>
        public override bool Abort()
        {
            foreach (ITest sub in _subTests)
            {
                if (sub.Status == TestStatus.PreTest || sub.Status == TestStatus.Testing || sub.Status == TestStatus.PostTest)
                {
                    sub.Abort();
                }
            }
            return base.Abort();
        }
        #endregion
        #endregion

        #region Methods

        #region ITest Members
        protected override TestStatus DoTest(ref string errMsg)
        {
            // Starting at Testing means children in None or PreTest never change the result.
            // Because Done is excluded, all-Done children yield Testing. For example, Done,
            // Exception and Error give Error.
            TestStatus calStatus = TestStatus.Testing;

            foreach (ITest sub in _subTests)
            {
                string subMsg = string.Empty;
                TestResult subResult = sub.Test(ref subMsg);
                // A child's own message comes first, then an NG line naming it. An NG does not
                // stop the loop.
                errMsg += subMsg;
                if(subResult == TestResult.NG)
                {
                    errMsg += string.Format("\n{0} Test NG,\n", sub.Name);
                }

                if (sub.Status != TestStatus.Done && sub.Status > calStatus)
                {
                    calStatus = sub.Status;
                }
                
                // A zero or negative value skips the pause.
                if (TestInternal > 0)
                {
                    Thread.Sleep(TestInternal);
                }
            }
            return calStatus;
        }
        #endregion
        #endregion

        #region Fields
        private List<ITest> _subTests = new List<ITest>();
        #endregion
    }
}
