// The tests share BaseClass's static connection strings (HelPath, Connection) and Form1's
// FishPath, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
