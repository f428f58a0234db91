// One UI thread serves every test class: run them one after the other.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
