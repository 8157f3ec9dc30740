using Xunit;

// The program keeps its state in static classes (cBase, cHotKey's window): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
