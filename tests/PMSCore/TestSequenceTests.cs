/*
 * Drives the test base class through a small Step subclass that records each stage it enters in a
 * shared log, so the tests can check which stages ran and in what order. Step can be told which
 * status DoTest returns, made to throw, or made to block on an event, and Group runs several steps
 * as one test. The tests check the result, Status and error text after a plain run, after a
 * failing or throwing stage, in a list holding a disabled and a repeated member, and after Abort
 * is called from another thread.
 */
using System.Collections.Generic;
using Xunit;
using ZENNENEX.LX.PMS.Core;

namespace Zennenex.Tests.PMSCore
{
    public class TestSequenceTests
    {
        private class Step : TestBase
        {
            public readonly List<string> Log;
            /// <summary>
            /// Status that DoTest returns; the tests treat Testing as a passing stage and Error as
            /// a failing one.
            /// </summary>
            public TestStatus DoTestAnswer = TestStatus.Testing;
            /// <summary>
            /// When set, DoTest blocks on this event after logging, which lets the abort test catch
            /// the step in the middle of a stage.
            /// </summary>
            public System.Threading.ManualResetEvent Hold;
            /// <summary>
            /// When set, DoTest throws it after logging and after any wait on Hold.
            /// </summary>
            public System.Exception Fault;

            public Step(string name, List<string> log) { Name = name; Log = log; }

            /// <summary>
            /// Each override logs first and then defers to the base stage, so the log shows the
            /// order in which the base class calls the stages.
            /// </summary>
            public override bool Reset() { Log.Add(Name + ":Reset"); return base.Reset(); }
            protected override TestStatus PreTest(ref string err) { Log.Add(Name + ":Pre"); return base.PreTest(ref err); }
            protected override TestStatus DoTest(ref string err)
            {
                Log.Add(Name + ":Do");
                Hold?.WaitOne();
                if (Fault != null) throw Fault;
                return DoTestAnswer;
            }
            protected override TestStatus PostTest(ref string err) { Log.Add(Name + ":Post"); return base.PostTest(ref err); }
        }

        private class Group : TestBaseList
        {
            public Group() { Name = "group"; TestInternal = 0; }
        }

        [Fact]
        public void Test_runs_the_stages_in_order_and_ends_done()
        {
            var log = new List<string>();
            var step = new Step("a", log);
            string err = null;

            Assert.Equal(TestResult.OK, step.Test(ref err));
            // A full run calls Reset before the three stages.
            Assert.Equal(new[] { "a:Reset", "a:Pre", "a:Do", "a:Post" }, log);
            Assert.Equal(TestStatus.Done, step.Status);
        }

        [Fact]
        public void A_failing_stage_gives_NG_and_stops_the_later_stages()
        {
            var log = new List<string>();
            var step = new Step("a", log) { DoTestAnswer = TestStatus.Error };
            string err = null;

            Assert.Equal(TestResult.NG, step.Test(ref err));
            Assert.Equal(TestStatus.Error, step.Status);
            // An Error from DoTest stops the run before PostTest, and the base class puts its own
            // failure text into err.
            Assert.DoesNotContain("a:Post", log);
            Assert.Contains("DoTest Failed!", err);
        }

        [Fact]
        public void A_stage_that_throws_ends_the_run_as_NG_with_status_exception()
        {
            var step = new Step("a", new List<string>()) { Fault = new System.InvalidOperationException("sensor lost") };
            string err = null;

            Assert.Equal(TestResult.NG, step.Test(ref err));
            Assert.Equal(TestStatus.Exception, step.Status);
            Assert.Contains("sensor lost", err);
        }

        [Fact]
        public void A_list_runs_its_sub_tests_in_order_and_skips_a_disabled_one()
        {
            var log = new List<string>();
            var first = new Step("first", log);
            var off = new Step("off", log) { Enable = false };
            var second = new Step("second", log);
            // first is added twice, but Count is 3, so the list keeps one entry per test object.
            var group = new Group { first, off, second, first };
            string err = null;

            Assert.Equal(3, group.Count);
            Assert.Equal(TestResult.OK, group.Test(ref err));
            Assert.Equal(TestResult.Skipped, off.Result);
            Assert.DoesNotContain("off:Do", log);
            // Sub-tests run one after another: the first finishes its Post stage before the second
            // starts DoTest.
            Assert.True(log.IndexOf("first:Post") < log.IndexOf("second:Do"));
            Assert.Equal(TestResult.OK, second.Result);
        }

        [Fact]
        public void A_list_keeps_the_message_of_a_failing_sub_test_that_later_ones_pass()
        {
            var log = new List<string>();
            var group = new Group { new Step("first", log) { DoTestAnswer = TestStatus.Error }, new Step("second", log) };
            string err = null;

            Assert.Equal(TestResult.NG, group.Test(ref err));
            // The list still reports NG and keeps the failing sub-test's message even though the
            // second sub-test passes after it.
            Assert.Contains("first Test NG", err);
        }

        [Fact]
        public void Abort_releases_a_running_test_with_status_interrupt()
        {
            var log = new List<string>();
            var hold = new System.Threading.ManualResetEvent(false);
            var step = new Step("a", log) { Hold = hold };
            string err = null;
            TestResult result = TestResult.OK;
            var runner = new System.Threading.Thread(() => result = step.Test(ref err));
            runner.Start();
            while (!log.Contains("a:Do")) System.Threading.Thread.Sleep(5);

            // Join must succeed within five seconds while Hold is still unset, so Abort has to end
            // Test without DoTest returning. Post still runs, and Test reports None rather than
            // NG.
            step.Abort();
            Assert.True(runner.Join(5000));
            Assert.Equal(TestStatus.Interrupt, step.Status);
            Assert.Equal(TestResult.None, result);
            Assert.Contains("a:Post", log);
            // Releases the event that the interrupted DoTest call was waiting on.
            hold.Set();
        }
    }
}
