using Xunit;

// The program keeps its state in statics and in the current directory: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
