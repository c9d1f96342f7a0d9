// Windows Forms under Mono is not safe for forms on several threads at once: run the tests one by one.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
[assembly: AuctionManager.Tests.CollectAfterTest]

namespace AuctionManager.Tests
{
    // After each test, what its windows left to the finalizer (fonts) is freed before the next test draws: Mono's
    // libgdiplus freed such a font on the finalizer thread while the next test drew, and the test host died (double free).
    [System.AttributeUsage(System.AttributeTargets.Assembly)]
    public sealed class CollectAfterTest : Xunit.Sdk.BeforeAfterTestAttribute
    {
        /// <summary>
        /// This runs after every test, because the attribute is applied to the whole assembly.
        /// </summary>
        public override void After(System.Reflection.MethodInfo methodUnderTest)
        {
            System.GC.Collect();
            // Collect only queues the finalizers; waiting runs them now rather than during the
            // next test.
            System.GC.WaitForPendingFinalizers();
        }
    }
}
