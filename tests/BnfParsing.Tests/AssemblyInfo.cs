using Xunit;

// The lexer, the position store and the pragma store are static, as in the library: one parse at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
