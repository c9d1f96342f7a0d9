// Windows Forms under Mono is not safe for forms on several threads at once: run the tests one by one.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
