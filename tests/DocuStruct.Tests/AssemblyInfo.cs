// All tests share one headless App and its settings folder, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
