using Xunit;

// The tests share the program's settings and open windows, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
