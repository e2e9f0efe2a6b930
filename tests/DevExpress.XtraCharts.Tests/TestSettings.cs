using Xunit;

// The designer's model-type table is built lazily and unguarded, and WinForms controls belong to one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
