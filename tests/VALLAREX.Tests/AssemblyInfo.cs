using Xunit;

// The library keeps process-wide singletons (Settings.Instance, FileNameMapping.Instance, the shared
// communication object): tests touching them must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
