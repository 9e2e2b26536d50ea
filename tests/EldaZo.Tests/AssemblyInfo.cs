using Xunit;

// The licences and the engine are process-wide: tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
