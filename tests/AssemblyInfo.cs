using Xunit;

// The game runs on Unity's static scene and singletons, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
