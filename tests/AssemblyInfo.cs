using Xunit;

// The engine stand-in and the message tables are static, as in the game: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
