using Xunit;

// The program's classes share static state (the serial link, the special-parameters list) and
// WinForms wants one thread, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
