using Xunit;

// The code under test keeps its state in statics and opens its database relative to the current
// directory, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
